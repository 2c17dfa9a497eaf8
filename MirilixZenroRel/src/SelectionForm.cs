/*
 * Shows a modal list from which the user picks one item, titled and labelled by the selection
 * type. The constructor fills the list box with the display entries and keeps, in the same order,
 * the values to return: for a dictionary the keys are shown and the values returned, for any other
 * collection each item is both. After the form closes with OK, a double-click or Enter, the caller
 * reads SelectedObject or SelectedText.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Mirilix.SDK;

namespace Mirilix.ZenroRel
{
	/// <summary>
	/// Lets the user pick one item of a list: paper sizes (Media), plot style names, or job
	/// options (a dictionary: the names are shown, the values are picked).
	/// </summary>
	public class SelectionForm : System.Windows.Forms.Form
	{
		private Label labelSelect;
		private ListBox listBoxItems;
		private Button buttonOK;
		private Button buttonCancel;

		/// <summary>
		/// Index i here belongs to list box entry i; SelectedObject relies on the two lists staying
		/// in step.
		/// </summary>
		private ArrayList m_oValues = new ArrayList();

		public SelectionForm(ICollection pItems, SelectionTypeEnu pSelectionType)
		{
			InitializeComponent();

			switch (pSelectionType)
			{
				case SelectionTypeEnu.pbPageSize: Text = "Paper Size"; labelSelect.Text = "The paper size was not found. Select a paper size:"; break;
				case SelectionTypeEnu.pbPlotStyle: Text = "Plot Style"; labelSelect.Text = "The plot style was not found. Select a plot style:"; break;
				case SelectionTypeEnu.pbJobOpts: Text = "Job Options"; labelSelect.Text = "The job options file was not found. Select job options:"; break;
			}

			if (pItems is IDictionary)
			{
				foreach (DictionaryEntry oEntry in (IDictionary)pItems)
				{
					listBoxItems.Items.Add(oEntry.Key);
					m_oValues.Add(oEntry.Value);
				}
			}
			else
			{
				foreach (object oItem in pItems)
				{
					listBoxItems.Items.Add(oItem);
					m_oValues.Add(oItem);
				}
			}
			// Preselecting the first entry lets OK return an item at once; an empty collection
			// leaves SelectedObject null.
			if (listBoxItems.Items.Count > 0)
				listBoxItems.SelectedIndex = 0;
		}

		/// <summary>
		/// The picked item (for a dictionary its value), or null.
		/// </summary>
		public object SelectedObject
		{
			get { return listBoxItems.SelectedIndex < 0 ? null : m_oValues[listBoxItems.SelectedIndex]; }
		}

		public string SelectedText
		{
			get { return SelectedObject == null ? null : SelectedObject.ToString(); }
		}

		private void InitializeComponent()
		{
			this.labelSelect = new System.Windows.Forms.Label();
			this.listBoxItems = new System.Windows.Forms.ListBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();

			this.labelSelect.Location = new Point(10, 10);
			this.labelSelect.Size = new Size(300, 20);

			this.listBoxItems.Location = new Point(10, 35);
			this.listBoxItems.Size = new Size(300, 210);
			this.listBoxItems.DoubleClick += new EventHandler(listBoxItems_DoubleClick);

			this.buttonOK.Location = new Point(154, 255);
			this.buttonOK.Size = new Size(75, 23);
			this.buttonOK.Text = "OK";
			this.buttonOK.DialogResult = DialogResult.OK;

			this.buttonCancel.Location = new Point(235, 255);
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.DialogResult = DialogResult.Cancel;

			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(320, 288);
			this.Controls.Add(this.labelSelect);
			this.Controls.Add(this.listBoxItems);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}

		private void listBoxItems_DoubleClick(object sender, EventArgs e)
		{
			// Setting DialogResult closes the modal form as the OK button does.
			if (listBoxItems.SelectedIndex >= 0)
			{
				DialogResult = DialogResult.OK;
			}
		}
	}
}
