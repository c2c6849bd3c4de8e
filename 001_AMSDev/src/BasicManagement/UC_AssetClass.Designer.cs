namespace AMS_Dev.BasicManagement
{
    partial class UC_AssetClass
    {
        private void InitializeComponent()
        {
            this.lbl_Cate_code = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Cate_code = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.lbl_Cate_code);
            this.groupBox1.Controls.Add(this.Txt_Cate_code);
            this.groupBox1.Text = "资产分类信息";
            this.lbl_Code.Text = "资产分类编码：";
            this.lbl_Name.Text = "资产分类名称：";
            this.lbl_Cate_code.Location = new System.Drawing.Point(555, 28);
            this.lbl_Cate_code.Name = "lbl_Cate_code";
            this.lbl_Cate_code.Text = "所属类别：";
            this.Txt_Cate_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Txt_Cate_code.Location = new System.Drawing.Point(660, 25);
            this.Txt_Cate_code.Name = "Txt_Cate_code";
            this.Txt_Cate_code.Size = new System.Drawing.Size(140, 21);
            this.Txt_Cate_code.TabIndex = 5;
            this.Name = "UC_AssetClass";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Cate_code;
        private System.Windows.Forms.ComboBox Txt_Cate_code;
    }
}
