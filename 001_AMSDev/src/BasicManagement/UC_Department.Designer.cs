namespace AMS_Dev.BasicManagement
{
    partial class UC_Department
    {
        private void InitializeComponent()
        {
            this.lbl_Comp_code = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Comp_code = new System.Windows.Forms.ComboBox();
            this.lbl_Remark = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.lbl_Comp_code);
            this.groupBox1.Controls.Add(this.Txt_Comp_code);
            this.groupBox1.Controls.Add(this.lbl_Remark);
            this.groupBox1.Controls.Add(this.Txt_Remark);
            this.groupBox1.Size = new System.Drawing.Size(820, 90);
            this.groupBox1.Text = "部门信息";
            this.lbl_Code.Text = "部门编号：";
            this.lbl_Name.Text = "部门名称：";
            this.lbl_Comp_code.Location = new System.Drawing.Point(555, 28);
            this.lbl_Comp_code.Name = "lbl_Comp_code";
            this.lbl_Comp_code.Text = "所属公司：";
            this.Txt_Comp_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_Comp_code.Location = new System.Drawing.Point(660, 25);
            this.Txt_Comp_code.Name = "Txt_Comp_code";
            this.Txt_Comp_code.Size = new System.Drawing.Size(140, 21);
            this.Txt_Comp_code.TabIndex = 5;
            this.lbl_Remark.Location = new System.Drawing.Point(15, 58);
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.Text = "说明：";
            this.Txt_Remark.Location = new System.Drawing.Point(120, 55);
            this.Txt_Remark.Name = "Txt_Remark";
            this.Txt_Remark.Size = new System.Drawing.Size(140, 21);
            this.Txt_Remark.TabIndex = 7;
            this.Name = "UC_Department";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Comp_code;
        private System.Windows.Forms.ComboBox Txt_Comp_code;
        private DevExpress.XtraEditors.LabelControl lbl_Remark;
        private DevExpress.XtraEditors.TextEdit Txt_Remark;
    }
}
