/*
 * Presents and edits the conversion settings held in the plugin's shared GlobalConversionSettings
 * object as a page of check boxes, radio-button pairs and a drop-down list. LoadSettings copies
 * stored values into the controls, and SaveSettings writes them back under the same string keys.
 * The host's OK and Cancel callbacks either save and then Update the store, or Restore it.
 * LoadResourceStrings replaces the designer's default captions with localized text. A loading flag
 * suppresses the block-attribute warning while LoadSettings changes controls, and a per-user
 * registry value remembers whether that warning should still be shown.
 */
using System;
using System.Resources;

using System.Collections;

namespace Mirilix.Tab {
	/// <summary>
	/// AcadConversionSettingsTab
	/// </summary>
	public class AcadConversionSettingsTab : Mirilix.SDK.ATabin {
		System.Windows.Forms.GroupBox groupBoxGeneral;
		private System.Windows.Forms.GroupBox groupBoxWhatToPlot;
		private System.Windows.Forms.GroupBox groupBoxTransferPaperSpaceHyperlinks;
		private System.Windows.Forms.GroupBox groupBoxLineQuality;
		private System.Windows.Forms.GroupBox groupBoxTransferBlockAttributes;
		private System.Windows.Forms.GroupBox groupBoxRasterImageQuality;
		private System.Windows.Forms.Panel panelGraphic;
		private System.Windows.Forms.CheckBox checkBoxPromptForFileName;
		private System.Windows.Forms.CheckBox checkBoxViewResultsInPDFReader;
		private System.Windows.Forms.CheckBox checkBoxDeleteTemporaryPostscriptFiles;
		private System.Windows.Forms.RadioButton radioButtonCurrentTab;
		private System.Windows.Forms.RadioButton radioButtonAllLayoutTabs;
		private System.Windows.Forms.CheckBox checkBoxText;
		private System.Windows.Forms.CheckBox checkBoxViewports;
		private System.Windows.Forms.CheckBox checkBoxBlocksAndXRefs;
		private System.Windows.Forms.CheckBox checkBoxDrawingEntities;
		private System.Windows.Forms.RadioButton radioButtonPrint;
		private System.Windows.Forms.RadioButton radioButtonDraft;
		private System.Windows.Forms.CheckBox checkBoxTransferBlockAttributeData;
		private System.Windows.Forms.ComboBox comboBoxRasterImageQuality;
		private System.Windows.Forms.PictureBox pictureBoxGraphic;
		private System.Windows.Forms.Label labelGraphic;
		/// <summary>
		/// True only while LoadSettings is copying stored values into the controls. The
		/// CheckedChanged handler reads it so that programmatic changes never raise the
		/// block-attribute warning.
		/// </summary>
		private bool m_bLoadingSettings;

		/// <summary>
		/// Keys into GlobalConversionSettings, shared by LoadSettings and SaveSettings. Renaming
		/// one makes the tab read and write a different stored value than before.
		/// </summary>
		private const string TRANS_TEXT_HLINKS = "TransferTextHlinks";
		private const string TRANS_DRAW_HLINKS = "TransferDrawingHlinks";
		private const string TRANS_BLOCK_HLINKS = "TransferBlockHlinks";
		private const string TRANS_VPORT_HLINKS = "TransferVPortHlinks";
		private const string TRANS_ATTRIBUTES = "TransferAttributes";
		private const string OPEN_IN_VIEWER = "OpenInViewer";
		private const string WHAT_TO_PLOT = "WhatToPlot";
		private const string LINE_QUALITY = "LineQuality";
		private const string PROMPT_FILENAME = "PromptForFileName";
		private const string DELETE_PS = "DeletePs";
		private const string JOB_OPT_FILE = "JobOptionsFile";
		private const string JOB_OPT_FILE_LIST = "JobOptionsFileList";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// HelpContextID is set after InitializeComponent. The loading flag starts false, so
		/// changes the user makes before any LoadSettings call count as user edits.
		/// </summary>
		public AcadConversionSettingsTab() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//set context sensitive help ID
			this.HelpContextID = 40;

			//set the form to load settings.
			m_bLoadingSettings = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only the managed dispose path releases the designer container, which may be null
			// when no components were added.
			if ( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region ATabin

		/// <summary>
		/// (required) OnOk gets called when the user presses the OK button while viewing your Tabin
		/// </summary>
		/// <param name="sender">who called this function</param>
		/// <param name="e">any arguments?</param>
		public override void OnOk(Object sender, System.EventArgs e) {
			// The controls are written into the store before Update, so Update sees this tab's
			// current values.
			SaveSettings();

			m_oPlugin.GlobalConversionSettings.Update();
		}

		/// <summary>
		/// (required) OnCancel gets called when the user presses the Cancel button while viewing your Tabin
		/// </summary>
		/// <param name="sender">who called this function</param>
		/// <param name="e">any arguments?</param>
		public override void OnCancel(Object sender, System.EventArgs e) {
			// Nothing from the controls is saved on Cancel, and the store is asked to Restore
			// instead.
			m_oPlugin.GlobalConversionSettings.Restore();
		}

		/// <summary>
		/// (required) OnHelp gets called when the user presses the Help button while viewing your Tabin
		/// </summary>
		/// <param name="sender">who called this function</param>
		/// <param name="e">any arguments?</param>
		public override void OnHelp(Object sender, System.EventArgs e) {
			//let the somewhat lame C# windows forms framework handle this for us...
		}

		/// <summary>called before anycreatePDFWork begins, just in case the Tabin needs to run after the OK
		///  button is pressed.  If there are no settings to be saved, this function is useless.
		///  @see OnOK
		/// </summary>
		/// <param name="pPubDoc">the document</param>
		/// <param name="pSheetName">the sheet name</param>
		public override void OnBeforeCreatePDF(SDK.PubDoc pPubDoc, string pSheetName) {
		}

		/// <summary>called after any createPDFWork, just in case the Tabin needs to run after the PDF has been created.
		/// </summary>
		/// <param name="pPdfFileName">the filename of the last created PDF.</param>
		public override void OnAfterCreatePDF(string pPdfFileName) {
		}

		/// <summary>Loads the settings from the DataHashes into the local storage and the UI</summary>
		public override void LoadSettings() {
			// The flag is raised before any Checked assignment, because setting Checked on the
			// block-attribute box fires its CheckedChanged handler.
			m_bLoadingSettings = true;

			SDK.PushbuttonPub.log.Log( "Tab.AcadConversionSettingsTab.LoadSettings()", "Loading..." );
			checkBoxText.Checked =
				m_oPlugin.GlobalConversionSettings.GetBool( TRANS_TEXT_HLINKS );
			checkBoxDrawingEntities.Checked =
				m_oPlugin.GlobalConversionSettings.GetBool( TRANS_DRAW_HLINKS );
			checkBoxBlocksAndXRefs.Checked =
				m_oPlugin.GlobalConversionSettings.GetBool( TRANS_BLOCK_HLINKS );
			checkBoxViewports.Checked =
				m_oPlugin.GlobalConversionSettings.GetBool( TRANS_VPORT_HLINKS );
			checkBoxTransferBlockAttributeData.Checked =
				m_oPlugin.GlobalConversionSettings.GetBool( TRANS_ATTRIBUTES );
			checkBoxViewResultsInPDFReader.Checked =
				m_oPlugin.GlobalConversionSettings.GetBool( OPEN_IN_VIEWER );
			// WHAT_TO_PLOT true means all layout tabs. For example, stored false checks Current
			// Tab and unchecks All Layout Tabs, and SaveSettings then writes back !false, which is
			// false, keeping the round trip stable.
			radioButtonCurrentTab.Checked =
				!m_oPlugin.GlobalConversionSettings.GetBool( WHAT_TO_PLOT );
			radioButtonAllLayoutTabs.Checked =
				m_oPlugin.GlobalConversionSettings.GetBool( WHAT_TO_PLOT );
			// LINE_QUALITY true maps to Draft and false to Print, which matches how SaveSettings
			// stores radioButtonDraft.Checked.
			radioButtonDraft.Checked =
				m_oPlugin.GlobalConversionSettings.GetBool( LINE_QUALITY );
			radioButtonPrint.Checked =
				!m_oPlugin.GlobalConversionSettings.GetBool( LINE_QUALITY );
			checkBoxPromptForFileName.Checked =
				m_oPlugin.GlobalConversionSettings.GetBool( PROMPT_FILENAME );
			checkBoxDeleteTemporaryPostscriptFiles.Checked =
				m_oPlugin.GlobalConversionSettings.GetBool( DELETE_PS );

			string sJobOptFile = m_oPlugin.GlobalConversionSettings.GetString( JOB_OPT_FILE );
			// The list is rebuilt from scratch on every load so repeated loads do not duplicate
			// entries.
			comboBoxRasterImageQuality.Items.Clear();
			// Each entry is cast to string by the foreach, so the stored list must hold strings
			// only.
			ArrayList aJobOptList = (ArrayList)m_oPlugin.GlobalConversionSettings.Get( JOB_OPT_FILE_LIST );
			foreach ( string s in aJobOptList ) {
				comboBoxRasterImageQuality.Items.Add( s );
				// The saved job-options name is matched by exact string comparison. If the list
				// holds duplicates, IndexOf returns the first match.
				if ( s == sJobOptFile ) {
					comboBoxRasterImageQuality.Select( comboBoxRasterImageQuality.Items.IndexOf( s ), 1 );
					comboBoxRasterImageQuality.Text = s;
				}
			}

			// The flag is cleared only at the end, so an exception earlier in this method would
			// leave it set and keep the warning suppressed.
			m_bLoadingSettings = false;
		}

		/// <summary>Saves the settings from the UI into the DataHashes</summary>
		public void SaveSettings() {
			SDK.PushbuttonPub.log.Log( "Tab.AcadConversionSettingsTab.SaveSettings()", "Saving..." );
			m_oPlugin.GlobalConversionSettings.SetString( TRANS_TEXT_HLINKS, checkBoxText.Checked );
			m_oPlugin.GlobalConversionSettings.SetString( TRANS_DRAW_HLINKS, checkBoxDrawingEntities.Checked );
			m_oPlugin.GlobalConversionSettings.SetString( TRANS_BLOCK_HLINKS, checkBoxBlocksAndXRefs.Checked );
			m_oPlugin.GlobalConversionSettings.SetString( TRANS_VPORT_HLINKS, checkBoxViewports.Checked );
			m_oPlugin.GlobalConversionSettings.SetString( TRANS_ATTRIBUTES, checkBoxTransferBlockAttributeData.Checked );
			m_oPlugin.GlobalConversionSettings.SetString( OPEN_IN_VIEWER, checkBoxViewResultsInPDFReader.Checked );
			// Saving !radioButtonCurrentTab.Checked means that if neither radio button is checked,
			// the value stored is true, the same as All Layout Tabs.
			m_oPlugin.GlobalConversionSettings.SetString( WHAT_TO_PLOT, !radioButtonCurrentTab.Checked );
			m_oPlugin.GlobalConversionSettings.SetString( LINE_QUALITY, radioButtonDraft.Checked );
			m_oPlugin.GlobalConversionSettings.SetString( PROMPT_FILENAME, checkBoxPromptForFileName.Checked );
			m_oPlugin.GlobalConversionSettings.SetString( DELETE_PS, checkBoxDeleteTemporaryPostscriptFiles.Checked );
			// The combo's displayed text, not an index, is stored, and LoadSettings matches it by
			// exact string.
			m_oPlugin.GlobalConversionSettings.SetString( JOB_OPT_FILE, comboBoxRasterImageQuality.Text );
		}

		/// <summary>
		/// Load resource strings from Windows resource file.
		/// </summary>
		public override void LoadResourceStrings() {
			SDK.PushbuttonPub.log.Log( "Tab.AcadConversionSettingsTab.LoadResourceStrings()", "Loading..." );
			// The controls are assigned in order, so a failure partway leaves the earlier controls
			// localized and the later ones, including Caption, unchanged. It is logged and not
			// rethrown.
			try {
				//All control string pulled from winres...
				groupBoxGeneral.Text =
					m_ResourceManager.GetString( "groupBoxGeneral" );
				checkBoxDeleteTemporaryPostscriptFiles.Text =
					m_ResourceManager.GetString( "checkBoxDeleteTemporaryPostscriptFiles" );
				checkBoxViewResultsInPDFReader.Text =
					m_ResourceManager.GetString( "checkBoxViewResultsInPDFReader" );
				checkBoxPromptForFileName.Text =
					m_ResourceManager.GetString( "checkBoxPromptForFileName" );
				groupBoxWhatToPlot.Text =
					m_ResourceManager.GetString( "groupBoxWhatToPlot" );
				radioButtonAllLayoutTabs.Text =
					m_ResourceManager.GetString( "radioButtonAllLayoutTabs" );
				radioButtonCurrentTab.Text =
					m_ResourceManager.GetString( "radioButtonCurrentTab" );
				groupBoxTransferPaperSpaceHyperlinks.Text =
					m_ResourceManager.GetString( "groupBoxTransferPaperSpaceHyperlinks" );
				checkBoxDrawingEntities.Text =
					m_ResourceManager.GetString( "checkBoxDrawingEntities" );
				checkBoxBlocksAndXRefs.Text =
					m_ResourceManager.GetString( "checkBoxBlocksAndXRefs" );
				checkBoxViewports.Text =
					m_ResourceManager.GetString( "checkBoxViewports" );
				checkBoxText.Text =
					m_ResourceManager.GetString( "checkBoxText" );
				groupBoxLineQuality.Text =
					m_ResourceManager.GetString( "groupBoxLineQuality" );
				radioButtonDraft.Text =
					m_ResourceManager.GetString( "radioButtonDraft" );
				radioButtonPrint.Text =
					m_ResourceManager.GetString( "radioButtonPrint" );
				groupBoxTransferBlockAttributes.Text =
					m_ResourceManager.GetString( "groupBoxTransferBlockAttributes" );
				checkBoxTransferBlockAttributeData.Text =
					m_ResourceManager.GetString( "checkBoxTransferBlockAttributeData" );
				groupBoxRasterImageQuality.Text =
					m_ResourceManager.GetString( "groupBoxRasterImageQuality" );
				//caption for the tee view item is also the caption for the tab
				Caption = m_ResourceManager.GetString( "AcadConversionSettingsTabCaption" );
			} catch( Exception e ) {
				SDK.PushbuttonPub.log.Err( "Tab.AcadConversionSettingsTab.LoadResourceStrings()", "Loading Resource Strings Failed", e );
			}
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AcadConversionSettingsTab));
			this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
			this.checkBoxDeleteTemporaryPostscriptFiles = new System.Windows.Forms.CheckBox();
			this.checkBoxViewResultsInPDFReader = new System.Windows.Forms.CheckBox();
			this.checkBoxPromptForFileName = new System.Windows.Forms.CheckBox();
			this.groupBoxWhatToPlot = new System.Windows.Forms.GroupBox();
			this.radioButtonAllLayoutTabs = new System.Windows.Forms.RadioButton();
			this.radioButtonCurrentTab = new System.Windows.Forms.RadioButton();
			this.groupBoxTransferPaperSpaceHyperlinks = new System.Windows.Forms.GroupBox();
			this.checkBoxDrawingEntities = new System.Windows.Forms.CheckBox();
			this.checkBoxBlocksAndXRefs = new System.Windows.Forms.CheckBox();
			this.checkBoxViewports = new System.Windows.Forms.CheckBox();
			this.checkBoxText = new System.Windows.Forms.CheckBox();
			this.groupBoxLineQuality = new System.Windows.Forms.GroupBox();
			this.radioButtonDraft = new System.Windows.Forms.RadioButton();
			this.radioButtonPrint = new System.Windows.Forms.RadioButton();
			this.groupBoxTransferBlockAttributes = new System.Windows.Forms.GroupBox();
			this.checkBoxTransferBlockAttributeData = new System.Windows.Forms.CheckBox();
			this.groupBoxRasterImageQuality = new System.Windows.Forms.GroupBox();
			this.comboBoxRasterImageQuality = new System.Windows.Forms.ComboBox();
			this.panelGraphic = new System.Windows.Forms.Panel();
			this.labelGraphic = new System.Windows.Forms.Label();
			this.pictureBoxGraphic = new System.Windows.Forms.PictureBox();
			this.groupBoxGeneral.SuspendLayout();
			this.groupBoxWhatToPlot.SuspendLayout();
			this.groupBoxTransferPaperSpaceHyperlinks.SuspendLayout();
			this.groupBoxLineQuality.SuspendLayout();
			this.groupBoxTransferBlockAttributes.SuspendLayout();
			this.groupBoxRasterImageQuality.SuspendLayout();
			this.panelGraphic.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxGeneral
			// 
			this.groupBoxGeneral.Controls.Add(this.checkBoxDeleteTemporaryPostscriptFiles);
			this.groupBoxGeneral.Controls.Add(this.checkBoxViewResultsInPDFReader);
			this.groupBoxGeneral.Controls.Add(this.checkBoxPromptForFileName);
			this.groupBoxGeneral.Location = new System.Drawing.Point(16, 16);
			this.groupBoxGeneral.Name = "groupBoxGeneral";
			this.groupBoxGeneral.Size = new System.Drawing.Size(400, 128);
			this.groupBoxGeneral.TabIndex = 0;
			this.groupBoxGeneral.TabStop = false;
			this.groupBoxGeneral.Text = "General";
			// 
			// checkBoxDeleteTemporaryPostscriptFiles
			// 
			this.checkBoxDeleteTemporaryPostscriptFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxDeleteTemporaryPostscriptFiles.Location = new System.Drawing.Point(24, 92);
			this.checkBoxDeleteTemporaryPostscriptFiles.Name = "checkBoxDeleteTemporaryPostscriptFiles";
			this.checkBoxDeleteTemporaryPostscriptFiles.Size = new System.Drawing.Size(360, 24);
			this.checkBoxDeleteTemporaryPostscriptFiles.TabIndex = 2;
			this.checkBoxDeleteTemporaryPostscriptFiles.Text = "Delete Temporary Postscript Files";
			// 
			// checkBoxViewResultsInPDFReader
			// 
			this.checkBoxViewResultsInPDFReader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxViewResultsInPDFReader.Location = new System.Drawing.Point(24, 60);
			this.checkBoxViewResultsInPDFReader.Name = "checkBoxViewResultsInPDFReader";
			this.checkBoxViewResultsInPDFReader.Size = new System.Drawing.Size(360, 24);
			this.checkBoxViewResultsInPDFReader.TabIndex = 1;
			this.checkBoxViewResultsInPDFReader.Text = "View Results in PDF Reader";
			// 
			// checkBoxPromptForFileName
			// 
			this.checkBoxPromptForFileName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxPromptForFileName.Location = new System.Drawing.Point(24, 28);
			this.checkBoxPromptForFileName.Name = "checkBoxPromptForFileName";
			this.checkBoxPromptForFileName.Size = new System.Drawing.Size(360, 24);
			this.checkBoxPromptForFileName.TabIndex = 0;
			this.checkBoxPromptForFileName.Text = "Prompt For File Name";
			// 
			// groupBoxWhatToPlot
			// 
			this.groupBoxWhatToPlot.Controls.Add(this.radioButtonAllLayoutTabs);
			this.groupBoxWhatToPlot.Controls.Add(this.radioButtonCurrentTab);
			this.groupBoxWhatToPlot.Location = new System.Drawing.Point(440, 16);
			this.groupBoxWhatToPlot.Name = "groupBoxWhatToPlot";
			this.groupBoxWhatToPlot.Size = new System.Drawing.Size(264, 128);
			this.groupBoxWhatToPlot.TabIndex = 1;
			this.groupBoxWhatToPlot.TabStop = false;
			this.groupBoxWhatToPlot.Text = "What To Plot";
			// 
			// radioButtonAllLayoutTabs
			// 
			this.radioButtonAllLayoutTabs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioButtonAllLayoutTabs.Location = new System.Drawing.Point(24, 60);
			this.radioButtonAllLayoutTabs.Name = "radioButtonAllLayoutTabs";
			this.radioButtonAllLayoutTabs.Size = new System.Drawing.Size(232, 24);
			this.radioButtonAllLayoutTabs.TabIndex = 1;
			this.radioButtonAllLayoutTabs.Text = "All Layout Tabs";
			// 
			// radioButtonCurrentTab
			// 
			this.radioButtonCurrentTab.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioButtonCurrentTab.Location = new System.Drawing.Point(24, 28);
			this.radioButtonCurrentTab.Name = "radioButtonCurrentTab";
			this.radioButtonCurrentTab.Size = new System.Drawing.Size(232, 24);
			this.radioButtonCurrentTab.TabIndex = 0;
			this.radioButtonCurrentTab.Text = "Current Tab";
			// 
			// groupBoxTransferPaperSpaceHyperlinks
			// 
			this.groupBoxTransferPaperSpaceHyperlinks.Controls.Add(this.checkBoxDrawingEntities);
			this.groupBoxTransferPaperSpaceHyperlinks.Controls.Add(this.checkBoxBlocksAndXRefs);
			this.groupBoxTransferPaperSpaceHyperlinks.Controls.Add(this.checkBoxViewports);
			this.groupBoxTransferPaperSpaceHyperlinks.Controls.Add(this.checkBoxText);
			this.groupBoxTransferPaperSpaceHyperlinks.Location = new System.Drawing.Point(16, 160);
			this.groupBoxTransferPaperSpaceHyperlinks.Name = "groupBoxTransferPaperSpaceHyperlinks";
			this.groupBoxTransferPaperSpaceHyperlinks.Size = new System.Drawing.Size(400, 104);
			this.groupBoxTransferPaperSpaceHyperlinks.TabIndex = 2;
			this.groupBoxTransferPaperSpaceHyperlinks.TabStop = false;
			this.groupBoxTransferPaperSpaceHyperlinks.Text = "Transfer Paper Space Hyperlinks";
			// 
			// checkBoxDrawingEntities
			// 
			this.checkBoxDrawingEntities.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxDrawingEntities.Location = new System.Drawing.Point(200, 60);
			this.checkBoxDrawingEntities.Name = "checkBoxDrawingEntities";
			this.checkBoxDrawingEntities.Size = new System.Drawing.Size(176, 24);
			this.checkBoxDrawingEntities.TabIndex = 3;
			this.checkBoxDrawingEntities.Text = "Drawing Entities";
			// 
			// checkBoxBlocksAndXRefs
			// 
			this.checkBoxBlocksAndXRefs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxBlocksAndXRefs.Location = new System.Drawing.Point(200, 28);
			this.checkBoxBlocksAndXRefs.Name = "checkBoxBlocksAndXRefs";
			this.checkBoxBlocksAndXRefs.Size = new System.Drawing.Size(176, 24);
			this.checkBoxBlocksAndXRefs.TabIndex = 2;
			this.checkBoxBlocksAndXRefs.Text = "Blocks and XRefs";
			// 
			// checkBoxViewports
			// 
			this.checkBoxViewports.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxViewports.Location = new System.Drawing.Point(24, 60);
			this.checkBoxViewports.Name = "checkBoxViewports";
			this.checkBoxViewports.Size = new System.Drawing.Size(168, 24);
			this.checkBoxViewports.TabIndex = 1;
			this.checkBoxViewports.Text = "Viewports";
			// 
			// checkBoxText
			// 
			this.checkBoxText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxText.Location = new System.Drawing.Point(24, 28);
			this.checkBoxText.Name = "checkBoxText";
			this.checkBoxText.Size = new System.Drawing.Size(168, 24);
			this.checkBoxText.TabIndex = 0;
			this.checkBoxText.Text = "Text";
			// 
			// groupBoxLineQuality
			// 
			this.groupBoxLineQuality.Controls.Add(this.radioButtonDraft);
			this.groupBoxLineQuality.Controls.Add(this.radioButtonPrint);
			this.groupBoxLineQuality.Location = new System.Drawing.Point(440, 160);
			this.groupBoxLineQuality.Name = "groupBoxLineQuality";
			this.groupBoxLineQuality.Size = new System.Drawing.Size(264, 104);
			this.groupBoxLineQuality.TabIndex = 3;
			this.groupBoxLineQuality.TabStop = false;
			this.groupBoxLineQuality.Text = "Line Quality";
			// 
			// radioButtonDraft
			// 
			this.radioButtonDraft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioButtonDraft.Location = new System.Drawing.Point(24, 60);
			this.radioButtonDraft.Name = "radioButtonDraft";
			this.radioButtonDraft.Size = new System.Drawing.Size(232, 24);
			this.radioButtonDraft.TabIndex = 1;
			this.radioButtonDraft.Text = "Draft";
			// 
			// radioButtonPrint
			// 
			this.radioButtonPrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioButtonPrint.Location = new System.Drawing.Point(24, 28);
			this.radioButtonPrint.Name = "radioButtonPrint";
			this.radioButtonPrint.Size = new System.Drawing.Size(232, 24);
			this.radioButtonPrint.TabIndex = 0;
			this.radioButtonPrint.Text = "Print";
			// 
			// groupBoxTransferBlockAttributes
			// 
			this.groupBoxTransferBlockAttributes.Controls.Add(this.checkBoxTransferBlockAttributeData);
			this.groupBoxTransferBlockAttributes.Location = new System.Drawing.Point(16, 280);
			this.groupBoxTransferBlockAttributes.Name = "groupBoxTransferBlockAttributes";
			this.groupBoxTransferBlockAttributes.Size = new System.Drawing.Size(400, 88);
			this.groupBoxTransferBlockAttributes.TabIndex = 4;
			this.groupBoxTransferBlockAttributes.TabStop = false;
			this.groupBoxTransferBlockAttributes.Text = "Transfer Block Attributes";
			// 
			// checkBoxTransferBlockAttributeData
			// 
			this.checkBoxTransferBlockAttributeData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.checkBoxTransferBlockAttributeData.Location = new System.Drawing.Point(24, 40);
			this.checkBoxTransferBlockAttributeData.Name = "checkBoxTransferBlockAttributeData";
			this.checkBoxTransferBlockAttributeData.Size = new System.Drawing.Size(360, 20);
			this.checkBoxTransferBlockAttributeData.TabIndex = 0;
			this.checkBoxTransferBlockAttributeData.Text = "Transfer Block Attribute Data";
			this.checkBoxTransferBlockAttributeData.CheckedChanged += new System.EventHandler(this.checkBoxTransferBlockAttributeData_CheckedChanged);
			// 
			// groupBoxRasterImageQuality
			// 
			this.groupBoxRasterImageQuality.Controls.Add(this.comboBoxRasterImageQuality);
			this.groupBoxRasterImageQuality.Location = new System.Drawing.Point(440, 280);
			this.groupBoxRasterImageQuality.Name = "groupBoxRasterImageQuality";
			this.groupBoxRasterImageQuality.Size = new System.Drawing.Size(264, 88);
			this.groupBoxRasterImageQuality.TabIndex = 5;
			this.groupBoxRasterImageQuality.TabStop = false;
			this.groupBoxRasterImageQuality.Text = "Raster Image Quality";
			// 
			// comboBoxRasterImageQuality
			// 
			this.comboBoxRasterImageQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRasterImageQuality.ItemHeight = 17;
			this.comboBoxRasterImageQuality.Location = new System.Drawing.Point(24, 40);
			this.comboBoxRasterImageQuality.Name = "comboBoxRasterImageQuality";
			this.comboBoxRasterImageQuality.Size = new System.Drawing.Size(224, 25);
			this.comboBoxRasterImageQuality.TabIndex = 0;
			// 
			// panelGraphic
			// 
			this.panelGraphic.BackColor = System.Drawing.Color.White;
			this.panelGraphic.Controls.Add(this.labelGraphic);
			this.panelGraphic.Controls.Add(this.pictureBoxGraphic);
			this.panelGraphic.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelGraphic.Location = new System.Drawing.Point(0, 384);
			this.panelGraphic.Name = "panelGraphic";
			this.panelGraphic.Size = new System.Drawing.Size(720, 96);
			this.panelGraphic.TabIndex = 6;
			this.panelGraphic.Click += new System.EventHandler(this.panelGraphic_Click);
			// 
			// labelGraphic
			// 
			this.labelGraphic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelGraphic.Location = new System.Drawing.Point(376, 40);
			this.labelGraphic.Name = "labelGraphic";
			this.labelGraphic.Size = new System.Drawing.Size(336, 24);
			this.labelGraphic.TabIndex = 1;
			this.labelGraphic.Text = "Copyright 2002, 2003 Mirilix Software, Inc.";
			// 
			// pictureBoxGraphic
			// 
			this.pictureBoxGraphic.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.pictureBoxGraphic.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGraphic.Image")));
			this.pictureBoxGraphic.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBoxGraphic.Location = new System.Drawing.Point(24, 24);
			this.pictureBoxGraphic.Name = "pictureBoxGraphic";
			this.pictureBoxGraphic.Size = new System.Drawing.Size(200, 50);
			this.pictureBoxGraphic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxGraphic.TabIndex = 0;
			this.pictureBoxGraphic.TabStop = false;
			// 
			// AcadConversionSettingsTab
			// 
			this.Controls.Add(this.panelGraphic);
			this.Controls.Add(this.groupBoxRasterImageQuality);
			this.Controls.Add(this.groupBoxTransferBlockAttributes);
			this.Controls.Add(this.groupBoxLineQuality);
			this.Controls.Add(this.groupBoxTransferPaperSpaceHyperlinks);
			this.Controls.Add(this.groupBoxWhatToPlot);
			this.Controls.Add(this.groupBoxGeneral);
			this.Font = new System.Drawing.Font("Arial", 9F);
			this.Name = "AcadConversionSettingsTab";
			this.groupBoxGeneral.ResumeLayout(false);
			this.groupBoxWhatToPlot.ResumeLayout(false);
			this.groupBoxTransferPaperSpaceHyperlinks.ResumeLayout(false);
			this.groupBoxLineQuality.ResumeLayout(false);
			this.groupBoxTransferBlockAttributes.ResumeLayout(false);
			this.groupBoxRasterImageQuality.ResumeLayout(false);
			this.panelGraphic.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void panelGraphic_Click(object sender, System.EventArgs e) {
			// Passes a fixed web address to Process.Start, which hands it to the shell's default
			// handler for that address.
			System.Diagnostics.Process.Start( "http://www.vendor.example" );
		}

		private void checkBoxTransferBlockAttributeData_CheckedChanged(object sender, System.EventArgs e) {
			// The warning is considered only for user changes on a visible tab, never during
			// LoadSettings.
			if ( ( !m_bLoadingSettings ) && Visible ) {
				// A missing registry value counts as "1", so the warning is shown until it has
				// been turned off.
				if ( GetGlobalSetting( "BlockAttribRemindAgain", "1" ) == "1" ) {
					// Only checking the box warns. Unchecking it never shows the message.
					if ( checkBoxTransferBlockAttributeData.Checked ) {
						// Answering No to the warning stores "0", which stops every later warning
						// for this user. Any other answer leaves the reminder on, and the check
						// box keeps its checked state either way.
						if ( (System.Windows.Forms.DialogResult)SDK.PushbuttonPub.MsgBox( "MSG_WARN_BLOCKATTRIB" ) == System.Windows.Forms.DialogResult.No ) {
							SetGlobalSetting( "BlockAttribRemindAgain", "0" );
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads one value from the current user's registry key; returns pDefault when the key
		/// itself does not exist.
		/// </summary>
		private string GetGlobalSetting( string pKey, string pDefault ) {
			// The default is returned both when the subkey is missing and, through GetValue's
			// default argument, when the subkey exists but the named value does not.
			string sReturnSetting = pDefault;
			Microsoft.Win32.RegistryKey oRegKey =
				Microsoft.Win32.Registry.CurrentUser.OpenSubKey( @"Software\Mirilix Software\Pushbutton PDF\AutoCAD" );
			if( oRegKey != null ) {
				sReturnSetting = ( string )oRegKey.GetValue( pKey, pDefault );
				oRegKey.Close();
			}
			return sReturnSetting;
		}

		/// <summary>
		/// CreateSubKey opens the per-user subkey for writing, creating it first if needed. The
		/// value is always written as a string, which GetGlobalSetting then compares against "1".
		/// </summary>
		private void SetGlobalSetting( string pKey, string pValue ) {
			Microsoft.Win32.RegistryKey oRegKey =
				Microsoft.Win32.Registry.CurrentUser.CreateSubKey( @"Software\Mirilix Software\Pushbutton PDF\AutoCAD" );
			if( oRegKey != null ) {
				oRegKey.SetValue( pKey, pValue );
				oRegKey.Close();
			}
		}
	}
}
