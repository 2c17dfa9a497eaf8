using System;

namespace Mirilix.SDK
{
	/// <summary>
	/// A paper size of the plotter: canonical and local name, width and height in millimeters.
	/// Lists sort by local name, which is also what a list box shows.
	/// </summary>
	public class Media : IComparable
	{
		public Media(string pMediaName, string pLocalName, double pWidth, double pHeight)
		{
			MediaName = pMediaName;
			LocalName = pLocalName;
			Width = pWidth;
			Height = pHeight;
		}

		public string MediaName { get; }
		public string LocalName { get; }
		public double Width { get; }
		public double Height { get; }

		public int CompareTo(object obj)
		{
			return string.Compare(LocalName, ((Media)obj).LocalName);
		}

		public override string ToString()
		{
			return LocalName;
		}
	}
}
