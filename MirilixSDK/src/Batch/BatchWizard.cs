/*
 * Dialog form that gathers CAD drawing files and folders and turns them into a queue of batch PDF
 * jobs. Step 1 fills a list of file and folder entries, and step 2 chooses between one PDF, one
 * per drawing or one per layout. Step 3 chooses the output folder. Radio and check handlers keep
 * the text boxes and enabled states consistent, parking the user's own file name and folder in
 * fields while placeholder texts are shown. On OK, the settings are validated and each list entry
 * is expanded (folders recursively) into WizardItem objects with a computed destination path,
 * which the caller reads through WizardItems and OnePDFperLayout.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using static Mirilix.SDK.PushbuttonPub;

namespace Mirilix.SDK.Batch
{
	internal class BatchWizard : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button	buttonCreate;
		private System.Windows.Forms.Button	buttonCancel;
		private System.Windows.Forms.Button	buttonHelp;
		private System.Windows.Forms.GroupBox groupBoxPDFDir;
		private System.Windows.Forms.Button	buttonGetPDFDir;
		private System.Windows.Forms.CheckBox	checkBoxPDFDirCopySourceTree;
		private System.Windows.Forms.Button	buttonOptions;
		private System.Windows.Forms.RadioButton	radioButtonPDFDirUseSourceDir;
		private System.Windows.Forms.RadioButton	radioButtonPDFDirGetDir;
		private System.Windows.Forms.GroupBox	groupBoxPDFFile;
		private System.Windows.Forms.RadioButton	radioButtonOnePDF;
		private System.Windows.Forms.RadioButton	radioButtonOnePDFperCAD;
		private System.Windows.Forms.RadioButton	radioButtonOnePDFperCADLayout;
		private System.Windows.Forms.TextBox	textBoxPDFFile;
		private System.Windows.Forms.TextBox	textBoxPDFDir;
		private System.Windows.Forms.GroupBox	groupBoxSource;
		private System.Windows.Forms.ListView	listViewSource;
		private System.Windows.Forms.CheckBox	checkBoxSourceIncludeDir;
		private System.Windows.Forms.Button		buttonAddFile;
		private System.Windows.Forms.Button		buttonAddDir;
		private System.Windows.Forms.Label 		labelPageSetup;
		private System.Windows.Forms.Label 		labelLayout;
		private System.Windows.Forms.ComboBox	comboBoxPageSetup;
		private System.Windows.Forms.ComboBox	comboBoxLayout;
		private System.Windows.Forms.ColumnHeader columnHeaderType;
		private System.Windows.Forms.ColumnHeader columnHeaderSource;
		private System.Windows.Forms.OpenFileDialog openFileDialogDWG;
		private System.ComponentModel.Container components = null;

		// BatchWizard member variables

		private string m_sFileName;

		private System.Windows.Forms.FolderBrowserDialog	folderBrowserDialog;
		/// <summary>
		/// Output folder the user picked, kept while the folder text box shows a placeholder so it
		/// can be put back.
		/// </summary>
		private string m_sFolder;
		/// <summary>
		/// Supplies the default layout and page setup, and shows the options dialog.
		/// </summary>
		private BatchCommandManager		m_BatchCmdMan;
		/// <summary>
		/// Filled only by buttonCreate_Click after validation passes; exposed as WizardItems.
		/// </summary>
		private Queue					m_oFileQ;

		private const string 	CLASS_NAME  = "Batch.BatchWizard.";		// Name of the class
		/// <summary>
		/// These placeholder texts are compared against the text boxes to tell a placeholder from
		/// real user input, so they must not be changed to anything a user could type as a real
		/// name.
		/// </summary>
		private const string 	PDFDIR_USE_SOURCE_DIR  = "(Source Folder)";
		private const string 	PDFDIR_DIR_CHOOSE_DIR  = "(Please select a folder)";
		private const string 	PDFFILE_ONE_FILENAME   = "blank.pdf";
		private const string 	PDFFILE_ONE_PER_CAD    = "(Use source CAD file name)";
		private const string 	PDFFILE_ONE_PER_LAYOUT = "(Use source CAD file_Layout)";
		/// <summary>
		/// Written to the Type column and matched in buttonCreate_Click's switch to decide how the
		/// Source column is expanded.
		/// </summary>
		private const string 	LVI_FOLDER = "Folder";
		private const string 	LVI_FILE   = "File";


		public BatchWizard(BatchCommandManager pBatchCmdMan)
		{
			m_BatchCmdMan	= pBatchCmdMan;
			m_oFileQ		= new Queue();
			InitializeComponent();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.buttonCreate = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.groupBoxPDFDir = new System.Windows.Forms.GroupBox();
            this.textBoxPDFDir = new System.Windows.Forms.TextBox();
            this.radioButtonPDFDirGetDir = new System.Windows.Forms.RadioButton();
            this.radioButtonPDFDirUseSourceDir = new System.Windows.Forms.RadioButton();
            this.checkBoxPDFDirCopySourceTree = new System.Windows.Forms.CheckBox();
            this.buttonGetPDFDir = new System.Windows.Forms.Button();
            this.buttonOptions = new System.Windows.Forms.Button();
            this.groupBoxPDFFile = new System.Windows.Forms.GroupBox();
            this.textBoxPDFFile = new System.Windows.Forms.TextBox();
            this.radioButtonOnePDF = new System.Windows.Forms.RadioButton();
            this.radioButtonOnePDFperCAD = new System.Windows.Forms.RadioButton();
            this.radioButtonOnePDFperCADLayout = new System.Windows.Forms.RadioButton();
            this.groupBoxSource = new System.Windows.Forms.GroupBox();
            this.comboBoxPageSetup = new System.Windows.Forms.ComboBox();
            this.comboBoxLayout = new System.Windows.Forms.ComboBox();
            this.checkBoxSourceIncludeDir = new System.Windows.Forms.CheckBox();
            this.buttonAddDir = new System.Windows.Forms.Button();
            this.labelPageSetup = new System.Windows.Forms.Label();
            this.labelLayout = new System.Windows.Forms.Label();
            this.listViewSource = new System.Windows.Forms.ListView();
            this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSource = new System.Windows.Forms.ColumnHeader();
            this.buttonAddFile = new System.Windows.Forms.Button();
            this.openFileDialogDWG = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxPDFDir.SuspendLayout();
            this.groupBoxPDFFile.SuspendLayout();
            this.groupBoxSource.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCreate
            // 
            this.buttonCreate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonCreate.Location = new System.Drawing.Point(280, 604);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new System.Drawing.Size(82, 28);
            this.buttonCreate.TabIndex = 6;
            this.buttonCreate.Text = "OK";
            this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(368, 604);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(82, 28);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(456, 604);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(82, 28);
            this.buttonHelp.TabIndex = 8;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // groupBoxPDFDir
            // 
            this.groupBoxPDFDir.Controls.Add(this.textBoxPDFDir);
            this.groupBoxPDFDir.Controls.Add(this.radioButtonPDFDirGetDir);
            this.groupBoxPDFDir.Controls.Add(this.radioButtonPDFDirUseSourceDir);
            this.groupBoxPDFDir.Controls.Add(this.checkBoxPDFDirCopySourceTree);
            this.groupBoxPDFDir.Controls.Add(this.buttonGetPDFDir);
            this.groupBoxPDFDir.Location = new System.Drawing.Point(16, 456);
            this.groupBoxPDFDir.Name = "groupBoxPDFDir";
            this.groupBoxPDFDir.Size = new System.Drawing.Size(520, 136);
            this.groupBoxPDFDir.TabIndex = 16;
            this.groupBoxPDFDir.TabStop = false;
            this.groupBoxPDFDir.Text = "Step 3: Set PDF Folder";
            // 
            // textBoxPDFDir
            // 
            this.textBoxPDFDir.Location = new System.Drawing.Point(168, 56);
            this.textBoxPDFDir.Name = "textBoxPDFDir";
            this.textBoxPDFDir.ReadOnly = true;
            this.textBoxPDFDir.Size = new System.Drawing.Size(240, 25);
            this.textBoxPDFDir.TabIndex = 9;
            this.textBoxPDFDir.Text = "(use source file folder)";
            // 
            // radioButtonPDFDirGetDir
            // 
            this.radioButtonPDFDirGetDir.Checked = true;
            this.radioButtonPDFDirGetDir.Location = new System.Drawing.Point(24, 56);
            this.radioButtonPDFDirGetDir.Name = "radioButtonPDFDirGetDir";
            this.radioButtonPDFDirGetDir.Size = new System.Drawing.Size(16, 24);
            this.radioButtonPDFDirGetDir.TabIndex = 7;
            this.radioButtonPDFDirGetDir.TabStop = true;
            this.radioButtonPDFDirGetDir.CheckedChanged += new System.EventHandler(this.radioButtonPDFDirGetDir_CheckedChanged);
            // 
            // radioButtonPDFDirUseSourceDir
            // 
            this.radioButtonPDFDirUseSourceDir.Location = new System.Drawing.Point(24, 24);
            this.radioButtonPDFDirUseSourceDir.Name = "radioButtonPDFDirUseSourceDir";
            this.radioButtonPDFDirUseSourceDir.Size = new System.Drawing.Size(232, 24);
            this.radioButtonPDFDirUseSourceDir.TabIndex = 6;
            this.radioButtonPDFDirUseSourceDir.Text = "Use source file folder";
            this.radioButtonPDFDirUseSourceDir.CheckedChanged += new System.EventHandler(this.radioButtonPDFDirUseSourceDir_CheckedChanged);
            // 
            // checkBoxPDFDirCopySourceTree
            // 
            this.checkBoxPDFDirCopySourceTree.Location = new System.Drawing.Point(24, 96);
            this.checkBoxPDFDirCopySourceTree.Name = "checkBoxPDFDirCopySourceTree";
            this.checkBoxPDFDirCopySourceTree.Size = new System.Drawing.Size(224, 24);
            this.checkBoxPDFDirCopySourceTree.TabIndex = 2;
            this.checkBoxPDFDirCopySourceTree.Text = "Use source folder tree";
            // 
            // buttonGetPDFDir
            // 
            this.buttonGetPDFDir.Location = new System.Drawing.Point(48, 56);
            this.buttonGetPDFDir.Name = "buttonGetPDFDir";
            this.buttonGetPDFDir.Size = new System.Drawing.Size(104, 28);
            this.buttonGetPDFDir.TabIndex = 0;
            this.buttonGetPDFDir.Text = "Set Folder";
            this.buttonGetPDFDir.Click += new System.EventHandler(this.buttonGetPDFDir_Click);
            // 
            // buttonOptions
            // 
            this.buttonOptions.Location = new System.Drawing.Point(16, 604);
            this.buttonOptions.Name = "buttonOptions";
            this.buttonOptions.Size = new System.Drawing.Size(82, 28);
            this.buttonOptions.TabIndex = 17;
            this.buttonOptions.Text = "Options";
            this.buttonOptions.Click += new System.EventHandler(this.buttonOptions_Click);
            // 
            // groupBoxPDFFile
            // 
            this.groupBoxPDFFile.Controls.Add(this.textBoxPDFFile);
            this.groupBoxPDFFile.Controls.Add(this.radioButtonOnePDF);
            this.groupBoxPDFFile.Controls.Add(this.radioButtonOnePDFperCAD);
            this.groupBoxPDFFile.Controls.Add(this.radioButtonOnePDFperCADLayout);
            this.groupBoxPDFFile.Location = new System.Drawing.Point(16, 320);
            this.groupBoxPDFFile.Name = "groupBoxPDFFile";
            this.groupBoxPDFFile.Size = new System.Drawing.Size(520, 120);
            this.groupBoxPDFFile.TabIndex = 18;
            this.groupBoxPDFFile.TabStop = false;
            this.groupBoxPDFFile.Text = "Step 2: Select PDF output";
            // 
            // textBoxPDFFile
            // 
            this.textBoxPDFFile.Location = new System.Drawing.Point(168, 24);
            this.textBoxPDFFile.Name = "textBoxPDFFile";
            this.textBoxPDFFile.Size = new System.Drawing.Size(240, 25);
            this.textBoxPDFFile.TabIndex = 7;
            this.textBoxPDFFile.Text = "filename.PDF";
            // 
            // radioButtonOnePDF
            // 
            this.radioButtonOnePDF.Checked = true;
            this.radioButtonOnePDF.Location = new System.Drawing.Point(24, 24);
            this.radioButtonOnePDF.Name = "radioButtonOnePDF";
            this.radioButtonOnePDF.Size = new System.Drawing.Size(224, 24);
            this.radioButtonOnePDF.TabIndex = 3;
            this.radioButtonOnePDF.TabStop = true;
            this.radioButtonOnePDF.Text = "One PDF file";
            this.radioButtonOnePDF.CheckedChanged += new System.EventHandler(this.radioButtonOnePDF_CheckedChanged);
            // 
            // radioButtonOnePDFperCAD
            // 
            this.radioButtonOnePDFperCAD.Location = new System.Drawing.Point(24, 56);
            this.radioButtonOnePDFperCAD.Name = "radioButtonOnePDFperCAD";
            this.radioButtonOnePDFperCAD.Size = new System.Drawing.Size(224, 24);
            this.radioButtonOnePDFperCAD.TabIndex = 4;
            this.radioButtonOnePDFperCAD.Text = "One PDF per CAD file";
            this.radioButtonOnePDFperCAD.CheckedChanged += new System.EventHandler(this.radioButtonOnePDFperCAD_CheckedChanged);
            // 
            // radioButtonOnePDFperCADLayout
            // 
            this.radioButtonOnePDFperCADLayout.Location = new System.Drawing.Point(24, 88);
            this.radioButtonOnePDFperCADLayout.Name = "radioButtonOnePDFperCADLayout";
            this.radioButtonOnePDFperCADLayout.Size = new System.Drawing.Size(224, 24);
            this.radioButtonOnePDFperCADLayout.TabIndex = 5;
            this.radioButtonOnePDFperCADLayout.Text = "One PDF per CAD Layout";
            this.radioButtonOnePDFperCADLayout.CheckedChanged += new System.EventHandler(this.radioButtonOnePDFperCADLayout_CheckedChanged);
            // 
            // groupBoxSource
            // 
            this.groupBoxSource.Controls.Add(this.comboBoxPageSetup);
            this.groupBoxSource.Controls.Add(this.comboBoxLayout);
            this.groupBoxSource.Controls.Add(this.checkBoxSourceIncludeDir);
            this.groupBoxSource.Controls.Add(this.buttonAddDir);
            this.groupBoxSource.Controls.Add(this.labelPageSetup);
            this.groupBoxSource.Controls.Add(this.labelLayout);
            this.groupBoxSource.Controls.Add(this.listViewSource);
            this.groupBoxSource.Controls.Add(this.buttonAddFile);
            this.groupBoxSource.Location = new System.Drawing.Point(16, 16);
            this.groupBoxSource.Name = "groupBoxSource";
            this.groupBoxSource.Size = new System.Drawing.Size(520, 288);
            this.groupBoxSource.TabIndex = 19;
            this.groupBoxSource.TabStop = false;
            this.groupBoxSource.Text = "Step 1: Add source files and folders";
            // 
            // comboBoxPageSetup
            // 
            this.comboBoxPageSetup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPageSetup.Location = new System.Drawing.Point(336, 244);
            this.comboBoxPageSetup.Name = "comboBoxPageSetup";
            this.comboBoxPageSetup.Size = new System.Drawing.Size(168, 25);
            this.comboBoxPageSetup.TabIndex = 20;
            // 
            // comboBoxLayout
            // 
            this.comboBoxLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLayout.Location = new System.Drawing.Point(336, 204);
            this.comboBoxLayout.Name = "comboBoxLayout";
            this.comboBoxLayout.Size = new System.Drawing.Size(168, 25);
            this.comboBoxLayout.TabIndex = 19;
            this.comboBoxLayout.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayout_SelectedIndexChanged);
            // 
            // checkBoxSourceIncludeDir
            // 
            this.checkBoxSourceIncludeDir.Location = new System.Drawing.Point(24, 248);
            this.checkBoxSourceIncludeDir.Name = "checkBoxSourceIncludeDir";
            this.checkBoxSourceIncludeDir.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxSourceIncludeDir.Size = new System.Drawing.Size(192, 24);
            this.checkBoxSourceIncludeDir.TabIndex = 17;
            this.checkBoxSourceIncludeDir.Text = "Include Subfolders";
            this.checkBoxSourceIncludeDir.CheckedChanged += new System.EventHandler(this.checkBoxSourceIncludeDir_CheckedChanged);
            // 
            // buttonAddDir
            // 
            this.buttonAddDir.Location = new System.Drawing.Point(16, 200);
            this.buttonAddDir.Name = "buttonAddDir";
            this.buttonAddDir.Size = new System.Drawing.Size(104, 28);
            this.buttonAddDir.TabIndex = 15;
            this.buttonAddDir.Text = "Add Folder";
            this.buttonAddDir.Click += new System.EventHandler(this.buttonAddDir_Click);
            // 
            // labelPageSetup
            // 
            this.labelPageSetup.Location = new System.Drawing.Point(232, 248);
            this.labelPageSetup.Name = "labelPageSetup";
            this.labelPageSetup.Size = new System.Drawing.Size(104, 23);
            this.labelPageSetup.TabIndex = 22;
            this.labelPageSetup.Text = "Page Setup";
            this.labelPageSetup.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelLayout
            // 
            this.labelLayout.Location = new System.Drawing.Point(248, 208);
            this.labelLayout.Name = "labelLayout";
            this.labelLayout.Size = new System.Drawing.Size(88, 23);
            this.labelLayout.TabIndex = 21;
            this.labelLayout.Text = "Layout";
            this.labelLayout.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listViewSource
            // 
            this.listViewSource.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderType,
            this.columnHeaderSource});
            this.listViewSource.FullRowSelect = true;
            this.listViewSource.HideSelection = false;
            this.listViewSource.LabelWrap = false;
            this.listViewSource.Location = new System.Drawing.Point(16, 24);
            this.listViewSource.MultiSelect = false;
            this.listViewSource.Name = "listViewSource";
            this.listViewSource.Size = new System.Drawing.Size(488, 168);
            this.listViewSource.TabIndex = 18;
            this.listViewSource.View = System.Windows.Forms.View.Details;
            this.listViewSource.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewSource_KeyDown);
            // 
            // columnHeaderType
            // 
            this.columnHeaderType.Text = "Type";
            this.columnHeaderType.Width = 100;
            // 
            // columnHeaderSource
            // 
            this.columnHeaderSource.Text = "Source";
            this.columnHeaderSource.Width = 360;
            // 
            // buttonAddFile
            // 
            this.buttonAddFile.Location = new System.Drawing.Point(128, 200);
            this.buttonAddFile.Name = "buttonAddFile";
            this.buttonAddFile.Size = new System.Drawing.Size(96, 28);
            this.buttonAddFile.TabIndex = 16;
            this.buttonAddFile.Text = "Add Files";
            this.buttonAddFile.Click += new System.EventHandler(this.buttonAddFile_Click);
            // 
            // openFileDialogDWG
            // 
            this.openFileDialogDWG.DefaultExt = "*.dwg";
            this.openFileDialogDWG.Filter = "Drawing (*.dwg)|*.dwg";
            this.openFileDialogDWG.Multiselect = true;
            this.openFileDialogDWG.Title = "Add Drawing Files";
            // 
            // BatchWizard
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 18);
            this.ClientSize = new System.Drawing.Size(552, 638);
            this.Controls.Add(this.groupBoxSource);
            this.Controls.Add(this.groupBoxPDFFile);
            this.Controls.Add(this.buttonOptions);
            this.Controls.Add(this.groupBoxPDFDir);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonCreate);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Batch";
            this.Load += new System.EventHandler(this.BatchWizard_Load);
            this.groupBoxPDFDir.ResumeLayout(false);
            this.groupBoxPDFFile.ResumeLayout(false);
            this.groupBoxSource.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion


		private void BatchWizard_Load(object sender, System.EventArgs e)
		{
			// Initialize member variables
			m_oFileQ.Clear();
			listViewSource.Items.Clear();

			// Initialize Dialog
			checkBoxSourceIncludeDir.Checked		= true;
			// Checking the source-dir radio and then the get-dir radio fires their CheckedChanged
			// handlers; the explicit assignments below come afterwards so that the final state is
			// the constants, whatever those handlers wrote.
			radioButtonPDFDirUseSourceDir.Checked	= true;
			checkBoxPDFDirCopySourceTree.Checked	= true;
			radioButtonOnePDF.Checked				= true;
			radioButtonPDFDirGetDir.Checked			= true;
			// One-PDF mode is the default, and it writes into a single chosen folder, so the
			// source-folder option starts disabled.
			radioButtonPDFDirUseSourceDir.Enabled	= false;
			m_sFileName   = PDFFILE_ONE_FILENAME;
			m_sFolder     = PDFDIR_DIR_CHOOSE_DIR;
			textBoxPDFDir.Text  = PDFDIR_DIR_CHOOSE_DIR;
			textBoxPDFFile.Text = PDFFILE_ONE_FILENAME;

			comboBoxLayout.Items.Clear();
			comboBoxLayout.Items.Add("*Current Tab*");
			comboBoxLayout.Items.Add("Model");
			comboBoxLayout.Items.Add("*Last Active Layout*");
			comboBoxLayout.Items.Add("All Layouts");
			comboBoxLayout.Items.Add("All Layouts by Name");

			comboBoxPageSetup.Items.Clear();
			comboBoxPageSetup.Items.Add("Default");
			comboBoxPageSetup.Items.Add("Custom");
			comboBoxPageSetup.Items.Add("Global");

			// Setting the index fires comboBoxLayout_SelectedIndexChanged, which disables the
			// per-layout radio because index 0 is not "All Layouts by Name".
			comboBoxLayout.SelectedIndex    = 0;
			comboBoxPageSetup.SelectedIndex = 0;

			try
			{
				// Assigning Text to these drop-down lists selects the matching entry. If the
				// manager call throws, the error is only logged and the index-0 choices stay.
				comboBoxLayout.Text			= m_BatchCmdMan.GetDefaultLayout();
				comboBoxPageSetup.Text		= m_BatchCmdMan.GetDefaultPageSetup();
			}
			catch (System.Exception e2)
			{
				log.Err(CLASS_NAME+"BatchWizard_Load()", null, e2);
			}

			// Keeping the source tree only makes sense when there are several outputs (per drawing
			// or per layout) and subfolders are scanned; the same rule is repeated in every
			// handler that changes either input.
			checkBoxPDFDirCopySourceTree.Enabled = (!radioButtonOnePDF.Checked && checkBoxSourceIncludeDir.Checked);
		}
		

		#region Source File List methoods


		private void buttonAddFile_Click(object sender, System.EventArgs e)
		{
			if (openFileDialogDWG.ShowDialog(this) == DialogResult.OK)
			{
				foreach (string sFile in openFileDialogDWG.FileNames)
				{
					// The dialog allows multiselect, so each chosen path becomes its own File row;
					// duplicates are not filtered.
					ListViewItem item = new ListViewItem(LVI_FILE);
					item.SubItems.Add(sFile);
					listViewSource.Items.Add(item);
				}
			}
		}


		private void buttonAddDir_Click(object sender, System.EventArgs e)
		{
			string			sSourceDir = null;
			RegistryKey		oBatchKey  = null;

			try
			{
				// CreateSubKey opens the key or creates it, so the last used source folder can be
				// offered next time; the key is closed in the finally block.
				oBatchKey = Registry.CurrentUser.CreateSubKey("Software\\Mirilix Software\\Pushbutton PDF\\Batch");

				if (oBatchKey != null)
				{
					sSourceDir = (string)oBatchKey.GetValue("SourceFolder", "");
					folderBrowserDialog.SelectedPath = sSourceDir;
				}
			
				if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
				{
					ListView.ListViewItemCollection oCollection = listViewSource.Items;
					ListViewItem item = new ListViewItem(LVI_FOLDER);
					// The folder is stored as "folder\*.dwg". ProcessDirectory relies on this
					// suffix, because Path.GetDirectoryName strips it and gives back the folder
					// itself.
					item.SubItems.Add(folderBrowserDialog.SelectedPath + "\\*.dwg");
					oCollection.Add(item);

					if (oBatchKey != null)
					{
						// The folder is remembered only after the user confirms; a cancel leaves
						// the stored value unchanged.
						oBatchKey.SetValue("SourceFolder", folderBrowserDialog.SelectedPath);
					}
				}
			}
			catch (System.Exception e2)
			{
				log.Err(CLASS_NAME+"buttonAddDir_Click()", null, e2);
			}
			finally
			{
				if (oBatchKey != null)
				{
					oBatchKey.Close();
				}
			}
		}

		#endregion


		/// <summary>
		/// The handler runs on both check and uncheck. It parks the real folder in m_sFolder before
		/// the placeholder replaces it, unless the placeholder is already showing.
		/// </summary>
		private void radioButtonPDFDirUseSourceDir_CheckedChanged(object sender, System.EventArgs e)
		{
			if (textBoxPDFDir.Text != PDFDIR_USE_SOURCE_DIR)
			{
				m_sFolder = textBoxPDFDir.Text;
			}
			textBoxPDFDir.Text = PDFDIR_USE_SOURCE_DIR;
		}


		/// <summary>
		/// Puts the folder parked in m_sFolder back into the read-only text box.
		/// </summary>
		private void radioButtonPDFDirGetDir_CheckedChanged(object sender, System.EventArgs e)
		{
			if (textBoxPDFDir.Text != PDFDIR_USE_SOURCE_DIR)
			{
				m_sFolder = textBoxPDFDir.Text;
				textBoxPDFDir.Text = PDFDIR_USE_SOURCE_DIR;
			}
			textBoxPDFDir.Text = m_sFolder;
		}


		private void buttonGetPDFDir_Click(object sender, System.EventArgs e)
		{
			string			sDestDir  = null;
			RegistryKey		oBatchKey = null;

			try
			{
				oBatchKey = Registry.CurrentUser.CreateSubKey("Software\\Mirilix Software\\Pushbutton PDF\\Batch");
				
				if (oBatchKey != null)
				{
					sDestDir = (string)oBatchKey.GetValue("DestFolder", "");
					folderBrowserDialog.SelectedPath = sDestDir;
				}
				
				if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
				{
					// Picking a folder also switches the mode to "chosen folder", so the path just
					// shown is the one used.
					radioButtonPDFDirGetDir.Checked = true;
					textBoxPDFDir.Text      = folderBrowserDialog.SelectedPath;

					if (oBatchKey != null)
					{
						oBatchKey.SetValue("DestFolder", folderBrowserDialog.SelectedPath);
					}
				}
			}
			catch (System.Exception e2)
			{
				log.Err(CLASS_NAME+"buttonAddDir_Click()", null, e2);
			}
			finally
			{
				if (oBatchKey != null)
				{
					oBatchKey.Close();
				}
			}
		}


		private void radioButtonOnePDF_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonOnePDF.Checked)
			{
				// The user's single-PDF name is restored from m_sFileName, which the other two
				// modes saved before showing their placeholders.
				textBoxPDFFile.Text              = m_sFileName;
				textBoxPDFFile.Enabled           = true;
				radioButtonPDFDirUseSourceDir.Enabled = false;
				radioButtonPDFDirGetDir.Checked       = true;
				checkBoxPDFDirCopySourceTree.Enabled  = (!radioButtonOnePDF.Checked && checkBoxSourceIncludeDir.Checked);
			}
		}


		private void radioButtonOnePDFperCAD_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonOnePDFperCAD.Checked)
			{
				// The current text is saved as the file name only when it is not already a
				// placeholder, so switching between the two per-file modes does not overwrite the
				// saved name.
				if ((textBoxPDFFile.Text != PDFFILE_ONE_PER_CAD) && (textBoxPDFFile.Text != PDFFILE_ONE_PER_LAYOUT))
				{
					m_sFileName = textBoxPDFFile.Text;
				}
				textBoxPDFFile.Text        = PDFFILE_ONE_PER_CAD;
				textBoxPDFFile.Enabled     = false;
				radioButtonPDFDirUseSourceDir.Enabled = true;
				checkBoxPDFDirCopySourceTree.Enabled  = (!radioButtonOnePDF.Checked && checkBoxSourceIncludeDir.Checked);
			}
		}


		private void radioButtonOnePDFperCADLayout_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonOnePDFperCADLayout.Checked)
			{
				if ((textBoxPDFFile.Text != PDFFILE_ONE_PER_CAD) && (textBoxPDFFile.Text != PDFFILE_ONE_PER_LAYOUT))
				{
					m_sFileName = textBoxPDFFile.Text;
				}
				textBoxPDFFile.Text        = PDFFILE_ONE_PER_LAYOUT;
				textBoxPDFFile.Enabled     = false;
				radioButtonPDFDirUseSourceDir.Enabled = true;
				checkBoxPDFDirCopySourceTree.Enabled  = (!radioButtonOnePDF.Checked && checkBoxSourceIncludeDir.Checked);
			}
		}


		private bool ValidateSettings()
		{
			// Is list void
			if (listViewSource.Items.Count == 0)
			{
				// Checks run in order, and the first failure shows its message and stops the
				// dialog from closing.
				MessageBox.Show(	"Source file list is blank!  Wizard can not create a batch file without source CAD files.  Press Cancel for a empty batch.",
					"Batch Wizard Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return false;
			}
			
			// No destination folder chosen
			if (radioButtonPDFDirGetDir.Checked)
			{
				if (textBoxPDFDir.Text == PDFDIR_DIR_CHOOSE_DIR)
				{
					MessageBox.Show(	"No output folder selected! Please choose a PDF output folder.",
						"Batch Wizard Error",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					return false;
				}
			}
			
			// Same PDF filename to be used
			if (radioButtonOnePDF.Checked)
			{
				// The path is built the same way as GetDestFile's one-PDF branch. For example,
				// "D:\Out" and "plans.PDF" give "D:\Out\plans.pdf"; an existing file needs OK to
				// go on.
				string sOutputFile = textBoxPDFDir.Text+"\\"+Path.GetFileNameWithoutExtension(textBoxPDFFile.Text)+".pdf";
				if (File.Exists(sOutputFile))
				{
					if (MessageBox.Show(	"File \"" + sOutputFile + "\" already exists!  Press 'OK' to continue.",
						"Batch Wizard Error",
						MessageBoxButtons.OKCancel,
						MessageBoxIcon.Warning) != DialogResult.OK)
					{
						return false;
					}
				}
			}
			return true;
		}


		private string GetDestFile(string pSubDir, string pSourceFile)
		{
			StringBuilder	oBuffer;
			
			// Set destination path
			oBuffer = new StringBuilder();
			// One-PDF mode wins over the folder radios, so every source gets the same destination
			// file.
			if (radioButtonOnePDF.Checked)
			{										// pdfpath\pdfname
				oBuffer.Append(textBoxPDFDir.Text);
				oBuffer.Append("\\");
				oBuffer.Append(Path.GetFileNameWithoutExtension(textBoxPDFFile.Text));
			}
			else if (radioButtonPDFDirUseSourceDir.Checked)
			{										// cadpath\cadname
				oBuffer.Append(Path.GetDirectoryName(pSourceFile));
				oBuffer.Append("\\");
				oBuffer.Append(Path.GetFileNameWithoutExtension(pSourceFile));
			}
			else
			{										// pdfpath(\subdir)\cadname
				oBuffer.Append(textBoxPDFDir.Text);
				// pSubDir is the path relative to the added folder, e.g. "\B\C". With folder
				// "D:\Out", subdir "\B" and source "C:\Src\B\x.dwg", the result is
				// "D:\Out\B\x.pdf". Files listed directly, or at the top of a folder, have a null
				// subdir.
				if ((pSubDir != null) && checkBoxPDFDirCopySourceTree.Checked)
				{
					oBuffer.Append(pSubDir);
				}
				oBuffer.Append("\\");
				oBuffer.Append(Path.GetFileNameWithoutExtension(pSourceFile));
			}
			oBuffer.Append(".pdf");
			return oBuffer.ToString();
		}


		private void ProcessFile(string pSource, string pSubDir)
		{
			// Layout and page setup are read from the combo boxes at this moment, so every queued
			// item gets the same pair.
			m_oFileQ.Enqueue(new WizardItem (pSource, comboBoxLayout.Text, comboBoxPageSetup.Text, GetDestFile(pSubDir, pSource)));
		}


		private void ProcessDirectory(string pDir, string pSubDir)
		{
			// pDir always ends in "\*.dwg" or "\", so GetDirectoryName returns the folder itself;
			// "C:\Src\*.dwg" gives "C:\Src".
			string sDirPath = Path.GetDirectoryName(pDir);

			// Add all Drawings in this folder
			string[] oFileNames = Directory.GetFiles(sDirPath, "*.dwg");
			foreach (string sFile in oFileNames)
			{
				// Files of a folder are queued before its subfolders, giving a depth-first order.
				ProcessFile(sFile, pSubDir);
			}

			// Process all Subdirs
			if (checkBoxSourceIncludeDir.Checked)
			{
				string[] oDirNames = Directory.GetDirectories(sDirPath);
				foreach (string sDir in oDirNames)
				{
					string sSubDir = Path.GetFileName(sDir);
					// Concatenating with a null pSubDir yields "\B", so the relative path grows
					// one "\name" per level.
					ProcessDirectory(sDir + "\\", pSubDir + "\\" + sSubDir);
				}
			}
		}
		

		private void buttonCreate_Click(object sender, System.EventArgs e)
		{
			if (ValidateSettings())
			{
				// The queue is rebuilt from scratch on each successful OK, so a second press does
				// not duplicate items.
				m_oFileQ.Clear();
				ListView.ListViewItemCollection oCollection = listViewSource.Items;

				foreach (ListViewItem item in oCollection)
				{
					switch (item.SubItems[0].Text)
					{
						// Top-level entries pass a null subdir, so drawings directly in an added
						// folder land directly in the output folder.
						case LVI_FOLDER:	ProcessDirectory(item.SubItems[1].Text, null);
											break;
						case LVI_FILE:		ProcessFile(item.SubItems[1].Text, null);
											break;
						default:
											break;
					}
				}
				// The button itself closes nothing: under Mono a close started by the button's
				// DialogResult goes on even when the handler resets it.
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				// Prevent Dialog Close
				this.DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		/// Show Batch Options dialog
		/// </summary>
		private void buttonOptions_Click(object sender, System.EventArgs e)
		{
			// The options dialog is given this form's window handle as an int.
			m_BatchCmdMan.ShowOptions(Handle.ToInt32());
		}

		/// <summary>
		/// Update UI - don't allow one PDF per cad layout
		/// </summary>
		private void comboBoxLayout_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only "All Layouts by Name" allows one PDF per layout. Any other choice moves a
			// checked per-layout mode to per-drawing before disabling it, so a disabled radio is
			// never left checked.
			if (comboBoxLayout.Text == "All Layouts by Name")
			{
				radioButtonOnePDFperCADLayout.Enabled = true;
				return;
			}

			if (radioButtonOnePDFperCADLayout.Checked)
			{
				radioButtonOnePDFperCAD.Checked = true;
			}

			radioButtonOnePDFperCADLayout.Enabled = false;
		}

		/// <summary>
		/// Remove items when delete pressed
		/// </summary>
		private void listViewSource_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Delete) && (listViewSource.SelectedItems.Count > 0))
			{
				// After removal, the item now at the same index is selected, or the last item if
				// the removed row was last. With 3 rows and row 2 deleted, row 1 gets selected.
				int originalIndex = listViewSource.SelectedItems[0].Index;

				listViewSource.Items.Remove(listViewSource.SelectedItems[0]);

				if (listViewSource.Items.Count == 0)
				{
					return;
				}

				if (originalIndex >= listViewSource.Items.Count)
				{
					originalIndex = listViewSource.Items.Count-1;
				}

				listViewSource.Items[originalIndex].Selected = true;
				listViewSource.Items[originalIndex].Focused = true;
			}
		}

		private void checkBoxSourceIncludeDir_CheckedChanged(object sender, System.EventArgs e)
		{
			checkBoxPDFDirCopySourceTree.Enabled = (!radioButtonOnePDF.Checked && checkBoxSourceIncludeDir.Checked);
		}


		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			BatchCommandManager.ShowHelp(410);
		}


		public Queue WizardItems
		{
			// Holds WizardItem objects in list order, with folders expanded. It is empty until OK
			// succeeds.
			get	{ return m_oFileQ; }
		}


		public bool OnePDFperLayout
		{
			// Lets the caller know the per-layout naming mode was chosen, which the queued items
			// do not record themselves.
			get	{ return radioButtonOnePDFperCADLayout.Checked; }
		}
	}
}
