namespace Mirilix.SDK.Batch
{
	// Simple class to hold the items in the conversion list for PDFLW.
	internal class WizardItem
	{
		private string m_sSourceFile;
		private string m_sDestFile;
		private string m_sLayout;
		private string m_sPageSetup;

		// Constructor
		public WizardItem(string pSourceFile, string pLayout, string pPageSetup, string pDest)
		{
			// The destination comes last in the argument list, not second as it does in the
			// fields.
			m_sSourceFile = pSourceFile;
			m_sDestFile = pDest;
			m_sLayout = pLayout;
			m_sPageSetup = pPageSetup;
		}

		#region Accessor methods
		// Returns the source file (what to convert)
		public string SourceFile
		{
			get { return m_sSourceFile; }
		}

		// Returns/sets the destination (what happened/should happen)
		public string DestFile
		{
			// Only DestFile and Layout can change after construction; the source and page setup
			// stay fixed.
			get { return m_sDestFile; }
			set { m_sDestFile = value; }
		}

		public string Layout
		{
			get { return m_sLayout; }
			set { m_sLayout = value; }
		}

		public string PageSetup
		{
			get { return m_sPageSetup; }
		}

		#endregion
	}
}
