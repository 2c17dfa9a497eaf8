/*
 * Modal dialog that lets the user plot all layouts or a checked subset. ShowLayouts clears the
 * list, stores the document, titles the form and fills the list with three fixed entries plus the
 * document's sheet names. It checks the entry matching the given layout, then shows the dialog.
 * processShow enables the list and the Show all button from the radio state and from whether a
 * document was given. After the dialog closes, the caller reads SelectedPlotAll and CheckedItems,
 * or reacts to Retry from Show all.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Mirilix.SDK.Batch
{
	/// 
	/// Summary description for FormLayouts.
	/// 
	internal class LayoutsForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RadioButton radioButtonPlotAll;
		private System.Windows.Forms.RadioButton radioButtonPlotSelected;
		private System.Windows.Forms.CheckedListBox checkedListBoxLayouts;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonHelp;
		private System.Windows.Forms.Button buttonShowAll;
		/// <summary>
		/// Null means no document, so the list holds only the fixed entries.
		/// </summary>
		private ANativeDoc aNativeDoc;


		#region Component Designer generated code
		/// 
		/// Required designer variable.
		/// 
		private System.ComponentModel.Container components = null;

		public LayoutsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			aNativeDoc = null;
		}

		/// 
		/// Clean up any resources being used.
		/// 
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// 
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// 
		private void InitializeComponent()
		{
			this.radioButtonPlotAll = new System.Windows.Forms.RadioButton();
			this.radioButtonPlotSelected = new System.Windows.Forms.RadioButton();
			this.checkedListBoxLayouts = new System.Windows.Forms.CheckedListBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonShowAll = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// radioButtonPlotAll
			// 
			this.radioButtonPlotAll.Location = new System.Drawing.Point(24, 8);
			this.radioButtonPlotAll.Name = "radioButtonPlotAll";
			this.radioButtonPlotAll.Size = new System.Drawing.Size(232, 24);
			this.radioButtonPlotAll.TabIndex = 0;
			this.radioButtonPlotAll.Text = "Plot all layouts";
			this.radioButtonPlotAll.Click += new System.EventHandler(this.radioButtonPlotAll_Click);
			// 
			// radioButtonPlotSelected
			// 
			this.radioButtonPlotSelected.Checked = true;
			this.radioButtonPlotSelected.Location = new System.Drawing.Point(24, 32);
			this.radioButtonPlotSelected.Name = "radioButtonPlotSelected";
			this.radioButtonPlotSelected.Size = new System.Drawing.Size(232, 24);
			this.radioButtonPlotSelected.TabIndex = 1;
			this.radioButtonPlotSelected.TabStop = true;
			this.radioButtonPlotSelected.Text = "Plot &selected layouts";
			this.radioButtonPlotSelected.Click += new System.EventHandler(this.radioButtonPlotAll_Click);
			// 
			// checkedListBoxLayouts
			// 
			this.checkedListBoxLayouts.Location = new System.Drawing.Point(24, 64);
			this.checkedListBoxLayouts.Name = "checkedListBoxLayouts";
			this.checkedListBoxLayouts.Size = new System.Drawing.Size(248, 164);
			this.checkedListBoxLayouts.TabIndex = 2;
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(16, 296);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(82, 28);
			this.buttonOk.TabIndex = 3;
			this.buttonOk.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(104, 296);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(82, 28);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(192, 296);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(82, 28);
			this.buttonHelp.TabIndex = 5;
			this.buttonHelp.Text = "&Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonShowAll
			// 
			this.buttonShowAll.DialogResult = System.Windows.Forms.DialogResult.Retry;
			this.buttonShowAll.Location = new System.Drawing.Point(144, 244);
			this.buttonShowAll.Name = "buttonShowAll";
			this.buttonShowAll.Size = new System.Drawing.Size(128, 28);
			this.buttonShowAll.TabIndex = 6;
			this.buttonShowAll.Text = "Show all &layouts";
			// 
			// LayoutsForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 18);
			this.ClientSize = new System.Drawing.Size(286, 330);
			this.Controls.Add(this.buttonShowAll);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.checkedListBoxLayouts);
			this.Controls.Add(this.radioButtonPlotSelected);
			this.Controls.Add(this.radioButtonPlotAll);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LayoutsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Layouts -";
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region UI State Control
		//
		// Name:    processShow
		// Purpose: Process display of objects in form
		// Input:   None
		// Return:  None
		// Notes:   None
		//
		private void processShow()
		{
			if ( radioButtonPlotAll.Checked )
			{
				checkedListBoxLayouts.Enabled = false;
				buttonShowAll.Enabled = false;
			}
			else
			{
				checkedListBoxLayouts.Enabled = true;
				// Show all is offered only when no document supplied sheet names.
				buttonShowAll.Enabled = (aNativeDoc == null);
			}
		}

		// General Event Handlers
		private void radioButtonPlotAll_Click(object sender, System.EventArgs e)
		{
			processShow();
		}
		#endregion

		#region Public Methods

		//
		// Name:    setupLayouts
		// Purpose: Add dynamic list of document layouts into layout checklist and
		//			check the one that was selected
		// Input:   pLayout: selected layout
		// Return:  None
		// Notes:   None
		//
		private void setupLayouts(string pLayout)
		{
			// ShowLayouts clears the list first, so these fixed entries are added again on every
			// show.
			if ( checkedListBoxLayouts.Items.Count == 0 )
			{
				checkedListBoxLayouts.Items.Add("*Current Tab*");
				checkedListBoxLayouts.Items.Add("Model");
				checkedListBoxLayouts.Items.Add("*Last Active Layout*");
			}
			if ( aNativeDoc != null )
			{
				int iCount = aNativeDoc.SheetCount;
				for ( int iSheet = 0; iSheet < iCount; iSheet++ )
				{
					string sSheet = aNativeDoc.GetSheetName(iSheet);
					// "Model" is skipped because it is already one of the fixed entries.
					if ( sSheet != "Model" )
						checkedListBoxLayouts.Items.Add(sSheet);
				}
			}
			if ( pLayout == "All Layouts" )
				radioButtonPlotAll.Checked = true;
			else
				radioButtonPlotSelected.Checked = true;
			// pLayout must not be null. Every item whose text equals it exactly is checked, while
			// "All Layouts" only switches the radio.
			if ( pLayout.Length > 0 )
			{
				for ( int i = 0; i < checkedListBoxLayouts.Items.Count; i++ )
				{
					if ( pLayout == (string)checkedListBoxLayouts.Items[i] )
						checkedListBoxLayouts.SetItemChecked(i, true);
				}
			}
			// Setting Checked in code does not raise Click, so the control states are refreshed
			// explicitly here.
			processShow();
		}

		//
		// Name:    ShowLayouts
		// Purpose: Lets the user select which layouts to plot
		// Input:   IWin32Window: standard owner parameter
		// Return:  DialogResult
		// Notes:   None
		//
		public DialogResult ShowLayouts(IWin32Window pOwner, ANativeDoc pDoc, string pFileName, 
			string pLayout)
		{
			checkedListBoxLayouts.Items.Clear();
			aNativeDoc = pDoc;
			this.Text = "Layouts - " + pFileName;
			setupLayouts(pLayout);
			// Returns OK, Cancel, or Retry from Show all; Help has no DialogResult and leaves the
			// dialog open.
			return ShowDialog(pOwner);
		}
		#endregion

		#region Event Handlers
		private void buttonHelp_Click(object sender, EventArgs e)
		{
			BatchCommandManager.ShowHelp(420);
		}
		#endregion

		#region Public Methods

		public bool SelectedPlotAll
		{
			get { return radioButtonPlotAll.Checked; }
		}

		public CheckedListBox.CheckedItemCollection CheckedItems
		{
			get { return checkedListBoxLayouts.CheckedItems; }
		}

		#endregion
	}
}
