namespace AMS_Dev.BasicManagement
{
    partial class UC_Employee
    {
        private void InitializeComponent()
        {
            this.lbl_Dept_code = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Dept_code = new System.Windows.Forms.ComboBox();
            this.lbl_Comp_code = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Comp_code = new System.Windows.Forms.ComboBox();
            this.lbl_Post = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Post = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Sex = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Sex = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Age = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Age = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Mobile = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.lbl_Dept_code);
            this.groupBox1.Controls.Add(this.Txt_Dept_code);
            this.groupBox1.Controls.Add(this.lbl_Comp_code);
            this.groupBox1.Controls.Add(this.Txt_Comp_code);
            this.groupBox1.Controls.Add(this.lbl_Post);
            this.groupBox1.Controls.Add(this.Txt_Post);
            this.groupBox1.Controls.Add(this.lbl_Sex);
            this.groupBox1.Controls.Add(this.Txt_Sex);
            this.groupBox1.Controls.Add(this.lbl_Age);
            this.groupBox1.Controls.Add(this.Txt_Age);
            this.groupBox1.Controls.Add(this.lbl_Mobile);
            this.groupBox1.Controls.Add(this.Txt_Mobile);
            this.groupBox1.Size = new System.Drawing.Size(820, 120);
            this.groupBox1.Text = "保管人信息";
            this.lbl_Code.Text = "保管人编码：";
            this.lbl_Name.Text = "保管人姓名：";
            this.lbl_Dept_code.Location = new System.Drawing.Point(555, 28);
            this.lbl_Dept_code.Name = "lbl_Dept_code";
            this.lbl_Dept_code.Text = "隶属部门：";
            this.Txt_Dept_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_Dept_code.Location = new System.Drawing.Point(660, 25);
            this.Txt_Dept_code.Name = "Txt_Dept_code";
            this.Txt_Dept_code.Size = new System.Drawing.Size(140, 21);
            this.Txt_Dept_code.TabIndex = 5;
            this.lbl_Comp_code.Location = new System.Drawing.Point(15, 58);
            this.lbl_Comp_code.Name = "lbl_Comp_code";
            this.lbl_Comp_code.Text = "隶属机构：";
            this.Txt_Comp_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_Comp_code.Location = new System.Drawing.Point(120, 55);
            this.Txt_Comp_code.Name = "Txt_Comp_code";
            this.Txt_Comp_code.Size = new System.Drawing.Size(140, 21);
            this.Txt_Comp_code.TabIndex = 7;
            this.lbl_Post.Location = new System.Drawing.Point(285, 58);
            this.lbl_Post.Name = "lbl_Post";
            this.lbl_Post.Text = "保管人职位：";
            this.Txt_Post.Location = new System.Drawing.Point(390, 55);
            this.Txt_Post.Name = "Txt_Post";
            this.Txt_Post.Size = new System.Drawing.Size(140, 21);
            this.Txt_Post.TabIndex = 9;
            this.lbl_Sex.Location = new System.Drawing.Point(555, 58);
            this.lbl_Sex.Name = "lbl_Sex";
            this.lbl_Sex.Text = "性别：";
            this.Txt_Sex.Location = new System.Drawing.Point(660, 55);
            this.Txt_Sex.Name = "Txt_Sex";
            this.Txt_Sex.Size = new System.Drawing.Size(140, 21);
            this.Txt_Sex.TabIndex = 11;
            this.lbl_Age.Location = new System.Drawing.Point(15, 88);
            this.lbl_Age.Name = "lbl_Age";
            this.lbl_Age.Text = "年龄：";
            this.Txt_Age.Location = new System.Drawing.Point(120, 85);
            this.Txt_Age.Name = "Txt_Age";
            this.Txt_Age.Size = new System.Drawing.Size(140, 21);
            this.Txt_Age.TabIndex = 13;
            this.lbl_Mobile.Location = new System.Drawing.Point(285, 88);
            this.lbl_Mobile.Name = "lbl_Mobile";
            this.lbl_Mobile.Text = "联系电话：";
            this.Txt_Mobile.Location = new System.Drawing.Point(390, 85);
            this.Txt_Mobile.Name = "Txt_Mobile";
            this.Txt_Mobile.Size = new System.Drawing.Size(140, 21);
            this.Txt_Mobile.TabIndex = 15;
            this.Name = "UC_Employee";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Dept_code;
        private System.Windows.Forms.ComboBox Txt_Dept_code;
        private DevExpress.XtraEditors.LabelControl lbl_Comp_code;
        private System.Windows.Forms.ComboBox Txt_Comp_code;
        private DevExpress.XtraEditors.LabelControl lbl_Post;
        private DevExpress.XtraEditors.TextEdit Txt_Post;
        private DevExpress.XtraEditors.LabelControl lbl_Sex;
        private DevExpress.XtraEditors.TextEdit Txt_Sex;
        private DevExpress.XtraEditors.LabelControl lbl_Age;
        private DevExpress.XtraEditors.TextEdit Txt_Age;
        private DevExpress.XtraEditors.LabelControl lbl_Mobile;
        private DevExpress.XtraEditors.TextEdit Txt_Mobile;
    }
}
