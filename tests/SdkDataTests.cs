/*
 * Checks two SDK data holders without a host. DataHash is tested on typed reads over mixed stored
 * values, and BatchData on a list that is saved, read back from its file, and compared group by
 * group and drawing by drawing.
 */
using System;
using System.IO;
using Mirilix.SDK;
using Mirilix.SDK.Batch;
using Xunit;

namespace Mirilix.Tests
{
    public class SdkDataTests
    {
        [Fact]
        public void DataHashReadsStringsBoolsAndIntsByType()
        {
            DataHash data = new DataHash();
            data.Set("One", "1");
            data.Set("Zero", "0");
            data.Set("Word", "true");
            data.Set("Flag", true);
            data.Set("Count", 7);
            // Setting null after 7 leaves GetInt at 7, so a null value neither replaces nor
            // removes the entry.
            data.Set("Count", null);

            Assert.True(data.GetBool("One"));
            Assert.False(data.GetBool("Zero"));
            // Only "1" reads as true; the word "true" gives false, and so does a key that was
            // never set.
            Assert.False(data.GetBool("Word"));
            Assert.False(data.GetBool("Missing"));
            // A stored bool true reads as 1 through GetInt and as "1" through GetString.
            Assert.Equal(1, data.GetInt("Flag"));
            Assert.Equal("1", data.GetString("Flag"));
            Assert.Equal(7, data.GetInt("Count"));
            // Text that is not a number reads as 0, and a missing key as "".
            Assert.Equal(0, data.GetInt("Word"));
            Assert.Equal("", data.GetString("Missing"));
        }

        [Fact]
        public void BatchListSavedReadsBackWithGroupsDrawingsAndSettings()
        {
            // A unique folder per run; it is deleted right after reading, so the assertions show
            // that the BatchData constructor loads everything at once.
            string dir = Path.Combine(Path.GetTempPath(), "BatchDataTest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string list = Path.Combine(dir, "Job.bbl");

            BatchData data = new BatchData();
            PlotFileData plans = data.AddPlotFile(Path.Combine(dir, "Plans.pdf"));
            CADDrawingData first = new CADDrawingData(Path.Combine(dir, "A-101.dwg"));
            CADDrawingData second = new CADDrawingData(Path.Combine(dir, "A-102.dwg"));
            // Only the second drawing gets explicit settings; the first reads back with the
            // default layout "*Current Tab*".
            second.Layout = "Layout1";
            second.PlotSetup = "Custom";
            second.PlotSettings = "|ISO_A4_(297.00_x_210.00_MM)|297|210";
            // With -1 the drawings are appended in order, and read-back indexes 0 and 1 match that
            // order.
            plans.Add(first, -1);
            plans.Add(second, -1);
            PlotFileData site = data.AddPlotFile(Path.Combine(dir, "Site.pdf"));
            // A name with a comma and a space checks that the list format keeps it whole.
            CADDrawingData third = new CADDrawingData(Path.Combine(dir, "Site, Phase 1.dwg"));
            third.Layout = "All Layouts";
            third.PlotSetup = "Global";
            site.Add(third, -1);
            // A PDF with no drawings is not kept: two plot files come back, not three.
            data.AddPlotFile(Path.Combine(dir, "Empty.pdf"));
            Assert.True(data.SaveAs(list));

            BatchData read = new BatchData(list);
            Directory.Delete(dir, true);

            Assert.Equal(2, read.GetPlotFileCount());
            Assert.Equal(3, read.GetCADDrawingCount());
            PlotFileData readPlans = read.GetPlotFileByIndex(0);
            // FileName reads back as the bare name, without the folder it was given with.
            Assert.Equal("Plans.pdf", readPlans.FileName);
            Assert.Equal(2, readPlans.CADDrawingCount);
            Assert.Equal("*Current Tab*", readPlans.GetCADDrawingByIndex(0).Layout);
            Assert.Equal("Layout1", readPlans.GetCADDrawingByIndex(1).Layout);
            Assert.Equal("Custom", readPlans.GetCADDrawingByIndex(1).PlotSetup);
            Assert.Equal("|ISO_A4_(297.00_x_210.00_MM)|297|210", readPlans.GetCADDrawingByIndex(1).PlotSettings);
            CADDrawingData readThird = read.GetPlotFileByIndex(1).GetCADDrawingByIndex(0);
            Assert.Equal("Site, Phase 1.dwg", readThird.FileName);
            Assert.Equal("All Layouts", readThird.Layout);
            Assert.Equal("Global", readThird.PlotSetup);
        }
    }
}
