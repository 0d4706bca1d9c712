/*
 * Lays out a fixed 640×450 login panel: a title, a picture, a company/personal link pair, tenant,
 * user name and password boxes, two check boxes, and the login button with a spinner beside it.
 * Below them sit the cancel, forgotten-password, register and demo-login links. Every interactive
 * control is a public field, and this part of the class attaches no event handlers, so hosting
 * code reads the boxes and subscribes to clicks itself. AutoScaleMode is None, so the positions
 * stay in raw pixels at any DPI.
 */
using System.Windows.Forms;

namespace Velnera.Common
{
    public partial class UniformLoginUserControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public UniformLoginUserControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public DevComponents.DotNetBar.LabelX lblAppName;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.LinkLabel linkLabelCompany;
        /// <summary>
        /// A 1-pixel-wide gray panel that serves as the vertical divider between linkLabelCompany
        /// and linkLabelPersion.
        /// </summary>
        public System.Windows.Forms.Panel line3;
        public System.Windows.Forms.LinkLabel linkLabelPersion;
        private System.Windows.Forms.Label lblTenantName;
        public System.Windows.Forms.TextBox txtTenantName;
        private System.Windows.Forms.Label lblUserName;
        public System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblPassword;
        public System.Windows.Forms.TextBox txtPassword;
        public System.Windows.Forms.CheckBox cbRemember;
        public System.Windows.Forms.CheckBox cbAutoLogin;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.LinkLabel linkLabelCancel;
        /// <summary>
        /// Starts hidden, so nothing spins until hosting code makes it visible.
        /// </summary>
        public DevComponents.DotNetBar.Controls.CircularProgress circularProgress1;
        public System.Windows.Forms.LinkLabel linkLabelForgettPassWord;
        public System.Windows.Forms.LinkLabel linkLabelRegister;
        public System.Windows.Forms.LinkLabel linkLabel4DemoLogin;

        private void InitializeComponent()
        {
            this.lblAppName = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkLabelCompany = new System.Windows.Forms.LinkLabel();
            this.line3 = new System.Windows.Forms.Panel();
            this.linkLabelPersion = new System.Windows.Forms.LinkLabel();
            this.lblTenantName = new System.Windows.Forms.Label();
            this.txtTenantName = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.cbRemember = new System.Windows.Forms.CheckBox();
            this.cbAutoLogin = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.linkLabelCancel = new System.Windows.Forms.LinkLabel();
            this.circularProgress1 = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.linkLabelForgettPassWord = new System.Windows.Forms.LinkLabel();
            this.linkLabelRegister = new System.Windows.Forms.LinkLabel();
            this.linkLabel4DemoLogin = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAppName
            // 
            this.lblAppName.BackColor = System.Drawing.Color.Transparent;
            this.lblAppName.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblAppName.Location = new System.Drawing.Point(20, 15);
            this.lblAppName.Name = "lblAppName";
            this.lblAppName.Size = new System.Drawing.Size(600, 80);
            this.lblAppName.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(40, 115);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 200);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // linkLabelCompany
            // 
            this.linkLabelCompany.AutoSize = true;
            this.linkLabelCompany.Location = new System.Drawing.Point(290, 115);
            this.linkLabelCompany.Name = "linkLabelCompany";
            this.linkLabelCompany.TabIndex = 2;
            this.linkLabelCompany.TabStop = true;
            this.linkLabelCompany.Text = "企业用户";
            // 
            // line3
            // 
            this.line3.BackColor = System.Drawing.Color.Gray;
            this.line3.Location = new System.Drawing.Point(370, 113);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(1, 20);
            this.line3.TabIndex = 3;
            // 
            // linkLabelPersion
            // 
            this.linkLabelPersion.AutoSize = true;
            this.linkLabelPersion.Location = new System.Drawing.Point(385, 115);
            this.linkLabelPersion.Name = "linkLabelPersion";
            this.linkLabelPersion.TabIndex = 4;
            this.linkLabelPersion.TabStop = true;
            this.linkLabelPersion.Text = "个人用户";
            // 
            // lblTenantName
            // 
            this.lblTenantName.AutoSize = true;
            this.lblTenantName.Location = new System.Drawing.Point(290, 155);
            this.lblTenantName.Name = "lblTenantName";
            this.lblTenantName.TabIndex = 5;
            this.lblTenantName.Text = "租户:";
            // 
            // txtTenantName
            // 
            this.txtTenantName.Location = new System.Drawing.Point(360, 151);
            this.txtTenantName.Name = "txtTenantName";
            this.txtTenantName.Size = new System.Drawing.Size(230, 21);
            this.txtTenantName.TabIndex = 6;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(290, 192);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.TabIndex = 7;
            this.lblUserName.Text = "用户名:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(360, 188);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(230, 21);
            this.txtUserName.TabIndex = 8;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(290, 229);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.TabIndex = 9;
            this.lblPassword.Text = "密码:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(360, 225);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(230, 21);
            this.txtPassword.TabIndex = 10;
            // 
            // cbRemember
            // 
            this.cbRemember.AutoSize = true;
            this.cbRemember.Location = new System.Drawing.Point(360, 260);
            this.cbRemember.Name = "cbRemember";
            this.cbRemember.TabIndex = 11;
            this.cbRemember.Text = "记住密码";
            // 
            // cbAutoLogin
            // 
            this.cbAutoLogin.AutoSize = true;
            this.cbAutoLogin.Location = new System.Drawing.Point(480, 260);
            this.cbAutoLogin.Name = "cbAutoLogin";
            this.cbAutoLogin.TabIndex = 12;
            this.cbAutoLogin.Text = "自动登录";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(360, 295);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "登录";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // linkLabelCancel
            // 
            this.linkLabelCancel.AutoSize = true;
            this.linkLabelCancel.Location = new System.Drawing.Point(480, 304);
            this.linkLabelCancel.Name = "linkLabelCancel";
            this.linkLabelCancel.TabIndex = 14;
            this.linkLabelCancel.TabStop = true;
            this.linkLabelCancel.Text = "取消";
            // 
            // circularProgress1
            // 
            this.circularProgress1.ForeColor = System.Drawing.Color.SteelBlue;
            this.circularProgress1.Location = new System.Drawing.Point(555, 295);
            this.circularProgress1.Name = "circularProgress1";
            this.circularProgress1.Size = new System.Drawing.Size(30, 30);
            this.circularProgress1.TabIndex = 15;
            this.circularProgress1.Visible = false;
            // 
            // linkLabelForgettPassWord
            // 
            this.linkLabelForgettPassWord.AutoSize = true;
            this.linkLabelForgettPassWord.Location = new System.Drawing.Point(360, 350);
            this.linkLabelForgettPassWord.Name = "linkLabelForgettPassWord";
            this.linkLabelForgettPassWord.TabIndex = 16;
            this.linkLabelForgettPassWord.TabStop = true;
            this.linkLabelForgettPassWord.Text = "忘记密码";
            // 
            // linkLabelRegister
            // 
            this.linkLabelRegister.AutoSize = true;
            this.linkLabelRegister.Location = new System.Drawing.Point(445, 350);
            this.linkLabelRegister.Name = "linkLabelRegister";
            this.linkLabelRegister.TabIndex = 17;
            this.linkLabelRegister.TabStop = true;
            this.linkLabelRegister.Text = "注册";
            // 
            // linkLabel4DemoLogin
            // 
            this.linkLabel4DemoLogin.AutoSize = true;
            this.linkLabel4DemoLogin.Location = new System.Drawing.Point(505, 350);
            this.linkLabel4DemoLogin.Name = "linkLabel4DemoLogin";
            this.linkLabel4DemoLogin.TabIndex = 18;
            this.linkLabel4DemoLogin.TabStop = true;
            this.linkLabel4DemoLogin.Text = "演示登录";
            // 
            // UniformLoginUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblAppName);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.linkLabelCompany);
            this.Controls.Add(this.line3);
            this.Controls.Add(this.linkLabelPersion);
            this.Controls.Add(this.lblTenantName);
            this.Controls.Add(this.txtTenantName);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.cbRemember);
            this.Controls.Add(this.cbAutoLogin);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.linkLabelCancel);
            this.Controls.Add(this.circularProgress1);
            this.Controls.Add(this.linkLabelForgettPassWord);
            this.Controls.Add(this.linkLabelRegister);
            this.Controls.Add(this.linkLabel4DemoLogin);
            this.Name = "UniformLoginUserControl";
            this.Size = new System.Drawing.Size(640, 450);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
