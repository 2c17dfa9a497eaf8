/*
 * Builds a fixed-size about box whose labels are filled only when the form loads: the engine
 * version comes from the COM Utilities object, the application version from the local-machine
 * registry, the serial number from the COM registration object, and the licence text from an
 * embedded resource. The Register button runs the registration dialog in-process, then re-reads
 * the registration state to update the button and the serial label. AuxVersionString appends to
 * the same label that Load overwrites, so it only has a lasting effect once the form has loaded.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

using Microsoft.Win32;
using Mirilix.Interop.RegSteinV;
using Mirilix.Interop.BreweryV;


namespace Mirilix.SDK
{
	/// 
	/// Summary description for FormAbout.
	/// 
	internal class AboutForm : System.Windows.Forms.Form
	{
		// Windows base form controls
		private Button buttonRegister;
		private Button buttonOK;
		private PictureBox pictureBoxPushbutton;
		private PictureBox pictureBoxMirilix;
		private TextBox textLicense;
		private Label labelVersion;
		private Label labelSerialNumber;
		private Label labelCompver;

		// Strings needed for COM controls
		private const string BREWERY_OBJECT_NAME = "MirilixBrewery4.Utilities";
		private const string REGISTRATION_OBJECT_NAME = "MirilixRegStein4.CoMirilixRegistration2";
		private const string TRIAL_SERIAL_NUMBER_STRING = "Unregistered";
		private const string PBPDF_REG_KEY = @"Software\Mirilix Software\Pushbutton PDF";

		// Membership fields
		private int m_iWidth = 0;
		private int m_iHeight = 0;

		#region Component Designer generated code

		/// 
		/// Required designer variable.
		/// 
		private System.ComponentModel.Container components = null;

		public AboutForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_iWidth = Width;
			m_iHeight = Height;
		}

		/// <summary>
		/// Appends ", " and pStr to the engine-version label, so "Mirilix Engine A" plus "B" gives
		/// "Mirilix Engine A, B". An empty string is skipped, but null passes the test and adds a
		/// bare ", ".
		/// </summary>
		public void AuxVersionString( string pStr )
		{
			if ( pStr != "" )
				labelCompver.Text = labelCompver.Text + ", " + pStr;
		}

		/// 
		/// Clean up any resources being used.
		/// 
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
		/// 
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// 
		private void InitializeComponent()
		{
			ResourceManager res_man = new ResourceManager(typeof(AboutForm));
			this.buttonRegister = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.pictureBoxPushbutton = new System.Windows.Forms.PictureBox();
			this.pictureBoxMirilix = new System.Windows.Forms.PictureBox();
			this.textLicense = new System.Windows.Forms.TextBox();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelSerialNumber = new System.Windows.Forms.Label();
			this.labelCompver = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// buttonRegister
			// 
			this.buttonRegister.BackColor = System.Drawing.SystemColors.Control;
			this.buttonRegister.Location = new System.Drawing.Point(320, 416);
			this.buttonRegister.Name = "buttonRegister";
			this.buttonRegister.Size = new System.Drawing.Size(82, 28);
			this.buttonRegister.TabIndex = 0;
			this.buttonRegister.Text = "Register";
			this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.BackColor = System.Drawing.SystemColors.Control;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(416, 416);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(82, 28);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			// 
			// pictureBoxPushbutton
			// 
			this.pictureBoxPushbutton.Image = ((System.Drawing.Image)(res_man.GetObject("pictureBoxPushbutton.Image")));
			this.pictureBoxPushbutton.Location = new System.Drawing.Point(24, 12);
			this.pictureBoxPushbutton.Name = "pictureBoxPushbutton";
			this.pictureBoxPushbutton.Size = new System.Drawing.Size(350, 28);
			this.pictureBoxPushbutton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxPushbutton.TabIndex = 2;
			this.pictureBoxPushbutton.TabStop = false;
			// 
			// pictureBoxMirilix
			// 
			this.pictureBoxMirilix.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxMirilix.Image = ((System.Drawing.Image)(res_man.GetObject("pictureBoxMirilix.Image")));
			this.pictureBoxMirilix.Location = new System.Drawing.Point(16, 392);
			this.pictureBoxMirilix.Name = "pictureBoxMirilix";
			this.pictureBoxMirilix.Size = new System.Drawing.Size(200, 50);
			this.pictureBoxMirilix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxMirilix.TabIndex = 3;
			this.pictureBoxMirilix.TabStop = false;
			// 
			// textLicense
			// 
			this.textLicense.BackColor = System.Drawing.Color.White;
			this.textLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textLicense.Location = new System.Drawing.Point(16, 120);
			this.textLicense.Multiline = true;
			this.textLicense.Name = "textLicense";
			this.textLicense.ReadOnly = true;
			this.textLicense.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textLicense.Size = new System.Drawing.Size(488, 224);
			this.textLicense.TabIndex = 4;
			this.textLicense.Text = "";
			// 
			// labelVersion
			// 
			this.labelVersion.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelVersion.Location = new System.Drawing.Point(24, 56);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(472, 24);
			this.labelVersion.TabIndex = 5;
			this.labelVersion.Text = "label1";
			// 
			// labelSerialNumber
			// 
			this.labelSerialNumber.Location = new System.Drawing.Point(24, 88);
			this.labelSerialNumber.Name = "labelSerialNumber";
			this.labelSerialNumber.Size = new System.Drawing.Size(472, 24);
			this.labelSerialNumber.TabIndex = 6;
			this.labelSerialNumber.Text = "label2";
			// 
			// labelCompver
			// 
			this.labelCompver.Font = new System.Drawing.Font("Arial", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelCompver.Location = new System.Drawing.Point(24, 360);
			this.labelCompver.Name = "labelCompver";
			this.labelCompver.Size = new System.Drawing.Size(480, 24);
			this.labelCompver.TabIndex = 7;
			this.labelCompver.Text = "label3";
			// 
			// FormAbout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 18);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(522, 462);
			this.Controls.Add(this.labelCompver);
			this.Controls.Add(this.labelSerialNumber);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.textLicense);
			this.Controls.Add(this.pictureBoxMirilix);
			this.Controls.Add(this.pictureBoxPushbutton);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonRegister);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Mirilix Pushbutton PDF";
			this.SizeChanged += new System.EventHandler(this.AboutForm_SizeChanged);
			this.Load += new System.EventHandler(this.FormAbout_Load);
			this.ResumeLayout(false);

		}

		#endregion
		#endregion

		#region Member routines
		private void FormAbout_Load(object sender, System.EventArgs e)
		{
			labelCompver.Text = "Mirilix Engine " + GetBreweryVersion();
			labelVersion.Text = "Version " + GetPushbuttonAppVersion();
			labelSerialNumber.Text = "Serial Number: " + GetSerialNumber();
			// The EULA is looked up by name in the GUIResource resources of the executing
			// assembly; ResourceManager returns null for a missing key, which leaves the box
			// empty.
			ResourceManager res_man = new
				ResourceManager("Mirilix.SDK.GUIResource",Assembly.GetExecutingAssembly());
			textLicense.Text = res_man.GetString("EULA");

			CoMirilixRegistration2Class oReg = new CoMirilixRegistration2Class();
			// The Register button stays usable unless IsRegistered returns exactly 1;
			// GetSerialNumber and buttonRegister_Click pass the same 102.
			if ( oReg.IsRegistered(102) == 1 )
				buttonRegister.Enabled = false;
			else
				buttonRegister.Enabled = true;
	
		}

		private string GetPushbuttonAppVersion()
		{
			Microsoft.Win32.RegistryKey objReg;
			// The key is opened read-only. If it is absent, the method returns null and the label
			// reads "Version ". A missing Version value yields "Error, Not Found". A non-string
			// value makes the cast throw, which is caught and also gives null.
			objReg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(PBPDF_REG_KEY, false);
			string sName = null;
			if ( objReg != null )
			{
				try
				{
					sName = (string)objReg.GetValue("Version", "Error, Not Found");
				}
				catch ( Exception )
				{
				}
			}
			return sName;
		}

		private string GetBreweryVersion()
		{
			string sName;
			UtilitiesClass oUtilities = new UtilitiesClass();
			sName = oUtilities.Version;
			return sName;
		}

		private string GetSerialNumber()
		{
			CoMirilixRegistration2Class oReg = new CoMirilixRegistration2Class();
			// An empty serial is shown as "Unregistered".
			string sSerial = oReg.GetSerialNumber(102);
			if ( sSerial == "" )
				sSerial = TRIAL_SERIAL_NUMBER_STRING;
			return sSerial;
		}
		#endregion

		private void buttonRegister_Click(object sender, System.EventArgs e)
		{
			// Always check for NULL objects that you will utilize
			CoMirilixRegistration2Class oReg = new CoMirilixRegistration2Class();
			if ( oReg == null )
				return;
			try
			{
				// The form's window handle is passed as owner, and any exception is swallowed so
				// the refresh below still runs.
				oReg.ShowInProcess(0, 102, (int)Handle);
			}
			catch ( Exception )
			{
				
			}
			// This only disables the button and never re-enables it; the serial label is refreshed
			// either way.
			if ( oReg.IsRegistered(102) == 1  )
			{
				buttonRegister.Enabled = false;
			}
			labelSerialNumber.Text = "Serial Number: " + GetSerialNumber();
		}

		private void AboutForm_SizeChanged(object sender, System.EventArgs e)
		{
		}

	}
}
