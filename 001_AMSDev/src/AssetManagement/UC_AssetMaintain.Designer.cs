namespace AMS_Dev.AssetManagement
{
    partial class UC_AssetMaintain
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Btn_Maintain = new DevExpress.XtraEditors.SimpleButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.Btn_Maintain);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1010, 42);
            // 
            // Btn_Maintain
            // 
            this.Btn_Maintain.Location = new System.Drawing.Point(10, 7);
            this.Btn_Maintain.Name = "Btn_Maintain";
            this.Btn_Maintain.Size = new System.Drawing.Size(90, 27);
            this.Btn_Maintain.TabIndex = 0;
            this.Btn_Maintain.Text = "资产变更";
            this.Btn_Maintain.Click += new System.EventHandler(this.Btn_Maintain_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // UC_AssetMaintain
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panelControl1);
            this.Name = "UC_AssetMaintain";
            this.Size = new System.Drawing.Size(1010, 600);
            this.Load += new System.EventHandler(this.UC_AssetMaintain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton Btn_Maintain;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
