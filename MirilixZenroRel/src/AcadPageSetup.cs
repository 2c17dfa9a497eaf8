/*
 * Reads, stores and applies AutoCAD plot page setups for a document, keeping its values as
 * string-keyed settings through the base class's Set and Get helpers. Initialize first fills the
 * media, view and plot-style lists. It then chooses one of three sources from a mode flag saved in
 * the drawing: the active layout (native), a string array stored in the drawing (custom), or
 * per-user registry values (global). Each loader takes a snapshot of the original media name and
 * rotation, then ConvertToAvailMedia maps the paper onto a known media at rotation 0. Update
 * writes the mode and the custom or global values back. SaveNativePageSetup pushes the settings
 * onto a layout in a fixed order: plotter, then rotation and media, window, plot type, origin and
 * scale.
 */
using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Mirilix.SDK;
using AutoCAD;


namespace Mirilix.ZenroRel
{
	/// <summary>
	/// State lives in the base class's settings table plus the inherited m_epbPageSetupType,
	/// m_bIsInitialed and m_oSettings; mediaList is the only static field and is shared by every
	/// instance.
	/// </summary>
	public class AcadPageSetup : APageSetup
	{
		/// <summary>
		/// Prefix for the method names passed to the log, giving entries such as
		/// "ZenroRel.AcadPageSetup.GetGlobalPageSetup()".
		/// </summary>
		private const string CLASS_NAME = "ZenroRel.AcadPageSetup.";

		//  acad page setup property constants
		public const string ORIGINAL_CANONICAL_MEDIA_NAME = "OriginalCanonicalMediaName";
		/// <summary>
		/// This key and the one above hold the snapshot SetOriginalSettings takes before
		/// ConvertToAvailMedia blanks the media name or zeroes the rotation; the reset path of
		/// SaveNativePageSetup reads them back.
		/// </summary>
		public const string ORIGINAL_PLOT_ROTATION = "OriginalPlotRotation";

		//	private page setup property constants
		public const string CONFIG_NAME = "ConfigName";
		/// <summary>
		/// Keys into the settings table; in global mode the same strings also name the registry
		/// values, so renaming one of them leaves previously stored values unread.
		/// </summary>
		public const string CANONICAL_MEDIA_NAME = "CanonicalMediaName";
		public const string LOCALE_MEDIA_NAME = "LocaleMediaName";
		public const string PLOT_ROTATION = "PlotRotation";
		public const string PLOT_TYPE = "PlotType";
		public const string VIEW_TO_PLOT = "ViewToPlot";
		public const string WIN_LOWER_LEFT_X = "WinLowerLeftX";
		public const string WIN_LOWER_LEFT_Y = "WinLowerLeftY";
		public const string WIN_UPPER_RIGHT_X = "WinUpperRightX";
		public const string WIN_UPPER_RIGHT_Y = "WinUpperRightY";
		public const string CENTER_PLOT = "CenterPlot";
		public const string PLOT_ORIGIN_X = "PlotOriginX";
		public const string PLOT_ORIGIN_Y = "PlotOriginY";
		public const string PLOT_HIDDEN = "PlotHidden";
		public const string USE_STANDARD_SCALE = "UseStandardScale";
		public const string PLOT_WITH_LINE_WEIGHTS = "PlotWithLineWeights";
		public const string PLOT_WITH_PLOTSTYLES = "PlotWithPlotStyles";
		public const string SCALE_LINE_WEIGHTS = "ScaleLineWeights";
		public const string SHOW_PLOT_STYLE = "ShowPlotStyle";
		public const string PLOT_VIEWPORTS_FIRST = "PlotViewportsFirst";
		public const string PLOT_VIEWPORT_BORDERS = "PlotViewportBorder";
		public const string STANDARD_SCALE = "StandardScale";
		public const string PAPER_UNITS = "PaperUnits";
		public const string SCALE_NUMER = "ScaleNumer";
		public const string SCALE_DENOM = "ScaleDenom";
		public const string STYLE_SHEET = "StyleSheet";
		public const string PAPER_WIDTH = "PaperWidth";
		public const string PAPER_HEIGHT = "PaperHeight";
		/// <summary>
		/// Mode flag kept as a string: "0" means native, "2" global, and any other value custom;
		/// Initialize writes "1" for custom.
		/// </summary>
		public const string USE_PAGE_SETUP = "UsePageSetup";
		/// <summary>
		/// List-valued entries filled by Initialize: Media objects, view names and plot style
		/// names.
		/// </summary>
		public const string MEDIAS = "Medias";
		public const string VIEWS = "Views";
		public const string PLOT_STYLES = "PlotStyles";

		/// <summary>
		/// Per-user registry key for global mode; CreateSubKey opens it or creates it empty, in
		/// which case every LoadSetting falls back to its default.
		/// </summary>
		private const string PBPDF_ACAD_SETTINGS_KEY = "Software\\Mirilix Software\\Pushbutton PDF\\AutoCAD";
		/// <summary>
		/// Plotter name used in global mode when the registry has none; SetLayoutPlotterName
		/// replaces it if the layout's device list lacks it.
		/// </summary>
		private const string MIRILIX_CONFIGNAME = "*MIRILIX*";
		/// <summary>
		/// Defaults are strings because LoadSetting hands them to RegistryKey.GetValue as the
		/// fallback and casts the result to string; this media name and the 279.4 x 215.9 size
		/// match one entry of the hard-coded media list.
		/// </summary>
		private const string DEFAULT_GLOBAL_CANONICAL_MEDIA_NAME = "ANSI_A_(11.00_x_8.50_Inches)";
		private const string DEFAULT_GLOBAL_PAPER_WIDTH = "279.4";
		private const string DEFAULT_GLOBAL_PAPER_HEIGHT = "215.9";
		private const string DEFAULT_GLOBAL_PLOT_ROTATION = "0";
		private const string DEFAULT_GLOBAL_PLOT_TYPE = "1";
		private const string DEFAULT_GLOBAL_CENTER_PLOT = "1";
		private const string DEFAULT_GLOBAL_PLOT_ORIGIN_X = "0";
		private const string DEFAULT_GLOBAL_PLOT_ORIGIN_Y = "0";
		private const string DEFAULT_GLOBAL_USE_STANDARD_SCALE = "1";
		private const string DEFAULT_GLOBAL_STANDARD_SCALE = "0";
		private const string DEFAULT_GLOBAL_SCALE_NUMER = "1";
		private const string DEFAULT_GLOBAL_SCALE_DENOM = "1";
		private const string DEFAULT_GLOBAL_PAPER_UNITS = "0";
		private const string DEFAULT_GLOBAL_PLOT_WITH_STYLES = "1";
		/// <summary>
		/// An empty style sheet is assigned to the layout as is by SetLayoutPlotStyle, without a
		/// lookup in the table list.
		/// </summary>
		private const string DEFAULT_GLOBAL_STYLE_SHEET = "";
		private const string DEFAULT_GLOBAL_SHOW_PLOT_STYLES = "1";
		private const string DEFAULT_GLOBAL_PLOT_HIDDEN = "0";
		private const string DEFAULT_GLOBAL_PLOT_VIEWPORTS_FIRST = "1";
		private const string DEFAULT_GLOBAL_PLOT_WITH_LINE_WEIGHTS = "1";
		private const string DEFAULT_GLOBAL_SCALE_LINE_WEIGHTS = "0";
		private const string DEFAULT_GLOBAL_PLOT_VIEWPORT_BORDERS = "0";
		private const string DEFAULT_GLOBAL_WIN_LOWERLEFT_X = "0";
		private const string DEFAULT_GLOBAL_WIN_LOWERLEFT_Y = "0";
		private const string DEFAULT_GLOBAL_WIN_UPPERRIGHT_X = "0";
		private const string DEFAULT_GLOBAL_WIN_UPPERRIGHT_Y = "0";
		private const string DEFAULT_GLOBAL_VIEW_TO_PLOT = "";
		private const string DEFAULT_USE_PAGE_SETUP = "0";
		/// <summary>
		/// Names of the native data stored in the drawing: the first holds the custom settings
		/// array, the second the one-element mode flag.
		/// </summary>
		private const string ACAD_PAGE_SETUP = "Plots";
		private const string ACAD_USE_PAGE_SETUP = "PltSel";
		/// <summary>
		/// Minimum length GetCustomPageSetup accepts and size SaveCustomPageSetup allocates; only
		/// slots 1 to 26 carry settings, slot 0 is written empty and slot 27 stays null.
		/// </summary>
		private const int MAX_PAGE_SETUP_SETTINGS = 28;
		/// <summary>
		/// Plot-style entry meaning "leave the layout's style sheet as it is"; BuildPlotStyleList
		/// offers it only in global mode.
		/// </summary>
		private const string GLOBAL_DEFAULT_STRING = "*DEFAULT*";
		/// <summary>
		/// One debug row: key right-aligned in 20 columns, then layout value before and setting
		/// value before, each left-aligned in 12, then layout value after.
		/// </summary>
		private const string DebugLayoutFormat = "{0,20} = {1,-12} >> {2,-12} -> {3}";

		/// <summary>
		/// Once BuildMediaList has built it, later calls return this same list; nothing in this
		/// class clears it, so it is never rebuilt.
		/// </summary>
		private static ArrayList mediaList = null;

		/// <summary>
		/// Opened and closed within GetGlobalPageSetup and SaveGlobalPageSetup; LoadSetting and
		/// SaveSetting depend on it being open while they run.
		/// </summary>
		private RegistryKey m_oRegKey;
		/// <summary>
		/// Set by the two-argument Initialize so the one-argument overload keeps the forced type
		/// instead of reading the mode from the drawing.
		/// </summary>
		private bool m_bForceSetting;
		/// <summary>
		/// Result of the last ConvertToAvailMedia call; it stays at its previous value when a
		/// loader fails before reaching it.
		/// </summary>
		private bool m_bPageSizeFound;

		/// <summary>
		/// Debug snapshots, filled only when debug logging is on: the layout before and after
		/// SaveNativePageSetup, and a copy of the settings taken before it.
		/// </summary>
		private Hashtable DebugLayoutBefore = null;
		private Hashtable DebugLayoutAfter = null;
		private Hashtable DebugSettingsBefore = null;


		public AcadPageSetup()
		{
			m_oRegKey = null;
			m_bForceSetting = false;
			m_bPageSizeFound = false;
		}


		[DispId(1)]
		public override bool Initialize(ANativeDoc pNativeDoc)
		{
			// Cleared first, so an exception from the list builders below leaves it false.
			m_bIsInitialed = false;

			// Retrieve Previous Settings
			if (!m_bForceSetting)
				LoadUsePageSetup((AcadNativeDoc)pNativeDoc);

			// Cleared so that only the call that directly follows a forced Initialize skips
			// reading the saved mode.
			m_bForceSetting = false;

			// Retrieve Page Setup specific values.
			Set(MEDIAS, BuildMediaList((AcadNativeDoc)pNativeDoc));
			Set(VIEWS, BuildViewList((AcadNativeDoc)pNativeDoc));
			Set(PLOT_STYLES, BuildPlotStyleList((AcadNativeDoc)pNativeDoc));

			// The lists above must exist before this switch: ConvertToAvailMedia matches against
			// MEDIAS, and the plot-style list already depends on the mode just chosen. A custom
			// load that finds no stored array falls back to the native loader but still records
			// "1".
			switch (m_epbPageSetupType)
			{
				case pbPageSetupTypeEnu.pbCustomPageSetup:
					m_bIsInitialed = GetCustomPageSetup((AcadNativeDoc)pNativeDoc);
					Set(USE_PAGE_SETUP, "1");
					break;
				case pbPageSetupTypeEnu.pbGlobalPageSetup:
					m_bIsInitialed = GetGlobalPageSetup();
					Set(USE_PAGE_SETUP, "2");
					break;
				case pbPageSetupTypeEnu.pbNativePageSetup:
					m_bIsInitialed = GetNativePageSetup((AcadNativeDoc)pNativeDoc);
					Set(USE_PAGE_SETUP, "0");
					break;
			}

			// Runs on every path, whether or not the load succeeded.
			base.UpdateSettings();

			return m_bIsInitialed;
		}


		[DispId(2)]
		public override bool Initialize(ANativeDoc pNativeDoc, pbPageSetupTypeEnu pPageSetupTypeEnu)
		{
			// The type is stored first, and m_bForceSetting stops the one-argument Initialize from
			// overwriting it with the drawing's saved flag.
			m_epbPageSetupType = pPageSetupTypeEnu;
			m_bForceSetting = true;
			// Success also requires the mode to be unchanged after loading.
			m_bIsInitialed = (Initialize(pNativeDoc) && m_epbPageSetupType == pPageSetupTypeEnu);
			return m_bIsInitialed;
		}


		/// <summary>
		/// Chooses the mode from the drawing's flag data. For example, ["2"] selects global and
		/// ["1"] or any unrecognised value selects custom. Only the first element is read.
		/// </summary>
		private void LoadUsePageSetup(AcadNativeDoc pAcadNativeDoc)
		{
			if (pAcadNativeDoc != null)
			{
				string[] sCustomSettings = pAcadNativeDoc.GetNativeData(ACAD_USE_PAGE_SETUP);
				if (sCustomSettings != null)
				{
					string sUsePageSetup = sCustomSettings[0];
					Set(USE_PAGE_SETUP, sUsePageSetup);
					if (sUsePageSetup == "0")
						m_epbPageSetupType = pbPageSetupTypeEnu.pbNativePageSetup;
					else if (sUsePageSetup == "2")
						m_epbPageSetupType = pbPageSetupTypeEnu.pbGlobalPageSetup;
					else
						m_epbPageSetupType = pbPageSetupTypeEnu.pbCustomPageSetup;
				}
				else
				{
					// No stored flag means native mode, recorded as "0" so that a later Update
					// saves it.
					Set(USE_PAGE_SETUP, "0");
					m_epbPageSetupType = pbPageSetupTypeEnu.pbNativePageSetup;
				}
			}
			else
			{
				// With no drawing, global mode reads from the registry; USE_PAGE_SETUP is then set
				// to "2" by Initialize.
				m_epbPageSetupType = pbPageSetupTypeEnu.pbGlobalPageSetup;
			}
		}


		/// <summary>
		/// Inverse of LoadUsePageSetup. The mode is derived again from the current USE_PAGE_SETUP
		/// value, so a change made to that setting after Initialize decides which store Update
		/// writes. With no drawing, the mode stays as it was and nothing is written.
		/// </summary>
		private void SaveUsePageSetup(AcadNativeDoc pAcadNativeDoc)
		{
			if (pAcadNativeDoc != null)
			{
				string[] sCustomSettings = new string[1];
				string sUsePageSetup = GetString(USE_PAGE_SETUP);
				if (sUsePageSetup == "0")
					m_epbPageSetupType = pbPageSetupTypeEnu.pbNativePageSetup;
				else if  (sUsePageSetup == "2")
					m_epbPageSetupType = pbPageSetupTypeEnu.pbGlobalPageSetup;
				else
					m_epbPageSetupType = pbPageSetupTypeEnu.pbCustomPageSetup;
				sCustomSettings[0] = sUsePageSetup;
				pAcadNativeDoc.SetNativeData(ACAD_USE_PAGE_SETUP, sCustomSettings);
			}
		}


		/// <summary>
		/// Native mode saves nothing here and reports success; applying settings to a layout is
		/// done separately by SaveNativePageSetup. A custom save with no drawing fails inside
		/// SaveCustomPageSetup and returns false.
		/// </summary>
		[DispId(3)]
		public override bool Update(ANativeDoc pNativeDoc)
		{
			bool bIsUpdated = false;

			// Save Old Settings to Acad doc
			SaveUsePageSetup((AcadNativeDoc)pNativeDoc);

			// Save Page Setup spesific values.
			switch (m_epbPageSetupType)
			{
				case pbPageSetupTypeEnu.pbCustomPageSetup:
					bIsUpdated = SaveCustomPageSetup((AcadNativeDoc)pNativeDoc);
					break;
				case pbPageSetupTypeEnu.pbGlobalPageSetup:
					bIsUpdated = SaveGlobalPageSetup();
					break;
				case pbPageSetupTypeEnu.pbNativePageSetup:
					bIsUpdated = true;
					break;
			}

			base.UpdateSettings();

			return bIsUpdated;
		}


		[DispId(4)]
		public override void Restore()
		{
			// Only the base class is involved; neither the drawing nor the registry is touched
			// here.
			base.RestoreSettings();
		}


		#region Page Setup Private

		internal bool PageSizeFound
		{
			get {return m_bPageSizeFound;}
		}

		/// <summary>
		/// Set Private Variables to given Media supplied
		/// </summary>
		/// <param name="pMedia"></param>
		public override void SetMedia(Mirilix.SDK.Media pMedia)
		{
			if (pMedia != null)
			{
				// All four media fields are replaced together; a null media leaves the settings
				// unchanged.
				Set(PAPER_HEIGHT, pMedia.Height);
				Set(PAPER_WIDTH, pMedia.Width);
				Set(LOCALE_MEDIA_NAME, pMedia.LocalName);
				Set(CANONICAL_MEDIA_NAME, pMedia.MediaName);
			}
		}


		/// <summary>
		/// Must run after a loader fills CANONICAL_MEDIA_NAME and PLOT_ROTATION and before
		/// ConvertToAvailMedia, which may blank the name and always zeroes the rotation.
		/// </summary>
		private void SetOriginalSettings()
		{
			Set(ORIGINAL_CANONICAL_MEDIA_NAME, GetString(CANONICAL_MEDIA_NAME));
			Set(ORIGINAL_PLOT_ROTATION, GetInt(PLOT_ROTATION));
		}


		/// <summary>
		/// Fills the page setup keys from the per-user registry, with the DEFAULT_GLOBAL constants
		/// covering missing or unreadable values. It returns false only when an exception escapes,
		/// for example from an empty media list in ConvertToAvailMedia. An unmatched media still
		/// returns true, with PageSizeFound false.
		/// </summary>
		private bool GetGlobalPageSetup()
		{
			try
			{
				m_oRegKey = Registry.CurrentUser.CreateSubKey(PBPDF_ACAD_SETTINGS_KEY);
				if (m_oRegKey != null)
				{
					// Retrieve Page Setup Settings
					LoadSetting(CONFIG_NAME, MIRILIX_CONFIGNAME);
					LoadSetting(CANONICAL_MEDIA_NAME, DEFAULT_GLOBAL_CANONICAL_MEDIA_NAME);
					LoadSetting(PLOT_ROTATION, DEFAULT_GLOBAL_PLOT_ROTATION);
					LoadSetting(PLOT_TYPE, DEFAULT_GLOBAL_PLOT_TYPE);
					LoadSetting(VIEW_TO_PLOT, DEFAULT_GLOBAL_VIEW_TO_PLOT);
					LoadSetting(WIN_LOWER_LEFT_X, DEFAULT_GLOBAL_WIN_LOWERLEFT_X);
					LoadSetting(WIN_LOWER_LEFT_Y, DEFAULT_GLOBAL_WIN_LOWERLEFT_Y);
					LoadSetting(WIN_UPPER_RIGHT_X, DEFAULT_GLOBAL_WIN_UPPERRIGHT_X);
					LoadSetting(WIN_UPPER_RIGHT_Y, DEFAULT_GLOBAL_WIN_UPPERRIGHT_Y);
					LoadSetting(CENTER_PLOT, DEFAULT_GLOBAL_CENTER_PLOT);
					LoadSetting(PLOT_ORIGIN_X, DEFAULT_GLOBAL_PLOT_ORIGIN_X);
					LoadSetting(PLOT_ORIGIN_Y, DEFAULT_GLOBAL_PLOT_ORIGIN_Y);
					LoadSetting(PLOT_HIDDEN, DEFAULT_GLOBAL_PLOT_HIDDEN);
					LoadSetting(USE_STANDARD_SCALE, DEFAULT_GLOBAL_USE_STANDARD_SCALE);
					LoadSetting(PLOT_WITH_LINE_WEIGHTS, DEFAULT_GLOBAL_PLOT_WITH_LINE_WEIGHTS);
					LoadSetting(PLOT_WITH_PLOTSTYLES, DEFAULT_GLOBAL_PLOT_WITH_STYLES);
					LoadSetting(SCALE_LINE_WEIGHTS, DEFAULT_GLOBAL_SCALE_LINE_WEIGHTS);
					LoadSetting(SHOW_PLOT_STYLE, DEFAULT_GLOBAL_SHOW_PLOT_STYLES);
					LoadSetting(PLOT_VIEWPORTS_FIRST, DEFAULT_GLOBAL_PLOT_VIEWPORTS_FIRST);
					LoadSetting(PLOT_VIEWPORT_BORDERS, DEFAULT_GLOBAL_PLOT_VIEWPORT_BORDERS);
					LoadSetting(STANDARD_SCALE, DEFAULT_GLOBAL_STANDARD_SCALE);
					LoadSetting(PAPER_UNITS, DEFAULT_GLOBAL_PAPER_UNITS);
					LoadSetting(SCALE_NUMER, DEFAULT_GLOBAL_SCALE_NUMER);
					LoadSetting(SCALE_DENOM, DEFAULT_GLOBAL_SCALE_DENOM);
					LoadSetting(STYLE_SHEET, DEFAULT_GLOBAL_STYLE_SHEET);
					LoadSetting(PAPER_WIDTH, DEFAULT_GLOBAL_PAPER_WIDTH);
					LoadSetting(PAPER_HEIGHT, DEFAULT_GLOBAL_PAPER_HEIGHT);
					// Closed before the conversions, which only touch in-memory settings.
					m_oRegKey.Close();
					SetOriginalSettings();

					// A zero numerator or denominator would make the custom scale zero or
					// infinite, so each is forced to 1; for example, 0:48 becomes 1:48.
					if ( GetDouble(SCALE_NUMER) == 0 )
						Set (SCALE_NUMER, "1");
					if ( GetDouble(SCALE_DENOM) == 0 )
						Set (SCALE_DENOM, "1");

					m_bPageSizeFound = ConvertToAvailMedia();
				}
			}
			catch (Exception err)
			{
				PushbuttonPub.log.Err(CLASS_NAME + "GetGlobalPageSetup()", null, err);
				return false;
			}
			return true;
		}


		/// <summary>
		/// Reads the array stored under "Plots" index by index, in the order SaveCustomPageSetup
		/// writes it, skipping slot 0. A missing array or one shorter than 28 falls back to the
		/// native layout. CONFIG_NAME is not among the stored values and is left as it was.
		/// </summary>
		private bool GetCustomPageSetup (AcadNativeDoc pAcadNativeDoc)
		{
			string[] objSettingsArray;

			try
			{
				objSettingsArray = (string[])pAcadNativeDoc.GetNativeData(ACAD_PAGE_SETUP);
				if (objSettingsArray != null && objSettingsArray.Length >= MAX_PAGE_SETUP_SETTINGS)
				{
					Set(CANONICAL_MEDIA_NAME, objSettingsArray[1]);
					Set(PAPER_WIDTH, objSettingsArray[2]);
					Set(PAPER_HEIGHT, objSettingsArray[3]);
					// Checked before the rest is copied: a zero size fails the load with only the
					// media name and size overwritten, and without falling back to the native
					// layout.
					if ( GetDouble(PAPER_WIDTH) == 0 || GetDouble(PAPER_HEIGHT) == 0 )
						return false;
					Set(PLOT_ROTATION, objSettingsArray[4]);
					Set(PLOT_TYPE, objSettingsArray[5]);
					Set(CENTER_PLOT, objSettingsArray[6]);
					Set(PLOT_ORIGIN_X, objSettingsArray[7]);
					Set(PLOT_ORIGIN_Y, objSettingsArray[8]);
					Set(USE_STANDARD_SCALE, objSettingsArray[9]);
					Set(STANDARD_SCALE, objSettingsArray[10]);
					Set(SCALE_NUMER, objSettingsArray[11]);
					Set(SCALE_DENOM, objSettingsArray[12]);
					Set(PAPER_UNITS, objSettingsArray[13]);
					Set(PLOT_WITH_PLOTSTYLES, objSettingsArray[14]);
					Set(STYLE_SHEET, objSettingsArray[15]);
					Set(SHOW_PLOT_STYLE, objSettingsArray[16]);
					Set(PLOT_HIDDEN, objSettingsArray[17]);
					Set(PLOT_VIEWPORTS_FIRST, objSettingsArray[18]);
					Set(PLOT_WITH_LINE_WEIGHTS, objSettingsArray[19]);
					Set(SCALE_LINE_WEIGHTS, objSettingsArray[20]);
					Set(PLOT_VIEWPORT_BORDERS, objSettingsArray[21]);
					Set(WIN_LOWER_LEFT_X, objSettingsArray[22]);
					Set(WIN_LOWER_LEFT_Y, objSettingsArray[23]);
					Set(WIN_UPPER_RIGHT_X, objSettingsArray[24]);
					Set(WIN_UPPER_RIGHT_Y, objSettingsArray[25]);
					Set(VIEW_TO_PLOT, objSettingsArray[26]);
					SetOriginalSettings();

					if ( GetDouble(SCALE_NUMER) == 0 )
						Set (SCALE_NUMER, "1");
					if ( GetDouble(SCALE_DENOM) == 0 )
						Set (SCALE_DENOM, "1");

					m_bPageSizeFound = ConvertToAvailMedia();
				}
				else // Try to find native page setup when custom page setup not found.
				{
					return GetNativePageSetup(pAcadNativeDoc);
				}
			}
			catch (Exception err)
			{
				PushbuttonPub.log.Err(CLASS_NAME + "GetCustomPageSetup()", null, err);
				return false;
			}
			return true;
		}


		/// <summary>
		/// Copies the active layout's plot configuration into the settings, turning enums into ints
		/// and coordinate arrays into separate X and Y entries.
		/// </summary>
		private bool GetNativePageSetup (AcadNativeDoc pAcadNativeDoc)
		{
			try
			{
				AcadLayout pLayout = pAcadNativeDoc.AcadDoc.ActiveLayout;

				// Get-Set from Acad Plot Configuration
				Set(CONFIG_NAME, pLayout.ConfigName);
				Set(CANONICAL_MEDIA_NAME, pLayout.CanonicalMediaName);
				double dWidth, dHeight;
				pLayout.GetPaperSize(out dWidth, out dHeight);
				Set(PAPER_WIDTH, dWidth);
				Set(PAPER_HEIGHT, dHeight);
				Set(PLOT_ROTATION, (int)pLayout.PlotRotation);
				Set(PLOT_TYPE, (int)pLayout.PlotType);
				Set(CENTER_PLOT, pLayout.CenterPlot);

				ArrayList objPlotOriginArray = new ArrayList((double[])(pLayout.PlotOrigin));
				// For 90 and 270 degree rotations the origin components are stored swapped, and
				// SaveNativePageSetup swaps them back the same way. For example, rotation 90 with
				// a layout origin of (5, 10) stores X = 10 and Y = 5.
				switch (pLayout.PlotRotation)
				{
					case AcPlotRotation.ac90degrees:
					case AcPlotRotation.ac270degrees:
						Set(PLOT_ORIGIN_X, objPlotOriginArray[1]);
						Set(PLOT_ORIGIN_Y, objPlotOriginArray[0]);
						break;
					default:
						Set(PLOT_ORIGIN_X, objPlotOriginArray[0]);
						Set(PLOT_ORIGIN_Y, objPlotOriginArray[1]);
						break;
				}
				Set(USE_STANDARD_SCALE, pLayout.UseStandardScale);
				Set(STANDARD_SCALE, (int)pLayout.StandardScale);
				double dNumerator, dDenominator;
				pLayout.GetCustomScale(out dNumerator, out dDenominator);
				Set(SCALE_NUMER, dNumerator);
				Set(SCALE_DENOM, dDenominator);
				Set(PAPER_UNITS, (int)pLayout.PaperUnits);
				Set(PLOT_WITH_PLOTSTYLES, pLayout.PlotWithPlotStyles);
				Set(STYLE_SHEET, pLayout.StyleSheet.ToString());
				Set(SHOW_PLOT_STYLE, pLayout.ShowPlotStyles);
				Set(PLOT_HIDDEN, pLayout.PlotHidden);
				Set(PLOT_VIEWPORTS_FIRST, pLayout.PlotViewportsFirst);
				Set(PLOT_WITH_LINE_WEIGHTS, pLayout.PlotWithLineweights);
				Set(SCALE_LINE_WEIGHTS, pLayout.ScaleLineweights);
				Set(PLOT_VIEWPORT_BORDERS, pLayout.PlotViewportBorders);
				object objWindowL, objWindowU;
				pLayout.GetWindowToPlot(out objWindowL, out objWindowU);
				// Each window corner arrives as an array; only its first two entries, X and Y, are
				// kept.
				ArrayList objWindowLArray = new ArrayList((double[])(objWindowL));
				ArrayList objWindowUArray = new ArrayList((double[])(objWindowU));
				Set(WIN_LOWER_LEFT_X, objWindowLArray[0]);
				Set(WIN_LOWER_LEFT_Y, objWindowLArray[1]);
				Set(WIN_UPPER_RIGHT_X, objWindowUArray[0]);
				Set(WIN_UPPER_RIGHT_Y, objWindowUArray[1]);
				Set(VIEW_TO_PLOT, pLayout.ViewToPlot);
				SetOriginalSettings();

				// Runs before the size check, so the check sees the media's dimensions whenever a
				// match or the first-entry fallback was applied.
				m_bPageSizeFound = ConvertToAvailMedia();

				// Make sure size is found before saving values, so we do not
				// save null page size values

				if ( GetDouble(PAPER_WIDTH) == 0 || GetDouble(PAPER_HEIGHT) == 0 )
				{
					return false;
				}
			}
			catch (Exception err)
			{
				PushbuttonPub.log.Err(CLASS_NAME + "GetNativePageSetup()", null, err);
				return false;
			}
			return true;
		}


		/// <summary>
		/// Writes the keys GetGlobalPageSetup reads back into the per-user registry. SaveSetting
		/// skips null settings and ignores failed writes. A true result therefore means only that
		/// no exception escaped, not that every value was stored.
		/// </summary>
		private bool SaveGlobalPageSetup()
		{
			try
			{
				m_epbPageSetupType = pbPageSetupTypeEnu.pbGlobalPageSetup;
				m_oRegKey = Registry.CurrentUser.CreateSubKey(PBPDF_ACAD_SETTINGS_KEY);
				if (m_oRegKey != null)
				{
					// Retrieve Page Setup Settings
					SaveSetting(CONFIG_NAME);
					SaveSetting(CANONICAL_MEDIA_NAME);
					SaveSetting(PLOT_ROTATION);
					SaveSetting(PLOT_TYPE);
					SaveSetting(VIEW_TO_PLOT);
					SaveSetting(WIN_LOWER_LEFT_X);
					SaveSetting(WIN_LOWER_LEFT_Y);
					SaveSetting(WIN_UPPER_RIGHT_X);
					SaveSetting(WIN_UPPER_RIGHT_Y);
					SaveSetting(CENTER_PLOT);
					SaveSetting(PLOT_ORIGIN_X);
					SaveSetting(PLOT_ORIGIN_Y);
					SaveSetting(PLOT_HIDDEN);
					SaveSetting(USE_STANDARD_SCALE);
					SaveSetting(PLOT_WITH_LINE_WEIGHTS);
					SaveSetting(PLOT_WITH_PLOTSTYLES);
					SaveSetting(SCALE_LINE_WEIGHTS);
					SaveSetting(SHOW_PLOT_STYLE);
					SaveSetting(PLOT_VIEWPORTS_FIRST);
					SaveSetting(PLOT_VIEWPORT_BORDERS);
					SaveSetting(STANDARD_SCALE);
					SaveSetting(PAPER_UNITS);
					SaveSetting(SCALE_NUMER);
					SaveSetting(SCALE_DENOM);
					SaveSetting(STYLE_SHEET);
					SaveSetting(PAPER_WIDTH);
					SaveSetting(PAPER_HEIGHT);
					m_oRegKey.Close();
				}
			}
			catch (Exception err)
			{
				PushbuttonPub.log.Err(CLASS_NAME + "SaveGlobalPageSetup()", null, err);
				return false;
			}
			return true;
		}


		/// <summary>
		/// Inverse of GetCustomPageSetup: every index written here must match the index read there,
		/// so adding a setting means changing both methods and possibly MAX_PAGE_SETUP_SETTINGS.
		/// </summary>
		private bool SaveCustomPageSetup(AcadNativeDoc pAcadNativeDoc)
		{
			try
			{
				m_epbPageSetupType = pbPageSetupTypeEnu.pbCustomPageSetup;
				string[] objSettingsArray = new string[MAX_PAGE_SETUP_SETTINGS];
				// Slot 0 is never read back.
				objSettingsArray[0] = "";
				objSettingsArray[1] = GetString(CANONICAL_MEDIA_NAME);
				objSettingsArray[2] = GetString(PAPER_WIDTH);
				objSettingsArray[3] = GetString(PAPER_HEIGHT);
				objSettingsArray[4] = GetString(PLOT_ROTATION);
				objSettingsArray[5] = GetString(PLOT_TYPE);
				objSettingsArray[6] = GetString(CENTER_PLOT);
				objSettingsArray[7] = GetString(PLOT_ORIGIN_X);
				objSettingsArray[8] = GetString(PLOT_ORIGIN_Y);
				objSettingsArray[9] = GetString(USE_STANDARD_SCALE);
				objSettingsArray[10] = GetString(STANDARD_SCALE);
				objSettingsArray[11] = GetString(SCALE_NUMER);
				objSettingsArray[12] = GetString(SCALE_DENOM);
				objSettingsArray[13] = GetString(PAPER_UNITS);
				objSettingsArray[14] = GetString(PLOT_WITH_PLOTSTYLES);
				objSettingsArray[15] = GetString(STYLE_SHEET);
				objSettingsArray[16] = GetString(SHOW_PLOT_STYLE);
				objSettingsArray[17] = GetString(PLOT_HIDDEN);
				objSettingsArray[18] = GetString(PLOT_VIEWPORTS_FIRST);
				objSettingsArray[19] = GetString(PLOT_WITH_LINE_WEIGHTS);
				objSettingsArray[20] = GetString(SCALE_LINE_WEIGHTS);
				objSettingsArray[21] = GetString(PLOT_VIEWPORT_BORDERS);
				objSettingsArray[22] = GetString(WIN_LOWER_LEFT_X);
				objSettingsArray[23] = GetString(WIN_LOWER_LEFT_Y);
				objSettingsArray[24] = GetString(WIN_UPPER_RIGHT_X);
				objSettingsArray[25] = GetString(WIN_UPPER_RIGHT_Y);
				objSettingsArray[26] = GetString(VIEW_TO_PLOT);
				pAcadNativeDoc.SetNativeData(ACAD_PAGE_SETUP, objSettingsArray);
			}
			catch (Exception err)
			{
				PushbuttonPub.log.Err(CLASS_NAME + "SaveCustomPageSetup()", null, err);
				return false;
			}
			return true;
		}


		// debugging methods

		// Temporarily storing layout plotter config values in cache
		private void storeLayout(AcadLayout pLayout, ref Hashtable x)
		{
			// Replaces the caller's table with a fresh one holding the layout's current plot
			// values as strings, under the same keys as the settings, so that logLayoutItem can
			// line them up.
			x = new Hashtable();
			x[CONFIG_NAME] = pLayout.ConfigName;
			x[CANONICAL_MEDIA_NAME] = pLayout.CanonicalMediaName;
			double width;
			double height;
			pLayout.GetPaperSize(out width, out height);
			x[PAPER_WIDTH] = width.ToString();
			x[PAPER_HEIGHT] = height.ToString();
			x[PLOT_ROTATION] = ((int)pLayout.PlotRotation).ToString();
			x[PLOT_TYPE] = ((int)pLayout.PlotType).ToString();
			x[CENTER_PLOT] = pLayout.CenterPlot.ToString();
			// The origin is recorded in the layout's own order, without the 90/270 degree swap
			// GetNativePageSetup applies, so on rotated layouts these columns follow the layout
			// rather than the settings.
			ArrayList origin = new ArrayList(((double[])pLayout.PlotOrigin));
			x[PLOT_ORIGIN_X] = ((double)origin[0]).ToString();
			x[PLOT_ORIGIN_Y] = ((double)origin[1]).ToString();
			x[USE_STANDARD_SCALE] = pLayout.UseStandardScale.ToString();
			x[STANDARD_SCALE] = ((int)pLayout.StandardScale).ToString();
			double numerator, denominator;
			pLayout.GetCustomScale(out numerator, out denominator);
			x[SCALE_NUMER] = numerator.ToString();
			x[SCALE_DENOM] = denominator.ToString();
			x[PAPER_UNITS] = ((int)pLayout.PaperUnits).ToString();
			x[PLOT_WITH_PLOTSTYLES] = pLayout.PlotWithPlotStyles.ToString();
			x[STYLE_SHEET] = pLayout.StyleSheet.ToString();
			x[SHOW_PLOT_STYLE] = pLayout.ShowPlotStyles.ToString();
			x[PLOT_HIDDEN] = pLayout.PlotHidden.ToString();
			x[PLOT_VIEWPORTS_FIRST] = pLayout.PlotViewportsFirst.ToString();
			x[PLOT_WITH_LINE_WEIGHTS] = pLayout.PlotWithLineweights.ToString();
			x[SCALE_LINE_WEIGHTS] = pLayout.ScaleLineweights.ToString();
			x[PLOT_VIEWPORT_BORDERS] = pLayout.PlotViewportBorders.ToString();
			object window1, window2;
			pLayout.GetWindowToPlot(out window1, out window2);
			ArrayList windowL = new ArrayList((double[])window1);
			ArrayList windowU = new ArrayList((double[])window2);
			x[WIN_LOWER_LEFT_X] = ((double)windowL[0]).ToString();
			x[WIN_LOWER_LEFT_Y] = ((double)windowL[1]).ToString();
			x[WIN_UPPER_RIGHT_X] = ((double)windowU[0]).ToString();
			x[WIN_UPPER_RIGHT_Y] = ((double)windowU[1]).ToString();
			x[VIEW_TO_PLOT] = pLayout.ViewToPlot;
		}


		/// <summary>
		/// Writes one aligned row per key, printing missing entries as empty. A failure, such as a
		/// snapshot table that is still null, is logged with the key and does not stop the
		/// remaining rows.
		/// </summary>
		private void logLayoutItem(string pKey)
		{
			try
			{
				StringBuilder sb = new StringBuilder();
				object valueB = DebugLayoutBefore[pKey];
				object valueS = DebugSettingsBefore[pKey];
				object valueA = DebugLayoutAfter[pKey];
				sb.AppendFormat(DebugLayoutFormat,
					pKey,
					(valueB == null? "" : valueB),
					(valueS == null ? "" : valueS.ToString()),
					(valueA == null? "" : valueA));
				PushbuttonPub.log.Debug(null, sb.ToString());
			}
			catch (Exception err)
			{
				PushbuttonPub.log.Err(null, "Error on key = " + pKey, err);
			}
		}


		/// <summary>
		/// Emits a framed block of before, setting and after rows for the page setup keys in the
		/// order of the custom array; the finally block pairs End with Begin even when a row fails.
		/// </summary>
		private void LogLayout(bool pReset, double pVersion, string pMarker)
		{
			Lager theLog = PushbuttonPub.log;

			try
			{
				theLog.Begin(CLASS_NAME + "LogLayout()");
				theLog.Debug(null, "===============================================================");
				theLog.Debug(null, "== " + pMarker + " == " + pReset + " == " + pVersion + " =======");
				theLog.Debug(null, "");
				logLayoutItem(CONFIG_NAME);
				logLayoutItem(CANONICAL_MEDIA_NAME);
				logLayoutItem(PAPER_WIDTH);
				logLayoutItem(PAPER_HEIGHT);
				logLayoutItem(PLOT_ROTATION);
				logLayoutItem(PLOT_TYPE);
				logLayoutItem(CENTER_PLOT);
				logLayoutItem(PLOT_ORIGIN_X);
				logLayoutItem(PLOT_ORIGIN_Y);
				logLayoutItem(USE_STANDARD_SCALE);
				logLayoutItem(STANDARD_SCALE);
				logLayoutItem(SCALE_NUMER);
				logLayoutItem(SCALE_DENOM);
				logLayoutItem(PAPER_UNITS);
				logLayoutItem(PLOT_WITH_PLOTSTYLES);
				logLayoutItem(STYLE_SHEET);
				logLayoutItem(SHOW_PLOT_STYLE);
				logLayoutItem(PLOT_HIDDEN);
				logLayoutItem(PLOT_VIEWPORTS_FIRST);
				logLayoutItem(PLOT_WITH_LINE_WEIGHTS);
				logLayoutItem(SCALE_LINE_WEIGHTS);
				logLayoutItem(PLOT_VIEWPORT_BORDERS);
				logLayoutItem(WIN_LOWER_LEFT_X);
				logLayoutItem(WIN_LOWER_LEFT_Y);
				logLayoutItem(WIN_UPPER_RIGHT_X);
				logLayoutItem(WIN_UPPER_RIGHT_Y);
				logLayoutItem(VIEW_TO_PLOT);
				theLog.Debug(null, "");
				theLog.Debug(null, "== " + pMarker + " ============================================");
			}
			catch (Exception err)
			{
				theLog.Err(null, null, err);
			}
			finally
			{
				theLog.End(null);
			}
		}


		#endregion


		/// <summary>
		/// This method resets a layout to the orginal pagesetup.
		/// </summary>
		/// <param name="layout">Specified layout</param>
		/// <returns>
		/// 0  on NO ERRORS
		/// -1 on RUNTIME ERROR
		/// -2 ON NO PlotStyle ERROR
		/// -4 If ConfigName could not be found
		/// </returns>
		public int SaveNativePageSetup(AcadLayout layout, bool pSilent, bool pReset, double version)
		{
			// Before-snapshots are taken only when debug logging is on; the finally block logs
			// them on every outcome, including the early error returns. Besides the codes listed
			// above, -5 means no media name was accepted, -6 that the layout rejected the view,
			// and -7 that the view is not in VIEWS.
			if (PushbuttonPub.log.IsDebugingOn)
			{
				storeLayout(layout, ref DebugLayoutBefore);
				DebugSettingsBefore = (Hashtable)m_oSettings.Clone();
			}

			// Order matters: the plotter comes before the media because SetLayoutMediaName checks
			// names against the current device's list, and rotation is set before the media name.
			// SetLayoutPlotterName may replace CONFIG_NAME, CANONICAL_MEDIA_NAME and PLOT_ROTATION
			// with the layout's own values, which the non-reset branch then applies.
			try
			{
				// Set some Plot behavior settings
				layout.PlotWithPlotStyles = GetBool(PLOT_WITH_PLOTSTYLES);
				layout.ShowPlotStyles = GetBool(SHOW_PLOT_STYLE);
				layout.PlotHidden = GetBool(PLOT_HIDDEN);
				layout.PlotViewportsFirst = GetBool(PLOT_VIEWPORTS_FIRST);
				layout.PlotWithLineweights = GetBool(PLOT_WITH_LINE_WEIGHTS);
				layout.ScaleLineweights = GetBool(SCALE_LINE_WEIGHTS);
				layout.PlotViewportBorders = GetBool(PLOT_VIEWPORT_BORDERS);

				// Set Plot Style
				if (!SetLayoutPlotStyle(layout, pSilent))
					return -2;

				// Set Plotter Name
				if (!SetLayoutPlotterName(layout, version))
					return -4;

				// Set Canonical Media Name
					//Reset PlotRotation First While Trying to Find the Media Name
				if (pReset)
				{
					// Reset applies the snapshot taken before conversion: the original rotation,
					// then the original media name, falling back to the converted name; -5 is
					// returned when the device offers neither.
					layout.PlotRotation = (AcPlotRotation)GetInt(ORIGINAL_PLOT_ROTATION);
					if (!SetLayoutMediaName(layout, GetString(ORIGINAL_CANONICAL_MEDIA_NAME)))
					{
						if(!SetLayoutMediaName(layout, GetString(CANONICAL_MEDIA_NAME)))
						{
							return -5;
						}
					}
				}
				else
				{
					// Uses the converted rotation, 0 after any loader unless the plotter step
					// replaced it, together with the converted media name.
					layout.PlotRotation = (AcPlotRotation)GetInt(PLOT_ROTATION);
					if (!SetLayoutMediaName(layout, GetString(CANONICAL_MEDIA_NAME)))
					{
						return -5;
					}
				}

				// Set Window to Plot
				double[] dWinLowerLeft = new double[2];
				double[] dWinUpperRight = new double[2];
				double[] dPlotOrigin = new double[2];
				// The stored window is applied here; the paper-layout branch below may replace it
				// with a computed one.
				dWinLowerLeft[0] = GetDouble(WIN_LOWER_LEFT_X);
				dWinLowerLeft[1] = GetDouble(WIN_LOWER_LEFT_Y);
				dWinUpperRight[0] = GetDouble(WIN_UPPER_RIGHT_X);
				dWinUpperRight[1] = GetDouble(WIN_UPPER_RIGHT_Y);
				layout.SetWindowToPlot(dWinLowerLeft, dWinUpperRight);

				// Set View to Plot
				if (GetInt(PLOT_TYPE) == (int)AcPlotType.acView)
				{
					// A view plot needs the stored view name in the VIEWS list built by
					// Initialize.
					ArrayList objViewArray =  (ArrayList)Get(VIEWS);
					bool bFound = false;
					bFound = objViewArray.Contains(GetString(VIEW_TO_PLOT));
					if (bFound)
					{
						try
						{
							layout.ViewToPlot = GetString(VIEW_TO_PLOT);
						}
						catch (Exception)
						{
							return -6;
						}
					}
					else
					{
						return -7;
					}
				}

				// Set Plot Type
				AcPlotType ePlotType = (AcPlotType)GetInt(PLOT_TYPE);
				// The stored type is adapted to the tab: acLayout on the "Model" layout becomes
				// acLimits, and acLimits on any other layout becomes acLayout. For example,
				// acLimits stored for "Layout1" sets acLayout.
				if (layout.PlotType != ePlotType)
				{
					if (ePlotType == AcPlotType.acLayout && layout.Name == "Model")
						layout.PlotType = AcPlotType.acLimits;
					else if (ePlotType == AcPlotType.acLimits && layout.Name != "Model")
						layout.PlotType = AcPlotType.acLayout;
					else
						layout.PlotType = ePlotType;
				}

				// Sets the plot origin and the plot area for the PlotType
				if (layout.ModelType) // is model type tab selected for plotting
				{
					// plot origin on model tab is set to the CenterPlot value
					bool bCenter = GetBool(CENTER_PLOT);
					if (bCenter)
						layout.CenterPlot = true;
					else
					{
						layout.CenterPlot = false;
						// With centering off, the stored origin is swapped back for 90 and 270
						// degree rotations, undoing the swap made when it was read.
						switch (layout.PlotRotation)
						{
							case AcPlotRotation.ac90degrees:
							case AcPlotRotation.ac270degrees:
								dPlotOrigin[0] = GetDouble(PLOT_ORIGIN_Y);
								dPlotOrigin[1] = GetDouble(PLOT_ORIGIN_X);
								break;
							default:
								dPlotOrigin[0] = GetDouble(PLOT_ORIGIN_X);
								dPlotOrigin[1] = GetDouble(PLOT_ORIGIN_Y);
								break;
						}
						layout.PlotOrigin = dPlotOrigin;
					}
				}
				else if (GetInt(PLOT_TYPE) == (int)AcPlotType.acLayout)  // what to Plot (layout)
				{
					// Outside a reset, a paper-layout plot becomes a window plot covering the
					// paper less both margins, divided by the layout's current custom scale. Inch
					// units multiply that scale by 25.4. For example, at 1:1 in inches, a width of
					// 279.4 with margins of 5 and 5 gives (279.4 - 5 - 5) / 25.4 = 10.61.
					if (!pReset)
					{
						double dOrigScale; 	//scale
						double dOldNumerator; // new numerator
						double dOldDenominator; // new denominator
						double dCalcScale; //new scale

						double dPaperW;
						double dPaperH;
						dPlotOrigin[0] = 0;
						dPlotOrigin[1] = 0;
						layout.GetCustomScale(out dOldNumerator, out dOldDenominator);
						dOrigScale = dOldNumerator / dOldDenominator;
						if (GetInt(PAPER_UNITS) == 0)
						{ // inch -> mm
							dCalcScale = dOrigScale * 25.4;
						}
						else
						{
							dCalcScale = dOrigScale;
						}

						object objMargins1, objMargins2;
						layout.GetPaperMargins(out objMargins1, out objMargins2);
						double[] dMinMargins = (double[])objMargins1;
						double[] dMaxMargins = (double[])objMargins2;
						layout.GetPaperSize(out dPaperW, out dPaperH);

						// The computed window is written back to the settings, so a later Update
						// stores it in place of the loaded one.
						Set(WIN_UPPER_RIGHT_X, (dPaperW - dMaxMargins[0] - dMinMargins[0])/dCalcScale);
						Set(WIN_UPPER_RIGHT_Y, (dPaperH - dMaxMargins[1] - dMinMargins[1])/dCalcScale);
						Set(WIN_LOWER_LEFT_X, 0.0);
						Set(WIN_LOWER_LEFT_Y, 0.0);

						dWinLowerLeft[0] = GetDouble(WIN_LOWER_LEFT_X);
						dWinLowerLeft[1] = GetDouble(WIN_LOWER_LEFT_Y);
						dWinUpperRight[0] = GetDouble(WIN_UPPER_RIGHT_X);
						dWinUpperRight[1] = GetDouble(WIN_UPPER_RIGHT_Y);
						layout.SetWindowToPlot(dWinLowerLeft,dWinUpperRight);
						// The plot type switches to window only after the new window has been set.
						layout.PlotType = AcPlotType.acWindow;
					}
					switch (layout.PlotRotation)
					{
						case AcPlotRotation.ac90degrees:
						case AcPlotRotation.ac270degrees:
							dPlotOrigin[0] = GetDouble(PLOT_ORIGIN_Y);
							dPlotOrigin[1] = GetDouble(PLOT_ORIGIN_X);
							break;
						default:
							dPlotOrigin[0] = GetDouble(PLOT_ORIGIN_X);
							dPlotOrigin[1] = GetDouble(PLOT_ORIGIN_Y);
							break;
					}
					layout.PlotOrigin = dPlotOrigin;
				}
				else
				{
					// Plot types other than layout follow the same centering and origin rules as
					// the Model tab.
					bool bCenter = GetBool(CENTER_PLOT);
					if (bCenter)
						layout.CenterPlot = true;
					else
					{
						layout.CenterPlot = false;

						switch (layout.PlotRotation)
						{
							case AcPlotRotation.ac90degrees:
							case AcPlotRotation.ac270degrees:
								dPlotOrigin[0] = GetDouble(PLOT_ORIGIN_Y);
								dPlotOrigin[1] = GetDouble(PLOT_ORIGIN_X);
								break;
							default:
								dPlotOrigin[0] = GetDouble(PLOT_ORIGIN_X);
								dPlotOrigin[1] = GetDouble(PLOT_ORIGIN_Y);
								break;
						}
						layout.PlotOrigin = dPlotOrigin;
					}
				}

				// Sets the paper units and then sets the scale
				if (GetBool(USE_STANDARD_SCALE))
				{
					// Only this branch applies the stored paper units to the layout; the custom
					// branch keeps the layout's units and converts the numerator instead.
					layout.PaperUnits = (AcPlotPaperUnits)GetInt(PAPER_UNITS);
					layout.UseStandardScale = true;
					layout.StandardScale = (AcPlotScale)GetInt(STANDARD_SCALE);
				}
				else
				{
					double dNum = GetDouble(SCALE_NUMER);
					double dDen = GetDouble(SCALE_DENOM);
					// The numerator is converted into the layout's paper units and the denominator
					// is kept; for example, 25.4:1 stored in millimetres becomes 1:1 on a layout
					// in inches.
					if (layout.PaperUnits == AcPlotPaperUnits.acInches	&& GetInt(PAPER_UNITS) == (int)AcPlotPaperUnits.acMillimeters)
					{
						dNum /= 25.4;
					}
					else if (layout.PaperUnits == AcPlotPaperUnits.acMillimeters && GetInt(PAPER_UNITS) == (int)AcPlotPaperUnits.acInches)
					{
						dNum *= 25.4;
					}
					if (dNum == 0)
						dNum = 1;
					if (dDen == 0)
						dDen = 1;
					layout.UseStandardScale = false;
					layout.SetCustomScale(dNum, dDen);
					// The values actually applied, after unit conversion and zero guards, are
					// written back to the settings, with the layout's paper units they are in.
					Set(SCALE_NUMER, dNum);
					Set(SCALE_DENOM, dDen);
					Set(PAPER_UNITS, (int)layout.PaperUnits);
				}
			}
			catch (Exception err)
			{
				PushbuttonPub.log.Err(CLASS_NAME + "SaveNativePageSetup()", "RUNTIME ERROR: SetAcadPlotConfig -", err);
				return -1;
			}
			finally
			{
				if (PushbuttonPub.log.IsDebugingOn)
				{
					storeLayout(layout, ref DebugLayoutAfter);
					LogLayout(pReset, version, "AFTER");
				}
			}
			return 0;
		}


		#region Private

		/// <summary>
		/// Reads one registry value named by the settings key. A missing value yields the default,
		/// and so does a read failure or a non-string value, because the cast throws. Nothing is
		/// set when the result is null.
		/// </summary>
		private void LoadSetting(string pKey, object pDefaultValue)
		{
			string sTemp = null;
			try
			{
				sTemp = (string)m_oRegKey.GetValue(pKey, pDefaultValue);
			}
			catch (Exception)
			{ sTemp = (string)pDefaultValue; }
			if (sTemp != null)
				Set(pKey, sTemp);
		}


		/// <summary>
		/// Writes the setting's string form as a registry string value under its own key; null
		/// settings are skipped and write errors are ignored.
		/// </summary>
		private void SaveSetting(string pKey)
		{
			string sKey = GetString(pKey);
			if (sKey != null)
			{
				try
				{
					m_oRegKey.SetValue(pKey, sKey);
				}
				catch (Exception) {}
			}
		}


		/// <summary>
		/// Builds the shared media list from the first source that works. It uses the registry
		/// cache when its stored Ticks value is at least the plugin's current tick count. Otherwise
		/// it uses the canonical media names of a plugin-supplied printer on the model-space
		/// layout, and as a last resort a hard-coded list. Any list not read from the registry is
		/// then written back with the current ticks.
		/// </summary>
		private ArrayList BuildMediaList(AcadNativeDoc pAcadNativeDoc)
		{
			try
			{
				PushbuttonPub.log.Begin(CLASS_NAME + "BuildMediaList()");

				// The early return still passes through the outer finally, so End always pairs
				// with Begin.
				if (mediaList != null)
					return mediaList;
				
				// Get Ticks
				long lTicks = (pAcadNativeDoc != null) ? pAcadNativeDoc.AcadPluginPtr.PmpTicks() : 0;
				long lRegTicks = 0;

				// Try to Read From Registry
				RegistryKey regKeyMedias = null;
				try
				{
					regKeyMedias = Registry.CurrentUser.OpenSubKey("Software\\Mirilix Software\\Pushbutton PDF\\AutoCAD\\Media");
					if (regKeyMedias != null)
					{
						// A missing or non-numeric Ticks value throws; the catch below turns that
						// into a null list, and the plotter path is tried next.
						lRegTicks = long.Parse((string)regKeyMedias.GetValue("Ticks"));
						if (lRegTicks >= lTicks)
						{
							PushbuttonPub.log.Log(null, "Read media values from Regisrty!");
							mediaList = new ArrayList();
							// Each subkey is one media named by its canonical name, holding
							// LocalName, Width and Height strings. An unreadable entry is logged
							// and skipped, so the list can be partial, or empty when there are no
							// subkeys.
							foreach (string sMediaName in regKeyMedias.GetSubKeyNames())
							{
								RegistryKey regKeyMediaSetting = null;
								try
								{
									regKeyMediaSetting = regKeyMedias.OpenSubKey(sMediaName);
									string sLocalName = (string)regKeyMediaSetting.GetValue("LocalName");
									double dWidth = double.Parse((string)regKeyMediaSetting.GetValue("Width"));
									double dHeight = double.Parse((string)regKeyMediaSetting.GetValue("Height"));
									mediaList.Add(new Media(sMediaName, sLocalName, dWidth, dHeight));
								}
								catch (Exception err)
								{
									PushbuttonPub.log.Err(null, null, err);
								}
								finally
								{
									if (regKeyMediaSetting != null)
										regKeyMediaSetting.Close();
								}
							}
						}
					}
				}
				catch (Exception err)
				{
					mediaList = null;
					PushbuttonPub.log.Err(null, null, err);
				}
				finally
				{
					if (regKeyMedias != null)
						regKeyMedias.Close();
				}

				// Check if Media was Found in Registry
				if (mediaList != null)
				{
					// A list read from the registry is sorted and returned without rewriting the
					// cache.
					mediaList.Sort();
					return mediaList;
				}

				// Could not read from registry, try to read from AcadDoc
				bool bBypass = false;
				string sOldActiveConfig = "";
				AcadLayout pLayout = (pAcadNativeDoc != null) ? pAcadNativeDoc.AcadDoc.ModelSpace.Layout : null;
				try
				{
					// A true result from AcadSetPrefs is what triggers the restore in the finally
					// block; the layout's current plotter is remembered first so that it can be
					// put back.
					if (pAcadNativeDoc != null && pAcadNativeDoc.AcadPluginPtr.AcadSetPrefs() == true)
					{
						bBypass = true;
						sOldActiveConfig = pLayout.ConfigName;
						// This changes CONFIG_NAME in the settings; the global and native loaders
						// overwrite it later, but the custom loader does not.
						Set(CONFIG_NAME, pAcadNativeDoc.AcadPluginPtr.GetMirilixPrinter(1200));
						if (!SetLayoutPlotterName(pLayout, pAcadNativeDoc.AcadPluginPtr.GetAutocadVersion()))
							throw new InvalidOperationException("Could not set plotter name: " + GetString(CONFIG_NAME));
						PushbuttonPub.log.Log(null, "Read media values from PC3 file!");
						string[] rgsMediaNameArray = (string[])(pLayout.GetCanonicalMediaNames());

						mediaList = new ArrayList();
						foreach (string sMediaName in rgsMediaNameArray)
						{
							// Each name is made current so that GetPaperSize reports that media's
							// size; the loop leaves the last name selected on the layout.
							pLayout.CanonicalMediaName = sMediaName;

							string sLocalName = pLayout.GetLocaleMediaName(sMediaName);
							double pActW = 0;
							double pActH = 0;
							pLayout.GetPaperSize(out pActW, out pActH);
							mediaList.Add(new Media(sMediaName, sLocalName, pActW, pActH));
						}
					}
				}
				catch (Exception err)
				{
					mediaList = null;
					PushbuttonPub.log.Err(null, null, err);
				}
				finally
				{
					// The preferences and the previous plotter are restored whether the read
					// succeeded or threw; a restore failure is only logged.
					if (bBypass && pAcadNativeDoc != null)
					{
						try
						{
							pAcadNativeDoc.AcadPluginPtr.AcadResetPrefs();
							pLayout.ConfigName = sOldActiveConfig;
							pLayout.RefreshPlotDeviceInfo();
						}
						catch (Exception err)
						{
							PushbuttonPub.log.Err(null, "Could not restore old config setting :" + sOldActiveConfig, err);
						}
					}
				}

				// Each size appears in both orientations, with the width and height in the same
				// order as the names.
				if (mediaList == null)
				{
					// Last Resort - Just Add the Media Ourselves!!
					mediaList = new ArrayList();
					PushbuttonPub.log.Log(null, "Read media values from Hardcoded Constants!");
					mediaList.Add(new Media("ANSI_A_(8.50_x_11.00_Inches)", "ANSI A (8.50 x 11.00 Inches)", 215.9, 279.4));
					mediaList.Add(new Media(DEFAULT_GLOBAL_CANONICAL_MEDIA_NAME, "ANSI A (11.00 x 8.50 Inches)", 279.4, 215.9));
					mediaList.Add(new Media("ANSI_B_(11.00_x_17.00_Inches)", "ANSI B (11.00 x 17.00 Inches)", 279.4, 431.8));
					mediaList.Add(new Media("ANSI_B_(17.00_x_11.00_Inches)", "ANSI B (17.00 x 11.00 Inches)", 431.8, 279.4));
					mediaList.Add(new Media("ANSI_C_(17.00_x_22.00_Inches)", "ANSI C (17.00 x 22.00 Inches)", 431.8, 558.8));
					mediaList.Add(new Media("ANSI_C_(22.00_x_17.00_Inches)", "ANSI C (22.00 x 17.00 Inches)", 558.8, 431.8));
					mediaList.Add(new Media("ANSI_D_(22.00_x_34.00_Inches)", "ANSI D (22.00 x 34.00 Inches)", 558.8, 863.6));
					mediaList.Add(new Media("ANSI_D_(34.00_x_22.00_Inches)", "ANSI D (34.00 x 22.00 Inches)", 863.6, 558.8));
					mediaList.Add(new Media("ANSI_E_(34.00_x_44.00_Inches)", "ANSI E (34.00 x 44.00 Inches)", 863.6, 1117.6));
					mediaList.Add(new Media("ANSI_E_(44.00_x_34.00_Inches)", "ANSI E (44.00 x 34.00 Inches)", 1117.6, 863.6));
					mediaList.Add(new Media("ARCH_C_(18.00_x_24.00_Inches)", "ARCH C (18.00 x 24.00 Inches)", 457.2, 609.6));
					mediaList.Add(new Media("ARCH_C_(24.00_x_18.00_Inches)", "ARCH C (24.00 x 18.00 Inches)", 609.6, 457.2));
					mediaList.Add(new Media("ARCH_D_(24.00_x_36.00_Inches)", "ARCH D (24.00 x 36.00 Inches)", 609.6, 914.4));
					mediaList.Add(new Media("ARCH_D_(36.00_x_24.00_Inches)", "ARCH D (36.00 x 24.00 Inches)", 914.4, 609.6));
					mediaList.Add(new Media("ARCH_E_(36.00_x_48.00_Inches)", "ARCH E (36.00 x 48.00 Inches)", 914.4, 1219.2));
					mediaList.Add(new Media("ARCH_E_(48.00_x_36.00_Inches)", "ARCH E (48.00 x 36.00 Inches)", 1219.2, 914.4));
					mediaList.Add(new Media("ARCH_E1_(30.00_x_42.00_Inches)", "ARCH E1 (30.00 x 42.00 Inches)", 762, 1066.8));
					mediaList.Add(new Media("ARCH_E1_(42.00_x_30.00_Inches)", "ARCH E1 (42.00 x 30.00 Inches)", 1066.8, 762));
					mediaList.Add(new Media("ISO_A0_(1189.00_x_841.00_MM)", "ISO A0 (1189.00 x 841.00 MM)", 1189, 841));
					mediaList.Add(new Media("ISO_A0_(841.00_x_1189.00_MM)", "ISO A0 (841.00 x 1189.00 MM)", 841, 1189));
					mediaList.Add(new Media("ISO_A1_(594.00_x_841.00_MM)", "ISO A1 (594.00 x 841.00 MM)", 594, 841));
					mediaList.Add(new Media("ISO_A1_(841.00_x_594.00_MM)", "ISO A1 (841.00 x 594.00 MM)", 841, 594));
					mediaList.Add(new Media("ISO_A2_(420.00_x_594.00_MM)", "ISO A2 (420.00 x 594.00 MM)", 420, 594));
					mediaList.Add(new Media("ISO_A2_(594.00_x_420.00_MM)", "ISO A2 (594.00 x 420.00 MM)", 594, 420));
					mediaList.Add(new Media("ISO_A3_(297.00_x_420.00_MM)", "ISO A3 (297.00 x 420.00 MM)", 297, 420));
					mediaList.Add(new Media("ISO_A3_(420.00_x_297.00_MM)", "ISO A3 (420.00 x 297.00 MM)", 420, 297));
					mediaList.Add(new Media("ISO_A4_(210.00_x_297.00_MM)", "ISO A4 (210.00 x 297.00 MM)", 210, 297));
					mediaList.Add(new Media("ISO_A4_(297.00_x_210.00_MM)", "ISO A4 (297.00 x 210.00 MM)", 297, 210));
				}

				// Save Media List
				if (mediaList != null)
				{
					regKeyMedias = null;
					try
					{
						PushbuttonPub.log.Log(null, "Save media values to Registry!");
						try
						{
							// The whole cache is deleted before rewriting, so media that no longer
							// exist do not survive.
							Registry.CurrentUser.DeleteSubKeyTree("Software\\Mirilix Software\\Pushbutton PDF\\AutoCAD\\Media");
						}
						catch (Exception)
						{}	// May not exist
						regKeyMedias = Registry.CurrentUser.CreateSubKey("Software\\Mirilix Software\\Pushbutton PDF\\AutoCAD\\Media");
						// A long is stored as a registry string value, which is why the reader
						// casts Ticks to string before parsing. The list written here is still
						// unsorted, and a partial write still leaves Ticks current.
						regKeyMedias.SetValue("Ticks", lTicks);
						foreach (Media oMediaInfo in mediaList)
						{
							RegistryKey regKeyMediaSettings = null;
							try
							{
								regKeyMediaSettings = regKeyMedias.CreateSubKey(oMediaInfo.MediaName);
								regKeyMediaSettings.SetValue("LocalName", oMediaInfo.LocalName);
								regKeyMediaSettings.SetValue("Width", oMediaInfo.Width);
								regKeyMediaSettings.SetValue("Height", oMediaInfo.Height);
							}
							catch (Exception err)
							{
								PushbuttonPub.log.Err(null, null, err);
							}
							finally
							{
								if (regKeyMediaSettings != null)
									regKeyMediaSettings.Close();
							}
						}
					}
					catch (Exception err)
					{
						PushbuttonPub.log.Err(null, null, err);
					}
					finally
					{
						if (regKeyMedias != null)
							regKeyMedias.Close();
					}
				}
			}
			finally
			{
				PushbuttonPub.log.End(null);
			}

			// Sort List
			// Don't want to save a sorted list, because then the ticks are not in sync
			if (mediaList != null)
				mediaList.Sort();

			// Return List
			return mediaList;
		}


		/// <summary>
		/// Names of the drawing's named views in collection order, empty without a drawing;
		/// SaveNativePageSetup checks VIEW_TO_PLOT against this list.
		/// </summary>
		private ArrayList BuildViewList(AcadNativeDoc pNativeDoc)
		{
			ArrayList objViewList = new ArrayList();
			if (pNativeDoc != null)
			{
				AcadDocument acadDoc = pNativeDoc.AcadDoc;
				//Create a view collection
				foreach (AcadView objView in acadDoc.Views)
				{
					objViewList.Add(objView.Name);
				}
			}
			return objViewList;
		}


		/// <summary>
		/// Without a drawing the list is empty, without even the "None" entry.
		/// </summary>
		private ArrayList BuildPlotStyleList(AcadNativeDoc pNativeDoc)
		{
			ArrayList pCanPlotStyleList = new ArrayList();
			if (pNativeDoc != null)
			{
				// Get PlotStyle TableName from AcadAPI
				AcadLayout pLayout = pNativeDoc.AcadDoc.ActiveLayout;
				Array pPlotArray = (Array)pLayout.GetPlotStyleTableNames();

				// Add None
				pCanPlotStyleList.Add("None");

				// Add (The Default) 'Global'
				if (m_epbPageSetupType == pbPageSetupTypeEnu.pbGlobalPageSetup)
					pCanPlotStyleList.Add(GLOBAL_DEFAULT_STRING);

				// Add PlotStyles
				foreach (string sPlotStyle in pPlotArray)
					pCanPlotStyleList.Add(sPlotStyle);
			}
			return pCanPlotStyleList;
		}


		/// <summary>
		/// Normalises the stored paper to rotation 0 and replaces it with an entry from MEDIAS. A
		/// media matches when both sides are within 3 of the possibly swapped size, or when its
		/// canonical name equals the stored one; the first match in sorted order wins. For example,
		/// 215.9 x 279.4 at rotation 1 swaps to 279.4 x 215.9 and is matched by size. With no match
		/// the first entry is used and false is returned; an empty list throws.
		/// </summary>
		public bool ConvertToAvailMedia()
		{
			double dWidth = GetDouble(PAPER_WIDTH);
			double dHeight = GetDouble(PAPER_HEIGHT);
			int rotate = GetInt(PLOT_ROTATION);
			if (rotate == 1 || rotate == 3)
			{
				// set the canonical media to nothing
				// because when acad switches paper
				// sizes, it must know the rotation first, that is, rotation must
				// be set before the paper size
				SetString(CANONICAL_MEDIA_NAME, "");
				double dTemp = dWidth;
				dWidth = dHeight;
				dHeight = dTemp;
			}
			// Rotation is zeroed in every case, since the width and height now describe the
			// unrotated sheet.
			Set(PLOT_ROTATION, 0);
			string sCanonicalName = GetString(CANONICAL_MEDIA_NAME);
			bool bNameFound = false;
			ArrayList objMediaArray = (ArrayList)Get(MEDIAS);
			foreach (Media oMedia in objMediaArray)
			{
				if ((Math.Abs(oMedia.Width-dWidth) <= 3 && Math.Abs(oMedia.Height-dHeight) <= 3) || sCanonicalName == oMedia.MediaName)
				{
					//Get Media Width and Height
					SetMedia(oMedia);
					bNameFound = true;
					break;
				}
			}
			if (!bNameFound)
			{
				PushbuttonPub.log.Log(CLASS_NAME + "ConvertToAvailMedia()", "Media not found! Using default (8.5 x 11) page size!");
				SetMedia((Media)objMediaArray[0]);
			}
			return bNameFound;
		}


		/// <summary>
		/// Applies STYLE_SHEET to the layout. *DEFAULT* leaves the layout untouched, an empty name
		/// is assigned as is, and a name the layout does not offer is replaced by the user's choice
		/// from a dialog, or by an empty name when silent. Returns false only when the dialog is
		/// cancelled, which SaveNativePageSetup reports as -2.
		/// </summary>
		private bool SetLayoutPlotStyle(AcadLayout pLayout, bool pSilent)
		{
			string sPlotStyle = GetString(STYLE_SHEET);
			if (sPlotStyle != GLOBAL_DEFAULT_STRING)
			{
				if (sPlotStyle != "")
				{
					bool bStyleFound = false;
					string[] objAvailPlotStyleArray = (string[])pLayout.GetPlotStyleTableNames();
					foreach (string sName in objAvailPlotStyleArray)
					{
						if (sName == sPlotStyle)
						{
							bStyleFound = true;
							break;
						}
					}
					if (!bStyleFound)
					{
						if(!pSilent)
						{
							ArrayList objNoneArray = new ArrayList();
							objNoneArray.Add("None");
							objNoneArray.AddRange(objAvailPlotStyleArray);
							SelectionForm objChangePlotStyleForm = new SelectionForm(objNoneArray, SelectionTypeEnu.pbPlotStyle);
							DialogResult dResult = objChangePlotStyleForm.ShowDialog();
							// A dialog result other than OK or Cancel keeps the unknown name,
							// which is still assigned below.
							switch (dResult)
							{
								case DialogResult.OK:
									sPlotStyle = objChangePlotStyleForm.SelectedText;
									break;
								case DialogResult.Cancel:
									return false;
							}
						}
						else
						{
							sPlotStyle = "";
						}
					}
				}
				pLayout.StyleSheet = sPlotStyle;
			}
			// Only store non global value to native settings
			if (m_epbPageSetupType != pbPageSetupTypeEnu.pbGlobalPageSetup)
				Set(STYLE_SHEET, sPlotStyle);
			return true;
		}


		/// <summary>
		/// Lets the user pick from MEDIAS and copies the choice into the size settings; Cancel
		/// returns false with nothing changed. Any other result passes a null media to SetMedia,
		/// which changes nothing, yet still returns true.
		/// </summary>
		public bool ShowPageSizeSelection()
		{
			Media pSelMedia = null;
			ArrayList objMediaArray = (ArrayList)Get(MEDIAS);
			SelectionForm objChangePageSizeForm = new SelectionForm(objMediaArray, SelectionTypeEnu.pbPageSize);
			DialogResult dChangePageSizeFormResult = objChangePageSizeForm.ShowDialog();
			switch (dChangePageSizeFormResult)
			{
				case DialogResult.OK:
				{
					pSelMedia = (Media)objChangePageSizeForm.SelectedObject;
				}
				break;
				case DialogResult.Cancel:
					return false;
			}
			SetMedia(pSelMedia);
			return true;
		}


		/// <summary>
		/// Points the layout at CONFIG_NAME after checking it against the freshly refreshed device
		/// list, and fails when that list is empty. When version is 15 and the name is missing or
		/// "None", the last device in the list is used; otherwise a missing name becomes "None".
		/// Either substitution also takes CANONICAL_MEDIA_NAME and PLOT_ROTATION from the layout.
		/// </summary>
		private bool SetLayoutPlotterName(AcadLayout pLayout, double version)
		{
			try
			{
				PushbuttonPub.log.Begin(CLASS_NAME + "SetLayoutPlotterName()");
				string sConfigName = GetString(CONFIG_NAME);
				pLayout.RefreshPlotDeviceInfo();
				bool bfound = false;
				string[] objConfigArray = (string[])pLayout.GetPlotDeviceNames();
				if (objConfigArray.Length > 0)
				{
					foreach (string sName in objConfigArray)
					{
						if (sName == sConfigName)
						{
							bfound = true;
							break;
						}
					}
				}
				else
				{
					PushbuttonPub.log.Log(null, "ConfigName: [Missing: " + sConfigName + " - Cannot set using Acad2000 ActiveX Interface]");
					return false;
				}
				if (version == 15)
				{
					if (!bfound || sConfigName == "None")
					{
						PushbuttonPub.log.Log(null, "ConfigName: [Missing: " + sConfigName + " - Cannot set using Acad2000 ActiveX Interface]");
						PushbuttonPub.log.Log(null, "[Use Alternative ConfigName: " + objConfigArray[objConfigArray.Length-1] + "]");
						Set(CONFIG_NAME, objConfigArray[objConfigArray.Length-1]);
						Set(CANONICAL_MEDIA_NAME, pLayout.CanonicalMediaName);
						Set(PLOT_ROTATION, pLayout.PlotRotation);
						bfound = true;
					}
				}
				if (!bfound)
				{
					PushbuttonPub.log.Log(null, "ConfigName: [Missing: " + sConfigName + "]");
					PushbuttonPub.log.Log(null, "CanonicalMediaName: [Original: " + pLayout.CanonicalMediaName);
					PushbuttonPub.log.Log(null, "PlotRotation: [Original: " + pLayout.PlotRotation + "]");
					Set(CONFIG_NAME, "None");
					Set(CANONICAL_MEDIA_NAME, pLayout.CanonicalMediaName);
					Set(PLOT_ROTATION, pLayout.PlotRotation);
				}

				try
				{
					pLayout.ConfigName = GetString(CONFIG_NAME);
					// Refreshed after the assignment so that the media names offered next belong
					// to the new device.
					pLayout.RefreshPlotDeviceInfo();
				}
				catch (Exception err)
				{
					PushbuttonPub.log.Err(null, null, err);
					return false;
				}
			}
			finally
			{
				PushbuttonPub.log.End(null);
			}

			return true;
		}


		/// <summary>
		/// Sets a media only if the layout's current device lists it, which is why the plotter must
		/// be set first. An empty name found in that list only triggers the refresh. A name that is
		/// not listed is logged and returns false, as does any exception.
		/// </summary>
		private bool SetLayoutMediaName(AcadLayout pLayout, string pCanonicalMediaName)
		{
			try
			{
				string[] objMediaArray= (string[])pLayout.GetCanonicalMediaNames();
				bool bMediaFound = false;
				foreach (string sMedia in objMediaArray)
				{
					if (sMedia == pCanonicalMediaName)
					{
						bMediaFound = true;
						break;
					}
				}
				if (bMediaFound)
				{
					if (pCanonicalMediaName != "")
						pLayout.CanonicalMediaName = pCanonicalMediaName;
					pLayout.RefreshPlotDeviceInfo(); //important: without this, changing the media fails.
				}
				else
				{
					PushbuttonPub.log.Log(CLASS_NAME + "SetLayoutMediaName()", "CanonicalMediaName: [Missing: " + pCanonicalMediaName + "]");
					return false;
				}
			}
			catch (Exception err)
			{
				PushbuttonPub.log.Err(CLASS_NAME + "SetLayoutMediaName()", null, err);
				return false;
			}
			return true;
		}
		#endregion
	}
}
