/*
 * Describes one drawing in a batch list: its source path, split into directory, name and
 * extension, plus the plot options and the output plot file it is sent to. It can be built with
 * defaults from a path, read from the DWG#<n> keys of a PropertyDel list, or copied from another
 * drawing. Save writes the same keys back, so reading index n after saving at index n restores the
 * stored fields. Every constructor draws a new ID from BatchData.GLOBAL_ID, and PlotFileID later
 * puts the owning group's ID into the high 16 bits.
 */
using System.IO;

namespace Mirilix.SDK.Batch
{
    internal class CADDrawingData
    {
        /// <summary>
        /// Entry keys are the prefix, the 1-based entry number and a field name run together, e.g.
        /// entry 3's file name is stored under DWG#3FILENAME.
        /// </summary>
        private const string DWG_PREFIX = "DWG#";
        private const string DWG_FILENAME_KEY = "FILENAME";
        private const string DWG_LAYEOUT_KEY = "LAYOUT";
        private const string DWG_PLOTSETUP_KEY = "PLOTSETUP";
        private const string DWG_PLOTDEVICE_KEY = "PLOTDEVICE";
        private const string DWG_LAYERS_KEY = "LAYERS";
        private const string DWG_PLOTAREA_KEY = "PLOTAREA";
        private const string DWG_PLOTSCALE_KEY = "PLOTSCALE";
        private const string DWG_PLOTSETTINGS_KEY = "PLOTSETTINGS";
        private const string DWG_SCALECUSTOM_KEY = "SCALECUSTOM";
        private const string DWG_SCALELW_KEY = "SCALELW";
        private const string DWG_PLOTFILE_KEY = "PLOTFILE";

        private string m_sFileName;
        private string m_sFileExt;
        private string m_sFilePath;

        private string m_sLayout;
        private string m_sPlotSetup;
        private string m_sPlotDevice;
        private string m_sLayers;
        private string m_sPlotArea;
        private string m_sPlotScale;
        private string m_sPlotSettings;
        private bool m_bScaleCustom;
        private bool m_bScaleLW;

        private string m_sPlotFile;

        /// <summary>
        /// Low 16 bits come from the drawing's own counter value; the high 16 bits hold the owning
        /// group's ID once PlotFileID is set.
        /// </summary>
        private uint m_nID;
        /// <summary>
        /// These two start at -1 and false and are never written to or read from the list file.
        /// </summary>
        private int m_iStateIndex;
        private bool m_bIsOpened;

        /// <summary>
        /// Defaults for a drawing added by path; its PlotFile stays empty until a group assigns
        /// one.
        /// </summary>
        public CADDrawingData( string pFileName )
        {
            m_nID = ++BatchData.GLOBAL_ID;

            // FileName keeps the extension and Path.GetExtension keeps the dot, e.g. C:\dwg\a.dwg
            // gives C:\dwg, a.dwg and .dwg.
            m_sFilePath = Path.GetDirectoryName( pFileName );
            m_sFileName = Path.GetFileName( pFileName );
            m_sFileExt = Path.GetExtension( pFileName );

            m_sLayout = "*Current Tab*";
            m_sPlotSetup = "Default";
            m_sPlotDevice = "Mirilix Pushbutton PDF";
            m_sLayers = "";
            m_sPlotArea = "";
            m_sPlotScale = "";
            m_bScaleCustom = false;
            m_bScaleLW = false;
            m_sPlotFile = "";

            m_iStateIndex = -1;
            m_bIsOpened = false;

            m_sPlotSettings = "";
        }

        /// <summary>
        /// Reads entry pIndex. The ID is fresh rather than stored, so reading the same list twice
        /// yields different IDs.
        /// </summary>
        public CADDrawingData( PropertyDel pPropDel, int pIndex )
        {
            m_nID = ++BatchData.GLOBAL_ID;

            string sDwgIndex = DWG_PREFIX + pIndex.ToString();

            string sFileFullPath = pPropDel.ReadKeyString( sDwgIndex + DWG_FILENAME_KEY );
            m_sFilePath = Path.GetDirectoryName( sFileFullPath );
            m_sFileName = Path.GetFileName( sFileFullPath );
            m_sFileExt = Path.GetExtension( sFileFullPath );

            m_sLayout = pPropDel.ReadKeyString( sDwgIndex + DWG_LAYEOUT_KEY );
            m_sPlotSetup = pPropDel.ReadKeyString( sDwgIndex + DWG_PLOTSETUP_KEY );
            m_sPlotFile = pPropDel.ReadKeyString( sDwgIndex + DWG_PLOTFILE_KEY );
            m_sPlotDevice = pPropDel.ReadKeyString( sDwgIndex + DWG_PLOTDEVICE_KEY );
            m_sLayers = pPropDel.ReadKeyString( sDwgIndex + DWG_LAYERS_KEY );
            m_sPlotArea = pPropDel.ReadKeyString( sDwgIndex + DWG_PLOTAREA_KEY );
            m_sPlotScale = pPropDel.ReadKeyString( sDwgIndex + DWG_PLOTSCALE_KEY );
            m_sPlotSettings = pPropDel.ReadKeyString( sDwgIndex + DWG_PLOTSETTINGS_KEY );
            m_bScaleCustom = pPropDel.ReadKeyBool( sDwgIndex + DWG_SCALECUSTOM_KEY );
            m_bScaleLW = pPropDel.ReadKeyBool( sDwgIndex + DWG_SCALELW_KEY );

            m_iStateIndex = -1;
            m_bIsOpened = false;
        }

        /// <summary>
        /// Writes this drawing as entry pIndex, storing the file name as FullPath; StateIndex,
        /// IsOpened and the ID are not written. Always returns true.
        /// </summary>
        public bool Save( PropertyDel pPropDel, int pIndex )
        {
            string sDwgIndex = DWG_PREFIX + pIndex.ToString();

            pPropDel.WriteKey( sDwgIndex + DWG_FILENAME_KEY, this.FullPath );
            pPropDel.WriteKey( sDwgIndex + DWG_LAYEOUT_KEY, m_sLayout );
            pPropDel.WriteKey( sDwgIndex + DWG_PLOTSETUP_KEY, m_sPlotSetup );
            pPropDel.WriteKey( sDwgIndex + DWG_PLOTDEVICE_KEY, m_sPlotDevice );
            pPropDel.WriteKey( sDwgIndex + DWG_LAYERS_KEY, m_sLayers );
            pPropDel.WriteKey( sDwgIndex + DWG_PLOTAREA_KEY, m_sPlotArea );
            pPropDel.WriteKey( sDwgIndex + DWG_PLOTSCALE_KEY, m_sPlotScale );
            pPropDel.WriteKey( sDwgIndex + DWG_PLOTSETTINGS_KEY, m_sPlotSettings );
            pPropDel.WriteKey( sDwgIndex + DWG_SCALECUSTOM_KEY, m_bScaleCustom );
            pPropDel.WriteKey( sDwgIndex + DWG_SCALELW_KEY, m_bScaleLW );
            pPropDel.WriteKey( sDwgIndex + DWG_PLOTFILE_KEY, m_sPlotFile );

            return true;
        }

        /// <summary>
        /// Copies every field, StateIndex and IsOpened included, but takes a fresh ID with no group
        /// part. The copy needs PlotFileID set before BatchData ID lookups can find it.
        /// </summary>
        public CADDrawingData( CADDrawingData pCadDrawing )
        {
            m_nID = ++BatchData.GLOBAL_ID;

            m_sFileName = pCadDrawing.FileName;
            m_sFileExt = pCadDrawing.FileExt;
            m_sFilePath = pCadDrawing.FilePath;

            m_sLayout = pCadDrawing.Layout;
            m_sPlotSetup = pCadDrawing.PlotSetup;
            m_sPlotDevice = pCadDrawing.PlotDevice;
            m_sLayers = pCadDrawing.Layers;
            m_sPlotArea = pCadDrawing.PlotArea;
            m_sPlotScale = pCadDrawing.PlotScale;
            m_sPlotSettings = pCadDrawing.PlotSettings;
            m_bScaleCustom = pCadDrawing.ScaleCustom;
            m_bScaleLW = pCadDrawing.ScaleLW;

            m_sPlotFile = pCadDrawing.PlotFile;

            m_iStateIndex = pCadDrawing.StateIndex;
            m_bIsOpened = pCadDrawing.IsOpened;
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

        /// <summary>
        /// Joins with a backslash whatever the directory part is: a bare name like a.dwg has an
        /// empty directory and yields \a.dwg.
        /// </summary>
        public string FullPath
        {
            get { return m_sFilePath + "\\" + m_sFileName; }
        }

        public string Layout
        {
            get { return m_sLayout; }
            set { m_sLayout = value; }
        }

        public string PlotSetup
        {
            get { return m_sPlotSetup; }
            set { m_sPlotSetup = value; }
        }

        public string PlotDevice
        {
            get { return m_sPlotDevice; }
        }

        public string Layers
        {
            get { return m_sLayers; }
        }

        public string PlotArea
        {
            get { return m_sPlotArea; }
        }

        public string PlotScale
        {
            get { return m_sPlotScale; }
        }

        public string PlotSettings
        {
            get { return m_sPlotSettings; }
            set { m_sPlotSettings = value; }
        }

        public bool ScaleCustom
        {
            get { return m_bScaleCustom; }
        }

        public bool ScaleLW
        {
            get { return m_bScaleLW; }
        }

        public string PlotFile
        {
            get { return m_sPlotFile; }
            set { m_sPlotFile = value; }
        }

        public uint ID
        {
            get { return m_nID; }
        }

        /// <summary>
        /// Keeps the low 16 bits and adds value, so a previous group part is replaced rather than
        /// summed: ID 0x00050005 given 0x00070000 becomes 0x00070005.
        /// </summary>
        public uint PlotFileID
        {
            set
            {
                m_nID = ((m_nID << 16) >> 16) + value;
            }
        }

        public int StateIndex
        {
            get { return m_iStateIndex; }
            set { m_iStateIndex = value; }
        }

        public bool IsOpened
        {
            get { return m_bIsOpened; }
            set { m_bIsOpened = value; }
        }
    }
}
