// Stand-in for AutoCAD's application, its documents, preferences, plot and user input (see StandIn.cs).
using System;
using System.Drawing;
using System.Windows.Forms;
using AutoCAD;

namespace AutoCADStandIn
{
	/// <summary>The application. Events: EndOpen, BeginSave, EndSave (each with the file name).</summary>
	public class App : StandIn
	{
		public App()
		{
			Documents = new Documents(this);
		}

		internal override string Also
		{
			get { return "AcadApplication"; }
		}

		public App Application
		{
			get { return this; }
		}

		public Documents Documents { get; }

		public Document ActiveDocument { get; internal set; }

		public Preferences Preferences { get; } = new Preferences();

		/// <summary>The release the stand-in answers as: AutoCAD 2006.</summary>
		public string Version
		{
			get { return "16.2s (LMS Tech)"; }
		}
	}

	public class Documents : Items<Document>
	{
		private readonly App m_oApp;

		internal Documents(App pApp)
		{
			m_oApp = pApp;
		}

		/// <summary>Loads the drawing, makes it the active document and raises EndOpen.</summary>
		public Document Open(string Name, object ReadOnly, object Password)
		{
			Document oDoc = new Document(m_oApp, Name);
			List.Add(oDoc);
			m_oApp.ActiveDocument = oDoc;
			m_oApp.Raise("EndOpen", oDoc.FullName);
			return oDoc;
		}

		internal void Remove(Document pDoc)
		{
			List.Remove(pDoc);
			if (m_oApp.ActiveDocument == pDoc)
				m_oApp.ActiveDocument = List.Count > 0 ? List[List.Count - 1] : null;
		}
	}

	public class Preferences : StandIn
	{
		public PreferencesFiles Files { get; } = new PreferencesFiles();
	}

	public class PreferencesFiles : StandIn
	{
		/// <summary>The folders (separated by ';') whose *.pc3 plotter configurations are the plot devices.</summary>
		public string PrinterConfigPath { get; set; } = "";
	}

	public class Plot : StandIn
	{
		private readonly Document m_oDoc;

		internal Plot(Document pDoc)
		{
			m_oDoc = pDoc;
		}

		public bool QuietErrorMode { get; set; }

		/// <summary>Plots the active layout with its own settings to a PostScript file.</summary>
		public bool PlotToFile(string plotFile, object plotConfig)
		{
			m_oDoc.ActiveLayout.PlotToFile(plotFile);
			return true;
		}
	}

	/// <summary>User input. World, display and paper coordinates are the same in the stand-in.</summary>
	public class Utility : StandIn
	{
		public object TranslateCoordinates(object Point, AcCoordinateSystem FromCoordSystem, AcCoordinateSystem ToCoordSystem, int Displacement, object OCSNormal)
		{
			return ((double[])Point).Clone();
		}

		public object GetPoint(object Point, object Prompt)
		{
			return AskPoint(Prompt as string);
		}

		public object GetCorner(object Point, object Prompt)
		{
			return AskPoint(Prompt as string);
		}

		/// <summary>Asks for X and Y in a small window titled with the prompt; closing it cancels (throws, as AutoCAD does).</summary>
		private static double[] AskPoint(string pPrompt)
		{
			using (Form oForm = new Form { Text = pPrompt, ClientSize = new Size(230, 75), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen })
			{
				TextBox oX = new TextBox { Location = new Point(30, 12), Width = 70 };
				TextBox oY = new TextBox { Location = new Point(140, 12), Width = 70 };
				Button oOk = new Button { Text = "OK", Location = new Point(78, 42), DialogResult = DialogResult.OK };
				oForm.Controls.AddRange(new Control[] { new Label { Text = "X", Location = new Point(12, 15), AutoSize = true }, oX, new Label { Text = "Y", Location = new Point(122, 15), AutoSize = true }, oY, oOk });
				oForm.AcceptButton = oOk;
				if (oForm.ShowDialog() != DialogResult.OK)
					throw new OperationCanceledException("User input is canceled.");
				return new double[] { double.Parse(oX.Text), double.Parse(oY.Text), 0 };
			}
		}
	}
}
