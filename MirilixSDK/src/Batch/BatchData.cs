/*
 * Keeps a batch plot list: journal and error log settings, a window size string, and the drawings
 * to plot. The drawings are grouped into PlotFileData entries by the output file they plot to. All
 * of it is loaded from and stored to a keyed text file through PropertyDel. Read, and Append
 * through it, turns each numbered drawing entry into a CADDrawingData and files it under the
 * PlotFileData whose FullPath equals the drawing's PlotFile, creating that group the first time
 * the path appears. Save writes the header keys, then has each group write its drawings under one
 * running 1-based number. IDs come from the static GLOBAL_ID: a group's ID occupies the high 16
 * bits and is stamped into its drawings' IDs, so lookups by drawing ID first clear the low 16 bits
 * to find the group.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Collections;

namespace Mirilix.SDK.Batch
{
    internal class BatchData
    {
        /// <summary>
        /// Shared counter for every CADDrawingData and PlotFileData ID; being static it spans all
        /// BatchData instances, and since each use is a prefix increment the first ID handed out is
        /// 1.
        /// </summary>
        public static uint GLOBAL_ID = 0;

        public static int DEMINTIONS_COUNT = 9;

        /// <summary>
        /// Save writes this as a bare first line before any key; Read does not look for it.
        /// </summary>
        private static string TITLE_STRING = "Mirilix Pushbutton PDF Batch Plot List File";
        /// <summary>
        /// Key names in the list file; Save writes each with WriteKey and Read looks it up by the
        /// same text, so both sides must keep using identical strings.
        /// </summary>
        private static string VERSION_KEY = "VERSION NUMBER";
        private static string VERSION_VALUE = "1.0";
        private static string BATCH_FILENAME_KEY = "BATCH FILE NAME";
        private static string BATCH_JLOG_ON_KEY = "BATCH JOURNAL LOG ON?";
        private static string BATCH_JLOG_FILENAME_KEY = "BATCH JOURNAL LOG FILENAME";
        private static string BATCH_JHEADER_KEY = "BATCH JOURNAL HEADER";
        private static string BATCH_JUSER_COMMENT_KEY = "BATCH JOURNAL USER COMMENT";
        private static string BATCH_JAPPEND_KEY = "BATCH JOURNAL APPEND?";
        private static string BATCH_ELOG_ON_KEY = "BATCH ERROR LOG ON?";
        private static string BATCH_ELOG_FILENAME_KEY = "BATCH ERROR LOG FILENAME";
        private static string BATCH_EHEADER_KEY = "BATCH ERROR HEADER";
        private static string BATCH_EAPPEND_KEY = "BATCH ERROR APPEND?";
        /// <summary>
        /// Holds the drawing count, not the group count: Save stores GetCADDrawingCount and Read
        /// loops over that many DWG# entries.
        /// </summary>
        private static string BATCH_NUM_FILES_KEY = "BATCH NUM FILES";
        private static string BATCH_WIN_SIZE = "BATCH WIN SIZE";


        private string m_sFileName;

        private bool m_bJournalLogOn;
        private string m_sJournalLogFileName;
        private string m_sJournalHeader;
        private string m_sJournalUserComment;
        private bool m_bJournalAppend;

        private bool m_bErrorLogOn;
        private string m_sErrorLogFileName;
        private string m_sErrorHeader;
        private bool m_bErrorAppend;

        /// <summary>
        /// Drawing count as last read or saved; after Append it holds the appended file's count
        /// alone until NumFile or Save recomputes it from the groups.
        /// </summary>
        private long m_nNumFile;

        private string m_sWinsize;

        /// <summary>
        /// One PlotFileData per distinct output path, cast back from object wherever read; it is
        /// null only inside the path-taking constructor before Read runs.
        /// </summary>
        private ArrayList PlotFiles;

        /// <summary>
        /// Starts empty with no file name, so Save returns false until FileName or SaveAs supplies
        /// one.
        /// </summary>
        public BatchData()
        {
            m_sFileName = "";

            m_bJournalLogOn = false;
            m_sJournalLogFileName = "";
            m_sJournalHeader = "";
            m_sJournalUserComment = "";
            m_bJournalAppend = false;

            m_bErrorLogOn = false;
            m_sErrorLogFileName = "";
            m_sErrorHeader = "";
            m_bErrorAppend = false;

            m_nNumFile = 0;

            m_sWinsize = "";

            PlotFiles = new ArrayList();
        }

        /// <summary>
        /// Loads everything from the file; PlotFiles starts null so Read builds a fresh list.
        /// </summary>
        public BatchData( string pFileName )
        {
            PlotFiles = null;
            Read( pFileName, false );
        }

        /// <summary>
        /// With pAppend false the settings and file name are replaced and the groups rebuilt from
        /// scratch; with true the settings stay and the file's drawings are merged into the
        /// existing groups. Always returns true.
        /// </summary>
        public bool Read( string pFileName, bool pAppend )
        {
            PropertyDel fBatchList = new PropertyDel();

            fBatchList.ReadFile( pFileName );

            string sVersionNum = fBatchList.ReadKeyString( VERSION_KEY );

            // Read the batch properties (not available with "Append")
            if ( pAppend == false )
            {
                // Later Save calls write back to the file just read.
                m_sFileName = pFileName;
                string sFilename = fBatchList.ReadKeyString( BATCH_FILENAME_KEY );
                m_bJournalLogOn = fBatchList.ReadKeyBool( BATCH_JLOG_ON_KEY );
                m_sJournalLogFileName = fBatchList.ReadKeyString( BATCH_JLOG_FILENAME_KEY );
                m_sJournalHeader = fBatchList.ReadKeyString( BATCH_JHEADER_KEY );
                m_sJournalUserComment = fBatchList.ReadKeyString( BATCH_JUSER_COMMENT_KEY );
                m_bJournalAppend = fBatchList.ReadKeyBool( BATCH_JAPPEND_KEY );
                m_bErrorLogOn = fBatchList.ReadKeyBool( BATCH_ELOG_ON_KEY );
                m_sErrorLogFileName = fBatchList.ReadKeyString( BATCH_ELOG_FILENAME_KEY );
                m_sErrorHeader = fBatchList.ReadKeyString( BATCH_EHEADER_KEY );
                m_bErrorAppend = fBatchList.ReadKeyBool( BATCH_EAPPEND_KEY );
                m_sWinsize = fBatchList.ReadKeyString( BATCH_WIN_SIZE );
            }

            // Read all files
            if ( ( PlotFiles != null ) && ( pAppend == false ) )
            {
                PlotFiles = null;
            }
            if ( PlotFiles == null )
            {
                PlotFiles = new ArrayList();
            }

            // Read all the Selected Drawing Files
            m_nNumFile = fBatchList.ReadKeyLong( BATCH_NUM_FILES_KEY );

            // Entries are numbered from 1 in the file, hence i + 1: with a count of 3 the keys
            // DWG#1 to DWG#3 are read.
            for ( int i = 0; i < m_nNumFile; i++ )
            {
                CADDrawingData CADDrawing = new CADDrawingData( fBatchList, i + 1 );
                if ( CADDrawing != null )
                {
                    // The match is exact string equality with a group's FullPath, so a different
                    // spelling of the same path starts a separate group.
                    PlotFileData PlotFile = GetPlotFile( CADDrawing.PlotFile );
                    if ( PlotFile != null )
                    {
                        // -1 appends at the end; Add also stamps the group ID into the drawing's
                        // high 16 bits and rewrites its PlotFile to the group's FullPath.
                        PlotFile.Add( CADDrawing, -1 );
                    }
                    else
                    {
                        // The new group takes its path from the drawing and stamps its own ID into
                        // it.
                        PlotFile = new PlotFileData( CADDrawing );
                        PlotFiles.Add( PlotFile );
                    }
                }
            }

            fBatchList.CloseFile();

            return true;
        }

        /// <summary>
        /// Merges another list's drawings into this one; the current settings and FileName are
        /// kept, so a later Save writes the merged list to the original path.
        /// </summary>
        public bool Append( string pFileName )
        {
            return this.Read( pFileName, true );
        }

        /// <summary>
        /// Returns false without writing when no file name is set. The count is refreshed first
        /// because Read relies on BATCH NUM FILES to know how many DWG# entries exist.
        /// </summary>
        public bool Save()
        {
            if ( m_sFileName.Length == 0 )
            {
                return false;
            }

            m_nNumFile = GetCADDrawingCount();

            PropertyDel fBatchList = new PropertyDel();

            fBatchList.WriteFile( m_sFileName );

            fBatchList.WriteLn( TITLE_STRING );
            fBatchList.WriteKey( VERSION_KEY, VERSION_VALUE );
            fBatchList.WriteKey( BATCH_FILENAME_KEY, m_sFileName );
            fBatchList.WriteKey( BATCH_JLOG_ON_KEY, m_bJournalLogOn );
            fBatchList.WriteKey( BATCH_JLOG_FILENAME_KEY, m_sJournalLogFileName );
            fBatchList.WriteKey( BATCH_JHEADER_KEY, m_sJournalHeader );
            fBatchList.WriteKey( BATCH_JUSER_COMMENT_KEY, m_sJournalUserComment );
            fBatchList.WriteKey( BATCH_JAPPEND_KEY, m_bJournalAppend );
            fBatchList.WriteKey( BATCH_ELOG_ON_KEY, m_bErrorLogOn );
            fBatchList.WriteKey( BATCH_ELOG_FILENAME_KEY, m_sErrorLogFileName );
            fBatchList.WriteKey( BATCH_EHEADER_KEY, m_sErrorHeader );
            fBatchList.WriteKey( BATCH_EAPPEND_KEY, m_bErrorAppend );
            fBatchList.WriteKey( BATCH_NUM_FILES_KEY, m_nNumFile );
            fBatchList.WriteKey( BATCH_WIN_SIZE, m_sWinsize );

            // Running entry number across groups: each group writes from iIdx and returns the next
            // free number. For example, groups of 3 and 2 drawings write DWG#1-3 then DWG#4-5 and
            // leave iIdx at 6, matching a stored count of 5.
            int iIdx = 1;
            for ( int i = 0; i < PlotFiles.Count; i++ )
            {
                PlotFileData PlotFile = (PlotFileData)PlotFiles[i];
                if ( PlotFile != null )
                {
                    iIdx = PlotFile.Save( fBatchList, iIdx );
                }
            }

            fBatchList.CloseFile();
            return true;
        }

        /// <summary>
        /// Changes the target path for this and every later Save.
        /// </summary>
        public bool SaveAs( string pFileName )
        {
            m_sFileName = pFileName;
            return Save();
        }

        /// <summary>
        /// Sum of the drawings in all groups; 0 when there are none.
        /// </summary>
        public long GetCADDrawingCount()
        {
            int iCount = 0;
            if ( PlotFiles != null )
            {
                for ( int i = 0; i < PlotFiles.Count; i++ )
                {
                    PlotFileData PlotFile = (PlotFileData)PlotFiles[i];
                    if ( PlotFile != null )
                    {
                        iCount += PlotFile.CADDrawingCount;
                    };
                }
            }

            return iCount;
        }

        public long GetPlotFileCount()
        {
            return ( PlotFiles != null ) ? PlotFiles.Count : 0;
        }

        /// <summary>
        /// Returns the existing group whose FullPath equals the name, so two calls with the same
        /// path yield the same object; otherwise appends a new empty group with a fresh ID.
        /// </summary>
        public PlotFileData AddPlotFile( string pPlotFileName )
        {
            PlotFileData PlotFile = GetPlotFile( pPlotFileName );
            if ( PlotFile != null )
            {
                return PlotFile;
            }

            PlotFile = new PlotFileData( pPlotFileName );
            if ( PlotFile != null )
            {
                PlotFiles.Add( PlotFile );
                return PlotFile;
            }

            return null;
        }

        /// <summary>
        /// Inserts at pIndex when it lies in 0..Count-1 and appends otherwise, e.g. for -1 or
        /// Count. No check for a group with the same path is made. ArrayList.Add returns the new
        /// index, so the append branch reports true.
        /// </summary>
        public bool AddPlotFile( PlotFileData pPlotFile, int pIndex )
        {
            if ( pPlotFile != null )
            {
                if ( ( pIndex >= 0 ) && ( pIndex < PlotFiles.Count ) )
                {
                    PlotFiles.Insert( pIndex, pPlotFile );
                    return true;
                }
                else
                {
                    return ( PlotFiles.Add( pPlotFile ) < 0 ) ? false : true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the upper bound is tested, so callers must pass a non-negative index; past the end
        /// it returns null.
        /// </summary>
        public PlotFileData GetPlotFileByIndex( int pIndex )
        {
            if ( (PlotFiles != null ) && ( PlotFiles.Count > pIndex ) )
            {
                return (PlotFileData)PlotFiles[pIndex];
            }

            return null;
        }

        /// <summary>
        /// Compares the whole ID, so it finds a group by its own ID but not by one of its drawings'
        /// IDs; -1 when absent.
        /// </summary>
        public int GetPlotFileIndex( uint pID )
        {
            if ( PlotFiles != null )
            {
                for ( int i = 0; i < PlotFiles.Count; i++ )
                {
                    PlotFileData PlotFile = (PlotFileData)PlotFiles[i];
                    if ( ( PlotFile != null ) && ( PlotFile.ID == pID ) )
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        public PlotFileData GetPlotFile( string pPlotFileName )
        {
            if ( PlotFiles != null )
            {
                for ( int i = 0; i < PlotFiles.Count; i++ )
                {
                    PlotFileData PlotFile = (PlotFileData)PlotFiles[i];
                    if ( ( PlotFile != null ) && ( PlotFile.FullPath == pPlotFileName ) )
                    {
                        return PlotFile;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Accepts a group ID or any of its drawings' IDs: clearing the low 16 bits gives the group
        /// part, e.g. 0x00060005 becomes 0x00060000.
        /// </summary>
        public PlotFileData GetPlotFile( uint pID )
        {
            uint nFileID = ( pID >> 16 ) << 16;
            if ( PlotFiles != null )
            {
                for ( int i = 0; i < PlotFiles.Count; i++ )
                {
                    PlotFileData PlotFile = (PlotFileData)PlotFiles[i];
                    if ( ( PlotFile != null ) && ( PlotFile.ID == nFileID ) )
                    {
                        return PlotFile;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the group from the high 16 bits, then asks it for the drawing with the exact ID;
        /// null if either step fails.
        /// </summary>
        public CADDrawingData GetCADDrawing( uint pID )
        {
            uint nFileID = ( pID >> 16 ) << 16;
            if ( PlotFiles != null )
            {
                for ( int i = 0; i < PlotFiles.Count; i++ )
                {
                    PlotFileData PlotFile = (PlotFileData)PlotFiles[i];
                    if ( ( PlotFile != null ) && ( PlotFile.ID == nFileID ) )
                    {
                        return PlotFile.GetCADDrawing( pID );
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Removes the whole group when pID is the group's own ID, or when the group holds a single
        /// drawing; in that second case the low bits are not compared. Otherwise only the matching
        /// drawing is removed, giving false if the group has none with that ID.
        /// </summary>
        public bool Delete( uint pID )
        {
            PlotFileData PlotFile = GetPlotFile( pID );
            if ( PlotFile != null )
            {
                if ( ( PlotFile.ID == pID ) || ( PlotFile.CADDrawingCount == 1 ) )
                {
                    PlotFiles.Remove( PlotFile );
                    return true;
                }
                else
                {
                    return PlotFile.Delete( pID );
                }
            }
            return false;
        }

        public string FileName
        {
            get { return m_sFileName; }
            set { m_sFileName = value; }
        }

        public bool JournalLogOn
        {
            get { return m_bJournalLogOn; }
        }

        public string JournalLogFileName
        {
            get { return m_sJournalLogFileName; }
        }

        public string JournalHeader
        {
            get { return m_sJournalHeader; }
        }

        public string JournalUserComment
        {
            get { return m_sJournalUserComment; }
        }

        public bool JournalAppend
        {
            get { return m_bJournalAppend; }
        }

        public bool ErrorLogOn
        {
            get { return m_bErrorLogOn; }
        }

        public string ErrorLogFileName
        {
            get { return m_sErrorLogFileName; }
        }

        public string ErrorHeader
        {
            get { return m_sErrorHeader; }
        }

        public bool ErrorAppend
        {
            get { return m_bErrorAppend; }
        }

        /// <summary>
        /// Recomputes the drawing count on every read and caches it in m_nNumFile.
        /// </summary>
        public long NumFile
        {
            get { return m_nNumFile = GetCADDrawingCount(); }
        }

        public string Winsize
        {
            get { return m_sWinsize; }
            set { m_sWinsize = value; }
        }
    }
}
