// Plain stand-in for the ToastNotification of DevComponents DotNetBar (a commercial WinForms
// control library that no package registry serves): a small message shown over a control that
// goes away by itself after a timeout.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public static class ToastNotification
    {
        public static void Show(Control parent, string message, Image image, int timeoutInterval)
        {
            if (parent == null || parent.IsDisposed) return;
            Toast toast = new Toast(message, image);
            parent.Controls.Add(toast);
            toast.Location = new Point(System.Math.Max(0, (parent.ClientSize.Width - toast.Width) / 2), System.Math.Max(0, (parent.ClientSize.Height - toast.Height) * 2 / 3));
            toast.BringToFront();
            if (timeoutInterval > 0)
            {
                toast.timer.Interval = timeoutInterval;
                toast.timer.Start();
            }
        }

        public static void Close(Control parent)
        {
            if (parent == null) return;
            List<Toast> toasts = new List<Toast>();
            foreach (Control c in parent.Controls)
                if (c is Toast) toasts.Add((Toast)c);
            foreach (Toast t in toasts) t.Dispose();
        }

        private class Toast : Control
        {
            internal readonly Timer timer = new Timer();
            private readonly Image image;
            private static readonly Font ToastFont = new Font(SystemFonts.DefaultFont.FontFamily, 10F);

            public Toast(string message, Image image)
            {
                this.image = image;
                Text = message;
                BackColor = Color.FromArgb(64, 64, 64);
                ForeColor = Color.White;
                Font = ToastFont;
                Size textSize = TextRenderer.MeasureText(message ?? "", Font);
                int imageWidth = image == null ? 0 : image.Width + 8;
                Size = new Size(textSize.Width + imageWidth + 24, System.Math.Max(textSize.Height, image == null ? 0 : image.Height) + 20);
                timer.Tick += delegate { Dispose(); };
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                int x = 12;
                if (image != null)
                {
                    e.Graphics.DrawImage(image, x, (Height - image.Height) / 2, image.Width, image.Height);
                    x += image.Width + 8;
                }
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(x, 0, Width - x, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    timer.Dispose();
                    if (Parent != null) Parent.Controls.Remove(this);
                }
                base.Dispose(disposing);
            }
        }
    }
}
