// The start: writes what an installation writes, starts AutoCAD (the stand-in) with a drawing,
// attaches the plug-in the way AutoCAD's menu does, runs one command and releases the plug-in.
using System;
using System.IO;
using Microsoft.Win32;
using AutoCAD;
using Mirilix.SDK;

namespace Mirilix.Host
{
	public static class Program
	{
		private const string PBPDF_REG_KEY = @"Software\Mirilix Software\Pushbutton PDF";

		[STAThread]
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: PushbuttonHost pdf|pagesetup|log|help|about|batch|batchoptions [drawing]");
				return 2;
			}
			Install(AppDomain.CurrentDomain.BaseDirectory);
			string sDrawing = args.Length > 1 ? Path.GetFullPath(args[1]) : null;
			AcadApplication oApp = StartAutoCAD(sDrawing);
			PushbuttonPub oPub = new PushbuttonPub();
			pbResult eResult = oPub.SetNativeApp("AutoCAD", oApp);
			if (eResult != pbResult.pbSuccess)
			{
				Console.Error.WriteLine("SetNativeApp: " + eResult);
				return 1;
			}
			try
			{
				Console.WriteLine(args[0] + ": " + Run(oPub, args[0]));
				SaveDrawing(oApp, sDrawing);
			}
			finally
			{
				oPub.ReleaseNativeApp();
			}
			return 0;
		}

		/// <summary>
		/// Writes the registry entries of an installation in the folder given: the plug-in of the
		/// key "AutoCAD", the Tabins in tab order, the settings folder, the version and the help
		/// file.
		/// </summary>
		public static void Install(string pFolder)
		{
			RegistryKey oPbpdf = Registry.LocalMachine.CreateSubKey(PBPDF_REG_KEY);
			oPbpdf.SetValue("Version", typeof(PushbuttonPub).Assembly.GetName().Version.ToString());
			oPbpdf.SetValue("HelpFile", Path.Combine(pFolder, "PushbuttonPDF.chm"));
			RegistryKey oPlugin = oPbpdf.CreateSubKey(@"Plugins\AutoCAD");
			oPlugin.SetValue("Path", Path.Combine(pFolder, "MirilixZenroRel.dll"));
			oPlugin.SetValue("Name", "Mirilix.ZenroRel.AcadPlugin");
			oPbpdf.CreateSubKey("AutoCAD").SetValue("SettingsFolder", Path.Combine(pFolder, "Settings"));
			// The plotter configurations are installed anew, so the media list read from them
			// before is stale.
			Registry.CurrentUser.DeleteSubKeyTree(PBPDF_REG_KEY + @"\AutoCAD\Media", false);
			string[] aTabins = { "AcadConversionSettingsTab", "AcadPageSetupTab", "DigSigTab", "TextStampTab" };
			for (int i = 0; i < aTabins.Length; i++)
			{
				RegistryKey oTabin = oPbpdf.CreateSubKey(@"Tabins\" + aTabins[i]);
				oTabin.SetValue("", (i + 1).ToString());
				oTabin.SetValue("Path", Path.Combine(pFolder, "MirilixTab.dll"));
				oTabin.SetValue("Name", "Mirilix.Tab." + aTabins[i]);
			}
		}

		/// <summary>
		/// Starts AutoCAD and opens the drawing, if one is given.
		/// </summary>
		public static AcadApplication StartAutoCAD(string pDrawing)
		{
			AcadApplication oApp = (AcadApplication)Microsoft.VisualBasic.Interaction.CreateObject("AutoCAD.Application", "");
			if (pDrawing != null)
			{
				oApp.Documents.Open(pDrawing, false, Type.Missing);
			}
			return oApp;
		}

		/// <summary>
		/// Saves the drawing, if it is still open, as the user does in AutoCAD before quitting, so
		/// that what the command stored in it is there at the next start.
		/// </summary>
		private static void SaveDrawing(AcadApplication pApp, string pDrawing)
		{
			foreach (AcadDocument oDoc in pApp.Documents)
			{
				if (oDoc.FullName == pDrawing)
				{
					oDoc.Save();
					return;
				}
			}
		}

		/// <summary>
		/// Runs one command of the AutoCAD menu and returns what it answered.
		/// </summary>
		public static object Run(PushbuttonPub pPub, string pCommand)
		{
			switch (pCommand)
			{
				case "pdf":          return (System.Windows.Forms.DialogResult)pPub.GUI.ShowAllTabs(0, 0);
				case "pagesetup":    return (System.Windows.Forms.DialogResult)pPub.GUI.ShowSingleTab(0, "PDF Page Setup", 0);
				case "log":          pPub.GUI.ShowLog(); return "shown";
				case "help":         pPub.GUI.ShowHelp(); return "shown";
				case "about":        pPub.GUI.ShowAbout(); return "shown";
				case "batch":        return pPub.Batch.Show(0);
				case "batchoptions": return pPub.Batch.ShowOptions(0);
			}
			throw new ArgumentException("unknown command " + pCommand);
		}
	}
}
