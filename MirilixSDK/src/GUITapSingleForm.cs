/*
 * A fixed-size dialog that hosts one Tabin above its OK, Cancel and Help buttons. The constructor
 * takes the help file from the plug-in and the localized button texts. ActivateTabIn must run
 * before the dialog is shown, and DeActivateTabIn after it closes; otherwise a reused form keeps
 * the old Tabin's handlers and control.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Mirilix.SDK
{
	/// <summary>
	/// The dialog that displays a single Tabin. OK and Cancel call the Tabin's OnOk and OnCancel.
	/// </summary>
	internal class GUITapSingleForm : System.Windows.Forms.Form
	{
		private Button buttonOK;
		private Button buttonCancel;
		private Button buttonHelp;
		private HelpProvider helpProvider;

		private int m_iRegCode;
		public int RegCode
		{
			set
			{
				m_iRegCode = value;
			}
		}

		public GUITapSingleForm(APlugin pPlugin, ResourceManager pResourceManager)
		{
			InitializeComponent();

			helpProvider.HelpNamespace = pPlugin.GetHelpFile();

			// If a lookup throws, the rest of the designer texts stay (OK, Cancel, Help), and
			// buttons set before the failure keep their localized text.
			try
			{
				buttonOK.Text = pResourceManager.GetString("buttonOkMainForm");
				buttonCancel.Text = pResourceManager.GetString("buttonCancelMainForm");
				buttonHelp.Text = pResourceManager.GetString("buttonHelpMainForm");
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Puts the Tabin on the form and wires it to the form's Load and buttons until
		/// DeActivateTabIn.
		/// </summary>
		public void ActivateTabIn(ATabin pTabin, bool reshow, double x1, double y1, double x2, double y2)
		{
			pTabin.Dock = DockStyle.None;
			pTabin.Location = new Point(10, 10);
			// The Tabin sits at (10, 10) and is 720 by 480, so it ends at x 730 and y 490 in the
			// 740 by 540 client area. That leaves a 10-pixel margin and clears the buttons at y
			// 500.
			pTabin.Size = new Size(720, 480);
			this.Controls.Add(pTabin);
			this.Text = pTabin.Caption;

			this.Load += new EventHandler(pTabin.OnActivate);
			buttonOK.Click += new EventHandler(pTabin.OnOk);
			buttonCancel.Click += new EventHandler(pTabin.OnCancel);

			pTabin.OnSetup(reshow, x1, y1, x2, y2);

			// For a HelpContextID of 42, the keyword is html\hs42.htm, a topic in the help file
			// set as HelpNamespace.
			string sHelpKeyword = "html\\hs" + pTabin.HelpContextID + ".htm";
			helpProvider.SetHelpKeyword(this, sHelpKeyword);
			helpProvider.SetHelpKeyword(buttonHelp, sHelpKeyword);
		}

		public void DeActivateTabIn(ATabin pTabin)
		{
			// These new delegates compare equal to the ones added earlier (same target and
			// method), so the earlier subscriptions are removed. Removing handlers that were never
			// added, or a control that is not present, does nothing.
			this.Load -= new EventHandler(pTabin.OnActivate);
			buttonOK.Click -= new EventHandler(pTabin.OnOk);
			buttonCancel.Click -= new EventHandler(pTabin.OnCancel);
			this.Controls.Remove(pTabin);
		}

		private void InitializeComponent()
		{
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(448, 500);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(82, 28);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(548, 500);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(82, 28);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonHelp
			// 
			this.helpProvider.SetHelpNavigator(this.buttonHelp, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider.SetShowHelp(this.buttonHelp, true);
			this.buttonHelp.Location = new System.Drawing.Point(648, 500);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(82, 28);
			this.buttonHelp.TabIndex = 3;
			this.buttonHelp.Text = "Help";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// GUITapSingleForm
			// 
			this.ClientSize = new System.Drawing.Size(740, 540);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Font = new System.Drawing.Font("Arial", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider.SetShowHelp(this, true);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GUITapSingleForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Mirilix Pushbutton PDF";
			this.ResumeLayout(false);
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Opens the topic stored for the form. Any exception is swallowed, so Help never
				// ends the dialog.
				Help.ShowHelp(this, helpProvider.HelpNamespace, helpProvider.GetHelpKeyword(this));
			}
			catch (Exception)
			{
			}
		}
	}
}
