using System;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;


namespace Mirilix.SDK.Batch
{
	/// <summary>
	/// The Batch Command manager takes care of processing the batch commands in the queue.
	/// </summary>
	[Guid("31C31730-2CE9-38AE-A8FC-3B944053DD36")]
	public class BatchCommandManager : IBatchCommandManager 
	{
		// the class name to use in logging
        private const string CLASS_NAME = "Batch.BatchCmdMan.";

        /// <summary>
        /// Set once in the constructor; every call into the host plugin goes through this.
        /// </summary>
        private PushbuttonPub m_PushbuttonPub;
        /// <summary>
		/// Gets/Sets the Plugin
		/// </summary>
        public PushbuttonPub pbPub
		{
			get
			{
                return m_PushbuttonPub;
			}
		}

        private BatchCommand m_Command;
        /// <summary>
        /// Pending commands in FIFO order; ProcessCommands empties it, so each queued command runs
        /// at most once.
        /// </summary>
        private Queue m_CmdQueue;
        private bool m_bShowProcess;
        private BatchPlotForm batchPlotForm = null;
        private BatchProcessForm batchProcessForm = null;
        private BatchOptionsForm batchOptionsForm = null;
        /// <summary>
        /// Static so the static ShowHelp can reach it; each new manager overwrites it, and it stays
        /// empty until one is built.
        /// </summary>
        private static string m_sHelpFilePath = "";

		/// <summary>
		/// The Restore_ fields keep the page setup that PageSetupSwitch found, so PageSetupRestore
		/// can put it back; each switch overwrites them, so only the most recent one can be
		/// restored.
		/// </summary>
		private string[] Restore_drawingCustomSettings;
        private pbPageSetupTypeEnu Restore_drawingPageSetupType;
        private ANativeDoc Restore_aNativeDoc;
        /// <summary>
        /// Combined document that plot commands add to, one after another, until a save command
        /// writes it out and clears it.
        /// </summary>
        private PubDoc m_PubDoc;

		/// <summary>
		/// Constructor
		/// </summary>
        /// <param name="pPbPDF">The PushbuttonPub</param>
        internal BatchCommandManager(PushbuttonPub pPbPDF)
		{
            m_PushbuttonPub = pPbPDF;
            m_bShowProcess = true;

            // Plotting runs from this event when the host opens the command's file, so the handler
            // must be attached before any plot command is processed.
            m_PushbuttonPub.Plugin.OnDocOpen += new OnDocEventDelegate(OnDocOpen);

			m_Command = null;
			m_CmdQueue = new Queue();
            m_PubDoc = null;
            batchPlotForm = null;
            batchProcessForm = new BatchProcessForm();
            batchOptionsForm = new BatchOptionsForm(m_PushbuttonPub.Plugin);
            m_sHelpFilePath = m_PushbuttonPub.Plugin.GetHelpFile();
		}

        // open the ANativeDoc by name
        private ANativeDoc openDocX(string pFileName)
        {
            ANativeDoc aDoc = null;
            try
            {
                if (m_PushbuttonPub != null)
                {
                    // A document that is already open is reused, so it is not opened a second
                    // time.
                    aDoc = getOpenDocX(pFileName);
                    if (aDoc == null)
                    {
                        aDoc = m_PushbuttonPub.Plugin.OpenDoc(pFileName);
                        if (aDoc == null)
                        {
                            return null;
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                PushbuttonPub.log.Err(CLASS_NAME+"openDocX()", pFileName, err);
            }
            return aDoc;
        }

        // GetDocByName the ANativeDoc by name
        private ANativeDoc getOpenDocX(string pFileName)
        {
            ANativeDoc aDoc = null;
            try
            {
                if (m_PushbuttonPub != null)
                {
                    aDoc = m_PushbuttonPub.Plugin.GetDocByName(pFileName);                        
                }
            }
            catch (System.Exception err)
            {
                PushbuttonPub.log.Err(CLASS_NAME+"getOpenDocX()", pFileName, err);
            }
            return aDoc;
        }

        // return true if the command is already in the pending list
        private Boolean InList(BatchCommandEnum pCmd, string pStr, int pIndx)
        {
            try
            {
                if (m_CmdQueue != null)
                {
                    foreach (BatchCommand aCmd in m_CmdQueue)
                    {
						// Only commands of the same kind can match; a null entry is skipped.
						if (aCmd != null && aCmd.Command == pCmd)
						{
							// pIndx 0 compares file names and 1 compares page setup names; any
							// other value never matches.
							switch(pIndx)
							{
								case(0):
									if (aCmd.FileName == pStr)
									{
										return true;
									}
									break;
								case(1):
									if (aCmd.SValue2 == pStr)
									{
										return true;
									}
									break;
							}
						}
                    }
                }
            }
            catch (System.Exception err)
            {
                PushbuttonPub.log.Err(CLASS_NAME+"InList()", pCmd + ", " + pStr + ", " + pIndx, err);
            }
            return false;
        }

		// closes FileName CloseDoc (m_command.FullName, m_command.SaveFile)
		private Boolean closeDocX()
		{
			try
			{
				if (m_PushbuttonPub != null)
				{
					ANativeDoc aDoc = getOpenDocX(m_Command.FileName);
					if (aDoc != null)
					{
						// The active document is left open and the close reports failure, so the
						// command ends in the error state.
						if (!aDoc.IsActive)
						{
							aDoc.CloseDoc(m_Command.BFlag);
							return true;
						}
					}
				}
			}
			catch (System.Exception err)
			{
				PushbuttonPub.log.Err(CLASS_NAME+"closeDocX()", null, err);
			}
			return false;
		}

		private Boolean ActivateDoc(ANativeDoc pDoc)
		{
			return true;
		}

		// opens FileName
		private Boolean processOpen()
		{
			ANativeDoc adoc = openDocX(m_Command.FileName);
			if (adoc != null)
			{
				return ActivateDoc(adoc);
			}
			return false;
		}

		// gets File and ExeCmd the audit
		private Boolean processAudit()
		{
            try
            {
			    // Remembers whether the audit opened the file itself, so only a file it opened
			    // gets closed again, and that close saves changes.
			    Boolean wasOpen = false;
			    ANativeDoc adoc = getOpenDocX(m_Command.FileName);		
			    if (adoc != null)
			    {
				    wasOpen = true;
			    }
			    else
			    {
				    adoc = openDocX(m_Command.FileName);
			    }
			    if (adoc != null)
			    {
					Boolean lRetval = true;
				    lRetval &= ActivateDoc(adoc);
					// Both steps run and their results are ANDed, so one failure fails the audit
					// but does not skip closing the file.
					lRetval &= adoc.ExeCmd("AUDIT", m_Command.BFlag ? "TRUE" : "FALSE");
				    if (!wasOpen)
				    {
					    adoc.CloseDoc(true);
				    }
					return lRetval;
			    }
            }
            catch (System.Exception err)
            {
                PushbuttonPub.log.Err(CLASS_NAME+"processAudit()", null, err);
            }
			return false;
		}

		private void OnDocOpen(String pFileName)
		{
			Boolean lRetval = true;
			// Only the plot command being processed, still in CMD_START, with this file (compared
			// as full paths, whatever the directory separators) reacts; any other open event is
			// ignored. Moving to CMD_PROCESSING below stops it running twice for the same command.
			if (m_Command != null && m_Command.Command == BatchCommandEnum.BATCH_PLOT_DOC &&
				m_Command.CommandState == BatchCommandState.CMD_START && Path.GetFullPath(pFileName) == Path.GetFullPath(m_Command.FileName))
			{
				try
				{
					PushbuttonPub.log.Begin(CLASS_NAME+"processPlotDoc");

					ANativeDoc aDoc = getOpenDocX(m_Command.FileName);
					if (aDoc == null)
					{
						lRetval = false;
					}

					m_Command.CommandState = BatchCommandState.CMD_PROCESSING;

					// These are getting passed as reference parameters. The PageSetupSwitch method sets the type of page setup to be used.
					// This value is passed down to the PlotLayout method below to determine what plot settings to apply to the document before plotting.
					string layoutName = m_Command.SValue1;
					string pageSetupName = m_Command.SValue2;
					string[] customSettings = m_Command.Settings;
					
					//fetch options
					string jobFile = batchOptionsForm.Data.GetString(BatchConst.JOB_OPT_FILE);
					bool bSilentPlot = batchOptionsForm.Data.GetBool("SilentPlot");
					int lineQuality;

					// An option value of 0 gives 1200, any other value gives 600.
					if (batchOptionsForm.Data.GetInt(BatchConst.LINE_QUALITY) == 0) // manual
					{
						lineQuality = 1200;
					}
					else
					{
						lineQuality = 600;
					}
					
					// Made only once; each plot command adds its pages here until a save command
					// uses it.
					if (m_PubDoc == null)
					{
						m_PubDoc = new PubDoc();
					}

					AddToPubDocResultEnu apd_result = AddToPubDocResultEnu.pbAddToPubDocSuccessful;

					if (lRetval) // if the pub doc is ok
					{
						// For all layouts, each layout except Model gets its own page setup switch
						// and plot, and the loop stops at the first failure.
						if (layoutName == BatchConst.LAYOUT_ALL) // if convert All Layouts
						{
							for (int layouts = 0; layouts < aDoc.SheetCount; layouts++) // get the layout name
							{
								layoutName = aDoc.GetSheetName(layouts);
								if (layoutName != BatchConst.LAYOUT_MODEL) // but not Model space
								{
									// decide the page setup to use
									if (lRetval)
									{
										// A non-zero result from PageSetupSwitch, such as Abort on
										// an exception, counts as failure.
										lRetval &= PageSetupSwitch(aDoc, layoutName, ref pageSetupName, ref customSettings, false) == 0;
									}									
									// plot the layout with the desired settings
									if (lRetval)
									{
										apd_result = aDoc.PlotLayoutToPubDoc(ref m_PubDoc, layoutName, jobFile, lineQuality, bSilentPlot);
										lRetval &= apd_result == AddToPubDocResultEnu.pbAddToPubDocSuccessful;
									}
									// put back this layout's page setup before the next switch overwrites the saved values
									lRetval &= PageSetupRestore();
									if (!lRetval)
									{
										break;
									}
								}
							}
						}
						else
						{
							if (lRetval)
							{
								lRetval &= PageSetupSwitch(aDoc, layoutName, ref pageSetupName, ref customSettings, false) == 0;
							}
							if (lRetval)
							{
                                apd_result = aDoc.PlotLayoutToPubDoc(ref m_PubDoc, layoutName, jobFile, lineQuality, bSilentPlot);
							}
						}
					}
					// Also covers the single-layout path, where the plot result is only checked
					// here.
					lRetval &= (apd_result == AddToPubDocResultEnu.pbAddToPubDocSuccessful);
				}
				catch (System.Exception err)
				{
					lRetval = false;
					PushbuttonPub.log.Err(null, null, err);
				}
				finally
				{
					PushbuttonPub.log.End(lRetval.ToString());
					// Runs even after an exception so the drawing gets back the page setup it had
					// before the switch; a failed restore also fails the command.
					lRetval &= PageSetupRestore();
				}
				if (!lRetval)
				{
					// Errors come back to processPlotDoc only through this state, since an event
					// handler cannot return a value.
					m_Command.CommandState = BatchCommandState.CMD_ERROR;
				}
			}
		}

		// processes
		private Boolean processPlotDoc()
		{
            try
            {
				ANativeDoc aDoc = getOpenDocX(m_Command.FileName);
				// An active open document is plotted right away. Otherwise the file is closed
				// without saving and opened again so that the host raises OnDocOpen, which plots
				// it, and it is then closed again without saving.
				if (aDoc != null && aDoc.IsActive)
				{
					OnDocOpen(m_Command.FileName);
				}
				else
				{
					if (aDoc != null)
					{
						aDoc.CloseDoc(false);
					}
					aDoc = openDocX(m_Command.FileName);
					aDoc.CloseDoc(false);
				}
                // OnDocOpen moves the state to CMD_PROCESSING when it plots and reports failure by
                // setting CMD_ERROR, so the state is read here.
                return m_Command.CommandState == BatchCommandState.CMD_PROCESSING;
            }
            catch (System.Exception err)
            {
                PushbuttonPub.log.Err(CLASS_NAME+"processPlotDoc()", null, err);
            }
            return false;
		}

        // process Save As PDF
        private Boolean processSavePDF()
        {
            bool bRetval = true;
            try
            {
                // A save with nothing plotted before it fails instead of writing an empty file.
                if (m_PubDoc == null)
                {
                    return false;
                }

				bool bOpenInViewer = batchOptionsForm.Data.GetBool("OpenInViewer");
				bool bDeletePs = batchOptionsForm.Data.GetBool("DeletePs");
				bool bSilentPlot = batchOptionsForm.Data.GetBool("SilentPlot");
                //Plotting intent should always be preview -> 102
                int ret = m_PubDoc.SaveAsPDF(m_Command.FileName, 102, bOpenInViewer, bDeletePs, bSilentPlot);
				// Cleared after every save attempt, so the next plot command starts a new combined
				// document.
				m_PubDoc = null;
                bRetval = ret==0;
            }
            catch (System.Exception err) 
            {
                PushbuttonPub.log.Err(CLASS_NAME+"processSavePDF", null, err);
                return false;
            }			
            return bRetval;
        }

		/// <summary>
		/// Gets a flag wether to show the process or not
		/// </summary>
        internal bool ShowProcess
		{
			get
			{
				return m_bShowProcess;
			}
			set
			{
				m_bShowProcess = value;
			}
		}

		
        // Deal with modal versus modeless
		/// <summary>
		/// Method to show the Graphical Interface
		/// </summary>
		/// <param name="Hwnd">Window Handle</param>
		/// <returns></returns>
        [DispIdAttribute(1)]
        public Boolean Show(System.Int32 Hwnd)
		{
			DialogResult result = DialogResult.Cancel;
			try
			{
                PushbuttonPub.log.Begin(CLASS_NAME+"Show()");
				WinWrapper mainWin = new WinWrapper((IntPtr)Hwnd);
                if (m_PushbuttonPub != null)
                {
                    batchPlotForm = new BatchPlotForm(this);
                    // Retry from the dialog runs the queue and shows the dialog again; every
                    // dialog result, Cancel included, first processes whatever is queued.
                    do
                    {
                        result = batchPlotForm.ShowDialog((IWin32Window)mainWin);
                        ProcessCommands(m_bShowProcess);

                    } while (result == DialogResult.Retry);
                    batchPlotForm = null;
                }
			}
			catch(Exception err)
			{
				PushbuttonPub.log.Err(null, null, err);
			}
			finally
			{
                PushbuttonPub.log.End(result.ToString());
			}
            batchPlotForm = null;
            return (result == DialogResult.OK);
		}

        /// <summary>
        /// Method to show the Options Dialog form
        /// </summary>
        /// <param name="Hwnd">Window Handle</param>
        /// <returns></returns>
        [DispIdAttribute(2)]
        public bool ShowOptions(System.Int32 Hwnd)
        {
            return batchOptionsForm.ShowDialog((IWin32Window)new WinWrapper((IntPtr)Hwnd)) == DialogResult.OK;
        }

        /// <summary>
        /// Adds an Audit job to the queue
        /// </summary>
        /// <param name="pFileName">Filename of document to be processed</param>
        /// <param name="pSaveFile">State to save the file before processing</param>
        /// <returns></returns>
        [DispIdAttribute(3)]
        public BatchCommand AuditDoc(String pFileName, Boolean pSaveFile)
		{
			try
			{
				// An audit for a file that is already queued for audit is not added again, and the
				// method returns null. The other Add methods allow duplicates.
				if(!InList(BatchCommandEnum.BATCH_AUDIT, pFileName, 0))
				{
					BatchCommand newCommand = new BatchCommand ();
					newCommand.Command = BatchCommandEnum.BATCH_AUDIT;
					newCommand.FileName = pFileName;
					newCommand.BFlag = pSaveFile;
					m_CmdQueue.Enqueue(newCommand);
					return newCommand;
				}
			}
			catch (System.Exception err)
			{
				PushbuttonPub.log.Err(CLASS_NAME+"AuditDoc()",pFileName,err);
			}
			return null;
		}

        /// <summary>
        /// Adds an open job to the queue
        /// </summary>
        /// <param name="pFileName">Filename of document to be opened</param>
        /// <returns></returns>
        [DispIdAttribute(4)]
        public BatchCommand OpenDoc(String pFileName)
		{
			try
			{
				BatchCommand newCommand = new BatchCommand ();
				newCommand.Command = BatchCommandEnum.BATCH_OPEN;
				newCommand.FileName = pFileName;
				m_CmdQueue.Enqueue(newCommand);
				return newCommand;
			}
			catch (System.Exception err)
			{
				PushbuttonPub.log.Err(CLASS_NAME+"OpenDoc()",pFileName,err);
			}
			return null;
		}

        /// <summary>
        /// Adds a close job to the queue
        /// </summary>
        /// <param name="pFileName">Filename of document to close</param>
        /// <param name="pSaveFile">State to save file on close</param>
        /// <returns></returns>
        [DispIdAttribute(5)]
        public BatchCommand CloseDoc(String pFileName, Boolean pSaveFile)
		{
			try
			{
				BatchCommand newCommand = new BatchCommand ();
				newCommand.Command = BatchCommandEnum.BATCH_CLOSE;
				newCommand.FileName = pFileName;
				newCommand.BFlag = pSaveFile;
				m_CmdQueue.Enqueue(newCommand);
				return newCommand;
			}
			catch (System.Exception err)
			{
				PushbuttonPub.log.Err(CLASS_NAME+"CloseDoc()",pFileName,err);
			}
			return null;
		}

        /// <summary>
        /// Adds a plot job to the queue
        /// </summary>
        /// <param name="pID">ID of batch command. Allows to go back and update batch command for status etc....</param>
        /// <param name="pFileName">name of file to convert to pdf</param>
        /// <param name="pLayoutName">name of layout to convert to pdf</param>
        /// <param name="pPageSetup">name of pagesetup to use while converting</param>
        /// <param name="pCustomSettings">array of custom settings in setname=setvalue form</param>
        /// <returns></returns>
		[DispIdAttribute(6)]
		public BatchCommand PlotDoc(uint pID, string pFileName, string pLayoutName, string pPageSetup, string[] pCustomSettings)
		{
			try
			{
				BatchCommand newCommand = new BatchCommand ();
				newCommand.Command = BatchCommandEnum.BATCH_PLOT_DOC;
				newCommand.ID = pID;
				newCommand.FileName = pFileName;
				newCommand.SValue1 = pLayoutName;
				newCommand.SValue2 = pPageSetup;
				newCommand.Settings = pCustomSettings;
				m_CmdQueue.Enqueue(newCommand);
				return newCommand;
			}
			catch (System.Exception err)
			{
				PushbuttonPub.log.Err(CLASS_NAME+"PlotDoc()",pFileName,err);
			}
			return null;
		}

        /// <summary>
        /// Adds a Save As PDF job to the queue
        /// </summary>
        /// <param name="pID">Batch job ID corresponding to the PlotDoc step</param>
        /// <param name="pFileName">name of file to converted to pdf</param>
        /// <returns></returns>
        [DispIdAttribute(7)]
        public BatchCommand SaveAsPDF(uint pID, string pFileName)
        {
            try
            {
                BatchCommand newCommand = new BatchCommand();
                newCommand.Command = BatchCommandEnum.BATCH_SAVE_PDF;
                newCommand.ID = pID;
                newCommand.FileName = pFileName;
                m_CmdQueue.Enqueue(newCommand);
                return newCommand;
            }
            catch (System.Exception err)
            {
                PushbuttonPub.log.Err(CLASS_NAME + "SaveAsPDF()", pFileName, err);
            }
            return null;
        }

        /// <summary>
        /// Gets the current Batch Command
        /// </summary>
        [DispIdAttribute(8)]
        public BatchCommand CurrentCommand
        {
            get
            {
                return m_Command;
            }
        }

        /// <summary>
        /// Checks whether a given file is open
        /// </summary>
        /// <param name="pFilename">The filename to verify if it is loaded</param>
        /// <returns></returns>
        [DispIdAttribute(9)]
        public bool CheckOpenDoc(string pFilename)
        {
            return getOpenDocX(pFilename) != null;
        }

        /// <summary>
        /// Gets the open document based on its filename
        /// </summary>
        /// <param name="pFileName">Filename of document to be found</param>
        /// <returns></returns>
        [DispIdAttribute(10)]
        public object GetOpenDoc(string pFileName)
        {
            return getOpenDocX(pFileName);
        }

        /// <summary>
        /// Processes all the commands in the queue
        /// </summary>
        /// <param name="pShowProcess">State to display process on screen or not</param>
		[DispIdAttribute(11)]
        public void ProcessCommands(bool pShowProcess)
		{
			bool doContinue = true;		//<- don't process next cmd
			bool bSuccess = true;		//<- the individual cmd was successful
            // With one command or none the progress form is never shown, whatever the caller asked
            // for.
            if (m_CmdQueue.Count <= 1)
            {
                pShowProcess = false;
            }

			try
			{
                PushbuttonPub.log.Begin(CLASS_NAME+"ProcessCommands()");
                // The plugin stays in batch mode for the whole run and is set back to normal in
                // finally, even after an exception.
                m_PushbuttonPub.Plugin.PluginMode = epbPluginMode.BATCH;
               if (pShowProcess)
               {
                    // don't show the process form if there's just one command
                    batchProcessForm.ShowStatus(m_CmdQueue);
               }
				while (m_CmdQueue.Count > 0)
				{
                    // Runs before each command: a full collection, a short pause and pumping of
                    // pending window messages, so host events and the progress form are handled
                    // between commands.
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                    Thread.Sleep(100);
					Application.DoEvents();

                    if (pShowProcess)
                    {
                        // Once the user cancels, the flag stays false, and the remaining commands
                        // are still taken off the queue but marked CMD_CANCEL instead of running.
                        doContinue &= !batchProcessForm.Check();
                    }

					m_Command = (BatchCommand) m_CmdQueue.Dequeue();
					m_Command.CommandState = BatchCommandState.CMD_START;
                    if (pShowProcess)
                    {
						if (doContinue)
						{
							batchProcessForm.UpdateStatus(m_Command);
						}
                    }
					try
					{
						if (doContinue)
						{
							switch(m_Command.Command)
							{
								case(BatchCommandEnum.BATCH_OPEN):
									bSuccess = processOpen();
									break;
								case(BatchCommandEnum.BATCH_CLOSE):
									bSuccess = closeDocX();
									break;
								case(BatchCommandEnum.BATCH_AUDIT):
									bSuccess = processAudit();
									break;
								case(BatchCommandEnum.BATCH_PLOT_DOC):
									bSuccess = processPlotDoc();
									break;
                                case (BatchCommandEnum.BATCH_SAVE_PDF):
                                    bSuccess = processSavePDF();
                                    break;
							}
							// Success needs both the return value and a state that is not
							// CMD_ERROR, because plotting reports errors through the state.
							if (bSuccess && m_Command.CommandState != BatchCommandState.CMD_ERROR)
							{
								m_Command.CommandState = BatchCommandState.CMD_FINISH;
							}
							else
							{
								m_Command.CommandState = BatchCommandState.CMD_ERROR;
							}	
						}
						else
						{
							m_Command.CommandState = BatchCommandState.CMD_CANCEL;
						}
					}
					catch(System.Exception err)
					{
						PushbuttonPub.log.Err(null, null, err);
					}

                    if (pShowProcess)
                    {
                        batchProcessForm.FinishItem();
                    }
					m_Command = null;
				}
			}
			catch(System.Exception err)
			{
				PushbuttonPub.log.Err(null, null, err);
			}
			finally
			{
				PushbuttonPub.log.End(null);
                // A combined document that no save command used is dropped at the end of the run.
                m_PubDoc = null;
                if (pShowProcess)
                {
                    batchProcessForm.Hide();
                }
                m_PushbuttonPub.Plugin.PluginMode = epbPluginMode.NORMAL;
			}
			
		}

        /// <summary>
        /// Performs a page setup switch as needed in batch mode.
        /// </summary>
        /// <param name="adoc">The the document to be processed</param>
        /// <param name="pSheetName">The sheet to be processed</param>
        /// <param name="pType">The page setup to use</param>
        /// <param name="pCustomSettings">The array of string values for the custom page setup</param>
        /// <param name="pDisplay">The state to display the page setup on screen or to use the batch values</param>
        /// <returns></returns>
        [DispIdAttribute(12)]
		public Int32 PageSetupSwitch(ANativeDoc adoc, String pSheetName, ref String pType, ref string [] pCustomSettings, bool pDisplay) 
		{
			if (adoc == null)
			{
				// A null document counts as success (0), so the caller goes on to plot.
				return 0;
			}

            DialogResult result = DialogResult.None;
			try
			{
                // The type and custom settings are read after CurrentSheetName is set, so the
                // values that get restored belong to the sheet being plotted.
                Restore_drawingCustomSettings = null;
                Restore_drawingPageSetupType = pbPageSetupTypeEnu.pbNativePageSetup;
				Restore_aNativeDoc = adoc;
                Restore_aNativeDoc.CurrentSheetName = pSheetName;
                Restore_drawingPageSetupType = Restore_aNativeDoc.PageSetup.PageSetupType;
                if (Restore_drawingPageSetupType == pbPageSetupTypeEnu.pbCustomPageSetup)
                {
                    Restore_drawingCustomSettings = Restore_aNativeDoc.GetNativeData(BatchConst.ACAD_PAGE_SETUP);
                }
				// change the page setup as required
				switch(pType) 
				{
					case (BatchConst.PAGESETUP_DEFAULT):
						Restore_aNativeDoc.PageSetup.Initialize(Restore_aNativeDoc, pbPageSetupTypeEnu.pbNativePageSetup);
						break;
					case (BatchConst.PAGESETUP_CUSTOM):
						// Custom with no settings keeps the settings already stored in the drawing
						// and only switches the type.
						if (pCustomSettings != null && pCustomSettings.Length > 0)
						{
							Restore_aNativeDoc.SetNativeData(BatchConst.ACAD_PAGE_SETUP, pCustomSettings);
						}
                        Restore_aNativeDoc.PageSetup.Initialize(Restore_aNativeDoc, pbPageSetupTypeEnu.pbCustomPageSetup);
						break;
                    case (BatchConst.PAGESETUP_GLOBAL):
                        Restore_aNativeDoc.PageSetup.Initialize(Restore_aNativeDoc, pbPageSetupTypeEnu.pbGlobalPageSetup);
                        break;
				}
                // Runs for every page setup name; a name that matches no case applies the
                // drawing's current setup unchanged.
                Restore_aNativeDoc.PageSetup.Update(Restore_aNativeDoc);

                if (pDisplay)
                {
                    // if not program switched, show the page setup!
                    pbPub.Plugin.SetSubActiveDoc(Restore_aNativeDoc);
                    // The return value is the dialog result, and it is 0 (None) when no dialog is
                    // shown. Only OK sends the chosen type and custom settings back through the
                    // ref parameters.
                    result = (DialogResult)pbPub.GUI.ShowSingleTab((int)batchPlotForm.Handle, "PDF Page Setup", 0);
                    if (result == DialogResult.OK)
                    {
                        // set back the saved values
                        switch (Restore_aNativeDoc.PageSetup.PageSetupType)
                        {
                            case (pbPageSetupTypeEnu.pbNativePageSetup):
                                pType = BatchConst.PAGESETUP_DEFAULT;
                                break;

                            case (pbPageSetupTypeEnu.pbCustomPageSetup):
                                pType = BatchConst.PAGESETUP_CUSTOM;
                                pCustomSettings = Restore_aNativeDoc.GetNativeData(BatchConst.ACAD_PAGE_SETUP);
                                break;

                            case (pbPageSetupTypeEnu.pbGlobalPageSetup):
                                pType = BatchConst.PAGESETUP_GLOBAL;
                                break;

                            default:
                                break;
                        }
                    }
                }
			}
			catch(System.Exception err)
			{
                PushbuttonPub.log.Err(CLASS_NAME+"PageSetupSwitch()", null, err);
				return (int)DialogResult.Abort;
			}
            finally
            {
                // Runs on every path, so the document set for the dialog never stays set as the
                // sub-active document.
                pbPub.Plugin.SetSubActiveDoc(null);
            }
			return (int)result;
		}

        /// <summary>
        /// Performs a page setup restore as needed in batch mode.
        /// </summary>
        /// <returns></returns>
        [DispIdAttribute(13)]
        public Boolean PageSetupRestore()
		{
			if (Restore_aNativeDoc == null)
			{
				return false;
			}
			try
			{
				// set back the saved values
				if (Restore_drawingPageSetupType == pbPageSetupTypeEnu.pbCustomPageSetup && Restore_drawingCustomSettings != null)
				{
					Restore_aNativeDoc.SetNativeData(BatchConst.ACAD_PAGE_SETUP, Restore_drawingCustomSettings);
				}
				Restore_aNativeDoc.PageSetup.Initialize(Restore_aNativeDoc, Restore_drawingPageSetupType);
                Restore_aNativeDoc.PageSetup.Update(Restore_aNativeDoc);
			}
			catch (System.Exception err)
			{
                PushbuttonPub.log.Err(CLASS_NAME+"PageSetupRestore()", null, err);
				return false;
			}
			return true;
		}

        /// <summary>
        /// Gets the default layout
        /// </summary>
        /// <returns></returns>
        public string GetDefaultLayout()
        {
            return batchOptionsForm.GetDefaultLatout();
        }
        /// <summary>
        /// Gets the default page setup
        /// </summary>
        /// <returns></returns>
        public string GetDefaultPageSetup()
        {
            return batchOptionsForm.GetDefaultPageSetup();
        }

        /// <summary>
        /// Show the html help from the online help files as specified by help file (see reference for a list)
        /// </summary>
        /// <param name="pIndex">Help file number. 1 ... N</param>
        public static void ShowHelp(int pIndex)
        {
            try
            {
                PushbuttonPub.log.Begin(CLASS_NAME + "ShowHelp()");
                // Without a help file path from the plugin, nothing is shown.
                if (m_sHelpFilePath != "")
                {
                    Help.ShowHelp(new Form(), m_sHelpFilePath, "html\\hs" + pIndex + ".htm");
                }
            }
            catch (System.Exception err)
            {
                PushbuttonPub.log.Err(null, null, err); 
            }
            finally
            {
                PushbuttonPub.log.End("0");
            }
        }
    }
}
