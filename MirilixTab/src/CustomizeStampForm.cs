/*
 * A fixed dialog for editing one stamp text. The caller sets StampText, shows the dialog and reads
 * StampText back. Enter and Escape act as OK and Cancel, and each closes the dialog with its
 * DialogResult.
 */
using System.Resources;
using System.Windows.Forms;

namespace Mirilix.Tab
{
	/// <summary>
	/// Edits the raw text of the chosen stamp (TextStampTab's Customize... button).
	/// </summary>
	public class CustomizeStampForm : Form
	{
		private Label labelStampText;
		private TextBox textBoxStampText;
		private Button buttonOK;
		private Button buttonCancel;

		// The resource lists no keys for this form, so its texts stay those of the designer code.
		public CustomizeStampForm(ResourceManager pResourceManager)
		{
			InitializeComponent();
		}

		public string StampText
		{
			get { return textBoxStampText.Text; }
			set { textBoxStampText.Text = value; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			labelStampText = new System.Windows.Forms.Label();
			textBoxStampText = new System.Windows.Forms.TextBox();
			buttonOK = new System.Windows.Forms.Button();
			buttonCancel = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// labelStampText
			// 
			labelStampText.Location = new System.Drawing.Point(16, 16);
			labelStampText.Name = "labelStampText";
			labelStampText.Size = new System.Drawing.Size(200, 16);
			labelStampText.TabIndex = 0;
			labelStampText.Text = "Stamp Text:";
			// 
			// textBoxStampText
			// 
			textBoxStampText.Location = new System.Drawing.Point(16, 40);
			textBoxStampText.Name = "textBoxStampText";
			textBoxStampText.Size = new System.Drawing.Size(480, 25);
			textBoxStampText.TabIndex = 1;
			// 
			// buttonOK
			// 
			buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			buttonOK.Location = new System.Drawing.Point(318, 80);
			buttonOK.Name = "buttonOK";
			buttonOK.Size = new System.Drawing.Size(82, 28);
			buttonOK.TabIndex = 2;
			buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			buttonCancel.Location = new System.Drawing.Point(414, 80);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new System.Drawing.Size(82, 28);
			buttonCancel.TabIndex = 3;
			buttonCancel.Text = "Cancel";
			// 
			// CustomizeStampForm
			// 
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			AutoScaleBaseSize = new System.Drawing.Size(7, 18);
			ClientSize = new System.Drawing.Size(512, 122);
			Controls.AddRange(new System.Windows.Forms.Control[] { buttonCancel, buttonOK, textBoxStampText, labelStampText });
			Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			Name = "CustomizeStampForm";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Customize Stamp Text";
			ResumeLayout(false);
		}
		#endregion
	}
}
