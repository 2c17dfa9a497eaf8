/*
 * Presents the tab-ins to a COM caller. The constructor reads tab-in entries from the registry,
 * sorts them by priority and loads each one's assembly by path and type name. ShowAllTabs and
 * ShowSingleTab run a modal loop in which a tab-in may close the dialog with Retry to ask for a
 * point or rectangle. That selection is read from the active document and handed back to the
 * tab-ins before the dialog reopens. m_Tabins also receives the OnBeforeCreatePDF broadcast.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections;
using System.Resources;
using System.Reflection;
using System.Drawing.Printing;
using Microsoft.Win32;

namespace Mirilix.SDK
{
	#region GUITap Interface
	[GuidAttribute("210571FB-5105-44f3-B519-7ECE670DB58B")]
	public interface IGUITap
	{
		[DispId(1)]
		int ShowAllTabs(int Hwnd, int pRegCode);   

		[DispId(2)]
		int ShowSingleTab(int Hwnd, String pName, int RegCode);   

		[DispId(3)]
		void ShowLog();

		[DispId(4)]
		void ShowHelp();

		[DispId(5)]
		void ShowAbout();
	};
	#endregion GUITap Interface
	
	/// <summary>
	/// The GUI Tap class handles TabIns
	/// </summary>
	[GuidAttribute("0EDC3966-AB54-480d-BDAE-B9573D7B6C67")]
	public sealed class GUITap : IGUITap
	{
		#region Constructor & Declares
		/// <summary>
		/// Opened under HKEY_LOCAL_MACHINE. Each subkey describes one tab-in: its default value
		/// holds an integer priority, and its Path and Name values give the assembly file and the
		/// type name.
		/// </summary>
		private const string PBPDF_TABIN_REG_KEY = @"Software\Mirilix Software\Pushbutton PDF\Tabins";

		private GUITapForm m_GUITapForm;
		private GUITapSingleForm m_GUITapSingleForm;
		private APlugin m_oPlugin;
		private ArrayList m_Tabins;
		/// <summary>
		/// Separate instances used only by ShowSingleTab; they are distinct objects from those in
		/// m_Tabins.
		/// </summary>
		private ArrayList m_SingleTabins;
		private ResourceManager m_ResourceManager;

		public GUITap(APlugin pPlugin)
		{
			try
			{
				PushbuttonPub.log.Begin("SDK.GUITap.GUITap()");

				pPlugin.OnBeforeCreatePDF += new OnBeforeCreatePDFDelegate(OnBeforeCreatePDF);

				try
				{
					// If the resource set cannot be created, the failure is ignored and
					// m_ResourceManager stays null. That null is then handed to both forms and to
					// every tab-in's Init.
					m_ResourceManager = new ResourceManager("Mirilix.SDK.GUIResource",Assembly.GetExecutingAssembly());
				}
				catch(System.Exception)
				{
				}
				m_GUITapForm = new GUITapForm(pPlugin, m_ResourceManager);
				m_GUITapSingleForm = new GUITapSingleForm(pPlugin, m_ResourceManager);
				m_Tabins = new ArrayList();
				m_SingleTabins = new ArrayList();
				m_oPlugin = pPlugin;

				RegistryKey oTabinReg = Registry.LocalMachine.OpenSubKey(PBPDF_TABIN_REG_KEY);
				if (oTabinReg != null)
				{
					ArrayList oTabinList = new ArrayList(oTabinReg.GetSubKeyNames());

					// Filter out the priority key and replace it with a key that sorts by priority
					int i = 0;
					Hashtable oTabinHash = new Hashtable();
					ArrayList oKeyList = new ArrayList();
					foreach (string oKey in oTabinList)
					{

						try
						{
							RegistryKey oReg = oTabinReg.OpenSubKey(oKey);
							
							// Priority times 256 plus a running index keeps equal priorities
							// distinct and in registry order. For example, priorities 2, 1, 2 give
							// keys 512, 257, 514, which are loaded as 257, 512, 514. A missing or
							// non-numeric default value makes Parse throw, so that subkey is
							// logged and skipped.
							oTabinHash.Add(Int32.Parse((string)oReg.GetValue(""))*256 + i++, oReg); 
						}
						catch(System.Exception ex)
						{
							PushbuttonPub.log.Err(null, null, ex);
						}
					}
					oKeyList.AddRange(oTabinHash.Keys);
					oKeyList.Sort();

					foreach (int oPrio in oKeyList)
					{

						try
						{
							RegistryKey oReg = (RegistryKey)oTabinHash[oPrio];
							LoadTabIn((string)oReg.GetValue("Path"), (string)oReg.GetValue("Name"));
						}
						catch(System.Exception ex)
						{
							PushbuttonPub.log.Err(null, null, ex);
						}
					}
				}
				else
				{
					PushbuttonPub.log.Log(null,"No Tabins Could Be Found.");
				}
			}
			finally
			{
				PushbuttonPub.log.End(null);
			}
		}
		#endregion Constructor & Declares

		#region ShowAllTabs
		/// <summary>
		/// Shows the dialog that displays all Tabins.
		/// </summary>
		/// <param name="Hwnd">Handle of the parent window</param>
		/// <param name="pRegCode">Registration code passed on to the plugin</param>
		[DispId(1)]
		public int ShowAllTabs(int Hwnd, int pRegCode)
		{
			try
			{
				PushbuttonPub.log.Begin("SDK.GUITap.ShowAllTabs()");

				// Trigger the document to be refreshed...
				m_oPlugin.GetActiveDoc().Refresh();

				DialogResult dr = DialogResult.None;

				// Display the dialog
				bool bPrevPointValid = false;
				double x1 = 0.0, y1 = 0.0, x2 = 0.0, y2 = 0.0;
				
				try
				{
			
					do
					{
						if (m_GUITapForm != null)
						{
							foreach (ATabin oTabin in m_Tabins)
							{
								// All tab-ins are re-added on every pass because ClearTabIns below
								// detaches them after each ShowDialog. bPrevPointValid and the
								// coordinates reach each tab-in through ActivateTabIn and OnSetup.
								m_GUITapForm.ActivateTabIn(oTabin, bPrevPointValid, x1, y1, x2, y2);
							}	
							m_GUITapForm.RegCode = pRegCode;

							dr = m_GUITapForm.ShowDialog(new WinWrapper(new IntPtr(Hwnd)));

							m_GUITapForm.ClearTabIns();

							if (dr == DialogResult.Yes) // Create PDF
							{
								m_oPlugin.ConvertToPDF(pRegCode);
							}
							else if (dr == DialogResult.Retry) // Temp point selection
							{
								// Only the first tab-in whose PointSelection is not pbNone is
								// served; it set that value itself before closing the dialog with
								// Retry.
								ATabin oTabinRectSelected = null;
								foreach (ATabin oTabin in m_Tabins)
								{
									if (oTabin.PointSelection != TabinPointSelectEnum.pbNone)
									{
										oTabinRectSelected = oTabin;
										break;
									}
								}
			
								// This is set even if no tab-in asked, so the next pass counts as
								// a reshow and the tab-ins skip LoadSettings in OnActivate.
								bPrevPointValid = true;
								if (oTabinRectSelected != null)
								{
									if (oTabinRectSelected.PointSelection == TabinPointSelectEnum.pbRectangle)
									{
										m_oPlugin.GetActiveDoc().GetRectangle(out x1, out y1, out x2, out y2);
									}
									else
									{
										m_oPlugin.GetActiveDoc().GetPoint(out x1, out y1);
									}
								}
							}
						}
					}
					while (dr == DialogResult.Retry);
				}
				catch (Exception ex)
				{
					PushbuttonPub.MsgBox("MSG_ERROR_UNKNOWN");
					PushbuttonPub.log.Err(null,null,ex);
				}
				// Returns the DialogResult as an integer for COM callers. After an exception it is
				// the last result reached, or None (0) if no dialog was shown.
				return(int)dr;
			}
	
			finally
			{
				PushbuttonPub.log.End(null);
			}
		}
		#endregion

		#region ShowSingleTab
		/// <summary>
		/// Shows the dialog that displays a single Tabin.
		/// </summary>
		/// <param name="Hwnd">Handle of the parent window</param>
		/// <param name="pName">Tabin Name</param>
		/// <param name="pRegCode">Registration code passed on to the dialog</param>
		[DispId(2)]
		public int ShowSingleTab(int Hwnd, String pName, int pRegCode)
		{
			try
			{
				PushbuttonPub.log.Begin("SDK.GUITap.ShowSingleTab()");

				// Trigger the document to be refreshed...
				m_oPlugin.GetActiveDoc().Refresh();

				DialogResult dr = DialogResult.None;

				bool bPrevPointValid = false;
				double x1 = 0.0, y1 = 0.0, x2 = 0.0, y2 = 0.0;
				// Display the dialog
				try
				{
					do
					{
						if (m_GUITapForm != null)
						{
							foreach (ATabin oTabin in m_SingleTabins)
							{
								// Tab-ins are matched by Caption. If none matches, dr stays None,
								// the loop ends and 0 is returned.
								if (oTabin.Caption == pName)
								{
									m_GUITapSingleForm.ActivateTabIn(oTabin, bPrevPointValid, x1, y1, x2, y2);
									m_GUITapSingleForm.RegCode = pRegCode;

									dr = m_GUITapSingleForm.ShowDialog(new WinWrapper(new IntPtr(Hwnd)));

									m_GUITapSingleForm.DeActivateTabIn(oTabin);

									if (dr == DialogResult.Retry)
									{
										switch(oTabin.PointSelection)
										{
											case TabinPointSelectEnum.pbRectangle:
												m_oPlugin.GetActiveDoc().GetRectangle(out x1, out y1, out x2, out y2);
												break;
											case TabinPointSelectEnum.pbPoint:
												m_oPlugin.GetActiveDoc().GetPoint(out x1, out y1);
												break;
											case TabinPointSelectEnum.pbNone:
												break;
										}
										// This is set even for pbNone, so the reopened dialog
										// treats the tab-in as a reshow.
										bPrevPointValid = true;
									}
								}
							}
						}
					}
					while (dr == DialogResult.Retry);
				}
				catch (Exception ex)
				{
					PushbuttonPub.MsgBox("MSG_ERROR_UNKNOWN");
					PushbuttonPub.log.Err(null,null,ex);
				}
				return(int) dr;
			}
			
			finally
			{
				PushbuttonPub.log.End("0");
			}
		}
		#endregion ShowSingleTab

		#region ShowLog
		/// <summary>
		/// Shows the BbLog file that includes errormessages
		/// </summary>
		[DispId(3)]
		public void ShowLog()
		{
			try
			{
				PushbuttonPub.log.Begin("SDK.GUITap.ShowLog()");
				ShowLogFile();
			}
			catch(Exception ex)
			{
				PushbuttonPub.log.Err("SDK.GUITap.ShowLog", null, ex);
			}
			finally
			{
				PushbuttonPub.log.End("0");
			}
		}
		#endregion ShowLog		

		#region ShowHelp
		/// <summary>
		///  Displays the PushButton PDF help
		/// </summary>
		[DispId(4)]
		public void ShowHelp()
		{
			try
			{
				PushbuttonPub.log.Begin("SDK.GUITap.ShowHelp()");
				// Always opens topic html\hs10.htm of the plugin's help file; the new Form serves
				// only as the parent of the help call.
				Help.ShowHelp(new Form(), m_oPlugin.GetHelpFile(), "html\\hs" + 10 + ".htm");
			}
			catch(Exception ex)
			{
				PushbuttonPub.log.Err("SDK.GUITap.ShowHelp", null, ex);
			}			
			finally
			{
				PushbuttonPub.log.End("0");
			}
		}

		#endregion ShowHelp

		#region ShowAbout
		/// <summary>
		/// Displays the about dialog
		/// </summary>
		[DispId(5)]
		public void ShowAbout()
		{
			try
			{
				PushbuttonPub.log.Begin("SDK.GUITap.ShowAbout()");
				AboutForm about = new AboutForm();
				about.ShowDialog();
			}
			catch(Exception ex)
			{
				PushbuttonPub.log.Err("SDK.GUITap.ShowAbout", null, ex);
			}
			finally
			{
				PushbuttonPub.log.End("0");
			}
		}
		#endregion ShowAbout
		
		private void LoadTabIn(String Location, String ControlName)
		{
			try{
				PushbuttonPub.log.Begin("SDK.GUITap.LoadTabIn()");
				PushbuttonPub.log.Log(null,"Loading Tabin " + ControlName + " From " + Location);
			
				Assembly pasm;
				ATabin tabIn = null;
				pasm = Assembly.LoadFrom(Location);
				// CreateInstance returns null when the type is not found. The Init call then
				// throws, and the exception lands in the catch below.
				tabIn = (ATabin) pasm.CreateInstance(ControlName);
					
				tabIn.Init(m_oPlugin, m_ResourceManager);
				tabIn.Dock = DockStyle.Fill;
				tabIn.Visible = true;

				m_Tabins.Add(tabIn);

				// These handlers stay attached for the life of the form, so each tab-in's OnOk,
				// OnCancel and OnHelp run whenever those buttons are clicked, whichever tab is
				// showing.
				m_GUITapForm.buttonOK.Click		+= new EventHandler(tabIn.OnOk);
				m_GUITapForm.buttonCancel.Click	+= new EventHandler(tabIn.OnCancel);
				m_GUITapForm.buttonHelp.Click	+= new EventHandler(tabIn.OnHelp);
					
				// Load PDF Page Setup Tabin for single dialoge version
				if (tabIn.Caption == "PDF Page Setup")
				{
					// A tab-in whose Caption is "PDF Page Setup" after Init gets a second,
					// separately initialised instance for the single dialog. No other tab-in is
					// available to ShowSingleTab.
					tabIn = (ATabin) pasm.CreateInstance(ControlName);
					tabIn.Init(m_oPlugin, m_ResourceManager);
					tabIn.Dock = DockStyle.Fill;
					tabIn.Visible = true;
					m_SingleTabins.Add(tabIn);
				}
			}
			catch(Exception ex2)
			{
				PushbuttonPub.log.Err(null,"Error Loading Tabin", ex2);
			}
			finally
			{
				PushbuttonPub.log.End(null);
			}
		}

		private void OnBeforeCreatePDF(PubDoc pPubDoc, string pSheetName)
		{
			try
			{
				PushbuttonPub.log.Begin("SDK.GUITap.OnBeforeCreatePDF()");
				// Each tab-in first reloads its settings and then gets the hook. An exception in
				// one is logged and the rest still run. Only m_Tabins is notified, not the
				// single-dialog instances.
				foreach (ATabin tabin in m_Tabins)
				{
					try
					{
						tabin.LoadSettings();
						tabin.OnBeforeCreatePDF(pPubDoc, pSheetName);
					}
					catch(Exception ex)
					{
						PushbuttonPub.log.Err(null,null,ex);
					}
				}
			}
			finally
			{
				PushbuttonPub.log.End(null);
			}
		}

		/// <summary>
		/// Loads and displays the log file
		/// </summary>
		public static void ShowLogFile()
		{
			try
			{
				PushbuttonPub.log.Begin("SDK.GUITap.ShowLogFile()");
		
				PushbuttonPub.log.Show("");
			}
			finally
			{
				PushbuttonPub.log.End(null);
			}
		}

	}
}
