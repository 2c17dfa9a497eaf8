using System.Collections;
using System.IO;
using Microsoft.Win32;

namespace Mirilix.ZenroRel
{
	public static class AcadUtil
	{
		private const string PBPDF_ACAD_SETTINGS_KEY = @"Software\Mirilix Software\Pushbutton PDF\AutoCAD";

		/// <summary>
		/// The installed settings folder (HKLM SettingsFolder).
		/// </summary>
		internal static string GetSettingsFolder()
		{
			RegistryKey oRegKey = Registry.LocalMachine.OpenSubKey(PBPDF_ACAD_SETTINGS_KEY);
			string sFolder = (string)oRegKey.GetValue("SettingsFolder");
			oRegKey.Close();
			return sFolder;
		}

		/// <summary>
		/// The job options files of the settings folder: name without extension -> full path.
		/// </summary>
		public static SortedList GetJobOptions()
		{
			SortedList oJobOptions = new SortedList();
			foreach (string sFile in Directory.GetFiles(GetSettingsFolder(), "*.joboptions"))
			{
				oJobOptions[Path.GetFileNameWithoutExtension(sFile)] = sFile;
			}
			return oJobOptions;
		}
	}
}
