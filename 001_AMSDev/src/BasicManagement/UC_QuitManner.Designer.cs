namespace AMS_Dev.BasicManagement
{
    partial class UC_QuitManner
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
            this.groupBox1.Text = "退出方式信息";
            // 
            // lbl_Code, lbl_Name
            // 
            this.lbl_Code.Text = "退出方式编码：";
            this.lbl_Name.Text = "退出方式名称：";
            // 
            // UC_QuitManner
            // 
            this.Name = "UC_QuitManner";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
