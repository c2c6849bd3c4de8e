namespace AMS_Dev
{
    partial class Form_Login
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit Txt_UserName;
        private DevExpress.XtraEditors.TextEdit Txt_Password;
        private System.Windows.Forms.ComboBox Txt_Account;
        private DevExpress.XtraEditors.SimpleButton Btn_Login;
        private DevExpress.XtraEditors.SimpleButton Btn_Exit;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_UserName = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Password = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Account = new System.Windows.Forms.ComboBox();
            this.Btn_Login = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(90, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "固定资产管理系统";
            this.labelControl2.Location = new System.Drawing.Point(60, 80);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "用户名：";
            this.labelControl3.Location = new System.Drawing.Point(60, 115);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "密  码：";
            this.labelControl4.Location = new System.Drawing.Point(60, 150);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "帐  套：";
            this.Txt_UserName.Location = new System.Drawing.Point(130, 77);
            this.Txt_UserName.Name = "Txt_UserName";
            this.Txt_UserName.Size = new System.Drawing.Size(170, 21);
            this.Txt_UserName.TabIndex = 0;
            this.Txt_Password.Location = new System.Drawing.Point(130, 112);
            this.Txt_Password.Name = "Txt_Password";
            this.Txt_Password.Properties.PasswordChar = '*';
            this.Txt_Password.Size = new System.Drawing.Size(170, 21);
            this.Txt_Password.TabIndex = 1;
            this.Txt_Account.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_Account.Location = new System.Drawing.Point(130, 147);
            this.Txt_Account.Name = "Txt_Account";
            this.Txt_Account.Size = new System.Drawing.Size(170, 21);
            this.Txt_Account.TabIndex = 2;
            this.Btn_Login.Location = new System.Drawing.Point(100, 195);
            this.Btn_Login.Name = "Btn_Login";
            this.Btn_Login.Size = new System.Drawing.Size(80, 26);
            this.Btn_Login.TabIndex = 3;
            this.Btn_Login.Text = "登录";
            this.Btn_Login.Click += new System.EventHandler(this.Btn_Login_Click);
            this.Btn_Exit.Location = new System.Drawing.Point(200, 195);
            this.Btn_Exit.Name = "Btn_Exit";
            this.Btn_Exit.Size = new System.Drawing.Size(80, 26);
            this.Btn_Exit.TabIndex = 4;
            this.Btn_Exit.Text = "退出";
            this.Btn_Exit.Click += new System.EventHandler(this.Btn_Exit_Click);
            this.AcceptButton = this.Btn_Login;
            this.ClientSize = new System.Drawing.Size(380, 250);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.Txt_UserName);
            this.Controls.Add(this.Txt_Password);
            this.Controls.Add(this.Txt_Account);
            this.Controls.Add(this.Btn_Login);
            this.Controls.Add(this.Btn_Exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form_Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统登录";
            this.Load += new System.EventHandler(this.Form_Login_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Login_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
