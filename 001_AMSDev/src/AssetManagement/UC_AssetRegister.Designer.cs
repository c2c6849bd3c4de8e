using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AMS_Dev.AssetManagement
{
    partial class UC_AssetRegister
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
            groupBox1 = new GroupBox();
            dataGridView1 = new DataGridView();
            Lbl_Sum = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // groupBox1: 资产卡片，四列；最后一行是查询区间和按钮
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(1010, 305);
            groupBox1.Text = "资产卡片";
            Field("机构名称：", Txt_Comp_desc = new ComboBox(), "Txt_Comp_desc", 0, 0);
            Field("资产性质：", Txt_Nat_desc = new ComboBox(), "Txt_Nat_desc", 1, 0);
            Field("资产类别：", Txt_Cate_desc = new ComboBox(), "Txt_Cate_desc", 2, 0);
            Field("资产分类：", Txt_Cla_desc = new ComboBox(), "Txt_Cla_desc", 3, 0);
            Field("资产编码：", Txt_Asset_code = new TextEdit(), "Txt_Asset_code", 0, 1);
            Field("工程安装编码：", Txt_ItemNo = new TextEdit(), "Txt_ItemNo", 1, 1);
            Field("资产名称：", Txt_Asset_desc = new TextEdit(), "Txt_Asset_desc", 2, 1);
            Field("资产品牌：", Txt_Asset_Brand = new TextEdit(), "Txt_Asset_Brand", 3, 1);
            Field("资产型号：", Txt_Asset_style = new TextEdit(), "Txt_Asset_style", 0, 2);
            Field("使用部门：", Txt_Dept_desc = new ComboBox(), "Txt_Dept_desc", 1, 2);
            Field("使用人：", Txt_Emp_desc = new ComboBox(), "Txt_Emp_desc", 2, 2);
            Field("保管位置：", Txt_Loc_desc = new ComboBox(), "Txt_Loc_desc", 3, 2);
            Field("开始使用日期：", Txt_Star_time = new DateEdit(), "Txt_Star_time", 0, 3);
            Field("使用年限：", Txt_Use_Year = new NumericUpDown(), "Txt_Use_Year", 1, 3);
            Field("购置方式：", Txt_Pur_desc = new ComboBox(), "Txt_Pur_desc", 2, 3);
            Field("资产状态：", Txt_Sta_desc = new ComboBox(), "Txt_Sta_desc", 3, 3);
            Field("供应商：", Txt_Supp_code = new ComboBox(), "Txt_Supp_code", 0, 4);
            Field("经办人：", Txt_Attn = new TextEdit(), "Txt_Attn", 1, 4);
            Field("已计提月份：", Txt_ProvisionMonth = new NumericUpDown(), "Txt_ProvisionMonth", 2, 4);
            Field("本币原值：", Txt_AssetCost = new NumericUpDown(), "Txt_AssetCost", 3, 4);
            Field("累计折旧：", Txt_LeiJiZheJiu = new NumericUpDown(), "Txt_LeiJiZheJiu", 0, 5);
            Field("净残值率：", Txt_CanZhiLv = new NumericUpDown(), "Txt_CanZhiLv", 1, 5);
            Field("单位折旧：", Txt_DanWeiZheJiu = new NumericUpDown(), "Txt_DanWeiZheJiu", 2, 5);
            Field("月折旧额：", Txt_YueZheJiuE = new NumericUpDown(), "Txt_YueZheJiuE", 3, 5);
            Field("净值：", Txt_JingZhi = new NumericUpDown(), "Txt_JingZhi", 0, 6);
            Field("净残值：", Txt_JingCanZhi = new NumericUpDown(), "Txt_JingCanZhi", 1, 6);
            Field("净额：", Txt_JingE = new NumericUpDown(), "Txt_JingE", 2, 6);
            Field("减值准备：", Txt_JianZhiZhunBei = new NumericUpDown(), "Txt_JianZhiZhunBei", 3, 6);
            Field("备注：", Txt_Remark = new TextEdit(), "Txt_Remark", 0, 7, 890);
            Field("开始日期从：", Txt_Star_s = new DateEdit(), "Txt_Star_s", 0, 8);
            Field("至：", Txt_Star_e = new DateEdit(), "Txt_Star_e", 1, 8);
            Field("原值从：", Txt_Cost_s = new TextEdit(), "Txt_Cost_s", 2, 8);
            Field("至：", Txt_Cost_e = new TextEdit(), "Txt_Cost_e", 3, 8);
            Txt_Use_Year.DecimalPlaces = 0;
            Txt_ProvisionMonth.DecimalPlaces = 0;
            Txt_Cate_desc.SelectedIndexChanged += new System.EventHandler(Txt_Cate_desc_SelectedIndexChanged);
            Txt_Dept_desc.SelectedIndexChanged += new System.EventHandler(Txt_Dept_desc_SelectedIndexChanged);
            foreach (NumericUpDown n in new[] { Txt_AssetCost, Txt_CanZhiLv, Txt_Use_Year, Txt_ProvisionMonth, Txt_LeiJiZheJiu })
                n.ValueChanged += new System.EventHandler(Card_ValueChanged);
            Field(null, Btn_Save = new SimpleButton(), "Btn_Save", 1, 9, 80);
            Btn_Save.Text = "登记";
            Btn_Save.Click += new System.EventHandler(Btn_Save_Click);
            Field(null, Btn_Search = new SimpleButton(), "Btn_Search", 2, 9, 80);
            Btn_Search.Text = "查询";
            Btn_Search.Click += new System.EventHandler(Btn_Search_Click);
            Field(null, Btn_Reset = new SimpleButton(), "Btn_Reset", 3, 9, 80);
            Btn_Reset.Text = "重置";
            Btn_Reset.Click += new System.EventHandler(UC_AssetRegister_Load);
            // dataGridView1
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.TabIndex = 50;
            // Lbl_Sum: 数量和资产总值
            Lbl_Sum.AutoSize = false;
            Lbl_Sum.Dock = DockStyle.Bottom;
            Lbl_Sum.Name = "Lbl_Sum";
            Lbl_Sum.Size = new Size(1010, 24);
            Lbl_Sum.TextAlign = ContentAlignment.MiddleLeft;
            // UC_AssetRegister
            Controls.Add(dataGridView1);
            Controls.Add(Lbl_Sum);
            Controls.Add(groupBox1);
            Name = "UC_AssetRegister";
            Size = new Size(1010, 600);
            Load += new System.EventHandler(UC_AssetRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private GroupBox groupBox1;
        private DataGridView dataGridView1;
        private LabelControl Lbl_Sum;
        private SimpleButton Btn_Save, Btn_Search, Btn_Reset;
        private ComboBox Txt_Comp_desc, Txt_Nat_desc, Txt_Cate_desc, Txt_Cla_desc, Txt_Dept_desc, Txt_Emp_desc, Txt_Loc_desc, Txt_Pur_desc, Txt_Sta_desc, Txt_Supp_code;
        private TextEdit Txt_Asset_code, Txt_ItemNo, Txt_Asset_desc, Txt_Asset_Brand, Txt_Asset_style, Txt_Attn, Txt_Remark, Txt_Cost_s, Txt_Cost_e;
        private DateEdit Txt_Star_time, Txt_Star_s, Txt_Star_e;
        private NumericUpDown Txt_Use_Year, Txt_ProvisionMonth, Txt_AssetCost, Txt_LeiJiZheJiu, Txt_CanZhiLv, Txt_DanWeiZheJiu, Txt_YueZheJiuE, Txt_JingZhi, Txt_JingCanZhi, Txt_JingE, Txt_JianZhiZhunBei;
    }
}
