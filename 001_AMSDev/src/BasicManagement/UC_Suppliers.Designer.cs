namespace AMS_Dev.BasicManagement
{
    partial class UC_Suppliers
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

        private void InitializeComponent()
        {
            this.lbl_Contact = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Contact = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Mobile = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Post = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Post = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Fax = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Fax = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Email = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Email = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Address = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Address = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Website = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Website = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Ownership = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Ownership = new DevExpress.XtraEditors.TextEdit();
            this.lbl_SuppLevel = new DevExpress.XtraEditors.LabelControl();
            this.Txt_SuppLevel = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_Contact);
            this.groupBox1.Controls.Add(this.Txt_Contact);
            this.groupBox1.Controls.Add(this.lbl_Mobile);
            this.groupBox1.Controls.Add(this.Txt_Mobile);
            this.groupBox1.Controls.Add(this.lbl_Post);
            this.groupBox1.Controls.Add(this.Txt_Post);
            this.groupBox1.Controls.Add(this.lbl_Fax);
            this.groupBox1.Controls.Add(this.Txt_Fax);
            this.groupBox1.Controls.Add(this.lbl_Email);
            this.groupBox1.Controls.Add(this.Txt_Email);
            this.groupBox1.Controls.Add(this.lbl_Address);
            this.groupBox1.Controls.Add(this.Txt_Address);
            this.groupBox1.Controls.Add(this.lbl_Website);
            this.groupBox1.Controls.Add(this.Txt_Website);
            this.groupBox1.Controls.Add(this.lbl_Ownership);
            this.groupBox1.Controls.Add(this.Txt_Ownership);
            this.groupBox1.Controls.Add(this.lbl_SuppLevel);
            this.groupBox1.Controls.Add(this.Txt_SuppLevel);
            this.groupBox1.Size = new System.Drawing.Size(820, 150);
            this.groupBox1.Text = "供应商信息";
            // 
            // lbl_Code, lbl_Name
            // 
            this.lbl_Code.Text = "供应商编码：";
            this.lbl_Name.Text = "供应商名称：";
            // 
            // lbl_Contact
            // 
            this.lbl_Contact.Location = new System.Drawing.Point(555, 28);
            this.lbl_Contact.Name = "lbl_Contact";
            this.lbl_Contact.TabIndex = 4;
            this.lbl_Contact.Text = "联系人：";
            // 
            // Txt_Contact
            // 
            this.Txt_Contact.Location = new System.Drawing.Point(660, 25);
            this.Txt_Contact.Name = "Txt_Contact";
            this.Txt_Contact.Size = new System.Drawing.Size(140, 21);
            this.Txt_Contact.TabIndex = 5;
            // 
            // lbl_Mobile
            // 
            this.lbl_Mobile.Location = new System.Drawing.Point(15, 58);
            this.lbl_Mobile.Name = "lbl_Mobile";
            this.lbl_Mobile.TabIndex = 6;
            this.lbl_Mobile.Text = "联系电话：";
            // 
            // Txt_Mobile
            // 
            this.Txt_Mobile.Location = new System.Drawing.Point(120, 55);
            this.Txt_Mobile.Name = "Txt_Mobile";
            this.Txt_Mobile.Size = new System.Drawing.Size(140, 21);
            this.Txt_Mobile.TabIndex = 7;
            // 
            // lbl_Post
            // 
            this.lbl_Post.Location = new System.Drawing.Point(285, 58);
            this.lbl_Post.Name = "lbl_Post";
            this.lbl_Post.TabIndex = 8;
            this.lbl_Post.Text = "联系人职位：";
            // 
            // Txt_Post
            // 
            this.Txt_Post.Location = new System.Drawing.Point(390, 55);
            this.Txt_Post.Name = "Txt_Post";
            this.Txt_Post.Size = new System.Drawing.Size(140, 21);
            this.Txt_Post.TabIndex = 9;
            // 
            // lbl_Fax
            // 
            this.lbl_Fax.Location = new System.Drawing.Point(555, 58);
            this.lbl_Fax.Name = "lbl_Fax";
            this.lbl_Fax.TabIndex = 10;
            this.lbl_Fax.Text = "传真：";
            // 
            // Txt_Fax
            // 
            this.Txt_Fax.Location = new System.Drawing.Point(660, 55);
            this.Txt_Fax.Name = "Txt_Fax";
            this.Txt_Fax.Size = new System.Drawing.Size(140, 21);
            this.Txt_Fax.TabIndex = 11;
            // 
            // lbl_Email
            // 
            this.lbl_Email.Location = new System.Drawing.Point(15, 88);
            this.lbl_Email.Name = "lbl_Email";
            this.lbl_Email.TabIndex = 12;
            this.lbl_Email.Text = "邮箱：";
            // 
            // Txt_Email
            // 
            this.Txt_Email.Location = new System.Drawing.Point(120, 85);
            this.Txt_Email.Name = "Txt_Email";
            this.Txt_Email.Size = new System.Drawing.Size(140, 21);
            this.Txt_Email.TabIndex = 13;
            // 
            // lbl_Address
            // 
            this.lbl_Address.Location = new System.Drawing.Point(285, 88);
            this.lbl_Address.Name = "lbl_Address";
            this.lbl_Address.TabIndex = 14;
            this.lbl_Address.Text = "联系地址：";
            // 
            // Txt_Address
            // 
            this.Txt_Address.Location = new System.Drawing.Point(390, 85);
            this.Txt_Address.Name = "Txt_Address";
            this.Txt_Address.Size = new System.Drawing.Size(140, 21);
            this.Txt_Address.TabIndex = 15;
            // 
            // lbl_Website
            // 
            this.lbl_Website.Location = new System.Drawing.Point(555, 88);
            this.lbl_Website.Name = "lbl_Website";
            this.lbl_Website.TabIndex = 16;
            this.lbl_Website.Text = "网址：";
            // 
            // Txt_Website
            // 
            this.Txt_Website.Location = new System.Drawing.Point(660, 85);
            this.Txt_Website.Name = "Txt_Website";
            this.Txt_Website.Size = new System.Drawing.Size(140, 21);
            this.Txt_Website.TabIndex = 17;
            // 
            // lbl_Ownership
            // 
            this.lbl_Ownership.Location = new System.Drawing.Point(15, 118);
            this.lbl_Ownership.Name = "lbl_Ownership";
            this.lbl_Ownership.TabIndex = 18;
            this.lbl_Ownership.Text = "企业性质：";
            // 
            // Txt_Ownership
            // 
            this.Txt_Ownership.Location = new System.Drawing.Point(120, 115);
            this.Txt_Ownership.Name = "Txt_Ownership";
            this.Txt_Ownership.Size = new System.Drawing.Size(140, 21);
            this.Txt_Ownership.TabIndex = 19;
            // 
            // lbl_SuppLevel
            // 
            this.lbl_SuppLevel.Location = new System.Drawing.Point(285, 118);
            this.lbl_SuppLevel.Name = "lbl_SuppLevel";
            this.lbl_SuppLevel.TabIndex = 20;
            this.lbl_SuppLevel.Text = "供应商级别：";
            // 
            // Txt_SuppLevel
            // 
            this.Txt_SuppLevel.Location = new System.Drawing.Point(390, 115);
            this.Txt_SuppLevel.Name = "Txt_SuppLevel";
            this.Txt_SuppLevel.Size = new System.Drawing.Size(140, 21);
            this.Txt_SuppLevel.TabIndex = 21;
            // 
            // UC_Suppliers
            // 
            this.Name = "UC_Suppliers";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Contact;
        private DevExpress.XtraEditors.TextEdit Txt_Contact;
        private DevExpress.XtraEditors.LabelControl lbl_Mobile;
        private DevExpress.XtraEditors.TextEdit Txt_Mobile;
        private DevExpress.XtraEditors.LabelControl lbl_Post;
        private DevExpress.XtraEditors.TextEdit Txt_Post;
        private DevExpress.XtraEditors.LabelControl lbl_Fax;
        private DevExpress.XtraEditors.TextEdit Txt_Fax;
        private DevExpress.XtraEditors.LabelControl lbl_Email;
        private DevExpress.XtraEditors.TextEdit Txt_Email;
        private DevExpress.XtraEditors.LabelControl lbl_Address;
        private DevExpress.XtraEditors.TextEdit Txt_Address;
        private DevExpress.XtraEditors.LabelControl lbl_Website;
        private DevExpress.XtraEditors.TextEdit Txt_Website;
        private DevExpress.XtraEditors.LabelControl lbl_Ownership;
        private DevExpress.XtraEditors.TextEdit Txt_Ownership;
        private DevExpress.XtraEditors.LabelControl lbl_SuppLevel;
        private DevExpress.XtraEditors.TextEdit Txt_SuppLevel;
    }
}
