namespace AMS_Dev.SystemPower
{
    partial class UC_UserLogin
    {
        private void InitializeComponent()
        {
            this.lbl_Role = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Role = new System.Windows.Forms.ComboBox();
            this.lbl_Remark = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Password = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Password = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.lbl_Role);
            this.groupBox1.Controls.Add(this.Txt_Role);
            this.groupBox1.Controls.Add(this.lbl_Remark);
            this.groupBox1.Controls.Add(this.Txt_Remark);
            this.groupBox1.Controls.Add(this.lbl_Password);
            this.groupBox1.Controls.Add(this.Txt_Password);
            this.groupBox1.Size = new System.Drawing.Size(820, 90);
            this.groupBox1.Text = "用户信息";
            this.lbl_Code.Text = "用户编码：";
            this.lbl_Name.Text = "用户名称：";
            this.lbl_Role.Location = new System.Drawing.Point(555, 28);
            this.lbl_Role.Name = "lbl_Role";
            this.lbl_Role.Text = "所属角色：";
            this.Txt_Role.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_Role.Location = new System.Drawing.Point(660, 25);
            this.Txt_Role.Name = "Txt_Role";
            this.Txt_Role.Size = new System.Drawing.Size(140, 21);
            this.Txt_Role.TabIndex = 5;
            this.lbl_Remark.Location = new System.Drawing.Point(15, 58);
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.Text = "说明：";
            this.Txt_Remark.Location = new System.Drawing.Point(120, 55);
            this.Txt_Remark.Name = "Txt_Remark";
            this.Txt_Remark.Size = new System.Drawing.Size(140, 21);
            this.Txt_Remark.TabIndex = 7;
            this.lbl_Password.Location = new System.Drawing.Point(285, 58);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Text = "密码(新增)：";
            this.Txt_Password.Location = new System.Drawing.Point(390, 55);
            this.Txt_Password.Name = "Txt_Password";
            this.Txt_Password.Properties.PasswordChar = '*';
            this.Txt_Password.Size = new System.Drawing.Size(140, 21);
            this.Txt_Password.TabIndex = 9;
            this.Name = "UC_UserLogin";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Role;
        private System.Windows.Forms.ComboBox Txt_Role;
        private DevExpress.XtraEditors.LabelControl lbl_Remark;
        private DevExpress.XtraEditors.TextEdit Txt_Remark;
        private DevExpress.XtraEditors.LabelControl lbl_Password;
        private DevExpress.XtraEditors.TextEdit Txt_Password;
    }
}
