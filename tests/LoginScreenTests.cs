/*
 * Drives LoginUserControl inside a shown Form and checks what it remembers in the registry, which
 * of its events fire and whether it closes the form. Each test calls Show, which builds the form
 * through Invoke on the one UI thread, runs the test's setup there, then polls every 50 ms from
 * the test thread until the form closes, an exception reaches Application.ThreadException, the
 * done callback returns true, or 30 seconds pass. Remembered values live under Key in
 * HKEY_CURRENT_USER and are removed after the tests that write them.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Velnera.Utils;
using Xunit;

namespace Velnera.Common.Tests
{
    /// <summary>
    /// The login screen in a shown Form (Xvfb) on one UI thread with its message loop, against the stand-in.
    /// </summary>
    public class LoginScreenTests
    {
        /// <summary>
        /// Registry subkey handed to Initialize; tests write and read CenterTenantName,
        /// CenterUserName and CenterPassword there.
        /// </summary>
        const string Key = @"Software\Velnera.Common.Tests";
        /// <summary>
        /// Hidden control whose handle belongs to the UI thread; Invoke on it runs delegates on
        /// that thread.
        /// </summary>
        static Control ui;
        /// <summary>
        /// Last exception raised on the UI thread; Show clears it before each run and rethrows it
        /// wrapped.
        /// </summary>
        static Exception error;

        // One UI thread for the whole run (Mono posts every WinForms completion to the first UI thread).
        static LoginScreenTests()
        {
            // ready is set only after the control's handle exists and the exception handler is
            // attached, so the constructor never hands out an unusable ui; IsBackground lets the
            // process end while Application.Run is still looping.
            ManualResetEvent ready = new ManualResetEvent(false);
            Control c = null;
            Thread t = new Thread(() =>
            {
                c = new Control();
                c.CreateControl();
                Application.ThreadException += (s, e) => error = e.Exception;
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            // WinForms controls need a single-threaded apartment on the thread that owns them.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
            ui = c;
        }

        static T Ui<T>(Func<T> f)
        {
            // Invoke blocks until f has run on the UI thread and returns its result as object,
            // hence the cast.
            return (T)ui.Invoke(f);
        }

        // Shows a Form holding a fresh LoginUserControl, runs act, and lets the message loop run until
        // the form closes itself or done(elapsed ms) says so; true if the form stayed open.
        static bool Show(Action<LoginUserControl> act, Func<long, bool> done, out DialogResult result)
        {
            bool closed = false;
            error = null;
            Form form = Ui(() =>
            {
                Form f = new Form { ClientSize = new Size(640, 450) };
                LoginUserControl c = new LoginUserControl { Dock = DockStyle.Fill };
                f.Controls.Add(c);
                f.FormClosed += delegate { closed = true; };
                f.Show();
                act(c);
                return f;
            });
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            // done is evaluated on the UI thread so it may touch controls; the 30000 ms limit ends
            // the wait even if nothing happens.
            while (!closed && error == null && !Ui(() => done(sw.ElapsedMilliseconds)) && sw.ElapsedMilliseconds < 30000)
                Thread.Sleep(50);
            // DialogResult is read before Dispose, on the same thread.
            result = Ui(() => { DialogResult dr = form.DialogResult; form.Dispose(); return dr; });
            if (error != null) throw new Exception("on the UI thread", error);
            return !closed;
        }

        static void Initialize(DataLayer dl, LoginUserControl c)
        {
            // Same arguments for every test; Key tells the control where to read and write
            // remembered values.
            c.Initialize(dl, Key, false, "", "Tests", "Velnera", "1.0", null, false);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RemembersAndSignsIn(bool remember)
        {
            DataLayer dl = StandIn.Connect();
            // Values are stored before Initialize, the password in DESEnCode form, so the control
            // can fill its fields from them.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Key))
            {
                k.SetValue("CenterTenantName", "velnera");
                k.SetValue("CenterUserName", "admin");
                k.SetValue("CenterPassword", DataProtection.DESEnCode("admin123"));
            }
            string shown = null;
            int successes = 0, failures = 0;
            DialogResult dr;
            try
            {
                bool stayed = Show(c =>
                {
                    c.LoginSuccess += delegate { successes++; };
                    c.LoginFailure += delegate { failures++; };
                    Initialize(dl, c);
                    UniformLoginUserControl u = c.uniformLoginUserControl1;
                    shown = u.txtTenantName.Text + "/" + u.txtUserName.Text + "/" + u.txtPassword.Text + "/" + u.cbRemember.Checked;
                    // The subkey is removed after the fields are read, so whatever exists
                    // afterwards was written by this login.
                    Registry.CurrentUser.DeleteSubKeyTree(Key);
                    u.cbRemember.Checked = remember;
                    u.btnOK.PerformClick();
                }, ms => false, out dr);

                // All fields came from the registry: the password decoded back to its plain text
                // and the remember box checked.
                Assert.Equal("velnera/admin/admin123/True", shown);
                Assert.False(stayed);
                Assert.Equal(DialogResult.OK, dr);
                Assert.Equal(1, successes);
                Assert.Equal(0, failures);
                Assert.Equal("admin", dl.CurrentMemberDTO.F_Login_ID);
                using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Key))
                {
                    Assert.Equal("velnera", k.GetValue("CenterTenantName"));
                    Assert.Equal("admin", k.GetValue("CenterUserName"));
                    // Tenant and user names are always written; the encoded password only when
                    // remember was checked.
                    Assert.Equal(remember ? DataProtection.DESEnCode("admin123") : null, k.GetValue("CenterPassword"));
                }
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            }
        }

        // An empty password is refused with a toast and no login; a wrong one is tried and fails.
        [Theory]
        [InlineData("", 0)]
        [InlineData("wrong", 1)]
        public void RefusesALogin(string password, int failuresExpected)
        {
            DataLayer dl = StandIn.Connect();
            int successes = 0, failures = 0, toasts = 0;
            LoginUserControl ctl = null;
            DialogResult dr;
            bool stayed = Show(c =>
            {
                ctl = c;
                c.LoginSuccess += delegate { successes++; };
                c.LoginFailure += delegate { failures++; };
                Initialize(dl, c);
                c.uniformLoginUserControl1.txtTenantName.Text = "velnera";
                c.uniformLoginUserControl1.txtUserName.Text = "admin";
                c.uniformLoginUserControl1.txtPassword.Text = password;
                c.uniformLoginUserControl1.btnOK.PerformClick();
            }, ms => (failures > 0 || ms > 1500) && (toasts = ctl.Controls.Count - 1) >= 0, out dr);

            Assert.True(stayed);
            Assert.NotEqual(DialogResult.OK, dr);
            Assert.Equal(0, successes);
            Assert.Equal(failuresExpected, failures);
            // Exactly one extra control, the toast, in both cases.
            Assert.Equal(1, toasts);
        }

        // After three failed logins the next clicks are refused at once with a toast, and start no login.
        [Fact]
        public void RefusesLoginsAfterThreeFailures()
        {
            DataLayer dl = StandIn.Connect();
            int failures = 0, clicks = 0;
            long ms4and5 = -1;
            string refused = null;
            LoginUserControl ctl = null;
            DialogResult dr;
            bool stayed = Show(c =>
            {
                ctl = c;
                c.LoginFailure += delegate { failures++; };
                Initialize(dl, c);
                c.uniformLoginUserControl1.txtTenantName.Text = "velnera";
                c.uniformLoginUserControl1.txtUserName.Text = "admin";
                c.uniformLoginUserControl1.txtPassword.Text = "wrong";
            }, ms =>
            {
                // Clicks again only after every earlier click has produced its failure, so the
                // three failed logins run one after another.
                if (failures < clicks) return false;
                Button ok = ctl.uniformLoginUserControl1.btnOK;
                if (clicks++ < 3)
                {
                    ok.PerformClick();
                    return false;
                }
                // The fourth and fifth clicks are timed together; returning within 2 s with no
                // fourth failure shows they start no login, and the caption and toast count are
                // captured at once.
                System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
                ok.PerformClick();
                ok.PerformClick();
                ms4and5 = sw.ElapsedMilliseconds;
                refused = ok.Text + "/" + (ctl.Controls.Count - 1);
                return true;
            }, out dr);

            Assert.True(stayed);
            Assert.Equal(3, failures);
            Assert.InRange(ms4and5, 0, 2000);
            // The button keeps its normal caption and exactly one toast is showing.
            Assert.Equal("登录/1", refused);
        }

        // A background login signs in and closes the form, remembering nothing.
        [Fact]
        public void SignsInInTheBackground()
        {
            DataLayer dl = StandIn.Connect();
            int successes = 0;
            DialogResult dr;
            bool stayed = Show(c =>
            {
                c.LoginSuccess += delegate { successes++; };
                Initialize(dl, c);
                // The login is started from code with the three values, without touching the text
                // boxes or the button.
                c.LoginBackground("velnera", "admin", "admin123");
            }, ms => false, out dr);

            Assert.False(stayed);
            Assert.Equal(DialogResult.OK, dr);
            Assert.Equal(1, successes);
            // No subkey exists afterwards, so nothing was remembered.
            Assert.Null(Registry.CurrentUser.OpenSubKey(Key));
        }
    }
}
