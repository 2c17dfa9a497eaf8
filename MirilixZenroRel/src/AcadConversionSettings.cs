/*
 * Keeps the AutoCAD conversion options in a per-user registry key, on top of the settings store
 * inherited from AConversionSettings and reached through Set, GetString, UpdateSettings and
 * RestoreSettings. The constructor loads each named option from the current user's key, falling
 * back to the string defaults, then reads a folder path from the local machine key and offers the
 * bare names of that folder's .joboptions files as a list. Update writes the options back to the
 * current user key, and Restore hands off to RestoreSettings. The single regKey field is opened
 * and closed within each method, so no key stays open between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using Microsoft.Win32;
using Mirilix.SDK;

namespace Mirilix.ZenroRel
{
	public class AcadConversionSettings : Mirilix.SDK.AConversionSettings
	{
		/// <summary>
		/// Prefix for log entries, so Update logs as "ZenroRel.AcadConversionSettings.Update()".
		/// </summary>
		private const string CLASS_NAME = "ZenroRel.AcadConversionSettings.";

		// our keys in the registry
		private const string PBPDF_ACAD_SETTINGS_KEY = @"Software\Mirilix Software\Pushbutton PDF\AutoCAD";

		// our default values
		private const string DEFAULT_XFER_TEXT_HLINK    = "0";
		/// <summary>
		/// Defaults are strings because LoadSetting casts both the stored value and the default to
		/// string.
		/// </summary>
		private const string DEFAULT_XFER_DRAWING_HLINK = "0";
        private const string DEFAULT_XFER_BLOCK_HLINK   = "0";
        private const string DEFAULT_XFER_VPORT_HLINK   = "0";
		private const string DEFAULT_XFER_BLOCK_ATTR    = "0";
        private const string DEFAULT_PROMPT_FOR_FILENAME = "1";
        private const string DEFAULT_DELETE_PS          = "1";
        private const string DEFAULT_VIEW_IN_READER     = "1";
        private const string DEFAULT_WHAT_TO_PLOT       = "0";
        private const string DEFAULT_LINE_QUALITY       = "0";
        private const string DEFAULT_JOB_OPTIONS        = "Graphics [600 dpi]";

		// our settings
		public const string TRANS_TEXT_HLINKS   = "TransferTextHlinks";
		public const string TRANS_DRAW_HLINKS   = "TransferDrawingHlinks";
		public const string TRANS_BLOCK_HLINKS  = "TransferBlockHlinks";
		public const string TRANS_VPORT_HLINKS  = "TransferVPortHlinks";
		public const string TRANS_ATTRIBUTES    = "TransferAttributes";
        public const string OPEN_IN_VIEWER      = "OpenInViewer";
        public const string WHAT_TO_PLOT        = "WhatToPlot";
        public const string LINE_QUALITY        = "LineQuality";
        public const string PROMPT_FILENAME     = "PromptForFileName";
        public const string DELETE_PS           = "DeletePs";
        public const string JOB_OPT_FILE        = "JobOptionsFile";
        /// <summary>
        /// Holds an ArrayList rather than a string, and Update does not save it, so the constructor
        /// rebuilds it from the folder each time.
        /// </summary>
        public const string JOB_OPT_FILE_LIST   = "JobOptionsFileList";

		/// <summary>
		/// Shared by the constructor, LoadSetting, SaveSetting and Update; LoadSetting and
		/// SaveSetting expect the caller to have opened it first.
		/// </summary>
		private RegistryKey regKey = null;


		public AcadConversionSettings()
		{
            // default some settings in case the registry fields don't 
            // exist (since they may not, if this is a new install).
			regKey = Registry.CurrentUser.CreateSubKey( PBPDF_ACAD_SETTINGS_KEY );
			// CreateSubKey opens the key, or creates it on a new install, so the defaults below
			// are used for any value not yet written.
			if ( regKey != null ) 
			{
				LoadSetting(TRANS_TEXT_HLINKS,  DEFAULT_XFER_TEXT_HLINK);
				LoadSetting(TRANS_DRAW_HLINKS,  DEFAULT_XFER_DRAWING_HLINK);
				LoadSetting(TRANS_BLOCK_HLINKS, DEFAULT_XFER_BLOCK_HLINK);
                LoadSetting(TRANS_VPORT_HLINKS, DEFAULT_XFER_VPORT_HLINK);
				LoadSetting(TRANS_ATTRIBUTES,   DEFAULT_XFER_BLOCK_ATTR);
				LoadSetting(OPEN_IN_VIEWER,     DEFAULT_VIEW_IN_READER);
				LoadSetting(WHAT_TO_PLOT,       DEFAULT_WHAT_TO_PLOT);
				LoadSetting(LINE_QUALITY,       DEFAULT_LINE_QUALITY);
				LoadSetting(PROMPT_FILENAME,    DEFAULT_PROMPT_FOR_FILENAME);
				LoadSetting(DELETE_PS,          DEFAULT_DELETE_PS);
                LoadSetting(JOB_OPT_FILE,       DEFAULT_JOB_OPTIONS);
				regKey.Close();
			}

            // now get the path to our settings from the local machine key.
			regKey = Registry.LocalMachine.OpenSubKey( PBPDF_ACAD_SETTINGS_KEY );
			string path = null;
			if ( regKey != null )
			{
				path = (string) regKey.GetValue( "SettingsFolder" );
				regKey.Close();
			}

            // get all the job options files from the settings folder
            // as possible values for the job options to use (none without the folder).
            string [] jobOptions = path != null ? System.IO.Directory.GetFiles( path, "*.joboptions" ) : new string[0];
            ArrayList jobOptItems = new ArrayList();

            foreach ( string s in jobOptions )
            {
                 // Only the bare name is kept, so "Graphics [600 dpi].joboptions" becomes
                 // "Graphics [600 dpi]", the same form as DEFAULT_JOB_OPTIONS and the stored
                 // JobOptionsFile value.
                 string optSetting = Path.GetFileNameWithoutExtension( s );
                if ( optSetting != null )
                {
                    jobOptItems.Add( optSetting );
                }
            }

            // Stored even when empty, so the list setting always exists after construction.
            Set(JOB_OPT_FILE_LIST, jobOptItems);

            // now update the values from the registry
            UpdateSettings();
		}


		/// ==========================================================================
		/// LoadSetting()
		/// ==========================================================================
		private void LoadSetting( string pKey, object pDefaultValue )
		{
            // GetValue returns the default when the value is absent; the catch also covers a value
            // that cannot be read or is not a string, so the default is used then too.
            string oldValue = null;
            try
            {
                oldValue = (string) regKey.GetValue( pKey, pDefaultValue );
            }
            catch ( System.Exception )
            {
                oldValue = (string) pDefaultValue;
            }
			// Null only when the default itself is null, in which case the setting is left unset.
			if ( oldValue != null )
			{
				Set(pKey, oldValue);
			}
		}


		/// ==========================================================================
		/// SaveSetting()
		/// ==========================================================================
		private void SaveSetting( string pKey )
		{
			// A null setting is skipped, so an option that was never set keeps whatever the
			// registry already holds.
			string newValue = GetString(pKey);
			if (newValue != null)
            {
                // Each write failure is swallowed on its own, so one bad value does not stop the
                // remaining options from being saved.
                try
                {
				    regKey.SetValue(pKey, newValue);
                }
                catch ( System.Exception ) {}
            }
		}


		/// ==========================================================================
		/// Update()
		/// ==========================================================================
		[ DispId(1) ]
		public override int Update()
		{
			// Returns 0 on success and -1 when any exception was logged.
			int ret = 0;

			try
			{
				PushbuttonPub.log.Begin( CLASS_NAME + "Update()" );
                // Runs the inherited UpdateSettings before the values are read back with GetString
                // and written out.
                UpdateSettings();

				regKey = Registry.CurrentUser.CreateSubKey( PBPDF_ACAD_SETTINGS_KEY );
				if ( regKey != null ) 
				{
					SaveSetting(TRANS_TEXT_HLINKS);
					SaveSetting(TRANS_DRAW_HLINKS);
					SaveSetting(TRANS_BLOCK_HLINKS);
					SaveSetting(TRANS_VPORT_HLINKS);
					SaveSetting(TRANS_ATTRIBUTES);
					SaveSetting(OPEN_IN_VIEWER);
					SaveSetting(WHAT_TO_PLOT);
					SaveSetting(LINE_QUALITY);
					SaveSetting(PROMPT_FILENAME);
					SaveSetting(DELETE_PS);
					SaveSetting(JOB_OPT_FILE);

					regKey.Close();
				}
			}
			catch ( Exception pe )
			{
				PushbuttonPub.log.Err( null, null, pe );
				ret = -1;
			}
			finally
			{
				// Logs the result as text, such as "0" or "-1", whether or not an exception
				// occurred.
				PushbuttonPub.log.End( ret.ToString() );
			}
			return ret;
		}


		/// ==========================================================================
		/// Restore()
		/// ==========================================================================
        [ DispId(2) ]
		public override void Restore()
		{
			try
			{
				PushbuttonPub.log.Begin( CLASS_NAME + "Restore()" );

                // Failures are only logged; Restore returns nothing, so callers cannot see them.
                RestoreSettings();
			}
			catch ( Exception pe )
			{
				PushbuttonPub.log.Err( null, null, pe );
			}
			finally
			{
				PushbuttonPub.log.End( null );
			}
		}

		/// ==========================================================================
		/// GetGlobalSetting()
		/// ==========================================================================
		public static string GetGlobalSetting( string pKey, string pDefault )
		{
			// Returns "" when the machine key is missing but pDefault when the key exists without
			// that value, so GetGlobalSetting("X", "d") gives "" or "d" depending on the key.
			string ret = "";
			RegistryKey regKey = Registry.LocalMachine.OpenSubKey( PBPDF_ACAD_SETTINGS_KEY );
			if ( regKey != null )
			{
				ret = (string) regKey.GetValue( pKey, pDefault );
				regKey.Close();
			}

			return ret;
		}

		/// ==========================================================================
		/// SetGlobalSetting()
		/// ==========================================================================
		public static void SetGlobalSetting( string pKey, string pValue )
		{
			// CreateSubKey on the local machine hive needs write access there; exceptions are not
			// caught here and reach the caller.
			RegistryKey regKey = Registry.LocalMachine.CreateSubKey( PBPDF_ACAD_SETTINGS_KEY );
			if ( regKey != null )
			{
				regKey.SetValue( pKey, pValue );
				regKey.Close();
			}
		}
	}
}
