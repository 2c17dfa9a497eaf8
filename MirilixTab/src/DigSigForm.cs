/*
 * A dialog for editing a digital signature field. The constructor copies the DigSig's title,
 * description, rectangle corners and layout into the controls. It passes each coordinate box
 * through textBoxValidator, then loads the localized captions. OK checks that no input is empty,
 * writes the control values back into m_oDigSig through SaveDigSig, and sets DialogResult.OK. Get
 * Rect also saves, and its button's DialogResult of Retry ends a modal display with Retry.
 * Coordinate boxes are reformatted by the Units object when Enter is pressed and when focus leaves
 * them. The caller reads the edited object through DigitalSignature.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Mirilix.SDK;
namespace Mirilix.Tab {
	/// <summary>
	/// This class displays the digital signature field dialog.
	/// </summary>
	public class DigSigForm : System.Windows.Forms.Form	{
    #region Private data members

    private System.Windows.Forms.GroupBox groupBoxStep1;
    private System.Windows.Forms.GroupBox groupBoxStep2;
    private System.Windows.Forms.Label labelTitle;
    private System.Windows.Forms.Label labelDescription;
    private System.Windows.Forms.Label labelSignatureRectangle;
    private System.Windows.Forms.Label labelX1;
    private System.Windows.Forms.Label labelY1;
    private System.Windows.Forms.Label labelX2;
    private System.Windows.Forms.Label labelY2;
    private System.Windows.Forms.TextBox textBoxDescription;
    private System.Windows.Forms.TextBox textBoxTitle;
    private System.Windows.Forms.Button buttonGetRect;
    private System.Windows.Forms.TextBox textBoxY2;
    private System.Windows.Forms.TextBox textBoxX2;
    private System.Windows.Forms.TextBox textBoxY1;
    private System.Windows.Forms.TextBox textBoxX1;
    private System.Windows.Forms.ComboBox comboBoxLayout;
    private System.Windows.Forms.Label labelLayout;
    private System.Windows.Forms.Button buttonHelp;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Button buttonOK;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Data member to contain update DigSig
		/// </summary>
    private DigSig m_oDigSig; 
    /// <summary>
    /// Used only to format the four coordinate text boxes, both on Enter and when focus leaves a
    /// box.
    /// </summary>
    private SDK.Units m_oUnits;
    private ResourceManager m_ResourceManager;

    #endregion

    #region Constructor(s)

		/// <summary>
		/// The foreach casts each pLayouts element to string, so any other element type throws
		/// InvalidCastException.
		/// </summary>
		public DigSigForm(DigSig pDigSig, ArrayList pLayouts, SDK.Units pUnits, ResourceManager pResourceManager) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

      // Must be assigned before the textBoxValidator calls below, because each of them ends in
      // m_oUnits.FormatTextBox.
      m_oUnits = pUnits;

			// Add the layouts to the combo box
			foreach(string strLayout in pLayouts)
				comboBoxLayout.Items.Add(strLayout);

			// Set the edit box controls with the DigSig values
			m_oDigSig = pDigSig;
      // Must be assigned before LoadResourceStrings runs at the end of the constructor.
      m_ResourceManager = pResourceManager;

			textBoxTitle.Text = m_oDigSig.Name;
			textBoxDescription.Text = m_oDigSig.Description;
      textBoxX1.Text = m_oDigSig.X1.ToString();
      textBoxY1.Text = m_oDigSig.Y1.ToString();
      textBoxX2.Text = m_oDigSig.X2.ToString();
      textBoxY2.Text = m_oDigSig.Y2.ToString();
			// Setting Text shows the stored layout even if it is not one of the added items.
			comboBoxLayout.Text = m_oDigSig.Layout;
      // Normalizes the initial values, so a coordinate of 12.50 shows as "12.5" before the Units
      // formatting is applied.
      textBoxValidator(textBoxX1);
      textBoxValidator(textBoxY1);
      textBoxValidator(textBoxX2);
      textBoxValidator(textBoxY2);
      LoadResourceStrings();
		}   

    #endregion

    #region Manages Resource Strings

    public void LoadResourceStrings() {
      // The tag logged here names LoadResourceSettings, while the error path below logs
      // LoadResourceStrings.
      PushbuttonPub.log.Log("Tab.DigSigForm.LoadResourceSettings()", "Loading...");

      // All captions share one try block, so an exception at one key skips every later key. Those
      // controls keep their designer default captions.
      try {
        groupBoxStep1.Text = m_ResourceManager.GetString("groupBoxStep1DigSig");
        groupBoxStep2.Text = m_ResourceManager.GetString("groupBoxStep2DigSig");
        labelTitle.Text = m_ResourceManager.GetString("labelTitleDigSig");
        labelDescription.Text = m_ResourceManager.GetString("labelDescriptionDigSig");
        labelSignatureRectangle.Text = m_ResourceManager.GetString("labelSignatureRectangle");
        labelX1.Text = m_ResourceManager.GetString("labelX1DigSig");
        labelY1.Text = m_ResourceManager.GetString("labelY1DigSig");
        labelX2.Text = m_ResourceManager.GetString("labelX2DigSig");
        labelY2.Text = m_ResourceManager.GetString("labelY2DigSig");
        buttonGetRect.Text = m_ResourceManager.GetString("buttonGetRectDigSig");
        labelLayout.Text = m_ResourceManager.GetString("labelLayoutDigSig");
        buttonHelp.Text = m_ResourceManager.GetString("buttonHelpDigSig");
        buttonCancel.Text = m_ResourceManager.GetString("buttonCancelDigSig");
        buttonOK.Text = m_ResourceManager.GetString("buttonOKDigSig");
      } catch (Exception oE) {
        PushbuttonPub.log.Err("Tab.DigSigForm.LoadResourceStrings()", "Loading Resource Strings Failed", oE);
      }
    }

    #endregion // Manages Resource Strings

    #region Dispose(bool disposing)

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

    #endregion

    #region Windows Form Designer generated code


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxStep1 = new System.Windows.Forms.GroupBox();
			this.textBoxDescription = new System.Windows.Forms.TextBox();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.labelDescription = new System.Windows.Forms.Label();
			this.labelTitle = new System.Windows.Forms.Label();
			this.groupBoxStep2 = new System.Windows.Forms.GroupBox();
			this.buttonGetRect = new System.Windows.Forms.Button();
			this.textBoxY2 = new System.Windows.Forms.TextBox();
			this.textBoxX2 = new System.Windows.Forms.TextBox();
			this.textBoxY1 = new System.Windows.Forms.TextBox();
			this.textBoxX1 = new System.Windows.Forms.TextBox();
			this.comboBoxLayout = new System.Windows.Forms.ComboBox();
			this.labelLayout = new System.Windows.Forms.Label();
			this.labelY2 = new System.Windows.Forms.Label();
			this.labelX2 = new System.Windows.Forms.Label();
			this.labelY1 = new System.Windows.Forms.Label();
			this.labelX1 = new System.Windows.Forms.Label();
			this.labelSignatureRectangle = new System.Windows.Forms.Label();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.groupBoxStep1.SuspendLayout();
			this.groupBoxStep2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxStep1
			// 
			this.groupBoxStep1.Controls.AddRange(new System.Windows.Forms.Control[] {
																																								this.textBoxDescription,
																																								this.textBoxTitle,
																																								this.labelDescription,
																																								this.labelTitle});
			this.groupBoxStep1.Location = new System.Drawing.Point(16, 16);
			this.groupBoxStep1.Name = "groupBoxStep1";
			this.groupBoxStep1.Size = new System.Drawing.Size(600, 152);
			this.groupBoxStep1.TabIndex = 0;
			this.groupBoxStep1.TabStop = false;
			this.groupBoxStep1.Text = "Step 1: Select Signature Role";
			// 
			// textBoxDescription
			// 
			this.textBoxDescription.Location = new System.Drawing.Point(152, 96);
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.Size = new System.Drawing.Size(408, 25);
			this.textBoxDescription.TabIndex = 3;
			this.textBoxDescription.Text = "";
			// 
			// textBoxTitle
			// 
			this.textBoxTitle.Location = new System.Drawing.Point(152, 40);
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.Size = new System.Drawing.Size(408, 25);
			this.textBoxTitle.TabIndex = 2;
			this.textBoxTitle.Text = "";
			// 
			// labelDescription
			// 
			this.labelDescription.Location = new System.Drawing.Point(40, 97);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(104, 16);
			this.labelDescription.TabIndex = 1;
			this.labelDescription.Text = "Description:";
			this.labelDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelTitle
			// 
			this.labelTitle.Location = new System.Drawing.Point(48, 41);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(96, 16);
			this.labelTitle.TabIndex = 0;
			this.labelTitle.Text = "Title: ";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupBoxStep2
			// 
			this.groupBoxStep2.Controls.AddRange(new System.Windows.Forms.Control[] {
																																								this.buttonGetRect,
																																								this.textBoxY2,
																																								this.textBoxX2,
																																								this.textBoxY1,
																																								this.textBoxX1,
																																								this.comboBoxLayout,
																																								this.labelLayout,
																																								this.labelY2,
																																								this.labelX2,
																																								this.labelY1,
																																								this.labelX1,
																																								this.labelSignatureRectangle});
			this.groupBoxStep2.Location = new System.Drawing.Point(16, 184);
			this.groupBoxStep2.Name = "groupBoxStep2";
			this.groupBoxStep2.Size = new System.Drawing.Size(600, 256);
			this.groupBoxStep2.TabIndex = 1;
			this.groupBoxStep2.TabStop = false;
			this.groupBoxStep2.Text = "Step 2: Select Signature Location";
			// 
			// buttonGetRect
			// 
			this.buttonGetRect.DialogResult = System.Windows.Forms.DialogResult.Retry;
			this.buttonGetRect.Location = new System.Drawing.Point(384, 112);
			this.buttonGetRect.Name = "buttonGetRect";
			this.buttonGetRect.Size = new System.Drawing.Size(104, 28);
			this.buttonGetRect.TabIndex = 11;
			this.buttonGetRect.Text = "Get Rect >";
			this.buttonGetRect.Click += new System.EventHandler(this.buttonGetRect_Click);
			// 
			// textBoxY2
			// 
			this.textBoxY2.Location = new System.Drawing.Point(288, 136);
			this.textBoxY2.Name = "textBoxY2";
			this.textBoxY2.Size = new System.Drawing.Size(72, 25);
			this.textBoxY2.TabIndex = 10;
			this.textBoxY2.Text = "";
			this.textBoxY2.KeyPress += new KeyPressEventHandler(textBoxKeyPressHandler);
			this.textBoxY2.Leave += new System.EventHandler(this.textBoxValidator);
			// 
			// textBoxX2
			// 
			this.textBoxX2.Location = new System.Drawing.Point(288, 96);
			this.textBoxX2.Name = "textBoxX2";
			this.textBoxX2.Size = new System.Drawing.Size(72, 25);
			this.textBoxX2.TabIndex = 9;
			this.textBoxX2.Text = "";
			this.textBoxX2.KeyPress += new KeyPressEventHandler(textBoxKeyPressHandler);
			this.textBoxX2.Leave += new System.EventHandler(this.textBoxValidator);
			// 
			// textBoxY1
			// 
			this.textBoxY1.Location = new System.Drawing.Point(152, 136);
			this.textBoxY1.Name = "textBoxY1";
			this.textBoxY1.Size = new System.Drawing.Size(64, 25);
			this.textBoxY1.TabIndex = 8;
			this.textBoxY1.Text = "";
			this.textBoxY1.KeyPress += new KeyPressEventHandler(textBoxKeyPressHandler);
			this.textBoxY1.Leave += new System.EventHandler(this.textBoxValidator);
			// 
			// textBoxX1
			// 
			this.textBoxX1.Location = new System.Drawing.Point(152, 96);
			this.textBoxX1.Name = "textBoxX1";
			this.textBoxX1.Size = new System.Drawing.Size(64, 25);
			this.textBoxX1.TabIndex = 7;
			this.textBoxX1.Text = "";
			this.textBoxX1.KeyPress += new KeyPressEventHandler(textBoxKeyPressHandler);
			this.textBoxX1.Leave += new System.EventHandler(this.textBoxValidator);
			// 
			// comboBoxLayout
			// 
			this.comboBoxLayout.Location = new System.Drawing.Point(152, 184);
			this.comboBoxLayout.Name = "comboBoxLayout";
			this.comboBoxLayout.Size = new System.Drawing.Size(328, 25);
			this.comboBoxLayout.TabIndex = 6;
			// 
			// labelLayout
			// 
			this.labelLayout.Location = new System.Drawing.Point(48, 185);
			this.labelLayout.Name = "labelLayout";
			this.labelLayout.Size = new System.Drawing.Size(96, 16);
			this.labelLayout.TabIndex = 5;
			this.labelLayout.Text = "Layout Tab:";
			this.labelLayout.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelY2
			// 
			this.labelY2.Location = new System.Drawing.Point(248, 137);
			this.labelY2.Name = "labelY2";
			this.labelY2.Size = new System.Drawing.Size(32, 16);
			this.labelY2.TabIndex = 4;
			this.labelY2.Text = "Y2:";
			// 
			// labelX2
			// 
			this.labelX2.Location = new System.Drawing.Point(248, 97);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(32, 16);
			this.labelX2.TabIndex = 3;
			this.labelX2.Text = "X2:";
			// 
			// labelY1
			// 
			this.labelY1.Location = new System.Drawing.Point(112, 137);
			this.labelY1.Name = "labelY1";
			this.labelY1.Size = new System.Drawing.Size(32, 16);
			this.labelY1.TabIndex = 2;
			this.labelY1.Text = "Y1:";
			// 
			// labelX1
			// 
			this.labelX1.Location = new System.Drawing.Point(112, 97);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(32, 16);
			this.labelX1.TabIndex = 1;
			this.labelX1.Text = "X1:";
			// 
			// labelSignatureRectangle
			// 
			this.labelSignatureRectangle.Location = new System.Drawing.Point(112, 48);
			this.labelSignatureRectangle.Name = "labelSignatureRectangle";
			this.labelSignatureRectangle.Size = new System.Drawing.Size(344, 16);
			this.labelSignatureRectangle.TabIndex = 0;
			this.labelSignatureRectangle.Text = "Signature Rectangle:";
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(536, 456);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(82, 28);
			this.buttonHelp.TabIndex = 2;
			this.buttonHelp.Text = "Help";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(440, 456);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(82, 28);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(344, 456);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(82, 28);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// DigSigForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 18);
			this.ClientSize = new System.Drawing.Size(634, 498);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																																	this.buttonOK,
																																	this.buttonCancel,
																																	this.buttonHelp,
																																	this.groupBoxStep2,
																																	this.groupBoxStep1});
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "DigSigForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Digital Signature Field";
			this.groupBoxStep1.ResumeLayout(false);
			this.groupBoxStep2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

    #region DigSigForm_Click(object sender, EventArgs e) Handlers

		/// <summary>
		/// Save the Digital Signature and close the form with error checking
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e) {
			// Check for data inputs first
			if( textBoxDescription.Text.Trim() == "" || 
				  textBoxTitle.Text.Trim() == "" || 
          textBoxX1.Text == "" || 
          textBoxY1.Text == "" ||
          textBoxX2.Text == "" ||
          textBoxY2.Text =="") {
					// The form stays open while the user fixes the inputs. Title and description
					// are trimmed for this check but coordinates are not.
					PushbuttonPub.MsgBox("MSG_ERR_DIGSIG_INPUTS");
					return;
			}

			// Save the Digital Signature
			SaveDigSig();
			// Set here, not on the button: under Mono a button's DialogResult closes the dialog
			// even when the click handler resets it to None.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Save the Digital Signature before the rect selection
		/// </summary>
		private void buttonGetRect_Click(object sender, System.EventArgs e) {
			// Unlike OK, no empty-field check runs before saving. Saving here lets the caller read
			// the current values from DigitalSignature once the Retry result closes the form.
			SaveDigSig();
		}

		#endregion

    #region Publicly Accessible methods

		/// <summary>
		/// Save the Digital Signature Definition
		/// </summary>
		private void SaveDigSig() {
			m_oDigSig.Name = textBoxTitle.Text;
			m_oDigSig.Description = textBoxDescription.Text;
			// double.Parse uses the current culture. Name and Description are already assigned, so
			// a parse failure here leaves m_oDigSig partly updated.
			m_oDigSig.X1 = double.Parse(textBoxX1.Text);
			m_oDigSig.Y1 = double.Parse(textBoxY1.Text);
			m_oDigSig.X2 = double.Parse(textBoxX2.Text);
			m_oDigSig.Y2 = double.Parse(textBoxY2.Text);
			m_oDigSig.Layout = comboBoxLayout.Text;
		}

		/// <summary>
		/// DigitalSignature Property accessor.
		/// </summary>
		public DigSig DigitalSignature {
			// Returns the object held since construction, carrying whatever SaveDigSig last wrote
			// into it.
			get { return m_oDigSig; }
		}

    #endregion

    #region Private methods

		/// <summary>
		/// Handler for the keypress event when in edit boxes. If Enter key is pressed
		/// force the text box to be formatted.
		/// </summary>
		private void textBoxKeyPressHandler(object sender, KeyPressEventArgs e) {
			TextBox senderTextBox = (TextBox)sender;

			// '\r' is the character Enter produces. Marking it handled stops the text box from
			// processing that key.
			if(e.KeyChar == '\r') {
			  e.Handled = true;
			  // Because of the ref argument, FormatTextBox may replace only the local
			  // senderTextBox variable, not the form's field.
			  m_oUnits.FormatTextBox(ref senderTextBox);
			}
		}

		/// <summary>
		/// Adapts the Leave event signature to the TextBox overload below.
		/// </summary>
		private void textBoxValidator(object sender, EventArgs e) {
			TextBox t = (TextBox)sender;
			textBoxValidator(t);
		}

		private void textBoxValidator(TextBox t) {
			try {
				// Text that parses is rewritten in canonical form, e.g. "007" becomes "7". Text
				// that does not parse, such as "" or "abc", becomes "0".
				double val = double.Parse(t.Text);
				t.Text = val.ToString();
			} catch(Exception) {
				t.Text = "0";
			}
			// Runs on both the success and the fallback path, so every box leaves this method
			// Units-formatted.
			m_oUnits.FormatTextBox(ref t);
		}

    #endregion
	} // class DigSigForm
} // namespace Mirilix.Tab
