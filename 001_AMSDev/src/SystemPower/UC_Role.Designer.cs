namespace AMS_Dev.SystemPower
{
    partial class UC_Role
    {
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.Btn_Grant = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Revoke = new DevExpress.XtraEditors.SimpleButton();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            this.groupBox1.Text = "角色信息";
            this.lbl_Code.Text = "角色编码：";
            this.lbl_Name.Text = "角色名称：";
            this.Txt_Code.TextChanged += new System.EventHandler(this.Txt_Code_TextChanged);
            this.groupBox2.Controls.Add(this.dataGridView2);
            this.groupBox2.Controls.Add(this.panelControl2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(820, 260);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "角色权限";
            this.panelControl2.Controls.Add(this.Btn_Grant);
            this.panelControl2.Controls.Add(this.Btn_Revoke);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(814, 36);
            this.panelControl2.TabIndex = 0;
            this.Btn_Grant.Location = new System.Drawing.Point(114, 5);
            this.Btn_Grant.Name = "Btn_Grant";
            this.Btn_Grant.Size = new System.Drawing.Size(75, 25);
            this.Btn_Grant.TabIndex = 0;
            this.Btn_Grant.Text = "授权";
            this.Btn_Grant.Click += new System.EventHandler(this.Btn_Grant_Click);
            this.Btn_Revoke.Location = new System.Drawing.Point(204, 5);
            this.Btn_Revoke.Name = "Btn_Revoke";
            this.Btn_Revoke.Size = new System.Drawing.Size(75, 25);
            this.Btn_Revoke.TabIndex = 1;
            this.Btn_Revoke.Text = "取消授权";
            this.Btn_Revoke.Click += new System.EventHandler(this.Btn_Revoke_Click);
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView2_CellFormatting);
            this.Controls.Add(this.groupBox2);
            this.Name = "UC_Role";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton Btn_Grant;
        private DevExpress.XtraEditors.SimpleButton Btn_Revoke;
        private System.Windows.Forms.DataGridView dataGridView2;
    }
}
