namespace AMS_Dev.SystemMaintain
{
    partial class UC_Interface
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_File = new DevExpress.XtraEditors.LabelControl();
            this.Txt_File = new DevExpress.XtraEditors.TextEdit();
            this.Btn_Browse = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Import = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Count = new DevExpress.XtraEditors.LabelControl();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.lbl_File);
            this.groupBox1.Controls.Add(this.Txt_File);
            this.groupBox1.Controls.Add(this.Btn_Browse);
            this.groupBox1.Controls.Add(this.Btn_Import);
            this.groupBox1.Controls.Add(this.lbl_Count);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(820, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "资产卡片导入（制表符分隔的文本，首行为列标题）";
            this.lbl_File.Location = new System.Drawing.Point(15, 28);
            this.lbl_File.Name = "lbl_File";
            this.lbl_File.Text = "导入文件：";
            this.Txt_File.Location = new System.Drawing.Point(90, 25);
            this.Txt_File.Name = "Txt_File";
            this.Txt_File.Size = new System.Drawing.Size(300, 21);
            this.Txt_File.TabIndex = 1;
            this.Btn_Browse.Location = new System.Drawing.Point(400, 23);
            this.Btn_Browse.Name = "Btn_Browse";
            this.Btn_Browse.Size = new System.Drawing.Size(60, 25);
            this.Btn_Browse.TabIndex = 2;
            this.Btn_Browse.Text = "浏览...";
            this.Btn_Browse.Click += new System.EventHandler(this.Btn_Browse_Click);
            this.Btn_Import.Location = new System.Drawing.Point(470, 23);
            this.Btn_Import.Name = "Btn_Import";
            this.Btn_Import.Size = new System.Drawing.Size(75, 25);
            this.Btn_Import.TabIndex = 3;
            this.Btn_Import.Text = "导入";
            this.Btn_Import.Click += new System.EventHandler(this.Btn_Import_Click);
            this.lbl_Count.Location = new System.Drawing.Point(570, 28);
            this.lbl_Count.Name = "lbl_Count";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 4;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.Name = "UC_Interface";
            this.Size = new System.Drawing.Size(820, 500);
            this.Load += new System.EventHandler(this.UC_Interface_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl lbl_File;
        private DevExpress.XtraEditors.TextEdit Txt_File;
        private DevExpress.XtraEditors.SimpleButton Btn_Browse;
        private DevExpress.XtraEditors.SimpleButton Btn_Import;
        private DevExpress.XtraEditors.LabelControl lbl_Count;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
