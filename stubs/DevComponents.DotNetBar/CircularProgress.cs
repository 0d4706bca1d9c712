// Plain stand-in for the CircularProgress control of DevComponents DotNetBar (a commercial
// WinForms control library that no package registry serves): a spinner that turns while running.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class CircularProgress : Control
    {
        private const int Spokes = 12;
        private readonly Timer timer = new Timer();
        private int step;

        public CircularProgress()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            timer.Interval = 100;
            timer.Tick += delegate { step = (step + 1) % Spokes; Invalidate(); };
        }

        public bool IsRunning
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float r = System.Math.Min(ClientSize.Width, ClientSize.Height) / 2f - 2;
            if (r <= 2) return;
            PointF c = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            for (int i = 0; i < Spokes; i++)
            {
                double a = 2 * System.Math.PI * i / Spokes;
                int age = (step - i + Spokes) % Spokes;
                int alpha = IsRunning ? 255 - age * 200 / Spokes : 60;
                using (Pen pen = new Pen(Color.FromArgb(alpha, ForeColor), System.Math.Max(2f, r / 5)))
                {
                    pen.StartCap = pen.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(pen, c.X + (float)System.Math.Cos(a) * r / 2, c.Y + (float)System.Math.Sin(a) * r / 2,
                        c.X + (float)System.Math.Cos(a) * r, c.Y + (float)System.Math.Sin(a) * r);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
