/*
 * Modal dialog that hosts every tab-in as a tab page. GUITap calls ActivateTabIn for each tab-in
 * before ShowDialog and ClearTabIns after it, so the same tab-in controls can be placed on fresh
 * pages each time. The form's Load event is used to call each tab-in's OnActivate. The selected
 * tab decides which help topic the Help button and F1 open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;


namespace Mirilix.SDK
{
	#region GUITapForm
	/// <summary>
	/// This class is the dialog that displays all the Tabins
	/// You can change layout or resource strings.
	/// </summary>
	internal class GUITapForm : System.Windows.Forms.Form
	{
		public TabControl tabControl1;
		private System.ComponentModel.Container components = null;
		public Button buttonCreatePDF;
		public Button buttonOK;
		public Button buttonCancel;
		public Button buttonHelp;
		private HelpProvider helpProvider;

		private int m_iRegCode;
		private APlugin m_oPlugin;
		public int RegCode
		{
			set
			{
				m_iRegCode = value;
			}
		}

		#region Consructor
		// The constructor
		public GUITapForm(APlugin pPlugin, ResourceManager pResourceManager)
		{
			m_oPlugin = pPlugin;
		
			InitializeComponent();

			// Set the Dialog Helpfile
			helpProvider.HelpNamespace = m_oPlugin.GetHelpFile();

			try{
				// Load Resource Strings
				buttonOK.Text = pResourceManager.GetString("buttonOkMainForm");
				buttonCancel.Text = pResourceManager.GetString("buttonCancelMainForm");				
				buttonHelp.Text = pResourceManager.GetString("buttonHelpMainForm");
				buttonCreatePDF.Text = pResourceManager.GetString("buttonCreatePDFMainForm");				
			}
			catch(Exception)
			{
			}
		}
		#endregion Consructor

		#region ActivateTabIn
		/// <summary>
		/// Called by the Mirilix framework to assign each Tabin to a Tabpage
		/// You don't need to care about that in your Tabin code.
		/// </summary>
		public void ActivateTabIn(ATabin pTabin, bool reshow, double x1, double y1, double x2, double y2)
		{
			pTabin.Location = new Point(0, 0);
			pTabin.Width = 720;
			pTabin.Height = 480;

			TabPage oTabpage = new TabPage();
			oTabpage.Text = pTabin.Caption;
			oTabpage.Controls.Add(pTabin);
			oTabpage.Width = pTabin.Width;
			oTabpage.Height = pTabin.Height;

			this.tabControl1.TabPages.Add(oTabpage);

			// Load fires on every ShowDialog, so OnActivate runs each time the dialog opens;
			// ClearTabIns removes this handler again.
			this.Load			+= new EventHandler(pTabin.OnActivate);

			pTabin.OnSetup(reshow, x1, y1, x2, y2);	// Jump to Tabin with the coordinates of an points selection

			// A tab-in with a pending selection has its tab brought to the front, so the reopened
			// dialog lands on the page that asked for the point.
			if (pTabin.PointSelection != TabinPointSelectEnum.pbNone)
			{
				this.tabControl1.SelectedTab = oTabpage;

				SetHelpContextID();
				
			}
		}
		#endregion ActivateTabIn

		#region ClearTabIns
		/// <summary>
		/// Removed each Tabin before the dialog is destroyed.
		/// You don't need to care about that in your Tabin code. 
		/// </summary>
		public void ClearTabIns()
		{
			foreach (TabPage oTabpage in this.tabControl1.TabPages)
			{
				oTabpage.Controls[0].Dock = DockStyle.None;
				// Removing a freshly created delegate works because delegates compare by target
				// and method; without this line, Load would call OnActivate once more on each
				// pass. The cast assumes every page's first control is a tab-in.
				this.Load -= new EventHandler(((ATabin)oTabpage.Controls[0]).OnActivate);
				oTabpage.Controls.RemoveAt(0);
			}
			this.tabControl1.TabPages.Clear();
		}
		#endregion ClearTabIns

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.buttonCreatePDF = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.ItemSize = new System.Drawing.Size(0, 22);
			this.tabControl1.Location = new System.Drawing.Point(10, 10);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.helpProvider.SetShowHelp(this.tabControl1, false);
			this.tabControl1.Size = new System.Drawing.Size(728, 510);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// buttonCreatePDF
			// 
			this.buttonCreatePDF.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.buttonCreatePDF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonCreatePDF.Location = new System.Drawing.Point(10, 532);
			this.buttonCreatePDF.Name = "buttonCreatePDF";
			this.helpProvider.SetShowHelp(this.buttonCreatePDF, false);
			this.buttonCreatePDF.Size = new System.Drawing.Size(110, 28);
			this.buttonCreatePDF.TabIndex = 1;
			this.buttonCreatePDF.Text = "Create PDF";
			this.buttonCreatePDF.Click += new System.EventHandler(this.ButtonCreatePDF_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOK.Location = new System.Drawing.Point(456, 532);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider.SetShowHelp(this.buttonOK, false);
			this.buttonOK.Size = new System.Drawing.Size(82, 28);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonCancel.Location = new System.Drawing.Point(556, 532);
			this.buttonCancel.Name = "buttonCancel";
			this.helpProvider.SetShowHelp(this.buttonCancel, false);
			this.buttonCancel.Size = new System.Drawing.Size(82, 28);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonHelp
			// 
			this.helpProvider.SetHelpKeyword(this.buttonHelp, "html\\hs10.htm");
			this.helpProvider.SetHelpNavigator(this.buttonHelp, System.Windows.Forms.HelpNavigator.Topic);
			this.buttonHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonHelp.Location = new System.Drawing.Point(656, 532);
			this.buttonHelp.Name = "buttonHelp";
			this.helpProvider.SetShowHelp(this.buttonHelp, true);
			this.buttonHelp.Size = new System.Drawing.Size(82, 28);
			this.buttonHelp.TabIndex = 4;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// GUITapForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 18);
			this.ClientSize = new System.Drawing.Size(748, 574);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCreatePDF);
			this.Controls.Add(this.tabControl1);
			this.Font = new System.Drawing.Font("Arial", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.helpProvider.SetHelpKeyword(this, "html\\hs10.htm");
			this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GUITapForm";
			this.helpProvider.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Mirilix Pushbutton PDF";
			this.Load += new System.EventHandler(this.GUITapForm_Load);
			this.ResumeLayout(false);

		}
		#endregion
		
		private void ButtonCreatePDF_Click(object sender, System.EventArgs e)
		{
			// PerformClick runs every tab-in's OnOk handler and sets DialogResult to OK. The next
			// line turns it into Yes, which GUITap reads as a request to create the PDF.
			buttonOK.PerformClick();
			this.DialogResult = DialogResult.Yes;
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetHelpContextID();
		}

		private void SetHelpContextID()
		{
			try
			{
				// Mono raises SelectedIndexChanged when ClearTabIns empties the tabs; no tab is
				// selected then.
				if (this.tabControl1.SelectedTab != null && this.tabControl1.SelectedTab.Controls.Count != 0)
				{
					ATabin oActiveTabin = (ATabin)this.tabControl1.SelectedTab.Controls[0];
					// A HelpContextID of 53 gives html\hs53.htm, which is set on the form for F1
					// and on the Help button.
					String HelpKeyword = "html\\hs" + oActiveTabin.HelpContextID + ".htm";
					helpProvider.SetHelpKeyword(this, HelpKeyword);
					helpProvider.SetHelpKeyword(buttonHelp, HelpKeyword);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		private void GUITapForm_Load(object sender, System.EventArgs e)
		{
			SetHelpContextID();		
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			try
			{
				Help.ShowHelp(this, helpProvider.HelpNamespace, helpProvider.GetHelpKeyword(this));
			}
			catch(Exception)
			{
				
			}
		}
	}
	#endregion
}
