/*
 * Builds PDFs with PubDoc from one-line PostScript pages written by Page. The output is checked
 * with pdfinfo for page count, form and custom info, with pdftotext for page text, and by a raw
 * read for annotation keys. A second test checks the error code returned for a job-options file
 * that does not exist.
 */
using System;
using System.Diagnostics;
using System.IO;
using Mirilix.SDK;
using Xunit;

namespace Mirilix.Tests
{
    public class PubDocTests
    {
        private static string Page(PubDoc doc, string text)
        {
            string ps = doc.GetTempPsFileName();
            // Moves the file into a subfolder of the directory GetTempPsFileName names, joined
            // with backslashes. The text goes unescaped into a PostScript string, so it must not
            // contain unbalanced parentheses or backslashes.
            ps = Path.GetDirectoryName(ps) + "\\Mirilix Software\\" + Path.GetFileName(ps);
            File.WriteAllText(ps, "%!PS\n/Helvetica findfont 20 scalefont setfont 72 400 moveto (" + text + ") show showpage\n");
            return ps;
        }

        private static string Run(string program, string args)
        {
            ProcessStartInfo info = new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(info))
            {
                return p.StandardOutput.ReadToEnd();
            }
        }

        [Fact]
        public void TwoPagesWithLinkInfoStampAndSignatureField()
        {
            string jobOptions = Path.GetTempFileName();
            File.WriteAllText(jobOptions, "<< /CompatibilityLevel 1.4 /ColorImageResolution 600 >> setdistillerparams\n");
            string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            PubDoc doc = new PubDoc();
            // Zero means success; the second page is landscape, 842 by 595 points, against 612 by
            // 792 for the first.
            Assert.Equal(0, doc.AddPsFIle(Page(doc, "First page"), 612, 792, 600, 1, jobOptions));
            Assert.Equal(0, doc.AddPsFIle(Page(doc, "Second page"), 842, 595, 600, 1, jobOptions));
            // Page 0 is the first page; the link rectangle, 72..300 by 390..420 points, encloses
            // the text placed at y = 400.
            doc.AddHyperLink(0, 72, 390, 300, 420, "http://www.vendor.example/");
            doc.AddCustomInfo("Block_1/TAG", "Pump 7");
            doc.AddTextStamp(0, 421, 50, "Approved stamp", "Helvetica", 14, 0x0000FF, 1);
            doc.AddDigSig(0, 500, 100, 700, 160, "Approval", "Sign here");
            // The custom info entry counts too: link, info, stamp and field make four.
            Assert.Equal(4, doc.AnnotationCount);
            Assert.Equal(0, doc.SaveAsPDF(pdf, 102, false, true, true));

            string pages = Run("pdfinfo", "\"" + pdf + "\"");
            string info = Run("pdfinfo", "-custom \"" + pdf + "\"");
            string text = Run("pdftotext", "\"" + pdf + "\" -");
            // The job options ask for PDF 1.4, which has no object streams, so the annotation
            // dictionaries can be found as plain text in the file.
            string raw = File.ReadAllText(pdf);
            File.Delete(pdf);
            File.Delete(jobOptions);
            Assert.Contains("Pages:           2", pages);
            Assert.Contains("Form:            AcroForm", pages);
            Assert.Contains("Block_1/TAG:     Pump 7", info);
            Assert.Contains("First page", text);
            Assert.Contains("Second page", text);
            Assert.Contains("Approved stamp", text);
            Assert.Contains("/URI(http://www.vendor.example/)", raw);
            Assert.Contains("/FT/Sig", raw);
            Assert.Contains("/T(Approval)", raw);
        }

        [Fact]
        public void MissingJobOptionsFileGivesMinus4()
        {
            PubDoc doc = new PubDoc();
            string ps = Page(doc, "Page");
            // A random file name that does not exist gives -4; the page file is still deleted.
            Assert.Equal(-4, doc.AddPsFIle(ps, 612, 792, 600, 1, Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".joboptions")));
            File.Delete(ps);
        }
    }
}
