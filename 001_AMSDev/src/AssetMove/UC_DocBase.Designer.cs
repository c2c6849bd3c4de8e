namespace AMS_Dev.AssetMove
{
    partial class UC_DocBase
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
            this.groupBox_Hdr = new System.Windows.Forms.GroupBox();
            this.label_Code = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.Btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox_List = new System.Windows.Forms.GroupBox();
            this.dataGridView_Hdr = new System.Windows.Forms.DataGridView();
            this.panel_Lin = new DevExpress.XtraEditors.PanelControl();
            this.Btn_AddLin = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DelLin = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox_Asset = new System.Windows.Forms.GroupBox();
            this.dataGridView_Asset = new System.Windows.Forms.DataGridView();
            this.groupBox_Lin = new System.Windows.Forms.GroupBox();
            this.dataGridView_Lin = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // groupBox_Hdr：单据头字段（子类添加）和单据按钮
            // 
            this.groupBox_Hdr.Controls.Add(this.label_Code);
            this.groupBox_Hdr.Controls.Add(this.Txt_Code);
            this.groupBox_Hdr.Controls.Add(this.Btn_Add);
            this.groupBox_Hdr.Controls.Add(this.Btn_Edit);
            this.groupBox_Hdr.Controls.Add(this.Btn_Delete);
            this.groupBox_Hdr.Controls.Add(this.Btn_Search);
            this.groupBox_Hdr.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_Hdr.Name = "groupBox_Hdr";
            this.groupBox_Hdr.Size = new System.Drawing.Size(1000, 94);
            this.groupBox_Hdr.TabIndex = 0;
            this.groupBox_Hdr.TabStop = false;
            this.groupBox_Hdr.Text = "单据信息";
            this.label_Code.Location = new System.Drawing.Point(12, 27);
            this.label_Code.Name = "label_Code";
            this.Txt_Code.Location = new System.Drawing.Point(90, 24);
            this.Txt_Code.Name = "Txt_Code";
            this.Txt_Code.Size = new System.Drawing.Size(150, 21);
            this.Txt_Code.TabIndex = 0;
            this.Btn_Add.Location = new System.Drawing.Point(770, 22);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(70, 25);
            this.Btn_Add.TabIndex = 20;
            this.Btn_Add.Text = "新增";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            this.Btn_Edit.Location = new System.Drawing.Point(850, 22);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Size = new System.Drawing.Size(70, 25);
            this.Btn_Edit.TabIndex = 21;
            this.Btn_Edit.Text = "修改";
            this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
            this.Btn_Delete.Location = new System.Drawing.Point(770, 56);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Size = new System.Drawing.Size(70, 25);
            this.Btn_Delete.TabIndex = 22;
            this.Btn_Delete.Text = "删除";
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            this.Btn_Search.Location = new System.Drawing.Point(850, 56);
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Size = new System.Drawing.Size(70, 25);
            this.Btn_Search.TabIndex = 23;
            this.Btn_Search.Text = "查询";
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // groupBox_List：单据列表
            // 
            this.groupBox_List.Controls.Add(this.dataGridView_Hdr);
            this.groupBox_List.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_List.Name = "groupBox_List";
            this.groupBox_List.Size = new System.Drawing.Size(1000, 170);
            this.groupBox_List.TabIndex = 1;
            this.groupBox_List.TabStop = false;
            this.groupBox_List.Text = "单据列表";
            SetupGrid(this.dataGridView_Hdr, "dataGridView_Hdr");
            this.dataGridView_Hdr.SelectionChanged += new System.EventHandler(this.dataGridView_Hdr_SelectionChanged);
            // 
            // panel_Lin：明细按钮（资产转移在此添加调入位置）
            // 
            this.panel_Lin.Controls.Add(this.Btn_AddLin);
            this.panel_Lin.Controls.Add(this.Btn_DelLin);
            this.panel_Lin.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Lin.Name = "panel_Lin";
            this.panel_Lin.Size = new System.Drawing.Size(1000, 38);
            this.panel_Lin.TabIndex = 2;
            this.Btn_AddLin.Location = new System.Drawing.Point(8, 6);
            this.Btn_AddLin.Name = "Btn_AddLin";
            this.Btn_AddLin.Size = new System.Drawing.Size(80, 25);
            this.Btn_AddLin.TabIndex = 0;
            this.Btn_AddLin.Text = "添加资产";
            this.Btn_AddLin.Click += new System.EventHandler(this.Btn_AddLin_Click);
            this.Btn_DelLin.Location = new System.Drawing.Point(96, 6);
            this.Btn_DelLin.Name = "Btn_DelLin";
            this.Btn_DelLin.Size = new System.Drawing.Size(80, 25);
            this.Btn_DelLin.TabIndex = 1;
            this.Btn_DelLin.Text = "移除资产";
            this.Btn_DelLin.Click += new System.EventHandler(this.Btn_DelLin_Click);
            // 
            // splitContainer1：左边在用资产，右边单据明细
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox_Asset);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox_Lin);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 280);
            this.splitContainer1.SplitterDistance = 480;
            this.splitContainer1.TabIndex = 3;
            this.groupBox_Asset.Controls.Add(this.dataGridView_Asset);
            this.groupBox_Asset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Asset.Name = "groupBox_Asset";
            this.groupBox_Asset.Text = "在用资产";
            SetupGrid(this.dataGridView_Asset, "dataGridView_Asset");
            this.groupBox_Lin.Controls.Add(this.dataGridView_Lin);
            this.groupBox_Lin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Lin.Name = "groupBox_Lin";
            this.groupBox_Lin.Text = "单据明细";
            SetupGrid(this.dataGridView_Lin, "dataGridView_Lin");
            // 
            // UC_DocBase
            // 
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel_Lin);
            this.Controls.Add(this.groupBox_List);
            this.Controls.Add(this.groupBox_Hdr);
            this.Name = "UC_DocBase";
            this.Size = new System.Drawing.Size(1000, 600);
            this.ResumeLayout(false);
        }

        /// <summary>在 parent 的 (x, y) 处放一个标签，其右 gap 处放编辑框。</summary>
        protected static void Field(System.Windows.Forms.Control parent, string caption, int x, int y, System.Windows.Forms.Control box, string name, int width, int tab, int gap = 78)
        {
            DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
            label.Location = new System.Drawing.Point(x, y);
            label.Text = caption;
            box.Location = new System.Drawing.Point(x + gap, y - 3);
            box.Name = name;
            box.Size = new System.Drawing.Size(width, 21);
            box.TabIndex = tab;
            parent.Controls.Add(label);
            parent.Controls.Add(box);
        }

        static void SetupGrid(System.Windows.Forms.DataGridView grid, string name)
        {
            grid.Name = name;
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.MultiSelect = false;
            grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        }

        protected System.Windows.Forms.GroupBox groupBox_Hdr;
        protected DevExpress.XtraEditors.LabelControl label_Code;
        protected DevExpress.XtraEditors.TextEdit Txt_Code;
        private DevExpress.XtraEditors.SimpleButton Btn_Add;
        private DevExpress.XtraEditors.SimpleButton Btn_Edit;
        private DevExpress.XtraEditors.SimpleButton Btn_Delete;
        private DevExpress.XtraEditors.SimpleButton Btn_Search;
        private System.Windows.Forms.GroupBox groupBox_List;
        private System.Windows.Forms.DataGridView dataGridView_Hdr;
        protected DevExpress.XtraEditors.PanelControl panel_Lin;
        private DevExpress.XtraEditors.SimpleButton Btn_AddLin;
        private DevExpress.XtraEditors.SimpleButton Btn_DelLin;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox_Asset;
        private System.Windows.Forms.DataGridView dataGridView_Asset;
        private System.Windows.Forms.GroupBox groupBox_Lin;
        private System.Windows.Forms.DataGridView dataGridView_Lin;
    }
}
