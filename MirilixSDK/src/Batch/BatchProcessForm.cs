using System;
using System.Collections;
using System.Windows.Forms;

namespace Mirilix.SDK.Batch
{
	/// <summary>
	/// Progress window of a batch run: one row per queued command with its state, and Cancel.
	/// The form is reused for every run, so it has no close box.
	/// </summary>
	internal class BatchProcessForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView listView;
		private System.Windows.Forms.ColumnHeader columnHeaderCommand;
		private System.Windows.Forms.ColumnHeader columnHeaderFile;
		private System.Windows.Forms.ColumnHeader columnHeaderState;
		private System.Windows.Forms.Button buttonCancel;

		private bool m_bCancel;

		public BatchProcessForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Lists the queued commands and shows the window.
		/// </summary>
		public void ShowStatus(Queue pCommands)
		{
			m_bCancel = false;
			buttonCancel.Enabled = true;
			Show();
			// Filled after Show and between BeginUpdate and EndUpdate: under Mono a form shown
			// again otherwise leaves its column headers unpainted.
			listView.BeginUpdate();
			listView.Items.Clear();
			foreach (BatchCommand oCommand in pCommands)
			{
				ListViewItem oItem = new ListViewItem(new string[] { oCommand.ToString(), oCommand.FileName, oCommand.StateString() });
				oItem.Tag = oCommand;
				listView.Items.Add(oItem);
			}
			listView.EndUpdate();
		}

		/// <summary>
		/// True once the user asked to cancel.
		/// </summary>
		public bool Check()
		{
			return m_bCancel;
		}

		/// <summary>
		/// Shows the command now being processed.
		/// </summary>
		public void UpdateStatus(BatchCommand pCommand)
		{
			RefreshStates();
			foreach (ListViewItem oItem in listView.Items)
			{
				if (oItem.Tag == pCommand)
					oItem.EnsureVisible();
			}
		}

		/// <summary>
		/// Shows the outcome of the command just processed.
		/// </summary>
		public void FinishItem()
		{
			RefreshStates();
		}

		private void RefreshStates()
		{
			foreach (ListViewItem oItem in listView.Items)
			{
				oItem.SubItems[2].Text = ((BatchCommand)oItem.Tag).StateString();
			}
			listView.Update();
		}

		private void InitializeComponent()
		{
			this.listView = new System.Windows.Forms.ListView();
			this.columnHeaderCommand = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderFile = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderState = new System.Windows.Forms.ColumnHeader();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listView
			// 
			this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeaderCommand,
				this.columnHeaderFile,
				this.columnHeaderState});
			this.listView.FullRowSelect = true;
			this.listView.Location = new System.Drawing.Point(8, 8);
			this.listView.Name = "listView";
			this.listView.Size = new System.Drawing.Size(504, 240);
			this.listView.TabIndex = 0;
			this.listView.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderCommand
			// 
			this.columnHeaderCommand.Text = "Command";
			this.columnHeaderCommand.Width = 80;
			// 
			// columnHeaderFile
			// 
			this.columnHeaderFile.Text = "File";
			this.columnHeaderFile.Width = 330;
			// 
			// columnHeaderState
			// 
			this.columnHeaderState.Text = "Status";
			this.columnHeaderState.Width = 80;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Location = new System.Drawing.Point(432, 256);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// BatchProcessForm
			// 
			this.ClientSize = new System.Drawing.Size(520, 288);
			this.ControlBox = false;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.listView);
			this.Name = "BatchProcessForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Pushbutton PDF Batch - Processing";
			this.ResumeLayout(false);
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			m_bCancel = true;
			buttonCancel.Enabled = false;
		}
	}
}
