/*
 * Builds the startup dialog's list of recent batch list files from a string array stored under the
 * current user's batch settings key. The list is kept most recent first, unique case-insensitively
 * and capped at MAX_RECENT_FILES entries.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Mirilix.SDK.Batch
{
	/// <summary>
	/// Startup dialog of the batch window: OK opens the chosen recent list, Yes starts a new
	/// batch, No opens another list. The recent lists are kept in the batch registry key.
	/// </summary>
	internal class BatchStartupForm : System.Windows.Forms.Form
	{
		private const int MAX_RECENT_FILES = 10;

		private System.Windows.Forms.Label labelRecent;
		private System.Windows.Forms.ListBox listBoxRecent;
		private System.Windows.Forms.Button buttonOpenRecent;
		private System.Windows.Forms.Button buttonNew;
		private System.Windows.Forms.Button buttonOpen;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.CheckBox checkBoxShowOnStartup;

		public BatchStartupForm()
		{
			InitializeComponent();
		}

		public string SelectedFileName
		{
			get { return (string)listBoxRecent.SelectedItem; }
		}

		public bool ShowOnStartup
		{
			get { return checkBoxShowOnStartup.Checked; }
		}

		/// <summary>
		/// Puts a list file at the top of the recent lists.
		/// </summary>
		public void UpdateRecent(string pFileName)
		{
			// Duplicates are removed case-insensitively, and the new name goes to index 0 with the
			// caller's casing. With ten stored names and a new one, the count reaches 11 and the
			// oldest entry is dropped. Re-adding an existing name just moves it to the top.
			ArrayList oFiles = ReadRecent();
			foreach (string sFile in oFiles)
			{
				if (string.Compare(sFile, pFileName, true) == 0)
				{
					oFiles.Remove(sFile);
					// Leaving the loop right after Remove is required, because continuing a
					// foreach over an ArrayList that has been changed throws
					// InvalidOperationException.
					break;
				}
			}
			oFiles.Insert(0, pFileName);
			if (oFiles.Count > MAX_RECENT_FILES)
				oFiles.RemoveRange(MAX_RECENT_FILES, oFiles.Count - MAX_RECENT_FILES);

			RegistryKey oKey = Registry.CurrentUser.CreateSubKey(BatchConst.PBPDF_BATCH_SETTINGS_KEY);
			oKey.SetValue(BatchConst.KEY_RECENT_FILES, (string[])oFiles.ToArray(typeof(string)));
			oKey.Close();
		}

		private ArrayList ReadRecent()
		{
			ArrayList oFiles = new ArrayList();
			RegistryKey oKey = Registry.CurrentUser.OpenSubKey(BatchConst.PBPDF_BATCH_SETTINGS_KEY);
			if (oKey != null)
			{
				// A missing key or value, or a value that is not a string array, gives an empty
				// list.
				string[] sFiles = oKey.GetValue(BatchConst.KEY_RECENT_FILES) as string[];
				if (sFiles != null)
					oFiles.AddRange(sFiles);
				oKey.Close();
			}
			return oFiles;
		}

		private void InitializeComponent()
		{
			this.labelRecent = new System.Windows.Forms.Label();
			this.listBoxRecent = new System.Windows.Forms.ListBox();
			this.buttonOpenRecent = new System.Windows.Forms.Button();
			this.buttonNew = new System.Windows.Forms.Button();
			this.buttonOpen = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.checkBoxShowOnStartup = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// labelRecent
			// 
			this.labelRecent.Location = new System.Drawing.Point(8, 8);
			this.labelRecent.Name = "labelRecent";
			this.labelRecent.Size = new System.Drawing.Size(300, 16);
			this.labelRecent.TabIndex = 0;
			this.labelRecent.Text = "Recent batch lists:";
			// 
			// listBoxRecent
			// 
			this.listBoxRecent.HorizontalScrollbar = true;
			this.listBoxRecent.Location = new System.Drawing.Point(8, 28);
			this.listBoxRecent.Name = "listBoxRecent";
			this.listBoxRecent.Size = new System.Drawing.Size(360, 160);
			this.listBoxRecent.TabIndex = 1;
			this.listBoxRecent.SelectedIndexChanged += new System.EventHandler(this.listBoxRecent_SelectedIndexChanged);
			this.listBoxRecent.DoubleClick += new System.EventHandler(this.listBoxRecent_DoubleClick);
			// 
			// buttonOpenRecent
			// 
			this.buttonOpenRecent.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOpenRecent.Location = new System.Drawing.Point(376, 28);
			this.buttonOpenRecent.Name = "buttonOpenRecent";
			this.buttonOpenRecent.Size = new System.Drawing.Size(110, 24);
			this.buttonOpenRecent.TabIndex = 2;
			this.buttonOpenRecent.Text = "Open Recent";
			// 
			// buttonNew
			// 
			this.buttonNew.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.buttonNew.Location = new System.Drawing.Point(376, 60);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Size = new System.Drawing.Size(110, 24);
			this.buttonNew.TabIndex = 3;
			this.buttonNew.Text = "New Batch...";
			// 
			// buttonOpen
			// 
			this.buttonOpen.DialogResult = System.Windows.Forms.DialogResult.No;
			this.buttonOpen.Location = new System.Drawing.Point(376, 92);
			this.buttonOpen.Name = "buttonOpen";
			this.buttonOpen.Size = new System.Drawing.Size(110, 24);
			this.buttonOpen.TabIndex = 4;
			this.buttonOpen.Text = "Open...";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(376, 164);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(110, 24);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			// 
			// checkBoxShowOnStartup
			// 
			this.checkBoxShowOnStartup.Location = new System.Drawing.Point(8, 196);
			this.checkBoxShowOnStartup.Name = "checkBoxShowOnStartup";
			this.checkBoxShowOnStartup.Size = new System.Drawing.Size(300, 20);
			this.checkBoxShowOnStartup.TabIndex = 6;
			this.checkBoxShowOnStartup.Text = "Show this dialog on startup";
			// 
			// BatchStartupForm
			// 
			this.AcceptButton = this.buttonOpenRecent;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(494, 224);
			this.Controls.Add(this.checkBoxShowOnStartup);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOpen);
			this.Controls.Add(this.buttonNew);
			this.Controls.Add(this.buttonOpenRecent);
			this.Controls.Add(this.listBoxRecent);
			this.Controls.Add(this.labelRecent);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BatchStartupForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Pushbutton PDF Batch";
			this.Load += new System.EventHandler(this.BatchStartupForm_Load);
			this.ResumeLayout(false);
		}

		private void BatchStartupForm_Load(object sender, System.EventArgs e)
		{
			// The dialog is only shown while "show on startup" is on.
			checkBoxShowOnStartup.Checked = true;
			listBoxRecent.Items.Clear();
			listBoxRecent.Items.AddRange(ReadRecent().ToArray());
			if (listBoxRecent.Items.Count > 0)
				listBoxRecent.SelectedIndex = 0;
			// Open Recent is enabled only while a list is selected, which after loading means only
			// when the registry held at least one.
			buttonOpenRecent.Enabled = listBoxRecent.SelectedIndex >= 0;
		}

		private void listBoxRecent_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			buttonOpenRecent.Enabled = listBoxRecent.SelectedIndex >= 0;
		}

		private void listBoxRecent_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click closes the modal dialog with OK, like Open Recent, but only on a
			// selected item.
			if (listBoxRecent.SelectedIndex >= 0)
				DialogResult = DialogResult.OK;
		}
	}
}
