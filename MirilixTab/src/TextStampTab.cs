/*
 * Lets the user choose a text stamp, its font, size, color and justification, and a position and
 * target layout, then adds that stamp to each matching sheet just before PDF creation.
 * LoadSettings fills the stamp list from current-user registry values (falling back to the
 * built-in texts), lists the document's sheets, and restores the per-document choices from the
 * document's "Stamp" native data, or calls LoadDefaults. OnOk saves those choices back as an
 * eight-string array and writes the stamp texts to the registry. Item 0 of each list is special:
 * "(None)" turns stamping off and "All Layouts" matches every sheet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.InteropServices;
using System.IO;

using Microsoft.Win32;

using Mirilix.SDK;

namespace Mirilix.Tab
{
	public class TextStampTab : ATabin
	{
		/// <summary>
		/// With a byte buffer the name comes back as single-byte text; the one-element array passes
		/// the buffer length in.
		/// </summary>
		[DllImport("Advapi32.dll", EntryPoint = "GetUserName", SetLastError = true)]
		private static extern bool GetUserName([MarshalAs(UnmanagedType.LPArray)] byte [] lpBuffer, [MarshalAs(UnmanagedType.LPArray)] int[] nSize);

		private System.ComponentModel.Container components = null;
		private GroupBox groupBoxTextStamp;
		private GroupBox groupBoxFontSettings;
		private GroupBox groupBoxStampPosition;
		private Label labelSelectStampText;
		private ComboBox comboBoxStamps;
		private Button buttonCustomize;
		private Label labelFont;
		private Label labelJustify;
		private ComboBox comboBoxFont;
		private ComboBox comboBoxJustify;
		private Label labelSize;
		private ComboBox comboBoxSize;
		private Label labelColor;
		private Button buttonColor;
		private Label labelX;
		private Label labelY;
		private TextBox textBoxX;
		private TextBox textBoxY;
		private Button buttonGetPoint;
		private Label labelLayoutTab;
		private ComboBox comboBoxLayoutTab;
		/// <summary>
		/// Holds the chosen stamp color even while ProcessSettings shows the color button in the
		/// plain control color.
		/// </summary>
		private ColorDialog colorDialog;

		/// <summary>
		/// Registry key under the current user that holds the fifteen editable stamp texts as
		/// values Stamp1 to Stamp15.
		/// </summary>
		private const string APP_REG_KEY = @"Software\Mirilix Software\Pushbutton PDF\AutoCAD";
		/// <summary>
		/// Built-in texts used for any Stamp value missing from the registry; the &amp;[...] tokens
		/// are kept in the stored text, and stamping uses StampText.Formatted.
		/// </summary>
		private const string DEFAULT_STAMP_1 = "DRAFT PRINT";
		private const string DEFAULT_STAMP_2 = "FOR REVIEW";
		private const string DEFAULT_STAMP_3 = "DO NOT BUILD TO PRINT";
		private const string DEFAULT_STAMP_4 = "PROPRIETARY - DO NOT DISTRIBUTE";
		private const string DEFAULT_STAMP_5 = "EMAILED ON &[Date]";
		private const string DEFAULT_STAMP_6 = "PRINTED ON &[Date]";
		private const string DEFAULT_STAMP_7 = "PRELIMINARY - &[User] - &[Date]";
		private const string DEFAULT_STAMP_8 = "FOR BID ONLY - &[Date]";
		private const string DEFAULT_STAMP_9 = "ENGINEERING PRE-RELEASE - &[Date]";
		private const string DEFAULT_STAMP_10 = @"&[Path] - &[Date]";
		private const string DEFAULT_STAMP_11 = "STAMP 11";
		private const string DEFAULT_STAMP_12 = "STAMP 12";
		private const string DEFAULT_STAMP_13 = "STAMP 13";
		private const string DEFAULT_STAMP_14 = "STAMP 14";
		private const string DEFAULT_STAMP_15 = "STAMP 15";
		/// <summary>
		/// Index 0 is the "(None)" entry, so a document with no saved record gets no stamp.
		/// </summary>
		private const int DEFAULT_STAMP_INDEX = 0;
		private const string DEFAULT_STAMP_FONT = "Helvetica";
		private const int DEFAULT_STAMP_SIZE = 24;
		private const int DEFAULT_STAMP_JUSTIFY = 0;
		private const int DEFAULT_STAMP_YPOS = 0;
		private const int DEFAULT_STAMP_XPOS = 0;

		public TextStampTab() : base()
		{
			InitializeComponent();

			HelpContextID = 45; 
		}

		public override void OnOk(object sender, System.EventArgs e)
		{
			SaveSettings();
		}

		/// <summary>
		/// Runs once per sheet; the stamp is added only when a stamp is chosen and the layout list
		/// names this sheet or "All Layouts".
		/// </summary>
		public override void OnBeforeCreatePDF(PubDoc pPubDoc, string pSheetName)
		{
			if (comboBoxStamps.SelectedIndex == 0) return;
			if ((comboBoxLayoutTab.SelectedIndex == 0) || ((comboBoxLayoutTab.SelectedItem != null) && (comboBoxLayoutTab.SelectedItem.ToString() == pSheetName)))
			{
				try
				{
					double acadXPos;
					double acadYPos;
					// Text that won't parse as a number throws here, so this sheet gets no stamp.
					m_oPlugin.GetActiveDoc().TranslateCoordinates(
						Double.Parse(textBoxX.Text), 
						Double.Parse(textBoxY.Text),
						out acadXPos,
						out acadYPos);
					string text = ((StampText)comboBoxStamps.SelectedItem).Formatted;
					string face = comboBoxFont.Text;
					int size = Int32.Parse(comboBoxSize.Text);
					int color = ARGBtoRGB(colorDialog.Color);
					int justify = comboBoxJustify.SelectedIndex;
					pPubDoc.AddTextStamp(
						0, 
						acadXPos, 
						acadYPos, 
						text, 
						face, 
						size, 
						color, 
						justify);
				}
				catch (Exception e)
				{
					// Any failure (parse, cast or translation) is only logged, and PDF creation
					// goes on without this sheet's stamp.
					PushbuttonPub.log.Err("Tab.TextStampTab.OnBeforeCreatePDF()", null, e);
				}
			}
		}

		/// <summary>
		/// Replaces the designer's English texts with resource strings; if one lookup throws, the
		/// remaining controls keep their designer text.
		/// </summary>
		public override void LoadResourceStrings()
		{
			PushbuttonPub.log.Log("Tab.TextStampTab.LoadResourceSettings()", "Loading...");
			try
			{
				groupBoxTextStamp.Text = m_ResourceManager.GetString("groupBoxTextStamp");
				groupBoxFontSettings.Text = m_ResourceManager.GetString("groupBoxFontSettings");
				groupBoxStampPosition.Text = m_ResourceManager.GetString("groupBoxStampPosition");
				labelSelectStampText.Text = m_ResourceManager.GetString("labelSelectStampText");
				buttonCustomize.Text = m_ResourceManager.GetString("buttonCustomize");
				labelFont.Text = m_ResourceManager.GetString("labelFont");
				labelJustify.Text = m_ResourceManager.GetString("labelJustify");
				labelSize.Text = m_ResourceManager.GetString("labelSize");
				labelColor.Text = m_ResourceManager.GetString("labelColor");
				labelX.Text = m_ResourceManager.GetString("labelX");
				labelY.Text = m_ResourceManager.GetString("labelY");
				buttonGetPoint.Text = m_ResourceManager.GetString("buttonGetPoint");
				labelLayoutTab.Text = m_ResourceManager.GetString("labelLayoutTab");
				Caption = m_ResourceManager.GetString("TextStampTabCaption");
			}
			catch(Exception e)
			{
				PushbuttonPub.log.Err("Tab.TextStampTab.LoadResourceStrings()", "Loading Resource Strings Failed", e);
			}
		}

		public override void LoadSettings()
		{
			try
			{
				// These are static values on StampText, shared by every stamp item; if reading the
				// document name fails, the previous values stay.
				StampText.FileName = Path.GetFileName(m_oPlugin.GetActiveDoc().FullName);
				StampText.PathName = Path.GetFullPath(m_oPlugin.GetActiveDoc().FullName);
			}
			catch(Exception e)
			{
				PushbuttonPub.log.Err("Tab.TextStampTab.LoadSettings()", null, e);
			}
			// Fresh 256-byte zero-filled buffer; the return value of GetUserName is not checked.
			byte[] buffer = new byte[256];
			int[] size = new int[1];
			size[0] = 256;

			GetUserName(buffer, size);

			StampText.LoginName = System.Text.Encoding.ASCII.GetString(buffer);
			// Unused buffer bytes are zeros, so they become spaces and are trimmed; for example
			// "abc" followed by 252 zeros gives "abc".
			StampText.LoginName = StampText.LoginName.Replace('\0', ' ').Trim();
			RegistryKey registry;
			try 
			{
				registry = Registry.CurrentUser.CreateSubKey(APP_REG_KEY);
				comboBoxStamps.Items.Clear();
				// "(None)" at index 0 lines up stamp indexes 1 to 15 with registry values Stamp1
				// to Stamp15, which SaveSettings depends on.
				comboBoxStamps.Items.Add(new StampText("(None)"));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp1", DEFAULT_STAMP_1)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp2", DEFAULT_STAMP_2)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp3", DEFAULT_STAMP_3)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp4", DEFAULT_STAMP_4)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp5", DEFAULT_STAMP_5)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp6", DEFAULT_STAMP_6)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp7", DEFAULT_STAMP_7)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp8", DEFAULT_STAMP_8)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp9", DEFAULT_STAMP_9)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp10", DEFAULT_STAMP_10)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp11", DEFAULT_STAMP_11)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp12", DEFAULT_STAMP_12)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp13", DEFAULT_STAMP_13)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp14", DEFAULT_STAMP_14)));
				comboBoxStamps.Items.Add(
					new StampText((string) registry.GetValue("Stamp15", DEFAULT_STAMP_15)));
				registry.Close();
			}
			catch (Exception e) 
			{ 
				PushbuttonPub.log.Err("Tab.TextStampTab.LoadSettings()", null, e); 
			}

			// Rebuilt on every load so the list matches the current document's sheets, with "All
			// Layouts" at index 0.
			comboBoxLayoutTab.Items.Clear();
			int sheets = m_oPlugin.GetActiveDoc().SheetCount;
			comboBoxLayoutTab.Items.Add("All Layouts");
			for (int i = 0; i < sheets; i++)
			{
				comboBoxLayoutTab.Items.Add(m_oPlugin.GetActiveDoc().GetSheetName(i));
			}

			string[] stampData = m_oPlugin.GetActiveDoc().GetNativeData("Stamp");
			try 
			{ 
				// A record is used only if it has exactly eight parts and a nonzero stamp index; a
				// saved "(None)" resets all other fields to defaults.
				if ((stampData == null) || (stampData.Length != 8) 
					|| (Int32.Parse(stampData[0]) == 0))
				{
					LoadDefaults();
				}
				else
				{
					// An index outside 0 to 15 throws and lands in the catch, which loads
					// defaults.
					comboBoxStamps.SelectedIndex = Int32.Parse(stampData[0]);
					comboBoxFont.Text = stampData[1];
					comboBoxSize.Text = stampData[2];
					comboBoxJustify.SelectedIndex = Int32.Parse(stampData[3]);
					textBoxX.Text = stampData[4];
					textBoxY.Text = stampData[5];
					// SaveSettings stores the color as a signed ARGB integer, so FromArgb rebuilds
					// it directly.
					buttonColor.BackColor = Color.FromArgb(Int32.Parse(stampData[6]));
					colorDialog.Color = buttonColor.BackColor;
					comboBoxLayoutTab.Text = stampData[7];
				}
			}
			catch (Exception e) 
			{ 
				PushbuttonPub.log.Err("Tab.TextStampTab.LoadSettings()", null, e); 
				LoadDefaults();
			}

			// Called here as well as from the SelectedIndexChanged handler so the enabled state
			// and color button match the loaded values.
			ProcessSettings();		

		}
		public void ProcessSettings() 
		{
			bool enableControls = false;
			if (comboBoxStamps.SelectedIndex != 0) enableControls = true;
			if (enableControls)
			{
				// colorDialog.Color keeps the real color, so switching from "(None)" back to a
				// stamp restores the button color.
				buttonColor.BackColor = colorDialog.Color;
			}
			else
			{
				buttonColor.BackColor = SystemColors.Control;
			}
			groupBoxFontSettings.Enabled = enableControls;
			groupBoxStampPosition.Enabled = enableControls;
			buttonCustomize.Enabled = enableControls;
		}
		private void SaveSettings()
		{
			// Order must match the indexes LoadSettings reads: stamp, font, size, justify, X, Y,
			// color, layout.
			string[] stampData = new string[8];
			stampData[0] = comboBoxStamps.SelectedIndex.ToString();
			stampData[1] = comboBoxFont.Text;
			stampData[2] = comboBoxSize.Text;
			stampData[3] = comboBoxJustify.SelectedIndex.ToString();
			stampData[4] = textBoxX.Text;
			stampData[5] = textBoxY.Text;
			// With "(None)" selected this stores the plain control color, but LoadSettings uses
			// defaults for a record with index 0 anyway.
			stampData[6] = buttonColor.BackColor.ToArgb().ToString();
			stampData[7] = comboBoxLayoutTab.Text;
			m_oPlugin.GetActiveDoc().SetNativeData("Stamp", stampData);

			RegistryKey registry;
			try 
			{ 
				registry = Registry.CurrentUser.CreateSubKey(APP_REG_KEY);
				// Runs from 1 to 15, skipping "(None)"; UnFormatted keeps the &[...] tokens so
				// they are expanded again at stamping time.
				for (int i = 1; i < 16; i++) 
				{ 
					registry.SetValue("Stamp" + i.ToString(), 
						((StampText)(comboBoxStamps.Items[i])).UnFormatted); 
				}
				registry.Close(); 
			} 
			catch (Exception e) 
			{ 
				PushbuttonPub.log.Err("Tab.TextStampTab.SaveSettings()", null, e); 
			}
		}
		/// <summary>
		/// Defaults: no stamp, Helvetica 24, left justified, origin position, red, and the
		/// document's current sheet as the layout.
		/// </summary>
		private void LoadDefaults()
		{
			comboBoxStamps.SelectedIndex = DEFAULT_STAMP_INDEX;
			comboBoxFont.Text = DEFAULT_STAMP_FONT;
			comboBoxSize.Text = DEFAULT_STAMP_SIZE.ToString();
			comboBoxJustify.SelectedIndex = DEFAULT_STAMP_JUSTIFY;
			textBoxX.Text = DEFAULT_STAMP_XPOS.ToString();
			textBoxY.Text = DEFAULT_STAMP_YPOS.ToString();
			buttonColor.BackColor = Color.Red;
			colorDialog.Color = Color.Red;
			comboBoxLayoutTab.Text = m_oPlugin.GetActiveDoc().CurrentSheetName;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Receives a picked point and passes both boxes through the same parse-and-format step as
		/// typed input.
		/// </summary>
		public override void OnGetPoint(double x, double y)
		{
			textBoxX.Text = x.ToString();
			textBoxY.Text = y.ToString();
			textBoxValidator(textBoxX);
			textBoxValidator(textBoxY);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			groupBoxTextStamp = new System.Windows.Forms.GroupBox();
			buttonCustomize = new System.Windows.Forms.Button();
			comboBoxStamps = new System.Windows.Forms.ComboBox();
			labelSelectStampText = new System.Windows.Forms.Label();
			groupBoxFontSettings = new System.Windows.Forms.GroupBox();
			buttonColor = new System.Windows.Forms.Button();
			labelColor = new System.Windows.Forms.Label();
			comboBoxSize = new System.Windows.Forms.ComboBox();
			labelSize = new System.Windows.Forms.Label();
			comboBoxJustify = new System.Windows.Forms.ComboBox();
			comboBoxFont = new System.Windows.Forms.ComboBox();
			labelJustify = new System.Windows.Forms.Label();
			labelFont = new System.Windows.Forms.Label();
			groupBoxStampPosition = new System.Windows.Forms.GroupBox();
			comboBoxLayoutTab = new System.Windows.Forms.ComboBox();
			labelLayoutTab = new System.Windows.Forms.Label();
			buttonGetPoint = new System.Windows.Forms.Button();
			textBoxY = new System.Windows.Forms.TextBox();
			textBoxX = new System.Windows.Forms.TextBox();
			labelY = new System.Windows.Forms.Label();
			labelX = new System.Windows.Forms.Label();
			colorDialog = new System.Windows.Forms.ColorDialog();
			groupBoxTextStamp.SuspendLayout();
			groupBoxFontSettings.SuspendLayout();
			groupBoxStampPosition.SuspendLayout();
			SuspendLayout();
			// 
			// groupBoxTextStamp
			// 
			groupBoxTextStamp.Controls.AddRange(new System.Windows.Forms.Control[] { buttonCustomize, comboBoxStamps, labelSelectStampText });
			groupBoxTextStamp.Location = new System.Drawing.Point(16, 16);
			groupBoxTextStamp.Name = "groupBoxTextStamp";
			groupBoxTextStamp.Size = new System.Drawing.Size(688, 152);
			groupBoxTextStamp.TabIndex = 0;
			groupBoxTextStamp.TabStop = false;
			groupBoxTextStamp.Text = "Step 1: Text Stamp";
			// 
			// buttonCustomize
			// 
			buttonCustomize.Location = new System.Drawing.Point(536, 104);
			buttonCustomize.Name = "buttonCustomize";
			buttonCustomize.Size = new System.Drawing.Size(104, 28);
			buttonCustomize.TabIndex = 3;
			buttonCustomize.Text = "Customize...";
			buttonCustomize.Click += new System.EventHandler(buttonCustomize_Click);
			// 
			// comboBoxStamps
			// 
			comboBoxStamps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxStamps.Location = new System.Drawing.Point(48, 64);
			comboBoxStamps.Name = "comboBoxStamps";
			comboBoxStamps.Size = new System.Drawing.Size(592, 25);
			comboBoxStamps.TabIndex = 1;
			comboBoxStamps.SelectedIndexChanged += new System.EventHandler(comboBoxStamps_SelectedIndexChanged);
			// 
			// labelSelectStampText
			// 
			labelSelectStampText.Location = new System.Drawing.Point(48, 40);
			labelSelectStampText.Name = "labelSelectStampText";
			labelSelectStampText.Size = new System.Drawing.Size(304, 16);
			labelSelectStampText.TabIndex = 0;
			labelSelectStampText.Text = "Select Stamp Text";
			// 
			// groupBoxFontSettings
			// 
			groupBoxFontSettings.Controls.AddRange(new System.Windows.Forms.Control[] { buttonColor, labelColor, comboBoxSize, labelSize, comboBoxJustify, comboBoxFont, labelJustify, labelFont });
			groupBoxFontSettings.Location = new System.Drawing.Point(16, 184);
			groupBoxFontSettings.Name = "groupBoxFontSettings";
			groupBoxFontSettings.Size = new System.Drawing.Size(688, 128);
			groupBoxFontSettings.TabIndex = 1;
			groupBoxFontSettings.TabStop = false;
			groupBoxFontSettings.Text = "Step 2: Font Settings";
			// 
			// buttonColor
			// 
			buttonColor.BackColor = System.Drawing.Color.Red;
			buttonColor.Location = new System.Drawing.Point(504, 80);
			buttonColor.Name = "buttonColor";
			buttonColor.Size = new System.Drawing.Size(32, 24);
			buttonColor.TabIndex = 7;
			buttonColor.Click += new System.EventHandler(buttonColor_Click);
			// 
			// labelColor
			// 
			labelColor.Location = new System.Drawing.Point(432, 81);
			labelColor.Name = "labelColor";
			labelColor.Size = new System.Drawing.Size(64, 16);
			labelColor.TabIndex = 6;
			labelColor.Text = "Color:";
			labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxSize
			// 
			comboBoxSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxSize.Items.AddRange(new object[] { "8", "10", "12", "14", "16", "18", "20", "24", "28", "32", "36", "40", "44", "48" });
			comboBoxSize.Location = new System.Drawing.Point(504, 40);
			comboBoxSize.Name = "comboBoxSize";
			comboBoxSize.Size = new System.Drawing.Size(128, 25);
			comboBoxSize.TabIndex = 5;
			// 
			// labelSize
			// 
			labelSize.Location = new System.Drawing.Point(432, 41);
			labelSize.Name = "labelSize";
			labelSize.Size = new System.Drawing.Size(64, 16);
			labelSize.TabIndex = 4;
			labelSize.Text = "Size:";
			labelSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxJustify
			// 
			comboBoxJustify.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxJustify.Items.AddRange(new object[] { "Left", "Center", "Right" });
			comboBoxJustify.Location = new System.Drawing.Point(128, 80);
			comboBoxJustify.Name = "comboBoxJustify";
			comboBoxJustify.Size = new System.Drawing.Size(144, 25);
			comboBoxJustify.TabIndex = 3;
			// 
			// comboBoxFont
			// 
			comboBoxFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxFont.Items.AddRange(new object[] { "Courier", "Courier-Bold", "Courier-Oblique", "Courier-BoldOblique", "Helvetica", "Helvetica-Bold", "Helvetica-Oblique", "Helvetica-BoldOblique", "Times-Roman", "Times-Bold", "Times-Italic", "Times-BoldItalic", "Symbol", "ZapfDingBats" });
			comboBoxFont.Location = new System.Drawing.Point(128, 40);
			comboBoxFont.Name = "comboBoxFont";
			comboBoxFont.Size = new System.Drawing.Size(256, 25);
			comboBoxFont.TabIndex = 2;
			// 
			// labelJustify
			// 
			labelJustify.Location = new System.Drawing.Point(32, 81);
			labelJustify.Name = "labelJustify";
			labelJustify.Size = new System.Drawing.Size(88, 16);
			labelJustify.TabIndex = 1;
			labelJustify.Text = "Justify:";
			labelJustify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelFont
			// 
			labelFont.Location = new System.Drawing.Point(40, 41);
			labelFont.Name = "labelFont";
			labelFont.Size = new System.Drawing.Size(80, 16);
			labelFont.TabIndex = 0;
			labelFont.Text = "Font:";
			labelFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBoxStampPosition
			// 
			groupBoxStampPosition.Controls.AddRange(new System.Windows.Forms.Control[] { comboBoxLayoutTab, labelLayoutTab, buttonGetPoint, textBoxY, textBoxX, labelY, labelX });
			groupBoxStampPosition.Location = new System.Drawing.Point(16, 328);
			groupBoxStampPosition.Name = "groupBoxStampPosition";
			groupBoxStampPosition.Size = new System.Drawing.Size(688, 136);
			groupBoxStampPosition.TabIndex = 2;
			groupBoxStampPosition.TabStop = false;
			groupBoxStampPosition.Text = "Step 3: Stamp Position";
			// 
			// comboBoxLayoutTab
			// 
			comboBoxLayoutTab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxLayoutTab.Location = new System.Drawing.Point(128, 88);
			comboBoxLayoutTab.Name = "comboBoxLayoutTab";
			comboBoxLayoutTab.Size = new System.Drawing.Size(256, 25);
			comboBoxLayoutTab.TabIndex = 6;
			// 
			// labelLayoutTab
			// 
			labelLayoutTab.Location = new System.Drawing.Point(24, 89);
			labelLayoutTab.Name = "labelLayoutTab";
			labelLayoutTab.Size = new System.Drawing.Size(96, 16);
			labelLayoutTab.TabIndex = 5;
			labelLayoutTab.Text = "Layout Tab:";
			labelLayoutTab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buttonGetPoint
			// 
			buttonGetPoint.Location = new System.Drawing.Point(408, 40);
			buttonGetPoint.Name = "buttonGetPoint";
			buttonGetPoint.Size = new System.Drawing.Size(104, 28);
			buttonGetPoint.TabIndex = 4;
			buttonGetPoint.Text = "Get Point >";
			buttonGetPoint.Click += new System.EventHandler(buttonGetPoint_Click);
			// 
			// textBoxY
			// 
			textBoxY.Location = new System.Drawing.Point(288, 40);
			textBoxY.Name = "textBoxY";
			textBoxY.Size = new System.Drawing.Size(96, 25);
			textBoxY.TabIndex = 3;
			textBoxY.Text = "";
			textBoxY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxKeyPressHandler);
			textBoxY.Leave += new System.EventHandler(textBoxValidator);
			// 
			// textBoxX
			// 
			textBoxX.Location = new System.Drawing.Point(128, 40);
			textBoxX.Name = "textBoxX";
			textBoxX.Size = new System.Drawing.Size(96, 25);
			textBoxX.TabIndex = 2;
			textBoxX.Text = "";
			textBoxX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBoxKeyPressHandler);
			textBoxX.Leave += new System.EventHandler(textBoxValidator);
			// 
			// labelY
			// 
			labelY.Location = new System.Drawing.Point(256, 41);
			labelY.Name = "labelY";
			labelY.Size = new System.Drawing.Size(24, 16);
			labelY.TabIndex = 1;
			labelY.Text = "Y:";
			// 
			// labelX
			// 
			labelX.Location = new System.Drawing.Point(96, 41);
			labelX.Name = "labelX";
			labelX.Size = new System.Drawing.Size(24, 16);
			labelX.TabIndex = 0;
			labelX.Text = "X:";
			// 
			// TextStampTab
			// 
			Controls.AddRange(new System.Windows.Forms.Control[] { groupBoxStampPosition, groupBoxFontSettings, groupBoxTextStamp });
			Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			Name = "TextStampTab";
			groupBoxTextStamp.ResumeLayout(false);
			groupBoxFontSettings.ResumeLayout(false);
			groupBoxStampPosition.ResumeLayout(false);
			ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Enabled only when a real stamp is selected, so the cast of SelectedItem has a StampText
		/// to work on.
		/// </summary>
		private void buttonCustomize_Click(object sender, System.EventArgs e)
		{
			CustomizeStampForm f = new CustomizeStampForm(m_ResourceManager);
			f.StampText = ((StampText)comboBoxStamps.SelectedItem).UnFormatted;
			DialogResult r = f.ShowDialog(FindForm());
			if (r == DialogResult.OK)
			{
				int i = comboBoxStamps.SelectedIndex;
				StampText s = (StampText)comboBoxStamps.SelectedItem;
				s.UnFormatted = f.StampText;
				// Removing and reinserting the changed item makes the list show its new text;
				// setting the index again reselects it and runs ProcessSettings.
				comboBoxStamps.Items.RemoveAt(i);
				comboBoxStamps.Items.Insert(i, s);
				comboBoxStamps.SelectedIndex = i;
			}
		}
		private void buttonColor_Click(object sender, System.EventArgs e)
		{
			// The dialog opens on the current color; Cancel leaves the button unchanged.
			colorDialog.Color = buttonColor.BackColor;
			DialogResult result = colorDialog.ShowDialog(this);
			if(result == DialogResult.OK)
			{
				buttonColor.BackColor = colorDialog.Color;
			}	
		}
		private void buttonGetPoint_Click(object sender, System.EventArgs e)
		{
			GetPoint();
		}
		private void comboBoxStamps_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ProcessSettings();
		}
		/// <summary>
		/// Enter formats the box in place, as leaving it would.
		/// </summary>
		private void textBoxKeyPressHandler(object sender, KeyPressEventArgs e)
		{
			TextBox tb = (TextBox) sender;
			//Make 'Enter' work like 'Leave'
			if (e.KeyChar == '\r')
			{
				// Marks the key as handled so the Enter character is not passed on to the text
				// box.
				e.Handled = true;
				m_oUnits.FormatTextBox(ref tb);
			}
		}
		private void textBoxValidator(object sender, EventArgs e)
		{
			TextBox tb = (TextBox) sender;
			textBoxValidator(tb);
		}
		/// <summary>
		/// Parses and rewrites the number, then applies unit formatting; text that won't parse,
		/// such as "abc", becomes "0" and is logged.
		/// </summary>
		private void textBoxValidator(TextBox t)
		{
			try
			{
				double text = double.Parse(t.Text);
				t.Text = text.ToString();
			}
			catch(Exception e)
			{
				PushbuttonPub.log.Err("Tab.TextStampTab.textBoxValidator()", null, e);
				t.Text = "0";
			}
			m_oUnits.FormatTextBox(ref t);
		}
		/// <summary>
		/// Packs red into the low byte, green into the next and blue into the third, dropping
		/// alpha; for example pure red (255,0,0) gives 255 and pure blue gives 255 &lt;&lt; 16 =
		/// 16711680.
		/// </summary>
		private int ARGBtoRGB (Color color)
		{
			int red = color.R;
			int green = color.G;
			int blue = color.B;
			
			int retval = (red) + (green << 8) + (blue << 16);
			return retval;
		}
	}
}
