using System;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mirilix.SDK;
using AutoCAD;

namespace Mirilix.ZenroRel
{
	/// <summary>
	/// The AutoCAD plug-in: keeps the application and one AcadNativeDoc per open drawing, and
	/// points AutoCAD at the project's own PostScript plotters while a layout is plotted.
	/// </summary>
	public class AcadPlugin : APlugin
	{
		private const string CLASS_NAME = "ZenroRel.AcadPlugin.";

		private AcadApplication m_oAcadApp;
		private AcadConversionSettings m_oConversionSettings;
		// The plotter folder AutoCAD had before AcadSetPrefs; null while it is not changed.
		private string m_sOldPrinterConfigPath;

		public AcadPlugin()
		{
		}

		public override bool Initialize(object pNativeApp)
		{
			m_oConversionSettings = new AcadConversionSettings();
			m_oAcadApp = (AcadApplication)pNativeApp;
			if (m_oAcadApp != null)
			{
				m_oAcadApp.EndOpen += new _DAcadApplicationEvents_EndOpenEventHandler(OnEndOpen);
				m_oAcadApp.EndSave += new _DAcadApplicationEvents_EndSaveEventHandler(OnEndSave);
				foreach (AcadDocument oAcadDoc in m_oAcadApp.Documents)
				{
					AddDoc(new AcadNativeDoc(this), oAcadDoc);
				}
			}
			return true;
		}

		public override AConversionSettings GlobalConversionSettings
		{
			get { return m_oConversionSettings; }
		}

		public override APageSetup CreatePageSetup()
		{
			return new AcadPageSetup();
		}

		/// <summary>
		/// A drawing that is not known yet (a new one) is taken into the list here.
		/// </summary>
		protected override ANativeDoc GetAppActiveDoc()
		{
			AcadDocument oAcadDoc = m_oAcadApp.ActiveDocument;
			ANativeDoc oDoc = GetDocByName(AcadNativeDoc.GetTheDocName(oAcadDoc));
			if (oDoc == null)
			{
				oDoc = AddDoc(new AcadNativeDoc(this), oAcadDoc);
			}
			return oDoc;
		}

		/// <summary>
		/// The open event raised during the open adds the document to the list.
		/// </summary>
		public override ANativeDoc OpenDoc(string pFileName)
		{
			AcadNativeDoc oDoc = new AcadNativeDoc(this);
			object oAcadApp = m_oAcadApp;
			if (!oDoc.OpenDoc(ref oAcadApp, pFileName))
			{
				return null;
			}
			return oDoc;
		}

		public void ReleaseDoc(AcadNativeDoc pDoc)
		{
			m_oNativeDocList.Remove(pDoc);
		}

		private AcadNativeDoc AddDoc(AcadNativeDoc pDoc, AcadDocument pAcadDoc)
		{
			pDoc.Initialize(pAcadDoc);
			pAcadDoc.BeginClose += delegate { pDoc.OnDocClose(); };
			m_oNativeDocList.Add(pDoc);
			return pDoc;
		}

		/// <summary>
		/// A drawing opened through AcadNativeDoc.OpenDoc is that instance; any other opened
		/// drawing gets a new one.
		/// </summary>
		private void OnEndOpen(string FileName)
		{
			try
			{
				AcadNativeDoc oDoc = AcadNativeDoc.InternalActiveAcadNativeDoc;
				if (oDoc == null)
				{
					oDoc = new AcadNativeDoc(this);
				}
				AddDoc(oDoc, m_oAcadApp.ActiveDocument);
				OnDocOpenStub(FileName);
			}
			catch (Exception ex)
			{
				PushbuttonPub.log.Err(CLASS_NAME + "OnEndOpen()", FileName, ex);
			}
		}

		private void OnEndSave(string FileName)
		{
			try
			{
				AcadNativeDoc oDoc = (AcadNativeDoc)GetDocByName(FileName);
				if (oDoc != null)
				{
					oDoc.OnDocSave(FileName);
				}
			}
			catch (Exception ex)
			{
				PushbuttonPub.log.Err(CLASS_NAME + "OnEndSave()", FileName, ex);
			}
		}

		public string GetSettingsFolder()
		{
			return AcadUtil.GetSettingsFolder();
		}

		private string GetPlotterFolder()
		{
			return GetSettingsFolder() + "\\Plotters";
		}

		public string GetMirilixPrinter(int pResolution)
		{
			return "Mirilix Pushbutton PDF " + pResolution + ".pc3";
		}

		/// <summary>
		/// The project's PostScript plotter configurations are installed.
		/// </summary>
		public bool VerifyPsPrinter()
		{
			return File.Exists(GetPlotterFolder() + "\\" + GetMirilixPrinter(600)) && File.Exists(GetPlotterFolder() + "\\" + GetMirilixPrinter(1200));
		}

		/// <summary>
		/// Changes whenever one of the project's plotter configurations (and so its media) changes.
		/// </summary>
		public long PmpTicks()
		{
			return Math.Max(File.GetLastWriteTime(GetPlotterFolder() + "\\" + GetMirilixPrinter(600)).Ticks, File.GetLastWriteTime(GetPlotterFolder() + "\\" + GetMirilixPrinter(1200)).Ticks);
		}

		/// <summary>
		/// Points AutoCAD's plotter folder at the project's plotters; AcadResetPrefs sets it back.
		/// </summary>
		public bool AcadSetPrefs()
		{
			try
			{
				AcadPreferencesFiles oFiles = m_oAcadApp.Preferences.Files;
				if (m_sOldPrinterConfigPath == null)
				{
					m_sOldPrinterConfigPath = oFiles.PrinterConfigPath;
				}
				oFiles.PrinterConfigPath = GetPlotterFolder();
			}
			catch (Exception ex)
			{
				PushbuttonPub.log.Err(CLASS_NAME + "AcadSetPrefs()", null, ex);
				return false;
			}
			return true;
		}

		public bool AcadResetPrefs()
		{
			try
			{
				if (m_sOldPrinterConfigPath != null)
				{
					m_oAcadApp.Preferences.Files.PrinterConfigPath = m_sOldPrinterConfigPath;
					m_sOldPrinterConfigPath = null;
				}
			}
			catch (Exception ex)
			{
				PushbuttonPub.log.Err(CLASS_NAME + "AcadResetPrefs()", null, ex);
				return false;
			}
			return true;
		}

		/// <summary>
		/// The major version, e.g. 15 for "15.0s (LMS Tech)".
		/// </summary>
		public double GetAutocadVersion()
		{
			return double.Parse(Regex.Match(m_oAcadApp.Version, @"^\d+").Value);
		}

		public static DialogResult MsgBox(string pKey)
		{
			return MsgBox(pKey, null);
		}

		/// <summary>
		/// Shows the text of a GUIResource key with pArg in place of {0}. The questions
		/// MSG_ERR_PDFMARKS_NOWRITE and MSG_ERR_ACAD2000_PLOTS are answered Yes/No, the others
		/// with OK.
		/// </summary>
		public static DialogResult MsgBox(string pKey, string pArg)
		{
			ResourceManager oResourceManager = new ResourceManager("Mirilix.SDK.GUIResource", typeof(APlugin).Assembly);
			MessageBoxButtons eButtons = (pKey == "MSG_ERR_PDFMARKS_NOWRITE" || pKey == "MSG_ERR_ACAD2000_PLOTS") ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
			return MessageBox.Show(string.Format(oResourceManager.GetString(pKey), pArg), "Mirilix Pushbutton PDF", eButtons);
		}
	}
}
