using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Mirilix.SDK
{
	/// <summary>
	/// The plug-in of one application. What only the application can do is abstract; the
	/// application's plug-in fills it in.
	/// </summary>
	public abstract class APlugin
	{
		private const string PBPDF_REG_KEY = @"Software\Mirilix Software\Pushbutton PDF";

		public event OnBeforeCreatePDFDelegate OnBeforeCreatePDF;
		public event OnAfterCreatePDFDelegate OnAfterCreatePDF;
		public event OnDocEventDelegate OnDocOpen;
		public event OnDocEventDelegate OnDocSave;
		public event OnDocEventDelegate OnDocClose;

		/// <summary>
		/// The open documents of the application; the plug-in keeps it up to date.
		/// </summary>
		protected ArrayList m_oNativeDocList = new ArrayList();
		private ANativeDoc m_oSubActiveDoc;
		private epbPluginMode m_ePluginMode = epbPluginMode.NORMAL;

		#region Abstract
		/// <summary>
		/// Takes the application object (null when there is no application). False fails the
		/// set-up.
		/// </summary>
		public abstract bool Initialize(object pNativeApp);

		/// <summary>
		/// The application's active document.
		/// </summary>
		protected abstract ANativeDoc GetAppActiveDoc();

		public abstract ANativeDoc OpenDoc(string pFileName);

		/// <summary>
		/// A new, uninitialised page setup of the application; each document gets one.
		/// </summary>
		public abstract APageSetup CreatePageSetup();

		public abstract AConversionSettings GlobalConversionSettings { get; }
		#endregion

		#region Events
		public void OnBeforeCreatePDFStub(PubDoc pPubDoc, string pSheetName)
		{
			if (OnBeforeCreatePDF != null)
				OnBeforeCreatePDF(pPubDoc, pSheetName);
		}

		public void OnAfterCreatePDFStub(string pPdfFileName)
		{
			if (OnAfterCreatePDF != null)
				OnAfterCreatePDF(pPdfFileName);
		}

		public void OnDocOpenStub(string pFileName)
		{
			if (OnDocOpen != null)
				OnDocOpen(pFileName);
		}

		public void OnDocSaveStub(string pFileName)
		{
			if (OnDocSave != null)
				OnDocSave(pFileName);
		}

		public void OnDocCloseStub(string pFileName)
		{
			if (OnDocClose != null)
				OnDocClose(pFileName);
		}
		#endregion

		#region Documents
		/// <summary>
		/// The document set by SetSubActiveDoc, else the application's active document.
		/// </summary>
		public ANativeDoc GetActiveDoc()
		{
			return m_oSubActiveDoc != null ? m_oSubActiveDoc : GetAppActiveDoc();
		}

		/// <summary>
		/// Makes a document the active one for the dialogs; null hands back to the application's.
		/// </summary>
		public void SetSubActiveDoc(ANativeDoc pDoc)
		{
			m_oSubActiveDoc = pDoc;
		}

		public ArrayList NativeDocList
		{
			get { return m_oNativeDocList; }
		}

		/// <summary>
		/// The open document of that file in NativeDocList, or null. The full paths are compared,
		/// so a name built with the other directory separator finds it too.
		/// </summary>
		public virtual ANativeDoc GetDocByName(string pFileName)
		{
			foreach (ANativeDoc oDoc in m_oNativeDocList)
			{
				if (string.Compare(Path.GetFullPath(oDoc.FullName), Path.GetFullPath(pFileName), true) == 0)
					return oDoc;
			}
			return null;
		}
		#endregion

		public epbPluginMode PluginMode
		{
			get { return m_ePluginMode; }
			set { m_ePluginMode = value; }
		}

		public string GetHelpFile()
		{
			RegistryKey oReg = Registry.LocalMachine.OpenSubKey(PBPDF_REG_KEY);
			return oReg == null ? "" : (string)oReg.GetValue("HelpFile", "");
		}

		/// <summary>
		/// "Create PDF" of the settings dialog: plots the active drawing as the conversion
		/// settings say and saves the PDF.
		/// </summary>
		public bool ConvertToPDF(int pRegCode)
		{
			bool bRet = false;
			try
			{
				PushbuttonPub.log.Begin("SDK.APlugin.ConvertToPDF()");

				ANativeDoc oDoc = GetActiveDoc();
				AConversionSettings oSettings = GlobalConversionSettings;

				// "1" plots every layout, "0" the current tab.
				ArrayList oSheets = new ArrayList();
				if (oSettings.GetString("WhatToPlot") == "1")
				{
					for (int i = 0; i < oDoc.SheetCount; i++)
					{
						if (oDoc.GetSheetName(i) != "Model")
							oSheets.Add(oDoc.GetSheetName(i));
					}
				}
				else
				{
					oSheets.Add("*Current Tab*");
				}

				string sPdfFile = Path.ChangeExtension(oDoc.FullName, ".pdf");
				if (oSettings.GetBool("PromptForFileName"))
				{
					SaveFileDialog oDialog = new SaveFileDialog();
					oDialog.Filter = "PDF Files (*.pdf)|*.pdf";
					oDialog.InitialDirectory = Path.GetDirectoryName(sPdfFile);
					oDialog.FileName = Path.GetFileName(sPdfFile);
					if (oDialog.ShowDialog() != DialogResult.OK)
						return bRet;
					sPdfFile = oDialog.FileName;
				}

				// Print quality (0) plots at 1200 dpi, draft at 600, as the batch does.
				int iResolution = oSettings.GetInt("LineQuality") == 0 ? 1200 : 600;
				string sJobOptions = oSettings.GetString("JobOptionsFile");

				PubDoc oPubDoc = new PubDoc();
				foreach (string sSheet in oSheets)
				{
					if (oDoc.PlotLayoutToPubDoc(ref oPubDoc, sSheet, sJobOptions, iResolution, false) != AddToPubDocResultEnu.pbAddToPubDocSuccessful)
						return bRet;
				}

				// Plotting intent preview -> 102, as in the batch.
				bRet = oPubDoc.SaveAsPDF(sPdfFile, 102, oSettings.GetBool("OpenInViewer"), oSettings.GetBool("DeletePs"), false) == 0;
				if (bRet)
					OnAfterCreatePDFStub(sPdfFile);
			}
			catch (Exception ex)
			{
				PushbuttonPub.log.Err(null, null, ex);
			}
			finally
			{
				PushbuttonPub.log.End(bRet.ToString());
			}
			return bRet;
		}
	}
}
