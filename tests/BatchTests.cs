/*
 * Runs batch jobs through the attached plug-in on fresh copies of the example drawing, then checks
 * each queued command's final state and the PDFs written, using pdfinfo and pdftotext. Attach
 * first writes batch options for the current user, then attaches to a host started on the drawing.
 * Commands are queued, run together by ProcessCommands and read back through their CommandState.
 * Each test releases the native app in finally, so the host is let go even when an assertion
 * fails; the file checks that follow only read PDFs already written.
 */
using System.IO;
using Microsoft.Win32;
using Mirilix.SDK;
using Mirilix.SDK.Batch;
using Xunit;

namespace Mirilix.Tests
{
	public class BatchTests
	{
		/// <summary>Attaches with the example as the active drawing and batch options that open no window.</summary>
		private static PushbuttonPub Attach(string drawing)
		{
			// CreateSubKey opens the key when it exists, so repeated runs just overwrite these two
			// values; they stay in the registry after the test and apply to every later attach.
			RegistryKey options = Registry.CurrentUser.CreateSubKey(@"Software\Mirilix Software\Pushbutton PDF\Batch");
			options.SetValue("SilentPlot", "1");
			options.SetValue("OpenInViewer", "0");
			return Start.Attach(drawing);
		}

		/// <summary>
		/// Returns pdfinfo's whole output; callers match the "Pages:" line with its fixed padding.
		/// </summary>
		private static string Pages(string pdf)
		{
			return Start.Run("pdfinfo", "\"" + pdf + "\"");
		}

		/// <summary>A file name as the batch window builds it: folder + "\\" + name.</summary>
		private static string Row(string file)
		{
			// Joins with a backslash whatever the platform, e.g. folder "/tmp/X" and "Plans.dwg"
			// give "/tmp/X\Plans.dwg".
			return Path.GetDirectoryName(file) + "\\" + Path.GetFileName(file);
		}

		[Fact]
		public void ABatchOfTwoPdfsGivesEachItsPagesAndAMissingDrawingEndsInError()
		{
			string active = Start.Drawing("Plans");
			string other = Start.Drawing("Site");
			// Missing.dwg is named in Site's folder but never created, so its plot is expected to
			// end in error.
			string missing = Path.Combine(Path.GetDirectoryName(other), "Missing.dwg");
			string plans = Path.ChangeExtension(active, ".pdf");
			string site = Path.ChangeExtension(other, ".pdf");
			PushbuttonPub pub = Attach(active);
			BatchCommand[] commands;
			try
			{
				BatchCommandManager batch = pub.Batch;
				// The first argument numbers the PDF a plot goes into: group 1 is all layouts of
				// the active drawing, saved to plans; group 2 is the missing drawing plus the
				// current tab of the other, saved to site.
				commands = new BatchCommand[] {
					batch.PlotDoc(1, Row(active), "All Layouts", "Default", null),
					batch.SaveAsPDF(1, Row(plans)),
					batch.PlotDoc(2, Row(missing), "*Current Tab*", "Default", null),
					batch.PlotDoc(3, Row(other), "*Current Tab*", "Default", null),
					batch.SaveAsPDF(2, Row(site)) };
				batch.ProcessCommands(false);
				// The other drawing, opened only for the batch, must be closed afterwards, while
				// the active drawing stays open.
				Assert.Null(batch.GetOpenDoc(other));
				Assert.False(batch.CheckOpenDoc(other));
				Assert.True(batch.CheckOpenDoc(active));
			}
			finally
			{
				pub.ReleaseNativeApp();
			}
			// States follow queue order; only the missing drawing's plot fails, and group 2's save
			// still finishes.
			Assert.Equal(new BatchCommandState[] { BatchCommandState.CMD_FINISH, BatchCommandState.CMD_FINISH, BatchCommandState.CMD_ERROR, BatchCommandState.CMD_FINISH, BatchCommandState.CMD_FINISH },
				System.Array.ConvertAll(commands, c => c.CommandState));
			// All layouts give two pages and the current tab gives one; the text check shows that
			// site holds the other drawing's content.
			Assert.Contains("Pages:           2", Pages(plans));
			Assert.Contains("Pages:           1", Pages(site));
			Assert.Contains("SPECIFICATION", Start.Run("pdftotext", "\"" + site + "\" -"));
		}

		[Fact]
		public void AllLayoutsOfTheActiveDrawingWithTheGlobalSetupLeaveItsOwnSetup()
		{
			string active = Start.Drawing("Plans");
			PushbuttonPub pub = Attach(active);
			try
			{
				BatchCommandManager batch = pub.Batch;
				BatchCommand plot = batch.PlotDoc(1, Row(active), "All Layouts", "Global", null);
				batch.ProcessCommands(false);
				Assert.Equal(BatchCommandState.CMD_FINISH, plot.CommandState);
				// Read before release, while the document is still open.
				Assert.Equal(pbPageSetupTypeEnu.pbNativePageSetup, pub.Plugin.GetActiveDoc().PageSetup.PageSetupType);
			}
			finally
			{
				pub.ReleaseNativeApp();
			}
		}

		[Fact]
		public void AnAuditQueuedTwiceIsRefusedAndASaveWithNothingPlottedFails()
		{
			string active = Start.Drawing("Plans");
			string other = Start.Drawing("Site");
			string pdf = Path.ChangeExtension(other, ".pdf");
			PushbuttonPub pub = Attach(active);
			try
			{
				BatchCommandManager batch = pub.Batch;
				BatchCommand audit = batch.AuditDoc(other, true);
				// A second audit of the same drawing is refused with null instead of being queued.
				Assert.Null(batch.AuditDoc(other, true));
				// Group 1 holds no plot, so this save ends in error and writes no file; the path
				// is passed as is, not through Row.
				BatchCommand save = batch.SaveAsPDF(1, pdf);
				batch.ProcessCommands(false);
				Assert.Equal(BatchCommandState.CMD_FINISH, audit.CommandState);
				Assert.Null(batch.GetOpenDoc(other));
				Assert.Equal(BatchCommandState.CMD_ERROR, save.CommandState);
				Assert.False(File.Exists(pdf));
			}
			finally
			{
				pub.ReleaseNativeApp();
			}
		}
	}
}
