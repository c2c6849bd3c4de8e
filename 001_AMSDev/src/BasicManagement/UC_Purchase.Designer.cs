namespace AMS_Dev.BasicManagement
{
    partial class UC_Purchase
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
            this.groupBox1.Text = "购置方式信息";
            // 
            // lbl_Code, lbl_Name
            // 
            this.lbl_Code.Text = "购置方式编码：";
            this.lbl_Name.Text = "购置方式名称：";
            // 
            // UC_Purchase
            // 
            this.Name = "UC_Purchase";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
