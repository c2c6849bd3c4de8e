namespace AMS_Dev.SearchManagement
{
    partial class UC_SearchBase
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
            this.lab_Comp_desc = new DevExpress.XtraEditors.LabelControl { Name = "lab_Comp_desc", Text = "机构名称", Location = new System.Drawing.Point(12, 26) };
            this.Txt_Comp_desc = new System.Windows.Forms.ComboBox { Name = "Txt_Comp_desc", Location = new System.Drawing.Point(90, 22), Size = new System.Drawing.Size(130, 21), TabIndex = 0 };
            this.lab_Nat_desc = new DevExpress.XtraEditors.LabelControl { Name = "lab_Nat_desc", Text = "资产性质", Location = new System.Drawing.Point(237, 26) };
            this.Txt_Nat_desc = new System.Windows.Forms.ComboBox { Name = "Txt_Nat_desc", Location = new System.Drawing.Point(315, 22), Size = new System.Drawing.Size(130, 21), TabIndex = 1 };
            this.lab_Cate_desc = new DevExpress.XtraEditors.LabelControl { Name = "lab_Cate_desc", Text = "资产类别", Location = new System.Drawing.Point(462, 26) };
            this.Txt_Cate_desc = new System.Windows.Forms.ComboBox { Name = "Txt_Cate_desc", Location = new System.Drawing.Point(540, 22), Size = new System.Drawing.Size(130, 21), TabIndex = 2 };
            this.lab_Cla_desc = new DevExpress.XtraEditors.LabelControl { Name = "lab_Cla_desc", Text = "资产分类", Location = new System.Drawing.Point(687, 26) };
            this.Txt_Cla_desc = new System.Windows.Forms.ComboBox { Name = "Txt_Cla_desc", Location = new System.Drawing.Point(765, 22), Size = new System.Drawing.Size(130, 21), TabIndex = 3 };
            this.lab_Asset_code = new DevExpress.XtraEditors.LabelControl { Name = "lab_Asset_code", Text = "资产编码", Location = new System.Drawing.Point(12, 54) };
            this.Txt_Asset_code = new DevExpress.XtraEditors.TextEdit { Name = "Txt_Asset_code", Location = new System.Drawing.Point(90, 50), Size = new System.Drawing.Size(130, 21), TabIndex = 4 };
            this.lab_Asset_desc = new DevExpress.XtraEditors.LabelControl { Name = "lab_Asset_desc", Text = "资产名称", Location = new System.Drawing.Point(237, 54) };
            this.Txt_Asset_desc = new DevExpress.XtraEditors.TextEdit { Name = "Txt_Asset_desc", Location = new System.Drawing.Point(315, 50), Size = new System.Drawing.Size(130, 21), TabIndex = 5 };
            this.lab_Asset_style = new DevExpress.XtraEditors.LabelControl { Name = "lab_Asset_style", Text = "资产型号", Location = new System.Drawing.Point(462, 54) };
            this.Txt_Asset_style = new DevExpress.XtraEditors.TextEdit { Name = "Txt_Asset_style", Location = new System.Drawing.Point(540, 50), Size = new System.Drawing.Size(130, 21), TabIndex = 6 };
            this.lab_Dept_desc = new DevExpress.XtraEditors.LabelControl { Name = "lab_Dept_desc", Text = "使用部门", Location = new System.Drawing.Point(687, 54) };
            this.Txt_Dept_desc = new System.Windows.Forms.ComboBox { Name = "Txt_Dept_desc", Location = new System.Drawing.Point(765, 50), Size = new System.Drawing.Size(130, 21), TabIndex = 7 };
            this.lab_Emp_desc = new DevExpress.XtraEditors.LabelControl { Name = "lab_Emp_desc", Text = "使用人", Location = new System.Drawing.Point(12, 82) };
            this.Txt_Emp_desc = new System.Windows.Forms.ComboBox { Name = "Txt_Emp_desc", Location = new System.Drawing.Point(90, 78), Size = new System.Drawing.Size(130, 21), TabIndex = 8 };
            this.lab_Loc_desc = new DevExpress.XtraEditors.LabelControl { Name = "lab_Loc_desc", Text = "存放位置", Location = new System.Drawing.Point(237, 82) };
            this.Txt_Loc_desc = new System.Windows.Forms.ComboBox { Name = "Txt_Loc_desc", Location = new System.Drawing.Point(315, 78), Size = new System.Drawing.Size(130, 21), TabIndex = 9 };
            this.lab_Pur_desc = new DevExpress.XtraEditors.LabelControl { Name = "lab_Pur_desc", Text = "购置方式", Location = new System.Drawing.Point(462, 82) };
            this.Txt_Pur_desc = new System.Windows.Forms.ComboBox { Name = "Txt_Pur_desc", Location = new System.Drawing.Point(540, 78), Size = new System.Drawing.Size(130, 21), TabIndex = 10 };
            this.lab_Sta_desc = new DevExpress.XtraEditors.LabelControl { Name = "lab_Sta_desc", Text = "资产状态", Location = new System.Drawing.Point(687, 82) };
            this.Txt_Sta_desc = new System.Windows.Forms.ComboBox { Name = "Txt_Sta_desc", Location = new System.Drawing.Point(765, 78), Size = new System.Drawing.Size(130, 21), TabIndex = 11 };
            this.lab_Supp_code = new DevExpress.XtraEditors.LabelControl { Name = "lab_Supp_code", Text = "供应商", Location = new System.Drawing.Point(12, 110) };
            this.Txt_Supp_code = new System.Windows.Forms.ComboBox { Name = "Txt_Supp_code", Location = new System.Drawing.Point(90, 106), Size = new System.Drawing.Size(130, 21), TabIndex = 12 };
            this.lab_Attn = new DevExpress.XtraEditors.LabelControl { Name = "lab_Attn", Text = "经办人", Location = new System.Drawing.Point(237, 110) };
            this.Txt_Attn = new DevExpress.XtraEditors.TextEdit { Name = "Txt_Attn", Location = new System.Drawing.Point(315, 106), Size = new System.Drawing.Size(130, 21), TabIndex = 13 };
            this.lab_Use_year = new DevExpress.XtraEditors.LabelControl { Name = "lab_Use_year", Text = "使用年限", Location = new System.Drawing.Point(462, 110) };
            this.Txt_Use_year = new DevExpress.XtraEditors.TextEdit { Name = "Txt_Use_year", Location = new System.Drawing.Point(540, 106), Size = new System.Drawing.Size(130, 21), TabIndex = 14 };
            this.lab_Remark = new DevExpress.XtraEditors.LabelControl { Name = "lab_Remark", Text = "备注", Location = new System.Drawing.Point(687, 110) };
            this.Txt_Remark = new DevExpress.XtraEditors.TextEdit { Name = "Txt_Remark", Location = new System.Drawing.Point(765, 106), Size = new System.Drawing.Size(130, 21), TabIndex = 15 };
            this.lab_Star_time_s = new DevExpress.XtraEditors.LabelControl { Name = "lab_Star_time_s", Text = "使用日期起", Location = new System.Drawing.Point(12, 138) };
            this.Txt_Star_time_s = new DevExpress.XtraEditors.DateEdit { Name = "Txt_Star_time_s", Location = new System.Drawing.Point(90, 134), Size = new System.Drawing.Size(130, 21), TabIndex = 16 };
            this.lab_Star_time_e = new DevExpress.XtraEditors.LabelControl { Name = "lab_Star_time_e", Text = "使用日期止", Location = new System.Drawing.Point(237, 138) };
            this.Txt_Star_time_e = new DevExpress.XtraEditors.DateEdit { Name = "Txt_Star_time_e", Location = new System.Drawing.Point(315, 134), Size = new System.Drawing.Size(130, 21), TabIndex = 17 };
            this.lab_AssetCost_s = new DevExpress.XtraEditors.LabelControl { Name = "lab_AssetCost_s", Text = "本币原值起", Location = new System.Drawing.Point(462, 138) };
            this.Txt_AssetCost_s = new DevExpress.XtraEditors.TextEdit { Name = "Txt_AssetCost_s", Location = new System.Drawing.Point(540, 134), Size = new System.Drawing.Size(130, 21), TabIndex = 18 };
            this.lab_AssetCost_e = new DevExpress.XtraEditors.LabelControl { Name = "lab_AssetCost_e", Text = "本币原值止", Location = new System.Drawing.Point(687, 138) };
            this.Txt_AssetCost_e = new DevExpress.XtraEditors.TextEdit { Name = "Txt_AssetCost_e", Location = new System.Drawing.Point(765, 134), Size = new System.Drawing.Size(130, 21), TabIndex = 19 };
            this.Btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lab_Count = new DevExpress.XtraEditors.LabelControl();
            this.lab_Sum = new DevExpress.XtraEditors.LabelControl();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lab_Comp_desc, this.Txt_Comp_desc, this.lab_Nat_desc, this.Txt_Nat_desc, this.lab_Cate_desc, this.Txt_Cate_desc, this.lab_Cla_desc, this.Txt_Cla_desc,
                this.lab_Asset_code, this.Txt_Asset_code, this.lab_Asset_desc, this.Txt_Asset_desc, this.lab_Asset_style, this.Txt_Asset_style, this.lab_Dept_desc, this.Txt_Dept_desc,
                this.lab_Emp_desc, this.Txt_Emp_desc, this.lab_Loc_desc, this.Txt_Loc_desc, this.lab_Pur_desc, this.Txt_Pur_desc, this.lab_Sta_desc, this.Txt_Sta_desc,
                this.lab_Supp_code, this.Txt_Supp_code, this.lab_Attn, this.Txt_Attn, this.lab_Use_year, this.Txt_Use_year, this.lab_Remark, this.Txt_Remark,
                this.lab_Star_time_s, this.Txt_Star_time_s, this.lab_Star_time_e, this.Txt_Star_time_e, this.lab_AssetCost_s, this.Txt_AssetCost_s, this.lab_AssetCost_e, this.Txt_AssetCost_e,
                this.Btn_Search });
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1000, 168);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // Btn_Search
            // 
            this.Btn_Search.Location = new System.Drawing.Point(920, 20);
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Size = new System.Drawing.Size(75, 27);
            this.Btn_Search.TabIndex = 20;
            this.Btn_Search.Text = "查询";
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // panelControl1: 数量和合计
            // 
            this.panelControl1.Controls.Add(this.lab_Count);
            this.panelControl1.Controls.Add(this.lab_Sum);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 30);
            this.panelControl1.TabIndex = 2;
            this.lab_Count.Location = new System.Drawing.Point(12, 8);
            this.lab_Count.Name = "lab_Count";
            this.lab_Count.Text = "数量：";
            this.lab_Sum.Location = new System.Drawing.Point(200, 8);
            this.lab_Sum.Name = "lab_Sum";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 1;
            // 
            // UC_SearchBase
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupBox1);
            this.Name = "UC_SearchBase";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.UC_SearchBase_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl lab_Comp_desc;
        private System.Windows.Forms.ComboBox Txt_Comp_desc;
        private DevExpress.XtraEditors.LabelControl lab_Nat_desc;
        private System.Windows.Forms.ComboBox Txt_Nat_desc;
        private DevExpress.XtraEditors.LabelControl lab_Cate_desc;
        private System.Windows.Forms.ComboBox Txt_Cate_desc;
        private DevExpress.XtraEditors.LabelControl lab_Cla_desc;
        private System.Windows.Forms.ComboBox Txt_Cla_desc;
        private DevExpress.XtraEditors.LabelControl lab_Asset_code;
        private DevExpress.XtraEditors.TextEdit Txt_Asset_code;
        private DevExpress.XtraEditors.LabelControl lab_Asset_desc;
        private DevExpress.XtraEditors.TextEdit Txt_Asset_desc;
        private DevExpress.XtraEditors.LabelControl lab_Asset_style;
        private DevExpress.XtraEditors.TextEdit Txt_Asset_style;
        private DevExpress.XtraEditors.LabelControl lab_Dept_desc;
        private System.Windows.Forms.ComboBox Txt_Dept_desc;
        private DevExpress.XtraEditors.LabelControl lab_Emp_desc;
        private System.Windows.Forms.ComboBox Txt_Emp_desc;
        private DevExpress.XtraEditors.LabelControl lab_Loc_desc;
        private System.Windows.Forms.ComboBox Txt_Loc_desc;
        private DevExpress.XtraEditors.LabelControl lab_Pur_desc;
        private System.Windows.Forms.ComboBox Txt_Pur_desc;
        private DevExpress.XtraEditors.LabelControl lab_Sta_desc;
        private System.Windows.Forms.ComboBox Txt_Sta_desc;
        private DevExpress.XtraEditors.LabelControl lab_Supp_code;
        private System.Windows.Forms.ComboBox Txt_Supp_code;
        private DevExpress.XtraEditors.LabelControl lab_Attn;
        private DevExpress.XtraEditors.TextEdit Txt_Attn;
        private DevExpress.XtraEditors.LabelControl lab_Use_year;
        private DevExpress.XtraEditors.TextEdit Txt_Use_year;
        protected DevExpress.XtraEditors.LabelControl lab_Remark;
        protected DevExpress.XtraEditors.TextEdit Txt_Remark;
        private DevExpress.XtraEditors.LabelControl lab_Star_time_s;
        private DevExpress.XtraEditors.DateEdit Txt_Star_time_s;
        private DevExpress.XtraEditors.LabelControl lab_Star_time_e;
        private DevExpress.XtraEditors.DateEdit Txt_Star_time_e;
        private DevExpress.XtraEditors.LabelControl lab_AssetCost_s;
        private DevExpress.XtraEditors.TextEdit Txt_AssetCost_s;
        private DevExpress.XtraEditors.LabelControl lab_AssetCost_e;
        private DevExpress.XtraEditors.TextEdit Txt_AssetCost_e;
        private DevExpress.XtraEditors.SimpleButton Btn_Search;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lab_Count;
        private DevExpress.XtraEditors.LabelControl lab_Sum;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
