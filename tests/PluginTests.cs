/*
 * End-to-end checks of the plugin's PDF conversion, native data storage, and startup, run against
 * drawings through an attached Pushbutton instance. CreatePdf holds the shared conversion path: it
 * sets the global settings, converts, releases the host, and then returns the PDF's path and raw
 * text for pdfinfo, pdftotext and regex checks. The other tests attach or call SetNativeApp
 * directly, and they likewise release in a finally block.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using Mirilix.SDK;
using Xunit;

namespace Mirilix.Tests
{
    public class PluginTests
    {
        /// <summary>
        /// Both PDF tests convert the same "Plans" drawing and differ only in whatToPlot and
        /// transferAttributes. The PDF sits beside the drawing with a .pdf extension.
        /// </summary>
        private static string CreatePdf(string whatToPlot, string transferAttributes, out string raw)
        {
            string drawing = Start.Drawing("Plans");
            PushbuttonPub pub = Start.Attach(drawing);
            try
            {
                AConversionSettings settings = pub.Plugin.GlobalConversionSettings;
                settings.SetString("PromptForFileName", "0");
                settings.SetString("OpenInViewer", "0");
                settings.SetString("WhatToPlot", whatToPlot);
                settings.SetString("TransferAttributes", transferAttributes);
                settings.SetString("TransferTextHlinks", "1");
                Assert.True(pub.Plugin.ConvertToPDF(0));
            }
            finally
            {
                pub.ReleaseNativeApp();
            }
            string pdf = Path.ChangeExtension(drawing, ".pdf");
            // The raw text is used for regex matching on the link annotation's syntax.
            raw = File.ReadAllText(pdf);
            return pdf;
        }

        [Fact]
        public void CreatePdfOfAllLayoutsHasAPagePerLayoutTheLinkAndTheAttributes()
        {
            string raw;
            string pdf = CreatePdf("1", "1", out raw);
            Assert.Contains("Pages:           2", Start.Run("pdfinfo", "\"" + pdf + "\""));
            // The -custom option lists the document's custom metadata, which is where transferred
            // attributes are expected to appear.
            string custom = Start.Run("pdfinfo", "-custom \"" + pdf + "\"");
            Assert.Contains("SHEET:", custom);
            // SCALE is a constant attribute of the title block.
            Assert.Contains("SCALE:", custom);
            Assert.Contains("GENERAL NOTES", Start.Run("pdftotext", "\"" + pdf + "\" -"));
            // The text SPECIFICATION stands at 7..9.6 in, 7.3..7.6 in on Layout1.
            Match link = Regex.Match(raw, @"/Rect\s*\[\s*([\d.]+)\s+([\d.]+)\s+([\d.]+)\s+([\d.]+)\s*\][^>]*/URI\s*\(http://example.com/spec\)");
            Assert.True(link.Success, "no link");
            // Groups 1 and 2 are the lower-left x and y. The text's corner at 7 in and 7.3 in
            // gives 7*72 = 504 and 7.3*72 = 525.6 points, each inside its range.
            Assert.InRange(double.Parse(link.Groups[1].Value), 500, 508);
            Assert.InRange(double.Parse(link.Groups[2].Value), 522, 530);
        }

        [Fact]
        public void CreatePdfOfTheCurrentTabWithoutAttributeTransfer()
        {
            string raw;
            string pdf = CreatePdf("0", "0", out raw);
            Assert.Contains("Pages:           1", Start.Run("pdfinfo", "\"" + pdf + "\""));
            // With attribute transfer off, no SHEET entry reaches the metadata, although the drawn
            // text below still does.
            Assert.DoesNotContain("SHEET", Start.Run("pdfinfo", "-custom \"" + pdf + "\""));
            Assert.Contains("SPECIFICATION", Start.Run("pdftotext", "\"" + pdf + "\" -"));
        }

        [Fact]
        public void NativeDataStoredInADrawingComesBackAfterSaveAndReopen()
        {
            string drawing = Start.Drawing("Data");
            PushbuttonPub pub = Start.Attach(drawing);
            try
            {
                ANativeDoc doc = pub.Plugin.GetActiveDoc();
                // The second value contains a space, so the round trip shows values are not split
                // on whitespace. Assert.Equal compares the arrays element by element.
                Assert.True(doc.SetNativeData("Test", new string[] { "a", "b c" }));
                doc.CloseDoc(true);
                doc = pub.Plugin.OpenDoc(drawing);
                Assert.Equal(new string[] { "a", "b c" }, doc.GetNativeData("Test"));
            }
            finally
            {
                pub.ReleaseNativeApp();
            }
        }

        [Fact]
        public void ThePluginStartsWhenTheSettingsFolderIsNotInstalled()
        {
            string drawing = Start.Drawing("NoSettings");
            Host.Program.Install(Start.Folder);
            // Opens the machine-wide key for writing and removes SettingsFolder after Install has
            // written it, so the plugin starts without that value.
            Registry.LocalMachine.OpenSubKey(@"Software\Mirilix Software\Pushbutton PDF\AutoCAD", true).DeleteValue("SettingsFolder");
            PushbuttonPub pub = new PushbuttonPub();
            try
            {
                Assert.Equal(pbResult.pbSuccess, pub.SetNativeApp("AutoCAD", Host.Program.StartAutoCAD(drawing)));
            }
            finally
            {
                pub.ReleaseNativeApp();
            }
        }

        [Fact]
        public void AnUnknownApplicationKeyIsRefused()
        {
            Host.Program.Install(Start.Folder);
            // An application key the plugin does not know is refused with pbNativeAppTypeUnknown,
            // here with a null application object.
            Assert.Equal(pbResult.pbNativeAppTypeUnknown, new PushbuttonPub().SetNativeApp("NoSuchCAD", null));
        }
    }
}
