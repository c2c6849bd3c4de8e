namespace AMS_Dev.BasicManagement
{
    partial class UC_Status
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
            this.groupBox1.Text = "资产状态信息";
            // 
            // lbl_Code, lbl_Name
            // 
            this.lbl_Code.Text = "资产状态编码：";
            this.lbl_Name.Text = "资产状态名称：";
            // 
            // UC_Status
            // 
            this.Name = "UC_Status";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
