/*
 * Wrappers over MessageBox.Show that fix the caption and icon for each kind of message: errors,
 * information and yes/no questions. The question form returns DialogResult.Yes or DialogResult.No
 * to the caller.
 */
using System.Windows.Forms;

namespace Zalsatix.CRM.PrintTool.Util
{
    public class MessageDxUtil
    {
        public static void ShowError(string message)
        {
            MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowTips(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowYesNoAndTips(string message)
        {
            return MessageBox.Show(message, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
