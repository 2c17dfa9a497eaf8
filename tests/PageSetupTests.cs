/*
 * End-to-end checks of page setup handling through the attached Pushbutton plugin against real
 * drawings. Each test attaches to a drawing, changes the active document's PageSetup, and makes
 * the plugin act: it updates, saves, reopens, or plots. ReleaseNativeApp always runs in a finally
 * block, so the host is freed even when an assertion throws. Checks on files the run writes, such
 * as the PDF's page size or the drawing's layout XML, run only after that release.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Mirilix.SDK;
using Xunit;

namespace Mirilix.Tests
{
    public class PageSetupTests
    {
        /// <summary>
        /// The canonical media name that MediaOf must find exactly in the plotter's media list.
        /// </summary>
        private const string A3 = "ISO_A3_(420.00_x_297.00_MM)";

        /// <summary>A media of the list that the page setup read from the project's plotter configuration.</summary>
        private static Media MediaOf(APageSetup setup, string name)
        {
            // Get returns object, which must be an ArrayList of Media. Cast throws if any entry is
            // not a Media, and First throws InvalidOperationException when no media has this name.
            return ((ArrayList)setup.Get("Medias")).Cast<Media>().First(m => m.MediaName == name);
        }

        /// <summary>Layout1 as the drawing file holds it.</summary>
        private static XElement Layout1(string drawing)
        {
            // Reads the drawing file as XML, so the file must parse as XML. First throws if no
            // layout element has Name="Layout1".
            return XDocument.Load(drawing).Root.Elements("layout").First(l => (string)l.Attribute("Name") == "Layout1");
        }

        [Fact]
        public void ACustomPageSetupComesBackFromTheDrawingAndSizesThePdfPage()
        {
            // The same path is both the drawing the plugin attaches to and the base for the PDF
            // path checked at the end.
            string drawing = Start.Drawing("Custom");
            PushbuttonPub pub = Start.Attach(drawing);
            try
            {
                // As the tab's OnOk: Custom with another paper, then Update.
                ANativeDoc doc = pub.Plugin.GetActiveDoc();
                doc.PageSetup.Set("UsePageSetup", 1);
                doc.PageSetup.SetMedia(MediaOf(doc.PageSetup, A3));
                // Update must succeed before the close. Closing and reopening makes the assertions
                // below read the setup back from the drawing rather than from the open document.
                Assert.True(doc.PageSetup.Update(doc));
                doc.CloseDoc(true);

                doc = pub.Plugin.OpenDoc(drawing);
                // The type is expected to be Custom even though only UsePageSetup and the media
                // were set.
                Assert.Equal(pbPageSetupTypeEnu.pbCustomPageSetup, doc.PageSetup.PageSetupType);
                Assert.Equal(A3, doc.PageSetup.GetString("CanonicalMediaName"));

                // These conversion settings are global to the plugin and are set as strings.
                AConversionSettings settings = pub.Plugin.GlobalConversionSettings;
                settings.SetString("PromptForFileName", "0");
                settings.SetString("OpenInViewer", "0");
                settings.SetString("WhatToPlot", "0");
                Assert.True(pub.Plugin.ConvertToPDF(0));
            }
            finally
            {
                pub.ReleaseNativeApp();
            }
            // Runs after the release so the PDF has been written. A3 is 420 by 297 mm, and at 72
            // points per 25.4 mm that gives 420/25.4*72 = 1190.55 and 297/25.4*72 = 841.89, with
            // the wider side reported first.
            Assert.Contains("Page size:       1190.55 x 841.89 pts", Start.Run("pdfinfo", "\"" + Path.ChangeExtension(drawing, ".pdf") + "\""));
        }

        [Fact]
        public void AGlobalPageSetupIsKeptPerUserForOtherDrawings()
        {
            const string A4 = "ISO_A4_(210.00_x_297.00_MM)";
            // The first session stores A4 as the global setup while working on one drawing.
            PushbuttonPub pub = Start.Attach(Start.Drawing("Global"));
            try
            {
                ANativeDoc doc = pub.Plugin.GetActiveDoc();
                doc.PageSetup.Initialize(doc, pbPageSetupTypeEnu.pbGlobalPageSetup);
                doc.PageSetup.SetMedia(MediaOf(doc.PageSetup, A4));
                Assert.True(doc.PageSetup.Update(doc));
            }
            finally
            {
                pub.ReleaseNativeApp();
            }

            // The second session opens a different drawing. It passes only if the A4 choice
            // outlived the first session and is not tied to the "Global" drawing.
            pub = Start.Attach(Start.Drawing("Other"));
            try
            {
                ANativeDoc doc = pub.Plugin.GetActiveDoc();
                Assert.True(doc.PageSetup.Initialize(doc, pbPageSetupTypeEnu.pbGlobalPageSetup));
                Assert.Equal(A4, doc.PageSetup.GetString("CanonicalMediaName"));
            }
            finally
            {
                pub.ReleaseNativeApp();
            }
        }

        [Fact]
        public void ASilentPlotOfAViewThatIsGoneFailsWithoutAMessage()
        {
            string drawing = Start.Drawing("Silent");
            PushbuttonPub pub = Start.Attach(drawing);
            try
            {
                ANativeDoc doc = pub.Plugin.GetActiveDoc();
                doc.PageSetup.Set("UsePageSetup", 1);
                // Sets plot type 3 with ViewToPlot naming a view, GONE, that the drawing is
                // expected not to have.
                doc.PageSetup.Set("PlotType", 3);
                doc.PageSetup.Set("ViewToPlot", "GONE");
                PubDoc pubDoc = new PubDoc();
                // A message box would wait for a user whom a silent run does not have.
                Task<AddToPubDocResultEnu> plot = Task.Run(() => doc.PlotLayoutToPubDoc(ref pubDoc, "Layout1", "Graphics [600 dpi]", 600, true));
                // Waits at most 20000 ms, so a plot that is blocked on a dialog fails the test
                // instead of hanging the run. Result is read only after Wait returns true, so
                // reading it cannot block.
                Assert.True(plot.Wait(20000), "the silent plot waits for a user");
                Assert.Equal(AddToPubDocResultEnu.pbAcadSetViewFailed, plot.Result);
            }
            finally
            {
                pub.ReleaseNativeApp();
            }
        }

        [Fact]
        public void TheLayoutsOwnPlotSettingsAreBackAfterThePlot()
        {
            string drawing = Start.Drawing("Native");
            PushbuttonPub pub = Start.Attach(drawing);
            try
            {
                // A centered window on A3 paper: paper, plot area, window and centering all differ
                // from Layout1's own settings.
                ANativeDoc doc = pub.Plugin.GetActiveDoc();
                doc.PageSetup.Set("UsePageSetup", 1);
                doc.PageSetup.SetMedia(MediaOf(doc.PageSetup, A3));
                // Plot type 4 with an upper-right window corner of (10, 8) and centering turned
                // on.
                doc.PageSetup.Set("PlotType", 4);
                doc.PageSetup.Set("WinUpperRightX", 10.0);
                doc.PageSetup.Set("WinUpperRightY", 8.0);
                doc.PageSetup.Set("CenterPlot", true);
                PubDoc pubDoc = new PubDoc();
                Assert.Equal(AddToPubDocResultEnu.pbAddToPubDocSuccessful, doc.PlotLayoutToPubDoc(ref pubDoc, "Layout1", "Graphics [600 dpi]", 600, true));
                doc.CloseDoc(true);
            }
            finally
            {
                pub.ReleaseNativeApp();
            }
            XElement after = Layout1(drawing);
            // Each attribute of Layout1 in example.dwg must have the same value after the plot. A
            // missing attribute reads as null and fails the assertion. Attributes that exist only
            // after the plot, and any child elements, are not compared.
            foreach (XAttribute before in Layout1(Path.Combine(Start.Folder, "example.dwg")).Attributes())
                Assert.Equal(before.Value, (string)after.Attribute(before.Name));
        }
    }
}
