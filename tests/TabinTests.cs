/*
 * Drives the plug-in's settings tabs without showing their forms, reaching private fields and
 * handlers by reflection. Then it converts all layouts of the active drawing and inspects the
 * resulting PDF. Tabin takes a tab from the list GUITap loaded; Control reads a tab's control
 * field by name. CreatePdfOfAllLayouts sets the global settings so that no prompt or viewer
 * appears and the PDF lands beside the drawing. PageAnnots splits the raw PDF into each page's
 * annotation objects.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using Mirilix.SDK;
using Xunit;

namespace Mirilix.Tests
{
	public class TabinTests
	{
		/// <summary>The Tabin of that type as GUITap loaded it from the registered Tabins.</summary>
		private static ATabin Tabin(PushbuttonPub pub, string type)
		{
			// Single fails when no tab, or more than one, has that type name.
			ArrayList tabins = (ArrayList)typeof(GUITap).GetField("m_Tabins", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pub.GUI);
			return tabins.Cast<ATabin>().Single(t => t.GetType().Name == type);
		}

		private static T Control<T>(ATabin tab, string name)
		{
			// A name that matches no field makes GetField return null, and the call fails.
			return (T)tab.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tab);
		}

		/// <summary>Create PDF of all layouts with no window; the PDF beside the drawing.</summary>
		private static string CreatePdfOfAllLayouts(PushbuttonPub pub)
		{
			AConversionSettings settings = pub.Plugin.GlobalConversionSettings;
			settings.SetString("PromptForFileName", "0");
			settings.SetString("OpenInViewer", "0");
			// "1" is the value that the all-layout-tabs radio button stores, as the first test
			// shows.
			settings.SetString("WhatToPlot", "1");
			Assert.True(pub.Plugin.ConvertToPDF(0));
			return Path.ChangeExtension(pub.Plugin.GetActiveDoc().FullName, ".pdf");
		}

		private static string PageText(string pdf, int page)
		{
			// -f and -l bound pdftotext to one page, counted from 1.
			return Start.Run("pdftotext", "-f " + page + " -l " + page + " \"" + pdf + "\" -");
		}

		/// <summary>The annotation objects of each page, in page order.</summary>
		private static string[] PageAnnots(string pdf)
		{
			string raw = File.ReadAllText(pdf);
			// Maps each "N 0 obj" body by number, takes the page references from the first /Kids
			// array, and joins the bodies listed in each page's /Annots. For example, /Kids [3 0 R
			// 9 0 R] where 3 has /Annots [12 0 R] gives object 12's body for page one, and "" for
			// page two if 9 has no /Annots. Every referenced object must appear in the file as
			// plain text.
			var objs = Regex.Matches(raw, @"(\d+) 0 obj(.*?)endobj", RegexOptions.Singleline).Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
			Func<string, string[]> refs = s => Regex.Matches(s, @"(\d+) 0 R").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
			return refs(Regex.Match(raw, @"/Kids\s*\[([^\]]*)\]").Groups[1].Value)
				.Select(p => string.Concat(refs(Regex.Match(objs[p], @"/Annots\s*\[([^\]]*)\]").Groups[1].Value).Select(a => objs[a]))).ToArray();
		}

		[Fact]
		public void ConversionSettingsAreSavedOnOkAndRestoredOnCancel()
		{
			PushbuttonPub pub = Start.Attach(Start.Drawing("Settings"));
			try
			{
				ATabin tab = Tabin(pub, "AcadConversionSettingsTab");
				tab.LoadSettings();
				Control<RadioButton>(tab, "radioButtonAllLayoutTabs").Checked = true;
				// OK with a null sender; the choice must reach the user's registry key.
				tab.OnOk(null, EventArgs.Empty);
				RegistryKey user = Registry.CurrentUser.OpenSubKey(@"Software\Mirilix Software\Pushbutton PDF\AutoCAD");
				Assert.Equal("1", user.GetValue("WhatToPlot"));

				// The controls go into the settings (as OK does first); Cancel takes that back.
				Control<RadioButton>(tab, "radioButtonCurrentTab").Checked = true;
				tab.GetType().GetMethod("SaveSettings").Invoke(tab, null);
				tab.OnCancel(null, EventArgs.Empty);
				// Read from the live settings, not the registry, so this checks what Cancel
				// restored in memory.
				Assert.Equal("1", pub.Plugin.GlobalConversionSettings.GetString("WhatToPlot"));
			}
			finally
			{
				pub.ReleaseNativeApp();
			}
		}

		[Fact]
		public void ASignatureFieldStoredInTheDrawingIsOnThePageOfItsLayoutOnly()
		{
			string drawing = Start.Drawing("Signed");
			PushbuttonPub pub = Start.Attach(drawing);
			string pdf;
			try
			{
				ATabin tab = Tabin(pub, "DigSigTab");
				tab.LoadSettings();
				// DeclaredOnly picks the properties the signature type declares itself, so Name
				// resolves to its own and not to ListViewItem's.
				ListViewItem sig = (ListViewItem)Activator.CreateInstance(tab.GetType().Assembly.GetType("Mirilix.Tab.DigSig"), "Layout2");
				BindingFlags declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
				foreach (var value in new (string, object)[] { ("Name", "Checker"), ("Description", "Checked by"), ("X1", 20.0), ("Y1", 20.0), ("X2", 80.0), ("Y2", 40.0) })
					sig.GetType().GetProperty(value.Item1, declared).SetValue(sig, value.Item2);
				Control<ListView>(tab, "listView").Items.Add(sig);
				tab.OnOk(null, EventArgs.Empty);
				// Closing and reopening makes the conversion read the field back from the drawing.
				pub.Plugin.GetActiveDoc().CloseDoc(true);
				pub.Plugin.OpenDoc(drawing);
				pdf = CreatePdfOfAllLayouts(pub);
			}
			finally
			{
				pub.ReleaseNativeApp();
			}
			string[] pages = PageAnnots(pdf);
			Assert.DoesNotContain("/Sig", pages[0]);
			// Layout2 is drawn in millimetres: 20..80 x 20..40 mm.
			Match field = Regex.Match(pages[1], @"/Rect\s*\[([\d.]+) ([\d.]+) ([\d.]+) ([\d.]+)\]\s*/FT\s*/Sig\s*/T\s*\(Checker\)");
			Assert.True(field.Success, "no field on Layout2");
			// Millimetres become points by 72 / 25.4: 20 gives 56.69, 80 gives 226.77 and 40 gives
			// 113.39, rounded to 56.7, 226.8 and 113.4; Skip(1) drops the whole-match group.
			Assert.Equal(new double[] { 56.7, 56.7, 226.8, 113.4 }, field.Groups.Cast<Group>().Skip(1).Select(g => Math.Round(double.Parse(g.Value), 1)));
		}

		[Fact]
		public void AMillimetreScaleKeepsItsUnitsFromAnInchLayoutToAMillimetreLayout()
		{
			PushbuttonPub pub = Start.Attach(Start.Drawing("Scale"));
			string pdf;
			try
			{
				// A Custom setup of 2.54 mm = 1 unit with a window from y = 200, as the page setup
				// tab shows it, plotted on Layout1 (inches) and then on Layout2 (millimetres).
				APageSetup setup = pub.Plugin.GetActiveDoc().PageSetup;
				foreach (var value in new (string, object)[] { ("UsePageSetup", 1), ("PaperUnits", 1), ("UseStandardScale", false), ("ScaleNumer", 2.54), ("ScaleDenom", 1.0),
					("PlotType", 4), ("WinLowerLeftX", 0.0), ("WinLowerLeftY", 200.0), ("WinUpperRightX", 100.0), ("WinUpperRightY", 280.0) })
					setup.Set(value.Item1, value.Item2);
				// Update writes the values to the active document; LoadSettings then loads the tab
				// from them before converting.
				Assert.True(setup.Update(pub.Plugin.GetActiveDoc()));
				Tabin(pub, "AcadPageSetupTab").LoadSettings();
				pdf = CreatePdfOfAllLayouts(pub);
			}
			finally
			{
				pub.ReleaseNativeApp();
			}
			// GENERAL NOTES stands at x = 20 on Layout2: 20 * 2.54 mm = 144 pt.
			string words = Start.Run("pdftotext", "-f 2 -l 2 -bbox \"" + pdf + "\" -");
			Match notes = Regex.Match(words, "xMin=\"([\\d.]+)\"[^>]*>GENERAL<");
			Assert.True(notes.Success, words);
			// -bbox gives each word's box in points; rounding to whole points absorbs small
			// offsets from the font.
			Assert.Equal(144, Math.Round(double.Parse(notes.Groups[1].Value)));
		}

		[Fact]
		public void ClickingTheOrientationAlreadyShownKeepsThePaper()
		{
			PushbuttonPub pub = Start.Attach(Start.Drawing("Orientation"));
			try
			{
				ATabin tab = Tabin(pub, "AcadPageSetupTab");
				tab.LoadSettings();
				ComboBox paper = Control<ComboBox>(tab, "comboBoxPaperSize");
				paper.SelectedItem = paper.Items.Cast<Media>().First(m => m.MediaName == "ISO_A3_(420.00_x_297.00_MM)");
				Assert.True(Control<RadioButton>(tab, "radioButtonLandscape").Checked);
				// Calls the private click handler directly for the orientation already checked;
				// the paper must stay A3.
				tab.GetType().GetMethod("radioButtonLandscape_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tab, new object[] { null, EventArgs.Empty });
				Assert.Equal("ISO_A3_(420.00_x_297.00_MM)", ((Media)paper.SelectedItem).MediaName);
			}
			finally
			{
				pub.ReleaseNativeApp();
			}
		}

		[Fact]
		public void AStampIsOnThePageOfItsLayoutOnlyAndNoneStampsNothing()
		{
			PushbuttonPub pub = Start.Attach(Start.Drawing("Stamped"));
			try
			{
				ATabin tab = Tabin(pub, "TextStampTab");
				tab.LoadSettings();
				ComboBox stamps = Control<ComboBox>(tab, "comboBoxStamps");
				// Item 1 is a real stamp; item 0 is later shown to stamp nothing and not to print
				// "None".
				stamps.SelectedIndex = 1;
				string text = stamps.Text;
				// Tying the stamp to Layout2 keeps it off page 1.
				Control<ComboBox>(tab, "comboBoxLayoutTab").Text = "Layout2";
				// 5 in on Layout1 and 5 mm on Layout2: a place on either page.
				Control<TextBox>(tab, "textBoxX").Text = "5";
				Control<TextBox>(tab, "textBoxY").Text = "5";
				tab.OnOk(null, EventArgs.Empty);
				string pdf = CreatePdfOfAllLayouts(pub);
				Assert.DoesNotContain(text, PageText(pdf, 1));
				Assert.Contains(text, PageText(pdf, 2));

				stamps.SelectedIndex = 0;
				tab.OnOk(null, EventArgs.Empty);
				// The second conversion writes to the same PDF path as the first.
				string all = Start.Run("pdftotext", "\"" + CreatePdfOfAllLayouts(pub) + "\" -");
				Assert.DoesNotContain(text, all);
				Assert.DoesNotContain("None", all);
			}
			finally
			{
				pub.ReleaseNativeApp();
			}
		}

		[Fact]
		public void StampTokensAreTheDateTheLoginNameAndTheDrawingFile()
		{
			string drawing = Start.Drawing("Tokens");
			PushbuttonPub pub = Start.Attach(drawing);
			try
			{
				ATabin tab = Tabin(pub, "TextStampTab");
				tab.LoadSettings();
				Type stampText = tab.GetType().Assembly.GetType("Mirilix.Tab.StampText");
				object stamp = Activator.CreateInstance(stampText, "&[Date] &[User] &[File] &[Path]");
				// Tokens expand to the date as MM/dd/yyyy, the login name, the file name and the
				// full path, separated by the same spaces as the template.
				Assert.Equal(DateTime.Now.ToString("MM/dd/yyyy") + " " + Environment.UserName + " Tokens.dwg " + drawing, stampText.GetProperty("Formatted").GetValue(stamp));
			}
			finally
			{
				pub.ReleaseNativeApp();
			}
		}
	}
}
