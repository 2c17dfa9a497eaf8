using System;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Mirilix.SDK.Batch;

namespace Mirilix.SDK
{
	/// <summary>
	/// The COM entry point: it creates the plug-in of an application and the GUI and batch on top
	/// of it.
	/// </summary>
	public class PushbuttonPub : IPushbuttonPub
	{
		private const string PBPDF_REG_KEY = @"Software\Mirilix Software\Pushbutton PDF";
		/// <summary>
		/// Read under HKEY_LOCAL_MACHINE. One subkey per application key: Path is the assembly
		/// file and Name is the plug-in type to create.
		/// </summary>
		private const string PBPDF_PLUGIN_REG_KEY = PBPDF_REG_KEY + @"\Plugins";
		private const string LOG_FILE_NAME = "PushbuttonPDF.log";

		/// <summary>
		/// The log of the whole SDK; it writes nothing until a plug-in is set up.
		/// </summary>
		public static Lager log = new Lager();

		private APlugin m_oPlugin;
		private GUITap m_oGUI;
		private BatchCommandManager m_oBatch;

		/// <summary>
		/// Shows the text of a GUIResource key. MSG_WARN_BLOCKATTRIB is answered Yes/No, the
		/// others with OK.
		/// </summary>
		public static DialogResult MsgBox(string pKey)
		{
			ResourceManager oResourceManager = new ResourceManager("Mirilix.SDK.GUIResource", Assembly.GetExecutingAssembly());
			MessageBoxButtons eButtons = pKey == "MSG_WARN_BLOCKATTRIB" ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
			return MessageBox.Show(oResourceManager.GetString(pKey), "Mirilix Pushbutton PDF", eButtons);
		}

		[DispId(1)]
		public pbResult SetNativeApp(string pAppKey, [In, MarshalAs(UnmanagedType.IDispatch)]object pNativeApp)
		{
			log.Open(LOG_FILE_NAME, "Pushbutton PDF " + pAppKey);
			return CreatePlugin(pAppKey, pNativeApp);
		}

		[DispId(2)]
		public pbResult CreateNativeApp(string pAppKey)
		{
			log.Open(LOG_FILE_NAME, "Pushbutton PDF " + pAppKey);
			object oNativeApp;
			try
			{
				oNativeApp = Microsoft.VisualBasic.Interaction.CreateObject(pAppKey + ".Application", "");
			}
			catch (Exception ex)
			{
				log.Err("SDK.PushbuttonPub.CreateNativeApp()", pAppKey, ex);
				return pbResult.pbCreateNativeAppFailed;
			}
			pbResult eResult = CreatePlugin(pAppKey, oNativeApp);
			if (eResult == pbResult.pbSuccess)
			{
				m_oPlugin.PluginMode = epbPluginMode.epbPluginMode_ACAD_EMBED;
			}
			return eResult;
		}

		[DispId(3)]
		public pbResult CreateNoApp(string pAppKey)
		{
			log.Open(LOG_FILE_NAME, "Pushbutton PDF " + pAppKey);
			return CreatePlugin(pAppKey, null);
		}

		[DispId(4)]
		public pbResult ReleaseNativeApp()
		{
			m_oBatch = null;
			m_oGUI = null;
			m_oPlugin = null;
			log.Close();
			return pbResult.pbSuccess;
		}

		[DispId(5)]
		public APlugin Plugin
		{
			get { return m_oPlugin; }
		}

		[DispId(6)]
		public GUITap GUI
		{
			get { return m_oGUI; }
		}

		[DispId(7)]
		public string Version
		{
			get
			{
				RegistryKey oReg = Registry.LocalMachine.OpenSubKey(PBPDF_REG_KEY);
				return oReg == null ? "" : (string)oReg.GetValue("Version", "");
			}
		}

		[DispId(8)]
		public BatchCommandManager Batch
		{
			get { return m_oBatch; }
		}

		/// <summary>
		/// Creates the plug-in registered for the application key, hands it the application
		/// object (null without an application), then builds the GUI and the batch on it.
		/// </summary>
		private pbResult CreatePlugin(string pAppKey, object pNativeApp)
		{
			pbResult eResult = pbResult.pbSuccess;
			try
			{
				log.Begin("SDK.PushbuttonPub.CreatePlugin()");

				RegistryKey oReg = Registry.LocalMachine.OpenSubKey(PBPDF_PLUGIN_REG_KEY + "\\" + pAppKey);
				if (oReg == null)
				{
					eResult = pbResult.pbNativeAppTypeUnknown;
					return eResult;
				}
				try
				{
					log.Log(null, "Loading Plugin " + oReg.GetValue("Name") + " From " + oReg.GetValue("Path"));
					m_oPlugin = (APlugin)Assembly.LoadFrom((string)oReg.GetValue("Path")).CreateInstance((string)oReg.GetValue("Name"));
					if (!m_oPlugin.Initialize(pNativeApp))
					{
						m_oPlugin = null;
						eResult = pbResult.pbCreateNativeAppPluginFailed;
						return eResult;
					}
					m_oGUI = new GUITap(m_oPlugin);
					m_oBatch = new BatchCommandManager(this);
				}
				catch (Exception ex)
				{
					log.Err(null, pAppKey, ex);
					m_oPlugin = null;
					eResult = pbResult.pbCreateNativeAppPluginFailed;
				}
				return eResult;
			}
			finally
			{
				log.End(eResult.ToString());
			}
		}
	}
}
