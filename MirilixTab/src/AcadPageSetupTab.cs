/*
 * Shows and edits the active drawing's page setup as a tab: paper size and orientation, plot area,
 * scale, offset, style table and plot options, each stored in an APageSetup under the string keys
 * declared below. LoadSettings fetches the document's page setup and media list. HandleSettings
 * then copies the stored values into the controls, and ProcessDisplay decides which controls are
 * enabled. Control events run the Process* helpers, which keep dependent controls in step and
 * write some values back at once; SaveSettings writes the rest on OK, before the document is
 * updated, while Cancel restores the page setup. Picking Default, Custom or Global re-initializes
 * the page setup from that source and reloads every control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Mirilix.SDK;
using static Mirilix.SDK.Units;

namespace Mirilix.Tab
{
	public class AcadPageSetupTab : ATabin
	{
		/// <summary>
		/// Keys for reading and writing values in the APageSetup store; HandleSettings and
		/// SaveSettings must use the same key for a value to round-trip.
		/// </summary>
		private const string CONFIG_NAME = "ConfigName";
		private const string CANONICAL_MEDIA_NAME = "CanonicalMediaName";
		private const string LOCALE_MEDIA_NAME = "LocaleMediaName";
		private const string PLOT_ROTATION = "PlotRotation";
		private const string PLOT_TYPE = "PlotType";
		private const string VIEW_TO_PLOT = "ViewToPlot";
		private const string WIN_LOWER_LEFT_X = "WinLowerLeftX";
		private const string WIN_LOWER_LEFT_Y = "WinLowerLeftY";
		private const string WIN_UPPER_RIGHT_X = "WinUpperRightX";
		private const string WIN_UPPER_RIGHT_Y = "WinUpperRightY";
		private const string CENTER_PLOT = "CenterPlot";
		private const string PLOT_ORIGIN_X = "PlotOriginX";
		private const string PLOT_ORIGIN_Y = "PlotOriginY";
		private const string PLOT_HIDDEN = "PlotHidden";
		private const string USE_STANDARD_SCALE = "UseStandardScale";
		private const string PLOT_WITH_LINE_WEIGHTS = "PlotWithLineWeights";
		private const string PLOT_WITH_PLOTSTYLES = "PlotWithPlotStyles";
		private const string SCALE_LINE_WEIGHTS = "ScaleLineWeights";
		private const string SHOW_PLOT_STYLE = "ShowPlotStyle";
		private const string PLOT_VIEWPORTS_FIRST = "PlotViewportsFirst";
		private const string PLOT_VIEWPORT_BORDERS = "PlotViewportBorder";
		private const string STANDARD_SCALE = "StandardScale";
		private const string PAPER_UNITS = "PaperUnits";
		private const string SCALE_NUMER = "ScaleNumer";
		private const string SCALE_DENOM = "ScaleDenom";
		private const string STYLE_SHEET = "StyleSheet";
		private const string PAPER_WIDTH = "PaperWidth";
		private const string PAPER_HEIGHT = "PaperHeight";
		private const string USE_PAGE_SETUP = "UsePageSetup";
		private const string MEDIAS = "Medias";
		private const string VIEWS = "Views";
		private const string PLOT_STYLES = "PlotStyles";

		private System.Windows.Forms.Label labelUnits;
		private System.Windows.Forms.GroupBox groupBoxPaperSizeAndOrientation;
		private System.Windows.Forms.ComboBox comboBoxPaperSize;
		private System.Windows.Forms.RadioButton radioButtonPortrait;
		private System.Windows.Forms.RadioButton radioButtonLandscape;
		private System.Windows.Forms.Label labelPaperSize;
		private System.Windows.Forms.GroupBox groupBoxPlotStyleTable;
		private System.Windows.Forms.Label labelPlotStyleName;
		private System.Windows.Forms.GroupBox groupBoxPlotArea;
		private System.Windows.Forms.RadioButton radioButtonWindow;
		private System.Windows.Forms.RadioButton radioButtonView;
		private System.Windows.Forms.RadioButton radioButtonDisplay;
		private System.Windows.Forms.RadioButton radioButtonExtents;
		private System.Windows.Forms.RadioButton radioButtonLayout;
		private System.Windows.Forms.Button buttonWindow;
		private System.Windows.Forms.GroupBox groupBoxPlotScale;
		private System.Windows.Forms.CheckBox checkBoxScaleLineweights;
		private System.Windows.Forms.Label labelDrawingUnits;
		private System.Windows.Forms.Label labelPlotScaleCustom;
		private System.Windows.Forms.Label labelPlotScaleScale;
		private System.Windows.Forms.GroupBox groupBoxPlotOffset;
		private System.Windows.Forms.TextBox textBoxCenterThePlotY;
		private System.Windows.Forms.TextBox textBoxCenterThePlotX;
		private System.Windows.Forms.Label labelCenterThePlotY;
		private System.Windows.Forms.Label labelCenterThePlotX;
		private System.Windows.Forms.CheckBox checkBoxCenterThePlot;
		private System.Windows.Forms.GroupBox groupBoxPlotOptions;
		private System.Windows.Forms.CheckBox checkBoxHideObjects;
		private System.Windows.Forms.CheckBox checkBoxPlotPaperspaceLast;
		private System.Windows.Forms.CheckBox checkBoxPlotWithPlotStyles;
		private System.Windows.Forms.CheckBox checkBoxPlotObjectLineweights;
		private System.Windows.Forms.ComboBox comboBoxUnits;
		private System.Windows.Forms.ComboBox comboBoxPenAssignments;
		private System.Windows.Forms.ComboBox comboBoxView;
		private System.Windows.Forms.ComboBox comboBoxPlotScale;
		private System.Windows.Forms.TextBox textBoxScaleDenom;
		private System.Windows.Forms.Label labelCenterThePlotUnitsX;
		private System.Windows.Forms.Label labelCenterThePlotUnitsY;
		private System.Windows.Forms.Label labelPlotScaleUnit;
		private System.Windows.Forms.TextBox textBoxScaleNumer;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set by LoadSettings; every Process* helper and FormatTextBoxes dereference it, so none
		/// of them may run before LoadSettings except ProcessDisplay, which checks for null.
		/// </summary>
		private APageSetup m_oPageSetup;
		/// <summary>
		/// Media objects read once per LoadSettings; HandleSettings refills the paper-size list
		/// from this same list each time it runs.
		/// </summary>
		private System.Collections.ArrayList m_oMediaList;
		/// <summary>
		/// Corners of the plot window in drawing coordinates. All four are zero until a setup is
		/// loaded or a rectangle is picked, and a zero-width or zero-height window keeps the Window
		/// option disabled.
		/// </summary>
		private double WinX1;
		private double WinY1;
		private double WinX2;
		private double WinY2;
		private System.Windows.Forms.ComboBox comboBoxPageSetupSelect;
		private System.Windows.Forms.Label labelPageSetupSelect;
		private ToolTip toolTip;
		/// <summary>
		/// True only while LoadSettings sets the setup selector, so the selector's change handler
		/// can tell a load from a user choice.
		/// </summary>
		private bool disableCombBoxSelectEvent = false;
		/// <summary>
		/// Unit in which plot-origin text is converted to and from page-setup values in
		/// HandleSettings, SaveSettings and FormatTextBoxes.
		/// </summary>
		private BbUnits m_eUnitBase = BbUnits.MILLIMETERS;

		public AcadPageSetupTab()
		{
			InitializeComponent();

			HelpContextID = 50;

			// Start with an empty window so that the Window option stays disabled until a setup or
			// a picked rectangle supplies one.
			WinX1 = 0;
			WinY1 = 0;
			WinX2 = 0;
			WinY2 = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Event Handlers

		/// <summary>
		/// Controls are written back to the page setup first, so the document update that follows
		/// works from the edited values.
		/// </summary>
		public override void OnOk(Object sender, EventArgs e)
		{
			SaveSettings();

			ANativeDoc srcDoc = m_oPlugin.GetActiveDoc();
			srcDoc.PageSetup.Update(srcDoc);
		}

		/// <summary>
		/// Discards edits already pushed into the page setup by the Process* helpers and
		/// FormatTextBoxes, not just the ones SaveSettings would write.
		/// </summary>
		public override void OnCancel(Object sender, EventArgs e)
		{
			m_oPageSetup.Restore();
		}

		public override void OnBeforeCreatePDF(PubDoc pPubDoc, string pSheetName)
		{

		}

		public override void OnAfterCreatePDF(string pPdfFileName)
		{
		
		}

		/// <summary>
		/// Receives the corners of a picked rectangle. A degenerate pick (for example x1 == x2) is
		/// still stored, so SaveSettings writes it, but it does not enable or select the Window
		/// option.
		/// </summary>
		public override void OnGetRectangle(double x1, double y1, double x2, double y2)
		{
			WinX1 = x1;
			WinY1 = y1;
			WinX2 = x2;
			WinY2 = y2;

			if (WinX1 != WinX2 && WinY1 != WinY2)
			{
				radioButtonWindow.Enabled = true;
				radioButtonWindow.Select();
				// Under Mono focus alone does not check a radio button of a group that has one checked.
				radioButtonWindow.PerformClick();
			}
		}

		/// <summary>
		/// Relabels the unit captions and converts the offset and custom-scale numerator text into
		/// the new unit. FormatTextBoxes(pNewUnit) then reformats the text and writes the converted
		/// values back into the page setup.
		/// </summary>
		public override void OnUnitsChanged(BbUnits pNewUnit)
		{
			labelCenterThePlotUnitsX.Text = m_oUnits.UnitText(pNewUnit);
			labelCenterThePlotUnitsY.Text = m_oUnits.UnitText(pNewUnit);
			labelPlotScaleUnit.Text = m_oUnits.UnitText(pNewUnit);
			textBoxCenterThePlotX.Text = m_oUnits.ConvertFromBaseUnit(textBoxCenterThePlotX.Text, pNewUnit);
			textBoxCenterThePlotY.Text = m_oUnits.ConvertFromBaseUnit(textBoxCenterThePlotY.Text, pNewUnit);
			textBoxScaleNumer.Text = m_oUnits.ConvertFromBaseUnit(textBoxScaleNumer.Text, pNewUnit);

			FormatTextBoxes(pNewUnit);
		}

		#endregion

		#region Private Functions

		/// <summary>
		/// Recomputes which controls are enabled after a load. Top-level controls are enabled only
		/// for Custom (1) or Global (2), so Default (0) leaves everything but the selector
		/// read-only. The dependent helpers then run in order, and views are offered only when some
		/// exist and Global is not selected.
		/// </summary>
		private void ProcessDisplay()
		{
			if (m_oPageSetup == null)
				return;

			// True here means enabled: index 0 (Default) gives false and disables the controls.
			bool bDisabled = comboBoxPageSetupSelect.SelectedIndex > 0;

			foreach (Control control in this.Controls)
				control.Enabled = bDisabled;

			// The selector must stay usable, otherwise a tab left on Default could never be
			// switched.
			comboBoxPageSetupSelect.Enabled = true;

			// The Window option is on only with a usable window, even outside Default.
			radioButtonWindow.Enabled = WinX1 != WinX2 && WinY1 != WinY2;

			ProcessPlotType();
			ProcessCenterPlot();
			ProcessScale();
			ProcessPlotWithPlotStyles();

			bool bViewExists = (comboBoxView.Items.Count > 0) && (comboBoxPageSetupSelect.SelectedIndex != 2 );

			comboBoxView.Enabled = bViewExists;
			radioButtonView.Enabled = bViewExists;
			FormatTextBoxes();
		}

		/// <summary>
		/// Layout (or Limits in model space) cannot be centered, so that choice clears and locks
		/// the center box. Empty offset boxes are refilled from the stored origin before the center
		/// state decides whether they are cleared or formatted and written back.
		/// </summary>
		private void ProcessPlotType()
		{
			if (radioButtonLayout.Checked)
			{
				checkBoxCenterThePlot.Checked = false;
				checkBoxCenterThePlot.Enabled = false;
			}
			else
			{
				checkBoxCenterThePlot.Enabled = true;
			}

			if (textBoxCenterThePlotX.Text.Length == 0)
				textBoxCenterThePlotX.Text = m_oUnits.ConvertToBaseUnit(m_oPageSetup.GetString(PLOT_ORIGIN_X), BbUnits.MILLIMETERS);
			
			if (textBoxCenterThePlotY.Text.Length == 0)
				textBoxCenterThePlotY.Text = m_oUnits.ConvertToBaseUnit(m_oPageSetup.GetString(PLOT_ORIGIN_Y), BbUnits.MILLIMETERS);
			
			if (checkBoxCenterThePlot.Checked)
			{
				textBoxCenterThePlotX.Text = "";
				textBoxCenterThePlotY.Text = "";
			}
			else
				FormatTextBoxes();

			textBoxCenterThePlotX.Enabled = !checkBoxCenterThePlot.Checked;
			textBoxCenterThePlotY.Enabled = !checkBoxCenterThePlot.Checked;
		}

		/// <summary>
		/// Checking Center first saves any typed offsets into the page setup and only then clears
		/// the boxes, so unchecking can refill them from the stored origin. double.Parse expects
		/// the numeric text that textBoxValidator leaves on Leave.
		/// </summary>
		private void ProcessCenterPlot()
		{
			if (checkBoxCenterThePlot.Checked)
			{
				if (textBoxCenterThePlotX.Text.Length > 0)
					m_oPageSetup.Set(PLOT_ORIGIN_X, m_oUnits.ConvertFromBaseUnit(double.Parse(textBoxCenterThePlotX.Text), BbUnits.MILLIMETERS));
				
				if (textBoxCenterThePlotY.Text.Length > 0)
					m_oPageSetup.Set(PLOT_ORIGIN_Y, m_oUnits.ConvertFromBaseUnit(double.Parse(textBoxCenterThePlotY.Text), BbUnits.MILLIMETERS));
				
				textBoxCenterThePlotX.Text = "";
				textBoxCenterThePlotY.Text = "";
				textBoxCenterThePlotX.Enabled = false;
				textBoxCenterThePlotY.Enabled = false;
			}
			else
			{
				textBoxCenterThePlotX.Text = m_oUnits.ConvertToBaseUnit(m_oPageSetup.GetString(PLOT_ORIGIN_X), BbUnits.MILLIMETERS);
				textBoxCenterThePlotY.Text = m_oUnits.ConvertToBaseUnit(m_oPageSetup.GetString(PLOT_ORIGIN_Y), BbUnits.MILLIMETERS);
				FormatTextBoxes();
				textBoxCenterThePlotX.Enabled = true;
				textBoxCenterThePlotY.Enabled = true;
			}
		}

		/// <summary>
		/// Index 0 is "Custom": the numerator and denominator boxes open with the stored values.
		/// Any standard scale first saves the typed values, ignoring text that does not parse, then
		/// clears and locks the boxes.
		/// </summary>
		private void ProcessScale()
		{
			if (comboBoxPlotScale.SelectedIndex == 0)
			{
				textBoxScaleNumer.Enabled = true;
				textBoxScaleDenom.Enabled = true;
				textBoxScaleNumer.Text = m_oPageSetup.GetString(SCALE_NUMER);
				textBoxScaleDenom.Text = m_oPageSetup.GetString(SCALE_DENOM);
			}
			else
			{
				try
				{
					m_oPageSetup.Set(SCALE_NUMER, double.Parse(textBoxScaleNumer.Text));
					m_oPageSetup.Set(SCALE_DENOM, double.Parse(textBoxScaleDenom.Text));
				}
				catch (Exception) { }

				textBoxScaleNumer.Enabled = false;
				textBoxScaleDenom.Enabled = false;
				textBoxScaleNumer.Text = "";
				textBoxScaleDenom.Text = "";
			}
		}

		/// <summary>
		/// Selecting the first style table also unchecks "Plot With Plot Styles", and the dependent
		/// lineweight option is then updated to match.
		/// </summary>
		private void ProcessPlotStyles()
		{
			if (comboBoxPenAssignments.SelectedIndex == 0)
			{
				checkBoxPlotWithPlotStyles.Checked = false;
				ProcessPlotWithPlotStyles();
			}
		}

		/// <summary>
		/// The object-lineweight option is editable only while plot styles are in use; its checked
		/// state is kept as is.
		/// </summary>
		private void ProcessPlotWithPlotStyles()
		{
			if (checkBoxPlotWithPlotStyles.Checked)
				checkBoxPlotObjectLineweights.Enabled = true;
			else
				checkBoxPlotObjectLineweights.Enabled = false;
		}

		/// <summary>
		/// Orientation follows the chosen media's shape: for example 297 x 210 selects Landscape. A
		/// square or taller sheet selects Portrait.
		/// </summary>
		private void ProcessPaperSize()
		{
			Mirilix.SDK.Media media = (Mirilix.SDK.Media)comboBoxPaperSize.Items[comboBoxPaperSize.SelectedIndex];

			if (media.Width > media.Height)
				radioButtonLandscape.Checked = true;
			else
				radioButtonPortrait.Checked = true;
		}

		/// <summary>
		/// Turning the page is done by selecting the media with swapped width and height. For
		/// example, with 210 x 297 selected, clicking Landscape looks for 297 x 210, and that
		/// selection runs ProcessPaperSize to set the radio buttons again.
		/// </summary>
		private void ProcessOrientation()
		{
			Mirilix.SDK.Media media = (Mirilix.SDK.Media)comboBoxPaperSize.Items[comboBoxPaperSize.SelectedIndex];

			// Nothing to do when the selected media already has the requested orientation.
			if ((media.Width > media.Height) == radioButtonLandscape.Checked)
				return;

			foreach (Mirilix.SDK.Media opt in comboBoxPaperSize.Items)
			{
				// Dimensions must match exactly; if no swapped size exists, the selection is left
				// unchanged.
				if (opt.Width == media.Height && opt.Height == media.Width)
				{
					comboBoxPaperSize.SelectedItem = opt;
					break;
				}
			}
		}

		#endregion

		#region Implement Virtual Functions

		/// <summary>
		/// The setup page and media list must be fetched before the selector is set, because its
		/// change handler reloads controls through HandleSettings.
		/// </summary>
		public override void LoadSettings()
		{
			m_oPageSetup = m_oPlugin.GetActiveDoc().PageSetup;
			m_oMediaList = (System.Collections.ArrayList)m_oPageSetup.Get(MEDIAS);

			// Setting SelectedIndex raises the change handler only if the index actually changes.
			// The flag makes that handler load the stored Custom setup instead of replacing it
			// with native values.
			disableCombBoxSelectEvent = true;
			comboBoxPageSetupSelect.SelectedIndex = m_oPageSetup.GetInt(USE_PAGE_SETUP);
			disableCombBoxSelectEvent = false;
			HandleSettings();
		}

		/// <summary>
		/// Copies every stored value into the controls and ends with ProcessDisplay. LoadSettings
		/// runs it, and so does each change of the setup selector.
		/// </summary>
		public void HandleSettings()
		{
			Mirilix.SDK.PushbuttonPub.log.Log("Tab.AcadPageSetupTab.HeandleSettings()", "Handling Settings.");
			
			// The stored paper unit becomes the current conversion unit before any offset text is
			// filled in below.
			m_oUnits.Unit = (BbUnits)m_oPageSetup.GetInt(PAPER_UNITS);
			switch (m_oUnits.Unit)
			{
				case BbUnits.MILLIMETERS:
					comboBoxUnits.Text = "Millimeters";
					break;
				case BbUnits.INCHES:
					comboBoxUnits.Text = "Inches";
					break;
			}

			// Both acLimits and acLayout select the Layout radio button; its caption is set below
			// from the page type, and SaveSettings maps it back by the same page type.
			AcPlotType type = (AcPlotType)m_oPageSetup.GetInt(PLOT_TYPE);
			switch (type)
			{
				case AcPlotType.acLayout:
					radioButtonLayout.Checked = true;
					break;
				case AcPlotType.acWindow:
					radioButtonWindow.Checked = true;
					break;
				case AcPlotType.acExtents:
					radioButtonExtents.Checked = true;
					break;
				case AcPlotType.acDisplay:
					radioButtonDisplay.Checked = true;
					break;
				case AcPlotType.acView:
					radioButtonView.Checked = true;
					break;
				case AcPlotType.acLimits:
					 radioButtonLayout.Checked = true;
					 break;
			}
			WinX1 = m_oPageSetup.GetDouble(WIN_LOWER_LEFT_X);
			WinY1 = m_oPageSetup.GetDouble(WIN_LOWER_LEFT_Y);
			WinX2 = m_oPageSetup.GetDouble(WIN_UPPER_RIGHT_X);
			WinY2 = m_oPageSetup.GetDouble(WIN_UPPER_RIGHT_Y);

			ANativeDoc doc = m_oPlugin.GetActiveDoc();

			// Model space captions the first area option "Limits" and paper space "Layout",
			// overriding the resource text.
			switch (doc.CurrentPageType)
			{
				case "MODEL":
					radioButtonLayout.Text = "Limits";
					break;
				case "PAPER":
					radioButtonLayout.Text = "Layout";
					break;
			}

			System.Collections.ArrayList viewList = (System.Collections.ArrayList)m_oPageSetup.Get(VIEWS);
			comboBoxView.Items.Clear();

			if (viewList != null)
				foreach (string item in viewList)
					comboBoxView.Items.Add(item);

			comboBoxView.Text = m_oPageSetup.GetString(VIEW_TO_PLOT);

			// An empty or unmatched stored view falls back to the first listed view when there is
			// one.
			if (comboBoxView.Text == "" && comboBoxView.Items.Count > 0)
				comboBoxView.Text = (string)comboBoxView.Items[0];

			System.Collections.ArrayList plotStyleList = (System.Collections.ArrayList)m_oPageSetup.Get(PLOT_STYLES);

			comboBoxPenAssignments.Items.Clear();

			foreach (string style in plotStyleList)
				comboBoxPenAssignments.Items.Add(style);

			comboBoxPenAssignments.Text = m_oPageSetup.GetString(STYLE_SHEET);

			// Same fallback for the style table: the first entry is used when the stored name does
			// not appear.
			if (comboBoxPenAssignments.Text == "" && comboBoxPenAssignments.Items.Count > 0)
				comboBoxPenAssignments.Text = (string)comboBoxPenAssignments.Items[0];

			comboBoxPaperSize.Items.Clear();

			string canonical_media_name = m_oPageSetup.GetString(CANONICAL_MEDIA_NAME);

			// Each media is added as an object, so the selection carries its width and height for
			// ProcessPaperSize and ProcessOrientation; the one whose MediaName equals the stored
			// canonical name is selected.
			foreach (Mirilix.SDK.Media media in m_oMediaList)
			{
				comboBoxPaperSize.Items.Add(media);

				if (canonical_media_name == media.MediaName)
					comboBoxPaperSize.SelectedItem = media;
			}

			// Without a name match, the first media is selected.
			if (comboBoxPaperSize.SelectedItem == null)
				comboBoxPaperSize.SelectedItem = comboBoxPaperSize.Items[0];

			// Standard scale indexes are stored without the leading "Custom" entry, so a stored 0
			// shows item 1, "Scale to Fit", and 16 shows "1:1".
			if (m_oPageSetup.GetBool(USE_STANDARD_SCALE))
				comboBoxPlotScale.Text = (string)comboBoxPlotScale.Items[m_oPageSetup.GetInt(STANDARD_SCALE) + 1];
			else
				comboBoxPlotScale.Text = (string)comboBoxPlotScale.Items[0];

			textBoxScaleNumer.Text = m_oPageSetup.GetString(SCALE_NUMER);
			textBoxScaleDenom.Text = m_oPageSetup.GetString(SCALE_DENOM);

			checkBoxCenterThePlot.Checked = m_oPageSetup.GetBool(CENTER_PLOT);
			textBoxCenterThePlotX.Text = m_oUnits.ConvertToBaseUnit(m_oPageSetup.GetString(PLOT_ORIGIN_X), m_eUnitBase);
			textBoxCenterThePlotY.Text = m_oUnits.ConvertToBaseUnit(m_oPageSetup.GetString(PLOT_ORIGIN_Y), m_eUnitBase);

			checkBoxHideObjects.Checked = m_oPageSetup.GetBool(PLOT_HIDDEN);
			checkBoxPlotObjectLineweights.Checked = m_oPageSetup.GetBool(PLOT_WITH_LINE_WEIGHTS);
			checkBoxPlotWithPlotStyles.Checked = m_oPageSetup.GetBool(PLOT_WITH_PLOTSTYLES);
			checkBoxScaleLineweights.Checked = m_oPageSetup.GetBool(SCALE_LINE_WEIGHTS);
			checkBoxPlotPaperspaceLast.Checked = m_oPageSetup.GetBool(PLOT_VIEWPORTS_FIRST);
			ProcessDisplay();
		}

		/// <summary>
		/// Writes every control back into the page setup. Only the selector index is saved for
		/// Default, since its values come from the native setup.
		/// </summary>
		public void SaveSettings()
		{
			Mirilix.SDK.PushbuttonPub.log.Log("Tab.AcadPageSetupTab.SaveSettings()", "Saving...");
			m_oPageSetup.Set(USE_PAGE_SETUP, comboBoxPageSetupSelect.SelectedIndex);

			if (comboBoxPageSetupSelect.SelectedIndex == 0) //Disable Save if Default is Selected
				return;

			m_oPageSetup.Set(PAPER_UNITS, (int)m_oUnits.Unit);

			try
			{
				// The offset boxes are empty while the plot is centered; in that case the origin
				// saved earlier by ProcessCenterPlot is kept.
				if (textBoxCenterThePlotX.Text.Length > 0)
					m_oPageSetup.Set(PLOT_ORIGIN_X, m_oUnits.ConvertFromBaseUnit(textBoxCenterThePlotX.Text, m_eUnitBase));
				
				if (textBoxCenterThePlotY.Text.Length > 0)
					m_oPageSetup.Set(PLOT_ORIGIN_Y, m_oUnits.ConvertFromBaseUnit(textBoxCenterThePlotY.Text, m_eUnitBase));
			}
			catch (Exception) { }

			// The Layout radio button means acLayout in paper space and acLimits in model space,
			// matching how HandleSettings selects it.
			if (radioButtonLayout.Checked)
			{
				ANativeDoc doc = m_oPlugin.GetActiveDoc();

				switch (doc.CurrentPageType)
				{
					case "PAPER":
						m_oPageSetup.Set(PLOT_TYPE, (int)AcPlotType.acLayout);
						break;
					case "MODEL":
						m_oPageSetup.Set(PLOT_TYPE, (int)AcPlotType.acLimits);
						break;
				}
			}

			if (radioButtonExtents.Checked)
				m_oPageSetup.Set(PLOT_TYPE, (int)AcPlotType.acExtents);

			if (radioButtonDisplay.Checked)
				m_oPageSetup.Set(PLOT_TYPE, (int)AcPlotType.acDisplay);

			if (radioButtonView.Checked)
				m_oPageSetup.Set(PLOT_TYPE, (int)AcPlotType.acView);

			if (radioButtonWindow.Checked)
				m_oPageSetup.Set(PLOT_TYPE, (int)AcPlotType.acWindow);

			// The window corners are saved whichever plot area is chosen, so a later switch back
			// to Window still has them.
			m_oPageSetup.Set(WIN_LOWER_LEFT_X, WinX1);
			m_oPageSetup.Set(WIN_LOWER_LEFT_Y, WinY1);
			m_oPageSetup.Set(WIN_UPPER_RIGHT_X, WinX2);
			m_oPageSetup.Set(WIN_UPPER_RIGHT_Y, WinY2);

			m_oPageSetup.SetString(VIEW_TO_PLOT, comboBoxView.Text);

			// "None" in the style list is stored as an empty style sheet name.
			if (comboBoxPenAssignments.Text == "None")
				m_oPageSetup.SetString(STYLE_SHEET, "");
			else
				m_oPageSetup.SetString(STYLE_SHEET, comboBoxPenAssignments.Text);

			if (comboBoxPaperSize.Text != "" && comboBoxPaperSize.Items.Count > 0)
				m_oPageSetup.SetMedia((Mirilix.SDK.Media)comboBoxPaperSize.SelectedItem);
			
			// Rotation is always stored as 0; orientation is expressed only by the chosen media,
			// which ProcessOrientation swaps.
			m_oPageSetup.Set(PLOT_ROTATION, 0);

			if (comboBoxPlotScale.Text == (string)comboBoxPlotScale.Items[0])
				m_oPageSetup.Set(USE_STANDARD_SCALE, false);
			else
				m_oPageSetup.Set(USE_STANDARD_SCALE, true);

			// Removes the "Custom" offset used in HandleSettings: "1:1" at index 17 is stored as
			// 16, and Custom itself as -1.
			m_oPageSetup.Set(STANDARD_SCALE, comboBoxPlotScale.SelectedIndex - 1);

			// With a standard scale the boxes are empty and parsing fails. The catch then keeps
			// the numerator and denominator that ProcessScale saved.
			try
			{
				m_oPageSetup.Set(SCALE_NUMER, double.Parse(textBoxScaleNumer.Text));
				m_oPageSetup.Set(SCALE_DENOM, double.Parse(textBoxScaleDenom.Text));
			}
			catch (Exception) { }

			m_oPageSetup.Set(CENTER_PLOT, checkBoxCenterThePlot.Checked);
			m_oPageSetup.Set(PLOT_HIDDEN, checkBoxHideObjects.Checked);
			m_oPageSetup.Set(PLOT_WITH_LINE_WEIGHTS, checkBoxPlotObjectLineweights.Checked);
			m_oPageSetup.Set(PLOT_WITH_PLOTSTYLES, checkBoxPlotWithPlotStyles.Checked);
			m_oPageSetup.Set(SCALE_LINE_WEIGHTS, checkBoxScaleLineweights.Checked);
			m_oPageSetup.Set(PLOT_VIEWPORTS_FIRST, checkBoxPlotPaperspaceLast.Checked);
		}

		/// <summary>
		/// Formats the offset and numerator boxes for the given unit and pushes their values into
		/// the page setup. Empty boxes, such as offsets while centered, are skipped, so their
		/// stored values stay untouched.
		/// </summary>
		private void FormatTextBoxes(BbUnits pUnit)
		{
			if (textBoxCenterThePlotX.Text.Length > 0)
			{
				m_oUnits.FormatTextBox(ref textBoxCenterThePlotX, pUnit);
				m_oPageSetup.Set(PLOT_ORIGIN_X, m_oUnits.ConvertFromBaseUnit(textBoxCenterThePlotX.Text, m_eUnitBase));
			}

			if (textBoxCenterThePlotY.Text.Length > 0)
			{
				m_oUnits.FormatTextBox(ref textBoxCenterThePlotY, pUnit);
				m_oPageSetup.Set(PLOT_ORIGIN_Y, m_oUnits.ConvertFromBaseUnit(textBoxCenterThePlotY.Text, m_eUnitBase));
			}

			if (textBoxScaleNumer.Text.Length > 0)
			{
				m_oUnits.FormatTextBox(ref textBoxScaleNumer, pUnit);
				m_oPageSetup.Set(SCALE_NUMER, double.Parse(textBoxScaleNumer.Text));
			}
		}

		/// <summary>
		/// Same as the overload above but formats in the current unit; the Process* helpers call it
		/// whenever the boxes are refilled.
		/// </summary>
		private void FormatTextBoxes()
		{
			if (textBoxCenterThePlotX.Text.Length > 0)
			{
				m_oUnits.FormatTextBox(ref textBoxCenterThePlotX);
				m_oPageSetup.Set(PLOT_ORIGIN_X, m_oUnits.ConvertFromBaseUnit(textBoxCenterThePlotX.Text, m_eUnitBase));
			}

			if (textBoxCenterThePlotY.Text.Length > 0)
			{
				m_oUnits.FormatTextBox(ref textBoxCenterThePlotY);
				m_oPageSetup.Set(PLOT_ORIGIN_Y, m_oUnits.ConvertFromBaseUnit(textBoxCenterThePlotY.Text, m_eUnitBase));
			}

			if (textBoxScaleNumer.Text.Length > 0)
			{
				m_oUnits.FormatTextBox(ref textBoxScaleNumer);
				m_oPageSetup.Set(SCALE_NUMER, double.Parse(textBoxScaleNumer.Text));
			}
		}

		/// <summary>
		/// The three selector entries must stay in the order Default, Custom, Global, because the
		/// code branches on indexes 0, 1 and 2. If any lookup throws, the remaining controls keep
		/// their earlier text and the error is logged.
		/// </summary>
		public override void LoadResourceStrings()
		{
			Mirilix.SDK.PushbuttonPub.log.Log("Tab.AcadPageSetupTab.LoadResourceSettings()", "Loading...");

			try
			{
				labelPageSetupSelect.Text = m_ResourceManager.GetString("PageSetupLabel");
				comboBoxPageSetupSelect.Items.Clear();
				comboBoxPageSetupSelect.Items.Add(m_ResourceManager.GetString("PageSetupDefault"));
				comboBoxPageSetupSelect.Items.Add(m_ResourceManager.GetString("PageSetupCustom"));
				comboBoxPageSetupSelect.Items.Add(m_ResourceManager.GetString("PageSetupGlobal"));
				labelUnits.Text = m_ResourceManager.GetString("labelUnits");
				this.groupBoxPaperSizeAndOrientation.Text = m_ResourceManager.GetString("groupBoxPaperSizeAndOrientation");
				radioButtonPortrait.Text = m_ResourceManager.GetString("radioButtonPortrait");
				radioButtonLandscape.Text = m_ResourceManager.GetString("radioButtonLandscape");
				labelPaperSize.Text = m_ResourceManager.GetString("labelPaperSize");
				this.groupBoxPlotStyleTable.Text = m_ResourceManager.GetString("groupBoxPlotStyleTable");
				labelPlotStyleName.Text = m_ResourceManager.GetString("labelPlotStyleName");
				this.groupBoxPlotArea.Text = m_ResourceManager.GetString("groupBoxPlotArea");
				radioButtonWindow.Text = m_ResourceManager.GetString("radioButtonWindow");
				radioButtonView.Text = m_ResourceManager.GetString("radioButtonView");
				radioButtonDisplay.Text = m_ResourceManager.GetString("radioButtonDisplay");
				radioButtonExtents.Text = m_ResourceManager.GetString("radioButtonExtents");
				radioButtonLayout.Text = m_ResourceManager.GetString("radioButtonLayout");
				buttonWindow.Text = m_ResourceManager.GetString("buttonWindow");
				this.groupBoxPlotScale.Text = m_ResourceManager.GetString("groupBoxPlotScale");
				checkBoxScaleLineweights.Text = m_ResourceManager.GetString("checkBoxScaleLineweights");
				labelDrawingUnits.Text = m_ResourceManager.GetString("labelDrawingUnits");
				labelPlotScaleCustom.Text = m_ResourceManager.GetString("labelPlotScaleCustom");
				labelPlotScaleScale.Text = m_ResourceManager.GetString("labelPlotScaleScale");
				this.groupBoxPlotOffset.Text = m_ResourceManager.GetString("groupBoxPlotOffset");
				labelCenterThePlotY.Text = m_ResourceManager.GetString("labelCenterThePlotY");
				labelCenterThePlotX.Text = m_ResourceManager.GetString("labelCenterThePlotX");
				checkBoxCenterThePlot.Text = m_ResourceManager.GetString("checkBoxCenterThePlot");
				this.groupBoxPlotOptions.Text = m_ResourceManager.GetString("groupBoxPlotOptions");
				checkBoxHideObjects.Text = m_ResourceManager.GetString("checkBoxHideObjects");
				checkBoxPlotPaperspaceLast.Text = m_ResourceManager.GetString("checkBoxPlotPaperspaceLast");
				checkBoxPlotWithPlotStyles.Text = m_ResourceManager.GetString("checkBoxPlotWithPlotStyles");
				checkBoxPlotObjectLineweights.Text = m_ResourceManager.GetString("checkBoxPlotObjectLineweights");
				Caption = m_ResourceManager.GetString("AcadPageSetupTabCaption");
			}
			catch (Exception e)
			{
				Mirilix.SDK.PushbuttonPub.log.Err("Tab.AcadPageSetupTab.LoadResourceStrings()", "Loading Resource Strings Failed", e);
			}
		}

		#endregion

		#region Windows Form

		/// <summary>
		/// Builds the controls and their layout and wires each event to the handlers below; the
		/// designer captions and placeholder text are replaced by LoadResourceStrings and
		/// HandleSettings.
		/// </summary>
		private void InitializeComponent()
 		{
 			this.components = new System.ComponentModel.Container();
 			this.labelUnits = new System.Windows.Forms.Label();
 			this.comboBoxUnits = new System.Windows.Forms.ComboBox();
 			this.groupBoxPaperSizeAndOrientation = new System.Windows.Forms.GroupBox();
 			this.comboBoxPaperSize = new System.Windows.Forms.ComboBox();
 			this.radioButtonPortrait = new System.Windows.Forms.RadioButton();
 			this.radioButtonLandscape = new System.Windows.Forms.RadioButton();
 			this.labelPaperSize = new System.Windows.Forms.Label();
 			this.groupBoxPlotStyleTable = new System.Windows.Forms.GroupBox();
 			this.comboBoxPenAssignments = new System.Windows.Forms.ComboBox();
 			this.labelPlotStyleName = new System.Windows.Forms.Label();
 			this.groupBoxPlotArea = new System.Windows.Forms.GroupBox();
 			this.radioButtonWindow = new System.Windows.Forms.RadioButton();
 			this.comboBoxView = new System.Windows.Forms.ComboBox();
 			this.radioButtonView = new System.Windows.Forms.RadioButton();
 			this.radioButtonDisplay = new System.Windows.Forms.RadioButton();
 			this.radioButtonExtents = new System.Windows.Forms.RadioButton();
 			this.radioButtonLayout = new System.Windows.Forms.RadioButton();
 			this.buttonWindow = new System.Windows.Forms.Button();
 			this.groupBoxPlotScale = new System.Windows.Forms.GroupBox();
 			this.checkBoxScaleLineweights = new System.Windows.Forms.CheckBox();
 			this.labelDrawingUnits = new System.Windows.Forms.Label();
 			this.textBoxScaleDenom = new System.Windows.Forms.TextBox();
 			this.labelPlotScaleUnit = new System.Windows.Forms.Label();
 			this.textBoxScaleNumer = new System.Windows.Forms.TextBox();
 			this.labelPlotScaleCustom = new System.Windows.Forms.Label();
 			this.comboBoxPlotScale = new System.Windows.Forms.ComboBox();
 			this.labelPlotScaleScale = new System.Windows.Forms.Label();
 			this.groupBoxPlotOffset = new System.Windows.Forms.GroupBox();
 			this.labelCenterThePlotUnitsX = new System.Windows.Forms.Label();
 			this.labelCenterThePlotUnitsY = new System.Windows.Forms.Label();
 			this.textBoxCenterThePlotY = new System.Windows.Forms.TextBox();
 			this.textBoxCenterThePlotX = new System.Windows.Forms.TextBox();
 			this.labelCenterThePlotY = new System.Windows.Forms.Label();
 			this.labelCenterThePlotX = new System.Windows.Forms.Label();
 			this.checkBoxCenterThePlot = new System.Windows.Forms.CheckBox();
 			this.groupBoxPlotOptions = new System.Windows.Forms.GroupBox();
 			this.checkBoxHideObjects = new System.Windows.Forms.CheckBox();
 			this.checkBoxPlotPaperspaceLast = new System.Windows.Forms.CheckBox();
 			this.checkBoxPlotWithPlotStyles = new System.Windows.Forms.CheckBox();
 			this.checkBoxPlotObjectLineweights = new System.Windows.Forms.CheckBox();
 			this.toolTip = new System.Windows.Forms.ToolTip( this.components );
 			this.comboBoxPageSetupSelect = new System.Windows.Forms.ComboBox();
 			this.labelPageSetupSelect = new System.Windows.Forms.Label();
 			this.groupBoxPaperSizeAndOrientation.SuspendLayout();
 			this.groupBoxPlotStyleTable.SuspendLayout();
 			this.groupBoxPlotArea.SuspendLayout();
 			this.groupBoxPlotScale.SuspendLayout();
 			this.groupBoxPlotOffset.SuspendLayout();
 			this.groupBoxPlotOptions.SuspendLayout();
 			this.SuspendLayout();
 			// 
 			// labelUnits
 			// 
 			this.labelUnits.Location = new System.Drawing.Point( 432, 17 );
 			this.labelUnits.Name = "labelUnits";
 			this.labelUnits.Size = new System.Drawing.Size( 104, 23 );
 			this.labelUnits.TabIndex = 1;
 			this.labelUnits.Text = "Units:";
 			this.labelUnits.TextAlign = System.Drawing.ContentAlignment.TopRight;
 			// 
 			// comboBoxUnits
 			// 
 			this.comboBoxUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
 			this.comboBoxUnits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
 			this.comboBoxUnits.Items.AddRange( new object[] {
 			"Inches",
 			"Millimeters"} );
 			this.comboBoxUnits.Location = new System.Drawing.Point( 544, 16 );
 			this.comboBoxUnits.Name = "comboBoxUnits";
 			this.comboBoxUnits.Size = new System.Drawing.Size( 136, 25 );
 			this.comboBoxUnits.TabIndex = 1;
 			this.comboBoxUnits.SelectedIndexChanged += new System.EventHandler( this.comboBoxUnits_SelectedIndexChanged );
 			// 
 			// groupBoxPaperSizeAndOrientation
 			// 
 			this.groupBoxPaperSizeAndOrientation.Controls.Add( this.comboBoxPaperSize );
 			this.groupBoxPaperSizeAndOrientation.Controls.Add( this.radioButtonPortrait );
 			this.groupBoxPaperSizeAndOrientation.Controls.Add( this.radioButtonLandscape );
 			this.groupBoxPaperSizeAndOrientation.Controls.Add( this.labelPaperSize );
 			this.groupBoxPaperSizeAndOrientation.Location = new System.Drawing.Point( 16, 48 );
 			this.groupBoxPaperSizeAndOrientation.Name = "groupBoxPaperSizeAndOrientation";
 			this.groupBoxPaperSizeAndOrientation.Size = new System.Drawing.Size( 384, 96 );
 			this.groupBoxPaperSizeAndOrientation.TabIndex = 2;
 			this.groupBoxPaperSizeAndOrientation.TabStop = false;
 			this.groupBoxPaperSizeAndOrientation.Text = "Paper Size and Orienation";
 			// 
 			// comboBoxPaperSize
 			// 
 			this.comboBoxPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
 			this.comboBoxPaperSize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
 			this.comboBoxPaperSize.Location = new System.Drawing.Point( 120, 32 );
 			this.comboBoxPaperSize.Name = "comboBoxPaperSize";
 			this.comboBoxPaperSize.Size = new System.Drawing.Size( 240, 25 );
 			this.comboBoxPaperSize.TabIndex = 0;
 			this.comboBoxPaperSize.SelectedIndexChanged += new System.EventHandler( this.comboBoxPaperSize_SelectedIndexChanged );
 			// 
 			// radioButtonPortrait
 			// 
 			this.radioButtonPortrait.Location = new System.Drawing.Point( 232, 64 );
 			this.radioButtonPortrait.Name = "radioButtonPortrait";
 			this.radioButtonPortrait.Size = new System.Drawing.Size( 96, 24 );
 			this.radioButtonPortrait.TabIndex = 2;
 			this.radioButtonPortrait.Text = "Portrait";
 			this.radioButtonPortrait.Click += new System.EventHandler( this.radioButtonPortrait_Click );
 			// 
 			// radioButtonLandscape
 			// 
 			this.radioButtonLandscape.Location = new System.Drawing.Point( 120, 64 );
 			this.radioButtonLandscape.Name = "radioButtonLandscape";
 			this.radioButtonLandscape.TabIndex = 1;
 			this.radioButtonLandscape.Text = "Landscape";
 			this.radioButtonLandscape.Click += new System.EventHandler( this.radioButtonLandscape_Click );
 			// 
 			// labelPaperSize
 			// 
 			this.labelPaperSize.Location = new System.Drawing.Point( 24, 33 );
 			this.labelPaperSize.Name = "labelPaperSize";
 			this.labelPaperSize.Size = new System.Drawing.Size( 96, 24 );
 			this.labelPaperSize.TabIndex = 0;
 			this.labelPaperSize.Text = "Paper Size:";
 			this.labelPaperSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
 			// 
 			// groupBoxPlotStyleTable
 			// 
 			this.groupBoxPlotStyleTable.Controls.Add( this.comboBoxPenAssignments );
 			this.groupBoxPlotStyleTable.Controls.Add( this.labelPlotStyleName );
 			this.groupBoxPlotStyleTable.Location = new System.Drawing.Point( 416, 48 );
 			this.groupBoxPlotStyleTable.Name = "groupBoxPlotStyleTable";
 			this.groupBoxPlotStyleTable.Size = new System.Drawing.Size( 288, 96 );
 			this.groupBoxPlotStyleTable.TabIndex = 3;
 			this.groupBoxPlotStyleTable.TabStop = false;
 			this.groupBoxPlotStyleTable.Text = "Plot Style Table (Pen Assignments)";
 			// 
 			// comboBoxPenAssignments
 			// 
 			this.comboBoxPenAssignments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
 			this.comboBoxPenAssignments.ImeMode = System.Windows.Forms.ImeMode.NoControl;
 			this.comboBoxPenAssignments.Location = new System.Drawing.Point( 88, 40 );
 			this.comboBoxPenAssignments.Name = "comboBoxPenAssignments";
 			this.comboBoxPenAssignments.Size = new System.Drawing.Size( 176, 25 );
 			this.comboBoxPenAssignments.TabIndex = 0;
 			this.comboBoxPenAssignments.SelectedIndexChanged += new System.EventHandler( this.comboBoxPenAssignments_SelectedIndexChanged );
 			// 
 			// labelPlotStyleName
 			// 
 			this.labelPlotStyleName.Location = new System.Drawing.Point( 8, 41 );
 			this.labelPlotStyleName.Name = "labelPlotStyleName";
 			this.labelPlotStyleName.Size = new System.Drawing.Size( 80, 24 );
 			this.labelPlotStyleName.TabIndex = 0;
 			this.labelPlotStyleName.Text = "Name:";
 			this.labelPlotStyleName.TextAlign = System.Drawing.ContentAlignment.TopRight;
 			// 
 			// groupBoxPlotArea
 			// 
 			this.groupBoxPlotArea.Controls.Add( this.radioButtonWindow );
 			this.groupBoxPlotArea.Controls.Add( this.comboBoxView );
 			this.groupBoxPlotArea.Controls.Add( this.radioButtonView );
 			this.groupBoxPlotArea.Controls.Add( this.radioButtonDisplay );
 			this.groupBoxPlotArea.Controls.Add( this.radioButtonExtents );
 			this.groupBoxPlotArea.Controls.Add( this.radioButtonLayout );
 			this.groupBoxPlotArea.Controls.Add( this.buttonWindow );
 			this.groupBoxPlotArea.Location = new System.Drawing.Point( 16, 160 );
 			this.groupBoxPlotArea.Name = "groupBoxPlotArea";
 			this.groupBoxPlotArea.Size = new System.Drawing.Size( 168, 312 );
 			this.groupBoxPlotArea.TabIndex = 4;
 			this.groupBoxPlotArea.TabStop = false;
 			this.groupBoxPlotArea.Text = "Plot Area";
 			// 
 			// radioButtonWindow
 			// 
 			this.radioButtonWindow.Location = new System.Drawing.Point( 24, 230 );
 			this.radioButtonWindow.Name = "radioButtonWindow";
 			this.radioButtonWindow.Size = new System.Drawing.Size( 120, 24 );
 			this.radioButtonWindow.TabIndex = 5;
 			this.radioButtonWindow.Text = "Window";
 			this.radioButtonWindow.Click += new System.EventHandler( this.radioButtonWindow_Click );
 			// 
 			// comboBoxView
 			// 
 			this.comboBoxView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
 			this.comboBoxView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
 			this.comboBoxView.Location = new System.Drawing.Point( 8, 184 );
 			this.comboBoxView.Name = "comboBoxView";
 			this.comboBoxView.Size = new System.Drawing.Size( 152, 25 );
 			this.comboBoxView.TabIndex = 4;
 			this.comboBoxView.SelectedIndexChanged += new System.EventHandler( this.comboBoxView_SelectedIndexChanged );
 			// 
 			// radioButtonView
 			// 
 			this.radioButtonView.Location = new System.Drawing.Point( 24, 160 );
 			this.radioButtonView.Name = "radioButtonView";
 			this.radioButtonView.Size = new System.Drawing.Size( 120, 24 );
 			this.radioButtonView.TabIndex = 3;
 			this.radioButtonView.Text = "View";
 			this.radioButtonView.Click += new System.EventHandler( this.radioButtonView_Click );
 			// 
 			// radioButtonDisplay
 			// 
 			this.radioButtonDisplay.Location = new System.Drawing.Point( 24, 120 );
 			this.radioButtonDisplay.Name = "radioButtonDisplay";
 			this.radioButtonDisplay.Size = new System.Drawing.Size( 120, 24 );
 			this.radioButtonDisplay.TabIndex = 2;
 			this.radioButtonDisplay.Text = "Display";
 			this.radioButtonDisplay.Click += new System.EventHandler( this.radioButtonDisplay_Click );
 			// 
 			// radioButtonExtents
 			// 
 			this.radioButtonExtents.Location = new System.Drawing.Point( 24, 80 );
 			this.radioButtonExtents.Name = "radioButtonExtents";
 			this.radioButtonExtents.Size = new System.Drawing.Size( 120, 24 );
 			this.radioButtonExtents.TabIndex = 1;
 			this.radioButtonExtents.Text = "Extents";
 			this.radioButtonExtents.Click += new System.EventHandler( this.radioButtonExtents_Click );
 			// 
 			// radioButtonLayout
 			// 
 			this.radioButtonLayout.Location = new System.Drawing.Point( 24, 40 );
 			this.radioButtonLayout.Name = "radioButtonLayout";
 			this.radioButtonLayout.Size = new System.Drawing.Size( 120, 24 );
 			this.radioButtonLayout.TabIndex = 0;
 			this.radioButtonLayout.Text = "Layout";
 			this.radioButtonLayout.Click += new System.EventHandler( this.radioButtonLayout_Click );
 			// 
 			// buttonWindow
 			// 
 			this.buttonWindow.Location = new System.Drawing.Point( 24, 256 );
 			this.buttonWindow.Name = "buttonWindow";
 			this.buttonWindow.Size = new System.Drawing.Size( 104, 28 );
 			this.buttonWindow.TabIndex = 6;
 			this.buttonWindow.Text = "Window >";
 			this.buttonWindow.Click += new System.EventHandler( this.buttonWindow_Click );
 			// 
 			// groupBoxPlotScale
 			// 
 			this.groupBoxPlotScale.Controls.Add( this.checkBoxScaleLineweights );
 			this.groupBoxPlotScale.Controls.Add( this.labelDrawingUnits );
 			this.groupBoxPlotScale.Controls.Add( this.textBoxScaleDenom );
 			this.groupBoxPlotScale.Controls.Add( this.labelPlotScaleUnit );
 			this.groupBoxPlotScale.Controls.Add( this.textBoxScaleNumer );
 			this.groupBoxPlotScale.Controls.Add( this.labelPlotScaleCustom );
 			this.groupBoxPlotScale.Controls.Add( this.comboBoxPlotScale );
 			this.groupBoxPlotScale.Controls.Add( this.labelPlotScaleScale );
 			this.groupBoxPlotScale.Location = new System.Drawing.Point( 200, 160 );
 			this.groupBoxPlotScale.Name = "groupBoxPlotScale";
 			this.groupBoxPlotScale.Size = new System.Drawing.Size( 504, 152 );
 			this.groupBoxPlotScale.TabIndex = 5;
 			this.groupBoxPlotScale.TabStop = false;
 			this.groupBoxPlotScale.Text = "Plot Scale";
 			// 
 			// checkBoxScaleLineweights
 			// 
 			this.checkBoxScaleLineweights.Location = new System.Drawing.Point( 88, 120 );
 			this.checkBoxScaleLineweights.Name = "checkBoxScaleLineweights";
 			this.checkBoxScaleLineweights.Size = new System.Drawing.Size( 368, 24 );
 			this.checkBoxScaleLineweights.TabIndex = 3;
 			this.checkBoxScaleLineweights.Text = "Scale Lineweights";
 			// 
 			// labelDrawingUnits
 			// 
 			this.labelDrawingUnits.Location = new System.Drawing.Point( 360, 83 );
 			this.labelDrawingUnits.Name = "labelDrawingUnits";
 			this.labelDrawingUnits.Size = new System.Drawing.Size( 120, 24 );
 			this.labelDrawingUnits.TabIndex = 6;
 			this.labelDrawingUnits.Text = "Drawing Units";
 			// 
 			// textBoxScaleDenom
 			// 
 			this.textBoxScaleDenom.Location = new System.Drawing.Point( 264, 80 );
 			this.textBoxScaleDenom.Name = "textBoxScaleDenom";
 			this.textBoxScaleDenom.Size = new System.Drawing.Size( 80, 25 );
 			this.textBoxScaleDenom.TabIndex = 2;
 			this.textBoxScaleDenom.Text = "textBox2";
 			this.textBoxScaleDenom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 			this.textBoxScaleDenom.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.textBoxKeyPressHandler );
 			this.textBoxScaleDenom.Leave += new System.EventHandler( this.textBoxValidator );
 			// 
 			// labelPlotScaleUnit
 			// 
 			this.labelPlotScaleUnit.Location = new System.Drawing.Point( 184, 83 );
 			this.labelPlotScaleUnit.Name = "labelPlotScaleUnit";
 			this.labelPlotScaleUnit.Size = new System.Drawing.Size( 88, 24 );
 			this.labelPlotScaleUnit.TabIndex = 4;
 			this.labelPlotScaleUnit.Text = "Inches:";
 			// 
 			// textBoxScaleNumer
 			// 
 			this.textBoxScaleNumer.Location = new System.Drawing.Point( 88, 80 );
 			this.textBoxScaleNumer.Name = "textBoxScaleNumer";
 			this.textBoxScaleNumer.Size = new System.Drawing.Size( 88, 25 );
 			this.textBoxScaleNumer.TabIndex = 1;
 			this.textBoxScaleNumer.Text = "textBox1";
 			this.textBoxScaleNumer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 			this.textBoxScaleNumer.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.textBoxKeyPressHandler );
 			this.textBoxScaleNumer.Leave += new System.EventHandler( this.textBoxValidator );
 			// 
 			// labelPlotScaleCustom
 			// 
 			this.labelPlotScaleCustom.Location = new System.Drawing.Point( 8, 83 );
 			this.labelPlotScaleCustom.Name = "labelPlotScaleCustom";
 			this.labelPlotScaleCustom.Size = new System.Drawing.Size( 80, 24 );
 			this.labelPlotScaleCustom.TabIndex = 2;
 			this.labelPlotScaleCustom.Text = "Custom:";
 			this.labelPlotScaleCustom.TextAlign = System.Drawing.ContentAlignment.TopRight;
 			// 
 			// comboBoxPlotScale
 			// 
 			this.comboBoxPlotScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
 			this.comboBoxPlotScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
 			this.comboBoxPlotScale.Items.AddRange( new object[] {
 			"Custom",
 			"Scale to Fit",
 			"1/128\"= 1\'",
 			"1/64\"= 1\'",
 			"1/32\"= 1\'",
 			"1/16\"= 1\'",
 			"3/32\"= 1\'",
 			"1/8\" = 1\'",
 			"3/16\"= 1\'",
 			"1/4\" = 1\'",
 			"3/8\" = 1\'",
 			"1/2\" = 1\'",
 			"3/4\" = 1\'",
 			"1\"= 1\'",
 			"3\"= 1\'",
 			"6\"= 1\'",
 			"1\'= 1\'",
 			"1:1",
 			"1:2",
 			"1:4",
 			"1:8",
 			"1:10",
 			"1:16",
 			"1:20",
 			"1:30",
 			"1:40",
 			"1:50",
 			"1:100",
 			"2:1",
 			"4:1",
 			"8:1",
 			"10:1",
 			"100:1"} );
 			this.comboBoxPlotScale.Location = new System.Drawing.Point( 88, 40 );
 			this.comboBoxPlotScale.Name = "comboBoxPlotScale";
 			this.comboBoxPlotScale.Size = new System.Drawing.Size( 336, 25 );
 			this.comboBoxPlotScale.TabIndex = 0;
 			this.comboBoxPlotScale.SelectedIndexChanged += new System.EventHandler( this.comboBoxPlotScale_SelectedIndexChanged );
 			// 
 			// labelPlotScaleScale
 			// 
 			this.labelPlotScaleScale.Location = new System.Drawing.Point( 8, 43 );
 			this.labelPlotScaleScale.Name = "labelPlotScaleScale";
 			this.labelPlotScaleScale.Size = new System.Drawing.Size( 80, 24 );
 			this.labelPlotScaleScale.TabIndex = 0;
 			this.labelPlotScaleScale.Text = "Scale:";
 			this.labelPlotScaleScale.TextAlign = System.Drawing.ContentAlignment.TopRight;
 			// 
 			// groupBoxPlotOffset
 			// 
 			this.groupBoxPlotOffset.Controls.Add( this.labelCenterThePlotUnitsX );
 			this.groupBoxPlotOffset.Controls.Add( this.labelCenterThePlotUnitsY );
 			this.groupBoxPlotOffset.Controls.Add( this.textBoxCenterThePlotY );
 			this.groupBoxPlotOffset.Controls.Add( this.textBoxCenterThePlotX );
 			this.groupBoxPlotOffset.Controls.Add( this.labelCenterThePlotY );
 			this.groupBoxPlotOffset.Controls.Add( this.labelCenterThePlotX );
 			this.groupBoxPlotOffset.Controls.Add( this.checkBoxCenterThePlot );
 			this.groupBoxPlotOffset.Location = new System.Drawing.Point( 200, 328 );
 			this.groupBoxPlotOffset.Name = "groupBoxPlotOffset";
 			this.groupBoxPlotOffset.Size = new System.Drawing.Size( 248, 144 );
 			this.groupBoxPlotOffset.TabIndex = 6;
 			this.groupBoxPlotOffset.TabStop = false;
 			this.groupBoxPlotOffset.Text = "Plot Offset";
 			// 
 			// labelCenterThePlotUnitsX
 			// 
 			this.labelCenterThePlotUnitsX.Location = new System.Drawing.Point( 160, 67 );
 			this.labelCenterThePlotUnitsX.Name = "labelCenterThePlotUnitsX";
 			this.labelCenterThePlotUnitsX.Size = new System.Drawing.Size( 80, 24 );
 			this.labelCenterThePlotUnitsX.TabIndex = 6;
 			this.labelCenterThePlotUnitsX.Text = "Inches";
 			// 
 			// labelCenterThePlotUnitsY
 			// 
 			this.labelCenterThePlotUnitsY.Location = new System.Drawing.Point( 160, 107 );
 			this.labelCenterThePlotUnitsY.Name = "labelCenterThePlotUnitsY";
 			this.labelCenterThePlotUnitsY.Size = new System.Drawing.Size( 80, 24 );
 			this.labelCenterThePlotUnitsY.TabIndex = 5;
 			this.labelCenterThePlotUnitsY.Text = "Inches";
 			// 
 			// textBoxCenterThePlotY
 			// 
 			this.textBoxCenterThePlotY.Location = new System.Drawing.Point( 48, 104 );
 			this.textBoxCenterThePlotY.Name = "textBoxCenterThePlotY";
 			this.textBoxCenterThePlotY.Size = new System.Drawing.Size( 104, 25 );
 			this.textBoxCenterThePlotY.TabIndex = 2;
 			this.textBoxCenterThePlotY.Text = "textBox4";
 			this.textBoxCenterThePlotY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 			this.textBoxCenterThePlotY.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.textBoxKeyPressHandler );
 			this.textBoxCenterThePlotY.Leave += new System.EventHandler( this.textBoxValidator );
 			// 
 			// textBoxCenterThePlotX
 			// 
 			this.textBoxCenterThePlotX.Location = new System.Drawing.Point( 48, 64 );
 			this.textBoxCenterThePlotX.Name = "textBoxCenterThePlotX";
 			this.textBoxCenterThePlotX.Size = new System.Drawing.Size( 104, 25 );
 			this.textBoxCenterThePlotX.TabIndex = 1;
 			this.textBoxCenterThePlotX.Text = "textBox3";
 			this.textBoxCenterThePlotX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
 			this.textBoxCenterThePlotX.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.textBoxKeyPressHandler );
 			this.textBoxCenterThePlotX.Leave += new System.EventHandler( this.textBoxValidator );
 			// 
 			// labelCenterThePlotY
 			// 
 			this.labelCenterThePlotY.Location = new System.Drawing.Point( 24, 107 );
 			this.labelCenterThePlotY.Name = "labelCenterThePlotY";
 			this.labelCenterThePlotY.Size = new System.Drawing.Size( 20, 24 );
 			this.labelCenterThePlotY.TabIndex = 2;
 			this.labelCenterThePlotY.Text = "Y:";
 			// 
 			// labelCenterThePlotX
 			// 
 			this.labelCenterThePlotX.Location = new System.Drawing.Point( 24, 67 );
 			this.labelCenterThePlotX.Name = "labelCenterThePlotX";
 			this.labelCenterThePlotX.Size = new System.Drawing.Size( 20, 24 );
 			this.labelCenterThePlotX.TabIndex = 1;
 			this.labelCenterThePlotX.Text = "X:";
 			// 
 			// checkBoxCenterThePlot
 			// 
 			this.checkBoxCenterThePlot.Location = new System.Drawing.Point( 24, 30 );
 			this.checkBoxCenterThePlot.Name = "checkBoxCenterThePlot";
 			this.checkBoxCenterThePlot.Size = new System.Drawing.Size( 176, 24 );
 			this.checkBoxCenterThePlot.TabIndex = 0;
 			this.checkBoxCenterThePlot.Text = "Center The Plot";
 			this.checkBoxCenterThePlot.Click += new System.EventHandler( this.checkBoxCenterThePlot_Click );
 			// 
 			// groupBoxPlotOptions
 			// 
 			this.groupBoxPlotOptions.Controls.Add( this.checkBoxHideObjects );
 			this.groupBoxPlotOptions.Controls.Add( this.checkBoxPlotPaperspaceLast );
 			this.groupBoxPlotOptions.Controls.Add( this.checkBoxPlotWithPlotStyles );
 			this.groupBoxPlotOptions.Controls.Add( this.checkBoxPlotObjectLineweights );
 			this.groupBoxPlotOptions.Location = new System.Drawing.Point( 464, 328 );
 			this.groupBoxPlotOptions.Name = "groupBoxPlotOptions";
 			this.groupBoxPlotOptions.Size = new System.Drawing.Size( 240, 144 );
 			this.groupBoxPlotOptions.TabIndex = 7;
 			this.groupBoxPlotOptions.TabStop = false;
 			this.groupBoxPlotOptions.Text = "Plot Options";
 			// 
 			// checkBoxHideObjects
 			// 
 			this.checkBoxHideObjects.Location = new System.Drawing.Point( 24, 112 );
 			this.checkBoxHideObjects.Name = "checkBoxHideObjects";
 			this.checkBoxHideObjects.Size = new System.Drawing.Size( 208, 24 );
 			this.checkBoxHideObjects.TabIndex = 3;
 			this.checkBoxHideObjects.Text = "Hide Objects";
 			// 
 			// checkBoxPlotPaperspaceLast
 			// 
 			this.checkBoxPlotPaperspaceLast.Location = new System.Drawing.Point( 24, 82 );
 			this.checkBoxPlotPaperspaceLast.Name = "checkBoxPlotPaperspaceLast";
 			this.checkBoxPlotPaperspaceLast.Size = new System.Drawing.Size( 208, 24 );
 			this.checkBoxPlotPaperspaceLast.TabIndex = 2;
 			this.checkBoxPlotPaperspaceLast.Text = "Plot Paperspace Last";
 			// 
 			// checkBoxPlotWithPlotStyles
 			// 
 			this.checkBoxPlotWithPlotStyles.Location = new System.Drawing.Point( 24, 52 );
 			this.checkBoxPlotWithPlotStyles.Name = "checkBoxPlotWithPlotStyles";
 			this.checkBoxPlotWithPlotStyles.Size = new System.Drawing.Size( 208, 24 );
 			this.checkBoxPlotWithPlotStyles.TabIndex = 1;
 			this.checkBoxPlotWithPlotStyles.Text = "Plot With Plot Styles";
 			this.checkBoxPlotWithPlotStyles.Click += new System.EventHandler( this.checkBoxPlotWithPlotStyles_Click );
 			// 
 			// checkBoxPlotObjectLineweights
 			// 
 			this.checkBoxPlotObjectLineweights.Location = new System.Drawing.Point( 24, 22 );
 			this.checkBoxPlotObjectLineweights.Name = "checkBoxPlotObjectLineweights";
 			this.checkBoxPlotObjectLineweights.Size = new System.Drawing.Size( 208, 24 );
 			this.checkBoxPlotObjectLineweights.TabIndex = 0;
 			this.checkBoxPlotObjectLineweights.Text = "Plot Object Lineweights";
 			// 
 			// comboBoxPageSetupSelect
 			// 
 			this.comboBoxPageSetupSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
 			this.comboBoxPageSetupSelect.Items.AddRange( new object[] {
 			"Default (AutoCAD)",
 			"Custom",
 			"Global"} );
 			this.comboBoxPageSetupSelect.Location = new System.Drawing.Point( 160, 16 );
 			this.comboBoxPageSetupSelect.Name = "comboBoxPageSetupSelect";
 			this.comboBoxPageSetupSelect.Size = new System.Drawing.Size( 216, 25 );
 			this.comboBoxPageSetupSelect.TabIndex = 0;
 			this.comboBoxPageSetupSelect.SelectedIndexChanged += new System.EventHandler( this.comboBoxPageSetupSelect_SelectedIndexChanged );
 			// 
 			// labelPageSetupSelect
 			// 
 			this.labelPageSetupSelect.Location = new System.Drawing.Point( 16, 17 );
 			this.labelPageSetupSelect.Name = "labelPageSetupSelect";
 			this.labelPageSetupSelect.Size = new System.Drawing.Size( 136, 23 );
 			this.labelPageSetupSelect.TabIndex = 9;
 			this.labelPageSetupSelect.Text = "PDF Page Setup:";
 			this.labelPageSetupSelect.TextAlign = System.Drawing.ContentAlignment.TopRight;
 			// 
 			// AcadPageSetupTab
 			// 
 			this.Controls.Add( this.comboBoxPageSetupSelect );
 			this.Controls.Add( this.labelPageSetupSelect );
 			this.Controls.Add( this.groupBoxPlotOptions );
 			this.Controls.Add( this.groupBoxPlotOffset );
 			this.Controls.Add( this.groupBoxPlotScale );
 			this.Controls.Add( this.groupBoxPlotArea );
 			this.Controls.Add( this.groupBoxPlotStyleTable );
 			this.Controls.Add( this.groupBoxPaperSizeAndOrientation );
 			this.Controls.Add( this.comboBoxUnits );
 			this.Controls.Add( this.labelUnits );
 			this.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
 			this.Name = "AcadPageSetupTab";
 			this.Load += new System.EventHandler( this.AcadPageSetupTab_Load );
 			this.groupBoxPaperSizeAndOrientation.ResumeLayout( false );
 			this.groupBoxPlotStyleTable.ResumeLayout( false );
 			this.groupBoxPlotArea.ResumeLayout( false );
 			this.groupBoxPlotScale.ResumeLayout( false );
 			this.groupBoxPlotOffset.ResumeLayout( false );
 			this.groupBoxPlotOptions.ResumeLayout( false );
 			this.ResumeLayout( false );
 
 		}

		private void checkBoxCenterThePlot_Click(object sender, EventArgs e) { ProcessCenterPlot(); }

		private void checkBoxPlotWithPlotStyles_Click(object sender, EventArgs e) { ProcessPlotWithPlotStyles(); }

		private void comboBoxPenAssignments_SelectedIndexChanged(object sender, EventArgs e) { ProcessPlotStyles(); }

		/// <summary>
		/// Every plot-area option reruns ProcessPlotType so that centering is locked only for
		/// Layout.
		/// </summary>
		private void radioButtonLayout_Click(object sender, EventArgs e) { ProcessPlotType(); }

		private void radioButtonExtents_Click(object sender, EventArgs e) { ProcessPlotType(); }

		private void radioButtonDisplay_Click(object sender, EventArgs e) { ProcessPlotType(); }

		private void radioButtonView_Click(object sender, EventArgs e) { ProcessPlotType(); }

		private void radioButtonWindow_Click(object sender, EventArgs e) { ProcessPlotType(); }

		private void comboBoxPlotScale_SelectedIndexChanged(object sender, EventArgs e) { ProcessScale(); }

		private void comboBoxPaperSize_SelectedIndexChanged(object sender, EventArgs e) { ProcessPaperSize(); }

		private void radioButtonLandscape_Click(object sender, EventArgs e) { ProcessOrientation(); }

		private void radioButtonPortrait_Click(object sender, EventArgs e) { ProcessOrientation(); }

		/// <summary>
		/// Only the two listed names change the unit; any other text leaves the current unit as it
		/// is.
		/// </summary>
		private void comboBoxUnits_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (comboBoxUnits.Text)
			{
				case "Inches":
					m_oUnits.Unit = BbUnits.INCHES;
					break;
				case "Millimeters":
					m_oUnits.Unit = BbUnits.MILLIMETERS;
					break;
			}
		}

		/// <summary>
		/// Enter is marked handled so the text box does not act on it, and the box is reformatted
		/// in place instead.
		/// </summary>
		private void textBoxKeyPressHandler(object sender, KeyPressEventArgs e)
		{
			TextBox tb = (TextBox)sender;

			if (e.KeyChar == '\r')
			{
				e.Handled = true;

				m_oUnits.FormatTextBox(ref tb);
			}
		}

		/// <summary>
		/// Runs on Leave and normalizes the text to a number before formatting: "2.50" becomes
		/// "2.5", and text that does not parse, such as "abc", becomes "0". This keeps the later
		/// double.Parse calls in the Process* helpers working.
		/// </summary>
		private void textBoxValidator(object sender, EventArgs e)
		{
			TextBox tb = (TextBox)sender;

			try
			{
				double convert = double.Parse(tb.Text);
				tb.Text = convert.ToString();
			}
			catch (Exception) { tb.Text = "0"; }

			m_oUnits.FormatTextBox(ref tb);
		}

		private void buttonWindow_Click(object sender, EventArgs e) { GetRectangle(); }

		/// <summary>
		/// The tooltip shows the full view name, which may be wider than the drop-down.
		/// </summary>
		private void comboBoxView_SelectedIndexChanged(object sender, EventArgs e) { toolTip.SetToolTip(comboBoxView, comboBoxView.Text); }

		private void AcadPageSetupTab_Load( object sender, EventArgs e )
		{
		}

		/// <summary>
		/// Re-initializes the document's page setup from the chosen source, then reloads all
		/// controls from it.
		/// </summary>
		private void comboBoxPageSetupSelect_SelectedIndexChanged( object sender, EventArgs e )
		{
			ANativeDoc doc = m_oPlugin.GetActiveDoc();

			switch (comboBoxPageSetupSelect.SelectedIndex)
			{
				case 0:
					doc.PageSetup.Initialize(doc, pbPageSetupTypeEnu.pbNativePageSetup);
					break;
				case 1:
					
					// A Custom selection made by LoadSettings keeps the stored custom setup. When
					// the user picks Custom, it starts from the native values instead.
					if (disableCombBoxSelectEvent)//Check for the the plugin is loading settings
						doc.PageSetup.Initialize(doc, pbPageSetupTypeEnu.pbCustomPageSetup);
					else
						doc.PageSetup.Initialize(doc, pbPageSetupTypeEnu.pbNativePageSetup);
					break;
				case 2:
					doc.PageSetup.Initialize(doc, pbPageSetupTypeEnu.pbGlobalPageSetup);
					break;
			}

			HandleSettings();
		}

		#endregion
	}
}
