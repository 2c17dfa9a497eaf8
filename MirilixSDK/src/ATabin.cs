using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace Mirilix.SDK
{
	/// <summary>
	/// This abstract class defines the user interface within a TabIn dialogbox
	/// </summary>
	[GuidAttribute("D3DAA80C-5DD2-4815-865E-678CF1319002")]
	public class ATabin : UserControl
	{
		#region Members and Properties
		protected ResourceManager m_ResourceManager;

		protected APlugin m_oPlugin;
		private TabinPointSelectEnum m_oPointSelection;
		public TabinPointSelectEnum PointSelection
		{
			get
			{
				return m_oPointSelection;
			}
			set
			{
				m_oPointSelection = value;
			}
		}

		/// <summary>
		/// Static, so every Tabin shares one Units object; each Init adds that instance's handler
		/// to its OnUnitsChanged event.
		/// </summary>
		public static Units m_oUnits = new Units(Units.BbUnits.INCHES);
	
		/// <summary>
        /// This string is displayed in the tabs of Mirilix Pushbutton PDF Tabins
        /// </summary>
		public string Caption
		{
			get
			{
				return m_Caption;
			}
			set
			{
				m_Caption = value;
			}
		}

		/// <summary>
		/// The number of the help page that belongs to this Tabin
		/// </summary>
		public int HelpContextID
		{
			get
			{
				return m_iHelpContextID;
			}
			set
			{
				m_iHelpContextID = value;
			}
		}

		/// <summary>
		/// Shows the caption of the Tabin in a debugger
		/// </summary>
		/// <returns>caption of the Tabin</returns>
		public override string ToString()
		{
			return m_Caption;
		}


		protected string m_Caption = "TabIn";
		protected int m_iHelpContextID = 10;
		#endregion Members and Properties
	
		/// <summary>
		/// Set by OnSetup before the dialog is shown. True means the dialog is being reopened after
		/// a pick in the drawing.
		/// </summary>
		private bool m_bReshow = false;
		/// <summary>
		/// Coordinates of the last pick. OnGetPoint receives only X1 and Y1; OnGetRectangle
		/// receives all four.
		/// </summary>
		private double m_dX1;
		private double m_dY1;
		private double m_dX2;
		private double m_dY2;

		private System.Windows.Forms.Timer timerDisplay;
		private System.ComponentModel.IContainer components;

		public ATabin()
		{
			InitializeComponent();
		}

		#region Methodes

		/// <summary>
		/// The Init method is called when the GUITap is created.
		/// Use it to make your initialisations.
		/// </summary>
		/// <param name="pPlugin">A reference to the Mirilix Pushbutton PDF plugin</param>
		/// <param name="pResourceManager">Used to load resource strings</param>
		public virtual void Init(APlugin pPlugin, ResourceManager pResourceManager)
		{
			// Start with no pending pick, since the host treats the first Tabin whose
			// PointSelection is not pbNone as the one that asked for a pick.
			m_oPointSelection = TabinPointSelectEnum.pbNone;
			m_oPlugin = pPlugin;
			m_ResourceManager = pResourceManager;
			
			// Each call adds another set of handlers, so Init must run only once per instance.
			pPlugin.OnAfterCreatePDF += new OnAfterCreatePDFDelegate(OnAfterCreatePDF);
			pPlugin.OnDocOpen        += new OnDocEventDelegate(OnDocOpen);
			pPlugin.OnDocSave        += new OnDocEventDelegate(OnDocSave);
			pPlugin.OnDocClose       += new OnDocEventDelegate(OnDocClose);

			m_oUnits.OnUnitsChanged += new OnUnitsChangedDelegate(OnUnitsChanged);

            // Called last so an override can already use m_oPlugin and m_ResourceManager.
            // m_ResourceManager is null if the host could not create it.
            LoadResourceStrings();
		}

		/// <summary>
		/// This method is called when the dialog is displayed or when the OK button is used and the dialog is still displayed.
		/// Use it to get new settings or to clear your display.
		/// </summary>
		public virtual void LoadSettings()
		{
		}

		/// <summary>
		/// This method is called when the user pressed OK. 
		/// </summary>
		public virtual void OnOk(Object sender, EventArgs e)
		{
		}

		/// <summary>
		/// This method is called when the user pressed Cancel.
		/// </summary>
		public virtual void OnCancel(Object sender, EventArgs e)
		{
		}

		/// <summary>
		/// This method is called when the user pressed the Help button.
		/// Call FindForm().ShowHelp(ControlName) to display the help screen
		/// <b>Example:</b> FindForm().ShowHelp("tabin53.htm");
		/// </summary>
		public virtual void OnHelp(Object sender, EventArgs e)
		{
		}

        /// <summary>
        /// This method is called before the PDF is created
        /// You can programmatically change settings of your tabin
        /// For example to change the destination path
        /// </summary>
		/// <param name="pPubDoc"> PubDoc Interface </param>
		/// <param name="pSheetName"> Current Sheet Name </param>
		public virtual void OnBeforeCreatePDF(PubDoc pPubDoc, string pSheetName)
		{
		}

		/// <summary>
		/// This method is called after the PDF has been created.
        /// Use it to perform post processing on the PDF
		/// </summary>
		public virtual void OnAfterCreatePDF(string pPdfFileName)
		{
		}

		/// <summary>
		/// This method is called when the Unit settings has been changed
		/// If they Tabin supports it, you can change the flags in Units.
		/// This method is also called when a PDF has been converted. 
		/// </summary>
		public virtual void OnUnitsChanged(Units.BbUnits pNewUnit)
		{
		}

		/// <summary>
		/// This method is called if the user selected a rectangle using a Set... button on your Tabin.
		/// </summary>
		public virtual void OnGetRectangle(double x1, double y1, double x2, double y2)
		{
		}

		/// <summary>
		/// This method is called if the user selected a point using a Set... button on your Tabin.
		/// </summary>
		public virtual void OnGetPoint(double x, double y)
		{
		}

		/// <summary>
		/// This method is called when PushButton PDF is initialized. Use it to
		/// load resource strings so that your Tabins follows the language settings of the Revu
		/// <b>Example</b> m_bMessageNoPushbuttonPDF = m_ResourceManager.GetString("GUITap - MessageNoPushbuttonPDF");
		/// </summary>
		public virtual void LoadResourceStrings()
		{
		}

		/// <summary>
		/// This method is called when a sheetset has been loaded
		/// </summary>
		public virtual void OnDocOpen(string pFileName)
		{
		}
	
		/// <summary>
		/// This method is called when a sheetset has been saved
		/// </summary>
		public virtual void OnDocSave(string pFileName)
		{
		}

		/// <summary>
		/// This method is called when a sheetset has been closed
		/// </summary>
		public virtual void OnDocClose(string pFileName)
		{
		}

		#region Internal OnActivate
		/// <summary>
		/// This method is called internally when the Tabin is activated. Use LoadSettings instead.
		/// </summary>
		internal void OnActivate(object sender, EventArgs e)
		{
			// On a reopen LoadSettings is skipped, so values edited before the pick are not
			// replaced.
			if (m_bReshow)
			{
				if (PointSelection != TabinPointSelectEnum.pbNone)
				{
					// The callback is deferred to the timer so it runs after the Load event has
					// returned, not inside it.
					timerDisplay.Enabled = true;
				}
			}
			else
			{
				LoadSettings();
			}	
		}
		#endregion Internal OnActivate

		#region Internal OnSetup
		/// <summary>
		/// This method is called internally when the Tabin is activated.
		/// This methode receives the coordinates of a previous selection. 
		/// </summary>
		internal void OnSetup(bool pReShow, double x1, double y1, double x2, double y2)
		{
			// Must run before the dialog's Load event, because OnActivate reads these values then.
			m_bReshow = pReShow;
			m_dX1 = x1;
			m_dY1 = y1;
			m_dX2 = x2;
			m_dY2 = y2;
		}
		#endregion Internal OnSetup

		#region GetRectangle
		/// <summary>
		/// Call this method to let the user select a rectangle in the drawing
		/// </summary>
		public void GetRectangle()
		{
			// Setting DialogResult closes the modal dialog. The host sees Retry, asks the document
			// for the rectangle and reopens the dialog. FindForm() is null if the Tabin is not on
			// a form, and this line then throws.
			PointSelection = TabinPointSelectEnum.pbRectangle;
			
			FindForm().DialogResult = DialogResult.Retry;
		}
		#endregion GetRectangle

		#region GetPoint
		/// <summary>
		/// Call this method to let the user select a point in the drawing
		/// </summary>
		public void GetPoint()
		{
			// Same round trip as GetRectangle, but the host asks the document for a single point.
			PointSelection = TabinPointSelectEnum.pbPoint;
			Form oParentForm = FindForm();
			oParentForm.DialogResult = DialogResult.Retry;
		}

		#endregion GetPoint

		#region InitializeComponent
		/// <summary>
		/// This method initializes the UserControl Component.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timerDisplay = new System.Windows.Forms.Timer(this.components);
			this.timerDisplay.Interval = 50;
			this.timerDisplay.Tick += new System.EventHandler(this.timerDisplay_Tick);
			this.Name = "ATabin";
			this.Size = new System.Drawing.Size(720, 480);
		}
		#endregion InitializeComponent

		#region timerDisplay_Tick
		private void timerDisplay_Tick(object sender, System.EventArgs e)
		{
			// One-shot: the timer is stopped first so the callback fires once per reopen.
			timerDisplay.Enabled = false;
			switch (PointSelection)
			{
				case TabinPointSelectEnum.pbPoint:
					// Cleared before the callback, so a callback that starts another pick keeps
					// its new PointSelection.
					PointSelection = TabinPointSelectEnum.pbNone;
					OnGetPoint(m_dX1, m_dY1);
					break;

				case TabinPointSelectEnum.pbRectangle:
					PointSelection = TabinPointSelectEnum.pbNone;
					OnGetRectangle(m_dX1, m_dY1, m_dX2, m_dY2);
					break;
			}
		}
		#endregion timerDisplay_Tick
		#endregion Methodes
	}
}
