// Stand-in for the PDF engine (COM "MirilixBrewery4"): the work is done by Ghostscript.
using System.Diagnostics;

namespace Mirilix.Interop.BreweryV
{
    public class UtilitiesClass
    {
        /// <summary>The engine's version: that of the Ghostscript it hands the work to.</summary>
        public string Version
        {
            get
            {
                ProcessStartInfo info = new ProcessStartInfo("gs", "--version") { UseShellExecute = false, RedirectStandardOutput = true };
                using (Process gs = Process.Start(info))
                {
                    return "Ghostscript " + gs.StandardOutput.ReadToEnd().Trim();
                }
            }
        }
    }
}
