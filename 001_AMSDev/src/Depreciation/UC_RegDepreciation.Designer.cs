namespace AMS_Dev.Depreciation
{
    partial class UC_RegDepreciation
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
            this.Btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Chk_Whether = new System.Windows.Forms.CheckBox();
            this.labelMessage = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.Name = "dataGridView1";
            this.groupBox1.Controls.Add(this.Btn_Save);
            this.groupBox1.Controls.Add(this.Btn_Cancel);
            this.groupBox1.Controls.Add(this.Chk_Whether);
            this.groupBox1.Controls.Add(this.labelMessage);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Size = new System.Drawing.Size(880, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "折旧调整";
            this.groupBox1.Name = "groupBox1";
            this.Btn_Save.Location = new System.Drawing.Point(15, 117);
            this.Btn_Save.Size = new System.Drawing.Size(90, 25);
            this.Btn_Save.TabIndex = 12;
            this.Btn_Save.Text = "保存调整";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Cancel.Location = new System.Drawing.Point(115, 117);
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 25);
            this.Btn_Cancel.TabIndex = 13;
            this.Btn_Cancel.Text = "取消调整";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Chk_Whether.Location = new System.Drawing.Point(225, 120);
            this.Chk_Whether.AutoSize = true;
            this.Chk_Whether.Enabled = false;
            this.Chk_Whether.Text = "已调整";
            this.Chk_Whether.Name = "Chk_Whether";
            this.labelMessage.Location = new System.Drawing.Point(330, 122);
            this.labelMessage.Text = "";
            this.labelMessage.Name = "labelMessage";
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.Size = new System.Drawing.Size(880, 500);
            this.Name = "UC_RegDepreciation";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton Btn_Save;
        private DevExpress.XtraEditors.SimpleButton Btn_Cancel;
        private System.Windows.Forms.CheckBox Chk_Whether;
        private DevExpress.XtraEditors.LabelControl labelMessage;
    }
}
