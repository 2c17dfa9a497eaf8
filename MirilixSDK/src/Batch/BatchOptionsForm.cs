/*
 * Edits batch plotting options that persist per user in the registry, with a DataHash as the
 * single in-memory copy shared by every method. LoadSettings fills the hash from named registry
 * values, using string defaults for any that are absent. The Load handler copies the hash into the
 * checkboxes, radio buttons and combo boxes, and the OK handler copies the controls back and saves
 * them. The Data property loads on first access, so callers can read the settings without ever
 * showing the form. The raster image quality choices come from the plugin's global conversion
 * settings, not from the registry.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Mirilix.SDK.Batch
{
	/// <summary>
	/// Summary description for BatchOptionsForm.												   
	/// </summary>																										  
	internal class BatchOptionsForm : System.Windows.Forms.Form
	{
		// Constants
		private const string CLASS_NAME = "Batch.BatchOptions.";

		/// <summary>
		/// Fallbacks that LoadSetting passes to GetValue for absent values; they are strings
		/// because LoadSetting casts the result to string.
		/// </summary>
		private const string DEFAULT_DELETE_PS = "1";
		private const string DEFAULT_VIEW_IN_READER = "0";
		private const string DEFAULT_SILENT_PLOT = "1";
		private const string DEFAULT_SHOW_ON_STARTUP = "1";
		private const string DEFAULT_LINE_QUALITY = "0";
		private const string DEFAULT_JOB_OPTIONS = "Graphics [600 dpi]";
		/// <summary>
		/// These are combo box item indices, so 0 selects "*Current Tab*" for the layout and
		/// "Default" for the page setup.
		/// </summary>
		private const string DEFAULT_DEFAULT_LAYOUT = "0";
		private const string DEFAULT_DEFAULT_PAGESETUP = "0";
		
		// Public constants (used by places like BatchCommand in order to keep names consistent)
		public const string OPEN_IN_VIEWER = "OpenInViewer";
		/// <summary>
		/// Each name serves as both a registry value name and a DataHash key, so renaming one
		/// changes where the setting is stored.
		/// </summary>
		public const string DELETE_PS = "DeletePs";
		public const string SILENT_PLOT = "SilentPlot";
		public const string SHOW_ON_STARTUP = "ShowOnStartup";
		public const string LINE_QUALITY = "LineQuality";
		public const string JOB_OPT_FILE = "JobOptionsFile";
		/// <summary>
		/// Never stored in the registry; it is only looked up in the plugin's
		/// GlobalConversionSettings to fill the quality list.
		/// </summary>
		public const string JOB_OPT_FILE_LIST = "JobOptionsFileList";
		public const string DEFAULT_LAYOUT = "DefaultLayout";
		public const string DEFAULT_PAGESETUP = "DefaultPageSetup";

		// Member Variables
		private System.Windows.Forms.RadioButton radioButtonDraft;
		private System.Windows.Forms.RadioButton radioButtonPrint;
		private System.Windows.Forms.GroupBox groupBoxGeneral;
		private System.Windows.Forms.CheckBox checkBoxDeleteTemporaryPostscriptFiles;
		private System.Windows.Forms.CheckBox checkBoxViewResultsInPDFReader;
		private System.Windows.Forms.CheckBox checkBoxSilentProcessing;
		private System.Windows.Forms.Label labelDefaultLayout;
		private System.Windows.Forms.Label labelDefaultSpageSetup;
		private System.Windows.Forms.ComboBox comboBoxDefaultLayout;
		private System.Windows.Forms.ComboBox comboBoxDefaultPageSetup;
		private System.Windows.Forms.GroupBox groupBoxPrintQuality;
		private System.Windows.Forms.ComboBox comboBoxRasterImageQuality;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCanel;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.CheckBox checkBoxShowStartup;
		private System.Windows.Forms.GroupBox groupBoxAddDrawingDefaults;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Reopened by each load and save and closed at the end of each.
		/// </summary>
		private Microsoft.Win32.RegistryKey m_oRegKey = null;
		private DataHash m_oData = null;						 
		/// <summary>
		/// Stays true until LoadSettings has run once; the Data property checks it.
		/// </summary>
		bool m_notLoaded = true;
		APlugin m_oPlugin = null;

		/// <summary>
		/// The constructor...
		/// </summary>
		public BatchOptionsForm(APlugin pAplugin)
		{
			InitializeComponent();

			m_oData = new DataHash();
			m_notLoaded = true;
			m_oPlugin = pAplugin;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) {
					components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.groupBoxPrintQuality = new System.Windows.Forms.GroupBox();
			this.comboBoxRasterImageQuality = new System.Windows.Forms.ComboBox();
			this.radioButtonDraft = new System.Windows.Forms.RadioButton();
			this.radioButtonPrint = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
			this.checkBoxShowStartup = new System.Windows.Forms.CheckBox();
			this.checkBoxSilentProcessing = new System.Windows.Forms.CheckBox();
			this.checkBoxDeleteTemporaryPostscriptFiles = new System.Windows.Forms.CheckBox();
			this.checkBoxViewResultsInPDFReader = new System.Windows.Forms.CheckBox();
			this.groupBoxAddDrawingDefaults = new System.Windows.Forms.GroupBox();
			this.comboBoxDefaultLayout = new System.Windows.Forms.ComboBox();
			this.comboBoxDefaultPageSetup = new System.Windows.Forms.ComboBox();
			this.labelDefaultLayout = new System.Windows.Forms.Label();
			this.labelDefaultSpageSetup = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCanel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.groupBoxPrintQuality.SuspendLayout();
			this.groupBoxGeneral.SuspendLayout();
			this.groupBoxAddDrawingDefaults.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxPrintQuality
			// 
			this.groupBoxPrintQuality.Controls.Add(this.comboBoxRasterImageQuality);
			this.groupBoxPrintQuality.Controls.Add(this.radioButtonDraft);
			this.groupBoxPrintQuality.Controls.Add(this.radioButtonPrint);
			this.groupBoxPrintQuality.Controls.Add(this.label1);
			this.groupBoxPrintQuality.Location = new System.Drawing.Point(16, 192);
			this.groupBoxPrintQuality.Name = "groupBoxPrintQuality";
			this.groupBoxPrintQuality.Size = new System.Drawing.Size(336, 128);
			this.groupBoxPrintQuality.TabIndex = 7;
			this.groupBoxPrintQuality.TabStop = false;
			this.groupBoxPrintQuality.Text = "Print Quality";
			// 
			// comboBoxRasterImageQuality
			// 
			this.comboBoxRasterImageQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRasterImageQuality.ItemHeight = 17;
			this.comboBoxRasterImageQuality.Location = new System.Drawing.Point(24, 88);
			this.comboBoxRasterImageQuality.Name = "comboBoxRasterImageQuality";
			this.comboBoxRasterImageQuality.Size = new System.Drawing.Size(296, 25);
			this.comboBoxRasterImageQuality.TabIndex = 2;
			// 
			// radioButtonDraft
			// 
			this.radioButtonDraft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioButtonDraft.Location = new System.Drawing.Point(136, 24);
			this.radioButtonDraft.Name = "radioButtonDraft";
			this.radioButtonDraft.Size = new System.Drawing.Size(88, 24);
			this.radioButtonDraft.TabIndex = 1;
			this.radioButtonDraft.Text = "Draft";
			// 
			// radioButtonPrint
			// 
			this.radioButtonPrint.Checked = true;
			this.radioButtonPrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioButtonPrint.Location = new System.Drawing.Point(24, 24);
			this.radioButtonPrint.Name = "radioButtonPrint";
			this.radioButtonPrint.TabIndex = 0;
			this.radioButtonPrint.TabStop = true;
			this.radioButtonPrint.Text = "Print";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(224, 23);
			this.label1.TabIndex = 3;
			this.label1.Text = "Raster Image Quality";
			// 
			// groupBoxGeneral
			// 
			this.groupBoxGeneral.Controls.Add(this.checkBoxShowStartup);
			this.groupBoxGeneral.Controls.Add(this.checkBoxSilentProcessing);
			this.groupBoxGeneral.Controls.Add(this.checkBoxDeleteTemporaryPostscriptFiles);
			this.groupBoxGeneral.Controls.Add(this.checkBoxViewResultsInPDFReader);
			this.groupBoxGeneral.Location = new System.Drawing.Point(16, 16);
			this.groupBoxGeneral.Name = "groupBoxGeneral";
			this.groupBoxGeneral.Size = new System.Drawing.Size(336, 160);
			this.groupBoxGeneral.TabIndex = 6;
			this.groupBoxGeneral.TabStop = false;
			this.groupBoxGeneral.Text = "General";
			// 
			// checkBoxShowStartup
			// 
			this.checkBoxShowStartup.Location = new System.Drawing.Point(24, 128);
			this.checkBoxShowStartup.Name = "checkBoxShowStartup";
			this.checkBoxShowStartup.Size = new System.Drawing.Size(232, 24);
			this.checkBoxShowStartup.TabIndex = 4;
			this.checkBoxShowStartup.Text = "Show Startup Dialog";
			// 
			// checkBoxSilentProcessing
			// 
			this.checkBoxSilentProcessing.Location = new System.Drawing.Point(24, 96);
			this.checkBoxSilentProcessing.Name = "checkBoxSilentProcessing";
			this.checkBoxSilentProcessing.Size = new System.Drawing.Size(232, 24);
			this.checkBoxSilentProcessing.TabIndex = 3;
			this.checkBoxSilentProcessing.Text = "Silent Processing";
			// 
			// checkBoxDeleteTemporaryPostscriptFiles
			// 
			this.checkBoxDeleteTemporaryPostscriptFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxDeleteTemporaryPostscriptFiles.Location = new System.Drawing.Point(24, 64);
			this.checkBoxDeleteTemporaryPostscriptFiles.Name = "checkBoxDeleteTemporaryPostscriptFiles";
			this.checkBoxDeleteTemporaryPostscriptFiles.Size = new System.Drawing.Size(232, 24);
			this.checkBoxDeleteTemporaryPostscriptFiles.TabIndex = 2;
			this.checkBoxDeleteTemporaryPostscriptFiles.Text = "Delete Temporary Postscript Files";
			// 
			// checkBoxViewResultsInPDFReader
			// 
			this.checkBoxViewResultsInPDFReader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxViewResultsInPDFReader.Location = new System.Drawing.Point(24, 32);
			this.checkBoxViewResultsInPDFReader.Name = "checkBoxViewResultsInPDFReader";
			this.checkBoxViewResultsInPDFReader.Size = new System.Drawing.Size(232, 24);
			this.checkBoxViewResultsInPDFReader.TabIndex = 1;
			this.checkBoxViewResultsInPDFReader.Text = "View Results in PDF Reader";
			// 
			// groupBoxAddDrawingDefaults
			// 
			this.groupBoxAddDrawingDefaults.Controls.Add(this.comboBoxDefaultLayout);
			this.groupBoxAddDrawingDefaults.Controls.Add(this.comboBoxDefaultPageSetup);
			this.groupBoxAddDrawingDefaults.Controls.Add(this.labelDefaultLayout);
			this.groupBoxAddDrawingDefaults.Controls.Add(this.labelDefaultSpageSetup);
			this.groupBoxAddDrawingDefaults.Location = new System.Drawing.Point(16, 336);
			this.groupBoxAddDrawingDefaults.Name = "groupBoxAddDrawingDefaults";
			this.groupBoxAddDrawingDefaults.Size = new System.Drawing.Size(336, 112);
			this.groupBoxAddDrawingDefaults.TabIndex = 9;
			this.groupBoxAddDrawingDefaults.TabStop = false;
			this.groupBoxAddDrawingDefaults.Text = "Add Drawing Defaults";
			// 
			// comboBoxDefaultLayout
			// 
			this.comboBoxDefaultLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDefaultLayout.Items.AddRange(new object[] {
																	   "*Current Tab*",
																	   "Model",
																	   "*Last Active Layout*",
																	   "All Layouts"});
			this.comboBoxDefaultLayout.Location = new System.Drawing.Point(160, 28);
			this.comboBoxDefaultLayout.Name = "comboBoxDefaultLayout";
			this.comboBoxDefaultLayout.Size = new System.Drawing.Size(160, 25);
			this.comboBoxDefaultLayout.TabIndex = 0;
			// 
			// comboBoxDefaultPageSetup
			// 
			this.comboBoxDefaultPageSetup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDefaultPageSetup.Items.AddRange(new object[] {
																		  "Default",
																		  "Custom",
																		  "Global"});
			this.comboBoxDefaultPageSetup.Location = new System.Drawing.Point(160, 68);
			this.comboBoxDefaultPageSetup.Name = "comboBoxDefaultPageSetup";
			this.comboBoxDefaultPageSetup.Size = new System.Drawing.Size(160, 25);
			this.comboBoxDefaultPageSetup.TabIndex = 1;
			// 
			// labelDefaultLayout
			// 
			this.labelDefaultLayout.Location = new System.Drawing.Point(24, 32);
			this.labelDefaultLayout.Name = "labelDefaultLayout";
			this.labelDefaultLayout.Size = new System.Drawing.Size(136, 23);
			this.labelDefaultLayout.TabIndex = 2;
			this.labelDefaultLayout.Text = "Default Layout:";
			this.labelDefaultLayout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelDefaultSpageSetup
			// 
			this.labelDefaultSpageSetup.Location = new System.Drawing.Point(16, 72);
			this.labelDefaultSpageSetup.Name = "labelDefaultSpageSetup";
			this.labelDefaultSpageSetup.Size = new System.Drawing.Size(144, 23);
			this.labelDefaultSpageSetup.TabIndex = 3;
			this.labelDefaultSpageSetup.Text = "Default Page Setup:";
			this.labelDefaultSpageSetup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(94, 460);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(82, 28);
			this.buttonOk.TabIndex = 10;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCanel
			// 
			this.buttonCanel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCanel.Location = new System.Drawing.Point(182, 460);
			this.buttonCanel.Name = "buttonCanel";
			this.buttonCanel.Size = new System.Drawing.Size(82, 28);
			this.buttonCanel.TabIndex = 11;
			this.buttonCanel.Text = "Cancel";
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(270, 460);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(82, 28);
			this.buttonHelp.TabIndex = 12;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// BatchOptionsForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 18);
			this.ClientSize = new System.Drawing.Size(366, 498);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonCanel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.groupBoxAddDrawingDefaults);
			this.Controls.Add(this.groupBoxPrintQuality);
			this.Controls.Add(this.groupBoxGeneral);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BatchOptionsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Batch Options";
			this.Load += new System.EventHandler(this.FormBatchOptions_Load);
			this.groupBoxPrintQuality.ResumeLayout(false);
			this.groupBoxGeneral.ResumeLayout(false);
			this.groupBoxAddDrawingDefaults.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		private void FormBatchOptions_Load(object sender, System.EventArgs e)
		{
			// The registry is re-read on every Load, so values already in the hash are overwritten
			// by the stored ones.
			LoadSettings();

			// Set controls with new stuff
			checkBoxViewResultsInPDFReader.Checked = m_oData.GetBool(OPEN_IN_VIEWER);
			checkBoxDeleteTemporaryPostscriptFiles.Checked = m_oData.GetBool(DELETE_PS);
			checkBoxSilentProcessing.Checked = m_oData.GetBool(SILENT_PLOT);
			checkBoxShowStartup.Checked = m_oData.GetBool(SHOW_ON_STARTUP);
			// 0 means Print and any other value means Draft, which matches the "0"/"1" that the OK
			// handler writes.
			int nAux = m_oData.GetInt(LINE_QUALITY);
			if (nAux == 0) {
				radioButtonPrint.Checked = true;
			}
			else {
				radioButtonDraft.Checked = true;
			}
			if (m_oPlugin != null) {
				try {
					string sJobFile = m_oData.GetString(JOB_OPT_FILE);
					comboBoxRasterImageQuality.Items.Clear();
					// If the list cannot be read or cast, the exception is logged and the combo
					// keeps whatever items were added before the failure.
					ArrayList oList = (ArrayList)m_oPlugin.GlobalConversionSettings.Get(JOB_OPT_FILE_LIST);
					foreach (string sOption in oList) {
						comboBoxRasterImageQuality.Items.Add(sOption);
						// A matching entry becomes the combo's text; if nothing matches, no item
						// is selected.
						if (sOption == sJobFile) {
							comboBoxRasterImageQuality.Select(comboBoxRasterImageQuality.Items.IndexOf(sOption), 1);
							comboBoxRasterImageQuality.Text = sOption;
						}
					}
				}
				catch (Exception oEx) {
					PushbuttonPub.log.Err(CLASS_NAME + "FormBatchOptions_Load()", null, oEx);
				}
			}
			// The stored value must be a valid item index: 0 to 3 for layouts and 0 to 2 for page
			// setups.
			comboBoxDefaultLayout.SelectedIndex = m_oData.GetInt(DEFAULT_LAYOUT);
			comboBoxDefaultPageSetup.SelectedIndex = m_oData.GetInt(DEFAULT_PAGESETUP);									 
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// Get data
			m_oData.Set(OPEN_IN_VIEWER, checkBoxViewResultsInPDFReader.Checked);
			m_oData.Set(DELETE_PS, checkBoxDeleteTemporaryPostscriptFiles.Checked);
			m_oData.Set(SILENT_PLOT, checkBoxSilentProcessing.Checked);
			m_oData.Set(SHOW_ON_STARTUP, checkBoxShowStartup.Checked);
			// Notice that the ordering of the radiobuttons: Print, Draft
			m_oData.Set(LINE_QUALITY, (radioButtonPrint.Checked) ? "0" : "1");
			m_oData.Set(JOB_OPT_FILE, comboBoxRasterImageQuality.Text);
			m_oData.Set(DEFAULT_LAYOUT, comboBoxDefaultLayout.SelectedIndex);
			m_oData.Set(DEFAULT_PAGESETUP, comboBoxDefaultPageSetup.SelectedIndex);

			// Runs only on OK; Cancel has no handler, so both the hash and the registry stay
			// unchanged.
			SaveSettings();
		}
		
		public DataHash Data {
			get {
				if (m_notLoaded) {
					LoadSettings();
				}
			
				return m_oData;
			}
		}

		/// <summary>
		/// Turns the stored index into its item label, for example 1 becomes "Model", and as a side
		/// effect moves the combo's selection.
		/// </summary>
		public string GetDefaultLatout() {
			comboBoxDefaultLayout.SelectedIndex = Data.GetInt(DEFAULT_LAYOUT);
			return comboBoxDefaultLayout.Text;
		}

		public string GetDefaultPageSetup() {
			comboBoxDefaultPageSetup.SelectedIndex = Data.GetInt(DEFAULT_PAGESETUP);
			return comboBoxDefaultPageSetup.Text;
		}

		private void LoadSettings()
		{
			// CreateSubKey opens the key under HKEY_CURRENT_USER or creates it, so the first load
			// creates it empty and every value falls back to its default.
			m_oRegKey = Registry.CurrentUser.CreateSubKey("Software\\Mirilix Software\\Pushbutton PDF\\Batch");
			if (m_oRegKey != null) {
				LoadSetting(OPEN_IN_VIEWER, DEFAULT_VIEW_IN_READER);
				LoadSetting(DELETE_PS, DEFAULT_DELETE_PS);
				LoadSetting(SILENT_PLOT, DEFAULT_SILENT_PLOT);
				LoadSetting(SHOW_ON_STARTUP, DEFAULT_SHOW_ON_STARTUP);
				LoadSetting(LINE_QUALITY, DEFAULT_LINE_QUALITY);
				LoadSetting(JOB_OPT_FILE, DEFAULT_JOB_OPTIONS);
				LoadSetting(DEFAULT_LAYOUT, DEFAULT_DEFAULT_LAYOUT);
				LoadSetting(DEFAULT_PAGESETUP, DEFAULT_DEFAULT_PAGESETUP);
				m_oRegKey.Close();
			}
			// Set even when the key could not be opened, so Data does not retry the load.
			m_notLoaded = false;
		}
		
		private void LoadSetting(string pKey, object pDefaultValue) {
			string sRetVal = null;
			try {
				// GetValue returns the default for a missing value; a stored value that is not a
				// string fails the cast, and the default is used instead.
				sRetVal = (string)m_oRegKey.GetValue(pKey, pDefaultValue);
			}
			catch (Exception) {
				sRetVal = (string)pDefaultValue;
			}
			if (sRetVal != null) {
				m_oData.Set(pKey, sRetVal);
			}
		}

		private void SaveSettings() {
			try {
				m_oRegKey = Registry.CurrentUser.CreateSubKey("Software\\Mirilix Software\\Pushbutton PDF\\Batch");
				if (m_oRegKey != null) {
					SaveSetting(OPEN_IN_VIEWER);
					SaveSetting(DELETE_PS);
					SaveSetting(SILENT_PLOT);
					SaveSetting(SHOW_ON_STARTUP);
					SaveSetting(LINE_QUALITY);
					SaveSetting(JOB_OPT_FILE);
					SaveSetting(DEFAULT_LAYOUT);
					SaveSetting(DEFAULT_PAGESETUP);
					m_oRegKey.Close();
				}
			}
			catch (Exception oEx) {
				// Errors are logged, not rethrown, so the dialog still closes with OK.
				PushbuttonPub.log.Err(CLASS_NAME + "SaveSettings()", null, oEx);
			}
		}

		private void SaveSetting(string pKey) {
			string sValue = m_oData.GetString(pKey);
			if (sValue != null) {
				try {
					// A failure here is ignored for this value alone, and the remaining keys are
					// still written.
					m_oRegKey.SetValue(pKey, sValue);
				}
				catch (Exception) {
					// Note that you can NEVER add items to an existing key that was NOT created with the user's rights
				}
			}
		}

		private void buttonHelp_Click(object sender, System.EventArgs e) {
			BatchCommandManager.ShowHelp(420);
		}
	}
}
