/*
 * Declares the COM-visible types that describe a batch run: the action a command performs, the
 * state it is in, and the interface through which each command exposes its file, state, values and
 * settings. Every type has a fixed GuidAttribute, and every interface member has a DispId number,
 * so COM clients keep stable identities; changing either breaks callers that are already bound to
 * them.
 */
namespace Mirilix.SDK.Batch
{
	/// <summary>
	/// Commands for the main task of the batch routine 
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("C400B970-0AF5-4b2d-B337-FE1EC3B55F6A")]
	public enum BatchCommandEnum
    {
        BATCH_NOTHING = 0,
        /// <summary>
        /// Members without explicit values count up from the previous one, so BATCH_OPEN is 1 and
        /// BATCH_SAVE_PDF is 5; inserting a member shifts every later value.
        /// </summary>
        BATCH_OPEN,
        BATCH_CLOSE,
        BATCH_AUDIT,
        BATCH_PLOT_DOC,
		BATCH_SAVE_PDF,
	}

	/// <summary>
	/// States of a batch-command
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("C400B971-0AF5-4b2d-B337-FE1EC3B55F6A")]
	public enum BatchCommandState
	{
		CMD_IDLE = 0,
		/// <summary>
		/// The values run from CMD_START at 1 to CMD_ERROR at 5, after CMD_IDLE at 0.
		/// </summary>
		CMD_START,
		CMD_PROCESSING,
		CMD_FINISH,
		CMD_CANCEL,
		CMD_ERROR
	}

#region Interfaces
	/// <summary>
	/// A single command of a batch run with its file, state and values.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("C400B977-0AF5-4b2d-B337-FE1EC3B55F6A")]
	public interface IBatchCommand
	{ 
        [global::System.Runtime.InteropServices.DispId(1)]
        BatchCommandEnum Command { get; set; }

		[global::System.Runtime.InteropServices.DispId(2)]
		uint ID { get; set; }

		[global::System.Runtime.InteropServices.DispId(3)]
		string FileName { get; set; }
		
		[global::System.Runtime.InteropServices.DispId(4)]
		BatchCommandState CommandState { get; set; }

		[global::System.Runtime.InteropServices.DispId(5)]
		string SValue1 { get; set; }

		[global::System.Runtime.InteropServices.DispId(6)]
		string SValue2 { get; set; }

		[global::System.Runtime.InteropServices.DispId(7)]
		bool BFlag { get; set; }

		/// <summary>
		/// ToString is redeclared here so that it is exposed through COM with its own DispId 8.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(8)]
		string ToString();

		[global::System.Runtime.InteropServices.DispId(9)]
		string[] Settings{ get; set; }

		[global::System.Runtime.InteropServices.DispId(10)]
		string StateString();
	}
#endregion Interfaces
}
