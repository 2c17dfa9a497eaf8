/*
 * Wraps one AutoCAD drawing, reached through the COM automation interface, as the plugin's native
 * document and turns its layouts into pages of a PubDoc. PlotLayoutToPubDoc drives the main path:
 * it selects a layout, applies either the custom or the native page setup with the plugin's
 * printer, plots the layout to a temporary PostScript file and adds that file to the PubDoc. It
 * then calls SetupPageOffsets, which stores a scale and offsets and switches coordinate
 * translation on. The nested PBE class walks the layout's block while translation is on, adding
 * hyperlink rectangles through TranslateCoordinates and block attributes as custom info. The page
 * setup and plotter preferences are restored afterwards. The other members answer plugin queries
 * about sheets, window state, picked points and string data stored as XData.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using Mirilix.SDK;
using AutoCAD;

namespace Mirilix.ZenroRel
{
	/// <summary>
	/// Keeps the open AcadDocument together with the scale and offsets that map display coordinates
	/// to PostScript points. TranslateCoordinates applies those values only while
	/// m_bTranslateCoordinatesEnabled is set; SetupPageOffsets sets the flag and PlotLayoutToPubDoc
	/// clears it once the hyperlink scan has finished.
	/// </summary>
	public class AcadNativeDoc : ANativeDoc
	{
        /// <summary>
        /// The plugin is cast to AcadPlugin, so any other APlugin throws here. No document is held
        /// until Initialize runs. A scale of 1 with zero offsets is the identity mapping, and
        /// translation stays off until SetupPageOffsets succeeds.
        /// </summary>
        public AcadNativeDoc(APlugin pPlugin) :
            base(pPlugin)
        {
            PushbuttonPub.log.Debug("ZenroRel.AcadNativeDoc.AcadNativeDoc()", null);

            m_bIsInitialized = false;
            m_oAcadPlugin = (AcadPlugin) pPlugin;
            m_SelectedPageSetupType = pbPageSetupTypeEnu.pbNativePageSetup;
            m_oAcadDoc = null;
            m_dScale = 1.0;
            m_dXoffset = 0.0;
            m_dYoffset = 0.0;
            m_bTranslateCoordinatesEnabled = false;
        }

        #region "Private"

        private const string CLASS_NAME = "ZenroRel.AcadNativeDoc."; // Class prefix to pushbutton log entries

        internal AcadPlugin AcadPluginPtr
        {
            get { return m_oAcadPlugin; }
        }

        AcadDocument m_oAcadDoc;
        AcadPlugin m_oAcadPlugin;
        bool m_bTranslateCoordinatesEnabled;
        bool m_bIsInitialized;
        double m_dScale;
        double m_dXoffset;
        double m_dYoffset;
        #endregion
        #region "Exported"

        /// <summary>
        /// Set by OpenDoc only while Documents.Open is running and cleared in its finally block, so
        /// code elsewhere can reach the instance that is being opened.
        /// </summary>
        public static AcadNativeDoc InternalActiveAcadNativeDoc = null;

        /// <summary>
        /// Returns the path-qualified FullName, or the bare Name when FullName is empty, as it is
        /// for a drawing that has never been saved. A null document yields an empty string.
        /// </summary>
        public static string GetTheDocName(AcadDocument pAcadDoc)
        {
            string sTheName = "";
            if (pAcadDoc != null)
            {
                sTheName = pAcadDoc.FullName; // With fully qualified path
                if (sTheName.Length == 0)
                {
                    sTheName = pAcadDoc.Name;
                }
            }
            return sTheName;
        }

        /// <summary>
        /// Tells the plugin about the save using FullName, which is read from the document itself
        /// rather than taken from the argument.
        /// </summary>
        internal void OnDocSave(string pFileName)
        {
            m_oPlugin.OnDocSaveStub(FullName);
        }

        /// <summary>
        /// The plugin is notified before ReleaseDoc runs, while FullName can still read the
        /// document.
        /// </summary>
        internal void OnDocClose()
        {
            m_oPlugin.OnDocCloseStub(FullName);
            ReleaseDoc();
        }
        #endregion

		#region Pushbutton required interface calls

        /// <summary>
        /// Opens pFileName in the AutoCAD application that is passed in and binds the resulting
        /// document to this instance through Initialize. Any failure is logged and returns false.
        /// </summary>
        [DispId(2)]
        public override bool OpenDoc(ref object pNativeApp, string pFileName)
        {
            bool bReturn = false;
            try
            {
                PushbuttonPub.log.Begin("ZenroRel.AcadNativeDoc.OpenDoc()");
                PushbuttonPub.log.Log(null, "FileName = " + pFileName);

                AcadApplication oAcad = (AcadApplication)pNativeApp;
                InternalActiveAcadNativeDoc = this;
                // Opens the drawing for writing, since the second argument is false, and lets the
                // optional password argument default through Type.Missing.
                AcadDocument pAcadDoc = oAcad.Application.Documents.Open(pFileName, false, Type.Missing);
                if ((m_bIsInitialized == false) && (pAcadDoc != null))
                {
                    bReturn = Initialize(pAcadDoc);
                }
                // Any path that reaches this line without an exception reports success, including
                // the case where Initialize is skipped.
                bReturn = true;
            }
            catch (Exception e)
            {
                PushbuttonPub.log.Err(null, "Exception Opening AutoCad drawing!", e);
            }
            finally
            {
                InternalActiveAcadNativeDoc = null; // Clear it now.
                PushbuttonPub.log.End(bReturn.ToString());
            }
            return bReturn;
        }

        /// <summary>
        /// Reports failure and leaves pDoc unchanged.
        /// </summary>
        [DispId(3)]
        public override bool GetDoc(ref object pNativeApp, ref object pDoc)
        {
            return false;
        }


        /// <summary>
        /// Returns pbAddToPubDocSuccessful, or the first failure or cancel that it meets. The steps
        /// run in order: printer check, layout selection, native page setup, plotter preferences,
        /// page setup choice, plot to PostScript, job options and adding the file to the PubDoc,
        /// hyperlink and attribute scan, and the annotation check. Every goto ExitLabel inside the
        /// try passes through both finally blocks, so preferences are reset and the native page
        /// setup is restored on every exit.
        /// </summary>
        [DispId(4)]
        public override AddToPubDocResultEnu PlotLayoutToPubDoc(ref PubDoc pubDoc, string pSheetName, string JobOptionsFile, int Resolution, bool Silent)
        {
            AddToPubDocResultEnu nReturn = AddToPubDocResultEnu.pbAddToPubDocSuccessful;

			try
			{
				PushbuttonPub.log.Begin("ZenroRel.AcadNativeDoc.PlotLayoutToPubDoc()");
                PushbuttonPub.log.Log(null, pSheetName + ", " + JobOptionsFile + ", " + Resolution + ", " + Silent);

                // The PostScript printer driver must be present before anything in the drawing is
                // changed, so this exit happens before any layout or page setup is touched.
                if (!m_oAcadPlugin.VerifyPsPrinter())
                {
                    if (!Silent) AcadPlugin.MsgBox("MSG_ERR_PS_DRIVER_NOT_FOUND");
                    PushbuttonPub.log.Err(null, "AcadPlugin.VerifPSPrinter failed!", null);
                    nReturn = AddToPubDocResultEnu.pbAcadPsPrinterDriverNotAvail;
                    goto ExitLabel;
                }
                // Set the active layout to that in pSheetName

                AcadLayout oLayout;
                try
                {
                    // Check for display value substitution needed
                    if (pSheetName == "" || pSheetName.ToUpper() == CURRENT_LAYOUT_TAB || pSheetName.ToUpper() == LAST_ACTIVE_LAYOUT_TAB)
                    {
                        // For the last-active tag, switching to paper space makes AutoCAD activate
                        // a paper layout. That layout is then picked up by the ActiveLayout read
                        // that follows.
                        if (pSheetName.ToUpper() == LAST_ACTIVE_LAYOUT_TAB)
                        {
                            m_oAcadDoc.ActiveSpace = AcActiveSpace.acPaperSpace;  // Toggle paperspace.
                        }
                        // For an empty name or the current-tab tag, the layout that is already
                        // active is looked up again by name, so oLayout refers to the layout that
                        // will be plotted.
                        oLayout = m_oAcadDoc.Layouts.Item(m_oAcadDoc.ActiveLayout.Name);
                        m_oAcadDoc.ActiveLayout = oLayout;
                    }
                    else
                    {
                        oLayout = m_oAcadDoc.Layouts.Item(pSheetName);
                        m_oAcadDoc.ActiveLayout = oLayout;
                    }
                    // On any layout other than Model, setting MSpace to false leaves paper space
                    // active instead of a floating viewport, so the layout sheet itself is what
                    // gets plotted.
                    if (oLayout.Name != "Model")
                    {
                        // Force back to paper space if specified
                        m_oAcadDoc.ActiveSpace = AcActiveSpace.acPaperSpace;
                        m_oAcadDoc.MSpace = false;
                    }
                }
                catch (Exception ex)
                {
                    // Tried to set current layout to specified layout.  Doesn't exist
                    PushbuttonPub.log.Err(null, null, ex);
                    nReturn = AddToPubDocResultEnu.pbLayoutNotExist;
                    goto ExitLabel;
                }

                AcadPageSetup pPageSetup = (AcadPageSetup) m_oPageSetup;

                // Get a pointer to the AutoCAD Native page setup
                AcadPageSetup pAcadPageSetup = new AcadPageSetup();
                try
                {
                    // If Initialize fails, the user is warned, but the run only stops when the
                    // setup never became initialized. A setup that is initialized but failed for
                    // another reason still goes ahead.
                    if (!pAcadPageSetup.Initialize((ANativeDoc)this, pbPageSetupTypeEnu.pbNativePageSetup))
                    {
                        if (!Silent) AcadPlugin.MsgBox("MSG_ERR_MODEL_PAGE_SETUP");
                        if (!pAcadPageSetup.IsInitiallized)
                        {  // need this for Cancel support
                            nReturn = AddToPubDocResultEnu.pbNativePlotSettingsNotExist;
                            goto ExitLabel;
                        }
                    }

                    // Sets AutoCAD plotter preferences that the finally block undoes with
                    // AcadResetPrefs. That happens even when a later step fails.
                    if (!m_oAcadPlugin.AcadSetPrefs())
                    {
                        if (!Silent) AcadPlugin.MsgBox("MSG_ERR_NOSET_BB_PLOT_FOLDER");
                        nReturn = AddToPubDocResultEnu.pbAcadSetPlotterSearchFolderFailed;
                        goto ExitLabel;
                    }

                    //
                    // Validate the custom page setup
                    //
                    PushbuttonPub.log.Log(null, "Use " + pPageSetup.PageSetupType + " page setup for " + pSheetName);

                    // The custom setup is used only when it is initialized and its UsePageSetup
                    // flag is true. Otherwise the native setup just read from AutoCAD is plotted.
                    if (!pPageSetup.IsInitiallized || !pPageSetup.GetBool("UsePageSetup"))
                    {
                        pPageSetup = pAcadPageSetup;
                    }

                    if (!Silent)
                    {
                        // Display dialog to have the user verify their paper size if it was not found
                        if (!pPageSetup.PageSizeFound && !pPageSetup.ShowPageSizeSelection())
                        {
                            nReturn = AddToPubDocResultEnu.pbUserCancelled;
                            goto ExitLabel;
                        }
                    }

                    // The configured printer depends on Resolution, so the same layout can be
                    // plotted through different printer configurations.
                    pPageSetup.Set("ConfigName", m_oAcadPlugin.GetMirilixPrinter(Resolution));

                    // Set AutoCAD Page Setup information

                    switch (pPageSetup.SaveNativePageSetup(oLayout, Silent, false, m_oAcadPlugin.GetAutocadVersion()))
                    {
                        // Each listed negative code maps to its own result and ends the call. Any
                        // other return value, 0 included, lets plotting go on.
                        case -1: nReturn = AddToPubDocResultEnu.pbRuntimeError; goto ExitLabel;
                        case -2: nReturn = AddToPubDocResultEnu.pbUserCancelled; goto ExitLabel;
                        case -4: if (!Silent) { AcadPlugin.MsgBox("MSG_ERR_FAILED_NO_PLOTTERS"); } nReturn = AddToPubDocResultEnu.pbAcadSetPlotterFailed; goto ExitLabel;
                        case -5: if (!Silent) { AcadPlugin.MsgBox("MSG_ERR_MEDIA_NO_EXIST"); } nReturn = AddToPubDocResultEnu.pbAcadSetMediaFailed; goto ExitLabel;
                        case -6: if (!Silent) { AcadPlugin.MsgBox("MSG_ERR_VIEW_NOT_LAYOUT"); } nReturn = AddToPubDocResultEnu.pbAcadSetViewFailed; goto ExitLabel;
                        case -7: if (!Silent) { AcadPlugin.MsgBox("MSG_ERR_VIEW_NOT_EXIST"); } nReturn = AddToPubDocResultEnu.pbAcadSetViewFailed; goto ExitLabel;
                    }

                    // Determine page size from layout
                    double pageX;
                    double pageY;

                    // The paper size is treated as millimetres and converted to points below; for
                    // example, 210 x 297 becomes 210 / 25.4 * 72 = 595.28 by 841.89.
                    oLayout.GetPaperSize(out pageX, out pageY);

                    pageX = pageX / 25.4 * 72;
                    pageY = pageY / 25.4 * 72;

                    // Plot to temp postscript file

                    string psFileName = pubDoc.GetTempPsFileName();
                    // The temp file is put in a "Mirilix Software" subfolder of the temp folder,
                    // with a .ps extension.
                    psFileName = Path.GetDirectoryName(psFileName) + "\\Mirilix Software\\" + Path.GetFileNameWithoutExtension(psFileName) + ".ps";

                    PushbuttonPub.log.Log(null, "Temp File Name : " + psFileName);
                    // Builds the file name from the PubDoc's temporary name; for example,
                    // <temp>\abc.tmp becomes <temp>\Mirilix Software\abc.ps.
                    try
                    {
                        bool bRet = false;
                        AcadPlot oPlot = m_oAcadDoc.Plot;
                        // Quiet error mode keeps AutoCAD from showing its own error dialogs during
                        // the plot. A false return from PlotToFile and an exception both end as
                        // pbRuntimeError.
                        oPlot.QuietErrorMode = true;
                        bRet = oPlot.PlotToFile(psFileName, null);
                        if (!bRet)
                        {
                            nReturn = AddToPubDocResultEnu.pbRuntimeError;
                            goto ExitLabel;
                        }
                    }
                    catch (Exception ex)
                    {
                        PushbuttonPub.log.Err(null, null, ex);
                        nReturn = AddToPubDocResultEnu.pbRuntimeError;
                        goto ExitLabel;
                    }

                    // Verify the Job options file

                    string sJobOptinsFile = JobOptionsFile;
                    // A non-empty name becomes <settings folder>\name.joboptions. An empty string
                    // stays empty and does not open the picker, because the picker only appears
                    // when the value is null.
                    if (sJobOptinsFile != "") sJobOptinsFile = m_oAcadPlugin.GetSettingsFolder() + "\\" + sJobOptinsFile + ".joboptions";

                    int error;

                    // Repeats until AddPsFIle returns something other than -4. Each -4 in
                    // interactive mode clears the choice so the user can pick another job options
                    // file.
                    do
                    {
                        // Lets the user choose from the available job options files. Cancel ends
                        // the whole call as pbUserCancelled, and any other dialog result leaves
                        // the value null for the attempt that follows.
                        if ((!Silent) && (sJobOptinsFile == null))
                        {
                            SortedList oSettingsFiles = AcadUtil.GetJobOptions();
                            SelectionForm oSelectionForm = new SelectionForm(oSettingsFiles, SelectionTypeEnu.pbJobOpts);
                            DialogResult oDlgResult = oSelectionForm.ShowDialog();

                            switch (oDlgResult)
                            {
                                case DialogResult.OK:
                                    sJobOptinsFile = oSelectionForm.SelectedText;
                                    break;
                                case DialogResult.Cancel:
                                    nReturn = AddToPubDocResultEnu.pbUserCancelled;
                                    goto ExitLabel;
                            }
                        }

                        // Try to add the postscript file to the pub doc.  If the job options file isn't
                        // there, we'll return sync, then try again.

                        error = pubDoc.AddPsFIle(psFileName, pageX, pageY, Resolution, 1, sJobOptinsFile);

                        // Silent mode never loops, so a -4 there drops straight to the error
                        // branch below.
                        if (Silent || error != -4) break;

                        sJobOptinsFile = null;  // Go ahead and ask again.

                    } while (error == -4);

                    // Any non-zero result other than one resolved by the loop counts as a failure.
                    // In interactive mode, OK on the message shows the full trace log.
                    if (error != 0)
                    {
                        PushbuttonPub.log.Err(null, "FAILED TO ADD PS TO PUB DOC = " + error, null);

                        if (!Silent)
                        {
                            DialogResult nDispTrace = AcadPlugin.MsgBox("MSG_ERR_UNKNOWN_ERROR");
                            if (nDispTrace.Equals(DialogResult.OK))
                            {
                                // Display entire trace file.
                                PushbuttonPub.log.Show("");
                            }
                        }

                        nReturn = AddToPubDocResultEnu.pbAddPstoPubDocFailed;
                        goto ExitLabel;
                    }

                    //
                    // Page setup offsets
                    //
                    if (SetupPageOffsets())
                    {
                        // Runs only when the offsets were computed. The plugin hook fires first,
                        // then PBE scans the layout's block while translation is on. Clearing the
                        // flag afterwards makes later TranslateCoordinates calls report false.
                        m_oPlugin.OnBeforeCreatePDFStub(pubDoc, oLayout.Name);
                        PBE oPBE = new PBE(this);
                        oPBE.process(pubDoc, oLayout.Block.Name);
                        m_bTranslateCoordinatesEnabled = false;
                    }

                    // The annotations are cleared before the user is asked anything, so they are
                    // gone whether the user goes on or cancels. In silent mode, the warning result
                    // ends the call.
                    if (pubDoc.AnnotationCount > 0 && pPageSetup.GetInt("PlotType") == (int)pbPlotTypeEnu.PbPlotType_Autodesk_Native)
                    {
                        //
                        // The plotter does not support Acrobat markups and they were found
                        // Clear out the information
                        //
                        pubDoc.ClearAnnotations();
                        if (!Silent)
                        {
                            if (AcadPlugin.MsgBox("MSG_ERR_PDFMARKS_NOWRITE") == DialogResult.No)
                            {
                                nReturn = AddToPubDocResultEnu.pbUserCancelled;
                                goto ExitLabel;
                            }
                        }
                        else
                        {
                            nReturn = AddToPubDocResultEnu.pbWarnAcadPlotTypeNotSupportAnnotations;
                            goto ExitLabel;
                        }
                    }
                }
                catch (Exception ex)
                {
                    PushbuttonPub.log.Err(null, null, ex);
                    nReturn = AddToPubDocResultEnu.pbRuntimeError;
                    goto ExitLabel;
                }
                finally
                {
                    // Reset AutoCAD Page Setup information
                    PushbuttonPub.log.Log(null, "Reset page setup");
                    // This is the counterpart of AcadSetPrefs. When the reset fails, interactive
                    // users are shown the printer configuration path that is still set.
                    if (!m_oAcadPlugin.AcadResetPrefs() && !Silent)
                    {
                        AcadPlugin.MsgBox("MSG_ERR_NO_RESET_PLOTTER_FOLDER", m_oAcadDoc.Application.Preferences.Files.PrinterConfigPath);
                    }

                    // Changing Silent here only affects the restore steps that follow, so an
                    // embedded run shows no dialogs while the native page setup is being restored.
                    if (m_oPlugin.PluginMode == epbPluginMode.epbPluginMode_ACAD_EMBED)
                    {
                        Silent = true;  // Force silent if we are running embedded
                    }

                    // Reset the custom page setup
                    int nRet = 0;
                    // Restores the native page setup captured at initialization and writes it back
                    // to whichever layout is now active. The third argument is true here, while
                    // the forward save passed false.
                    if (pAcadPageSetup.IsInitiallized)
                    {
                        pAcadPageSetup.Restore();
                        nRet = pAcadPageSetup.SaveNativePageSetup(m_oAcadDoc.ActiveLayout, Silent, true, m_oAcadPlugin.GetAutocadVersion());
                    }

                    // A -5 from the restore leads to the ACAD2000 plot message, unless the global
                    // NoShowAcad2000PlotterMsg setting holds anything other than "0".
                    if (nRet == -5 && !Silent)
                    {
                        // Could have been 2000             
                        string sNoShow = AcadConversionSettings.GetGlobalSetting("NoShowAcad2000PlotterMsg", "0");
                        if (sNoShow == "0")
                        {
                            if (AcadPlugin.MsgBox("MSG_ERR_ACAD2000_PLOTS") == DialogResult.No)
                            {
                                // Answering No stores "1", which suppresses the message on later
                                // runs. Any other answer keeps it enabled.
                                AcadConversionSettings.SetGlobalSetting("NoShowAcad2000PlotterMsg", "1");
                            }
                            else
                            {
                                AcadConversionSettings.SetGlobalSetting("NoShowAcad2000PlotterMsg", "0");
                            }
                        }
                    }
                }
            }
            finally
            {
                PushbuttonPub.log.End(nReturn.ToString());
                PushbuttonPub.log.Log("", "");
            }
        // A goto from inside either try reaches here only after the enclosing finally blocks have
        // run.
        ExitLabel:
            return nReturn;
        }
        #region "Process Attributes and HyperLinks"

        /// <summary>
        /// Walks one block and, recursively, every block it references, sending hyperlinks and
        /// attributes to the PubDoc. One instance serves one scan, and m_oHashtable keeps
        /// per-block-name instance counts for the whole of that scan.
        /// </summary>
        private class PBE
        {
            private Hashtable m_oHashtable = null;
            private PubDoc m_oPubDoc = null;
            AcadNativeDoc outer;

            /// <summary>
            /// The five transfer switches are read once here, so setting changes during a scan have
            /// no effect on it.
            /// </summary>
            internal PBE(AcadNativeDoc pAdoc)
            {
                outer = pAdoc;

                //
                // Cache global settings
                //
                m_bXferTextHlinks = outer.m_oAcadPlugin.GlobalConversionSettings.GetBool("TransferTextHlinks");
                m_bXferDrawHlinks = outer.m_oAcadPlugin.GlobalConversionSettings.GetBool("TransferDrawingHlinks");
                m_bXferBlockHlinks = outer.m_oAcadPlugin.GlobalConversionSettings.GetBool("TransferBlockHlinks");
                m_bXferVportHlinks = outer.m_oAcadPlugin.GlobalConversionSettings.GetBool("TransferVPortHlinks");
                m_bXferAtributes = outer.m_oAcadPlugin.GlobalConversionSettings.GetBool("TransferAttributes");


                m_oPubDoc = null;
                m_oHashtable = new Hashtable();
            }

            /// <summary>
            /// Binds the target PubDoc and resets the entity counter. The block is walked only when
            /// at least one transfer switch is on. Errors are logged and do not reach
            /// PlotLayoutToPubDoc.
            /// </summary>
            public void process(PubDoc pPubDoc, string pBlock)
            {
                m_oPubDoc = pPubDoc;
                counter = 0;
                try
                {
                    PushbuttonPub.log.Begin("ZenroRel.AcadNativeDoc.PBE.process()");
                    PushbuttonPub.log.Debug(null, "Start Processing Attributes");
                    //
                    // Scan the block
                    //
                    if (m_bXferTextHlinks || m_bXferDrawHlinks || m_bXferBlockHlinks || m_bXferVportHlinks || m_bXferAtributes)
                    {
                        process(pBlock);
                    }
                    PushbuttonPub.log.Debug(null, "End Processing Attributes : " + counter);
                }
                catch (System.Exception ex)
                {
                    PushbuttonPub.log.Err(null, null, ex);
                }
                finally
                {
                    PushbuttonPub.log.End(null);
                }
            }

            /// <summary>
            /// Counts every entity visited, nested ones included, for the closing log line.
            /// </summary>
            private int counter = 0;

            /// <summary>
            /// Holds the name prefix for one block name and the number of its instances that have
            /// had attributes exported so far.
            /// </summary>
            public class BlockEnt
            {
                public BlockEnt(string pBlockName)
                {
                    m_sInstName = Str2PDF(pBlockName);
                }

                /// <summary>
                /// Starts at 1 for the first instance, so keys are numbered _1, _2 and so on.
                /// </summary>
                public int m_RefCount = 1;
                public string m_sInstName;

                /// <summary>
                /// Before the first letter or digit, '_', '-' and other characters become spaces,
                /// which Trim then removes. After it, '_' and '-' are kept and other characters
                /// become '-', except that a non-alphanumeric last character becomes a space. For
                /// example, "_A B." becomes "A-B", and "Door_Tag 1" becomes "Door_Tag-1".
                /// </summary>
                public static string Str2PDF(string strIn)
                {
                    // Convert _ and - to SPACE,  Remove anything else.  No leading SPACE or more than one embedded SPACE

                    char[] p = strIn.ToCharArray();

                    int nLen = p.Length;

                    bool fLastWasSpaceOrFirstChr = true;

                    for (int i = 0; i < nLen; i++)
                    {
                        // Casting to byte keeps only the low eight bits of the character, and
                        // those bits are what is compared with the ASCII ranges 0-9, A-Z and a-z.
                        byte bCur = (byte)p[i];
                        if (bCur == '_' || bCur == '-')
                        {
                            // Convert it to a space
                            if (fLastWasSpaceOrFirstChr)
                            {
                                p[i] = ' ';
                            }
                        }
                        else if ((bCur >= 48 && bCur <= 57) || (bCur >= 65 && bCur <= 90) || (bCur >= 97 && bCur <= 122))
                        {
                            fLastWasSpaceOrFirstChr = false;
                        }
                        else
                        {
                            // A final non-alphanumeric character always becomes a space, whatever
                            // came before it, so Trim drops it.
                            if (i == nLen - 1)
                            {
                                p[i] = ' ';
                                break;
                            }
                            else
                            {
                                // Convert it to a space or -
                                if (fLastWasSpaceOrFirstChr)
                                {
                                    p[i] = ' ';
                                }
                                else
                                {
                                    p[i] = '-';
                                }
                            }
                        }
                    }
                    return new string(p).Trim();
                }
            }


            /// <summary>
            /// Only block references are handled. Attributes are exported when TransferAttributes
            /// is on. The block's definition is then always scanned recursively, so hyperlinks
            /// inside nested blocks are found even with attribute transfer off. A failure in one
            /// part is logged and does not stop the other part.
            /// </summary>
            private void processArrtibutes(AutoCAD.AcadEntity pItem)
            {
                try
                {
                    string OName = pItem.ObjectName;
                    // Check if a block
                    if (OName == "AcDbBlockReference")
                    {
                        AutoCAD.AcadBlockReference oEnt = (AutoCAD.AcadBlockReference)pItem;

                        try
                        {
                            //
                            // Process attributes
                            //
                            if (m_bXferAtributes && oEnt.HasAttributes)
                            {
                                // The count goes up only for references whose attributes are
                                // exported, so instance numbers count exported instances of each
                                // block name.
                                BlockEnt pBlockEnt = (BlockEnt)m_oHashtable[oEnt.Name];
                                if (pBlockEnt != null)
                                {
                                    pBlockEnt.m_RefCount++;
                                }
                                else
                                {
                                    pBlockEnt = new BlockEnt(oEnt.Name);
                                    m_oHashtable[oEnt.Name] = pBlockEnt;
                                }
                                // Only attributes with non-empty text are exported. The custom
                                // info key has the form <block>_<instance>/<tag>; for example, the
                                // second TITLE-BLOCK instance with tag "DWG NO" gives
                                // "TITLE-BLOCK_2/DWG-NO".
                                object[] AttObjs = (object[])oEnt.GetAttributes();
                                foreach (AutoCAD.AcadAttributeReference AttObj in AttObjs)
                                {
                                    if (AttObj.TextString != "")
                                    {
                                        string sCustInfo = (pBlockEnt.m_sInstName + "_" + pBlockEnt.m_RefCount + "/" + BlockEnt.Str2PDF(AttObj.TagString));
                                        m_oPubDoc.AddCustomInfo(sCustInfo, (string)AttObj.TextString);
                                    }
                                }
                                // Constant attributes come from the block definition, so every
                                // instance adds the same values under its own numbered key.
                                AttObjs = (object[])oEnt.GetConstantAttributes();
                                foreach (AutoCAD.AcadAttribute ConstAttObj in AttObjs)
                                {
                                    if (ConstAttObj.TextString != "")
                                    {
                                        string sCustInfo = (pBlockEnt.m_sInstName + "_" + pBlockEnt.m_RefCount + "/" + BlockEnt.Str2PDF(ConstAttObj.TagString));
                                        m_oPubDoc.AddCustomInfo(sCustInfo, (string)ConstAttObj.TextString);
                                    }
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            PushbuttonPub.log.Err("ZenroRel.AcadNativeDoc.PBE.processArrtibutes()", null, ex);
                        }
                        //
                        // Descent through the block
                        //
                        try
                        {
                            // Recursion ends only when a block contains no further block
                            // references.
                            process(oEnt.Name);
                        }
                        catch (System.Exception ex)
                        {
                            PushbuttonPub.log.Err("ZenroRel.AcadNativeDoc.PBE.processArrtibutes()", null, ex);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    PushbuttonPub.log.Err("ZenroRel.AcadNativeDoc.PBE.processArrtibutes()", null, ex);
                }
            }

            /// <summary>
            /// Blocks.Item throws when the name does not exist. For nested blocks,
            /// processArrtibutes catches that; for the top-level block, the public process does.
            /// Hyperlinks are checked before attributes for each entity.
            /// </summary>
            private void process(string pBlock)
            {
                AcadBlocks oBlocks = outer.m_oAcadDoc.Blocks;

                AcadBlock oBlock = oBlocks.Item(pBlock);

                foreach (AutoCAD.AcadEntity oItem in oBlock)
                {
                    counter++;
                    ProcessHLinks(oItem);
                    processArrtibutes(oItem);
                }
            }

            private bool m_bXferTextHlinks = false;
            private bool m_bXferDrawHlinks = false;
            private bool m_bXferBlockHlinks = false;
            private bool m_bXferVportHlinks = false;
            private bool m_bXferAtributes = false;

            /// <summary>
            /// Adds the first hyperlink of a selected entity as a PubDoc link whose rectangle is
            /// the entity's bounding box mapped through TranslateCoordinates.
            /// </summary>
            private void ProcessHLinks(AcadEntity pItem)
            {
                try
                {
                    if (pItem != null && pItem.Hyperlinks != null && pItem.Hyperlinks.Count > 0)
                    {
                        // Test for extracting
                        string pEntType = pItem.ObjectName;
                        // The drawing-hyperlinks switch covers every type not named in the other
                        // three tests, so each entity type falls under exactly one switch.
                        if (
                              (m_bXferBlockHlinks && pEntType == "AcDbBlockReference") ||
                              (m_bXferVportHlinks && pEntType == "AcDbViewport") ||
                              (m_bXferTextHlinks && (pEntType == "AcDbText" || pEntType == "AcDbMText")) ||
                              (m_bXferDrawHlinks && pEntType != "AcDbBlockReference" && pEntType != "AcDbViewport" && pEntType != "AcDbText" && pEntType != "AcDbMText")
                           )
                        {
                            double xmin, ymin, xmax, ymax;
                            object pMinPoint, pMaxPoint;
                            // The bounding box is returned as two three-element WCS points, and
                            // only their X and Y values are translated.
                            pItem.GetBoundingBox(out pMinPoint, out pMaxPoint);
                            double[] MinPoint = (double[])pMinPoint;
                            double[] MaxPoint = (double[])pMaxPoint;
                            outer.TranslateCoordinates(MinPoint[0], MinPoint[1], out xmin, out ymin);
                            outer.TranslateCoordinates(MaxPoint[0], MaxPoint[1], out xmax, out ymax);
                            AcadHyperlinks hyperlinks = pItem.Hyperlinks;
                            // When an entity carries several hyperlinks, only the first one is
                            // transferred.
                            string sLink = hyperlinks.Item(0).URL;
                            m_oPubDoc.AddHyperLink(0, xmin, ymin, xmax, ymax, sLink);
                            PushbuttonPub.log.Log("ZenroRel.AcadNativeDoc.PBE.ProcessHLinks()", "'" + sLink + "', [" + xmin.ToString("0.00") + " " + ymin.ToString("0.00") + " " + xmax.ToString("0.00") + " " + ymax.ToString("0.00") + "]");
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    PushbuttonPub.log.Err("ZenroRel.AcadNativeDoc.PBE.ProcessHLinks()", null, ex);
                }
            }
        }

        #endregion
        /// <summary>
        /// Closes the AutoCAD document when one is held, saving it if pSave is true. It does not
        /// call ReleaseDoc. An exception is logged and returns false.
        /// </summary>
        [DispId(5)]
        public override bool CloseDoc(bool pSave)
        {
            bool bRet = true;
            try
            {
                PushbuttonPub.log.Begin("ZenroRel.AcadNativeDoc.CloseDoc()");

                if (m_oAcadDoc != null)
                {
                    m_oAcadDoc.Close(pSave, Type.Missing);
                }
            }
            catch (Exception ex)
            {
                PushbuttonPub.log.Err(null, null, ex);
                bRet = false;
                return bRet;
            }
            finally
            {
                PushbuttonPub.log.End(bRet.ToString());
            }
            return true;
        }

        /// <summary>
        /// Hands release of this instance to the plugin and always reports success.
        /// </summary>
        [DispId(6)]
        public override bool ReleaseDoc()
        {
            m_oAcadPlugin.ReleaseDoc(this);
            return true;
        }

        /// <summary>
        /// AUDIT is the only command recognized, and it is matched case-insensitively. Other
        /// commands do nothing and return true. False comes back only when an exception is thrown.
        /// </summary>
        [DispId(7)]
        public override bool ExeCmd(string pCmd, string pArgs)
        {
            bool boolVBAResult;

            try
            {
                PushbuttonPub.log.Begin("ZenroRel.AcadNativeDoc.ExeCmd()");

                switch (pCmd.ToUpper())
                {
                    // An argument of "TRUE", in any case, passes true to AuditInfo; any other
                    // non-null argument passes false. A null argument or a missing document only
                    // logs.
                    case "AUDIT": PushbuttonPub.log.Debug(null, "Audit"); if ((m_oAcadDoc != null) && (pArgs != null)) m_oAcadDoc.AuditInfo(pArgs.ToUpper() == "TRUE"); else PushbuttonPub.log.Debug(null, "Audit NULL REFERECE"); break;
                }
            }
            catch (Exception ex)
            {
                PushbuttonPub.log.Err(null, null, ex);
                boolVBAResult = false;
                return boolVBAResult;
            }
            finally
            {
                PushbuttonPub.log.End(null);
            }
            return true; // Ignore failures.. 
        }

        /// <summary>
        /// Model space is counted, since it is one of the Layouts.
        /// </summary>
        [DispId(8)]
        public override int SheetCount
        {
            get
            {
                if ((m_oAcadDoc != null) && (m_oAcadDoc.Layouts != null))
                {
                    return m_oAcadDoc.Layouts.Count;
                }
                return 0;
            }
        }

        /// <summary>
        /// Returns the name of the layout whose TabOrder equals pSheetNum, or an empty string when
        /// none matches or the lookup throws.
        /// </summary>
        [DispId(9)]
        public override string GetSheetName(int pSheetNum)
        {
            try
            {
                foreach (AcadLayout oLayout in m_oAcadDoc.Layouts)
                {
                    if (pSheetNum == oLayout.TabOrder)
                    {
                        return oLayout.Name;
                    }
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Reading returns an empty string and logs when the active layout cannot be read. Setting
        /// accepts a layout name or one of the two tags.
        /// </summary>
        [DispId(10)]
        public override string CurrentSheetName
        {
            get
            {
                try
                {
                    return m_oAcadDoc.ActiveLayout.Name;
                }
                catch (Exception e)
                {
                    // Model space.
                    PushbuttonPub.log.Err("ZenroRel.AcadNativeDoc.CurrentSheetName", "GET", e);
                    return "";
                }
            }
            set
            {
                try
                {
                    // An empty value or the current-tab tag leaves the active layout unchanged.
                    if (value == "" || value.ToUpper() == CURRENT_LAYOUT_TAB)
                    {
                        return;
                    }
                    // Check for special tag
                    if (value.ToUpper() == LAST_ACTIVE_LAYOUT_TAB)
                    {
                        // The last-active tag switches to paper space instead of naming a layout.
                        // An unknown name throws inside Layouts.Item, and that is logged.
                        m_oAcadDoc.ActiveSpace = AcActiveSpace.acPaperSpace;  // Toggle paperspace.
                    }
                    else
                    {
                        m_oAcadDoc.ActiveLayout = m_oAcadDoc.Layouts.Item(value);
                    }
                }
                catch (Exception e)
                {
                    PushbuttonPub.log.Err("ZenroRel.AcadNativeDoc.CurrentSheetName", "SET : " + value, e);
                    // Likely a model space.
                }
            }

        }

        /// <summary>
        /// Returns PAPER_SPACE or MODEL_SPACE for the active space, or an empty string for any
        /// other value.
        /// </summary>
        [DispId(11)]
        public override string CurrentPageType
        {
            get
            {
                switch (m_oAcadDoc.ActiveSpace)
                {
                    case AcActiveSpace.acPaperSpace: return PAPER_SPACE; ;
                    case AcActiveSpace.acModelSpace: return MODEL_SPACE;
                }
                return "";
            }
        }

        /// <summary>
        /// Hides the base member of the same name and exposes the typed AutoCAD document, which
        /// stays null until Initialize runs.
        /// </summary>
        new public AcadDocument AcadDoc
        {
            get
            {
                return m_oAcadDoc;
            }
        }

        /// <summary>
        /// Unknown AutoCAD states, and a missing document, read as pbNorm. Writing an unmapped
        /// value, or writing with no document, changes nothing.
        /// </summary>
        [DispId(13)]
        public override PbWindowStateEnu WindowState
        {
            get
            {
                PbWindowStateEnu nRet = PbWindowStateEnu.pbNorm;
                if (m_oAcadDoc != null)
                {
                    switch (m_oAcadDoc.WindowState)
                    {
                        case AcWindowState.acMax: nRet = PbWindowStateEnu.pbMax; break;
                        case AcWindowState.acMin: nRet = PbWindowStateEnu.pbMin; break;
                        case AcWindowState.acNorm: nRet = PbWindowStateEnu.pbNorm; break;
                    }
                }
                return nRet;
            }
            set
            {
                if (m_oAcadDoc != null)
                {
                    switch (value)
                    {
                        case PbWindowStateEnu.pbMax: m_oAcadDoc.WindowState = AcWindowState.acMax; break;
                        case PbWindowStateEnu.pbMin: m_oAcadDoc.WindowState = AcWindowState.acMin; break;
                        case PbWindowStateEnu.pbNorm: m_oAcadDoc.WindowState = AcWindowState.acNorm; break;
                    }
                }
            }
        }

        [DispId(14)]
        public override string FullName
        {
            get
            {
                return GetTheDocName(this.m_oAcadDoc);
            }
        }

        [DispId(15)]
        public override string Name
        {
            get
            {
                return m_oAcadDoc.Name;
            }
        }

        /// <summary>
        /// False when no document is held.
        /// </summary>
        [DispId(16)]
        public override bool IsActive
        {
            get
            {
                return (m_oAcadDoc != null && m_oAcadDoc.Active);
            }
        }

        /// <summary>
        /// Re-runs Initialize on the document already held, which refreshes the base class state.
        /// </summary>
        [DispId(17)]
        public override bool Refresh()
        {
            return Initialize(m_oAcadDoc);
        }

        /// <summary>
        /// Lets the user pick one point and returns its X and Y without any coordinate translation.
        /// Any failure, cancellation included, returns false with both outputs left at 0.
        /// </summary>
        [DispId(19)]
        public override bool GetPoint(out double pXpos, out double pYpos)
        {
            pXpos = 0;
            pYpos = 0;

            try
            {

                double[] aPoint = new double[3];

                object pointIn = System.Reflection.Missing.Value;

                // On a paper layout, MSpace is set to false so the pick happens on the sheet and
                // not inside a viewport.
                if (!m_oAcadDoc.ActiveLayout.ModelType)
                {
                    m_oAcadDoc.MSpace = false;
                }

                aPoint = (double[])m_oAcadDoc.Utility.GetPoint(pointIn, "Enter a point: ");
                // The pick is expected to return exactly three coordinates, and anything else
                // counts as failure.
                if ((aPoint == null) || (aPoint.Length != 3))
                {
                    return false;
                }

                pXpos = (double)(aPoint[0]);
                pYpos = (double)(aPoint[1]);
            }
            catch (Exception ex)
            {
                PushbuttonPub.log.Err("ZenroRel.AcadNativeDoc.GetPoint()", null, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lets the user pick two corners and returns them as display coordinates, ordered so that
        /// (pX1, pY1) is the lower-left corner and (pX2, pY2) the upper-right.
        /// </summary>
        [DispId(20)]
        public override bool GetRectangle(out double pX1, out double pY1, out double pX2, out double pY2)
        {
            pX1 = 0;
            pX2 = 0;
            pY1 = 0;
            pY2 = 0;

            try
            {
                object pointIn = System.Reflection.Missing.Value;
                double[] aPoint = new double[3];

                double[] aPoint1 = new double[3];


                double[] cornerIn = new double[3];
                double[] returnedCorner = new double[3];

                if (!m_oAcadDoc.ActiveLayout.ModelType)
                {
                    m_oAcadDoc.MSpace = false;
                }

                cornerIn = (double[])m_oAcadDoc.Utility.GetPoint(pointIn, "Enter First Corner: ");
                returnedCorner = (double[])m_oAcadDoc.Utility.GetCorner(cornerIn, "Enter Other Corner: ");

                // Both corners are translated from WCS to display coordinates before they are
                // ordered.
                aPoint = (double[])m_oAcadDoc.Utility.TranslateCoordinates(cornerIn, AcCoordinateSystem.acWorld, AcCoordinateSystem.acDisplayDCS, 0, null);
                aPoint1 = (double[])m_oAcadDoc.Utility.TranslateCoordinates(returnedCorner, AcCoordinateSystem.acWorld, AcCoordinateSystem.acDisplayDCS, 0, null);

                // Convert point to x-low,y-low,x-high,y-high to support SCREEN mode.
                if (aPoint[0] < aPoint1[0])
                {
                    // Each axis is sorted on its own; for example, corners (5, 8) and (2, 9) give
                    // X1 = 2, X2 = 5, Y1 = 8, Y2 = 9.
                    pX1 = aPoint[0];
                    pX2 = aPoint1[0];
                }
                else
                {
                    pX2 = aPoint[0];
                    pX1 = aPoint1[0];
                }

                if (aPoint[1] < aPoint1[1])
                {
                    pY1 = aPoint[1];
                    pY2 = aPoint1[1];
                }
                else
                {
                    pY2 = aPoint[1];
                    pY1 = aPoint1[1];
                }
            }
            catch (Exception ex)
            {
                PushbuttonPub.log.Err("ZenroRel.AcadNativeDoc.GetRectangle()", null, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The two space names are what CurrentPageType returns. The two starred tags are sheet
        /// names that PlotLayoutToPubDoc and the CurrentSheetName setter compare against
        /// upper-cased input.
        /// </summary>
        public const string MODEL_SPACE = "MODEL";
        public const string PAPER_SPACE = "PAPER";
        public const string CURRENT_LAYOUT_TAB = "*CURRENT TAB*";
        public const string LAST_ACTIVE_LAYOUT_TAB = "*LAST ACTIVE LAYOUT*";


        /// <summary>
        /// Reads the strings stored by SetNativeData under the prefixed key. Returns null when
        /// there is no document, no data or an error.
        /// </summary>
        [DispId(21)]
        public override string[] GetNativeData(string pKey)
        {
            object Type = null;
            object Datavar = null;

            try
            {
                if (m_oAcadDoc != null)
                {
                    String sKey = "BBSI_" + pKey;

                    string[] sRet = null;

                    AcadDictionaries oDicts = AcadDoc.Dictionaries;
                    // The XData comes back as an object array whose first entry is the application
                    // name written by SetNativeData.
                    oDicts.GetXData(sKey, out Type, out Datavar);

                    if (Datavar != null)
                    {
                        ArrayList oAryList = new ArrayList((object[])Datavar);
                        // Removing the first entry drops the key, leaving only the stored strings.
                        if (oAryList.Count > 0)
                            oAryList.RemoveAt(0);
                        sRet = (string[])oAryList.ToArray(typeof(string));
                    }
                    return sRet;
                }
            }
            catch (Exception ex)
            {
                PushbuttonPub.log.Err("ZenroRel.AcadNativeDoc.GetNativeData()", "Failure On Key: " + pKey, ex);
            }
            return null;
        }

        /// <summary>
        /// Stores pData as XData on the document's Dictionaries collection. The first item is the
        /// prefixed key, with group code 1001 (the XData application name), and each string follows
        /// with code 1000. An empty array stores just the key. A null pData throws, which is
        /// logged, and the method returns false.
        /// </summary>
        [DispId(22)]
        public override bool SetNativeData(string pKey, string[] pData)
        {
            try
            {
                short[] nType = new Int16[pData.Length + 1];
                object[] sData = new object[pData.Length + 1];

                String sKey = "BBSI_" + pKey;

                nType[0] = 1001;
                sData[0] = sKey;

                for (int i = 0; i < pData.Length; i++)
                {
                    nType[i + 1] = 1000;
                    sData[i + 1] = pData[i];
                }

                AcadDoc.Dictionaries.SetXData(nType, sData);
                return true;
            }
            catch (Exception ex)
            {
                PushbuttonPub.log.Err("ZenroRel.AcadNativeDoc.SetNativeData()", "Failure On Key: " + pKey, ex);
            }
            return false;
        }

        /// <summary>
        /// Maps a WCS point to display coordinates and then to page points, using the values from
        /// SetupPageOffsets. While translation is disabled, it returns false with zero outputs.
        /// </summary>
        [DispId(23)]
        public override bool TranslateCoordinates(double pXpos, double pYpos, out double pX, out double pY)
        {
            if (m_bTranslateCoordinatesEnabled)
            {
                double[] pointIn = { 0, 0, 0 }, pRet;
                pointIn[0] = pXpos;
                pointIn[1] = pYpos;

                pRet = (double[])m_oAcadDoc.Utility.TranslateCoordinates(pointIn, AcCoordinateSystem.acWorld, AcCoordinateSystem.acDisplayDCS, 0, null);

                // For example, with a scale of 2.835 and an X offset of 10, a display X of 100
                // maps to 100 * 2.835 + 10 = 293.5.
                pX = pRet[0] * m_dScale + m_dXoffset;
                pY = pRet[1] * m_dScale + m_dYoffset;

                return true;
            }
            pX = 0;
            pY = 0;
            return false;
        }
        #endregion

        /// <summary>
        /// Stores the document before calling the base Initialize, so anything the base reads
        /// through this instance already sees it.
        /// </summary>
        [DispId(1)]
        public override bool Initialize(object pObject)
        {
            m_oAcadDoc = (AcadDocument)pObject;

            return base.Initialize(pObject);
        }


        /// <summary>
        /// Computes the points-per-unit scale and the page offsets for the active layout, then
        /// enables TranslateCoordinates. An exception leaves the previous values in place and
        /// returns false.
        /// </summary>
        private bool SetupPageOffsets()
        {
            try
            {
                AcadLayout oLayout = m_oAcadDoc.ActiveLayout;

                double fPageWidth = 0;
                double fPageHeight = 0;
                oLayout.GetPaperSize(out fPageWidth, out fPageHeight);
                double fPrintScaleNum = 0;
                double fPrintScaleDenom = 0;
                oLayout.GetCustomScale(out fPrintScaleNum, out fPrintScaleDenom);
                double fScale = 1;
                // The custom scale is turned into points per drawing unit. For example, in
                // millimetres at 1:1 this is 72 / 25.4 = 2.835, and in inches at 1:48 it is 72 /
                // 48 = 1.5.
                switch (oLayout.PaperUnits) // PostScript is Always in Points!
                {
                    case AcPlotPaperUnits.acMillimeters:
                        fScale = fPrintScaleNum / fPrintScaleDenom * (72 / 25.4);
                        break;
                    case AcPlotPaperUnits.acInches:
                        fScale = fPrintScaleNum / fPrintScaleDenom * 72;
                        break;
                    default: // acPixels
                        fScale = fPrintScaleNum / fPrintScaleDenom;
                        break;
                }

                // The plot origin and the paper margins are treated as millimetres and converted
                // to points.
                double[] aOffset = (double[])oLayout.PlotOrigin;
                double fXOffset = aOffset[0] * (72 / 25.4);
                double fYOffset = aOffset[1] * (72 / 25.4);

                //
                // Account for margins
                //
                object oM1, oM2;
                oLayout.GetPaperMargins(out oM1, out oM2);
                double[] aMargin = (double[])oM1;
                fXOffset += aMargin[0] * (72 / 25.4);
                fYOffset += aMargin[1] * (72 / 25.4);

                // Each plot type moves the offsets back by its lower-left reference point times
                // the scale, so that point lands at the page origin. The display plot type leaves
                // the offsets as they are.
                if (oLayout.PlotType == AcPlotType.acWindow)
                {
                    oLayout.GetWindowToPlot(out oM1, out oM2);
                    aMargin = (double[])oM1;
                    fXOffset -= aMargin[0] * fScale;
                    fYOffset -= aMargin[1] * fScale;
                }
                else if (oLayout.PlotType == AcPlotType.acLimits)
                {
                    // The lower-left drawing limit is translated from WCS to display coordinates
                    // before it is scaled.
                    double[] aMin = (double[])m_oAcadDoc.Limits;
                    double[] llimto = { aMin[0], aMin[1], 0 }, pRet;
                    pRet = (double[])m_oAcadDoc.Utility.TranslateCoordinates(llimto, AcCoordinateSystem.acWorld, AcCoordinateSystem.acDisplayDCS, 0, null);
                    fXOffset -= pRet[0] * fScale;
                    fYOffset -= pRet[1] * fScale;
                }
                else if (oLayout.PlotType == AcPlotType.acView)
                {
                    // The lower-left corner of the named view is its center minus half of its
                    // width and height.
                    AcadView vue = ((AcadView)m_oAcadDoc.Views.Item(oLayout.ViewToPlot));
                    double[] vcnt = (double[])vue.Center;
                    double vht = vue.Height;
                    double vwd = vue.Width;
                    fXOffset -= (vcnt[0] - vwd / 2.0) * fScale;
                    fYOffset -= (vcnt[1] - vht / 2.0) * fScale;
                }
                else if (oLayout.PlotType == AcPlotType.acDisplay)
                {
                    // fairly unsupported
                }
                else if (oLayout.PlotType == AcPlotType.acExtents)
                {
                    // A regeneration runs before EXTMIN is read, and EXTMIN is then translated
                    // from WCS to paper space display coordinates.
                    m_oAcadDoc.Regen(AcRegenType.acAllViewports);
                    double[] pValBR, pValTL, pValt;
                    pValBR = null;
                    pValt = (double[])m_oAcadDoc.GetVariable("EXTMIN");
                    pValTL = (double[])m_oAcadDoc.GetVariable("EXTMAX");

                    pValt = (double[])m_oAcadDoc.Utility.TranslateCoordinates(pValt, AcCoordinateSystem.acWorld, AcCoordinateSystem.acPaperSpaceDCS, 0, null);
                    pValBR = (double[])m_oAcadDoc.Utility.TranslateCoordinates(pValTL, AcCoordinateSystem.acWorld, AcCoordinateSystem.acPaperSpaceDCS, 0, null);

                    fXOffset -= pValt[0] * fScale;
                    fYOffset -= pValt[1] * fScale;
                }

                // These values are written only after every step has succeeded.
                m_dScale = fScale;
                m_dXoffset = fXOffset;
                m_dYoffset = fYOffset;

                m_bTranslateCoordinatesEnabled = true;

                return true;
            }
            catch (Exception ex)
            {
                PushbuttonPub.log.Err("ZenroRel.AcadNativeDoc.SetupPageOffsets()", null, ex);
                return false;
            }
        }
    }
}
