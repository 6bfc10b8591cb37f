// Stand-in for the FarsiMsgBox library, which no registry serves: a right-to-left message box
// with the members that the program calls, written from its callers.
using System.Windows.Forms;

namespace FarsiMsgBox
{
    public enum MsgIcon
    {
        Error,
        Information,
        Question
    }

    public static class FarsiMessage
    {
        /// <summary>
        /// buttons: 1 shows OK, 2 shows Yes and No.
        /// </summary>
        public static DialogResult ShowMessageBox(string text, string caption, int buttons, MsgIcon icon)
        {
            MessageBoxIcon box_icon = icon == MsgIcon.Error ? MessageBoxIcon.Error : icon == MsgIcon.Question ? MessageBoxIcon.Question : MessageBoxIcon.Information;
            return MessageBox.Show(text, caption, buttons == 2 ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, box_icon,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }
    }
}
