using System;
using System.Diagnostics;
using System.IO;
using Mirilix.Host;
using Mirilix.SDK;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mirilix.Tests
{
    /// <summary>
    /// Joins the parts as the start does: installs beside the tests, starts AutoCAD (the stand-in)
    /// with a copy of the example drawing and attaches the plug-in.
    /// </summary>
    internal static class Start
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>A copy of the example drawing in a new folder.</summary>
        public static string Drawing(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "MirilixTest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, name + ".dwg");
            File.Copy(Path.Combine(Folder, "example.dwg"), file);
            return file;
        }

        public static PushbuttonPub Attach(string drawing)
        {
            Program.Install(Folder);
            PushbuttonPub pub = new PushbuttonPub();
            Assert.Equal(pbResult.pbSuccess, pub.SetNativeApp("AutoCAD", Program.StartAutoCAD(drawing)));
            return pub;
        }

        public static string Run(string program, string args)
        {
            ProcessStartInfo info = new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(info))
            {
                return p.StandardOutput.ReadToEnd();
            }
        }
    }
}
