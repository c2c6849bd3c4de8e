namespace AMS_Dev
{
    partial class Form_Depreciation
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Depreciation));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.s_Supp_code = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.s_AssetCost_e = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.s_Use_year_e = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.s_End_time = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.s_Comp_desc = new System.Windows.Forms.ComboBox();
            this.s_ProvisionMonth = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.s_BuyManner = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.s_Cate_desc = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.s_Loc_desc = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.s_AssetCost = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.s_Star_time = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.s_Sta_desc = new System.Windows.Forms.ComboBox();
            this.s_Emp_desc = new System.Windows.Forms.ComboBox();
            this.s_Dept_desc = new System.Windows.Forms.ComboBox();
            this.s_Cla_desc = new System.Windows.Forms.ComboBox();
            this.s_Nat_desc = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.s_Asset_style = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.s_Use_year = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.s_Asset_desc = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.s_Asset_code = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Search = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.DepreManner = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Depre = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Button_ToExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.Bt_Print = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Button_Exit = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.IsCheck = new System.Windows.Forms.CheckBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.GridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.i_Supp_code = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.i_Star_time = new System.Windows.Forms.TextBox();
            this.i_Sta_desc = new System.Windows.Forms.TextBox();
            this.i_Loc_desc = new System.Windows.Forms.TextBox();
            this.i_BuyManner = new System.Windows.Forms.TextBox();
            this.i_Emp_desc = new System.Windows.Forms.TextBox();
            this.i_Cla_desc = new System.Windows.Forms.TextBox();
            this.i_Cate_desc = new System.Windows.Forms.TextBox();
            this.i_Dept_desc = new System.Windows.Forms.TextBox();
            this.i_Comp_desc = new System.Windows.Forms.TextBox();
            this.i_JingZhi = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.i_Nat_desc = new System.Windows.Forms.TextBox();
            this.i_DanWeiZheJiu = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.i_ProvisionMonth = new System.Windows.Forms.TextBox();
            this.i_JingE = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.i_JingCanZhi = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.i_LeiJiZheJiu = new System.Windows.Forms.TextBox();
            this.i_CanZhiLv = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.i_AssetCost = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.i_YueZheJiuE = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.i_Asset_style = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.i_Use_year = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.i_Asset_desc = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.i_Asset_code = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.s_Supp_code);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.s_AssetCost_e);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.s_Use_year_e);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.s_End_time);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.s_Comp_desc);
            this.groupBox3.Controls.Add(this.s_ProvisionMonth);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.s_BuyManner);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.s_Cate_desc);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.s_Loc_desc);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.s_AssetCost);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.s_Star_time);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.s_Sta_desc);
            this.groupBox3.Controls.Add(this.s_Emp_desc);
            this.groupBox3.Controls.Add(this.s_Dept_desc);
            this.groupBox3.Controls.Add(this.s_Cla_desc);
            this.groupBox3.Controls.Add(this.s_Nat_desc);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.s_Asset_style);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.s_Use_year);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.s_Asset_desc);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.s_Asset_code);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Location = new System.Drawing.Point(6, 38);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(775, 142);
            this.groupBox3.TabIndex = 327;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "资产查询操作栏：";
            // 
            // s_Supp_code
            // 
            this.s_Supp_code.FormattingEnabled = true;
            this.s_Supp_code.Location = new System.Drawing.Point(647, 114);
            this.s_Supp_code.Name = "s_Supp_code";
            this.s_Supp_code.Size = new System.Drawing.Size(121, 20);
            this.s_Supp_code.TabIndex = 331;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(593, 118);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(41, 12);
            this.label44.TabIndex = 332;
            this.label44.Text = "供应商";
            // 
            // s_AssetCost_e
            // 
            this.s_AssetCost_e.Location = new System.Drawing.Point(462, 114);
            this.s_AssetCost_e.Name = "s_AssetCost_e";
            this.s_AssetCost_e.Size = new System.Drawing.Size(121, 21);
            this.s_AssetCost_e.TabIndex = 328;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(413, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 327;
            this.label4.Text = "至";
            // 
            // s_Use_year_e
            // 
            this.s_Use_year_e.Location = new System.Drawing.Point(259, 88);
            this.s_Use_year_e.Name = "s_Use_year_e";
            this.s_Use_year_e.Size = new System.Drawing.Size(121, 21);
            this.s_Use_year_e.TabIndex = 326;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(218, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 325;
            this.label3.Text = "至";
            // 
            // s_End_time
            // 
            this.s_End_time.Location = new System.Drawing.Point(647, 64);
            this.s_End_time.Name = "s_End_time";
            this.s_End_time.Size = new System.Drawing.Size(120, 21);
            this.s_End_time.TabIndex = 324;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(606, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 323;
            this.label5.Text = "至";
            // 
            // s_Comp_desc
            // 
            this.s_Comp_desc.FormattingEnabled = true;
            this.s_Comp_desc.Location = new System.Drawing.Point(74, 13);
            this.s_Comp_desc.Name = "s_Comp_desc";
            this.s_Comp_desc.Size = new System.Drawing.Size(120, 20);
            this.s_Comp_desc.TabIndex = 322;
            // 
            // s_ProvisionMonth
            // 
            this.s_ProvisionMonth.Location = new System.Drawing.Point(74, 114);
            this.s_ProvisionMonth.Name = "s_ProvisionMonth";
            this.s_ProvisionMonth.Size = new System.Drawing.Size(120, 21);
            this.s_ProvisionMonth.TabIndex = 304;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 121);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 321;
            this.label21.Text = "已计提月份";
            // 
            // s_BuyManner
            // 
            this.s_BuyManner.FormattingEnabled = true;
            this.s_BuyManner.Location = new System.Drawing.Point(462, 89);
            this.s_BuyManner.Name = "s_BuyManner";
            this.s_BuyManner.Size = new System.Drawing.Size(121, 20);
            this.s_BuyManner.TabIndex = 302;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(395, 93);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 320;
            this.label20.Text = "购置方式";
            // 
            // s_Cate_desc
            // 
            this.s_Cate_desc.FormattingEnabled = true;
            this.s_Cate_desc.Location = new System.Drawing.Point(462, 14);
            this.s_Cate_desc.Name = "s_Cate_desc";
            this.s_Cate_desc.Size = new System.Drawing.Size(121, 20);
            this.s_Cate_desc.TabIndex = 292;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(395, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 319;
            this.label6.Text = "资产类别";
            // 
            // s_Loc_desc
            // 
            this.s_Loc_desc.FormattingEnabled = true;
            this.s_Loc_desc.Location = new System.Drawing.Point(259, 63);
            this.s_Loc_desc.Name = "s_Loc_desc";
            this.s_Loc_desc.Size = new System.Drawing.Size(121, 20);
            this.s_Loc_desc.TabIndex = 299;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(200, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 314;
            this.label7.Text = "保管位置";
            // 
            // s_AssetCost
            // 
            this.s_AssetCost.Location = new System.Drawing.Point(259, 114);
            this.s_AssetCost.Name = "s_AssetCost";
            this.s_AssetCost.Size = new System.Drawing.Size(121, 21);
            this.s_AssetCost.TabIndex = 305;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(200, 119);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 317;
            this.label8.Text = "本币原值";
            // 
            // s_Star_time
            // 
            this.s_Star_time.Location = new System.Drawing.Point(462, 63);
            this.s_Star_time.Name = "s_Star_time";
            this.s_Star_time.Size = new System.Drawing.Size(121, 21);
            this.s_Star_time.TabIndex = 300;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 318;
            this.label14.Text = "机构名称";
            // 
            // s_Sta_desc
            // 
            this.s_Sta_desc.FormattingEnabled = true;
            this.s_Sta_desc.Location = new System.Drawing.Point(647, 90);
            this.s_Sta_desc.Name = "s_Sta_desc";
            this.s_Sta_desc.Size = new System.Drawing.Size(120, 20);
            this.s_Sta_desc.TabIndex = 303;
            // 
            // s_Emp_desc
            // 
            this.s_Emp_desc.FormattingEnabled = true;
            this.s_Emp_desc.Location = new System.Drawing.Point(74, 64);
            this.s_Emp_desc.Name = "s_Emp_desc";
            this.s_Emp_desc.Size = new System.Drawing.Size(120, 20);
            this.s_Emp_desc.TabIndex = 298;
            // 
            // s_Dept_desc
            // 
            this.s_Dept_desc.FormattingEnabled = true;
            this.s_Dept_desc.Location = new System.Drawing.Point(647, 38);
            this.s_Dept_desc.Name = "s_Dept_desc";
            this.s_Dept_desc.Size = new System.Drawing.Size(120, 20);
            this.s_Dept_desc.TabIndex = 297;
            // 
            // s_Cla_desc
            // 
            this.s_Cla_desc.FormattingEnabled = true;
            this.s_Cla_desc.Location = new System.Drawing.Point(647, 13);
            this.s_Cla_desc.Name = "s_Cla_desc";
            this.s_Cla_desc.Size = new System.Drawing.Size(120, 20);
            this.s_Cla_desc.TabIndex = 293;
            // 
            // s_Nat_desc
            // 
            this.s_Nat_desc.FormattingEnabled = true;
            this.s_Nat_desc.Location = new System.Drawing.Point(259, 14);
            this.s_Nat_desc.Name = "s_Nat_desc";
            this.s_Nat_desc.Size = new System.Drawing.Size(121, 20);
            this.s_Nat_desc.TabIndex = 291;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(588, 92);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 316;
            this.label29.Text = "资产状态";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(20, 68);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 313;
            this.label31.Text = "使用人";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(588, 43);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 312;
            this.label32.Text = "使用部门";
            // 
            // s_Asset_style
            // 
            this.s_Asset_style.Location = new System.Drawing.Point(462, 38);
            this.s_Asset_style.Name = "s_Asset_style";
            this.s_Asset_style.Size = new System.Drawing.Size(121, 21);
            this.s_Asset_style.TabIndex = 296;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(395, 44);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 311;
            this.label34.Text = "资产型号";
            // 
            // s_Use_year
            // 
            this.s_Use_year.Location = new System.Drawing.Point(74, 88);
            this.s_Use_year.Name = "s_Use_year";
            this.s_Use_year.Size = new System.Drawing.Size(120, 21);
            this.s_Use_year.TabIndex = 301;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(14, 95);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 310;
            this.label35.Text = "使用年限";
            // 
            // s_Asset_desc
            // 
            this.s_Asset_desc.Location = new System.Drawing.Point(259, 38);
            this.s_Asset_desc.Name = "s_Asset_desc";
            this.s_Asset_desc.Size = new System.Drawing.Size(121, 21);
            this.s_Asset_desc.TabIndex = 295;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(200, 45);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 309;
            this.label36.Text = "资产名称";
            // 
            // s_Asset_code
            // 
            this.s_Asset_code.Location = new System.Drawing.Point(74, 38);
            this.s_Asset_code.Name = "s_Asset_code";
            this.s_Asset_code.Size = new System.Drawing.Size(120, 21);
            this.s_Asset_code.TabIndex = 294;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(14, 44);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 308;
            this.label37.Text = "资产编码";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(588, 19);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 307;
            this.label38.Text = "资产分类";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(200, 20);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 306;
            this.label39.Text = "资产性质";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(383, 69);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(77, 12);
            this.label40.TabIndex = 315;
            this.label40.Text = "开始使用日期";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Search,
            this.toolStripSeparator5,
            this.toolStripLabel1,
            this.toolStripSeparator3,
            this.DepreManner,
            this.toolStripSeparator2,
            this.Depre,
            this.toolStripSeparator6,
            this.Refresh,
            this.toolStripSeparator1,
            this.Button_ToExcel,
            this.toolStripSeparator16,
            this.Bt_Print,
            this.toolStripSeparator4,
            this.Button_Exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(789, 25);
            this.toolStrip1.TabIndex = 326;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Search
            // 
            this.Search.Image = ((System.Drawing.Image)(resources.GetObject("Search.Image")));
            this.Search.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(55, 22);
            this.Search.Text = "查 询";
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(101, 22);
            this.toolStripLabel1.Text = "请选择折旧方式：";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // DepreManner
            // 
            this.DepreManner.Items.AddRange(new object[] {
            "平均年限法(二)",
            "平均年限法"});
            this.DepreManner.Name = "DepreManner";
            this.DepreManner.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // Depre
            // 
            this.Depre.Image = ((System.Drawing.Image)(resources.GetObject("Depre.Image")));
            this.Depre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Depre.Name = "Depre";
            this.Depre.Size = new System.Drawing.Size(73, 22);
            this.Depre.Text = "资产折旧";
            this.Depre.Click += new System.EventHandler(this.Depre_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // Refresh
            // 
            this.Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Refresh.Image")));
            this.Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Refresh.Name = "Refresh";
            this.Refresh.Size = new System.Drawing.Size(55, 22);
            this.Refresh.Text = "刷 新";
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Button_ToExcel
            // 
            this.Button_ToExcel.Image = ((System.Drawing.Image)(resources.GetObject("Button_ToExcel.Image")));
            this.Button_ToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_ToExcel.Name = "Button_ToExcel";
            this.Button_ToExcel.Size = new System.Drawing.Size(91, 22);
            this.Button_ToExcel.Text = "导出到Excel";
            this.Button_ToExcel.Click += new System.EventHandler(this.Button_ToExcel_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // Bt_Print
            // 
            this.Bt_Print.Image = ((System.Drawing.Image)(resources.GetObject("Bt_Print.Image")));
            this.Bt_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Bt_Print.Name = "Bt_Print";
            this.Bt_Print.Size = new System.Drawing.Size(97, 22);
            this.Bt_Print.Text = "报表打印预览";
            this.Bt_Print.Click += new System.EventHandler(this.Bt_Print_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // Button_Exit
            // 
            this.Button_Exit.Image = ((System.Drawing.Image)(resources.GetObject("Button_Exit.Image")));
            this.Button_Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Button_Exit.Name = "Button_Exit";
            this.Button_Exit.Size = new System.Drawing.Size(55, 22);
            this.Button_Exit.Text = "退 出";
            this.Button_Exit.Click += new System.EventHandler(this.Button_Exit_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.IsCheck);
            this.groupBox2.Controls.Add(this.labelMessage);
            this.groupBox2.Controls.Add(this.GridView1);
            this.groupBox2.Location = new System.Drawing.Point(6, 194);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(775, 187);
            this.groupBox2.TabIndex = 325;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "资产明细显示栏：";
            // 
            // IsCheck
            // 
            this.IsCheck.AutoSize = true;
            this.IsCheck.Location = new System.Drawing.Point(9, 167);
            this.IsCheck.Name = "IsCheck";
            this.IsCheck.Size = new System.Drawing.Size(72, 16);
            this.IsCheck.TabIndex = 20;
            this.IsCheck.Text = "是否全选";
            this.IsCheck.UseVisualStyleBackColor = true;
            this.IsCheck.CheckedChanged += new System.EventHandler(this.IsCheck_CheckedChanged);
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelMessage.Location = new System.Drawing.Point(539, 168);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(47, 12);
            this.labelMessage.TabIndex = 19;
            this.labelMessage.Text = "Message";
            // 
            // GridView1
            // 
            this.GridView1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridView1.Location = new System.Drawing.Point(1, 15);
            this.GridView1.Name = "GridView1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GridView1.RowHeadersVisible = false;
            this.GridView1.RowTemplate.Height = 23;
            this.GridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView1.Size = new System.Drawing.Size(774, 148);
            this.GridView1.TabIndex = 18;
            this.GridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView1_RowEnter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.i_Supp_code);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.i_Star_time);
            this.groupBox1.Controls.Add(this.i_Sta_desc);
            this.groupBox1.Controls.Add(this.i_Loc_desc);
            this.groupBox1.Controls.Add(this.i_BuyManner);
            this.groupBox1.Controls.Add(this.i_Emp_desc);
            this.groupBox1.Controls.Add(this.i_Cla_desc);
            this.groupBox1.Controls.Add(this.i_Cate_desc);
            this.groupBox1.Controls.Add(this.i_Dept_desc);
            this.groupBox1.Controls.Add(this.i_Comp_desc);
            this.groupBox1.Controls.Add(this.i_JingZhi);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.i_Nat_desc);
            this.groupBox1.Controls.Add(this.i_DanWeiZheJiu);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.i_ProvisionMonth);
            this.groupBox1.Controls.Add(this.i_JingE);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.i_JingCanZhi);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.i_LeiJiZheJiu);
            this.groupBox1.Controls.Add(this.i_CanZhiLv);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.i_AssetCost);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.i_YueZheJiuE);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.i_Asset_style);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.i_Use_year);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.i_Asset_desc);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.i_Asset_code);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Location = new System.Drawing.Point(6, 390);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(780, 168);
            this.groupBox1.TabIndex = 329;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "资产信息操作栏：";
            // 
            // i_Supp_code
            // 
            this.i_Supp_code.Location = new System.Drawing.Point(460, 91);
            this.i_Supp_code.Name = "i_Supp_code";
            this.i_Supp_code.Size = new System.Drawing.Size(120, 21);
            this.i_Supp_code.TabIndex = 333;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(398, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 334;
            this.label1.Text = "供应商";
            // 
            // i_Star_time
            // 
            this.i_Star_time.Location = new System.Drawing.Point(460, 65);
            this.i_Star_time.Name = "i_Star_time";
            this.i_Star_time.Size = new System.Drawing.Size(120, 21);
            this.i_Star_time.TabIndex = 332;
            // 
            // i_Sta_desc
            // 
            this.i_Sta_desc.Location = new System.Drawing.Point(256, 91);
            this.i_Sta_desc.Name = "i_Sta_desc";
            this.i_Sta_desc.Size = new System.Drawing.Size(120, 21);
            this.i_Sta_desc.TabIndex = 325;
            // 
            // i_Loc_desc
            // 
            this.i_Loc_desc.Location = new System.Drawing.Point(256, 65);
            this.i_Loc_desc.Name = "i_Loc_desc";
            this.i_Loc_desc.Size = new System.Drawing.Size(120, 21);
            this.i_Loc_desc.TabIndex = 326;
            // 
            // i_BuyManner
            // 
            this.i_BuyManner.Location = new System.Drawing.Point(68, 91);
            this.i_BuyManner.Name = "i_BuyManner";
            this.i_BuyManner.Size = new System.Drawing.Size(120, 21);
            this.i_BuyManner.TabIndex = 324;
            // 
            // i_Emp_desc
            // 
            this.i_Emp_desc.Location = new System.Drawing.Point(68, 65);
            this.i_Emp_desc.Name = "i_Emp_desc";
            this.i_Emp_desc.Size = new System.Drawing.Size(120, 21);
            this.i_Emp_desc.TabIndex = 329;
            // 
            // i_Cla_desc
            // 
            this.i_Cla_desc.Location = new System.Drawing.Point(653, 15);
            this.i_Cla_desc.Name = "i_Cla_desc";
            this.i_Cla_desc.Size = new System.Drawing.Size(120, 21);
            this.i_Cla_desc.TabIndex = 331;
            // 
            // i_Cate_desc
            // 
            this.i_Cate_desc.Location = new System.Drawing.Point(460, 15);
            this.i_Cate_desc.Name = "i_Cate_desc";
            this.i_Cate_desc.Size = new System.Drawing.Size(120, 21);
            this.i_Cate_desc.TabIndex = 330;
            // 
            // i_Dept_desc
            // 
            this.i_Dept_desc.Location = new System.Drawing.Point(653, 40);
            this.i_Dept_desc.Name = "i_Dept_desc";
            this.i_Dept_desc.Size = new System.Drawing.Size(120, 21);
            this.i_Dept_desc.TabIndex = 327;
            // 
            // i_Comp_desc
            // 
            this.i_Comp_desc.Location = new System.Drawing.Point(68, 15);
            this.i_Comp_desc.Name = "i_Comp_desc";
            this.i_Comp_desc.Size = new System.Drawing.Size(120, 21);
            this.i_Comp_desc.TabIndex = 328;
            // 
            // i_JingZhi
            // 
            this.i_JingZhi.Location = new System.Drawing.Point(256, 141);
            this.i_JingZhi.Name = "i_JingZhi";
            this.i_JingZhi.Size = new System.Drawing.Size(120, 21);
            this.i_JingZhi.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(209, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 193;
            this.label2.Text = "净值";
            // 
            // i_Nat_desc
            // 
            this.i_Nat_desc.Location = new System.Drawing.Point(256, 15);
            this.i_Nat_desc.Name = "i_Nat_desc";
            this.i_Nat_desc.Size = new System.Drawing.Size(120, 21);
            this.i_Nat_desc.TabIndex = 323;
            // 
            // i_DanWeiZheJiu
            // 
            this.i_DanWeiZheJiu.Location = new System.Drawing.Point(653, 116);
            this.i_DanWeiZheJiu.Name = "i_DanWeiZheJiu";
            this.i_DanWeiZheJiu.Size = new System.Drawing.Size(120, 21);
            this.i_DanWeiZheJiu.TabIndex = 18;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(591, 123);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 191;
            this.label25.Text = "单位折旧";
            // 
            // i_ProvisionMonth
            // 
            this.i_ProvisionMonth.Location = new System.Drawing.Point(653, 91);
            this.i_ProvisionMonth.Name = "i_ProvisionMonth";
            this.i_ProvisionMonth.Size = new System.Drawing.Size(120, 21);
            this.i_ProvisionMonth.TabIndex = 14;
            // 
            // i_JingE
            // 
            this.i_JingE.Location = new System.Drawing.Point(653, 141);
            this.i_JingE.Name = "i_JingE";
            this.i_JingE.Size = new System.Drawing.Size(120, 21);
            this.i_JingE.TabIndex = 22;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(603, 147);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 123;
            this.label16.Text = "净额";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(585, 97);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 189;
            this.label9.Text = "已计提月份";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(398, 147);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 177;
            this.label19.Text = "净残值";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 187;
            this.label10.Text = "购置方式";
            // 
            // i_JingCanZhi
            // 
            this.i_JingCanZhi.Location = new System.Drawing.Point(460, 141);
            this.i_JingCanZhi.Name = "i_JingCanZhi";
            this.i_JingCanZhi.Size = new System.Drawing.Size(120, 21);
            this.i_JingCanZhi.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(392, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 185;
            this.label11.Text = "资产类别";
            // 
            // i_LeiJiZheJiu
            // 
            this.i_LeiJiZheJiu.Location = new System.Drawing.Point(256, 116);
            this.i_LeiJiZheJiu.Name = "i_LeiJiZheJiu";
            this.i_LeiJiZheJiu.Size = new System.Drawing.Size(120, 21);
            this.i_LeiJiZheJiu.TabIndex = 16;
            // 
            // i_CanZhiLv
            // 
            this.i_CanZhiLv.Location = new System.Drawing.Point(460, 116);
            this.i_CanZhiLv.Name = "i_CanZhiLv";
            this.i_CanZhiLv.Size = new System.Drawing.Size(120, 21);
            this.i_CanZhiLv.TabIndex = 17;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(197, 119);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 183;
            this.label24.Text = "累计折旧";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(392, 121);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 181;
            this.label23.Text = "净残值率";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(197, 70);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 131;
            this.label26.Text = "保管位置";
            // 
            // i_AssetCost
            // 
            this.i_AssetCost.Location = new System.Drawing.Point(68, 116);
            this.i_AssetCost.Name = "i_AssetCost";
            this.i_AssetCost.Size = new System.Drawing.Size(120, 21);
            this.i_AssetCost.TabIndex = 15;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 121);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 161;
            this.label18.Text = "本币原值";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 173;
            this.label13.Text = "机构名称";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(197, 94);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 157;
            this.label30.Text = "资产状态";
            // 
            // i_YueZheJiuE
            // 
            this.i_YueZheJiuE.Location = new System.Drawing.Point(68, 141);
            this.i_YueZheJiuE.Name = "i_YueZheJiuE";
            this.i_YueZheJiuE.Size = new System.Drawing.Size(120, 21);
            this.i_YueZheJiuE.TabIndex = 19;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(9, 146);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 155;
            this.label33.Text = "月折旧额";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(15, 70);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 129;
            this.label27.Text = "使用人";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(591, 45);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 127;
            this.label28.Text = "使用部门";
            // 
            // i_Asset_style
            // 
            this.i_Asset_style.Location = new System.Drawing.Point(460, 40);
            this.i_Asset_style.Name = "i_Asset_style";
            this.i_Asset_style.Size = new System.Drawing.Size(120, 21);
            this.i_Asset_style.TabIndex = 6;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(392, 46);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 125;
            this.label17.Text = "资产型号";
            // 
            // i_Use_year
            // 
            this.i_Use_year.Location = new System.Drawing.Point(653, 65);
            this.i_Use_year.Name = "i_Use_year";
            this.i_Use_year.Size = new System.Drawing.Size(120, 21);
            this.i_Use_year.TabIndex = 11;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(591, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 121;
            this.label15.Text = "使用年限";
            // 
            // i_Asset_desc
            // 
            this.i_Asset_desc.Location = new System.Drawing.Point(256, 40);
            this.i_Asset_desc.Name = "i_Asset_desc";
            this.i_Asset_desc.Size = new System.Drawing.Size(120, 21);
            this.i_Asset_desc.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(197, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 115;
            this.label12.Text = "资产名称";
            // 
            // i_Asset_code
            // 
            this.i_Asset_code.Location = new System.Drawing.Point(68, 40);
            this.i_Asset_code.Name = "i_Asset_code";
            this.i_Asset_code.Size = new System.Drawing.Size(120, 21);
            this.i_Asset_code.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 46);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 113;
            this.label22.Text = "资产编码";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(591, 20);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 111;
            this.label41.Text = "资产分类";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(197, 21);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 109;
            this.label42.Text = "资产性质";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(380, 72);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(77, 12);
            this.label43.TabIndex = 138;
            this.label43.Text = "开始使用日期";
            // 
            // Form_Depreciation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 563);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Depreciation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资产折旧--折旧管理";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox s_AssetCost_e;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox s_Use_year_e;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker s_End_time;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox s_Comp_desc;
        private System.Windows.Forms.TextBox s_ProvisionMonth;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox s_BuyManner;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox s_Cate_desc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox s_Loc_desc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox s_AssetCost;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker s_Star_time;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox s_Sta_desc;
        private System.Windows.Forms.ComboBox s_Emp_desc;
        private System.Windows.Forms.ComboBox s_Dept_desc;
        private System.Windows.Forms.ComboBox s_Cla_desc;
        private System.Windows.Forms.ComboBox s_Nat_desc;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox s_Asset_style;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox s_Use_year;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox s_Asset_desc;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox s_Asset_code;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Search;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Button_ToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton Bt_Print;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton Button_Exit;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.DataGridView GridView1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton Depre;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox DepreManner;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.CheckBox IsCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton Refresh;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox i_Supp_code;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox i_Star_time;
        private System.Windows.Forms.TextBox i_Sta_desc;
        private System.Windows.Forms.TextBox i_Loc_desc;
        private System.Windows.Forms.TextBox i_BuyManner;
        private System.Windows.Forms.TextBox i_Emp_desc;
        private System.Windows.Forms.TextBox i_Cla_desc;
        private System.Windows.Forms.TextBox i_Cate_desc;
        private System.Windows.Forms.TextBox i_Dept_desc;
        private System.Windows.Forms.TextBox i_Comp_desc;
        private System.Windows.Forms.TextBox i_JingZhi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox i_Nat_desc;
        private System.Windows.Forms.TextBox i_DanWeiZheJiu;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox i_ProvisionMonth;
        private System.Windows.Forms.TextBox i_JingE;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox i_JingCanZhi;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox i_LeiJiZheJiu;
        private System.Windows.Forms.TextBox i_CanZhiLv;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox i_AssetCost;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox i_YueZheJiuE;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox i_Asset_style;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox i_Use_year;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox i_Asset_desc;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox i_Asset_code;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox s_Supp_code;
        private System.Windows.Forms.Label label44;
    }
}
