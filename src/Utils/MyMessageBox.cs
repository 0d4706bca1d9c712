/*
 * Reports to the user in two ways. A toast appears over a given control and goes away after 3000
 * ms. Modal Windows Forms message boxes carry fixed captions, one for errors and one for yes/no
 * questions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Velnera.Utils
{
    /// <summary>
    /// 提示框：浮动提示（自动消失）与 Windows Forms 消息框。
    /// </summary>
    public static class MyMessageBox
    {
        private const int ToastTimeout = 3000;
        private const string ErrorCaption = "错误";
        private const string QuestionCaption = "询问";
        /// <summary>
        /// The system warning icon converted to a bitmap once, on the first toast that needs it,
        /// and reused by every later call.
        /// </summary>
        private static Image warningIcon;

        public static void ShowToastNotification(Control control, string text)
        {
            ToastNotification.Show(control, text, null, ToastTimeout);
        }

        public static void ShowToastNotificationAddIcon(Control control, string text)
        {
            ToastNotification.Show(control, text, warningIcon ?? (warningIcon = SystemIcons.Warning.ToBitmap()), ToastTimeout);
        }

        public static void MessageBoxShowError(string text)
        {
            MessageBox.Show(text, ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MessageBoxShowError(Control control, string text)
        {
            // Passing the control makes its window the owner, so the box is modal to that window
            // instead of to the active one.
            MessageBox.Show(control, text, ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 是/否询问框；defaultYes 为 true 时“是”为默认按钮，否则“否”为默认按钮。
        /// </summary>
        public static DialogResult MessageBoxShowQuestion(bool defaultYes, string text)
        {
            // In a YesNo box Button1 is Yes and Button2 is No, so defaultYes=false makes Enter
            // answer No.
            return MessageBox.Show(text, QuestionCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                defaultYes ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2);
        }
    }
}
