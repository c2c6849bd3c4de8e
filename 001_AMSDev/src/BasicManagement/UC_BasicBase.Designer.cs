namespace AMS_Dev.BasicManagement
{
    partial class UC_BasicBase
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
            this.lbl_Code = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Name = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.lbl_Code);
            this.groupBox1.Controls.Add(this.Txt_Code);
            this.groupBox1.Controls.Add(this.lbl_Name);
            this.groupBox1.Controls.Add(this.Txt_Name);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(820, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            this.lbl_Code.Location = new System.Drawing.Point(15, 28);
            this.lbl_Code.Name = "lbl_Code";
            this.lbl_Code.TabIndex = 0;
            this.lbl_Code.Text = "编码：";
            this.Txt_Code.Location = new System.Drawing.Point(120, 25);
            this.Txt_Code.Name = "Txt_Code";
            this.Txt_Code.Size = new System.Drawing.Size(140, 21);
            this.Txt_Code.TabIndex = 1;
            this.lbl_Name.Location = new System.Drawing.Point(285, 28);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.TabIndex = 2;
            this.lbl_Name.Text = "名称：";
            this.Txt_Name.Location = new System.Drawing.Point(390, 25);
            this.Txt_Name.Name = "Txt_Name";
            this.Txt_Name.Size = new System.Drawing.Size(140, 21);
            this.Txt_Name.TabIndex = 3;
            this.panelControl1.Controls.Add(this.Btn_Add);
            this.panelControl1.Controls.Add(this.Btn_Edit);
            this.panelControl1.Controls.Add(this.Btn_Delete);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 60);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(820, 40);
            this.panelControl1.TabIndex = 1;
            this.Btn_Add.Location = new System.Drawing.Point(120, 7);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(75, 25);
            this.Btn_Add.TabIndex = 0;
            this.Btn_Add.Text = "新增";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            this.Btn_Edit.Location = new System.Drawing.Point(210, 7);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Size = new System.Drawing.Size(75, 25);
            this.Btn_Edit.TabIndex = 1;
            this.Btn_Edit.Text = "修改";
            this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
            this.Btn_Delete.Location = new System.Drawing.Point(300, 7);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Size = new System.Drawing.Size(75, 25);
            this.Btn_Delete.TabIndex = 2;
            this.Btn_Delete.Text = "删除";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 100);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(820, 400);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupBox1);
            this.Name = "UC_BasicBase";
            this.Size = new System.Drawing.Size(820, 500);
            this.Load += new System.EventHandler(this.UC_BasicBase_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.GroupBox groupBox1;
        protected DevExpress.XtraEditors.LabelControl lbl_Code;
        protected DevExpress.XtraEditors.TextEdit Txt_Code;
        protected DevExpress.XtraEditors.LabelControl lbl_Name;
        protected DevExpress.XtraEditors.TextEdit Txt_Name;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton Btn_Add;
        private DevExpress.XtraEditors.SimpleButton Btn_Edit;
        private DevExpress.XtraEditors.SimpleButton Btn_Delete;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
