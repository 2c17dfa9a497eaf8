/*
 * Hosts the batch list editor, a window that shows a BatchData list of PDF plot files, each
 * followed by its CAD drawings and a blank separator row, and lets the user add, remove, reorder
 * and configure them. Work that needs the CAD host, such as opening, closing, auditing, plotting
 * and saving PDFs, is queued as BatchCommand objects in m_batchProcessList, and the handler then
 * sets DialogResult to Retry, which closes the modal form. When the form is activated again,
 * ProcessListStatus turns those commands' states into row icons. A one-shot timer then uses
 * m_ShowSubForm to resume whichever dialog was waiting for a drawing to open. Handlers mostly edit
 * m_Batch first and then rebuild every row with RefreshList(true), so the list view is a
 * projection of the batch data.
 */
using System;
using System.Text;
using System.Drawing;
using System.Collections;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using DialogResult = System.Windows.Forms.DialogResult;


namespace Mirilix.SDK.Batch 
{
	internal class BatchPlotForm : System.Windows.Forms.Form
	{
		#region class BatchLVItem
		/// <summary>
		/// A list row bound to the batch data: a plot row for a PlotFileData, a drawing row for one
		/// of its CADDrawingData, or a blank separator row that still holds the plot file it
		/// closes. The row kind is fixed at construction and decides both the column texts and the
		/// state icon.
		/// </summary>
		internal class BatchLVItem : ListViewItem
		{
			/// <summary>
			/// Row kinds tested by the switch statements on LineType throughout the form, so a new
			/// kind needs each of those switches extended.
			/// </summary>
			public const int LINE_TYPE_PLOT		= 1;
			public const int LINE_TYPE_DOC		= 2;
			public const int LINE_TYPE_BLANK	= -1;

			int m_iLineType;

			PlotFileData m_oPlotFile;
			CADDrawingData m_oCADDrawing;

			/// <summary>
			/// Plot row: the caller supplies the icon index, GetIconIndex on the plot file's
			/// extension, and Refresh takes the state icon from the plot file's StateIndex.
			/// </summary>
			public BatchLVItem(PlotFileData pPlotFile, int pImageIndex)
			{
				m_oPlotFile	= pPlotFile;
				m_oCADDrawing	= null;
				m_iLineType		= LINE_TYPE_PLOT;
				ImageIndex		= pImageIndex;
				Refresh();
			}
			/// <summary>
			/// Drawing row: keeps both the drawing and its owning plot file, so handlers can reach
			/// the plot file from any drawing row.
			/// </summary>
			public BatchLVItem(PlotFileData pPlotFile, 
				CADDrawingData pCADDrawing, 
				int pImageIndex)
			{
				m_oPlotFile	= pPlotFile;
				m_oCADDrawing	= pCADDrawing;
				m_iLineType		= LINE_TYPE_DOC;
				ImageIndex		= pImageIndex;
				Refresh();
			}
			/// <summary>
			/// Blank separator row: no icon is passed because Refresh forces both images to
			/// BLANK_INDEX, while PlotFile still points at the plot file above it.
			/// </summary>
			public BatchLVItem(PlotFileData pPlotFile)
			{
				m_oPlotFile		= pPlotFile;
				m_oCADDrawing	= null;
				m_iLineType		= LINE_TYPE_BLANK;
				Refresh();
			}
			public PlotFileData PlotFile	{ get { return m_oPlotFile; } }
			public CADDrawingData CADDrawing { get { return m_oCADDrawing; } }
			public int LineType				{ get { return m_iLineType; } }

			/// <summary>
			/// Rewrites the four column texts from the bound data and recomputes the state icon, so
			/// it must be called after any change to the bound drawing or plot file that the row
			/// should show.
			/// </summary>
			public void Refresh()
			{
				// A new ListViewItem starts with a single sub-item. Padding to four matches the
				// four columns, so the indexed writes below cannot go out of range.
				while (SubItems.Count < 4)
					SubItems.Add("");
				switch (LineType)
				{
					case LINE_TYPE_DOC:
						// The two leading spaces indent drawing rows under their plot row in the
						// File Name column.
						SubItems[0].Text = "  " + CADDrawing.FileName;
						SubItems[1].Text = CADDrawing.FilePath;
						SubItems[2].Text = CADDrawing.Layout;
						SubItems[3].Text = CADDrawing.PlotSetup;
						break;
					case LINE_TYPE_PLOT:
						SubItems[0].Text = PlotFile.FileName;
						SubItems[1].Text = PlotFile.FilePath;
						SubItems[2].Text = "";
						SubItems[3].Text = "";
						break;
					case LINE_TYPE_BLANK:
						ImageIndex	 = BLANK_INDEX;
						StateImageIndex = BLANK_INDEX;
						SubItems[0].Text = "";
						SubItems[1].Text = "";
						SubItems[2].Text = "";
						SubItems[3].Text = "";
						break;	
				}
				CalcStateImage();
			}
			/// <summary>
			/// Chooses the state image from the bound data's StateIndex. Drawing rows that are open
			/// in the CAD host use the image four places further on, and blank rows get -1, which
			/// shows no state image.
			/// </summary>
			public void CalcStateImage()
			{
				int iImageIndex = -1;
				switch (LineType)
				{
					case LINE_TYPE_DOC:
						// For example, a drawing whose StateIndex is 1 and which is open shows
						// state image 5.
						iImageIndex = m_oCADDrawing.StateIndex;
						if (m_oCADDrawing.IsOpened)
							iImageIndex += 4;
						break;
					case LINE_TYPE_PLOT:
						iImageIndex = m_oPlotFile.StateIndex;
						break;
				}
				StateImageIndex = iImageIndex;
			}
			/// <summary>
			/// Write-only route used by ProcessListStatus: a drawing row updates its drawing, and
			/// any other row updates the plot file. Callers must follow with CalcStateImage for the
			/// change to show.
			/// </summary>
			public int StateIndex
			{
				set
				{
					if (m_oCADDrawing != null)
						m_oCADDrawing.StateIndex = value;
					else
						m_oPlotFile.StateIndex = (int)value;
				}
			}
			/// <summary>
			/// Drawing rows report the drawing's ID, while plot and blank rows report the plot
			/// file's ID. This is why adding a drawing while a blank row is selected still finds
			/// that row's plot file.
			/// </summary>
			public uint ID 
			{ 
				get
				{
					if (m_iLineType == LINE_TYPE_DOC)
						return m_oCADDrawing.ID;
					return m_oPlotFile.ID;
				}
			}
		}
		#endregion
		#region Form layout
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemNewPDF;
		private System.Windows.Forms.MenuItem menuItemAddDrawing;
		private System.Windows.Forms.MenuItem menuItemRemove;
		private System.Windows.Forms.MenuItem menuItemSep1;
		private System.Windows.Forms.MenuItem menuItemNewList;
		private System.Windows.Forms.MenuItem menuItemOpenList;
		private System.Windows.Forms.MenuItem menuItemAppendList;
		private System.Windows.Forms.MenuItem menuItemSaveList;
		private System.Windows.Forms.MenuItem menuItemSaveListAs;
		private System.Windows.Forms.MenuItem menuItemExit;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemLayouts;
		private System.Windows.Forms.MenuItem menuItemPageSetup;
		private System.Windows.Forms.MenuItem menuItemSep4;
		private System.Windows.Forms.MenuItem menuItemHelpBatchPlot;
		private System.Windows.Forms.MenuItem menuItemSep6;
		private System.Windows.Forms.MenuItem menuItemAbout;
		/// <summary>
		/// The order of these buttons in toolBar.Buttons, set in InitializeComponent, is what
		/// toolBar_ButtonClick switches on.
		/// </summary>
		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.ListView listView;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.ColumnHeader columnHeaderFileName;
		private System.Windows.Forms.ColumnHeader columnHeaderPath;
		private System.Windows.Forms.ColumnHeader columnHeaderLayout;
		private System.Windows.Forms.ColumnHeader columnHeaderPageSetup;
		private System.Windows.Forms.StatusBarPanel statusBarPaneRow;
		private System.Windows.Forms.StatusBarPanel statusBarPanelModified;
		private System.Windows.Forms.StatusBarPanel statusBarPanelFile;
		private System.Windows.Forms.ToolBarButton toolBarButtonNewPDF;
		private System.Windows.Forms.ToolBarButton toolBarButtonAddDrawing;
		private System.Windows.Forms.ToolBarButton toolBarButtonRemove;
		private System.Windows.Forms.ToolBarButton toolBarButtonsep1;
		private System.Windows.Forms.ToolBarButton toolBarButtonOpenList;
		private System.Windows.Forms.ToolBarButton toolBarButtonSaveList;
		private System.Windows.Forms.ToolBarButton toolBarButtonPrintPDFBatch;
		private System.Windows.Forms.ToolBarButton toolBarButtonAuditList;
		private System.Windows.Forms.ToolBarButton toolBarButtonSep2;
		private System.Windows.Forms.ToolBarButton toolBarButtonLogging;
		private System.Windows.Forms.ToolBarButton toolBarButtonSep3;
		private System.Windows.Forms.ToolBarButton toolBarButtonPageSetup;
		private System.Windows.Forms.ToolBarButton toolBarButtonLayouts;
		private System.Windows.Forms.ToolBarButton toolBarButtonPlotFileName;
		private System.Windows.Forms.ContextMenu contextMenu;
		private System.Windows.Forms.ImageList imageListFile;
		private System.Windows.Forms.OpenFileDialog openFileDialogDWG;
		private System.Windows.Forms.OpenFileDialog openFileDialogList;
		private System.Windows.Forms.SaveFileDialog saveFileDialogList;
		private System.Windows.Forms.MenuItem menuItemPUOpenDrawing;
		private System.Windows.Forms.MenuItem menuItemPULayouts;
		private System.Windows.Forms.MenuItem menuItemPUPageSetup;
		private System.Windows.Forms.MenuItem menuItemPUSelectPageSetup;
		private System.Windows.Forms.MenuItem menuItemPUGlobal;
		private System.Windows.Forms.MenuItem menuItemPUDefault;
		private System.Windows.Forms.MenuItem menuItemPUPlotFileName;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.Timer timerSubFormDisplay;
		private System.Windows.Forms.MenuItem menuItemPUCustom;
		private System.Windows.Forms.MenuItem menuItemPUMoveUp;
		private System.Windows.Forms.MenuItem menuItemPUMoveDown;
		private System.Windows.Forms.MenuItem menuItemAuditAllDrawing;
		private System.Windows.Forms.MenuItem menuItemBatchConvertToPDF;
		private System.Windows.Forms.MenuItem menuItemEdit;
		private System.Windows.Forms.MenuItem menuItemPDFFileName;
		private System.Windows.Forms.MenuItem menuItemRun;
		private System.Windows.Forms.MenuItem menuItemSingleConvertToPDF;
		private System.Windows.Forms.MenuItem menuItemSep7;
		private System.Windows.Forms.MenuItem menuItemPUSingleConvertToPDF;
		private System.Windows.Forms.MenuItem menuItemPUAuditSingleDrawing;
		private System.Windows.Forms.MenuItem menuItemAuditSingleDrawing;
		private System.Windows.Forms.ToolBarButton toolBarButtonSep0;
		private System.Windows.Forms.MenuItem menuItemSep8;
		private System.Windows.Forms.MenuItem menuItemOptions;
		private System.Windows.Forms.MenuItem menuItemSep2;
		private System.Windows.Forms.MenuItem menuItemSep5;
		private System.Windows.Forms.MenuItem menuItemPUAddDrawing;
		private System.Windows.Forms.MenuItem menuItemAppendNew;
		private System.Windows.Forms.MenuItem menuItemRecent;
		private System.Windows.Forms.MenuItem menuItemSep9;
		private System.Windows.Forms.SaveFileDialog saveFileDialogPlotFile;
		#endregion
		#region class private variables
		private enum PDFSaveEnum
		{
			MOD_PDF_FILENAME=0,
			NEW_PDF_FILENAME
		}
		/// <summary>
		/// Names the dialog to show or resume the next time the form is activated and
		/// timerSubFormDisplay fires; NONE means nothing is pending.
		/// </summary>
		private enum SubFormEnum
		{
			NONE,
			LAYOUTS,
			PAGESETUP,
			STARTUP,
			WIZARD
		}
		/// <summary>
		/// Starts as STARTUP so the first activation shows the startup dialog. Handlers that hand a
		/// drawing to the CAD host set it so that their dialog reopens once the drawing is open.
		/// </summary>
		private SubFormEnum m_ShowSubForm;
		/// <summary>
		/// Cache from file extension to index in imageList, filled by GetIconIndex so that each
		/// extension's associated icon is extracted once.
		/// </summary>
		private Hashtable m_ExtentionMap;
		private BatchData m_Batch;
		/// <summary>
		/// True while m_Batch has changes that are not saved; it drives the Save button, the
		/// Modified panel and the prompt in CheckSaved.
		/// </summary>
		private bool m_bListModified;
		/// <summary>
		/// Remembers the last empty state seen, so DisplayStatus enables the list-wide commands
		/// only on the change from empty to non-empty.
		/// </summary>
		private bool m_bListEmpty;
		/// <summary>
		/// Column last pressed in the list, set by listView_MouseDown and read by
		/// listView_DoubleClick to choose an action.
		/// </summary>
		private int m_iDblColumnIndex;
		/// <summary>
		/// Commands queued for the CAD host in the order they must run. ProcessListStatus reads
		/// their states back into row icons and then empties the queue.
		/// </summary>
		private ArrayList m_batchProcessList;
		private BatchCommandManager m_BatchCmdMan;
		private LayoutsForm formLayouts;
		private BatchStartupForm formBatchStartup;
		private BatchWizard formBatchWizard;
		/// <summary>
		/// Wizard item whose drawing was sent to the CAD host to be opened, so that its layouts can
		/// be listed on the next wizard round.
		/// </summary>
		private WizardItem currentWizardItem;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Image index meaning no image; it is also the fallback GetIconIndex returns when no icon
		/// can be found.
		/// </summary>
		private static int BLANK_INDEX = -1;

		/// <summary>
		/// Shell32 call that returns an icon handle for the application associated with a file
		/// path. GetIconIndex passes it an empty file with the wanted extension.
		/// </summary>
		[DllImport("Shell32.dll", EntryPoint = "ExtractAssociatedIcon")]
		private static extern IntPtr ExtractAssociatedIcon(IntPtr hInst, string lpIconPath, ref short lpiIconIndex);
		#endregion
		#region constructor, destructor, dispose
		/// <summary>
		/// Creates the child dialogs once and reuses them for the form's lifetime. The New PDF and
		/// Add Drawing buttons take the shell icons for the pdf and dwg extensions, which relies on
		/// imageList already existing from InitializeComponent.
		/// </summary>
		public BatchPlotForm(BatchCommandManager pBatchCmdMan)
		{
			InitializeComponent();
			
			m_BatchCmdMan = pBatchCmdMan;
			formLayouts = new LayoutsForm();
			formBatchStartup = new BatchStartupForm();
			formBatchWizard = new BatchWizard(m_BatchCmdMan);
			currentWizardItem = null;
			m_batchProcessList = new ArrayList();
			m_Batch = new BatchData();
			m_bListModified = false;
			m_bListEmpty = true;
			m_iDblColumnIndex = 0;
			m_ShowSubForm = SubFormEnum.STARTUP;
			m_ExtentionMap = new Hashtable();

			toolBarButtonNewPDF.ImageIndex		= GetIconIndex("pdf");
			toolBarButtonAddDrawing.ImageIndex	= GetIconIndex("dwg");
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the menus, toolbar, list view and dialogs. The order of toolBar.Buttons here
		/// fixes the indexes used in toolBar_ButtonClick, and the Default, Custom and Global page
		/// setup items all share menuItemPUCustom_Click, which reads the clicked item's text.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BatchPlotForm));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemNewList = new System.Windows.Forms.MenuItem();
			this.menuItemOpenList = new System.Windows.Forms.MenuItem();
			this.menuItemAppendNew = new System.Windows.Forms.MenuItem();
			this.menuItemAppendList = new System.Windows.Forms.MenuItem();
			this.menuItemSep5 = new System.Windows.Forms.MenuItem();
			this.menuItemSaveList = new System.Windows.Forms.MenuItem();
			this.menuItemSaveListAs = new System.Windows.Forms.MenuItem();
			this.menuItemSep2 = new System.Windows.Forms.MenuItem();
			this.menuItemRecent = new System.Windows.Forms.MenuItem();
			this.menuItemSep9 = new System.Windows.Forms.MenuItem();
			this.menuItemExit = new System.Windows.Forms.MenuItem();
			this.menuItemEdit = new System.Windows.Forms.MenuItem();
			this.menuItemNewPDF = new System.Windows.Forms.MenuItem();
			this.menuItemAddDrawing = new System.Windows.Forms.MenuItem();
			this.menuItemRemove = new System.Windows.Forms.MenuItem();
			this.menuItemSep1 = new System.Windows.Forms.MenuItem();
			this.menuItemLayouts = new System.Windows.Forms.MenuItem();
			this.menuItemPageSetup = new System.Windows.Forms.MenuItem();
			this.menuItemSep4 = new System.Windows.Forms.MenuItem();
			this.menuItemPDFFileName = new System.Windows.Forms.MenuItem();
			this.menuItemSep8 = new System.Windows.Forms.MenuItem();
			this.menuItemOptions = new System.Windows.Forms.MenuItem();
			this.menuItemRun = new System.Windows.Forms.MenuItem();
			this.menuItemBatchConvertToPDF = new System.Windows.Forms.MenuItem();
			this.menuItemSingleConvertToPDF = new System.Windows.Forms.MenuItem();
			this.menuItemSep7 = new System.Windows.Forms.MenuItem();
			this.menuItemAuditAllDrawing = new System.Windows.Forms.MenuItem();
			this.menuItemAuditSingleDrawing = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItemHelpBatchPlot = new System.Windows.Forms.MenuItem();
			this.menuItemSep6 = new System.Windows.Forms.MenuItem();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.toolBarButtonPrintPDFBatch = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSep0 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonOpenList = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSaveList = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonsep1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonNewPDF = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonAddDrawing = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonRemove = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonAuditList = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSep2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonLogging = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSep3 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonPlotFileName = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonLayouts = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonPageSetup = new System.Windows.Forms.ToolBarButton();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.listView = new System.Windows.Forms.ListView();
			this.columnHeaderFileName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPath = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderLayout = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPageSetup = new System.Windows.Forms.ColumnHeader();
			this.imageListFile = new System.Windows.Forms.ImageList(this.components);
			this.contextMenu = new System.Windows.Forms.ContextMenu();
			this.menuItemPUOpenDrawing = new System.Windows.Forms.MenuItem();
			this.menuItemPUAddDrawing = new System.Windows.Forms.MenuItem();
			this.menuItemPUSingleConvertToPDF = new System.Windows.Forms.MenuItem();
			this.menuItemPUAuditSingleDrawing = new System.Windows.Forms.MenuItem();
			this.menuItemPUMoveUp = new System.Windows.Forms.MenuItem();
			this.menuItemPUMoveDown = new System.Windows.Forms.MenuItem();
			this.menuItemPULayouts = new System.Windows.Forms.MenuItem();
			this.menuItemPUPageSetup = new System.Windows.Forms.MenuItem();
			this.menuItemPUSelectPageSetup = new System.Windows.Forms.MenuItem();
			this.menuItemPUDefault = new System.Windows.Forms.MenuItem();
			this.menuItemPUCustom = new System.Windows.Forms.MenuItem();
			this.menuItemPUGlobal = new System.Windows.Forms.MenuItem();
			this.menuItemPUPlotFileName = new System.Windows.Forms.MenuItem();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.statusBarPaneRow = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelModified = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelFile = new System.Windows.Forms.StatusBarPanel();
			this.openFileDialogDWG = new System.Windows.Forms.OpenFileDialog();
			this.openFileDialogList = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialogList = new System.Windows.Forms.SaveFileDialog();
			this.saveFileDialogPlotFile = new System.Windows.Forms.SaveFileDialog();
			this.timerSubFormDisplay = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPaneRow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelModified)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelFile)).BeginInit();
			this.SuspendLayout();
			// mainMenu
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemFile,
				this.menuItemEdit,
				this.menuItemRun,
				this.menuItemHelp});
			// menuItemFile
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemNewList,
				this.menuItemOpenList,
				this.menuItemAppendNew,
				this.menuItemAppendList,
				this.menuItemSep5,
				this.menuItemSaveList,
				this.menuItemSaveListAs,
				this.menuItemSep2,
				this.menuItemRecent,
				this.menuItemSep9,
				this.menuItemExit});
			this.menuItemFile.Text = "File";
			// menuItemNewList
			this.menuItemNewList.Index = 0;
			this.menuItemNewList.Text = "New Batch...";
			this.menuItemNewList.Click += new System.EventHandler(this.menuItemNewList_Click);
			// menuItemOpenList
			this.menuItemOpenList.Index = 1;
			this.menuItemOpenList.Text = "Open...";
			this.menuItemOpenList.Click += new System.EventHandler(this.menuItemOpenList_Click);
			// menuItemAppendNew
			this.menuItemAppendNew.Index = 2;
			this.menuItemAppendNew.Text = "Append New...";
			this.menuItemAppendNew.Click += new System.EventHandler(this.menuItemAppendNew_Click);
			// menuItemAppendList
			this.menuItemAppendList.Index = 3;
			this.menuItemAppendList.Text = "Append File...";
			this.menuItemAppendList.Click += new System.EventHandler(this.menuItemAppendList_Click);
			// menuItemSep5
			this.menuItemSep5.Index = 4;
			this.menuItemSep5.Text = "-";
			// menuItemSaveList
			this.menuItemSaveList.Index = 5;
			this.menuItemSaveList.Text = "Save";
			this.menuItemSaveList.Click += new System.EventHandler(this.menuItemSaveList_Click);
			// menuItemSaveListAs
			this.menuItemSaveListAs.Index = 6;
			this.menuItemSaveListAs.Text = "Save As...";
			this.menuItemSaveListAs.Click += new System.EventHandler(this.menuItemSaveListAs_Click);
			// menuItemSep2
			this.menuItemSep2.Index = 7;
			this.menuItemSep2.Text = "-";
			// menuItemRecent
			this.menuItemRecent.Index = 8;
			this.menuItemRecent.Text = "Recent...";
			this.menuItemRecent.Click += new System.EventHandler(this.menuItemRecent_Click);
			// menuItemSep9
			this.menuItemSep9.Index = 9;
			this.menuItemSep9.Text = "-";
			// menuItemExit
			this.menuItemExit.Index = 10;
			this.menuItemExit.Text = "Exit";
			this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			// menuItemEdit
			this.menuItemEdit.Index = 1;
			this.menuItemEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemNewPDF,
				this.menuItemAddDrawing,
				this.menuItemRemove,
				this.menuItemSep1,
				this.menuItemLayouts,
				this.menuItemPageSetup,
				this.menuItemSep4,
				this.menuItemPDFFileName,
				this.menuItemSep8,
				this.menuItemOptions});
			this.menuItemEdit.Text = "Edit";
			// menuItemNewPDF
			this.menuItemNewPDF.Index = 0;
			this.menuItemNewPDF.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.menuItemNewPDF.Text = "New PDF...";
			this.menuItemNewPDF.Click += new System.EventHandler(this.menuItemNewPDF_Click);
			// menuItemAddDrawing
			this.menuItemAddDrawing.Index = 1;
			this.menuItemAddDrawing.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.menuItemAddDrawing.Text = "Add Drawing...";
			this.menuItemAddDrawing.Click += new System.EventHandler(this.menuItemAddDrawing_Click);
			// menuItemRemove
			this.menuItemRemove.Index = 2;
			this.menuItemRemove.Shortcut = System.Windows.Forms.Shortcut.Del;
			this.menuItemRemove.Text = "Remove";
			this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
			// menuItemSep1
			this.menuItemSep1.Index = 3;
			this.menuItemSep1.Text = "-";
			// menuItemLayouts
			this.menuItemLayouts.Index = 4;
			this.menuItemLayouts.Text = "Layouts...";
			this.menuItemLayouts.Click += new System.EventHandler(this.menuItemLayouts_Click);
			// menuItemPageSetup
			this.menuItemPageSetup.Index = 5;
			this.menuItemPageSetup.Text = "Page Setup...";
			this.menuItemPageSetup.Click += new System.EventHandler(this.menuItemPageSetup_Click);
			// menuItemSep4
			this.menuItemSep4.Index = 6;
			this.menuItemSep4.Text = "-";
			// menuItemPDFFileName
			this.menuItemPDFFileName.Index = 7;
			this.menuItemPDFFileName.Text = "PDF File Name...";
			this.menuItemPDFFileName.Click += new System.EventHandler(this.menuItemPlotFileName_Click);
			// menuItemSep8
			this.menuItemSep8.Index = 8;
			this.menuItemSep8.Text = "-";
			// menuItemOptions
			this.menuItemOptions.Index = 9;
			this.menuItemOptions.Text = "Options...";
			this.menuItemOptions.Click += new System.EventHandler(this.menuItemOptions_Click);
			// menuItemRun
			this.menuItemRun.Index = 2;
			this.menuItemRun.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemBatchConvertToPDF,
				this.menuItemSingleConvertToPDF,
				this.menuItemSep7,
				this.menuItemAuditAllDrawing,
				this.menuItemAuditSingleDrawing});
			this.menuItemRun.Text = "Run";
			// menuItemBatchConvertToPDF
			this.menuItemBatchConvertToPDF.Index = 0;
			this.menuItemBatchConvertToPDF.Text = "Convert Batch to PDF";
			this.menuItemBatchConvertToPDF.Click += new System.EventHandler(this.menuItemPlotToPDF_Click);
			// menuItemSingleConvertToPDF
			this.menuItemSingleConvertToPDF.Index = 1;
			this.menuItemSingleConvertToPDF.Text = "Convert Single to PDF";
			this.menuItemSingleConvertToPDF.Click += new System.EventHandler(this.menuItemPUPlotToPDF_Click);
			// menuItemSep7
			this.menuItemSep7.Index = 2;
			this.menuItemSep7.Text = "-";
			this.menuItemSep7.Visible = false;
			// menuItemAuditAllDrawing
			this.menuItemAuditAllDrawing.Index = 3;
			this.menuItemAuditAllDrawing.Text = "Audit All Drawings";
			this.menuItemAuditAllDrawing.Visible = false;
			this.menuItemAuditAllDrawing.Click += new System.EventHandler(this.menuItemAuditAllDrawing_Click);
			// menuItemAuditSingleDrawing
			this.menuItemAuditSingleDrawing.Index = 4;
			this.menuItemAuditSingleDrawing.Text = "Audit Single Drawing";
			this.menuItemAuditSingleDrawing.Visible = false;
			this.menuItemAuditSingleDrawing.Click += new System.EventHandler(this.menuItemAuditDrawing_Click);
			// menuItemHelp
			this.menuItemHelp.Index = 3;
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemHelpBatchPlot,
				this.menuItemSep6,
				this.menuItemAbout});
			this.menuItemHelp.Text = "Help";
			// menuItemHelpBatchPlot
			this.menuItemHelpBatchPlot.Index = 0;
			this.menuItemHelpBatchPlot.Text = "Help with Batch Plotting";
			this.menuItemHelpBatchPlot.Click += new System.EventHandler(this.menuItemHelpBatchPlot_Click);
			// menuItemSep6
			this.menuItemSep6.Index = 1;
			this.menuItemSep6.Text = "-";
			// menuItemAbout
			this.menuItemAbout.Index = 2;
			this.menuItemAbout.Text = "About Pushbutton PDF";
			this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			// toolBar
			this.toolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
				this.toolBarButtonPrintPDFBatch,
				this.toolBarButtonSep0,
				this.toolBarButtonOpenList,
				this.toolBarButtonSaveList,
				this.toolBarButtonsep1,
				this.toolBarButtonNewPDF,
				this.toolBarButtonAddDrawing,
				this.toolBarButtonRemove,
				this.toolBarButtonAuditList,
				this.toolBarButtonSep2,
				this.toolBarButtonLogging,
				this.toolBarButtonSep3,
				this.toolBarButtonPlotFileName,
				this.toolBarButtonLayouts,
				this.toolBarButtonPageSetup});
			this.toolBar.ButtonSize = new System.Drawing.Size(26, 24);
			this.toolBar.DropDownArrows = true;
			this.toolBar.ImageList = this.imageList;
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.ShowToolTips = true;
			this.toolBar.Size = new System.Drawing.Size(544, 29);
			this.toolBar.TabIndex = 0;
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// toolBarButtonPrintPDFBatch
			this.toolBarButtonPrintPDFBatch.ImageIndex = 3;
			this.toolBarButtonPrintPDFBatch.ToolTipText = "Batch Convert to PDF";
			// toolBarButtonSep0
			this.toolBarButtonSep0.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// toolBarButtonOpenList
			this.toolBarButtonOpenList.ImageIndex = 10;
			this.toolBarButtonOpenList.ToolTipText = "Open Batch";
			// toolBarButtonSaveList
			this.toolBarButtonSaveList.ImageIndex = 2;
			this.toolBarButtonSaveList.ToolTipText = "Save Batch";
			// toolBarButtonsep1
			this.toolBarButtonsep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// toolBarButtonNewPDF
			this.toolBarButtonNewPDF.ToolTipText = "New PDF";
			// toolBarButtonAddDrawing
			this.toolBarButtonAddDrawing.ToolTipText = "Add Drawing";
			// toolBarButtonRemove
			this.toolBarButtonRemove.ImageIndex = 0;
			this.toolBarButtonRemove.ToolTipText = "Remove";
			// toolBarButtonAuditList
			this.toolBarButtonAuditList.ImageIndex = 4;
			this.toolBarButtonAuditList.ToolTipText = "Audit Single Drawing";
			this.toolBarButtonAuditList.Visible = false;
			// toolBarButtonSep2
			this.toolBarButtonSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// toolBarButtonLogging
			this.toolBarButtonLogging.ImageIndex = 5;
			this.toolBarButtonLogging.ToolTipText = "Logging";
			// toolBarButtonSep3
			this.toolBarButtonSep3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// toolBarButtonPlotFileName
			this.toolBarButtonPlotFileName.ImageIndex = 14;
			this.toolBarButtonPlotFileName.ToolTipText = "PDF File Name";
			// toolBarButtonLayouts
			this.toolBarButtonLayouts.ImageIndex = 6;
			this.toolBarButtonLayouts.ToolTipText = "Layouts";
			// toolBarButtonPageSetup
			this.toolBarButtonPageSetup.ImageIndex = 7;
			this.toolBarButtonPageSetup.ToolTipText = "Page Setup";
			// imageList
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.FromArgb(255, 128, 255);
			// listView
			this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeaderFileName,
				this.columnHeaderPath,
				this.columnHeaderLayout,
				this.columnHeaderPageSetup});
			this.listView.FullRowSelect = true;
			this.listView.HideSelection = false;
			this.listView.Location = new System.Drawing.Point(0, 29);
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.Size = new System.Drawing.Size(543, 188);
			this.listView.SmallImageList = this.imageList;
			this.listView.StateImageList = this.imageListFile;
			this.listView.TabIndex = 1;
			this.listView.View = System.Windows.Forms.View.Details;
			this.listView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDown);
			this.listView.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
			this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
			// columnHeaderFileName
			this.columnHeaderFileName.Text = "File Name";
			this.columnHeaderFileName.Width = 140;
			// columnHeaderPath
			this.columnHeaderPath.Text = "Path";
			this.columnHeaderPath.Width = 150;
			// columnHeaderLayout
			this.columnHeaderLayout.Text = "Layout";
			this.columnHeaderLayout.Width = 90;
			// columnHeaderPageSetup
			this.columnHeaderPageSetup.Text = "Page Setup";
			this.columnHeaderPageSetup.Width = 90;
			// imageListFile
			this.imageListFile.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListFile.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListFile.ImageStream")));
			this.imageListFile.TransparentColor = System.Drawing.Color.Fuchsia;
			// contextMenu
			this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemPUOpenDrawing,
				this.menuItemPUAddDrawing,
				this.menuItemPUSingleConvertToPDF,
				this.menuItemPUAuditSingleDrawing,
				this.menuItemPUMoveUp,
				this.menuItemPUMoveDown,
				this.menuItemPULayouts,
				this.menuItemPUPageSetup,
				this.menuItemPUSelectPageSetup,
				this.menuItemPUPlotFileName});
			// menuItemPUOpenDrawing
			this.menuItemPUOpenDrawing.Index = 0;
			this.menuItemPUOpenDrawing.Text = "Open Drawing...";
			this.menuItemPUOpenDrawing.Click += new System.EventHandler(this.menuItemPUOpenDrawing_Click);
			// menuItemPUAddDrawing
			this.menuItemPUAddDrawing.Index = 1;
			this.menuItemPUAddDrawing.Text = "Add Drawing...";
			this.menuItemPUAddDrawing.Click += new System.EventHandler(this.menuItemAddDrawing_Click);
			// menuItemPUSingleConvertToPDF
			this.menuItemPUSingleConvertToPDF.Index = 2;
			this.menuItemPUSingleConvertToPDF.Text = "Single Convert to PDF";
			this.menuItemPUSingleConvertToPDF.Click += new System.EventHandler(this.menuItemPUPlotToPDF_Click);
			// menuItemPUAuditSingleDrawing
			this.menuItemPUAuditSingleDrawing.Index = 3;
			this.menuItemPUAuditSingleDrawing.Text = "Audit Single Drawing";
			this.menuItemPUAuditSingleDrawing.Visible = false;
			this.menuItemPUAuditSingleDrawing.Click += new System.EventHandler(this.menuItemAuditDrawing_Click);
			// menuItemPUMoveUp
			this.menuItemPUMoveUp.Index = 4;
			this.menuItemPUMoveUp.Shortcut = System.Windows.Forms.Shortcut.CtrlU;
			this.menuItemPUMoveUp.Text = "Move Up";
			this.menuItemPUMoveUp.Click += new System.EventHandler(this.menuItemPUMoveUp_Click);
			// menuItemPUMoveDown
			this.menuItemPUMoveDown.Index = 5;
			this.menuItemPUMoveDown.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
			this.menuItemPUMoveDown.Text = "Move Down";
			this.menuItemPUMoveDown.Click += new System.EventHandler(this.menuItemPUMoveDown_Click);
			// menuItemPULayouts
			this.menuItemPULayouts.Index = 6;
			this.menuItemPULayouts.Text = "Layouts...";
			this.menuItemPULayouts.Click += new System.EventHandler(this.menuItemLayouts_Click);
			// menuItemPUPageSetup
			this.menuItemPUPageSetup.Index = 7;
			this.menuItemPUPageSetup.Text = "Page Setup...";
			this.menuItemPUPageSetup.Click += new System.EventHandler(this.menuItemPageSetup_Click);
			// menuItemPUSelectPageSetup
			this.menuItemPUSelectPageSetup.Index = 8;
			this.menuItemPUSelectPageSetup.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItemPUDefault,
				this.menuItemPUCustom,
				this.menuItemPUGlobal});
			this.menuItemPUSelectPageSetup.Text = "Select Page Setup";
			// menuItemPUDefault
			this.menuItemPUDefault.Index = 0;
			this.menuItemPUDefault.Text = "Default";
			this.menuItemPUDefault.Click += new System.EventHandler(this.menuItemPUCustom_Click);
			// menuItemPUCustom
			this.menuItemPUCustom.Index = 1;
			this.menuItemPUCustom.Text = "Custom";
			this.menuItemPUCustom.Click += new System.EventHandler(this.menuItemPUCustom_Click);
			// menuItemPUGlobal
			this.menuItemPUGlobal.Index = 2;
			this.menuItemPUGlobal.Text = "Global";
			this.menuItemPUGlobal.Click += new System.EventHandler(this.menuItemPUCustom_Click);
			// menuItemPUPlotFileName
			this.menuItemPUPlotFileName.Index = 9;
			this.menuItemPUPlotFileName.Text = "Change PDF File Name...";
			this.menuItemPUPlotFileName.Click += new System.EventHandler(this.menuItemPlotFileName_Click);
			// statusBar
			this.statusBar.Location = new System.Drawing.Point(0, 217);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
				this.statusBarPaneRow,
				this.statusBarPanelModified,
				this.statusBarPanelFile});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(544, 22);
			this.statusBar.TabIndex = 2;
			// statusBarPanelFile
			this.statusBarPanelFile.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.statusBarPanelFile.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanelFile.Width = 328;
			// openFileDialogDWG
			this.openFileDialogDWG.DefaultExt = "dwg";
			this.openFileDialogDWG.Filter = "All Drawings (*.dwg;*.dwt)|*.dwg;*.dwt|Drawing Files (*.dwg)|*.dwg|Template Files (*.dwt)|*.dwt";
			this.openFileDialogDWG.Multiselect = true;
			this.openFileDialogDWG.ShowReadOnly = true;
			this.openFileDialogDWG.Title = "Add Drawing";
			// openFileDialogList
			this.openFileDialogList.DefaultExt = "bbl";
			this.openFileDialogList.Filter = "Mirilix PDF Batch List File (*.bbl)|*.bbl";
			this.openFileDialogList.Title = "Open Batch";
			// saveFileDialogList
			this.saveFileDialogList.DefaultExt = "bbl";
			this.saveFileDialogList.Filter = "Mirilix PDF Batch List File (*.bbl)|*.bbl";
			this.saveFileDialogList.Title = "Save Batch";
			// saveFileDialogPlotFile
			this.saveFileDialogPlotFile.DefaultExt = "pdf";
			this.saveFileDialogPlotFile.Filter = "Mirilix Pushbutton PDF (*.pdf)|*.pdf";
			this.saveFileDialogPlotFile.Title = "Save PDF As";
			// timerSubFormDisplay
			this.timerSubFormDisplay.Tick += new System.EventHandler(this.timerSubFormDisplay_Tick);
			// BatchPlotForm
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 18);
			this.ClientSize = new System.Drawing.Size(544, 239);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.listView);
			this.Controls.Add(this.toolBar);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(400, 200);
			this.Name = "BatchPlotForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Pushbutton PDF Batch";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.BatchPlotForm_Closing);
			this.Load += new System.EventHandler(this.BatchPlotForm_Load);
			this.Activated += new System.EventHandler(this.BatchPlotForm_Activated);
			this.VisibleChanged += new System.EventHandler(this.BatchPlotForm_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPaneRow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelModified)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelFile)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		#region public utility functions
		/// <summary>
		/// Returns the imageList index of the icon the shell associates with an extension,
		/// extracting and caching it on first use. A Hashtable returns null for a missing key, so
		/// the unboxing cast throws and the inner catch turns that into 0, which triggers
		/// extraction. For example, the first call for "dwg" with N images already in the list adds
		/// the icon at N, caches N and returns it, and later calls read N from the cache. Any
		/// failure yields BLANK_INDEX.
		/// </summary>
		public int GetIconIndex(string pFileExt)
		{
			int iIconIndex = BLANK_INDEX;
			try
			{
				try
				{
					iIconIndex = (int)m_ExtentionMap[pFileExt];
				}	
				catch (Exception)
				{
					// if extension doesn't exists
					iIconIndex = 0;
				}
				if (iIconIndex == 0)
				{
					// The shell looks up the association from an existing file, so an empty file
					// named only by the extension is created in the temp folder and deleted
					// afterwards if this call made it.
					String cadFullPath = System.IO.Path.GetTempPath() + "." + pFileExt;
					bool bCreatedTempFile = false;
					if (!System.IO.File.Exists(cadFullPath))
					{	
						bCreatedTempFile = true;
						System.IO.FileStream file = System.IO.File.Create(cadFullPath);
						file.Close();
					}
					try
					{
						Int16 peiconIndex = 0;
            
						IntPtr hicon = BatchPlotForm.ExtractAssociatedIcon(Marshal.GetHINSTANCE(this.GetType().Module),
							cadFullPath, ref peiconIndex);

						System.Drawing.Icon ic = System.Drawing.Icon.FromHandle(hicon);

						if (ic != null)
						{
							imageList.Images.Add(ic);
							// The added icon is always last, so its index is the count minus one.
							iIconIndex = imageList.Images.Count - 1;
							m_ExtentionMap[pFileExt] = iIconIndex;
						}

					}
					catch (NullReferenceException)
					{
						return iIconIndex = BLANK_INDEX;
					}
					if (bCreatedTempFile)
					{
						System.IO.File.Delete(cadFullPath);
					}
				}
			}
			catch (Exception)
			{
				iIconIndex = BLANK_INDEX;
			}
			return iIconIndex;
		}
		/// <summary>
		/// Marks every drawing row whose file is the given open document as opened and recomputes
		/// its icon. It only ever sets IsOpened, so no row is marked closed here.
		/// </summary>
		private void CheckForOpenFile(string pFileName)
		{
			foreach (BatchLVItem lvItem in listView.Items)
			{
				if (lvItem.LineType == BatchLVItem.LINE_TYPE_DOC)
				{
					// Full paths are compared: the list builds its paths with backslashes, while the
					// open document may name the same file with the other separator.
					if (Path.GetFullPath(lvItem.CADDrawing.FullPath) == Path.GetFullPath(pFileName))
					{
						lvItem.CADDrawing.IsOpened = true;
						lvItem.CalcStateImage();					
					}
				}
			}
		}
		/// <summary>
		/// Copies the set of documents open in the CAD host onto the list. It is called after
		/// loading or adding drawings so that new drawing data picks up documents that are already
		/// open.
		/// </summary>
		private void CheckForOpenFiles()
		{
			// A null list means there is nothing to check, but the view is still invalidated.
			ArrayList fileList = (ArrayList)m_BatchCmdMan.pbPub.Plugin.NativeDocList;
			if(fileList != null)
			{
				foreach (ANativeDoc nativeFile in fileList) 
				{
					CheckForOpenFile(nativeFile.FullName);
				}
			}
			listView.Invalidate();                                                                           
		}
		/// <summary>
		/// Applies the outcome of the queued BatchCommands to the rows and then clears the queue,
		/// so each result is applied once. Each command maps to a state image, where -2 means leave
		/// the row unchanged and -1 means no image. For example, a finished BATCH_SAVE_PDF gives 0
		/// on the plot row with that ID, an error gives 2, and a finished open or close changes
		/// IsOpened instead of the state index.
		/// </summary>
		public void ProcessListStatus()
		{	
			if (m_batchProcessList == null)
				return;
			int iImageIndex;
			BatchCommandState iCommandState;
			BatchCommandEnum iBatchCommand;
       
			string sFileName;
			uint iID;
			// Commands are applied in queue order, so a later command for the same row overrides
			// an earlier one.
			foreach (BatchCommand batchCmd in m_batchProcessList)
			{
				iImageIndex = -2;
				// when this status is to be deterined and set
				iCommandState = batchCmd.CommandState;
				iBatchCommand = batchCmd.Command;
				sFileName = batchCmd.FileName;
				iID = batchCmd.ID;
				
				switch (iCommandState)
				{
					case BatchCommandState.CMD_IDLE:
					case BatchCommandState.CMD_START:
					case BatchCommandState.CMD_PROCESSING:
						iImageIndex = -1;
						break;
                        
					case BatchCommandState.CMD_FINISH:
						switch (iBatchCommand)
						{
							case BatchCommandEnum.BATCH_OPEN:
								iImageIndex = 3; 
								break;
							case BatchCommandEnum.BATCH_CLOSE:
								iImageIndex = -1; // BLANK
								break;
							case BatchCommandEnum.BATCH_AUDIT:
								iImageIndex = 1; // OK
								break;
							case BatchCommandEnum.BATCH_PLOT_DOC:
								iImageIndex = -2; // Do not set the image, Save_PDF will
								break;
							case BatchCommandEnum.BATCH_SAVE_PDF:
								iImageIndex = 0; // Printed
								break;
							default:
								iImageIndex = -2;
								break;
						}
						break;

					case BatchCommandState.CMD_CANCEL:
						iImageIndex = -2; // this signals the do not change the image
						break;
					case BatchCommandState.CMD_ERROR:
						iImageIndex = 2; // Error, X
						break;
				}
				if (iImageIndex != -2)
				{
					switch (iBatchCommand)
					{
						// Open, close and audit match rows by full path and update every matching
						// row, since the same drawing can appear in several rows, for example one
						// row per layout.
						case BatchCommandEnum.BATCH_OPEN:
							foreach (BatchLVItem lvItem in listView.Items)
							{
								if (lvItem.LineType == BatchLVItem.LINE_TYPE_DOC)
								{
									if (lvItem.CADDrawing.FullPath == sFileName)
									{
										if (iCommandState == BatchCommandState.CMD_FINISH)
											lvItem.CADDrawing.IsOpened = true;
										else
											lvItem.StateIndex = iImageIndex;
										lvItem.CalcStateImage();
									}
								}
							}
							break;
						case BatchCommandEnum.BATCH_CLOSE:
							foreach (BatchLVItem lvItem in listView.Items)
							{
								if (lvItem.LineType == BatchLVItem.LINE_TYPE_DOC)
								{
									if (lvItem.CADDrawing.FullPath == sFileName)
									{
										if (iCommandState == BatchCommandState.CMD_FINISH)
											lvItem.CADDrawing.IsOpened = false;
										else
											lvItem.StateIndex = iImageIndex;
										lvItem.CalcStateImage();
									}
								}
							}
							break;
						case BatchCommandEnum.BATCH_AUDIT:
							foreach (BatchLVItem lvItem in listView.Items)
							{
								if (lvItem.LineType == BatchLVItem.LINE_TYPE_DOC)
								{
									if (lvItem.CADDrawing.FullPath == sFileName)
									{
										lvItem.StateIndex = iImageIndex;
										lvItem.CalcStateImage();
									}
								}
							}
							break;
						// Plot and save commands carry a data ID, so the search stops at the first
						// matching row.
						case BatchCommandEnum.BATCH_PLOT_DOC:
							foreach (BatchLVItem lvItem in listView.Items)
							{
								if (lvItem.LineType == BatchLVItem.LINE_TYPE_DOC)
								{
									if (lvItem.CADDrawing.ID == iID)
									{
										lvItem.StateIndex = iImageIndex;
										lvItem.CalcStateImage();
										break;
									}
								}
							}
							break;
						case BatchCommandEnum.BATCH_SAVE_PDF:
							foreach (BatchLVItem lvItem in listView.Items)
							{
								if (lvItem.LineType == BatchLVItem.LINE_TYPE_PLOT)
								{
									if (lvItem.PlotFile.ID == iID)
									{
										lvItem.StateIndex = iImageIndex;
										lvItem.CalcStateImage();
										break;
									}
								}
							}
							break;
					}
				}
			}
			// Only re-selects and repaints; the rows themselves are kept because their icons were
			// just updated in place.
			RefreshList(false);
			m_batchProcessList.Clear();
		}
		#endregion
		#region public functions
		/// <summary>
		/// Re-selects and scrolls the list, and when pRefreshItems is set it first rebuilds every
		/// row from m_Batch. Each plot file is laid out as its plot row, one row per drawing, then
		/// a blank row, so a plot file with k drawings takes k+2 rows, which the move handlers rely
		/// on. The selected index is read before clearing, so a caller can choose the row selected
		/// after the rebuild by selecting it beforehand.
		/// </summary>
		public void RefreshList(bool pRefreshItems)
		{
			int iTopRow = listView.TopItem != null ? listView.TopItem.Index : -1; 
			// With nothing selected, row 0 is used.
			int iSelectedRow = listView.SelectedItems.Count > 0 ? listView.SelectedItems[0].Index : 0;
			
			try
			{
				listView.BeginUpdate();
				if (pRefreshItems)
				{
					// when both item lists are cleared, the the focus becomes confused
					// if selectedCount !> 0.
					listView.Items.Clear();
			
					PlotFileData plotFile;
					CADDrawingData cadDrawing;
					for (int i = 0; i < m_Batch.GetPlotFileCount(); i++)
					{
						plotFile = m_Batch.GetPlotFileByIndex(i);
						// Each row calls GetIconIndex, which is answered from its cache after the
						// first use of each extension.
						listView.Items.Add(new BatchLVItem(plotFile, GetIconIndex(plotFile.FileExt)));
						for (int j = 0; j < plotFile.CADDrawingCount; j++)
						{
							cadDrawing = plotFile.GetCADDrawingByIndex(j);
							listView.Items.Add(new BatchLVItem(plotFile, cadDrawing, GetIconIndex(cadDrawing.FileExt)));
						}
						listView.Items.Add(new BatchLVItem(plotFile));
					}
					listView.SelectedItems.Clear();
				}
				if (listView.Items.Count > 0)
				{
					// Clamps the remembered row to the new row count and steps off a blank row
					// onto the row above it. A blank row always follows a plot row, so the result
					// is never negative.
					if (iSelectedRow >= listView.Items.Count)
						iSelectedRow = listView.Items.Count - 1;
					if (((BatchLVItem)listView.Items[iSelectedRow]).LineType == BatchLVItem.LINE_TYPE_BLANK) 
						iSelectedRow--;
					listView.Items[iSelectedRow].Selected = true;
					listView.Items[iSelectedRow].Focused = true;
					if (iSelectedRow < iTopRow)
						iTopRow = iSelectedRow;
					int iBottomRow = 0;
					if (iTopRow > -1)
					{
						// Estimates the rows per page as the list height divided by the icon
						// height plus 3 pixels; for example, 188 / (16 + 3) gives 9 rows below the
						// top row. Making the bottom row visible first and the top row last keeps
						// the old top row in view when the selection fits.
						iBottomRow = iTopRow + listView.Height / (listView.SmallImageList.ImageSize.Height + 3);
						if (iSelectedRow > iBottomRow)
							iBottomRow = iSelectedRow;
						if (iBottomRow >= listView.Items.Count)
							iBottomRow = listView.Items.Count - 1;
						listView.EnsureVisible(iBottomRow);
						listView.EnsureVisible(iTopRow);
					}
				}
			}
			finally
			{
				// Runs even after an exception, so BeginUpdate is always balanced by EndUpdate.
				listView.Focus();
				listView.Invalidate();
				listView.EndUpdate();
			}
		}
		/// <summary>
		/// Applies the geometry string written by BatchPlotForm_Closing: top, left, width and
		/// height, then the four column widths, split on commas and colons. For example,
		/// "10,20:600,300:140,150,90,90:" sets Top 10, Left 20, a size of 600 by 300 and widths
		/// 140, 150, 90 and 90. A token that fails to parse becomes 0. BatchData.DEMINTIONS_COUNT
		/// must be at least 8 for the indexing below.
		/// </summary>
		public void SetWinSize(string pParms)
		{
			int[] iParms = new int[BatchData.DEMINTIONS_COUNT];
			char[] parmSplit = { ',', ':' };
			string[] sParms = pParms.Split(parmSplit);

			for (int i = 0; (i < sParms.GetLength(0)) && (i < BatchData.DEMINTIONS_COUNT); i++)
			{
				try
				{
					iParms[i] = Int32.Parse(sParms[i]);
				}
				catch (Exception)
				{
					iParms[i] = 0;
				}
			}
			this.Top = iParms[0];
			this.Left = iParms[1];
			this.Width = iParms[2];
			this.Height = iParms[3];
			listView.Columns[0].Width = iParms[4];
			listView.Columns[1].Width = iParms[5];
			listView.Columns[2].Width = iParms[6];
			listView.Columns[3].Width = iParms[7];
		}
		/// <summary>
		/// Saves m_Batch, asking for a name first when it has none or when PromtForFileName is set.
		/// It returns the dialog result, so Cancel means nothing was saved and the modified flag
		/// stays set. A newly chosen name is also added to the startup dialog's recent list.
		/// </summary>
		public DialogResult SaveFile(bool PromtForFileName)
		{
			DialogResult retVal = DialogResult.OK;
			if ((m_Batch.FileName.Length == 0) || (PromtForFileName))
			{
				retVal = saveFileDialogList.ShowDialog(this);
				if (DialogResult.OK == retVal)
				{
					m_Batch.FileName = saveFileDialogList.FileName;
					formBatchStartup.UpdateRecent(m_Batch.FileName);
				}
			}
			if (DialogResult.OK == retVal)
			{
				m_Batch.Save();
				m_bListModified = false;
			}
			DisplayStatus();
			return retVal;
		}
		#endregion
		#region private functions

		#region File Maitenance
		/// <summary>
		/// Loads a batch list file into a new BatchData, offering to save unsaved changes first, or
		/// with Append merges the file into the current batch and marks it modified. The list is
		/// then rebuilt and matched against documents already open in the CAD host.
		/// </summary>
		private void ReadFile(string pFileName, bool Append)
		{
			m_iDblColumnIndex = 0;

			if (!Append)
			{
				if (CheckSaved() != DialogResult.Cancel)
				{
					m_bListModified = false;
					m_bListEmpty = true;
					m_Batch = new BatchData(pFileName);	
				}
			}
			else
			{
				m_Batch.Append(pFileName);
				m_bListModified = true;
			}
			formBatchStartup.UpdateRecent(pFileName);
			RefreshList(true);
			CheckForOpenFiles();
			DisplayStatus();	
		}
		/// <summary>
		/// When the list is modified, asks whether to save and returns No, Cancel, or the result of
		/// SaveFile after Yes; with nothing to save it returns Yes. Callers only continue when the
		/// result is not Cancel, so cancelling the save dialog also stops them.
		/// </summary>
		private DialogResult CheckSaved()
		{
			DialogResult result = DialogResult.Yes;
			if (m_bListModified)
			{
				string sBatchListFile;
				if (m_Batch.FileName.Length > 0)
					sBatchListFile = System.IO.Path.GetFileName(m_Batch.FileName);
				else
					sBatchListFile ="the batch file";
				
				string prompt = "Save changes to " + sBatchListFile + "?";
		
				result = MessageBox.Show(prompt,this.Text,MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);	
				switch (result)
				{
					case DialogResult.Cancel :
						break;
					case DialogResult.No :
						break;
					case DialogResult.Yes :
						result = SaveFile(false);
						break;
				}
			}
			return result;
		}
		#endregion

		#region status methods
		/// <summary>
		/// Brings the commands, context menu entries and status bar into line with the list.
		/// List-wide commands follow whether any rows exist, Save follows m_bListModified, and the
		/// row commands follow the selected row's type. A blank row or no selection removes the
		/// context menu.
		/// </summary>
		public void DisplayStatus()
		{
			// This branch runs once per change from empty to non-empty, because m_bListEmpty is
			// cleared here.
			if (listView.Items.Count > 0 && m_bListEmpty)
			{
				m_bListEmpty = false;
				toolBarButtonLogging.Enabled	= true;
				toolBarButtonPrintPDFBatch.Enabled = true;
				toolBarButtonAuditList.Enabled	= true;
				menuItemSaveListAs.Enabled			= true;
				menuItemAppendList.Enabled			= true;
				menuItemAppendNew.Enabled			= true;
				menuItemAuditAllDrawing.Enabled		= true;
				menuItemBatchConvertToPDF.Enabled	= true;
			}
			else if (listView.Items.Count == 0)
			{
				m_bListEmpty = true;
				// An empty list that has a file name counts as saved.
				if (m_Batch.FileName.Length > 0)
					m_bListModified = false;
				toolBarButtonPrintPDFBatch.Enabled		= false;
				toolBarButtonAuditList.Enabled	= false;
				toolBarButtonLogging.Enabled		= false;
				menuItemSaveListAs.Enabled			= false;
				menuItemAppendList.Enabled			= false;
				menuItemAppendNew.Enabled			= false;
				menuItemAuditAllDrawing.Enabled		= false;
			}
			toolBarButtonSaveList.Enabled	= m_bListModified;
			menuItemSaveList.Enabled		= m_bListModified;
			if (listView.SelectedItems.Count == 1)
			{
				BatchLVItem lvItem = (BatchLVItem)(listView.SelectedItems[0]);
				if (lvItem.LineType == BatchLVItem.LINE_TYPE_PLOT)		// drawing plot file	
				{
					toolBarButtonAddDrawing.Enabled			= true;
					toolBarButtonRemove.Enabled				= true;
					toolBarButtonLayouts.Enabled			= false;
					toolBarButtonPageSetup.Enabled			= false;
					toolBarButtonPlotFileName.Enabled		= true;
					menuItemAddDrawing.Enabled					= true;
					menuItemRemove.Enabled						= true;
					menuItemLayouts.Enabled						= false;
					menuItemPageSetup.Enabled					= false;
					menuItemPDFFileName.Enabled				= true;
					menuItemAuditSingleDrawing.Enabled			= true;
					menuItemSingleConvertToPDF.Enabled			= true;
					menuItemPUOpenDrawing.Visible				= false;
					menuItemPUAddDrawing.Visible				= true;
					menuItemPUPageSetup.Visible					= false;
					menuItemPULayouts.Visible					= false;
					menuItemPUPlotFileName.Visible				= true;
					menuItemPUSingleConvertToPDF.Visible		= true;
					menuItemPUMoveDown.Visible					= true;
					menuItemPUMoveUp.Visible					= true;
					menuItemPUSelectPageSetup.Visible			= false;

					listView.ContextMenu						= contextMenu;
				}
				else if (lvItem.LineType == BatchLVItem.LINE_TYPE_DOC)	// drawing file
				{
					toolBarButtonAddDrawing.Enabled			= true;
					toolBarButtonRemove.Enabled				= true;
					toolBarButtonLayouts.Enabled			= true;
					toolBarButtonPageSetup.Enabled			= true;
					toolBarButtonPlotFileName.Enabled		= true;
					menuItemAddDrawing.Enabled					= true;
					menuItemRemove.Enabled						= true;
					menuItemLayouts.Enabled						= true;
					menuItemPageSetup.Enabled					= true;
					menuItemPDFFileName.Enabled				= true;
					menuItemSingleConvertToPDF.Enabled			= true;
					menuItemPUOpenDrawing.Visible				= true;
					menuItemPUAddDrawing.Visible				= true;
					menuItemPUPageSetup.Visible					= true;
					menuItemPULayouts.Visible					= true;
					menuItemPUPlotFileName.Visible				= true;
					menuItemPUSingleConvertToPDF.Visible		= true;
					menuItemPUMoveDown.Visible					= true;
					menuItemPUMoveUp.Visible					= true;
					menuItemPUSelectPageSetup.Visible			= true;
						
					listView.ContextMenu						= contextMenu;
					// The same context item opens or closes the drawing, so its text follows
					// IsOpened.
					if (lvItem.CADDrawing.IsOpened)
						menuItemPUOpenDrawing.Text					= "Close Drawing...";
					else
						menuItemPUOpenDrawing.Text					= "Open Drawing...";
				}
				else													// blank line
				{
					toolBarButtonAddDrawing.Enabled			= true;
					toolBarButtonRemove.Enabled				= false;
					toolBarButtonLayouts.Enabled			= false;
					toolBarButtonPageSetup.Enabled			= false;
					toolBarButtonPlotFileName.Enabled		= false;
					menuItemAuditSingleDrawing.Enabled			= false;
					menuItemSingleConvertToPDF.Enabled			= false;
					menuItemAddDrawing.Enabled					= true;
					menuItemRemove.Enabled						= false;
					menuItemLayouts.Enabled						= false;
					menuItemPageSetup.Enabled					= false;
					menuItemPDFFileName.Enabled				= false;
					menuItemPUAddDrawing.Visible				= true;
					listView.ContextMenu						= null;
				}
			}
			else if (listView.SelectedItems.Count == 0)
			{
				toolBarButtonAddDrawing.Enabled		= false;
				toolBarButtonRemove.Enabled			= false;
				toolBarButtonLayouts.Enabled		= false;
				toolBarButtonPageSetup.Enabled		= false;
				toolBarButtonPlotFileName.Enabled	= false;
				menuItemAuditSingleDrawing.Enabled		= false;
				menuItemSingleConvertToPDF.Enabled		= false;
				menuItemAddDrawing.Enabled				= false;
				menuItemRemove.Enabled					= false;
				menuItemLayouts.Enabled					= false;
				menuItemPageSetup.Enabled				= false;
				menuItemPDFFileName.Enabled				= false;
				listView.ContextMenu					= null;
				menuItemPUAddDrawing.Visible			= false;
			}
			// The row shown is counted from 1, for example "Row 3 of 7", and with no selection it
			// reads row 0.
			int iRow = listView.SelectedItems.Count == 0 ? 0 : listView.SelectedItems[0].Index + 1;
			int iRowCount = listView.Items.Count;
			statusBar.Panels[0].Text	= "Row " + iRow + " of " + iRowCount;
			statusBar.Panels[1].Text	= m_bListModified ? "Modified" : "";
			statusBar.Panels[2].Text	= m_Batch.FileName;
			Invalidate();
		}
		#endregion
		#endregion
		#region event handlers
		#region generic event handlers
		/// <summary>
		/// Dispatches on the button's position in toolBar.Buttons as built in InitializeComponent.
		/// Positions 1, 4, 9 and 11 are separators and match no case, and reordering the buttons
		/// requires renumbering these cases.
		/// </summary>
		private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch (toolBar.Buttons.IndexOf(e.Button))
			{
				case 0: menuItemPlotToPDF_Click(sender, e); break;
				case 2: menuItemOpenList_Click(sender, e); break;
				case 3: menuItemSaveList_Click(sender, e); break;
				case 5: menuItemNewPDF_Click(sender, e); break;
				case 6: menuItemAddDrawing_Click(sender, e); break;
				case 7: menuItemRemove_Click(sender, e); break;
				case 8: menuItemAuditDrawing_Click(sender, e); break;
				// The logging button shows the shared log window directly instead of going through
				// a menu handler.
				case 10: PushbuttonPub.log.Show("");	break;
				case 12: menuItemPlotFileName_Click(sender, e); break;
				case 13: menuItemLayouts_Click(sender, e); break;
				case 14: menuItemPageSetup_Click(sender, e); break;
			}
		}
		#endregion
		#region mainMenu
        #region File Menu
		/// <summary>
		/// Adds an empty plot file named through the save dialog. A name already in the batch is
		/// refused with an error message, although the list is still rebuilt and marked modified.
		/// </summary>
		private void menuItemNewPDF_Click(object sender, System.EventArgs e)
		{
			saveFileDialogPlotFile.FileName = "";
			if (saveFileDialogPlotFile.ShowDialog(this) == DialogResult.OK)
			{
				if (m_Batch.GetPlotFile(saveFileDialogPlotFile.FileName) != null)
				{
					MessageBox.Show("ERROR : Plot file already exists in list!","Error!",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
				}
				else
					m_Batch.AddPlotFile(saveFileDialogPlotFile.FileName);
	
				RefreshList(true);
				m_bListModified = true;
				DisplayStatus();
			}
		}
		/// <summary>
		/// Adds the chosen drawings, each with the command manager's default layout and page setup,
		/// to the plot file of the selected row. On a drawing row they are inserted at that
		/// drawing's index in its plot file; on a plot or blank row they are appended. With no
		/// selection nothing is added.
		/// </summary>
		private void menuItemAddDrawing_Click(object sender, System.EventArgs e)
		{
			if (openFileDialogDWG.ShowDialog(this) == DialogResult.OK)
			{
				if (listView.SelectedItems.Count == 1)
				{
					BatchLVItem batchLvItem = (BatchLVItem)(listView.SelectedItems[0]);
					PlotFileData plotFile = m_Batch.GetPlotFile(batchLvItem.ID);
					if (plotFile != null)
					{
						// For plot and blank rows the ID is the plot file's own, so this index is
						// only used in the drawing-row case.
						int index = plotFile.GetCADDrawingIndex(batchLvItem.ID);
						for (int i = 0; i < openFileDialogDWG.FileNames.Length; i++)
						{
							CADDrawingData dwg = new CADDrawingData(openFileDialogDWG.FileNames[i]);
							dwg.Layout = m_BatchCmdMan.GetDefaultLayout();
							dwg.PlotSetup = m_BatchCmdMan.GetDefaultPageSetup();
							if (null != dwg)
							{
								switch (batchLvItem.LineType)
								{
									case BatchLVItem.LINE_TYPE_BLANK:
										plotFile.Add(dwg, -1);
										break;
									case BatchLVItem.LINE_TYPE_PLOT:
										plotFile.Add(dwg, -1);
										break;
									case BatchLVItem.LINE_TYPE_DOC:
										plotFile.Add(dwg, index);
										break;
								}
							}
						}
						RefreshList(true);
						CheckForOpenFiles();
						m_bListModified = true;
						DisplayStatus();
					}
				}
			}
		}
		/// <summary>
		/// Deletes the selected plot file or drawing by its ID. Blank rows carry their plot file's
		/// ID, so they are excluded here.
		/// </summary>
		private void menuItemRemove_Click(object sender, System.EventArgs e)
		{
			if (listView.SelectedItems.Count > 0)
			{
				BatchLVItem lvItem = (BatchLVItem)(listView.SelectedItems[0]);
				if (lvItem.LineType != BatchLVItem.LINE_TYPE_BLANK)
				{
					m_Batch.Delete(lvItem.ID);
					m_bListModified = true;
					RefreshList(true);
					DisplayStatus();
				}
			}
		}
		/// <summary>
		/// Queues audit commands for the selected drawing, or for every drawing of the selected
		/// plot file. It then sets DialogResult to Retry so the modal form closes, and
		/// ProcessListStatus applies the results when the form is activated again.
		/// </summary>
		private void menuItemAuditDrawing_Click(object sender, System.EventArgs e)
		{
			if ((m_BatchCmdMan != null) && (listView.SelectedItems.Count == 1))
			{
				BatchLVItem lvItem = (BatchLVItem)(listView.SelectedItems[0]);
				BatchCommand batchCmd = null;
				CADDrawingData cadDrawing = null;
				switch (lvItem.LineType)
				{
					case BatchLVItem.LINE_TYPE_DOC:
						cadDrawing = lvItem.CADDrawing;
						if (cadDrawing != null)
						{
							batchCmd = m_BatchCmdMan.AuditDoc(cadDrawing.FullPath, true);
							if (batchCmd != null)
							{
								m_batchProcessList.Add(batchCmd);
								m_BatchCmdMan.ShowProcess = true;
								DialogResult = DialogResult.Retry;
							}
						}
						break;
					// A plot row sets Retry even when no command was queued, for example for a
					// plot file without drawings.
					case BatchLVItem.LINE_TYPE_PLOT:
						PlotFileData plotFile = lvItem.PlotFile;
						for (int i = 0; i < plotFile.CADDrawingCount; i++)
						{
							cadDrawing = plotFile.GetCADDrawingByIndex(i);
							if (cadDrawing != null)
							{
								batchCmd = m_BatchCmdMan.AuditDoc(cadDrawing.FullPath, true);
								if (batchCmd != null)
								{
									m_batchProcessList.Add(batchCmd);
								}
							}
						}
						m_BatchCmdMan.ShowProcess = true;
						DialogResult = DialogResult.Retry;
						break;
				}
			}
		}
		/// <summary>
		/// Queues an audit for every drawing in the batch; Retry is set only once at least one
		/// command has been queued.
		/// </summary>
		private void menuItemAuditAllDrawing_Click(object sender, System.EventArgs e)
		{
			if (m_BatchCmdMan != null)
			{
				PlotFileData plotFile = null;
				CADDrawingData cadDrawing = null;
				BatchCommand batchCmd = null;
				for (int i = 0; i < m_Batch.GetPlotFileCount(); i++)
				{
					plotFile = m_Batch.GetPlotFileByIndex(i);
					for (int j = 0; j < plotFile.CADDrawingCount; j++)
					{
						cadDrawing = plotFile.GetCADDrawingByIndex(j);
						if (cadDrawing != null)
						{
							batchCmd = m_BatchCmdMan.AuditDoc(cadDrawing.FullPath, true);
							if (batchCmd != null)
							{
								m_batchProcessList.Add(batchCmd);
								m_BatchCmdMan.ShowProcess = true;
								DialogResult = DialogResult.Retry;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Turns one wizard item into a drawing entry appended to the plot file named by the item's
		/// destination, creating that plot file when the batch has none with that name. A new
		/// CADDrawingData is built on each call, so the caller may change the item afterwards.
		/// </summary>
		private void WizardAddItem(WizardItem pWi)
		{
			CADDrawingData dwg = new CADDrawingData(pWi.SourceFile);
			PlotFileData plotFile;
			dwg.PlotSetup = pWi.PageSetup;
			dwg.Layout = pWi.Layout;
			dwg.PlotFile = pWi.DestFile;
			plotFile = m_Batch.GetPlotFile(pWi.DestFile);
			if (plotFile == null) 
				plotFile = m_Batch.AddPlotFile(pWi.DestFile);
			plotFile.Add(dwg, -1);
		}
		/// <summary>
		/// Runs the batch wizard as a loop that can resume. The first round shows the wizard, after
		/// clearing the batch unless appending, and turns its queued items into entries. An item
		/// asking for all layouts by name needs its drawing open: the loop opens it, sets WIZARD,
		/// closes with Retry and returns. After reactivation the timer calls back here, the else
		/// branch adds one entry per sheet other than Model and closes the drawing, and the
		/// remaining items are processed.
		/// </summary>
		private void BatchWizard(bool pAppend)
		{
			bool bProcessList = false;
			m_iDblColumnIndex = 0;
			// WIZARD is set only while waiting for a drawing opened to list its layouts, so any
			// other value means a fresh start.
			if (m_ShowSubForm != SubFormEnum.WIZARD)	// first time through
			{
				if (pAppend)
				{
					formBatchWizard.ShowDialog(this);
					bProcessList = true;
				}
				else
				{
					if (CheckSaved() != DialogResult.Cancel)
					{
						// this is a duplicate of NEW
						listView.Items.Clear();
						m_bListModified = false;
						m_bListEmpty = true;
						m_Batch = new BatchData();	
						formBatchWizard.ShowDialog(this);
						bProcessList = true;
					}
				}
			}
			else        // this is a response from local cad
			{
				if (currentWizardItem != null)
				{
					ANativeDoc nativeDoc = m_BatchCmdMan.pbPub.Plugin.GetDocByName (currentWizardItem.SourceFile);
					// enumerate through the sheets and add them; with one PDF per layout
					// the plot file name needs to be modified
					if (nativeDoc != null)
					{
						// Name and folder are taken from the original destination before the loop,
						// so each layout's file is built from the same base. For example,
						// destination out\plan.pdf with layout A1 gives out\plan_A1.pdf.
						string pdfPath = System.IO.Path.GetFileNameWithoutExtension(currentWizardItem.DestFile);
						string folderPath = System.IO.Path.GetDirectoryName(currentWizardItem.DestFile);
						for (int i = 0; i < nativeDoc.SheetCount; i++)
						{
							string layoutName = nativeDoc.GetSheetName(i);
							if (layoutName != "Model")
							{
								currentWizardItem.Layout = layoutName;
								if (formBatchWizard.OnePDFperLayout)
									currentWizardItem.DestFile =  folderPath + @"\" + pdfPath + "_" + currentWizardItem.Layout + ".pdf";
								WizardAddItem(currentWizardItem);
							}
						}
						// The drawing was opened only to list its sheets, so it is closed again,
						// and this close is not queued.
						m_BatchCmdMan.CloseDoc(currentWizardItem.SourceFile, false);
					}
				}
				// Set even when the document was not found, so the rest of the wizard queue is
				// still processed.
				bProcessList = true;	// Process All Layouts
			}
			if (bProcessList)
			{
				// Items are dequeued, so the item that triggers an open is not seen again, and
				// currentWizardItem keeps it for the next round.
				while(formBatchWizard.WizardItems.Count > 0)
				{
					currentWizardItem = (WizardItem)formBatchWizard.WizardItems.Dequeue();
					m_bListModified = true;
					// The layout text is compared exactly, so it must match the text the wizard
					// stores for this choice.
					if (currentWizardItem.Layout != "All Layouts by Name") 
					{
						WizardAddItem(currentWizardItem);
					}
					else // we need to send AutoCAD the open command
					{
						m_BatchCmdMan.OpenDoc(currentWizardItem.SourceFile);
						m_ShowSubForm = SubFormEnum.WIZARD;
						m_BatchCmdMan.ShowProcess = false;
						DialogResult = DialogResult.Retry;
						return;	// exit back out till cad is checked
					}
				}
			}
			// Reached when the queue is empty or when CheckSaved was cancelled, so no dialog
			// remains pending.
			m_ShowSubForm = SubFormEnum.NONE;
			RefreshList(true);
			DisplayStatus();
		}
		private void menuItemNewList_Click(object sender, System.EventArgs e)
		{
			BatchWizard(false);
		}
		private void menuItemOpenList_Click(object sender, System.EventArgs e)
		{
			if (openFileDialogList.ShowDialog(this) == DialogResult.OK)
				ReadFile(openFileDialogList.FileName, false);		
		}
		/// <summary>
		/// Appending keeps the current batch and marks it modified.
		/// </summary>
		private void menuItemAppendList_Click(object sender, System.EventArgs e)
		{
			if (openFileDialogList.ShowDialog(this) == DialogResult.OK)
				ReadFile(openFileDialogList.FileName, true);					
		}
		private void menuItemSaveList_Click(object sender, System.EventArgs e)
		{
			SaveFile(false);
		}
		private void menuItemSaveListAs_Click(object sender, System.EventArgs e)
		{
			SaveFile(true);
		}
		/// <summary>
		/// Queues the command that writes the plot file's PDF; PlotToPDF queues it after the plot
		/// commands for that plot file's drawings.
		/// </summary>
		private void SaveAsPDF (PlotFileData pPlotFile)
		{
			if (pPlotFile != null)
			{
				string fileName = pPlotFile.FullPath;
				uint	plotFileID = pPlotFile.ID;
				BatchCommand batchCmd = m_BatchCmdMan.SaveAsPDF(plotFileID, fileName);

				m_batchProcessList.Add(batchCmd);
			}
		}
		/// <summary>
		/// Queues a plot of one drawing with its layout and page setup. Stored custom settings are
		/// a '|'-joined string, split back into the array that menuItemPageSetup_Click joined, or
		/// null when none are stored.
		/// </summary>
		private void PlotDoc(CADDrawingData pCADDrawing)
		{
			if (pCADDrawing != null)
			{
				uint iID = pCADDrawing.ID;
				string file = pCADDrawing.FullPath;
				string layout = pCADDrawing.Layout;
				string pageSetup = pCADDrawing.PlotSetup;
				string[] sCustomSettings = null;

				string settings = pCADDrawing.PlotSettings;
				if (settings != null && settings.Length > 0)
				{
					sCustomSettings = settings.Split('|');
				}

				BatchCommand batchCmd = m_BatchCmdMan.PlotDoc(iID, file, layout, pageSetup, sCustomSettings);
				m_batchProcessList.Add(batchCmd);
			}
		}
		/// <summary>
		/// Builds the plot queue in three phases: close every drawing open in the CAD host, queue
		/// plot and save commands for the selection or the whole batch, then reopen the same
		/// drawings. IsOpened does not change until ProcessListStatus runs, so the last loop
		/// reopens exactly the drawings the first loop closed. With pSelected, a plot row plots all
		/// its drawings, a drawing row plots only that drawing before saving its plot file, and a
		/// blank row queues no plotting.
		/// </summary>
		private void PlotToPDF(bool pSelected)
		{
			BatchCommand batchCmd;
			PlotFileData plotFile;
			CADDrawingData cadDrawing;
			for (int i = 0; i < m_Batch.GetPlotFileCount(); i++)
			{
				plotFile = m_Batch.GetPlotFileByIndex(i);
				for (int j = 0; j < plotFile.CADDrawingCount; j++)
				{
					cadDrawing = plotFile.GetCADDrawingByIndex(j);
					if (cadDrawing.IsOpened)
					{
						batchCmd = m_BatchCmdMan.CloseDoc(cadDrawing.FullPath, false);
						m_batchProcessList.Add(batchCmd);
					}
				}
			}
			if (pSelected)
			{
				if (listView.SelectedItems.Count > 0)
				{
					BatchLVItem lvItem = (BatchLVItem)(listView.SelectedItems[0]);
					switch (lvItem.LineType)
					{
						case BatchLVItem.LINE_TYPE_PLOT:
							plotFile = lvItem.PlotFile;
							for (int j = 0; j < plotFile.CADDrawingCount; j++)
							{
								PlotDoc(plotFile.GetCADDrawingByIndex(j));
							}
							SaveAsPDF(plotFile);
							break;
						case BatchLVItem.LINE_TYPE_DOC:
							PlotDoc(lvItem.CADDrawing);
							SaveAsPDF(lvItem.PlotFile);
							break;
					}
				}
			}
			else
			{
				for (int i = 0; i < m_Batch.GetPlotFileCount(); i++)
				{
					plotFile = m_Batch.GetPlotFileByIndex(i);
					for (int j = 0; j < plotFile.CADDrawingCount; j++)
					{
						PlotDoc(plotFile.GetCADDrawingByIndex(j));
					}
					SaveAsPDF(plotFile);
				}             
			}
			for (int i = 0; i < m_Batch.GetPlotFileCount(); i++)
			{
				plotFile = m_Batch.GetPlotFileByIndex(i);
				for (int j = 0; j < plotFile.CADDrawingCount; j++)
				{
					cadDrawing = plotFile.GetCADDrawingByIndex(j);
					if (cadDrawing.IsOpened)
					{
						batchCmd = m_BatchCmdMan.OpenDoc(cadDrawing.FullPath);
						m_batchProcessList.Add(batchCmd);
					}
				}
			}
			m_BatchCmdMan.ShowProcess = true;
			DialogResult = DialogResult.Retry;
		}
		private void menuItemPlotToPDF_Click(object sender, System.EventArgs e)
		{
			PlotToPDF(false);
		}
		/// <summary>
		/// Clears the command manager's process flag and ends the form with OK, which leads into
		/// the Closing handler's save check.
		/// </summary>
		private void menuItemExit_Click(object sender, System.EventArgs e)
		{
			m_BatchCmdMan.ShowProcess = false;
			DialogResult = DialogResult.OK; 
			// Mono already asks to save when DialogResult is set; a cancelled answer reset it.
			if (DialogResult == DialogResult.OK)
				Close();
		}
        #endregion
        #region Edit Menu
		/// <summary>
		/// Edits the layout of the selected drawing row through the layouts dialog. OK with
		/// plot-all stores "All Layouts"; otherwise the first checked layout goes on this drawing
		/// and each further one on a copy inserted right after it. For example, a drawing at index
		/// 2 with A, B and C checked keeps A and gets copies with B and C at 3 and 4. Retry means
		/// the dialog needs the drawing open, so it is queued for opening and LAYOUTS stays pending
		/// for the timer.
		/// </summary>
		private void menuItemLayouts_Click(object sender, System.EventArgs e)
		{
			if (listView.SelectedItems.Count == 0)
				return;
			BatchLVItem lvItem = (BatchLVItem)(listView.SelectedItems[0]);
			if (lvItem.LineType != BatchLVItem.LINE_TYPE_DOC)
				return;
			bool	firstSelect		= false;
			DialogResult result		= DialogResult.None;

			CADDrawingData cadDrawing = lvItem.CADDrawing;
			CADDrawingData cadOtherDrawing = null;
			PlotFileData plotFile = lvItem.PlotFile;
			// Insert position for copies; it is pre-incremented so each copy lands after the
			// previous one.
			int iIndex = plotFile.GetCADDrawingIndex(cadDrawing.ID);
			ANativeDoc nativeDoc = m_BatchCmdMan.pbPub.Plugin.GetDocByName (cadDrawing.FullPath);
			result = formLayouts.ShowLayouts(this,  nativeDoc,
				cadDrawing.FileName, cadDrawing.Layout);
			// Set after the dialog returns so that the Retry path leaves it pending; the other
			// outcomes clear it at the end.
			m_ShowSubForm = SubFormEnum.LAYOUTS;
			switch (result)
			{
				case DialogResult.OK:
					if (formLayouts.SelectedPlotAll)
					{
						cadDrawing.Layout = "All Layouts";
						firstSelect = true;
					}
					else
					{
						foreach (string sItem in formLayouts.CheckedItems)
						{
							if (!firstSelect)
							{
								cadOtherDrawing = cadDrawing;
								firstSelect = true;
							}
							else
							{
								cadOtherDrawing = new CADDrawingData(cadDrawing);
								// CopyFrom won't give new ID
								plotFile.Add(cadOtherDrawing, ++iIndex);
							}
							if (sItem == "*Current Tab*") 
								cadOtherDrawing.Layout = "*Current Tab*";
							else if (sItem == "Model") 
								cadOtherDrawing.Layout = "Model";
							else if (sItem == "*Last Active Layout*")
								cadOtherDrawing.Layout = "*Last Active Layout*";
							else
								cadOtherDrawing.Layout = sItem;
						}
					}
					RefreshList(true);
					m_bListModified = true;
					DisplayStatus();
					break;
				case DialogResult.Retry:
					if (m_BatchCmdMan != null)                  
						m_batchProcessList.Add(m_BatchCmdMan.OpenDoc(cadDrawing.FullPath));
					m_BatchCmdMan.ShowProcess = false;
					DialogResult = DialogResult.Retry;
					return;	//exit
			}
			// we can stop the timer
			m_ShowSubForm = SubFormEnum.NONE;
		}
		/// <summary>
		/// Runs the CAD host's page setup for the selected drawing when its document is open.
		/// Otherwise the drawing is queued for opening and PAGESETUP is left pending so the timer
		/// calls back after reactivation. If the document is still missing on that second call, the
		/// request is dropped.
		/// </summary>
		private void menuItemPageSetup_Click(object sender, System.EventArgs e)
		{
			if (listView.SelectedItems.Count > 0)
			{
				BatchLVItem lvItem = (BatchLVItem)(listView.SelectedItems[0]);
				if (lvItem.LineType != BatchLVItem.LINE_TYPE_DOC)
					return;
				CADDrawingData cadDrawing = lvItem.CADDrawing;
				ANativeDoc nativeDoc = m_BatchCmdMan.pbPub.Plugin.GetDocByName (cadDrawing.FullPath);
				if (nativeDoc != null)
				{
					m_ShowSubForm = SubFormEnum.NONE;

					// try catch / finally b/c a thrown exception will prevent the plugin from continuing plotting.
					try
					{
						string pageSetup = cadDrawing.PlotSetup;
						string[] sCustomSettings = null;

						string settings = cadDrawing.PlotSettings;
						if (settings != null && settings.Length > 0)
						{
							sCustomSettings = settings.Split('|');
						}

						// A choice of 1 means a page setup was accepted; pageSetup and
						// sCustomSettings come back by reference.
						int choice = m_BatchCmdMan.PageSetupSwitch(nativeDoc,cadDrawing.Layout, ref pageSetup, ref sCustomSettings, true);
						if (choice == 1)
						{
							// OK so we got a pagesetup, and need to save it to our list so we know what was selected
							cadDrawing.PlotSetup = pageSetup; 

							// We were given a page setup that is custom, we need to save off the custom
							// settings in case we use it again later, they are kept in cadDrawing.PlotSettings
							if (cadDrawing.PlotSetup == "Custom")
							{
								if (sCustomSettings != null && sCustomSettings.Length > 0)
								{
									StringBuilder sb = new StringBuilder();
									foreach (String str in sCustomSettings)
									{
										sb.Append(str);
										sb.Append('|');
									}
									// Drops the trailing separator, so for example ["A", "B"]
									// gives "A|B", which PlotDoc splits back into the array.
									sb.Length = sb.Length - 1;
									cadDrawing.PlotSettings = sb.ToString();
								}
								else
								{
									cadDrawing.PlotSettings = "";	// null values not allowed on adding to XMLNODE
								}
							}

							lvItem.Refresh();
							listView.Invalidate();
							m_bListModified = true;
							DisplayStatus();
						}
					}
					catch (Exception)
					{}
					finally
					{
						// PageSetupRestore runs whether the switch succeeded, was declined or
						// threw.
						m_BatchCmdMan.PageSetupRestore();
					}
				}
				else if (m_ShowSubForm != SubFormEnum.PAGESETUP) // need to open the drawing
				{
					if (m_BatchCmdMan != null)
					{
						m_ShowSubForm = SubFormEnum.PAGESETUP;
						m_batchProcessList.Add(m_BatchCmdMan.OpenDoc(cadDrawing.FullPath));
						m_BatchCmdMan.ShowProcess = false;
						DialogResult = DialogResult.Retry;
						return;		//exit
					}
				}
				// did not find the doc after trying to open it
				else 
				{
					m_ShowSubForm = SubFormEnum.NONE;
				}
			}
		}
		/// <summary>
		/// Renames the plot file of the selected row through the save dialog, starting from its
		/// current name and folder. An ID of zero is treated as having no plot file.
		/// </summary>
		private void menuItemPlotFileName_Click(object sender, System.EventArgs e)
		{
			if (listView.SelectedItems.Count == 1)
			{
				BatchLVItem lvItem = (BatchLVItem)(listView.SelectedItems[0]);
				uint iID = lvItem.ID;
				if (iID > 0)
				{
					PlotFileData plotFile = m_Batch.GetPlotFile(iID);
					if (plotFile != null)
					{
						saveFileDialogPlotFile.FileName = plotFile.FileName;
						saveFileDialogPlotFile.InitialDirectory = plotFile.FilePath;

						if (saveFileDialogPlotFile.ShowDialog(this) == DialogResult.OK)
						{
							plotFile.SetFileName(saveFileDialogPlotFile.FileName);
							RefreshList(true);
							m_bListModified = true;
							DisplayStatus();
						}
					}
				}
			}
		}
        #endregion
        #region Run Menu
		private void menuItemHelpBatchPlot_Click(object sender, System.EventArgs e)
		{
			BatchCommandManager.ShowHelp(420);
		}
        #endregion
        #region Help Menu
		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			m_BatchCmdMan.pbPub.GUI.ShowAbout();
		}
        #endregion
        #endregion
		#region contextMenu
		/// <summary>
		/// Toggles the selected drawing by queuing an open when it is closed and a close otherwise,
		/// then ends with Retry. IsOpened changes only when ProcessListStatus sees the command
		/// finish.
		/// </summary>
		private void menuItemPUOpenDrawing_Click(object sender, System.EventArgs e)
		{
			if ((m_BatchCmdMan != null) && (listView.SelectedItems.Count == 1))
			{
				BatchLVItem lvItem = (BatchLVItem)(listView.SelectedItems[0]);
				CADDrawingData cadDrawing = lvItem.CADDrawing;
				BatchCommand batchCmd=null;
                if (cadDrawing != null)
				{
					string sFileName = cadDrawing.FullPath;
					if (!lvItem.CADDrawing.IsOpened)
					{
						batchCmd = m_BatchCmdMan.OpenDoc(sFileName);
					}
					else
					{
						batchCmd = m_BatchCmdMan.CloseDoc(sFileName, false);
					}
					if (batchCmd != null)
					{
						m_batchProcessList.Add(batchCmd);
						m_BatchCmdMan.ShowProcess = false;
						DialogResult = DialogResult.Retry;
					}
				}
			}
		}
		/// <summary>
		/// The clicked item's text, Default, Custom or Global, becomes the drawing's page setup
		/// name, and the row is refreshed in place without a rebuild.
		/// </summary>
		private void menuItemPUCustom_Click(object sender, System.EventArgs e)
		{
			if (listView.SelectedItems.Count > 0)
			{
				MenuItem miPageSetup = (MenuItem)sender;
				BatchLVItem lvItem = (BatchLVItem)(listView.SelectedItems[0]);
				if (lvItem.LineType == BatchLVItem.LINE_TYPE_DOC)
				{
					CADDrawingData cadDrawing = lvItem.CADDrawing;
					cadDrawing.PlotSetup = miPageSetup.Text;
					lvItem.Refresh();
					listView.Invalidate();
					m_bListModified = true;
					DisplayStatus();
				}
			}
		}
		#endregion
		#region listView
		/// <summary>
		/// Picks the action from the column last pressed. In the name or path column a plot row
		/// opens the plot-name dialog and a drawing row is opened or closed; the Layout and Page
		/// Setup columns open their dialogs for drawing rows only. An index of -1, from a press at
		/// the left edge, does nothing.
		/// </summary>
		private void listView_DoubleClick(object sender, System.EventArgs e)
		{
			BatchLVItem lvItem = null;
			if (listView.SelectedItems.Count > 0)
			{
				lvItem = (BatchLVItem)(listView.SelectedItems[0]);
			}
			if (lvItem == null)
				return;
			switch (m_iDblColumnIndex)
			{
				case 0:
				case 1:
					switch (lvItem.LineType)
					{
						case BatchLVItem.LINE_TYPE_BLANK:
							break;
						case BatchLVItem.LINE_TYPE_PLOT:// open the plot Name dialog box
							menuItemPlotFileName_Click(sender, e);
							return;
						case BatchLVItem.LINE_TYPE_DOC:// open the drawing
							menuItemPUOpenDrawing_Click(sender, e);
							return;
					}
					break;
				case 2:
					if (lvItem.LineType == BatchLVItem.LINE_TYPE_DOC)
						menuItemLayouts_Click(sender, e);
					break;
				case 3:
					if (lvItem.LineType == BatchLVItem.LINE_TYPE_DOC)
						menuItemPageSetup_Click(sender, e);
					break;
			}
		}

		/// <summary>
		/// Finds the column under the press by adding column widths from the left. For example,
		/// with widths 140, 150, 90 and 90 and X = 200, column 0 ends at 140 and column 1 at 290,
		/// giving index 1. A press past all columns stops at the last column through the early
		/// return, and an X of 0 or less leaves -1.
		/// </summary>
		private void listView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_iDblColumnIndex = -1;
			for (int iTestWidth = 0; e.X > iTestWidth;)
			{
				m_iDblColumnIndex++;
				iTestWidth += listView.Columns[m_iDblColumnIndex].Width;
				if (m_iDblColumnIndex == listView.Columns.Count -1)
				{	
					// just selected the last one, it doesn't matter that it was
					// outside the region
					return;
				}
			}
		}
		private void listView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DisplayStatus();
		}
		#endregion
		#region form
		/// <summary>
		/// When not closing for a Retry round, it asks to save, cancels the close on Cancel, and
		/// otherwise closes every drawing still open in the CAD host. The window position and
		/// column widths are written to the registry in every case, in the format SetWinSize reads.
		/// </summary>
		private void BatchPlotForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// if closed from a retry, and ok from startup dialog, this checksave will get
			// called before it should.
			if (DialogResult != DialogResult.Retry)
			{
				if (CheckSaved() == DialogResult.Cancel)
				{
					DialogResult = DialogResult.None;
					// Mono keeps a modal form open only when the close is cancelled.
					e.Cancel = true;
				}
				else
				{
					m_ShowSubForm = SubFormEnum.STARTUP;	// only to prevent popup of other Dialogs
					CADDrawingData cad;
					foreach (BatchLVItem lvItem in listView.Items)
					{
						if (lvItem.LineType == BatchLVItem.LINE_TYPE_DOC)
						{
							if (lvItem.CADDrawing.IsOpened)
							{
								cad = m_Batch.GetCADDrawing(lvItem.ID);
								if (cad != null)
									m_BatchCmdMan.CloseDoc(cad.FullPath, false);
							}
						}
					}
				}
			}
			StringBuilder sb;
			RegistryKey key;
			// Registry failures are ignored, and the next load then keeps the designer size.
			try
			{
				sb = new StringBuilder();
				sb.Append(this.Top);
				sb.Append(",");
				sb.Append(this.Left);
				sb.Append(":");
				sb.Append(this.Width);
				sb.Append(",");
				sb.Append(this.Height);
				sb.Append(":");
				sb.Append(listView.Columns[0].Width);
				sb.Append(",");
				sb.Append(listView.Columns[1].Width);
				sb.Append(",");
				sb.Append(listView.Columns[2].Width);
				sb.Append(",");
				sb.Append(listView.Columns[3].Width);
				sb.Append(":");

				key = Registry.CurrentUser.CreateSubKey(@"Software\Mirilix Software\Pushbutton PDF\Batch");
				key.SetValue("WinSize", sb.ToString());
				key.Close();
			}
			catch (Exception) { }
		}
		/// <summary>
		/// Shows the startup dialog once per STARTUP request when the per-user setting allows it,
		/// and a missing setting counts as show. OK opens the chosen recent file, Yes starts a new
		/// batch through the wizard, and No shows the open dialog.
		/// </summary>
		private void ShowStartup()
		{
			if (m_ShowSubForm != SubFormEnum.STARTUP)
				return;
			// Cleared first so that the timer does not show the dialog again when a chosen action
			// reactivates the form.
			m_ShowSubForm = SubFormEnum.NONE;
			RegistryKey key;
			try
			{
				key = Registry.CurrentUser.CreateSubKey(@"Software\Mirilix Software\Pushbutton PDF\Batch");
				string testKey = (string)key.GetValue("ShowOnStartup","1");
				if (testKey == "1")
				{
					DialogResult result = formBatchStartup.ShowDialog(this);//must use 'this' to get the forms taskbarbutton handler
					// Written before the chosen action: under Mono, closing the same key elsewhere (the
					// recent lists, the wizard's folders) invalidates this one.
					key.SetValue("ShowOnStartup", formBatchStartup.ShowOnStartup ? "1" : "0");
					switch (result)
					{
						case DialogResult.OK:
							ReadFile(formBatchStartup.SelectedFileName, false);
							break;
						case DialogResult.Yes:
							menuItemNewList_Click(this, null);
							break;
						case DialogResult.No:
							menuItemOpenList_Click(this, null);
							break;
						case DialogResult.Cancel:
							break;
					}
				}
				key.Close();
			}
			catch (Exception) {}
		}
		#endregion
		/// <summary>
		/// Disabled first so that each activation triggers at most one pending dialog. The handler
		/// it calls may set m_ShowSubForm again for another round.
		/// </summary>
		private void timerSubFormDisplay_Tick(object sender, System.EventArgs e)
		{
			timerSubFormDisplay.Enabled = false;
			switch (m_ShowSubForm)
			{
				case SubFormEnum.LAYOUTS: menuItemLayouts_Click(sender, e);break;	
				case SubFormEnum.PAGESETUP: menuItemPageSetup_Click(sender, e); break;
				case SubFormEnum.STARTUP: ShowStartup(); break;
				case SubFormEnum.WIZARD: menuItemNewList_Click(sender, e); break;
			}
		}
		private void menuItemPUPlotToPDF_Click(object sender, System.EventArgs e)
		{
			PlotToPDF(true);
		}

		/// <summary>
		/// Moves the selected drawing up within its plot file, or the selected plot file above the
		/// previous one. The row that will hold the moved item is selected before
		/// RefreshList(true), which keeps that selection. A plot row jumps over the previous plot
		/// file's drawings plus its plot and blank rows; for example, a previous plot file with 3
		/// drawings gives a jump of 5.
		/// </summary>
		private void menuItemPUMoveUp_Click(object sender, System.EventArgs e)
		{
			if (listView.SelectedItems.Count > 0)
			{
				BatchLVItem lvItem = (BatchLVItem)(listView.SelectedItems[0]);
				PlotFileData plotFile = lvItem.PlotFile;
				CADDrawingData cadDrawing = lvItem.CADDrawing;
				int iIndex = 0;
				switch(lvItem.LineType)
				{
					case BatchLVItem.LINE_TYPE_DOC:
						iIndex = plotFile.GetCADDrawingIndex(cadDrawing.ID);
						// Already first, so there is nothing to move.
						if (iIndex <= 0)
							return;
						plotFile.Delete(cadDrawing.ID);
						plotFile.Add(cadDrawing, --iIndex);
						listView.Items[lvItem.Index -1].Selected = true;
						listView.Items[lvItem.Index -1].Focused = true;
						RefreshList(true);
						break;
					case BatchLVItem.LINE_TYPE_PLOT:
						iIndex = m_Batch.GetPlotFileIndex(plotFile.ID);
						if (iIndex <= 0)
							return;
						PlotFileData plotFileNext = m_Batch.GetPlotFileByIndex(iIndex - 1);
						int iJump = plotFileNext.CADDrawingCount + 2;
						m_Batch.Delete(plotFile.ID);
						m_Batch.AddPlotFile(plotFile, --iIndex);
						listView.Items[lvItem.Index - iJump].Selected = true;
						listView.Items[lvItem.Index - iJump].Focused = true;
						RefreshList(true);
						break;
					default:
						return;
				}
				m_bListModified = true;
				DisplayStatus();
			}
		}

		/// <summary>
		/// Mirror of moving up. A plot file moves past the next one, whose k drawings plus its plot
		/// and blank rows make a jump of k+2, which is where the moved plot row lands. For example,
		/// when the next plot file has 1 drawing, a plot row at 0 ends at 3.
		/// </summary>
		private void menuItemPUMoveDown_Click(object sender, System.EventArgs e)
		{
			if (listView.SelectedItems.Count > 0)
			{
				BatchLVItem lvItem = (BatchLVItem)(listView.SelectedItems[0]);
				PlotFileData plotFile = lvItem.PlotFile;
				CADDrawingData cadDrawing = lvItem.CADDrawing;
				int iIndex = 0;
				switch(lvItem.LineType)
				{
					case BatchLVItem.LINE_TYPE_DOC:
						iIndex = plotFile.GetCADDrawingIndex(cadDrawing.ID);
						// Already last in its plot file, so there is nothing to move.
						if (iIndex >= plotFile.CADDrawingCount - 1)
							return;
						plotFile.Delete(cadDrawing.ID);
						plotFile.Add(cadDrawing, ++iIndex);
						listView.Items[lvItem.Index + 1].Selected = true;
						listView.Items[lvItem.Index + 1].Focused = true;
						RefreshList(true);
						break;
					case BatchLVItem.LINE_TYPE_PLOT:
						iIndex = m_Batch.GetPlotFileIndex(plotFile.ID);
						if (iIndex >= m_Batch.GetPlotFileCount() - 1)
							return;
						PlotFileData plotFileNext = m_Batch.GetPlotFileByIndex(iIndex + 1);
						int iJump = plotFileNext.CADDrawingCount + 2;
						m_Batch.Delete(plotFile.ID);
						m_Batch.AddPlotFile(plotFile, ++iIndex);
						listView.Items[lvItem.Index + iJump].Selected = true;
						listView.Items[lvItem.Index + iJump].Focused = true;
						RefreshList(true);
						break;
					default:
						return;
				}
				m_bListModified = true;
				DisplayStatus();
			}
		}

		private void menuItemOptions_Click(object sender, System.EventArgs e)
		{
			m_BatchCmdMan.ShowOptions((int)this.Handle);	// show options
		}

		/// <summary>
		/// Restores the saved geometry. A missing value makes GetValue return null, whose Length
		/// throws, and the catch keeps the designer layout.
		/// </summary>
		private void BatchPlotForm_Load(object sender, System.EventArgs e)
		{
			RegistryKey key;
			string sWinSize;
			try
			{
				key = Registry.CurrentUser.CreateSubKey(@"Software\Mirilix Software\Pushbutton PDF\Batch");
				sWinSize = (string)key.GetValue("WinSize");
				key.Close();
				if (sWinSize.Length > 0)
				{
					SetWinSize(sWinSize);
				}
			}
			catch (Exception) {}
		}
		/// <summary>
		/// Runs each time the form becomes active, including after a Retry round. Command results
		/// are applied first, then the controls are refreshed, then the timer starts if a dialog is
		/// pending, so that dialog sees the updated list.
		/// </summary>
		private void BatchPlotForm_Activated(object sender, System.EventArgs e)
		{
			ProcessListStatus();
			DisplayStatus();
			if (m_ShowSubForm != SubFormEnum.NONE)
				timerSubFormDisplay.Enabled = true;
		}

		/// <summary>
		/// Under Mono the form shown again after a Retry round raises no Activated once one of its
		/// own dialogs has been open, so showing it does the same.
		/// </summary>
		private void BatchPlotForm_VisibleChanged(object sender, System.EventArgs e)
		{
			if (Visible)
				BatchPlotForm_Activated(sender, e);
		}

		/// <summary>
		/// Forces the startup dialog, which offers the recent files, whatever state is pending.
		/// </summary>
		private void menuItemRecent_Click(object sender, System.EventArgs e)
		{
			m_ShowSubForm = SubFormEnum.STARTUP;
			ShowStartup();
		}

		/// <summary>
		/// Runs the wizard without clearing the current batch.
		/// </summary>
		private void menuItemAppendNew_Click(object sender, System.EventArgs e)
		{
			BatchWizard(true);
		}
		#endregion
    }
}
