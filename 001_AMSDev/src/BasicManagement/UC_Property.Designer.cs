namespace AMS_Dev.BasicManagement
{
    partial class UC_Property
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
            this.groupBox1.Text = "资产性质信息";
            // 
            // lbl_Code, lbl_Name
            // 
            this.lbl_Code.Text = "资产性质编码：";
            this.lbl_Name.Text = "资产性质名称：";
            // 
            // UC_Property
            // 
            this.Name = "UC_Property";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
