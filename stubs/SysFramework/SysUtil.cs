// Stand-in for the maker's UI helper library (SysFramework.Tools), which cannot be had here.
// It keeps only the members the program calls: an alert shown in a real MessageBox.
using System.Windows.Forms;

namespace SysFramework.Tools
{
    public enum Choice
    {
        ok,
        NoAndNeverShow
    }

    public enum IconType
    {
        stop,
        Information
    }

    /// <summary>
    /// Shows alerts in a MessageBox with the given title, text and icon.
    /// </summary>
    public static class SysUtil
    {
        /// <summary>
        /// Text of the last alert asked for, shown or not.
        /// </summary>
        public static string m_strLastAlertText = null;

        /// <summary>
        /// Only a test sets this to false, so that no modal box waits for a click.
        /// </summary>
        public static bool m_bShowAlertBox = true;

        public static void ShowAlert(string p_strTitle, string p_strText)
        {
            ShowAlert(p_strTitle, p_strText, Choice.ok, IconType.Information);
        }

        public static void ShowAlert(string p_strTitle, string p_strText, Choice p_objChoice, IconType p_objIconType)
        {
            m_strLastAlertText = p_strText;
            if (m_bShowAlertBox)
            {
                MessageBox.Show(p_strText, p_strTitle, MessageBoxButtons.OK,
                    p_objIconType == IconType.stop ? MessageBoxIcon.Stop : MessageBoxIcon.Information);
            }
        }
    }
}
