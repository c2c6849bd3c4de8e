namespace AMS_Dev.Depreciation
{
    partial class UC_DepreciationReport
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Export = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.labelMessage = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.Name = "dataGridView1";
            this.groupBox1.Controls.Add(this.Btn_Search);
            this.groupBox1.Controls.Add(this.Btn_Export);
            this.groupBox1.Controls.Add(this.Btn_Print);
            this.groupBox1.Controls.Add(this.labelMessage);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Size = new System.Drawing.Size(880, 205);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "查询条件";
            this.groupBox1.Name = "groupBox1";
            this.Btn_Search.Location = new System.Drawing.Point(15, 172);
            this.Btn_Search.Size = new System.Drawing.Size(80, 25);
            this.Btn_Search.TabIndex = 20;
            this.Btn_Search.Text = "查询";
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Export.Location = new System.Drawing.Point(105, 172);
            this.Btn_Export.Size = new System.Drawing.Size(80, 25);
            this.Btn_Export.TabIndex = 21;
            this.Btn_Export.Text = "导出";
            this.Btn_Export.Click += new System.EventHandler(this.Btn_Export_Click);
            this.Btn_Export.Name = "Btn_Export";
            this.Btn_Print.Location = new System.Drawing.Point(195, 172);
            this.Btn_Print.Size = new System.Drawing.Size(80, 25);
            this.Btn_Print.TabIndex = 22;
            this.Btn_Print.Text = "打印";
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
            this.Btn_Print.Name = "Btn_Print";
            this.labelMessage.Location = new System.Drawing.Point(290, 177);
            this.labelMessage.Text = "";
            this.labelMessage.Name = "labelMessage";
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.Size = new System.Drawing.Size(880, 500);
            this.Name = "UC_DepreciationReport";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton Btn_Search;
        private DevExpress.XtraEditors.SimpleButton Btn_Export;
        private DevExpress.XtraEditors.SimpleButton Btn_Print;
        private DevExpress.XtraEditors.LabelControl labelMessage;
    }
}
