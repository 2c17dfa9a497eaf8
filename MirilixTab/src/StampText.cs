using System;
namespace Mirilix.Tab
{
    /// <summary>
    /// Provides formatting for text inputs.  Identifies any pattern not supported
    /// and leaves the input as is (for example, ./:\...etc).
    /// </summary>
    class StampText
    {
        public static String LoginName = "";
        public static String FileName = "";
        public static String PathName = "";
        private String m_sFormatted;
        private String m_sUnFormatted;

        /// <summary>
        /// Initializes a new instance of the <see cref="StampText" /> class.
        /// </summary>
        /// <param name="unformatted">The unformatted.</param>
        public StampText(String unformatted)
        {
            m_sFormatted = "";
            m_sUnFormatted = unformatted;

            // Formatted is filled here, so it is never empty for a non-empty input unless all of
            // it was tokens mapping to empty values.
            FormatText();
        }

        /// <summary>
        /// Gets the formatted.
        /// </summary>
        /// <value>
        /// The formatted.
        /// </value>
        public String Formatted
        {
            get
            {
                return m_sFormatted;
            }
        }

        /// <summary>
        /// Gets or sets the value of unFormatted.
        /// </summary>
        /// <value>
        /// The un formatted.
        /// </value>
        public String UnFormatted
        {
            get
            {
                return m_sUnFormatted;
            }
            set
            {
                m_sUnFormatted = value;
                // Setting the text reformats immediately, taking the current time and the static
                // values at that moment.
                FormatText();
            }
        }
        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return m_sFormatted;
        }
        /// <summary>
        /// Formats the text.
        /// </summary>
        private void FormatText()
        {
            m_sFormatted = m_sUnFormatted;

            // Each token is replaced in this order, and DateTime.Now is read again for every call,
            // so a stamp formatted across midnight can mix day values from two dates. Tokens are
            // case sensitive; "&[date]" stays as written.
            m_sFormatted = m_sFormatted.Replace("&[Date]", DateTime.Now.ToString("MM/dd/yyyy"));
            m_sFormatted = m_sFormatted.Replace("&[Time]", DateTime.Now.ToLongTimeString());
            // "MM" here means month, not minutes; e.g. 03 for March.
            m_sFormatted = m_sFormatted.Replace("&[mm]", DateTime.Now.ToString("MM"));
            m_sFormatted = m_sFormatted.Replace("&[dd]", DateTime.Now.ToString("dd"));
            m_sFormatted = m_sFormatted.Replace("&[yyyy]", DateTime.Now.ToString("yyyy"));
            // LoginName, FileName and PathName are static, so changing one affects every StampText
            // formatted afterwards, but existing instances keep their text until UnFormatted is
            // set again.
            m_sFormatted = m_sFormatted.Replace("&[User]", LoginName);
            m_sFormatted = m_sFormatted.Replace("&[File]", FileName);
            m_sFormatted = m_sFormatted.Replace("&[Path]", PathName);
        }
    }
}
