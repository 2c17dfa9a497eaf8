/*
 * Abstract COM-visible base for page setup objects: subclasses supply initialization from a native
 * document, update, restore and media assignment, while this class holds the page setup type and
 * an initialized flag. The constructor starts the type at pbNativePageSetup and the flag at false.
 */
using System.Runtime.InteropServices;

namespace Mirilix.SDK
{
   [GuidAttribute("C8925027-90EF-4284-B7E0-C2A1AAF310D3")]
   public abstract class APageSetup:DataHash,IPageSetup
   {
      #region Abstract Function and Property
		#region Abstract Function
		[DispId(1)]
		public abstract bool Initialize(Mirilix.SDK.ANativeDoc pNativeDoc);
		[DispId(2)]
      public abstract bool Initialize(Mirilix.SDK.ANativeDoc pNativeDoc, pbPageSetupTypeEnu pPageSetupType);
		[DispId(3)]
		public abstract bool Update(ANativeDoc pNativeDoc);
		[DispId(4)]
		public abstract void Restore();
		[DispId(5)]
		public abstract void SetMedia(Media pMedia);
		#endregion
		#region Abstact Property
		public APageSetup()
        {
            m_bIsInitialed = false;
            m_epbPageSetupType = pbPageSetupTypeEnu.pbNativePageSetup;
        }

		[DispId(6)]
		public pbPageSetupTypeEnu PageSetupType
		{
			get{return m_epbPageSetupType;}
			set{m_epbPageSetupType = value;}
		}

		[DispId(7)]
		public bool IsInitiallized
		{
			get{return m_bIsInitialed;}
		}
		#endregion
		#endregion
		#region Abstract Objects Definition
		protected pbPageSetupTypeEnu m_epbPageSetupType;
      /// <summary>
      /// Stays false unless a subclass sets it, because IsInitiallized only exposes a getter and
      /// this class never changes it after construction.
      /// </summary>
      protected bool m_bIsInitialed;
		#endregion
	}
}
