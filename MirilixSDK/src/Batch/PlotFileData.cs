/*
 * Groups the drawings that plot to one output file and carries that file's path and a group ID.
 * The ID is the next BatchData.GLOBAL_ID shifted into the high 16 bits. Every drawing that joins
 * through the drawing constructor or Add gets that value written into its own high 16 bits, which
 * lets BatchData find the group from any drawing ID. Save writes the drawings as consecutive DWG#
 * entries from the number it is given and returns the next number for the following group.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Collections;

namespace Mirilix.SDK.Batch
{
    internal class PlotFileData
    {
        private string m_sFileName;
        private string m_sFileExt;
        private string m_sFilePath;

        private uint m_nID;
        private int m_iStateIndex;

        private ArrayList CADDrawings;

        public PlotFileData( string pPlotFileName )
        {
            // Only the low 16 bits of the counter survive the shift, so counter values 1 and 65537
            // yield the same group ID 0x00010000.
            m_nID = ++BatchData.GLOBAL_ID << 16;

            m_sFilePath = Path.GetDirectoryName( pPlotFileName );
            m_sFileName = Path.GetFileName( pPlotFileName );
            m_sFileExt = Path.GetExtension( pPlotFileName );

            m_iStateIndex = -1;
            CADDrawings = new ArrayList();
        }

        /// <summary>
        /// Starts a group for a drawing read from a list: the path comes from the drawing's
        /// PlotFile, and the drawing is stamped with the group ID before it becomes the first
        /// member. Unlike Add, this leaves the drawing's PlotFile text unchanged.
        /// </summary>
        public PlotFileData( CADDrawingData CADDrawing )
        {
            m_nID = ++BatchData.GLOBAL_ID << 16;

            string sPlotFileName = CADDrawing.PlotFile;

            CADDrawing.PlotFileID = m_nID;

            m_sFilePath = Path.GetDirectoryName( sPlotFileName );
            m_sFileName = Path.GetFileName( sPlotFileName );
            m_sFileExt = Path.GetExtension( sPlotFileName );

            m_iStateIndex = -1;
            CADDrawings = new ArrayList();

            CADDrawings.Add( CADDrawing );
        }

        public string FileName
        {
            get { return m_sFileName; }
        }

        public string FileExt
        {
            get { return m_sFileExt; }
        }

        public string FilePath
        {
            get { return m_sFilePath; }
        }

        public string FullPath
        {
            get { return m_sFilePath + "\\" + m_sFileName; }
        }

        public uint ID
        {
            get { return m_nID; }
        }

        public int StateIndex
        {
            get { return m_iStateIndex; }
            set { m_iStateIndex = value; }
        }

        public int CADDrawingCount
        {
            get
            {
                if ( CADDrawings == null ) return 0;
                return CADDrawings.Count;
            }
        }

        public int GetCADDrawingIndex( uint pID )
        {
            // The group's own ID maps to position 0, the first drawing; otherwise the result is
            // the position of the drawing with that exact ID, or -1.
            if ( pID == m_nID ) return 0;
            if ( CADDrawings != null )
            {
                for ( int i = 0; i < CADDrawings.Count; i++ )
                {
                    CADDrawingData CADDrawing = (CADDrawingData)CADDrawings[i];
                    if ( (CADDrawing != null) && ( CADDrawing.ID == pID ) )
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Callers must pass a non-negative index; only the upper bound is tested.
        /// </summary>
        public CADDrawingData GetCADDrawingByIndex( int pIndex )
        {
            if ( (CADDrawings != null) && (CADDrawings.Count > pIndex))
            {
                return (CADDrawingData)CADDrawings[pIndex];
            }

            return null;
        }

        public CADDrawingData GetCADDrawing( string pFullPath )
        {
            if ( CADDrawings != null )
            {
                for ( int i = 0; i < CADDrawings.Count; i++ )
                {
                    CADDrawingData CADDrawing = (CADDrawingData)CADDrawings[i];
                    if ( (CADDrawing != null) && ( CADDrawing.FullPath == pFullPath ) )
                    {
                        return CADDrawing;
                    }
                }
            }
            return null;
        }

        public CADDrawingData GetCADDrawing( uint pID )
        {
            if ( CADDrawings != null )
            {
                for ( int i = 0; i < CADDrawings.Count; i++ )
                {
                    CADDrawingData CADDrawing = (CADDrawingData)CADDrawings[i];
                    if ( (CADDrawing != null ) && ( CADDrawing.ID == pID ) )
                    {
                        return CADDrawing;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Moves the group to a new output path and sets every member's PlotFile to the same text,
        /// keeping drawings and group in step for the next save and reload.
        /// </summary>
        public void SetFileName( string pFileName )
        {
            m_sFilePath = Path.GetDirectoryName( pFileName );
            m_sFileName = Path.GetFileName( pFileName );
            m_sFileExt = Path.GetExtension( pFileName );

            if ( CADDrawings != null )
            {
                for ( int i = 0; i < CADDrawings.Count; i++ )
                {
                    CADDrawingData CADDrawing = (CADDrawingData)CADDrawings[i];
                    if ( CADDrawing != null )
                    {
                        CADDrawing.PlotFile = pFileName;
                    }
                }
            }
        }

        /// <summary>
        /// Removes only a drawing with the exact ID; the group stays even if it becomes empty.
        /// BatchData.Delete removes single-drawing groups itself before reaching here.
        /// </summary>
        public bool Delete( uint pID )
        {
            CADDrawingData CADDrawing = this.GetCADDrawing( pID );
            if ( CADDrawing != null )
            {
                CADDrawings.Remove( CADDrawing );
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stamps the group ID and output path into the drawing, then inserts at pIndex when it
        /// lies in 0..Count-1 and appends otherwise, so -1 always appends. Setting PlotFile to
        /// FullPath makes the drawing match this group again when the list is reloaded.
        /// </summary>
        public bool Add( CADDrawingData CADDrawing, int pIndex )
        {
            if ( CADDrawing != null )
            {
                CADDrawing.PlotFileID = m_nID;
                CADDrawing.PlotFile = this.FullPath;
                if ( (pIndex >= 0) && ( pIndex < CADDrawings.Count ) )
                {
                    CADDrawings.Insert( pIndex, CADDrawing );
                    return true;
                }
                else
                {
                    return ( CADDrawings.Add( CADDrawing ) < 0 ) ? false : true;
                }
            }

            return false;
        }

        /// <summary>
        /// Writes member i as entry pIndex + i and returns pIndex + Count, the first number for the
        /// next group. For example, called with 4 on three drawings it writes DWG#4 to DWG#6 and
        /// returns 7.
        /// </summary>
        public int Save( PropertyDel fBatchList, int pIndex )
        {
            for ( int i = 0; i < CADDrawings.Count; i++ )
            {
                CADDrawingData CADDrawing = (CADDrawingData)CADDrawings[i];
                if ( CADDrawing != null )
                {
                    CADDrawing.Save( fBatchList, pIndex + i );
                }
            }

            return pIndex + CADDrawings.Count;
        }
    }
}
