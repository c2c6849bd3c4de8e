namespace AMS_Dev.BasicManagement
{
    partial class UC_Category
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
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Text = "资产类别信息";
            // 
            // lbl_Code, lbl_Name
            // 
            this.lbl_Code.Text = "资产类别编码：";
            this.lbl_Name.Text = "资产类别名称：";
            // 
            // UC_Category
            // 
            this.Name = "UC_Category";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
