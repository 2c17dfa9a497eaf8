// Stand-in for the PDF engine's document (COM "MirilixBrewery4"): Ghostscript's pdfwrite distills
// the PostScript pages with their job options; each page's annotations come as pdfmark text.
using System.Diagnostics;
using System.IO;
using System.Text;
using static System.FormattableString;

namespace Mirilix.Interop.BreweryV
{
    public class DocumentClass
    {
        private StringBuilder m_Job = new StringBuilder();
        private StringBuilder m_Args = new StringBuilder("-q -dBATCH -dNOPAUSE -dSAFER -sDEVICE=pdfwrite");

        /// <summary>
        /// Adds the pages of a PostScript file (size in points), copies times. jobOptions is a
        /// Distiller parameters file or "" for none; marks is PostScript run at the end of its first
        /// page in default user space (pdfmarks, stamps).
        /// </summary>
        public void AddPage(string psFile, double width, double height, int resolution, int copies, string jobOptions, string marks)
        {
            if (jobOptions != "") m_Job.AppendLine(Run(jobOptions));
            m_Job.AppendLine(Invariant($"/PbFirst currentpagedevice /PageCount get def << /PageSize [{width} {height}] /HWResolution [{resolution} {resolution}] /EndPage {{ 1 index PbFirst eq 1 index 2 ne and {{ gsave initgraphics\n{marks}\ngrestore }} if exch pop 2 ne }} >> setpagedevice"));
            m_Job.AppendLine(copies + " { " + Run(psFile) + " } repeat");
        }

        /// <summary>Writes the PDF; docMarks is run after the last page. Returns Ghostscript's exit code.</summary>
        public int Save(string pdfFile, string docMarks)
        {
            string job = Path.GetTempFileName();
            File.WriteAllText(job, m_Job + docMarks + "\n");
            ProcessStartInfo info = new ProcessStartInfo("gs", m_Args + " \"-sOutputFile=" + LinuxPath(pdfFile) + "\" \"" + job + "\"") { UseShellExecute = false };
            using (Process gs = Process.Start(info))
            {
                gs.WaitForExit();
                File.Delete(job);
                return gs.ExitCode;
            }
        }

        private string Run(string file)
        {
            string path = LinuxPath(file);
            m_Args.Append(" \"--permit-file-read=" + path + "\"");
            return "(" + path.Replace("(", "\\(").Replace(")", "\\)") + ") run";
        }

        private static string LinuxPath(string path)
        {
            return path.Replace('\\', '/');
        }
    }
}
