namespace AMS_Dev.BasicManagement
{
    partial class UC_Location
    {
        private void InitializeComponent()
        {
            this.lbl_Dept_code = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Dept_code = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.lbl_Dept_code);
            this.groupBox1.Controls.Add(this.Txt_Dept_code);
            this.groupBox1.Text = "存放位置信息";
            this.lbl_Code.Text = "存放地编号：";
            this.lbl_Name.Text = "存放地名称：";
            this.lbl_Dept_code.Location = new System.Drawing.Point(555, 28);
            this.lbl_Dept_code.Name = "lbl_Dept_code";
            this.lbl_Dept_code.Text = "隶属部门：";
            this.Txt_Dept_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_Dept_code.Location = new System.Drawing.Point(660, 25);
            this.Txt_Dept_code.Name = "Txt_Dept_code";
            this.Txt_Dept_code.Size = new System.Drawing.Size(140, 21);
            this.Txt_Dept_code.TabIndex = 5;
            this.Name = "UC_Location";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Dept_code;
        private System.Windows.Forms.ComboBox Txt_Dept_code;
    }
}
