// Stand-in for AutoCAD's drawing (document), read from and saved to a plain XML file (see StandIn.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AutoCAD;

namespace AutoCADStandIn
{
	/// <summary>
	/// A drawing: &lt;drawing Limits ActiveLayout&gt; holding &lt;layout&gt;, &lt;block&gt; (with
	/// &lt;entity&gt;), &lt;view&gt; and &lt;xdata&gt; elements. Event: BeginClose.
	/// </summary>
	public class Document : StandIn
	{
		private readonly App m_oApp;
		private readonly XComment[] m_aComments;
		private Layout m_oActive;
		private Layout m_oLastPaper;

		internal Document(App pApp, string pFile)
		{
			m_oApp = pApp;
			FullName = Path.GetFullPath(pFile);
			Name = Path.GetFileName(FullName);
			Plot = new Plot(this);
			XDocument oFile = XDocument.Load(FullName);
			m_aComments = oFile.Nodes().OfType<XComment>().ToArray();
			XElement oXml = oFile.Root;
			Read(oXml);
			foreach (XElement x in oXml.Elements("layout"))
				Layouts.List.Add(new Layout(this, x));
			foreach (XElement x in oXml.Elements("block"))
				Blocks.List.Add(new Block(this, x));
			foreach (XElement x in oXml.Elements("view"))
			{
				View oView = new View();
				oView.Read(x);
				Views.List.Add(oView);
			}
			Dictionaries.Read(oXml.Elements("xdata"));
			m_oLastPaper = Layouts.List.Where(l => !l.ModelType).OrderBy(l => l.TabOrder).FirstOrDefault();
			ActiveLayout = Layouts.Item((string)oXml.Attribute("ActiveLayout") ?? "Model");
		}

		internal override string Also
		{
			get { return "AcadDatabase"; }
		}

		internal override string[] Stored
		{
			get { return new[] { "Limits" }; }
		}

		public string FullName { get; }

		public App Application
		{
			get { return m_oApp; }
		}

		public bool Active
		{
			get { return m_oApp.ActiveDocument == this; }
		}

		public Layouts Layouts { get; } = new Layouts();

		public Blocks Blocks { get; } = new Blocks();

		public Views Views { get; } = new Views();

		public Dictionaries Dictionaries { get; } = new Dictionaries();

		public Plot Plot { get; }

		public Utility Utility { get; } = new Utility();

		/// <summary>The drawing limits: x and y of the lower left and upper right corners.</summary>
		public object Limits { get; set; } = new double[4];

		public Block ModelSpace
		{
			get { return Blocks.Item("*Model_Space"); }
		}

		public Layout ActiveLayout
		{
			get { return m_oActive; }
			set
			{
				m_oActive = value;
				if (!value.ModelType)
					m_oLastPaper = value;
			}
		}

		/// <summary>Model space is the Model layout; paper space goes back to the paper layout last active.</summary>
		public AcActiveSpace ActiveSpace
		{
			get { return m_oActive.ModelType ? AcActiveSpace.acModelSpace : AcActiveSpace.acPaperSpace; }
			set
			{
				if (value != ActiveSpace)
					ActiveLayout = value == AcActiveSpace.acModelSpace ? Layouts.Item("Model") : m_oLastPaper;
			}
		}

		/// <summary>Whether a viewport of the paper layout is entered; the stand-in draws none.</summary>
		public bool MSpace { get; set; }

		public AcWindowState WindowState { get; set; } = AcWindowState.acMax;

		/// <summary>EXTMIN and EXTMAX: the extents of the entities of the active layout.</summary>
		public object GetVariable(string Name)
		{
			double[] aMin = { 1e20, 1e20, 0 };
			double[] aMax = { -1e20, -1e20, 0 };
			foreach (Entity oEntity in m_oActive.Block.List)
			{
				for (int i = 0; i < 2; i++)
				{
					aMin[i] = Math.Min(aMin[i], oEntity.Box[i]);
					aMax[i] = Math.Max(aMax[i], oEntity.Box[i + 2]);
				}
			}
			switch (Name.ToUpper())
			{
				case "EXTMIN": return aMin;
				case "EXTMAX": return aMax;
			}
			throw new ArgumentException("Unknown system variable: " + Name);
		}

		/// <summary>Nothing to regenerate: the extents are worked out when they are read.</summary>
		public void Regen(AcRegenType WhichViewports)
		{
		}

		/// <summary>A block reference to a block that is not defined is an error; FixErr erases it.</summary>
		public void AuditInfo(bool FixErr)
		{
			if (FixErr)
			{
				foreach (Block oBlock in Blocks.List)
					oBlock.List.RemoveAll(e => e is BlockReference r && !Blocks.List.Exists(b => b.Name == r.Name));
			}
		}

		/// <summary>Writes the drawing back to its file, between the BeginSave and EndSave events.</summary>
		public void Save()
		{
			m_oApp.Raise("BeginSave", FullName);
			XElement oXml = Write("drawing");
			oXml.SetAttributeValue("ActiveLayout", m_oActive.Name);
			oXml.Add(Layouts.List.Select(l => l.Write("layout")), Blocks.List.Select(b => b.Write("block")), Views.List.Select(v => v.Write("view")), Dictionaries.Write());
			new XDocument(m_aComments, oXml).Save(FullName);
			m_oApp.Raise("EndSave", FullName);
		}

		public void Close(object SaveChanges, object FileName)
		{
			if (SaveChanges is bool bSave && bSave)
				Save();
			Raise("BeginClose");
			m_oApp.Documents.Remove(this);
		}
	}

	public class Layouts : Items<Layout>
	{
	}

	public class Blocks : Items<Block>
	{
	}

	/// <summary>A block: its entities. "*Model_Space" is model space, a paper layout's block its paper space.</summary>
	public class Block : Items<Entity>
	{
		private readonly Document m_oDoc;

		internal Block(Document pDoc, XElement pXml)
		{
			m_oDoc = pDoc;
			Read(pXml);
			foreach (XElement x in pXml.Elements("entity"))
			{
				Entity oEntity = (string)x.Attribute("ObjectName") == "AcDbBlockReference" ? new BlockReference() : new Entity();
				oEntity.Read(x);
				List.Add(oEntity);
			}
		}

		internal override string Also
		{
			get { return "AcadModelSpace AcadPaperSpace"; }
		}

		internal override string[] Stored
		{
			get { return new[] { "Name" }; }
		}

		/// <summary>The layout whose block this is.</summary>
		public Layout Layout
		{
			get { return m_oDoc.Layouts.List.Find(l => l.BlockName == Name); }
		}

		internal override XElement Write(string pElement)
		{
			XElement oXml = base.Write(pElement);
			oXml.Add(List.Select(e => e.Write("entity")));
			return oXml;
		}
	}

	public class Views : Items<View>
	{
	}

	public class View : StandIn
	{
		internal override string[] Stored
		{
			get { return new[] { "Name", "Center", "Width", "Height" }; }
		}

		public object Center { get; set; } = new double[2];

		public double Width { get; set; }

		public double Height { get; set; }
	}

	/// <summary>The drawing's XData, by application: &lt;xdata&gt; holding &lt;value Code="..."&gt; elements.</summary>
	public class Dictionaries : StandIn
	{
		private readonly Dictionary<string, Tuple<short[], object[]>> m_oXData = new Dictionary<string, Tuple<short[], object[]>>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The group codes and values of the application (null when it has none).</summary>
		public void GetXData(string AppName, out object XDataType, out object XDataValue)
		{
			Tuple<short[], object[]> oData;
			m_oXData.TryGetValue(AppName, out oData);
			XDataType = oData?.Item1;
			XDataValue = oData?.Item2;
		}

		/// <summary>Replaces the XData of the application named by the first value (group code 1001).</summary>
		public void SetXData(object XDataType, object XDataValue)
		{
			object[] aValues = (object[])XDataValue;
			m_oXData[(string)aValues[0]] = Tuple.Create((short[])XDataType, aValues);
		}

		internal void Read(IEnumerable<XElement> pXml)
		{
			foreach (XElement x in pXml)
				SetXData(x.Elements("value").Select(v => (short)v.Attribute("Code")).ToArray(), x.Elements("value").Select(v => (object)v.Value).ToArray());
		}

		internal IEnumerable<XElement> Write()
		{
			return m_oXData.Values.Select(d => new XElement("xdata", d.Item1.Select((c, i) => new XElement("value", new XAttribute("Code", c), d.Item2[i]))));
		}
	}
}
