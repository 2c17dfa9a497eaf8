// Stand-in for AutoCAD's entities: text, lines, viewports, block references and their attributes (see StandIn.cs).
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace AutoCADStandIn
{
	/// <summary>An entity: &lt;entity ObjectName TextString Box Hyperlink/&gt;.</summary>
	public class Entity : StandIn
	{
		internal override string[] Stored
		{
			get { return new[] { "ObjectName", "TextString", "Box", "Hyperlink" }; }
		}

		public string ObjectName { get; set; }

		/// <summary>The text shown at the lower left corner of the box, if any.</summary>
		public string TextString { get; set; }

		/// <summary>The bounding box: x and y of the lower left and upper right corners.</summary>
		public double[] Box { get; set; } = new double[4];

		/// <summary>The URL of the entity's hyperlink (null for none).</summary>
		public string Hyperlink { get; set; }

		public Hyperlinks Hyperlinks
		{
			get
			{
				Hyperlinks oLinks = new Hyperlinks();
				if (Hyperlink != null)
					oLinks.List.Add(new Hyperlink { URL = Hyperlink });
				return oLinks;
			}
		}

		public void GetBoundingBox(out object MinPoint, out object MaxPoint)
		{
			MinPoint = new[] { Box[0], Box[1], 0 };
			MaxPoint = new[] { Box[2], Box[3], 0 };
		}
	}

	/// <summary>A block reference: the entity with Name (the block) holding &lt;attribute TagString TextString Box Constant/&gt; elements.</summary>
	public class BlockReference : Entity
	{
		private readonly List<Attribute> m_oAttributes = new List<Attribute>();

		internal override string[] Stored
		{
			get { return base.Stored.Concat(new[] { "Name" }).ToArray(); }
		}

		public bool HasAttributes
		{
			get { return m_oAttributes.Count > 0; }
		}

		internal IEnumerable<Attribute> Attributes
		{
			get { return m_oAttributes; }
		}

		public object GetAttributes()
		{
			return m_oAttributes.Where(a => !a.Constant).ToArray();
		}

		public object GetConstantAttributes()
		{
			return m_oAttributes.Where(a => a.Constant).ToArray();
		}

		internal override void Read(XElement pXml)
		{
			base.Read(pXml);
			foreach (XElement x in pXml.Elements("attribute"))
			{
				Attribute oAttribute = (bool?)x.Attribute("Constant") == true ? new Attribute() : new AttributeReference();
				oAttribute.Read(x);
				m_oAttributes.Add(oAttribute);
			}
		}

		internal override XElement Write(string pElement)
		{
			XElement oXml = base.Write(pElement);
			oXml.Add(m_oAttributes.Select(a => a.Write("attribute")));
			return oXml;
		}
	}

	/// <summary>An attribute definition, as a block reference's constant attributes are.</summary>
	public class Attribute : Entity
	{
		internal Attribute()
		{
			ObjectName = "AcDbAttributeDefinition";
		}

		internal override string[] Stored
		{
			get { return new[] { "TagString", "TextString", "Box", "Constant" }; }
		}

		public string TagString { get; set; }

		public bool Constant { get; set; }
	}

	public class AttributeReference : Attribute
	{
		internal AttributeReference()
		{
			ObjectName = "AcDbAttribute";
		}
	}

	public class Hyperlinks : Items<Hyperlink>
	{
	}

	public class Hyperlink : StandIn
	{
		public string URL { get; set; }
	}
}
