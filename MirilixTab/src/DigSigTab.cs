/*
 * Manages a list of rectangular digital signature fields for the active document and turns them
 * into PDF signature fields. Each field is a DigSig list item that holds a name, a description,
 * two corner points and a sheet (layout) name. LoadSettings reads the fields from the document's
 * "DigSigs" native data and SaveSettings writes them back on OK, in both cases as a flat string
 * array of seven entries per field. Add and Modify open a DigSigForm. When the form returns Retry,
 * GetRectangle is called, and OnGetRectangle later puts the new corners into the pending item in
 * m_oTempDigSig and reopens the form. During PDF output, OnBeforeCreatePDF adds only the fields
 * whose layout matches the sheet being written.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;

using Mirilix.SDK;

namespace Mirilix.Tab
{
	public class DigSigTab : ATabin
	{
		#region Fields
		private GroupBox groupBoxDigSig;
		private ListView listView;
		private Button buttonAdd;
		private Button buttonModify;
		private Button buttonDelete;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The item being edited in the form. It is kept between a Retry and the later
		/// OnGetRectangle call, and while it is null OnGetRectangle does nothing.
		/// </summary>
		private DigSig m_oTempDigSig;
		/// <summary>
		/// Tells OnGetRectangle whether an OK replaces the row at m_iIndex or appends a new row.
		/// </summary>
		private bool m_bModify;
		private ImageList imageList;
		/// <summary>
		/// The list row that Modify is editing. Replace uses it, possibly only after a Retry round
		/// trip.
		/// </summary>
		private int m_iIndex;
		#endregion Fields

		#region Constructors
		public DigSigTab(  ) : base(  )
		{
			InitializeComponent(  );
			this.HelpContextID = 49;
			// Columns are added in the same order that LoadResourceStrings relabels by index 0 to
			// 6.
			listView.Columns.Add( "Name", 100, HorizontalAlignment.Left );
			listView.Columns.Add( "Description", 250, HorizontalAlignment.Left );
			listView.Columns.Add( "X1", 50, HorizontalAlignment.Left );
			listView.Columns.Add( "Y1", 50, HorizontalAlignment.Left );
			listView.Columns.Add( "X2", 50, HorizontalAlignment.Left );
			listView.Columns.Add( "Y2", 50, HorizontalAlignment.Left );
			listView.Columns.Add( "Tab", 100, HorizontalAlignment.Left );
			m_oTempDigSig = null;
			m_bModify = false;
		}

		#endregion Constructors

		#region Methods
		public override void OnGetRectangle(double x1, double y1, double x2, double y2)
		{
			if (m_oTempDigSig != null)
			{
				m_oTempDigSig.X1 = x1;
				m_oTempDigSig.Y1 = y1;
				m_oTempDigSig.X2 = x2;
				m_oTempDigSig.Y2 = y2;
				// The form may change or replace the item, and ShowDigSigForm stores its result
				// back in m_oTempDigSig.
				DialogResult oResult = ShowDigSigForm( m_oTempDigSig );
				switch (oResult) 
				{
					case DialogResult.OK:
						if (m_bModify)
						{
							Replace(m_oTempDigSig);
						}
						else
						{
							listView.Items.Add( m_oTempDigSig );
						}
						ProcessSettings();
						break;
					// Retry asks for another rectangle, so control comes back here with new
					// corners, as often as the user repeats it.
					case DialogResult.Retry:
						GetRectangle();
						break;
				}
			}
		}

		public override void OnOk( object sender, EventArgs e )
		{
			SaveSettings();
		}
		
		public override void LoadSettings(  )
		{
			this.listView.Items.Clear(  );
			try 
			{
				// The array holds seven strings per field, in the order SaveSettings writes them.
				string[] aDigSigs = m_oPlugin.GetActiveDoc().GetNativeData("DigSigs");
				if (aDigSigs != null)
				{
					// Each pass reads seven entries. If the length is not a multiple of seven, the
					// short record throws, the exception is logged, and the fields read so far
					// stay in the list.
					for (int i = 0; i < aDigSigs.Length;)
					{
						// Items.Add returns the item it added, so the new DigSig is already in the
						// list when its fields are set.
						DigSig oDigSig = (DigSig)this.listView.Items.Add( new DigSig() );
						oDigSig.Name = aDigSigs[i++];
						oDigSig.Description = aDigSigs[i++];
						oDigSig.X1 = ParseCoordinate(aDigSigs[i++]);
						oDigSig.Y1 = ParseCoordinate(aDigSigs[i++]);
						oDigSig.X2 = ParseCoordinate(aDigSigs[i++]);
						oDigSig.Y2 = ParseCoordinate(aDigSigs[i++]);
						oDigSig.Layout = aDigSigs[i++];
					}
				}
			}
			catch( Exception oException )
			{
				PushbuttonPub.log.Err( "Tab.DigSigTab.LoadSettings()", null, oException );
			}
			// Runs even after a load failure, so the Modify and Delete buttons match whatever is
			// in the list.
			ProcessSettings();
		}

		public override void LoadResourceStrings()
		{
			PushbuttonPub.log.Log( "Tab.DigSigTab.LoadResourceSettings()", "Loading..." );
			try
			{
				this.groupBoxDigSig.Text = m_ResourceManager.GetString("groupBoxDigSig");

				this.buttonAdd.Text = m_ResourceManager.GetString("buttonAddDigSig");
				this.buttonModify.Text = m_ResourceManager.GetString("buttonModifyDigSig");
				this.buttonDelete.Text = m_ResourceManager.GetString("buttonDeleteDigSig");

				this.listView.Columns[0].Text = m_ResourceManager.GetString("listViewDigSigName");
				this.listView.Columns[1].Text = m_ResourceManager.GetString("listViewDigSigDescription");
				this.listView.Columns[2].Text = m_ResourceManager.GetString("listViewDigSigX1");
				this.listView.Columns[3].Text = m_ResourceManager.GetString("listViewDigSigY1");
				this.listView.Columns[4].Text = m_ResourceManager.GetString("listViewDigSigX2");
				this.listView.Columns[5].Text = m_ResourceManager.GetString("listViewDigSigY2");
				this.listView.Columns[6].Text = m_ResourceManager.GetString("listViewDigSigTab");

				base.Caption = m_ResourceManager.GetString("DigSigTabCaption");
			}
			catch( Exception oException )
			{
				PushbuttonPub.log.Err( "Tab.DigSigTab.LoadResourceStrings()", "Loading Resource Strings Failed", oException );
			}
		}

		public void SaveSettings(  )
		{
			ArrayList aDigSigs = new ArrayList();
			try 
			{
				foreach( DigSig oDigSig in this.listView.Items )
				{
					aDigSigs.Add(oDigSig.Name);
					aDigSigs.Add(oDigSig.Description);
					// Invariant culture makes the text readable by ParseCoordinate whatever the
					// user's locale. For example, 12.5 is stored as "12.5".
					aDigSigs.Add(oDigSig.X1.ToString(CultureInfo.InvariantCulture));
					aDigSigs.Add(oDigSig.Y1.ToString(CultureInfo.InvariantCulture));
					aDigSigs.Add(oDigSig.X2.ToString(CultureInfo.InvariantCulture));
					aDigSigs.Add(oDigSig.Y2.ToString(CultureInfo.InvariantCulture));
					aDigSigs.Add(oDigSig.Layout);
				}
				// An empty list stores an empty array, which clears any earlier fields.
				m_oPlugin.GetActiveDoc().SetNativeData("DigSigs", (string[])aDigSigs.ToArray(typeof(string)));
			}
			catch( Exception oException )
			{
				PushbuttonPub.log.Err( "Tab.DigSigTab.SaveSettings()", null, oException );
			}
		}

		public override void OnBeforeCreatePDF( PubDoc pPubDoc, string pSheetName )
		{
			try 
			{
				foreach( DigSig oDigSig in this.listView.Items )
				{
					// Only fields whose layout equals the sheet name go into this sheet's PDF, and
					// the comparison is case-sensitive.
					if (oDigSig.Layout == pSheetName)
					{
						double X1, Y1, X2, Y2;
						// Both corners are converted separately with the document's
						// TranslateCoordinates before being passed to AddDigSig.
						m_oPlugin.GetActiveDoc().TranslateCoordinates( oDigSig.X1, oDigSig.Y1, out X1, out Y1);
						m_oPlugin.GetActiveDoc().TranslateCoordinates( oDigSig.X2, oDigSig.Y2, out X2, out Y2);
						pPubDoc.AddDigSig(0, X1, Y1, X2, Y2, oDigSig.Name, oDigSig.Description);
					}
				}
			}
			catch( Exception oException )
			{
				PushbuttonPub.log.Err( "Tab.DigSigTab.OnBeforeCreatePDF()", null, oException );
			}
		}

		public void ProcessSettings()
		{
			// MultiSelect is off, so Modify and Delete act on one selected row and are enabled
			// only while a row is selected.
			if ((this.listView.Items.Count == 0) || (this.listView.SelectedItems.Count == 0))
			{
				this.buttonModify.Enabled = false;
				this.buttonDelete.Enabled = false;
				return;
			}
			this.buttonModify.Enabled = true;
			this.buttonDelete.Enabled = true;
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private DialogResult ShowDigSigForm(DigSig pDigSig)
		{
			ArrayList aSheets = new ArrayList();
			// The form is given every sheet name in the active document, in sheet order.
			for ( int i = 0; i < m_oPlugin.GetActiveDoc().SheetCount; i++ )
			{
				aSheets.Add(m_oPlugin.GetActiveDoc().GetSheetName( i ));
			}
			DigSigForm oDigSigForm = new DigSigForm(pDigSig, aSheets, m_oUnits, m_ResourceManager);
			// The dialog is modal and owned by the form that holds this tab.
			DialogResult oDialogResult = oDigSigForm.ShowDialog( FindForm() );
			m_oTempDigSig = oDigSigForm.DigitalSignature;
			return oDialogResult;
		}

		private void Modify()
		{
			if (this.listView.SelectedIndices.Count == 0) return;
			m_iIndex = this.listView.SelectedIndices[0];
			m_bModify = true;
			// The form edits a copy, so Cancel leaves the listed row unchanged.
			DigSig oDigSig = ((DigSig)this.listView.SelectedItems[0]).copy();
			switch (ShowDigSigForm( oDigSig )) 
			{
				case DialogResult.OK:
					Replace(m_oTempDigSig);
					break;
				case DialogResult.Retry:
					GetRectangle();
					break;
			}
		}

		private void Replace(DigSig pDigSig)
		{
			if (pDigSig == null) return;
			// Removing and inserting at the same index keeps the row's place in the list.
			listView.Items.RemoveAt(m_iIndex);
			listView.Items.Insert(m_iIndex, pDigSig);
		}

		private void Add()
		{
			m_bModify = false;
			// A new field starts on the current sheet with zero coordinates. m_bModify is cleared
			// so that an OK after a Retry appends the field.
			switch (ShowDigSigForm( new DigSig(m_oPlugin.GetActiveDoc().CurrentSheetName) )) 
			{
				case DialogResult.OK:
					listView.Items.Add( m_oTempDigSig );
					ProcessSettings();
					break;
				case DialogResult.Retry:
					GetRectangle();
					break;
			}
		}

		private void Delete()
		{
			if (this.listView.SelectedIndices.Count == 0) return;
			// The row is removed without confirmation.
			this.listView.Items.RemoveAt(this.listView.SelectedIndices[0]);
			ProcessSettings();
		}

		private static double ParseCoordinate(string pValue)
		{
			double dValue;
			// NumberStyles.Float does not allow thousands separators, so "12,5" fails here. It
			// then goes to double.Parse with the current culture, which reads it as 12.5 where the
			// comma is the decimal mark and throws if it cannot parse it.
			if (double.TryParse(pValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
			{
				return dValue;
			}
			return double.Parse(pValue);
		}
		#endregion Methods
		
		#region Windows
		/// <summary>
		/// Builds the controls. The list view uses imageList as its state image list, which DigSig
		/// uses through StateImageIndex 0.
		/// </summary>
		private void InitializeComponent(  )
		{
			this.components = new System.ComponentModel.Container(  );
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DigSigTab));
			this.groupBoxDigSig = new GroupBox(  );
			this.buttonDelete = new Button(  );
			this.buttonModify = new Button(  );
			this.buttonAdd = new Button(  );
			this.listView = new ListView(  );
			this.imageList = new ImageList(components);
			this.groupBoxDigSig.SuspendLayout(  );
			this.SuspendLayout(  );
			// 
			// groupBoxDigSig
			// 
			this.groupBoxDigSig.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.buttonDelete,
																						 this.buttonModify,
																						 this.buttonAdd,
																						 this.listView});
			this.groupBoxDigSig.Location = new System.Drawing.Point( 16, 16 );
			this.groupBoxDigSig.Name = "groupBoxDigSig";
			this.groupBoxDigSig.Size = new System.Drawing.Size( 688, 448 );
			this.groupBoxDigSig.TabIndex = 0;
			this.groupBoxDigSig.TabStop = false;
			this.groupBoxDigSig.Text = "Digital Signature Fields";
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point( 584, 336 );
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size( 82, 28 );
			this.buttonDelete.TabIndex = 3;
			this.buttonDelete.Text = "&Delete";
			this.buttonDelete.Click += new System.EventHandler( this.buttonDelete_Click );
			// 
			// buttonModify
			// 
			this.buttonModify.Location = new System.Drawing.Point( 488, 336 );
			this.buttonModify.Name = "buttonModify";
			this.buttonModify.Size = new System.Drawing.Size(  82, 28 );
			this.buttonModify.TabIndex = 2;
			this.buttonModify.Text = "&Modify";
			this.buttonModify.Click += new System.EventHandler( this.buttonModify_Click );
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point( 392, 336 );
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size( 82, 28 );
			this.buttonAdd.TabIndex = 1;
			this.buttonAdd.Text = "&Add";
			this.buttonAdd.Click += new System.EventHandler( this.buttonAdd_Click );
			// 
			// listView
			// 
			this.listView.FullRowSelect = true;
			this.listView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.listView.Location = new System.Drawing.Point( 24, 40 );
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.Size = new System.Drawing.Size( 640, 280 );
			this.listView.StateImageList = this.imageList;
			this.listView.TabIndex = 0;
			this.listView.View = System.Windows.Forms.View.Details;
			this.listView.DoubleClick += new EventHandler(listView_DoubleClick);
			this.listView.SelectedIndexChanged += new System.EventHandler( this.listView_SelectedIndexChanged );
			// 
			// imageList
			// 
			this.imageList.ImageSize = new System.Drawing.Size( 16, 16 );
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// DigSigTab
			// 
			this.Controls.Add( this.groupBoxDigSig );
			this.Font = new Font( "Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)) );
			this.Name = "DigSigTab";
			this.groupBoxDigSig.ResumeLayout( false );
			this.ResumeLayout( false );
		}
		#endregion Windows
		
		#region Events
		private void buttonAdd_Click( object sender, EventArgs e )
		{
			Add();
		}

		private void buttonModify_Click( object sender, EventArgs e )
		{
			Modify();
		}

		private void buttonDelete_Click( object sender, EventArgs e )
		{
			Delete();
		}

		private void listView_SelectedIndexChanged( object sender, EventArgs e )
		{
			ProcessSettings();
		}

		/// <summary>
		/// A double-click behaves like the Modify button, and Modify returns at once when nothing
		/// is selected.
		/// </summary>
		private void listView_DoubleClick(object sender, EventArgs e)
		{
			Modify();
		}
		#endregion Events
	}
	/// <summary>
	/// A list view row that keeps typed field values and also shows them as sub-item text. Every
	/// setter updates both, so the row and the values stay in step.
	/// </summary>
	public class DigSig : ListViewItem
	{
		private string m_sName;
		private string m_sDescription;
		private double m_dX1;
		private double m_dY1;
		private double m_dX2;
		private double m_dY2;
		private string m_sLayout;

		public DigSig()
		{
			Init();
			m_sLayout = "";
			// Layout is added after Init's sub-items, so Layout's index follows those of the six
			// values.
			this.SubItems.Add(m_sLayout);
		}

		public DigSig(string pLayout)
		{
			Init();
			m_sLayout = pLayout;
			this.SubItems.Add(m_sLayout);
		}
		
		private void Init()
		{
			m_sName = "";
			m_sDescription = "";
			m_dX1 = 0.0;
			m_dY1 = 0.0;
			m_dX2 = 0.0;
			m_dY2 = 0.0;
			this.SubItems.Add(m_sName);
			this.SubItems.Add(m_sDescription);
			// These use ToString() with the current culture, so the displayed numbers may differ
			// from the invariant text that SaveSettings stores.
			this.SubItems.Add(m_dX1.ToString());
			this.SubItems.Add(m_dY1.ToString());
			this.SubItems.Add(m_dX2.ToString());
			this.SubItems.Add(m_dY2.ToString());
			this.StateImageIndex = 0;
		}

		public string Name
		{
			get 
			{
				return m_sName;
			}
			set 
			{
				this.SubItems[0].Text = value;
				m_sName = value; 
			}
		}
		public string Description
		{
			get 
			{
				return m_sDescription;
			}
			set 
			{
				this.SubItems[1].Text = value;
				m_sDescription = value; 
			}
		}
		public double X1
		{
			get 
			{
				return m_dX1;
			}
			set 
			{
				this.SubItems[2].Text = value.ToString();
				m_dX1 = value; 
			}
		}
		public double Y1
		{
			get 
			{
				return m_dY1;
			}
			set 
			{
				this.SubItems[3].Text = value.ToString();
				m_dY1 = value; 
			}
		}
		public double X2
		{
			get 
			{
				return m_dX2;
			}
			set 
			{
				this.SubItems[4].Text = value.ToString();
				m_dX2 = value; 
			}
		}
		public double Y2
		{
			get 
			{
				return m_dY2;
			}
			set 
			{
				this.SubItems[5].Text = value.ToString();
				m_dY2 = value; 
			}
		}
		public string Layout
		{
			get 
			{
				return m_sLayout;
			}
			set 
			{
				this.SubItems[6].Text = value;
				m_sLayout = value; 
			}
		}

		/// <summary>
		/// Builds a separate item through the setters so the copy's displayed text matches its
		/// values. Modify relies on this so the form does not edit the listed row itself.
		/// </summary>
		public DigSig copy()
		{
			DigSig oDigSig = new DigSig(m_sLayout);
			oDigSig.Name = m_sName;
			oDigSig.Description = m_sDescription;
			oDigSig.X1 = m_dX1;
			oDigSig.Y1 = m_dY1;
			oDigSig.X2 = m_dX2;
			oDigSig.Y2 = m_dY2;
			return oDigSig;
		}
	}
}
