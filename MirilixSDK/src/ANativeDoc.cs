using System.Runtime.InteropServices;

namespace Mirilix.SDK
{
	/// <summary>
	/// One document of the application. The DispIds are the late-bound COM contract; 12 and 18
	/// are not used.
	/// </summary>
	public abstract class ANativeDoc
	{
		protected APlugin m_oPlugin;
		protected APageSetup m_oPageSetup;
		protected pbPageSetupTypeEnu m_SelectedPageSetupType;

		protected ANativeDoc(APlugin pPlugin)
		{
			m_oPlugin = pPlugin;
		}

		public APageSetup PageSetup
		{
			get { return m_oPageSetup; }
		}

		/// <summary>
		/// Binds the document (done by the derived class) and reads its page setup, creating
		/// the page setup on first use.
		/// </summary>
		[DispId(1)]
		public virtual bool Initialize(object pObject)
		{
			if (m_oPageSetup == null)
				m_oPageSetup = m_oPlugin.CreatePageSetup();
			return m_oPageSetup.Initialize(this);
		}

		[DispId(2)]
		public abstract bool OpenDoc(ref object pNativeApp, string pFileName);
		[DispId(3)]
		public abstract bool GetDoc(ref object pNativeApp, ref object pDoc);
		[DispId(4)]
		public abstract AddToPubDocResultEnu PlotLayoutToPubDoc(ref PubDoc pubDoc, string pSheetName, string JobOptionsFile, int Resolution, bool Silent);
		[DispId(5)]
		public abstract bool CloseDoc(bool pSave);
		[DispId(6)]
		public abstract bool ReleaseDoc();
		[DispId(7)]
		public abstract bool ExeCmd(string pCmd, string pArgs);
		[DispId(8)]
		public abstract int SheetCount { get; }
		[DispId(9)]
		public abstract string GetSheetName(int pSheetNum);
		[DispId(10)]
		public abstract string CurrentSheetName { get; set; }
		/// <summary>
		/// "MODEL" or "PAPER".
		/// </summary>
		[DispId(11)]
		public abstract string CurrentPageType { get; }
		[DispId(13)]
		public abstract PbWindowStateEnu WindowState { get; set; }
		[DispId(14)]
		public abstract string FullName { get; }
		[DispId(15)]
		public abstract string Name { get; }
		[DispId(16)]
		public abstract bool IsActive { get; }
		[DispId(17)]
		public abstract bool Refresh();
		[DispId(19)]
		public abstract bool GetPoint(out double pXpos, out double pYpos);
		[DispId(20)]
		public abstract bool GetRectangle(out double pX1, out double pY1, out double pX2, out double pY2);
		[DispId(21)]
		public abstract string[] GetNativeData(string pKey);
		[DispId(22)]
		public abstract bool SetNativeData(string pKey, string[] pData);
		[DispId(23)]
		public abstract bool TranslateCoordinates(double pXpos, double pYpos, out double pX, out double pY);
	}
}
