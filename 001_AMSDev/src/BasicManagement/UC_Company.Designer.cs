namespace AMS_Dev.BasicManagement
{
    partial class UC_Company
    {
        private void InitializeComponent()
        {
            this.lbl_Contact = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Contact = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Post = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Post = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Fax = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Fax = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Email = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Email = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Website = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Website = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Address = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Address = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.lbl_Contact);
            this.groupBox1.Controls.Add(this.Txt_Contact);
            this.groupBox1.Controls.Add(this.lbl_Post);
            this.groupBox1.Controls.Add(this.Txt_Post);
            this.groupBox1.Controls.Add(this.lbl_Fax);
            this.groupBox1.Controls.Add(this.Txt_Fax);
            this.groupBox1.Controls.Add(this.lbl_Email);
            this.groupBox1.Controls.Add(this.Txt_Email);
            this.groupBox1.Controls.Add(this.lbl_Website);
            this.groupBox1.Controls.Add(this.Txt_Website);
            this.groupBox1.Controls.Add(this.lbl_Address);
            this.groupBox1.Controls.Add(this.Txt_Address);
            this.groupBox1.Size = new System.Drawing.Size(820, 120);
            this.groupBox1.Text = "机构信息";
            this.lbl_Code.Text = "公司编码：";
            this.lbl_Name.Text = "公司名称：";
            this.lbl_Contact.Location = new System.Drawing.Point(555, 28);
            this.lbl_Contact.Name = "lbl_Contact";
            this.lbl_Contact.Text = "联系人：";
            this.Txt_Contact.Location = new System.Drawing.Point(660, 25);
            this.Txt_Contact.Name = "Txt_Contact";
            this.Txt_Contact.Size = new System.Drawing.Size(140, 21);
            this.Txt_Contact.TabIndex = 5;
            this.lbl_Post.Location = new System.Drawing.Point(15, 58);
            this.lbl_Post.Name = "lbl_Post";
            this.lbl_Post.Text = "联系人职位：";
            this.Txt_Post.Location = new System.Drawing.Point(120, 55);
            this.Txt_Post.Name = "Txt_Post";
            this.Txt_Post.Size = new System.Drawing.Size(140, 21);
            this.Txt_Post.TabIndex = 7;
            this.lbl_Fax.Location = new System.Drawing.Point(285, 58);
            this.lbl_Fax.Name = "lbl_Fax";
            this.lbl_Fax.Text = "传真：";
            this.Txt_Fax.Location = new System.Drawing.Point(390, 55);
            this.Txt_Fax.Name = "Txt_Fax";
            this.Txt_Fax.Size = new System.Drawing.Size(140, 21);
            this.Txt_Fax.TabIndex = 9;
            this.lbl_Email.Location = new System.Drawing.Point(555, 58);
            this.lbl_Email.Name = "lbl_Email";
            this.lbl_Email.Text = "邮箱：";
            this.Txt_Email.Location = new System.Drawing.Point(660, 55);
            this.Txt_Email.Name = "Txt_Email";
            this.Txt_Email.Size = new System.Drawing.Size(140, 21);
            this.Txt_Email.TabIndex = 11;
            this.lbl_Website.Location = new System.Drawing.Point(15, 88);
            this.lbl_Website.Name = "lbl_Website";
            this.lbl_Website.Text = "网址：";
            this.Txt_Website.Location = new System.Drawing.Point(120, 85);
            this.Txt_Website.Name = "Txt_Website";
            this.Txt_Website.Size = new System.Drawing.Size(140, 21);
            this.Txt_Website.TabIndex = 13;
            this.lbl_Address.Location = new System.Drawing.Point(285, 88);
            this.lbl_Address.Name = "lbl_Address";
            this.lbl_Address.Text = "地址：";
            this.Txt_Address.Location = new System.Drawing.Point(390, 85);
            this.Txt_Address.Name = "Txt_Address";
            this.Txt_Address.Size = new System.Drawing.Size(140, 21);
            this.Txt_Address.TabIndex = 15;
            this.Name = "UC_Company";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Contact;
        private DevExpress.XtraEditors.TextEdit Txt_Contact;
        private DevExpress.XtraEditors.LabelControl lbl_Post;
        private DevExpress.XtraEditors.TextEdit Txt_Post;
        private DevExpress.XtraEditors.LabelControl lbl_Fax;
        private DevExpress.XtraEditors.TextEdit Txt_Fax;
        private DevExpress.XtraEditors.LabelControl lbl_Email;
        private DevExpress.XtraEditors.TextEdit Txt_Email;
        private DevExpress.XtraEditors.LabelControl lbl_Website;
        private DevExpress.XtraEditors.TextEdit Txt_Website;
        private DevExpress.XtraEditors.LabelControl lbl_Address;
        private DevExpress.XtraEditors.TextEdit Txt_Address;
    }
}
