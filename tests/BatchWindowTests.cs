using System.IO;
using Microsoft.Win32;
using Mirilix.SDK;
using Mirilix.SDK.Batch;
using Xunit;

namespace Mirilix.Tests
{
	public class BatchWindowTests
	{
		/// <summary>
		/// The wizard's "Use source folder tree" names PDFs in folders below the output folder that
		/// do not exist yet; the batch writes them there.
		/// </summary>
		[Fact]
		public void APdfInASourceTreeFolderThatDoesNotExistYetIsWritten()
		{
			string drawing = Start.Drawing("Plans");
			string dir = Path.GetDirectoryName(drawing);
			string pdf = dir + "\\out\\sub\\Plans.pdf";
			RegistryKey options = Registry.CurrentUser.CreateSubKey(@"Software\Mirilix Software\Pushbutton PDF\Batch");
			options.SetValue("SilentPlot", "1");
			options.SetValue("OpenInViewer", "0");
			PushbuttonPub pub = Start.Attach(drawing);
			try
			{
				pub.Batch.PlotDoc(1, dir + "\\Plans.dwg", "*Current Tab*", "Default", null);
				BatchCommand save = pub.Batch.SaveAsPDF(1, pdf);
				pub.Batch.ProcessCommands(false);
				Assert.Equal(BatchCommandState.CMD_FINISH, save.CommandState);
			}
			finally
			{
				pub.ReleaseNativeApp();
			}
			Assert.Contains("Pages:           1", Start.Run("pdfinfo", "\"" + Path.Combine(dir, "out", "sub", "Plans.pdf") + "\""));
		}
	}
}
