using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Mirilix.Interop.BreweryV;
using static System.FormattableString;

namespace Mirilix.SDK
{
	/// <summary>
	/// The PDF in the making: PostScript pages, each with its annotations (links, document info,
	/// signature fields, text stamps) as pdfmark text, written by the PDF engine.
	/// Annotation coordinates are PDF points; page 0 is the page added last, n the n-th one added.
	/// </summary>
	public class PubDoc
	{
		private class Page
		{
			public string PsFile, JobOptions;
			public double Width, Height;
			public int Resolution, Copies;
			public List<string> Marks = new List<string>();
			public string Fields = "";
		}

		private List<Page> m_Pages = new List<Page>();
		private int m_nSigs = 0;

		/// <summary>
		/// A new file name in the temp folder. The caller puts the file in the "Mirilix Software"
		/// folder beside it, which is made here.
		/// </summary>
		public string GetTempPsFileName()
		{
			Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Mirilix Software"));
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ps");
		}

		/// <summary>
		/// Adds the PostScript file as the next page. Returns 0, -1 when the file is missing, or -4
		/// when the job options file cannot be read ("" uses none).
		/// </summary>
		public int AddPsFIle(string psFile, double widthPt, double heightPt, int resolution, int copies, string jobOptionsFile)
		{
			if (!File.Exists(psFile)) return -1;
			try
			{
				if (jobOptionsFile != "") File.ReadAllText(jobOptionsFile);
			}
			catch (Exception)
			{
				return -4;
			}
			m_Pages.Add(new Page { PsFile = psFile, Width = widthPt, Height = heightPt, Resolution = resolution, Copies = copies, JobOptions = jobOptionsFile });
			return 0;
		}

		public int AddHyperLink(int page, double x1, double y1, double x2, double y2, string url)
		{
			return AddMark(page, Invariant($"[ /Rect [{x1} {y1} {x2} {y2}] /Border [0 0 0] /Action << /Subtype /URI /URI {Str(url)} >> /Subtype /Link /ANN pdfmark"), "");
		}

		public int AddCustomInfo(string key, string value)
		{
			return AddMark(0, $"[ {Str(key)} cvn {Str(value)} /DOCINFO pdfmark", "");
		}

		/// <summary>A signature field named name, with description as its tool tip.</summary>
		public int AddDigSig(int page, double x1, double y1, double x2, double y2, string name, string description)
		{
			string sField = "{PbSig" + ++m_nSigs + "}";
			return AddMark(page, Invariant($"[ /_objdef {sField} /Rect [{x1} {y1} {x2} {y2}] /Subtype /Widget /FT /Sig /T {Str(name)} /TU {Str(description)} /F 4 /ANN pdfmark"), " " + sField);
		}

		/// <summary>Text at (x, y); colorBGR is 0x00BBGGRR, justify 0 left, 1 center, 2 right.</summary>
		public int AddTextStamp(int page, double x, double y, string text, string font, int size, int colorBGR, int justify)
		{
			return AddMark(page, Invariant($"{Str(font)} cvn findfont dup length dict copy dup /Encoding ISOLatin1Encoding put /PbStampFont exch definefont {size} scalefont setfont {(colorBGR & 0xFF) / 255.0} {(colorBGR >> 8 & 0xFF) / 255.0} {(colorBGR >> 16 & 0xFF) / 255.0} setrgbcolor {x} {y} moveto {Str(text)} dup stringwidth pop {justify * -0.5} mul 0 rmoveto show"), "");
		}

		/// <summary>The annotations of the page added last.</summary>
		public int AnnotationCount
		{
			get { return m_Pages.Count == 0 ? 0 : m_Pages[m_Pages.Count - 1].Marks.Count; }
		}

		public void ClearAnnotations()
		{
			if (m_Pages.Count == 0) return;
			m_Pages[m_Pages.Count - 1].Marks.Clear();
			m_Pages[m_Pages.Count - 1].Fields = "";
		}

		/// <summary>
		/// Writes the PDF (0 = done). intent is the plotting intent (102 = preview).
		/// </summary>
		public int SaveAsPDF(string pdfFile, int intent, bool openInViewer, bool deletePs, bool silent)
		{
			DocumentClass oDoc = new DocumentClass();
			string sFields = "";
			foreach (Page oPage in m_Pages)
			{
				oDoc.AddPage(oPage.PsFile, oPage.Width, oPage.Height, oPage.Resolution, oPage.Copies, oPage.JobOptions, string.Join("\n", oPage.Marks));
				sFields += oPage.Fields;
			}
			// The batch wizard's "Use source folder tree" names folders that do not exist yet.
			Directory.CreateDirectory(Path.GetDirectoryName(pdfFile));
			int nRet = oDoc.Save(pdfFile, sFields == "" ? "" : "[ {Catalog} << /AcroForm << /Fields [" + sFields + " ] >> >> /PUT pdfmark");
			PushbuttonPub.log.Log("SDK.PubDoc.SaveAsPDF()", pdfFile + ", " + m_Pages.Count + " page(s), Ghostscript exit code " + nRet);
			if (deletePs)
			{
				foreach (Page oPage in m_Pages) File.Delete(oPage.PsFile);
			}
			if (nRet == 0 && openInViewer && !silent)
			{
				try
				{
					Process.Start(pdfFile);
				}
				catch (Exception ex)
				{
					PushbuttonPub.log.Err("SDK.PubDoc.SaveAsPDF()", pdfFile, ex);
				}
			}
			return nRet;
		}

		private int AddMark(int page, string mark, string field)
		{
			if (m_Pages.Count == 0) return -1;
			Page oPage = m_Pages[page > 0 ? page - 1 : m_Pages.Count - 1];
			oPage.Marks.Add(mark);
			oPage.Fields += field;
			return 0;
		}

		/// <summary>A PostScript string literal; characters beyond Latin-1 become '?'.</summary>
		private static string Str(string text)
		{
			StringBuilder sb = new StringBuilder("(");
			foreach (char c in text)
			{
				sb.Append(c == '(' || c == ')' || c == '\\' ? "\\" + c : c < 128 ? c.ToString() : "\\" + Convert.ToString(c < 256 ? c : '?', 8));
			}
			return sb.Append(')').ToString();
		}
	}
}
