using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace Mirilix
{
    /// <summary>
    /// Lager is a configurable logging class.
    /// It allows for the creation of a log file and
    /// the ability to log category based messages of
    /// several levels of severity.
    /// </summary>
    /// <a href="Keywords.html#TelvaRel">TelvaRel Documentation</a>
    public class Lager
    {
        private enum MsgTypeEnu
        {
            NONE,
            MESSAGE,
            WARNING,
            ERROR,
            DEBUG
        }

        private const string LOG_FOLDER_NAME = @"Mirilix Software";
        private const string TRIAL_SERIAL_NUMBER_STRING = "Unregistered";

        /// <summary>
        /// The serial number is read from this product key under HKEY_CURRENT_USER. The debug flag
        /// is read from the parent key instead.
        /// </summary>
        private const string PBPDF_REG_KEY = @"Software\Mirilix Software\Pushbutton PDF";
        
        // The debug mode reg key is one level up from the product key.
        private const string PBPDF_REG_KEY_DEBUG = @"Software\Mirilix Software";

        private const string WARN_FORMAT	= "Warn  : {0} : {1,-45} - {2}{3}";
        private const string ERR_FORMAT		= "Error : {0} : {1,-45} - {2}{3}";
        private const string MSG_FORMAT		= "      : {0} : {1,-45} - {2}{3}";
        private const string DEBUG_FORMAT	= "D     : {0} : {1,-45} - {2}{3}";
        private const int INDENT = 1;

        private string m_sLogsFolder;
        private string m_sLogFileName;

        private int m_iIndent;
        private string m_sIndent;
        private StreamWriter m_oStreamWriter;
        private bool m_bPrecisionTiming;
        private bool m_bDebugMode;
        private Stack m_oLocationStack;

        public Lager ()
        {
            m_sLogFileName = "";
            m_sLogsFolder = "";
            m_bPrecisionTiming = false;
            m_bDebugMode = false;
            m_oLocationStack = new Stack();
            m_sIndent = "";
            m_iIndent = 0;
        }

        /// <summary>
        /// Opens a log file.  This creates a physical file given the name
        /// provided and writes a start event header to the log file.
        /// This is designed for a single use log file.
        /// Log files are written to the user's Temp folder in Mirilix Software.
        /// </summary>
        /// <param name="FileName">The name of the file to create and begin logging to.</param>
        /// <param name="AppName">The name of the application opening the log file.</param>
        /// <returns>Whether the file was successfully opened for writing.</returns>
        /// <example>
        /// <code>
        /// Lager g = new Lager();
        /// if (g.Open("Test.log","Application X")==true)
        ///		// Success...
        /// else
        ///		// Failed..
        ///	</code>
        /// </example>
        /// <exception cref="IOException">Exception is trapped internally, but if an exception
        /// occurs, the method returns false.</exception>
        public bool Open(string FileName, string AppName)
        {
            try
            {
                string strFileBak;
                int i = 0;

                // Debug mode is read before the writer exists. If reading the registry value
                // fails, the Err call made inside LoadDebugMode has no stream yet and writes
                // nothing.
                LoadDebugMode();

                // Build Folder Name
                m_sLogsFolder = Path.GetTempPath() + LOG_FOLDER_NAME;

                // Create Folder if not exists
                if (Directory.Exists(m_sLogsFolder) == false)
                {
                    Directory.CreateDirectory(m_sLogsFolder);
                }

                // Build FullFile Name
                m_sLogFileName = m_sLogsFolder + @"\" + FileName;

                // Tries at most 1000 names: the given name first, then name_1, name_2 and so on
                // after each failure. If every attempt fails, m_oStreamWriter stays null and all
                // later writes are silently skipped.
                while (m_oStreamWriter == null && i < 1000)
                {
                    try
                    {
                        // If our log file exists, see if we need to back it up before we log any
                        // new messages, we don't want a log file to get too large
                        if (File.Exists(m_sLogFileName))
                        {
                            FileInfo oFileInfo = new FileInfo(m_sLogFileName);

                            // If we have a file that is larger than 1MB, move it off
                            if (oFileInfo.Length > 1000000)
                            {
                                // Build Old Filename
                                strFileBak = m_sLogsFolder + @"\" + Path.GetFileNameWithoutExtension(FileName) + ".old.log";

                                // Delete Old
                                if (File.Exists(strFileBak))
                                {
                                    File.Delete(strFileBak);
                                }

                                // Move Current Log File
                                File.Move(m_sLogFileName, strFileBak);
                            }
                        }

                        // If file doesn't exists, create it
                        if (File.Exists(m_sLogFileName) == false)
                        {
                            // Open File
                            m_oStreamWriter = File.CreateText(m_sLogFileName);

                            // Write Header Text
                            m_oStreamWriter.WriteLine("**************************************************************");
                            m_oStreamWriter.WriteLine("*                                                            *");
                            m_oStreamWriter.WriteLine("*   MIRILIX SOFTWARE, INC.                                  *");
                            m_oStreamWriter.WriteLine("*   Mirilix Pushbutton PDF(TM)                              *");
                            m_oStreamWriter.WriteLine("*                                                            *");
                            m_oStreamWriter.WriteLine("*   Copyright 2003 Mirilix Software, Inc.                   *");
                            m_oStreamWriter.WriteLine("*   Pushbutton PDF is a trademark of Mirilix Software, Inc. *");
                            m_oStreamWriter.WriteLine("*                                                            *");
                            m_oStreamWriter.WriteLine("**************************************************************");
                        }
                        else
                        {
                            // Open File For Update
                            m_oStreamWriter = File.AppendText(m_sLogFileName);
                        }
                    }
                    catch (Exception)
                    {
                        i++;
                        // Failure on "Test.log" moves on to "Test_1.log", then "Test_2.log",
                        // keeping the extension. The backup name below is still built from the
                        // original FileName, so every numbered variant shares one ".old.log" file.
                        m_sLogFileName = m_sLogsFolder + @"\" + Path.GetFileNameWithoutExtension(FileName) + "_" + i.ToString() + Path.GetExtension(FileName);
                    }
                }

                //
                // Write Event Header
                //
                if (m_oStreamWriter != null)
                {
                    m_oStreamWriter.WriteLine("");
                    m_oStreamWriter.WriteLine("******************** START EVENT ********************");
                    m_oStreamWriter.WriteLine("");
                    // The hh format is a 12-hour clock with no AM/PM marker, so 1 PM and 1 AM both
                    // log as 01.
                    m_oStreamWriter.WriteLine("Open Log File          = " + System.DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss"));
                    m_oStreamWriter.WriteLine("Product                = " + AppName);
                    m_oStreamWriter.WriteLine("Serial Number          = " + GetSerialNumber());
                    // The third part is the build of the .NET runtime version, not of the OS. The
                    // line reads as platform.major.runtimeBuild.
                    m_oStreamWriter.WriteLine("OS                     = " + System.Environment.OSVersion.Platform + "." + System.Environment.OSVersion.Version.Major + "." + System.Environment.Version.Build);
                    m_oStreamWriter.WriteLine("-----------------------------------------------------");
                    m_oStreamWriter.Flush();
                }
            }
            catch (Exception)
            {
            }

            // Returns true even when no writer could be opened, because all exceptions are
            // swallowed. Callers cannot rely on the result to know that logging is active.
            return true;
        }

        /// <summary>
        /// Closes the physical log file, and writes an end event footer.
        /// </summary>
        public void Close()
        {
            if (m_oStreamWriter != null)
            {
                m_oStreamWriter.WriteLine("");
                m_oStreamWriter.WriteLine("********************  END EVENT  *******************");
                m_oStreamWriter.WriteLine("");
                m_oStreamWriter.Close();
                // Setting the writer to null makes every later call a no-op until Open is called
                // again.
                m_oStreamWriter = null;
            }
        }

        /// <summary>
        /// Shows the current log file (unless a file name is passed).
        /// </summary>
        /// <param name="FileName">The name of the file to show (or blank to use the current log file).</param>
        /// <returns>Whether the file was found and shown.</returns>
        public bool Show(string FileName)
        {
            // If A File was given, use it
            if (FileName != "")
            {
                // This replaces the current log file name for the rest of the session. The name is
                // always taken relative to the logs folder, which is empty until Open has run.
                m_sLogFileName = m_sLogsFolder + @"\" + FileName;
            }

            // Does file exists?
            if (File.Exists(m_sLogFileName))
            {
                // Show Log File
                Process oProc = new Process();

                // Set Properties
                oProc.StartInfo.FileName = "notepad.exe";
                // The path is passed without quotes. The temp folder or file name may contain
                // spaces, as in "Mirilix Software".
                oProc.StartInfo.Arguments = m_sLogFileName;

                // Start Process
                oProc.Start();

                // Return that we success
                return true;
            }

            // Return that we didn't' success
            return false;
        }

        /// <summary>
        /// Turns precision timing toggles on or off.
        /// </summary>
        public bool EnablePrecisionTiming
        {
            get
            {
                return m_bPrecisionTiming;
            }
            set
            {
                m_bPrecisionTiming = value;
            }
        }

        /// <summary>
        /// Begins a code block for logging.
        /// </summary>
        /// <param name="pLocation">Name of the method begining.</param>
        public void Begin(string pLocation)
        {
            if (m_oLocationStack != null)
            {
                if (m_bDebugMode)
                {
                    // The Begin line is written before the push, so it uses the indent of the
                    // enclosing block.
                    WriteToStream(MsgTypeEnu.DEBUG, pLocation, "Begin...");
                }
                m_oLocationStack.Push(pLocation);
                // The indent depth always equals the stack depth. The indent string is rebuilt
                // only in debug mode, so outside debug mode m_sIndent stays empty and messages are
                // not indented.
                m_iIndent = m_oLocationStack.Count;
                if (m_bDebugMode)
                {
                    m_sIndent = new string(' ', m_iIndent);
                }
            }
        }

        /// <summary>
        /// Ends a begin code block for logging.
        /// </summary>
        /// <param name="pResult">Indicates the result of the method begin ended.</param>
        public void End(string pResult)
        {
            // Begin and End must be called in pairs. Each End pops the most recent Begin, whatever
            // the caller passes.
            if ((m_oLocationStack != null) && (m_oLocationStack.Count > 0))
            {
                string sLocation;

                if (pResult == null)
                {
                    pResult = "";
                }

                sLocation  = (string)m_oLocationStack.Pop();
                // The indent is recomputed after the pop, so the End line lines up with its
                // matching Begin line.
                m_iIndent  = m_oLocationStack.Count;

                if (m_bDebugMode)
                {
                    m_sIndent = new string(' ', m_iIndent);
                    WriteToStream(MsgTypeEnu.DEBUG, sLocation, "End : Result = " + pResult);
                }
            }
            else
            {
                // A null location makes WriteToStream use the top of the stack, but the stack is
                // empty here, so the location prints as blank. This error is logged even when
                // debug mode is off.
                WriteToStream(MsgTypeEnu.ERROR, null, "Begin and End mismatch!");
            }
        }

        /// <summary>
        /// Logs a message at the Information level.
        /// </summary>
        /// <param name="pMessage">The log message.</param>
        public void Log(string pMessage)
        {
            WriteToStream(MsgTypeEnu.MESSAGE, "", pMessage);
        }

        /// <summary>
        /// Logs a method at the Information level.
        /// </summary>
        /// <param name="pLocation">The name of the method logging this log.</param>
        /// <param name="pMessage">The log message.</param>
        public void Log(string pLocation, string pMessage)
        {
            WriteToStream(MsgTypeEnu.MESSAGE, pLocation, pMessage);
        }


        /// <summary>
        /// Logs a method at the Error level, dumping the exception to the stream.
        /// </summary>
        /// <param name="pLocation">The name of the method logging this log.</param>
        /// <param name="pMessage">The log message.</param>
        /// <param name="pE">The exception to log.</param>
        public void Err(string pLocation, string pMessage, Exception pE)
        {
            // With a message "Failed" and an exception message "X", this gives "Failed  X". A null
            // argument drops its part, including the separator spaces.
            string sMessage = (pMessage == null ? "" : pMessage + "  ") + (pE == null ? "" : pE.Message);

            WriteToStream(MsgTypeEnu.ERROR, pLocation, sMessage);

            if (m_bDebugMode && (pE != null))
            {
                // The full exception text, including the stack trace, is written only in debug
                // mode. A blank line follows it so the trace stands apart from the next entry.
                WriteToStream(MsgTypeEnu.DEBUG, pLocation, pE.ToString());

                if (m_oStreamWriter != null)
                {
                    m_oStreamWriter.WriteLine();
                }
            }
        }

        /// <summary>
        /// Logs a warning message.
        /// </summary>
        /// <param name="pLocation">The location of the message.</param>
        /// <param name="pMessage">The message to log.</param>
        public void Warn(string pLocation, string pMessage)
        {
            WriteToStream(MsgTypeEnu.WARNING, pLocation, pMessage);
        }

        /// <summary>
        /// Logs a message at the Debug level, when debug mode is on.
        /// </summary>
        /// <param name="pLocation">The name of the method logging this log.</param>
        /// <param name="pMessage">The log message.</param>
        public void Debug(string pLocation, string pMessage)
        {
            if (m_bDebugMode)
            {
                WriteToStream(MsgTypeEnu.DEBUG, pLocation, pMessage);
            }
        }

        /// <summary>
        /// Reports if debuggingn mode is on or off.
        /// </summary>
        public bool IsDebugingOn
        {
            get
            {
                return m_bDebugMode;
            }
        }

        /// <summary>
        /// Writes a log message to the file.
        /// </summary>
        /// <param name="pMsgType">The message type to log.</param>
        /// <param name="pLocation">The location of the log.</param>
        /// <param name="pMessage">The message information.</param>
        private void WriteToStream(MsgTypeEnu pMsgType, string pLocation, string pMessage)
        {
            if (m_oStreamWriter != null)
            {
                string sTime = (m_bPrecisionTiming ? DateTime.Now.ToString("hh:mm:ss fff") : DateTime.Now.ToString("hh:mm:ss"));

                // Only null picks up the current Begin location. An empty string is kept, which is
                // why Log(pMessage) passes "" and prints with no location.
                if (pLocation == null)
                {
                    if ((m_oLocationStack != null) && (m_oLocationStack.Count > 0))
                    {
                        pLocation = (string)m_oLocationStack.Peek();
                    }

                    if (pLocation == null)
                    {
                        pLocation = "";
                    }
                }

                if (pMessage == null)
                {
                    pMessage = "";
                }

                // {1,-45} pads the location to 45 characters, left-aligned. The indent sits
                // between the dash and the message, so nesting shifts only the message text.
                switch(pMsgType)
                {
                    case MsgTypeEnu.NONE:		m_oStreamWriter.WriteLine(pMessage);                                break;
                    case MsgTypeEnu.WARNING:	m_oStreamWriter.WriteLine(WARN_FORMAT,  sTime, pLocation, m_sIndent, pMessage);	break;
                    case MsgTypeEnu.ERROR:	    m_oStreamWriter.WriteLine(ERR_FORMAT,   sTime, pLocation, m_sIndent, pMessage);     break;
                    case MsgTypeEnu.MESSAGE:	m_oStreamWriter.WriteLine(MSG_FORMAT,   sTime, pLocation, m_sIndent, pMessage);     break;
                    case MsgTypeEnu.DEBUG:	    m_oStreamWriter.WriteLine(DEBUG_FORMAT, sTime, pLocation, m_sIndent, pMessage);     break;
                }

                // Flushing after every entry keeps the file complete if the process ends without
                // calling Close.
                m_oStreamWriter.Flush();
            }
        }

        /// <summary>
        /// Returns the serial number string.
        /// </summary>
        /// <returns>The serial number string.</returns>
        private string GetSerialNumber()
        {
            string sRegSerialNumber = null;
            RegistryKey oRegistryKey = Registry.CurrentUser.OpenSubKey(PBPDF_REG_KEY);

            if (oRegistryKey != null)
            {
                sRegSerialNumber = (string) oRegistryKey.GetValue("SerialNumber");
                oRegistryKey.Close();
            }

            // A missing key, or a missing SerialNumber value, reports the unregistered string.
            return ((sRegSerialNumber == null)   ? TRIAL_SERIAL_NUMBER_STRING : sRegSerialNumber);
        }

        // Load Debug mode from debug key
        private void LoadDebugMode()
        {
            // Lager will determine what to display by loading configs  based on the reg key passed
            RegistryKey oKey = Registry.CurrentUser.OpenSubKey(PBPDF_REG_KEY_DEBUG);

            // Did we open the key sucessfully ?
            if (oKey != null)
            {
                try
                {
                    // The value must be a DWORD equal to 1. A value of another type makes the cast
                    // throw, and the catch below then turns debug mode on.
                    m_bDebugMode = ((int)oKey.GetValue("Debug", 0) == 1);
                }
                catch (Exception exp)
                {
                    m_bDebugMode = true;
                    Err("Lager.LoadDebugMode()", "", exp);
                }

                // Close RegKey
                oKey.Close();
            }
        }
    }
}
