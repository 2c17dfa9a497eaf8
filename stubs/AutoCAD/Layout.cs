// Stand-in for AutoCAD's layouts: plot settings, plot devices (plotter configuration files) and
// plotting to PostScript (see StandIn.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using AutoCAD;
using static System.FormattableString;

namespace AutoCADStandIn
{
	/// <summary>
	/// A layout with its plot settings: &lt;layout/&gt; with an attribute for each of Stored.
	/// Paper sizes are in millimetres. The plot devices are "None" and the *.pc3 files in the
	/// folders of PrinterConfigPath: plain text with "Resolution=dpi" and, for each media, a line
	/// "Media=canonical name|locale name|width mm|height mm". "None" offers the paper the layout had
	/// on it (the current paper while it is on "None").
	/// </summary>
	public class Layout : StandIn
	{
		private readonly Document m_oDoc;
		// The paper the layout had when it last left the device "None".
		private string[] m_aNonePaper;

		internal Layout(Document pDoc, XElement pXml)
		{
			m_oDoc = pDoc;
			Read(pXml);
		}

		internal override string Also
		{
			get { return "AcadPlotConfiguration"; }
		}

		internal override string[] Stored
		{
			get { return new[] { "Name", "TabOrder", "BlockName", "Device", "Media", "PaperWidth", "PaperHeight", "PlotRotation", "PlotType", "CenterPlot", "PlotOrigin", "UseStandardScale", "StandardScale", "CustomScale", "PaperUnits", "Window", "ViewToPlot", "StyleSheet", "PlotWithPlotStyles", "ShowPlotStyles", "PlotHidden", "PlotViewportsFirst", "PlotWithLineweights", "ScaleLineweights", "PlotViewportBorders" }; }
		}

		public int TabOrder { get; set; }

		public string BlockName { get; set; }

		public Block Block
		{
			get { return m_oDoc.Blocks.Item(BlockName); }
		}

		public bool ModelType
		{
			get { return BlockName == "*Model_Space"; }
		}

		/// <summary>The plot device, as ConfigName.</summary>
		public string Device { get; set; } = "None";

		/// <summary>The media, as CanonicalMediaName, and its size.</summary>
		public string Media { get; set; } = "";

		public double PaperWidth { get; set; }

		public double PaperHeight { get; set; }

		public AcPlotRotation PlotRotation { get; set; }

		private AcPlotType m_ePlotType;

		/// <summary>A layout plot cannot be centered: choosing it turns CenterPlot off.</summary>
		public AcPlotType PlotType
		{
			get { return m_ePlotType; }
			set
			{
				m_ePlotType = value;
				if (value == AcPlotType.acLayout)
					CenterPlot = false;
			}
		}

		public bool CenterPlot { get; set; }

		public object PlotOrigin { get; set; } = new double[2];

		public bool UseStandardScale { get; set; }

		public AcPlotScale StandardScale { get; set; }

		public double[] CustomScale { get; set; } = { 1, 1 };

		public AcPlotPaperUnits PaperUnits { get; set; }

		/// <summary>The window to plot: x and y of the lower left and upper right corners.</summary>
		public double[] Window { get; set; } = new double[4];

		public string ViewToPlot { get; set; } = "";

		public string StyleSheet { get; set; } = "";

		public bool PlotWithPlotStyles { get; set; }

		public bool ShowPlotStyles { get; set; }

		public bool PlotHidden { get; set; }

		public bool PlotViewportsFirst { get; set; }

		public bool PlotWithLineweights { get; set; }

		public bool ScaleLineweights { get; set; }

		public bool PlotViewportBorders { get; set; }

		/// <summary>Only a plot device can be set; a media that the device lacks gives way to its first one.</summary>
		public string ConfigName
		{
			get { return Device; }
			set
			{
				if (!((string[])GetPlotDeviceNames()).Contains(value))
					throw new ArgumentException("Invalid plot device: " + value);
				if (Device == "None")
					m_aNonePaper = DeviceMedia()[0];
				Device = value;
				List<string[]> oMedia = DeviceMedia();
				if (!oMedia.Exists(m => m[0] == Media))
					SetMedia(oMedia[0]);
			}
		}

		/// <summary>Only a media of the device can be set.</summary>
		public string CanonicalMediaName
		{
			get { return Media; }
			set { SetMedia(DeviceMedia().Find(m => m[0] == value) ?? throw new ArgumentException("Invalid media name: " + value)); }
		}

		public object GetPlotDeviceNames()
		{
			return new[] { "None" }.Concat(ConfigFolders().SelectMany(f => Directory.GetFiles(f, "*.pc3")).Select(Path.GetFileName).Distinct()).ToArray();
		}

		/// <summary>Nothing to refresh: the device's file is read whenever it is asked.</summary>
		public void RefreshPlotDeviceInfo()
		{
		}

		public object GetCanonicalMediaNames()
		{
			return DeviceMedia().Select(m => m[0]).ToArray();
		}

		public string GetLocaleMediaName(string Name)
		{
			return (DeviceMedia().Find(m => m[0] == Name) ?? throw new ArgumentException("Invalid media name: " + Name))[1];
		}

		public void GetPaperSize(out double Width, out double Height)
		{
			Width = PaperWidth;
			Height = PaperHeight;
		}

		/// <summary>The devices of the stand-in print up to the edges of the paper.</summary>
		public void GetPaperMargins(out object LowerLeft, out object UpperRight)
		{
			LowerLeft = new double[2];
			UpperRight = new double[2];
		}

		/// <summary>The plot style tables that come with the stand-in.</summary>
		public object GetPlotStyleTableNames()
		{
			return new[] { "acad.ctb", "monochrome.ctb" };
		}

		public void GetCustomScale(out double Numerator, out double Denominator)
		{
			Numerator = CustomScale[0];
			Denominator = CustomScale[1];
		}

		public void SetCustomScale(double Numerator, double Denominator)
		{
			CustomScale = new[] { Numerator, Denominator };
		}

		public void GetWindowToPlot(out object LowerLeft, out object UpperRight)
		{
			LowerLeft = new[] { Window[0], Window[1] };
			UpperRight = new[] { Window[2], Window[3] };
		}

		public void SetWindowToPlot(object LowerLeft, object UpperRight)
		{
			double[] aLowerLeft = (double[])LowerLeft;
			double[] aUpperRight = (double[])UpperRight;
			Window = new[] { aLowerLeft[0], aLowerLeft[1], aUpperRight[0], aUpperRight[1] };
		}

		/// <summary>
		/// Writes a one-page PostScript file of the paper size (the media as it is, whatever the
		/// rotation) showing the text of each entity, and of each attribute of a block reference, at
		/// the lower left corner of its box, placed as AcadNativeDoc.SetupPageOffsets works it out:
		/// (point - lower left corner of the plot area) * custom scale + plot origin, the custom scale
		/// being in inches or millimetres of paper (PaperUnits) per drawing unit.
		/// </summary>
		internal void PlotToFile(string pFile)
		{
			double dScale = CustomScale[0] / CustomScale[1] * (PaperUnits == AcPlotPaperUnits.acMillimeters ? 72 / 25.4 : 72);
			double[] aOrigin = (double[])PlotOrigin;
			double[] aArea = PlotAreaLowerLeft();
			double x0 = aOrigin[0] * 72 / 25.4 - aArea[0] * dScale;
			double y0 = aOrigin[1] * 72 / 25.4 - aArea[1] * dScale;
			double w = PaperWidth / 25.4 * 72;
			double h = PaperHeight / 25.4 * 72;
			string sResolution = DeviceLines().FirstOrDefault(l => l.StartsWith("Resolution="))?.Substring(11);

			StringBuilder oPs = new StringBuilder();
			oPs.AppendLine("%!PS-Adobe-3.0");
			oPs.AppendLine(Invariant($"%%BoundingBox: 0 0 {Math.Ceiling(w)} {Math.Ceiling(h)}"));
			oPs.AppendLine("%%Pages: 1").AppendLine("%%EndComments").AppendLine("%%Page: 1 1");
			oPs.AppendLine(Invariant($"<< /PageSize [{w} {h}]") + (sResolution == null ? "" : " /HWResolution [" + sResolution + " " + sResolution + "]") + " >> setpagedevice");
			foreach (Entity oEntity in Block.List.Concat(Block.List.OfType<BlockReference>().SelectMany(r => r.Attributes)).Where(e => !string.IsNullOrEmpty(e.TextString)))
			{
				string sText = oEntity.TextString.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
				oPs.AppendLine(Invariant($"/Helvetica findfont {Math.Max((oEntity.Box[3] - oEntity.Box[1]) * dScale, 1)} scalefont setfont {x0 + oEntity.Box[0] * dScale} {y0 + oEntity.Box[1] * dScale} moveto ({sText}) show"));
			}
			oPs.AppendLine("showpage").AppendLine("%%EOF");
			File.WriteAllText(pFile, oPs.ToString());
		}

		private double[] PlotAreaLowerLeft()
		{
			switch (PlotType)
			{
				case AcPlotType.acWindow: return Window;
				case AcPlotType.acLimits: return (double[])m_oDoc.Limits;
				case AcPlotType.acExtents: return (double[])m_oDoc.GetVariable("EXTMIN");
				case AcPlotType.acView:
					View oView = m_oDoc.Views.Item(ViewToPlot);
					double[] aCenter = (double[])oView.Center;
					return new[] { aCenter[0] - oView.Width / 2, aCenter[1] - oView.Height / 2 };
			}
			return new double[2];
		}

		private IEnumerable<string> ConfigFolders()
		{
			return m_oDoc.Application.Preferences.Files.PrinterConfigPath.Split(';').Where(Directory.Exists);
		}

		/// <summary>The lines of the device's plotter configuration file (none for "None" or a device not found).</summary>
		private string[] DeviceLines()
		{
			string sFile = ConfigFolders().Select(f => Path.Combine(f, Device)).FirstOrDefault(File.Exists);
			return sFile == null ? new string[0] : File.ReadAllLines(sFile);
		}

		/// <summary>The media of the device: canonical name, locale name, width and height.</summary>
		private List<string[]> DeviceMedia()
		{
			if (Device == "None")
				return new List<string[]> { m_aNonePaper ?? new[] { Media, Media.Replace('_', ' '), PaperWidth.ToString("R", CultureInfo.InvariantCulture), PaperHeight.ToString("R", CultureInfo.InvariantCulture) } };
			return DeviceLines().Where(l => l.StartsWith("Media=")).Select(l => l.Substring(6).Split('|')).ToList();
		}

		private void SetMedia(string[] pMedia)
		{
			Media = pMedia[0];
			PaperWidth = double.Parse(pMedia[2], CultureInfo.InvariantCulture);
			PaperHeight = double.Parse(pMedia[3], CultureInfo.InvariantCulture);
		}
	}
}
