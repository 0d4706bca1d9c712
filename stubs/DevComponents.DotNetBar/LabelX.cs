// Plain stand-in for the LabelX control of DevComponents DotNetBar (a commercial WinForms control
// library that no package registry serves): its Text may hold the library's text markup, which it
// shows as plain text (tags left out, <br/> as a new line, &nbsp; as a space).
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        public LabelX()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        internal static string PlainText(string markup)
        {
            string s = Regex.Replace(markup ?? "", @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", "");
            return s.Replace("&nbsp;", " ").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            TextRenderer.DrawText(e.Graphics, PlainText(Text), Font, ClientRectangle, Enabled ? ForeColor : System.Drawing.SystemColors.GrayText, flags);
        }
    }
}
