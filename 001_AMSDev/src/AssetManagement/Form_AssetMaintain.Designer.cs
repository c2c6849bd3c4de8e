namespace AMS_Dev.AssetManagement
{
    partial class Form_AssetMaintain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AssetMaintain));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Txt_Remark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_JianZhiZhunBei = new System.Windows.Forms.NumericUpDown();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Asset_Brand = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_ItemNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_AssetCost = new System.Windows.Forms.NumericUpDown();
            this.Txt_Attn = new DevExpress.XtraEditors.TextEdit();
            this.Txt_JingE = new System.Windows.Forms.NumericUpDown();
            this.Txt_JingCanZhi = new System.Windows.Forms.NumericUpDown();
            this.Txt_JingZhi = new System.Windows.Forms.NumericUpDown();
            this.Txt_YueZheJiuE = new System.Windows.Forms.NumericUpDown();
            this.Txt_DanWeiZheJiu = new System.Windows.Forms.NumericUpDown();
            this.Txt_CanZhiLv = new System.Windows.Forms.NumericUpDown();
            this.Txt_LeiJiZheJiu = new System.Windows.Forms.NumericUpDown();
            this.Txt_ProvisionMonth = new System.Windows.Forms.NumericUpDown();
            this.Txt_Supp_code = new System.Windows.Forms.ComboBox();
            this.Txt_Sta_desc = new System.Windows.Forms.ComboBox();
            this.Txt_Pur_desc = new System.Windows.Forms.ComboBox();
            this.Txt_Use_Year = new System.Windows.Forms.NumericUpDown();
            this.Txt_Loc_desc = new System.Windows.Forms.ComboBox();
            this.Txt_Emp_desc = new System.Windows.Forms.ComboBox();
            this.Txt_Dept_desc = new System.Windows.Forms.ComboBox();
            this.Txt_Asset_style = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Asset_desc = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Cla_desc = new System.Windows.Forms.ComboBox();
            this.Submit = new DevExpress.XtraEditors.SimpleButton();
            this.Txt_Cate_desc = new System.Windows.Forms.ComboBox();
            this.Txt_Nat_desc = new System.Windows.Forms.ComboBox();
            this.Txt_Comp_desc = new System.Windows.Forms.ComboBox();
            this.Txt_Asset_code = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Star_time = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_JianZhiZhunBei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Asset_Brand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ItemNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_AssetCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Attn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_JingE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_JingCanZhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_JingZhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_YueZheJiuE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DanWeiZheJiu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_CanZhiLv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_LeiJiZheJiu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ProvisionMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Use_Year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Asset_style.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Asset_desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Asset_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Star_time.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Star_time.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.groupBox1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(628, 335);
            this.panelControl1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Txt_Remark);
            this.groupBox1.Controls.Add(this.labelControl29);
            this.groupBox1.Controls.Add(this.Txt_JianZhiZhunBei);
            this.groupBox1.Controls.Add(this.labelControl28);
            this.groupBox1.Controls.Add(this.Txt_Asset_Brand);
            this.groupBox1.Controls.Add(this.labelControl27);
            this.groupBox1.Controls.Add(this.Txt_ItemNo);
            this.groupBox1.Controls.Add(this.labelControl26);
            this.groupBox1.Controls.Add(this.Txt_AssetCost);
            this.groupBox1.Controls.Add(this.Txt_Attn);
            this.groupBox1.Controls.Add(this.Txt_JingE);
            this.groupBox1.Controls.Add(this.Txt_JingCanZhi);
            this.groupBox1.Controls.Add(this.Txt_JingZhi);
            this.groupBox1.Controls.Add(this.Txt_YueZheJiuE);
            this.groupBox1.Controls.Add(this.Txt_DanWeiZheJiu);
            this.groupBox1.Controls.Add(this.Txt_CanZhiLv);
            this.groupBox1.Controls.Add(this.Txt_LeiJiZheJiu);
            this.groupBox1.Controls.Add(this.Txt_ProvisionMonth);
            this.groupBox1.Controls.Add(this.Txt_Supp_code);
            this.groupBox1.Controls.Add(this.Txt_Sta_desc);
            this.groupBox1.Controls.Add(this.Txt_Pur_desc);
            this.groupBox1.Controls.Add(this.Txt_Use_Year);
            this.groupBox1.Controls.Add(this.Txt_Loc_desc);
            this.groupBox1.Controls.Add(this.Txt_Emp_desc);
            this.groupBox1.Controls.Add(this.Txt_Dept_desc);
            this.groupBox1.Controls.Add(this.Txt_Asset_style);
            this.groupBox1.Controls.Add(this.Txt_Asset_desc);
            this.groupBox1.Controls.Add(this.Txt_Cla_desc);
            this.groupBox1.Controls.Add(this.Submit);
            this.groupBox1.Controls.Add(this.Txt_Cate_desc);
            this.groupBox1.Controls.Add(this.Txt_Nat_desc);
            this.groupBox1.Controls.Add(this.Txt_Comp_desc);
            this.groupBox1.Controls.Add(this.Txt_Asset_code);
            this.groupBox1.Controls.Add(this.Txt_Star_time);
            this.groupBox1.Controls.Add(this.labelControl11);
            this.groupBox1.Controls.Add(this.labelControl22);
            this.groupBox1.Controls.Add(this.labelControl20);
            this.groupBox1.Controls.Add(this.labelControl15);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.labelControl23);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.labelControl21);
            this.groupBox1.Controls.Add(this.labelControl18);
            this.groupBox1.Controls.Add(this.labelControl16);
            this.groupBox1.Controls.Add(this.labelControl13);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.labelControl25);
            this.groupBox1.Controls.Add(this.labelControl24);
            this.groupBox1.Controls.Add(this.labelControl19);
            this.groupBox1.Controls.Add(this.labelControl17);
            this.groupBox1.Controls.Add(this.labelControl14);
            this.groupBox1.Controls.Add(this.labelControl12);
            this.groupBox1.Controls.Add(this.labelControl10);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Location = new System.Drawing.Point(5, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(617, 317);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "资产卡片变更：";
            // 
            // Txt_Remark
            // 
            this.Txt_Remark.Location = new System.Drawing.Point(73, 289);
            this.Txt_Remark.Name = "Txt_Remark";
            this.Txt_Remark.Size = new System.Drawing.Size(536, 21);
            this.Txt_Remark.TabIndex = 26;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Location = new System.Drawing.Point(20, 292);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(42, 17);
            this.labelControl29.TabIndex = 90;
            this.labelControl29.Text = "备注：";
            // 
            // Txt_JianZhiZhunBei
            // 
            this.Txt_JianZhiZhunBei.DecimalPlaces = 2;
            this.Txt_JianZhiZhunBei.Location = new System.Drawing.Point(489, 262);
            this.Txt_JianZhiZhunBei.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            0});
            this.Txt_JianZhiZhunBei.Name = "Txt_JianZhiZhunBei";
            this.Txt_JianZhiZhunBei.Size = new System.Drawing.Size(120, 21);
            this.Txt_JianZhiZhunBei.TabIndex = 25;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Location = new System.Drawing.Point(421, 263);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(70, 17);
            this.labelControl28.TabIndex = 88;
            this.labelControl28.Text = "减值准备：";
            // 
            // Txt_Asset_Brand
            // 
            this.Txt_Asset_Brand.Location = new System.Drawing.Point(73, 102);
            this.Txt_Asset_Brand.Name = "Txt_Asset_Brand";
            this.Txt_Asset_Brand.Size = new System.Drawing.Size(120, 21);
            this.Txt_Asset_Brand.TabIndex = 31;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Location = new System.Drawing.Point(6, 105);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(70, 17);
            this.labelControl27.TabIndex = 32;
            this.labelControl27.Text = "资产品牌：";
            // 
            // Txt_ItemNo
            // 
            this.Txt_ItemNo.Location = new System.Drawing.Point(293, 75);
            this.Txt_ItemNo.Name = "Txt_ItemNo";
            this.Txt_ItemNo.Size = new System.Drawing.Size(120, 21);
            this.Txt_ItemNo.TabIndex = 85;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Location = new System.Drawing.Point(200, 77);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(98, 17);
            this.labelControl26.TabIndex = 86;
            this.labelControl26.Text = "工程安装编码：";
            // 
            // Txt_AssetCost
            // 
            this.Txt_AssetCost.DecimalPlaces = 2;
            this.Txt_AssetCost.Location = new System.Drawing.Point(73, 208);
            this.Txt_AssetCost.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.Txt_AssetCost.Name = "Txt_AssetCost";
            this.Txt_AssetCost.Size = new System.Drawing.Size(120, 21);
            this.Txt_AssetCost.TabIndex = 21;
            // 
            // Txt_Attn
            // 
            this.Txt_Attn.Location = new System.Drawing.Point(293, 181);
            this.Txt_Attn.Name = "Txt_Attn";
            this.Txt_Attn.Size = new System.Drawing.Size(120, 21);
            this.Txt_Attn.TabIndex = 15;
            // 
            // Txt_JingE
            // 
            this.Txt_JingE.DecimalPlaces = 2;
            this.Txt_JingE.Location = new System.Drawing.Point(293, 262);
            this.Txt_JingE.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            0});
            this.Txt_JingE.Name = "Txt_JingE";
            this.Txt_JingE.Size = new System.Drawing.Size(120, 21);
            this.Txt_JingE.TabIndex = 24;
            // 
            // Txt_JingCanZhi
            // 
            this.Txt_JingCanZhi.DecimalPlaces = 2;
            this.Txt_JingCanZhi.Location = new System.Drawing.Point(73, 262);
            this.Txt_JingCanZhi.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            0});
            this.Txt_JingCanZhi.Name = "Txt_JingCanZhi";
            this.Txt_JingCanZhi.Size = new System.Drawing.Size(120, 21);
            this.Txt_JingCanZhi.TabIndex = 23;
            // 
            // Txt_JingZhi
            // 
            this.Txt_JingZhi.DecimalPlaces = 2;
            this.Txt_JingZhi.Location = new System.Drawing.Point(489, 235);
            this.Txt_JingZhi.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            0});
            this.Txt_JingZhi.Name = "Txt_JingZhi";
            this.Txt_JingZhi.Size = new System.Drawing.Size(120, 21);
            this.Txt_JingZhi.TabIndex = 22;
            // 
            // Txt_YueZheJiuE
            // 
            this.Txt_YueZheJiuE.DecimalPlaces = 2;
            this.Txt_YueZheJiuE.Location = new System.Drawing.Point(293, 235);
            this.Txt_YueZheJiuE.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            0});
            this.Txt_YueZheJiuE.Name = "Txt_YueZheJiuE";
            this.Txt_YueZheJiuE.Size = new System.Drawing.Size(120, 21);
            this.Txt_YueZheJiuE.TabIndex = 21;
            // 
            // Txt_DanWeiZheJiu
            // 
            this.Txt_DanWeiZheJiu.DecimalPlaces = 2;
            this.Txt_DanWeiZheJiu.Location = new System.Drawing.Point(73, 235);
            this.Txt_DanWeiZheJiu.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            0});
            this.Txt_DanWeiZheJiu.Name = "Txt_DanWeiZheJiu";
            this.Txt_DanWeiZheJiu.Size = new System.Drawing.Size(120, 21);
            this.Txt_DanWeiZheJiu.TabIndex = 20;
            // 
            // Txt_CanZhiLv
            // 
            this.Txt_CanZhiLv.DecimalPlaces = 2;
            this.Txt_CanZhiLv.Location = new System.Drawing.Point(489, 208);
            this.Txt_CanZhiLv.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.Txt_CanZhiLv.Name = "Txt_CanZhiLv";
            this.Txt_CanZhiLv.Size = new System.Drawing.Size(120, 21);
            this.Txt_CanZhiLv.TabIndex = 19;
            this.Txt_CanZhiLv.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            // 
            // Txt_LeiJiZheJiu
            // 
            this.Txt_LeiJiZheJiu.DecimalPlaces = 2;
            this.Txt_LeiJiZheJiu.Location = new System.Drawing.Point(293, 208);
            this.Txt_LeiJiZheJiu.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            0});
            this.Txt_LeiJiZheJiu.Name = "Txt_LeiJiZheJiu";
            this.Txt_LeiJiZheJiu.Size = new System.Drawing.Size(120, 21);
            this.Txt_LeiJiZheJiu.TabIndex = 18;
            // 
            // Txt_ProvisionMonth
            // 
            this.Txt_ProvisionMonth.Location = new System.Drawing.Point(489, 181);
            this.Txt_ProvisionMonth.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Txt_ProvisionMonth.Name = "Txt_ProvisionMonth";
            this.Txt_ProvisionMonth.Size = new System.Drawing.Size(120, 21);
            this.Txt_ProvisionMonth.TabIndex = 16;
            // 
            // Txt_Supp_code
            // 
            this.Txt_Supp_code.FormattingEnabled = true;
            this.Txt_Supp_code.Location = new System.Drawing.Point(73, 182);
            this.Txt_Supp_code.Name = "Txt_Supp_code";
            this.Txt_Supp_code.Size = new System.Drawing.Size(120, 20);
            this.Txt_Supp_code.TabIndex = 14;
            // 
            // Txt_Sta_desc
            // 
            this.Txt_Sta_desc.FormattingEnabled = true;
            this.Txt_Sta_desc.Location = new System.Drawing.Point(489, 156);
            this.Txt_Sta_desc.Name = "Txt_Sta_desc";
            this.Txt_Sta_desc.Size = new System.Drawing.Size(120, 20);
            this.Txt_Sta_desc.TabIndex = 13;
            // 
            // Txt_Pur_desc
            // 
            this.Txt_Pur_desc.FormattingEnabled = true;
            this.Txt_Pur_desc.Location = new System.Drawing.Point(293, 156);
            this.Txt_Pur_desc.Name = "Txt_Pur_desc";
            this.Txt_Pur_desc.Size = new System.Drawing.Size(120, 20);
            this.Txt_Pur_desc.TabIndex = 12;
            // 
            // Txt_Use_Year
            // 
            this.Txt_Use_Year.Location = new System.Drawing.Point(73, 155);
            this.Txt_Use_Year.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Txt_Use_Year.Name = "Txt_Use_Year";
            this.Txt_Use_Year.Size = new System.Drawing.Size(120, 21);
            this.Txt_Use_Year.TabIndex = 11;
            this.Txt_Use_Year.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // Txt_Loc_desc
            // 
            this.Txt_Loc_desc.FormattingEnabled = true;
            this.Txt_Loc_desc.Location = new System.Drawing.Point(293, 129);
            this.Txt_Loc_desc.Name = "Txt_Loc_desc";
            this.Txt_Loc_desc.Size = new System.Drawing.Size(120, 20);
            this.Txt_Loc_desc.TabIndex = 9;
            // 
            // Txt_Emp_desc
            // 
            this.Txt_Emp_desc.FormattingEnabled = true;
            this.Txt_Emp_desc.Location = new System.Drawing.Point(73, 129);
            this.Txt_Emp_desc.Name = "Txt_Emp_desc";
            this.Txt_Emp_desc.Size = new System.Drawing.Size(120, 20);
            this.Txt_Emp_desc.TabIndex = 8;
            // 
            // Txt_Dept_desc
            // 
            this.Txt_Dept_desc.FormattingEnabled = true;
            this.Txt_Dept_desc.Location = new System.Drawing.Point(489, 103);
            this.Txt_Dept_desc.Name = "Txt_Dept_desc";
            this.Txt_Dept_desc.Size = new System.Drawing.Size(120, 20);
            this.Txt_Dept_desc.TabIndex = 7;
            // 
            // Txt_Asset_style
            // 
            this.Txt_Asset_style.Location = new System.Drawing.Point(293, 102);
            this.Txt_Asset_style.Name = "Txt_Asset_style";
            this.Txt_Asset_style.Size = new System.Drawing.Size(120, 21);
            this.Txt_Asset_style.TabIndex = 6;
            // 
            // Txt_Asset_desc
            // 
            this.Txt_Asset_desc.Location = new System.Drawing.Point(489, 75);
            this.Txt_Asset_desc.Name = "Txt_Asset_desc";
            this.Txt_Asset_desc.Size = new System.Drawing.Size(120, 21);
            this.Txt_Asset_desc.TabIndex = 5;
            // 
            // Txt_Cla_desc
            // 
            this.Txt_Cla_desc.FormattingEnabled = true;
            this.Txt_Cla_desc.Location = new System.Drawing.Point(489, 49);
            this.Txt_Cla_desc.Name = "Txt_Cla_desc";
            this.Txt_Cla_desc.Size = new System.Drawing.Size(120, 20);
            this.Txt_Cla_desc.TabIndex = 3;
            // 
            // Submit
            // 
            this.Submit.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Submit.Appearance.Options.UseFont = true;
            this.Submit.Location = new System.Drawing.Point(509, 14);
            this.Submit.Name = "Submit";
            this.Submit.Size = new System.Drawing.Size(82, 27);
            this.Submit.TabIndex = 27;
            this.Submit.Text = "卡片变更";
            this.Submit.Click += new System.EventHandler(this.Submit_Click);
            // 
            // Txt_Cate_desc
            // 
            this.Txt_Cate_desc.FormattingEnabled = true;
            this.Txt_Cate_desc.Location = new System.Drawing.Point(293, 49);
            this.Txt_Cate_desc.Name = "Txt_Cate_desc";
            this.Txt_Cate_desc.Size = new System.Drawing.Size(120, 20);
            this.Txt_Cate_desc.TabIndex = 2;
            // 
            // Txt_Nat_desc
            // 
            this.Txt_Nat_desc.FormattingEnabled = true;
            this.Txt_Nat_desc.Location = new System.Drawing.Point(73, 49);
            this.Txt_Nat_desc.Name = "Txt_Nat_desc";
            this.Txt_Nat_desc.Size = new System.Drawing.Size(120, 20);
            this.Txt_Nat_desc.TabIndex = 1;
            // 
            // Txt_Comp_desc
            // 
            this.Txt_Comp_desc.FormattingEnabled = true;
            this.Txt_Comp_desc.Location = new System.Drawing.Point(73, 17);
            this.Txt_Comp_desc.Name = "Txt_Comp_desc";
            this.Txt_Comp_desc.Size = new System.Drawing.Size(221, 20);
            this.Txt_Comp_desc.TabIndex = 0;
            // 
            // Txt_Asset_code
            // 
            this.Txt_Asset_code.Enabled = false;
            this.Txt_Asset_code.Location = new System.Drawing.Point(73, 75);
            this.Txt_Asset_code.Name = "Txt_Asset_code";
            this.Txt_Asset_code.Size = new System.Drawing.Size(120, 21);
            this.Txt_Asset_code.TabIndex = 4;
            // 
            // Txt_Star_time
            // 
            this.Txt_Star_time.EditValue = null;
            this.Txt_Star_time.Location = new System.Drawing.Point(489, 128);
            this.Txt_Star_time.Name = "Txt_Star_time";
            this.Txt_Star_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Txt_Star_time.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Txt_Star_time.Size = new System.Drawing.Size(120, 21);
            this.Txt_Star_time.TabIndex = 10;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(435, 237);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(42, 17);
            this.labelControl11.TabIndex = 78;
            this.labelControl11.Text = "净值：";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(421, 180);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(70, 17);
            this.labelControl22.TabIndex = 42;
            this.labelControl22.Text = "计提月份：";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(421, 156);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(70, 17);
            this.labelControl20.TabIndex = 38;
            this.labelControl20.Text = "资产状态：";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(421, 104);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(70, 17);
            this.labelControl15.TabIndex = 9;
            this.labelControl15.Text = "使用部门：";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(6, 78);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 17);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "资产编码：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(6, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 17);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "公司名称：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(6, 51);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 17);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "资产性质：";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(421, 128);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 17);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "使用日期：";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(421, 210);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 17);
            this.labelControl8.TabIndex = 72;
            this.labelControl8.Text = "净残值率：";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(13, 266);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(56, 17);
            this.labelControl23.TabIndex = 80;
            this.labelControl23.Text = "净残值：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 213);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 17);
            this.labelControl1.TabIndex = 44;
            this.labelControl1.Text = "资产原值：";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(13, 187);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(56, 17);
            this.labelControl21.TabIndex = 40;
            this.labelControl21.Text = "供应商：";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(6, 159);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(70, 17);
            this.labelControl18.TabIndex = 34;
            this.labelControl18.Text = "使用年限：";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(13, 132);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(56, 17);
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Text = "使用人：";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(421, 77);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(70, 17);
            this.labelControl13.TabIndex = 28;
            this.labelControl13.Text = "资产名称：";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(214, 53);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 17);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "资产类别：";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(6, 240);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(70, 17);
            this.labelControl9.TabIndex = 74;
            this.labelControl9.Text = "单位折旧：";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(221, 185);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(56, 17);
            this.labelControl25.TabIndex = 84;
            this.labelControl25.Text = "经办人：";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(228, 263);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(42, 17);
            this.labelControl24.TabIndex = 82;
            this.labelControl24.Text = "净额：";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(214, 157);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(70, 17);
            this.labelControl19.TabIndex = 36;
            this.labelControl19.Text = "购置方式：";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(214, 131);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(70, 17);
            this.labelControl17.TabIndex = 9;
            this.labelControl17.Text = "保管位置：";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(214, 103);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(70, 17);
            this.labelControl14.TabIndex = 30;
            this.labelControl14.Text = "资产型号：";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(421, 52);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(70, 17);
            this.labelControl12.TabIndex = 26;
            this.labelControl12.Text = "资产分类：";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(214, 237);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(70, 17);
            this.labelControl10.TabIndex = 76;
            this.labelControl10.Text = "月折旧额：";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(214, 210);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 17);
            this.labelControl7.TabIndex = 70;
            this.labelControl7.Text = "累计折旧：";
            // 
            // Form_AssetMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 335);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_AssetMaintain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资产卡片变更";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_AssetMaintain_FormClosing);
            this.Load += new System.EventHandler(this.Form_AssetMaintain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_JianZhiZhunBei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Asset_Brand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ItemNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_AssetCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Attn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_JingE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_JingCanZhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_JingZhi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_YueZheJiuE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_DanWeiZheJiu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_CanZhiLv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_LeiJiZheJiu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_ProvisionMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Use_Year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Asset_style.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Asset_desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Asset_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Star_time.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Star_time.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit Txt_Remark;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private System.Windows.Forms.NumericUpDown Txt_JianZhiZhunBei;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit Txt_Asset_Brand;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit Txt_ItemNo;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private System.Windows.Forms.NumericUpDown Txt_AssetCost;
        private DevExpress.XtraEditors.TextEdit Txt_Attn;
        private System.Windows.Forms.NumericUpDown Txt_JingE;
        private System.Windows.Forms.NumericUpDown Txt_JingCanZhi;
        private System.Windows.Forms.NumericUpDown Txt_JingZhi;
        private System.Windows.Forms.NumericUpDown Txt_YueZheJiuE;
        private System.Windows.Forms.NumericUpDown Txt_DanWeiZheJiu;
        private System.Windows.Forms.NumericUpDown Txt_CanZhiLv;
        private System.Windows.Forms.NumericUpDown Txt_LeiJiZheJiu;
        private System.Windows.Forms.NumericUpDown Txt_ProvisionMonth;
        private System.Windows.Forms.ComboBox Txt_Supp_code;
        private System.Windows.Forms.ComboBox Txt_Sta_desc;
        private System.Windows.Forms.ComboBox Txt_Pur_desc;
        private System.Windows.Forms.NumericUpDown Txt_Use_Year;
        private System.Windows.Forms.ComboBox Txt_Loc_desc;
        private System.Windows.Forms.ComboBox Txt_Emp_desc;
        private System.Windows.Forms.ComboBox Txt_Dept_desc;
        private DevExpress.XtraEditors.TextEdit Txt_Asset_style;
        private DevExpress.XtraEditors.TextEdit Txt_Asset_desc;
        private System.Windows.Forms.ComboBox Txt_Cla_desc;
        private DevExpress.XtraEditors.SimpleButton Submit;
        private System.Windows.Forms.ComboBox Txt_Cate_desc;
        private System.Windows.Forms.ComboBox Txt_Nat_desc;
        private System.Windows.Forms.ComboBox Txt_Comp_desc;
        private DevExpress.XtraEditors.TextEdit Txt_Asset_code;
        private DevExpress.XtraEditors.DateEdit Txt_Star_time;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
