/*
 * Hosts the shared login panel (UniformLoginUserControl) inside a form and runs a throttled,
 * cancellable sign-in against DataLayer. Initialize must be called once the control sits on its
 * parent form. It wires the handlers, shows the branding and prefills credentials remembered under
 * a current-user registry key, optionally clicking OK at once. OK starts a BackgroundWorker whose
 * DoWork calls DataLayer.Login and leaves the outcome in a shared field. The completion handler
 * reads that field on the UI thread, saves credentials, raises LoginSuccess or LoginFailure and
 * sets the parent form's DialogResult. The OK caption doubles as state: "取消" means a run is in
 * flight.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using DevComponents.DotNetBar;
using Velnera.Utils;
using System.Drawing;
using log4net;
using System.Resources;

namespace Velnera.Common
{
    public class LoginUserControl : UserControl
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LoginUserControl));

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Looks up the "Velnera.Common.Localize" resources in the assembly that holds DataLayer;
        /// used only for the message shown when username or password is blank at start time.
        /// </summary>
        private ResourceManager m_ResourceManager = new ResourceManager("Velnera.Common.Localize", System.Reflection.Assembly.GetAssembly(typeof(DataLayer)));
        private DataLayer m_DataLayer = null;
        /// <summary>
        /// Subkey path under HKEY_CURRENT_USER where tenant, username and the encoded password are
        /// read in Initialize and written after a successful foreground login.
        /// </summary>
        private string c_RegistryKey = null;
        private bool _autoLogin = false;
        private string _availableServerURL = "";
        private bool _isCompanyUser = true;
        /// <summary>
        /// Count of login attempts whose completion was processed; btnOK_Click turns it into a
        /// lockout once it reaches 3.
        /// </summary>
        private int loginCount = 0;
        /// <summary>
        /// Start of the next allowed login; DateTime.MinValue means no lockout is active.
        /// </summary>
        private DateTime loginAllowedTime = DateTime.MinValue;
        /// <summary>
        /// Set by LoginBackground and never cleared here; switches failures to modal boxes that
        /// close the form and skips saving credentials on success.
        /// </summary>
        private bool _isRunBackground = false;
        public UniformLoginUserControl uniformLoginUserControl1;

        public LoginUserControl()
        {
            InitializeComponent();
        }
        #region 属性
        /// <summary>
        /// 返回。
        /// </summary>
        [Category("操作"), Browsable(true), Description("返回。")]
        public event EventHandler ExitBtnClick;

        public event EventHandler LoginSuccess;

        public event EventHandler LoginFailure;
        #endregion

        #region 方法

        /// <summary>
        /// Must run after the control is parented, since myInit sets ParentForm.AcceptButton, and
        /// before LoginBackground, since it creates the worker. Each call subscribes the handlers
        /// again, so handlers run once per Initialize call made.
        /// </summary>
        public void Initialize(DataLayer dataLayer, string registryKey, bool autoLogin, string availableServerURL
            , string application_ExeName, string application_Name, string productVersion, Image image, bool isCanExit)
        {
            // The cancel link's caption is also read by linkLabelCancel_LinkClicked, which raises
            // ExitBtnClick for any caption other than "关闭".
            if (isCanExit)
                this.uniformLoginUserControl1.linkLabelCancel.Text = "返回";
            myInit();

            // application_ExeName is concatenated into the format string itself rather than passed
            // as an argument, so any braces in it would be read as format items. application_Name
            // and productVersion fill {0} and {1}.
            this.uniformLoginUserControl1.lblAppName.Text = string.Format(
                "<div align='center'><b><font color='Black' size='14'>{0}</font></b><br/></div><div align='right' valign='bottom'><font color='green' size='14' face='Arial Black'><b><i>" + application_ExeName + "</i></b></font><font color='green' size='10'> V{1}&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</font></div>"
                             , application_Name, productVersion);
            this.uniformLoginUserControl1.pictureBox1.Image = image;
            
            m_DataLayer = dataLayer;
            c_RegistryKey = registryKey;
            _autoLogin = autoLogin;
            _availableServerURL = availableServerURL;

            string _tenantName = string.Empty;
            string _userName = string.Empty;
            string _password = string.Empty;
            try
            {
                // OpenSubKey returns null when the key was never created, for example before the
                // first successful login; in that case all three values stay empty.
                RegistryKey regKey = Registry.CurrentUser.OpenSubKey(c_RegistryKey);
                if (regKey != null)
                {
                    _tenantName = (string)regKey.GetValue("CenterTenantName");
                    _userName = (string)regKey.GetValue("CenterUserName");
                    // The password is decoded only when stored and non-empty, because a login
                    // without "remember" deletes the value.
                    if (!string.IsNullOrEmpty((string)regKey.GetValue("CenterPassword")))
                    {
                        _password = DataProtection.DESDeCode((string)regKey.GetValue("CenterPassword"));
                    }
                    regKey.Close();
                }
            }
            catch (Exception ex)
            {
                log.Error(null, ex);
            }

            // The stored username gates all prefilling. Tenant and password are only shown
            // alongside it, and auto-login can only fire when a name was remembered.
            if (_userName != string.Empty)
            {
                uniformLoginUserControl1.txtTenantName.Text = _tenantName;
                uniformLoginUserControl1.txtUserName.Text = _userName;
                if (_password != string.Empty)
                {
                    uniformLoginUserControl1.txtPassword.Text = _password;
                    uniformLoginUserControl1.cbRemember.Checked = true;
                }
                if (_autoLogin)
                {
                    uniformLoginUserControl1.cbAutoLogin.Checked = true;
                    // PerformClick goes through btnOK_Click, so auto-login is subject to the same
                    // throttle, connectivity and empty-field checks as a manual click.
                    uniformLoginUserControl1.btnOK.PerformClick();
                }
                else
                {
                    uniformLoginUserControl1.cbAutoLogin.Checked = false;
                }
            }
            uniformLoginUserControl1.txtUserName.Focus();
        }

        /// <summary>
        /// Logs in with the given credentials while the parent form is borderless, minimized and
        /// off the taskbar, with the control shrunk to 0×0. It calls btnOK_Click directly, so
        /// Initialize must already have created the worker.
        /// </summary>
        public void LoginBackground(string tenantName, string userName, string password)
        {
            _isRunBackground = true;
            uniformLoginUserControl1.txtTenantName.Text = tenantName;
            uniformLoginUserControl1.txtUserName.Text = userName;
            uniformLoginUserControl1.txtPassword.Text = password;
            this.ParentForm.FormBorderStyle =  FormBorderStyle.None;
            this.ParentForm.WindowState = FormWindowState.Minimized;
            this.ParentForm.ShowInTaskbar = false;
            this.Size = new Size();
            btnOK_Click(null, null);
        }

        /// <summary>
        /// Hides the personal-user, demo and separator links, so only the company-user path is
        /// visible. It then hooks the panel's buttons to this control's handlers and creates the
        /// worker.
        /// </summary>
        private void myInit()
        {
            // Pressing Enter in the form triggers btnOK; btnOK_Click then sets DialogResult to
            // None so that Enter does not close the form.
            this.ParentForm.AcceptButton = this.uniformLoginUserControl1.btnOK;
            this.uniformLoginUserControl1.line3.Visible = false;
            this.uniformLoginUserControl1.linkLabelPersion.Visible = false;
            this.uniformLoginUserControl1.linkLabel4DemoLogin.Visible = false;
            this.uniformLoginUserControl1.linkLabelCompany.LinkColor = Color.Black;

            this.uniformLoginUserControl1.btnOK.Click += new EventHandler(btnOK_Click);
            this.uniformLoginUserControl1.linkLabelCancel.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelCancel_LinkClicked);
            this.uniformLoginUserControl1.linkLabelForgettPassWord.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelForgettPassWord_LinkClicked);
            this.uniformLoginUserControl1.linkLabelRegister.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelRegister_LinkClicked);
            this.uniformLoginUserControl1.linkLabel4DemoLogin.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel4DemoLogin_LinkClicked);
            InitializeComponentBackgroundWorker();
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ToastNotification.Close(this);
            // Lockout trace: after three processed attempts loginCount is 3. The fourth click sets
            // loginAllowedTime to now plus 5 minutes and resets the count to 0. Every click in
            // that window shows the warning and returns. After it, counting restarts at 0.
            if (loginCount >= 3)
            {
                loginAllowedTime = DateTime.Now.Add(new TimeSpan(0, 5, 0));
                loginCount = 0;
            }
            if (DateTime.Now < loginAllowedTime)
            {
                MyMessageBox.ShowToastNotificationAddIcon(this, "您频繁操作登录，请五分钟后再次登录！");
                return;
            }
            // The trimmed text is written back into the boxes, so the worker and the registry save
            // both see values without surrounding spaces.
            this.uniformLoginUserControl1.txtTenantName.Text = this.uniformLoginUserControl1.txtTenantName.Text.Trim();
            this.uniformLoginUserControl1.txtUserName.Text = this.uniformLoginUserControl1.txtUserName.Text.Trim();
            this.uniformLoginUserControl1.txtPassword.Text = this.uniformLoginUserControl1.txtPassword.Text.Trim();
            if (!OtherUtils.IsConnected())
            {
                MyMessageBox.MessageBoxShowError(this, "访问云端服务器失败，请检查您的网络链接！");
                return;
            }
            if (this.uniformLoginUserControl1.txtTenantName.Text == string.Empty || this.uniformLoginUserControl1.txtUserName.Text == string.Empty || this.uniformLoginUserControl1.txtPassword.Text == string.Empty)
            {
                MyMessageBox.ShowToastNotificationAddIcon(this, "请输入登录信息！");
            }
            else
            {
                // From here the cancel link closes the form with DialogResult.Cancel instead of
                // raising ExitBtnClick.
                uniformLoginUserControl1.linkLabelCancel.Text = "关闭";
                // Clears any member data left from an earlier attempt before a new login fills it.
                m_DataLayer.CurrentMemberDTO = new Velnera.Common.SCAuthWS.MemberDTO();
                ParentForm.DialogResult = DialogResult.None;
                // The same button both starts and cancels: idle worker means start, busy worker
                // means cancel.
                if (!myBackgroundWorker.IsBusy)
                {
                    // The "取消" caption marks a run in flight;
                    // myBackgroundWorker_RunWorkerCompleted ignores results unless it still reads
                    // "取消".
                    uniformLoginUserControl1.btnOK.Text = "取消";
                    this.Cursor = Cursors.WaitCursor;
                    uniformLoginUserControl1.btnOK.Cursor = Cursors.Arrow;

                    if (uniformLoginUserControl1.txtUserName.Text.Trim() != string.Empty && uniformLoginUserControl1.txtPassword.Text.Trim() != string.Empty)
                    {
                        this.uniformLoginUserControl1.circularProgress1.IsRunning = true;
                        this.uniformLoginUserControl1.circularProgress1.Visible = true;
                        // The three trimmed fields are passed as a string array in tenant, user,
                        // password order, which DoWork reads by index.
                        myBackgroundWorker.RunWorkerAsync(new string[] { uniformLoginUserControl1.txtTenantName.Text, uniformLoginUserControl1.txtUserName.Text, uniformLoginUserControl1.txtPassword.Text });

                    }
                    else
                    {
                        MyMessageBox.MessageBoxShowError(m_ResourceManager.GetString("Please_retype_your_information") + "\r\n\r\n" + m_ResourceManager.GetString("Please_re-type_your_information"));
                    }
                }
                else
                {
                    if (myBackgroundWorker.WorkerSupportsCancellation == true)
                    {
                        // DoWork checks CancellationPending only before calling Login, so
                        // cancelling cannot interrupt a call already under way. The loop pumps
                        // messages until Login returns.
                        myBackgroundWorker.CancelAsync();
                        do
                        {
                            Application.DoEvents();
                            // Restoring "登录" inside the loop makes the completion handler return
                            // early, so a cancelled result is discarded and not counted.
                            uniformLoginUserControl1.btnOK.Text = "登录";
                            uniformLoginUserControl1.btnOK.Enabled = false;
                            this.Cursor = Cursors.Arrow;
                            uniformLoginUserControl1.circularProgress1.IsRunning = false;
                            uniformLoginUserControl1.circularProgress1.Visible = false;
                        }
                        while (myBackgroundWorker.IsBusy);
                        uniformLoginUserControl1.btnOK.Enabled = true;
                    }
                }
            }
        }

        void linkLabelCancel_LinkClicked(object sender, EventArgs e)
        {
            // The form is closed first and DialogResult assigned afterwards.
            ParentForm.Close();
            if (uniformLoginUserControl1.linkLabelCancel.Text == "关闭")
            {
                ParentForm.DialogResult = DialogResult.Cancel;
            }
            else
            {
                if (ExitBtnClick != null) ExitBtnClick(null, null);
            }
        }

        void linkLabel4DemoLogin_LinkClicked(object sender, EventArgs e)
        {
            // Marks a personal login. DoWork then sends an empty tenant, and a successful
            // completion sets GlobalDefines.Is_individual to true. Nothing here sets the flag back
            // to true.
            _isCompanyUser = false;
            this.uniformLoginUserControl1.txtUserName.Text = "demo";
            this.uniformLoginUserControl1.txtTenantName.Text = "";
            this.uniformLoginUserControl1.txtPassword.Text = "demo11";
            this.uniformLoginUserControl1.btnOK.PerformClick();
        }

        void linkLabelRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes the company/personal flag so the registration page matches the current login
            // mode.
            OtherUtils.OpenRegister(_isCompanyUser);
        }

        void linkLabelForgettPassWord_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OtherUtils.OpenFindPassword();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uniformLoginUserControl1 = new Velnera.Common.UniformLoginUserControl();
            this.SuspendLayout();
            // 
            // uniformLoginUserControl1
            // 
            this.uniformLoginUserControl1.BackColor = System.Drawing.Color.White;
            this.uniformLoginUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uniformLoginUserControl1.Font = new System.Drawing.Font("宋体", 9F);
            this.uniformLoginUserControl1.Location = new System.Drawing.Point(0, 0);
            this.uniformLoginUserControl1.Margin = new System.Windows.Forms.Padding(4);
            this.uniformLoginUserControl1.Name = "uniformLoginUserControl1";
            this.uniformLoginUserControl1.Padding = new System.Windows.Forms.Padding(3);
            this.uniformLoginUserControl1.Size = new System.Drawing.Size(640, 450);
            this.uniformLoginUserControl1.TabIndex = 0;
            // 
            // LoginUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.uniformLoginUserControl1);
            this.Name = "LoginUserControl";
            this.Size = new System.Drawing.Size(640, 450);
            this.ResumeLayout(false);

        }

        #region 线程
        private BackgroundWorker myBackgroundWorker;

        private void InitializeComponentBackgroundWorker()
        {
            this.myBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.myBackgroundWorker.WorkerReportsProgress = true;
            // Required for the cancel branch of btnOK_Click, which only calls CancelAsync when
            // cancellation is supported.
            this.myBackgroundWorker.WorkerSupportsCancellation = true;
            this.myBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.myBackgroundWorker_DoWork);
            this.myBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.myBackgroundWorker_RunWorkerCompleted);
            this.myBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.myBackgroundWorker_ProgressChanged);
        }
        /// <summary>
        /// Written by DoWork on the worker thread and read by myBackgroundWorker_RunWorkerCompleted
        /// on the UI thread; the result is not passed through e.Result.
        /// </summary>
        Velnera.Utils.DataLayerResult dlResult;
        /// <summary>
        /// Runs off the UI thread and reads _isCompanyUser and m_DataLayer directly. Any exception
        /// from Login becomes NoResult, which the completion handler reports through its default
        /// branch.
        /// </summary>
        void myBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                string[] login = (string[])e.Argument;
                // If cancellation was requested before the worker started, Login is skipped and
                // dlResult keeps its previous value. The completion handler then returns early
                // because the caption was already restored.
                if (worker.CancellationPending == false)
                {
                    string _tenantName;
                    if (_isCompanyUser)
                    {
                        _tenantName = login[0];
                    }
                    else
                    {
                        _tenantName = "";
                    }
                    dlResult = m_DataLayer.Login(_tenantName, login[1], login[2]);
                }
            }
            catch
            {
                dlResult = DataLayerResult.NoResult;
            }
        }
        private void myBackgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread after DoWork, with the worker no longer busy. This lets the retry
        /// paths call PerformClick and start a new run right away.
        /// </summary>
        private void myBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (uniformLoginUserControl1.btnOK.Text != "取消")
            {
                return;
            }

            uniformLoginUserControl1.circularProgress1.IsRunning = false;
            uniformLoginUserControl1.circularProgress1.Visible = false;
            this.Cursor = Cursors.Arrow;
            if (dlResult == DataLayerResult.Success)
            {
                if (!_isRunBackground)
                {
                    try
                    {
                        // CreateSubKey opens the key or creates it, so the first successful login
                        // makes the key that Initialize reads next time.
                        RegistryKey regKey = Registry.CurrentUser.CreateSubKey(c_RegistryKey);
                        regKey.SetValue("CenterTenantName", uniformLoginUserControl1.txtTenantName.Text);
                        regKey.SetValue("CenterUserName", uniformLoginUserControl1.txtUserName.Text);
                        if (uniformLoginUserControl1.cbRemember.Checked)
                        {
                            regKey.SetValue("CenterPassword", DataProtection.DESEnCode(uniformLoginUserControl1.txtPassword.Text));
                        }
                        else
                        {
                            // Passing false means no exception is raised when no password was
                            // stored.
                            regKey.DeleteValue("CenterPassword", false);
                        }
                        regKey.Close();
                        if (!_isCompanyUser)
                        {
                            Velnera.Utils.GlobalDefines.Is_individual = true;
                        }
                        else
                        {
                            Velnera.Utils.GlobalDefines.Is_individual = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(null, ex);
                    }
                }
                // loginCount is reset here, yet the increment at the end still runs, so a
                // successful login leaves the count at 1.
                if (LoginSuccess != null) LoginSuccess(null, null);
                loginCount = 0;
                ParentForm.DialogResult = DialogResult.OK;
                ParentForm.Close();
            }
            else
            {
                if (LoginFailure != null) LoginFailure(null, null);
                uniformLoginUserControl1.txtUserName.Focus();
                // A background login has no visible form, so errors appear as modal boxes, and any
                // failure not retried closes the form with Cancel.
                if (_isRunBackground)
                {
                    switch (dlResult)
                    {
                        case DataLayerResult.AuthenticationFailure:
                            MyMessageBox.MessageBoxShowError(CommonDefine.AuthenticationFailure);
                            break;
                        case DataLayerResult.ConnectionFailure:
                            MyMessageBox.MessageBoxShowError(CommonDefine.ConnectionFailure);
                            // Retrying returns before the counter and caption reset below; the
                            // retried run's own completion handles both.
                            if (MyMessageBox.MessageBoxShowQuestion(true, "是否尝试再次登录？") == DialogResult.Yes)
                            {
                                uniformLoginUserControl1.btnOK.PerformClick();
                                return;
                            }
                            break;
                        case DataLayerResult.ExpiryDateFailure:
                            MyMessageBox.MessageBoxShowError(CommonDefine.ExpiryDateFailure);
                            break;
                        case DataLayerResult.ServiceFailure:
                            MyMessageBox.MessageBoxShowError(CommonDefine.ServiceFailure);
                            break;
                        case DataLayerResult.MaxLgoinNumberFailure:
                            MyMessageBox.MessageBoxShowError(CommonDefine.MaxLgoinNumberFailure);
                            break;
                        case DataLayerResult.UserLocked:
                            MyMessageBox.MessageBoxShowError(CommonDefine.UserLocked);
                            break;
                        case DataLayerResult.OnlyUseSoft:
                            MyMessageBox.MessageBoxShowError(CommonDefine.OnlyUseSoft);
                            break;
                        case DataLayerResult.IncorrectDog:
                            MyMessageBox.MessageBoxShowError(CommonDefine.IncorrectDog);
                            break;
                        case DataLayerResult.NoAuthorization:
                            MyMessageBox.MessageBoxShowError(CommonDefine.NoAuthorization);
                            break;
                        case DataLayerResult.NoDog:
                            MyMessageBox.MessageBoxShowError(CommonDefine.NoDog);
                            break;
                        default:
                            // Unclassified results, including NoResult from an exception in
                            // DoWork, are told apart by a second connectivity check.
                            if (API.IsConnected())
                            {
                                MyMessageBox.MessageBoxShowError(CommonDefine.DefaultError);
                            }
                            else
                            {
                                MyMessageBox.MessageBoxShowError(CommonDefine.IsNotConnected);
                            }
                            break;
                    }
                    ParentForm.DialogResult = DialogResult.Cancel;
                    ParentForm.Close();
                }
                else
                {
                    switch (dlResult)
                    {
                        case DataLayerResult.AuthenticationFailure:
                            MyMessageBox.ShowToastNotification(this, CommonDefine.AuthenticationFailure);
                            break;
                        case DataLayerResult.ConnectionFailure:
                            MyMessageBox.ShowToastNotification(this, CommonDefine.ConnectionFailure);
                            // Because the OR short-circuits, the question is asked only when a
                            // backup URL was supplied. The server is switched and the login
                            // retried only when the answer is Yes.
                            if (!(string.IsNullOrEmpty(_availableServerURL) || MyMessageBox.MessageBoxShowQuestion(true, "是否使用其他备用服务器登录？") != DialogResult.Yes))
                            {
                                m_DataLayer.ResetServerURL(_availableServerURL);
                                uniformLoginUserControl1.btnOK.PerformClick();
                                return;
                            }

                            break;
                        case DataLayerResult.ExpiryDateFailure:
                            MyMessageBox.ShowToastNotification(this, CommonDefine.ExpiryDateFailure);
                            break;
                        case DataLayerResult.ServiceFailure:
                            MyMessageBox.ShowToastNotification(this, CommonDefine.ServiceFailure);
                            break;
                        case DataLayerResult.MaxLgoinNumberFailure:
                            MyMessageBox.ShowToastNotification(this, CommonDefine.MaxLgoinNumberFailure);
                            break;
                        case DataLayerResult.UserLocked:
                            MyMessageBox.ShowToastNotification(this, CommonDefine.UserLocked);
                            break;
                        case DataLayerResult.OnlyUseSoft:
                            MyMessageBox.ShowToastNotification(this, CommonDefine.OnlyUseSoft);
                            break;
                        case DataLayerResult.IncorrectDog:
                            MyMessageBox.ShowToastNotification(this, CommonDefine.IncorrectDog);
                            break;
                        case DataLayerResult.NoAuthorization:
                            MyMessageBox.ShowToastNotification(this, CommonDefine.NoAuthorization);
                            break;
                        case DataLayerResult.NoDog:
                            MyMessageBox.ShowToastNotification(this, CommonDefine.NoDog);
                            break;
                        default:
                            if (API.IsConnected())
                            {
                                MyMessageBox.ShowToastNotification(this, CommonDefine.DefaultError);
                            }
                            else
                            {
                                MyMessageBox.ShowToastNotification(this, CommonDefine.IsNotConnected);
                            }
                            break;
                    }
                }
            }
            // Reached for every processed completion except the two retry paths, so each failed
            // attempt moves toward the three-attempt lockout.
            loginCount++;
            uniformLoginUserControl1.btnOK.Text = "登录";
            uniformLoginUserControl1.circularProgress1.IsRunning = false;
            uniformLoginUserControl1.circularProgress1.Visible = false;
        }
        #endregion
    }
}
