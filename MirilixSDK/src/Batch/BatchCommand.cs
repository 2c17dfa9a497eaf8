/*
 * Holds one queued batch job as a plain COM-visible record: the command to run, an ID, the target
 * file, two string arguments, a boolean flag and an optional settings array, plus the state that
 * processing moves it through. BatchCommandManager fills the fields by command kind (for a plot,
 * SValue1 is the layout and SValue2 the page setup; for close and audit, BFlag is the save flag)
 * and updates CommandState as it runs. ToString and StateString turn the command and the state
 * into display text.
 */
using System;
using System.Runtime.InteropServices;

namespace Mirilix.SDK.Batch
{
	/// <summary>
	/// Represents a batch command
	/// </summary>
	[Guid("7BBA9769-6AA6-450f-ABBE-DD5B5771A18D")]
	public class BatchCommand : IBatchCommand
	{
		/// <summary>
		/// Display text returned by ToString for each command kind and by StateString for each
		/// state.
		/// </summary>
		const string BATCH_OPEN_STR = "Open";
		const string BATCH_CLOSE_STR = "Close";
		const string BATCH_AUDIT_STR = "Audit";
		const string BATCH_PLOT_DOC_STR = "Convert";
		const string BATCH_SAVE_PDF_STR = "Save PDF";
		const string BATCH_NOTHING_STR = "No command";
		const string BATCH_IDLE_STR = "";
		const string BATCH_START_STR = "Processing";
		const string BATCH_PROCESSING_STR = "Processing";
		const string BATCH_FINISH_STR = "Done";
		const string BATCH_CANCEL_STR = "Cancel";
		const string BATCH_ERROR_STR = "Error";

		private BatchCommandEnum m_Command = BatchCommandEnum.BATCH_NOTHING;
		private BatchCommandState m_State = BatchCommandState.CMD_IDLE;
		private uint m_ID = 0;
		/// <summary>
		/// The constructor overwrites these initializers, so a newly built command starts with an
		/// empty FileName rather than this value.
		/// </summary>
		private string m_FileName = "Temp.txt";
        private string m_SValue1 = "";
        private string m_SValue2 = "";
        private bool m_Flag = false;
        private string[] m_sSettings = null;

		/// <summary>
		/// Resets every field, so a command queued by the manager carries only what the manager
		/// sets after construction.
		/// </summary>
		public BatchCommand()
		{
            m_Command = BatchCommandEnum.BATCH_NOTHING;
            m_State = BatchCommandState.CMD_IDLE;
            m_ID = 0;
            m_FileName = "";
            m_SValue1 = "";
            m_SValue2 = "";
            m_Flag = false;
            m_sSettings = null;
		}

		/// <summary>
		/// Gets/Sets the batch command enum
		/// </summary>
		[DispIdAttribute(1)]
        public BatchCommandEnum Command
		{
			// The DispId numbers on these members are the dispatch IDs that late-bound COM callers
			// bind to, so renumbering them changes which member such a caller reaches.
			get
			{
				return m_Command;
			}
			set
			{
				m_Command = value;
			}
		}

        /// <summary>
        /// Gets/Sets the batch command ID
        /// </summary>
        [DispIdAttribute(2)]
        public uint ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

		/// <summary>
		/// Gets/Sets the file name of the file to be processed.
		/// </summary>
		[DispIdAttribute(3)]
		public string FileName
		{
			get
			{
				return m_FileName;
			}
			// The manager matches this name in two ways: exact string equality when checking for a
			// duplicate audit, and full-path equality when a document-open event arrives for a
			// plot.
			set
			{
				m_FileName = value;
			}
		}

        /// <summary>
        /// Gets/Sets the batch command state
        /// </summary>
        [DispIdAttribute(4)]
        public BatchCommandState CommandState
		{
			get
			{
				return m_State;
			}
			// No transition is checked here. The manager sets CMD_START on dequeue, CMD_PROCESSING
			// while a plot runs, then CMD_FINISH, CMD_ERROR or CMD_CANCEL.
			set
			{
				m_State = value;
			}
		}

        /// <summary>
        /// Gets/Sets a String Value1
        /// </summary>
        [DispIdAttribute(5)]
        public string SValue1
        {
            get
            {
                return m_SValue1;
            }
            set
            {
                m_SValue1 = value;
            }
        }

        /// <summary>
        /// Gets/Sets a String Value 2
        /// </summary>
        [DispIdAttribute(6)]
        public string SValue2
        {
            get
            {
                return m_SValue2;
            }
            set
            {
                m_SValue2 = value;
            }
        }

        /// <summary>
        /// Gets/Sets a Boolean Value
        /// </summary>
        [DispIdAttribute(7)]
        public bool BFlag
        {
            get
            {
                return m_Flag;
            }
            set
            {
                m_Flag = value;
            }
        }

        /// <summary>
        /// Method to convert the command to a string
        /// </summary>
        /// <returns></returns>
        [DispIdAttribute(8)]
        public override string ToString()
		{
			string str = "";
			// An enum value without a case below leaves the result as the empty string.
			switch(m_Command)
			{
				case(BatchCommandEnum.BATCH_OPEN):
					str = BATCH_OPEN_STR;
					break;
				case(BatchCommandEnum.BATCH_CLOSE):
					str = BATCH_CLOSE_STR;
					break;
				case(BatchCommandEnum.BATCH_AUDIT):
					str = BATCH_AUDIT_STR;
					break;
                case (BatchCommandEnum.BATCH_PLOT_DOC):
					str = BATCH_PLOT_DOC_STR;
					break;
                case (BatchCommandEnum.BATCH_SAVE_PDF):
					str = BATCH_SAVE_PDF_STR;
					break;
                case (BatchCommandEnum.BATCH_NOTHING):
					str = BATCH_NOTHING_STR;
					break;
			}
			return str;
		}

        /// <summary>
        /// Gets/Sets an array of string values
        /// </summary>
        [DispIdAttribute(9)]
        public string[] Settings
        {
            get
            {
                return m_sSettings;
            }
            // Stores the caller's array reference as is, so later changes the caller makes to that
            // array show through this command.
            set
            {
                m_sSettings = value;
            }
        }

        /// <summary>
        /// Method to convert the state to a string
        /// </summary>
        /// <returns></returns>
        [DispIdAttribute(10)]
        public string StateString()
        {
            string str = "";
            switch (m_State)
            {
                case (BatchCommandState.CMD_IDLE):
                    str = BATCH_IDLE_STR;
                    break;
                // CMD_START and CMD_PROCESSING both map to the same "Processing" text, so a status
                // display cannot tell them apart.
                case (BatchCommandState.CMD_START):
                    str = BATCH_PROCESSING_STR;
                    break;
                case (BatchCommandState.CMD_PROCESSING):
                    str = BATCH_PROCESSING_STR;
                    break;
                case (BatchCommandState.CMD_FINISH):
                    str = BATCH_FINISH_STR;
                    break;
                case (BatchCommandState.CMD_CANCEL):
                    str = BATCH_CANCEL_STR;
                    break;
                case (BatchCommandState.CMD_ERROR):
                    str = BATCH_ERROR_STR;
                    break;
            }
            return str;
        }
	}
}
