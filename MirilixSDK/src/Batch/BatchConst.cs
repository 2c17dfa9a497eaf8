/*
 * Shared names for the batch feature: registry keys, the layout and page-setup selections that the
 * manager compares with a plot command's SValue1 and SValue2, option keys read from the options
 * form, and the native data name that holds custom page-setup settings.
 */
namespace Mirilix.SDK.Batch
{
    class BatchConst
    {

        // registry
        public const string PBPDF_BATCH_SETTINGS_KEY = @"Software\Mirilix Software\Pushbutton PDF\Batch";
        public const string KEY_RECENT_FILES = "RecentFiles";
        public const string KEY_SHOW_ON_STARTUP = "ShowOnStartup";
        public const string KEY_WINSIZE = "WinSize";

        // strings
        public const string LAYOUT_CURRENT = "*Current Tab*";
        public const string LAYOUT_MODEL = "Model";
        public const string LAYOUT_LAST_ACTIVE = "*Last Active Layout*";
        /// <summary>
        /// When a plot command's layout equals this value, each sheet is plotted except the one
        /// named LAYOUT_MODEL.
        /// </summary>
        public const string LAYOUT_ALL = "All Layouts";
        public const string LAYOUT_ALL_BY_NAME = "All Layouts by Name";
        public const string PAGESETUP_DEFAULT = "Default";
        public const string PAGESETUP_CUSTOM = "Custom";
        public const string PAGESETUP_GLOBAL = "Global";

        // options
        public const string JOB_OPT_FILE = "JobOptionsFile";
        public const string LINE_QUALITY = "LineQuality";

        public const string ACAD_PAGE_SETUP = "Plots";

        /// <summary>
        /// The private constructor keeps the class from being instantiated.
        /// </summary>
        private BatchConst()
        {
        }
    }
}
