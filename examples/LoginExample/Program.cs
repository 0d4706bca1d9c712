// Example: sign in to the Velnera web services (or their stand-in, stubs/WebServices) with the
// login screen, then show who signed in and the server's time.
using System;
using System.Drawing;
using System.Windows.Forms;
using Velnera.Common;
using Velnera.Utils;

namespace LoginExample
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // The first command-line argument, when present, picks the server; otherwise a local
            // address on port 2100 is used.
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:2100/";
            GlobalDefines.ServerUrl = url; // the login screen checks this server is reachable
            // The same url goes to the data layer that both the login control and the success
            // handler use.
            DataLayer dataLayer = DataLayer.getInstance(url, default(GlobalDefines.SoftwareSubmitFrom), "");

            Form form = new Form { Text = "Velnera", ClientSize = new Size(640, 450), StartPosition = FormStartPosition.CenterScreen };
            LoginUserControl login = new LoginUserControl { Dock = DockStyle.Fill };
            form.Controls.Add(login);
            // Initialization waits for the form's Load event, after the control has been added and
            // docked.
            form.Load += delegate
            {
                login.Initialize(dataLayer, @"Software\Velnera\LoginExample", false, "", "Example", "Velnera", "1.0", Logo(), false);
            };
            // CurrentMemberDTO is read only here, after a successful sign-in; the GetServerTime
            // result is shown beside the time.
            login.LoginSuccess += delegate
            {
                DateTime time;
                DataLayerResult result = dataLayer.GetServerTime(out time);
                MessageBox.Show(string.Format("Signed in: {0} ({1}) of {2}\nServer time: {3} ({4})",
                    dataLayer.CurrentMemberDTO.F_NickName, dataLayer.CurrentMemberDTO.F_Login_ID,
                    dataLayer.CurrentMemberDTO.F_Tenant_Name, time, result), "Velnera");
            };
            // Blocks until the form is closed.
            Application.Run(form);
        }

        /// <summary>
        /// Draws a 200×200 bitmap: a white background, a steel-blue circle inset 10 pixels, and a
        /// bold white "V" centred in it. Graphics and Font are disposed here; the bitmap goes to
        /// the caller.
        /// </summary>
        static Image Logo()
        {
            Bitmap logo = new Bitmap(200, 200);
            using (Graphics g = Graphics.FromImage(logo))
            using (Font font = new Font(FontFamily.GenericSansSerif, 80, FontStyle.Bold))
            {
                g.Clear(Color.White);
                g.FillEllipse(Brushes.SteelBlue, 10, 10, 180, 180);
                g.DrawString("V", font, Brushes.White, new RectangleF(0, 0, 200, 200),
                    new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
            }
            return logo;
        }
    }
}
