namespace AMS_Dev.SystemPower
{
    partial class Form_PwdModify
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //一行：标签 + 密码框
        private DevExpress.XtraEditors.TextEdit PwdRow(string name, string caption, int y)
        {
            DevExpress.XtraEditors.LabelControl lbl = new DevExpress.XtraEditors.LabelControl();
            lbl.Location = new System.Drawing.Point(30, y + 3);
            lbl.Text = caption;
            DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit();
            txt.Location = new System.Drawing.Point(130, y);
            txt.Name = name;
            txt.Properties.PasswordChar = '*';
            txt.Size = new System.Drawing.Size(160, 21);
            txt.TabIndex = y;
            this.Controls.Add(lbl);
            this.Controls.Add(txt);
            return txt;
        }

        private void InitializeComponent()
        {
            this.Btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Txt_OldPwd = PwdRow("Txt_OldPwd", "原密码：", 25);
            this.Txt_NewPwd = PwdRow("Txt_NewPwd", "新密码：", 60);
            this.Txt_NewPwd2 = PwdRow("Txt_NewPwd2", "确认新密码：", 95);
            this.Btn_OK.Location = new System.Drawing.Point(80, 140);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 25);
            this.Btn_OK.TabIndex = 200;
            this.Btn_OK.Text = "确定";
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            this.Btn_Cancel.Location = new System.Drawing.Point(180, 140);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 25);
            this.Btn_Cancel.TabIndex = 201;
            this.Btn_Cancel.Text = "取消";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Btn_Cancel);
            this.AcceptButton = this.Btn_OK;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(330, 190);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_PwdModify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "密码修改";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit Txt_OldPwd;
        private DevExpress.XtraEditors.TextEdit Txt_NewPwd;
        private DevExpress.XtraEditors.TextEdit Txt_NewPwd2;
        private DevExpress.XtraEditors.SimpleButton Btn_OK;
        private DevExpress.XtraEditors.SimpleButton Btn_Cancel;
    }
}
