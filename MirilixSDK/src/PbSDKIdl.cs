/*
 * Declares the SDK's COM-visible enums, its event delegates and the page-setup interface. The enum
 * values and GuidAttribute strings are part of the COM contract, so reordering members or adding
 * one in the middle changes what existing clients receive. Most enums start at 0 and count up
 * implicitly. TabinPointSelectEnum and pbResult use negative values, and PbWindowStateEnu starts
 * at 1. IPageSetup works on an ANativeDoc through Initialize and Update, and its type is chosen
 * from pbPageSetupTypeEnu.
 */
namespace Mirilix.SDK
{
    #region Enums

	[global::System.Runtime.InteropServices.GuidAttribute("D3DAA80C-5DD2-4815-865E-678CF1319003")]
	public enum SelectionTypeEnu
	{
		pbPageSize = 0,
		pbPlotStyle,
		pbJobOpts
	}

	[global::System.Runtime.InteropServices.GuidAttribute("D3DAA80C-5DD2-4815-865E-678CF1319001")]
    public enum TabinPointSelectEnum
    {
        /// <summary>
        /// pbNone is -1, which lies outside the 0 and 1 used by the two real selection kinds.
        /// </summary>
        pbNone = -1,
        pbPoint = 0,
        pbRectangle = 1
    }

	[global::System.Runtime.InteropServices.GuidAttribute("76A50544-71C3-49fb-8CB5-E8BCFE0BAA70")]
	public enum epbPluginMode
	{
        NORMAL = 0,
		/// <summary>
		/// BATCH is 1 and epbPluginMode_ACAD_EMBED is 2.
		/// </summary>
		BATCH,
		/// <summary>
		/// The application was created by CreateNativeApp and runs embedded.
		/// </summary>
		epbPluginMode_ACAD_EMBED,
	}

	[global::System.Runtime.InteropServices.GuidAttribute("76A50544-71C3-49fb-8CB4-E8BCFE0BEF69")]
	public enum pbOptimize
	{
		pbPdfSize = 0,
		pbPdfQuality
	}

	[global::System.Runtime.InteropServices.GuidAttribute("309010B7-0946-4db4-A7EB-A17F40105551")]
	public enum pbPageSetupTypeEnu
	{
		pbNativePageSetup = 0,
		/// <summary>
		/// pbCustomPageSetup is 1 and pbGlobalPageSetup is 2.
		/// </summary>
		pbCustomPageSetup,
		pbGlobalPageSetup
	}

	[global::System.Runtime.InteropServices.GuidAttribute("D3DAA80C-5DD2-4815-865E-558CF1319BE6")]
	public enum pbResult
	{
        /// <summary>
        /// Success is zero and every failure code is negative, so a caller can test for result &lt;
        /// 0 without listing each failure.
        /// </summary>
        pbSuccess = 0,
        pbNativeAppTypeUnknown = -1,
        pbCreateNativeAppPluginFailed = -2,
		pbCreateNativeAppFailed = -3
	}

	[global::System.Runtime.InteropServices.GuidAttribute("34DFE994-4213-4a5b-8BED-7F49A58A9F9E")]
	public enum pbUnitsEnu
	{
		pbInches = 0,
		/// <summary>
		/// pbMillimeters is 1.
		/// </summary>
		pbMillimeters
	}

	[global::System.Runtime.InteropServices.GuidAttribute("3558841F-F1C1-4ab8-A5A1-1D4CA079596D")]
	public enum pbWhatToPlot
	{
        pbCurrentTab = 0,
        /// <summary>
        /// These values are set explicitly, so reordering the two members does not change them.
        /// </summary>
        pbPdfAllTabs = 1
	}

	[global::System.Runtime.InteropServices.GuidAttribute("E53F4797-BBB2-447e-A8F7-0B076146BA9C")]
	public enum PbWindowStateEnu
	{
		/// <summary>
		/// Numbering starts at 1, so default(PbWindowStateEnu), which is 0, matches no named
		/// member.
		/// </summary>
		pbNorm = 1,
		pbMin = 2,
		pbMax = 3
	}

    #endregion

    #region Delegates
    /// <summary>
    /// Valid only for Batch-Mode
    /// </summary>
    public delegate void OnBeforeCreatePDFDelegate(PubDoc pPubDoc, string pSheetName);

    /// <summary>
    /// Valid only for Batch-Mode
    /// </summary>
    public delegate void OnAfterCreatePDFDelegate(string pPdfFileName);

    /// <summary>
    /// Unit change event. This event is available from the Pushbutton.
    /// </summary>
    public delegate void OnUnitsChangedDelegate( Units.BbUnits pNewUnit);

    /// <summary>
    /// Data handling event
    /// </summary>
    public delegate void OnDocEventDelegate(string pFileName);
    #endregion Delegates

    #region Interfaces

	[global::System.Runtime.InteropServices.Guid("39639ECB-1DA8-4d34-9F89-ECC29CBAEB95")]
	public interface IPageSetup
	{
        /// <summary>
        /// The two Initialize overloads carry separate DispIds, 1 and 2, so late-bound callers
        /// reach each one through its own identifier.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        bool Initialize(ANativeDoc pNativeDoc);

		[global::System.Runtime.InteropServices.DispId(2)]
		bool Initialize(ANativeDoc pNativeDoc, pbPageSetupTypeEnu pPageSetupType);

		/// <summary>
		/// Update takes the document again rather than relying on the one passed to Initialize.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(3)]
		bool Update(ANativeDoc pNativeDoc);

		[global::System.Runtime.InteropServices.DispId(4)]
		void Restore();

		[global::System.Runtime.InteropServices.DispId(5)]
		void SetMedia(Media pMedia);

		[global::System.Runtime.InteropServices.DispId(6)]
		pbPageSetupTypeEnu PageSetupType { get; set; }

		[global::System.Runtime.InteropServices.DispId(7)]
        bool IsInitiallized { get; }
	}

    #endregion Interfaces
}
