using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static AMS_Dev.AssetService.ScreenLayout;

namespace AMS_Dev.AssetService
{
    partial class UCAssetService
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
            groupBox2 = new GroupBox();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            Txt_AServerCode = new TextEdit();
            Txt_RepairComp_desc = new ComboBox();
            Txt_RepairDept_desc = new ComboBox();
            Txt_RepairEmp_desc = new ComboBox();
            Txt_RepairTime = new DateEdit();
            Txt_MaintenUnits = new TextEdit();
            Txt_Contact = new TextEdit();
            Txt_ContactPhone = new TextEdit();
            Txt_Attn = new TextEdit();
            Txt_ExpectedTime = new DateEdit();
            Txt_Reason = new TextEdit();
            Btn_Add = new SimpleButton();
            Btn_Edit = new SimpleButton();
            Btn_Delete = new SimpleButton();
            Btn_Search = new SimpleButton();
            Btn_Print = new SimpleButton();
            Txt_Asset_code = new TextEdit();
            Txt_Asset_desc = new TextEdit();
            Btn_Pick = new SimpleButton();
            Btn_AddLine = new SimpleButton();
            Btn_DelLine = new SimpleButton();
            Lbl_Fees = new LabelControl();
            dataGridView_Asset = new DataGridView();
            dataGridView_Lin = new DataGridView();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1：维修单
            // 
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Size = new Size(1000, 150);
            groupBox1.Name = "groupBox1";
            groupBox1.Text = "维修单信息";
            AddField(groupBox1, "维修单号：", Txt_AServerCode, "Txt_AServerCode", 0, 0, 1);
            AddField(groupBox1, "送修公司：", Txt_RepairComp_desc, "Txt_RepairComp_desc", 1, 0, 2);
            AddField(groupBox1, "送修部门：", Txt_RepairDept_desc, "Txt_RepairDept_desc", 2, 0, 3);
            AddField(groupBox1, "送修人：", Txt_RepairEmp_desc, "Txt_RepairEmp_desc", 3, 0, 4);
            AddField(groupBox1, "送修时间：", Txt_RepairTime, "Txt_RepairTime", 0, 1, 5);
            AddField(groupBox1, "维修单位：", Txt_MaintenUnits, "Txt_MaintenUnits", 1, 1, 6);
            AddField(groupBox1, "联系人：", Txt_Contact, "Txt_Contact", 2, 1, 7);
            AddField(groupBox1, "联系电话：", Txt_ContactPhone, "Txt_ContactPhone", 3, 1, 8);
            AddField(groupBox1, "经办人：", Txt_Attn, "Txt_Attn", 0, 2, 9);
            AddField(groupBox1, "归还时间：", Txt_ExpectedTime, "Txt_ExpectedTime", 1, 2, 10);
            AddField(groupBox1, "维修原因：", Txt_Reason, "Txt_Reason", 2, 2, 11);
            Txt_Reason.Width = 360;
            Txt_RepairDept_desc.SelectedIndexChanged += new System.EventHandler(Txt_RepairDept_desc_SelectedIndexChanged);
            AddButton(groupBox1, Btn_Add, "Btn_Add", "新增", 80, 112, 12, Btn_Add_Click);
            AddButton(groupBox1, Btn_Edit, "Btn_Edit", "修改", 170, 112, 13, Btn_Edit_Click);
            AddButton(groupBox1, Btn_Delete, "Btn_Delete", "删除", 260, 112, 14, Btn_Delete_Click);
            AddButton(groupBox1, Btn_Search, "Btn_Search", "查询", 350, 112, 15, Btn_Search_Click);
            AddButton(groupBox1, Btn_Print, "Btn_Print", "打印", 440, 112, 16, Btn_Print_Click);
            // 
            // gridControl1：维修单列表
            // 
            gridControl1.Dock = DockStyle.Top;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(1000, 170);
            gridControl1.TabIndex = 17;
            ((DevExpress.XtraGrid.Views.Grid.GridView)gridControl1.MainView).FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            // 
            // groupBox2：维修资产
            // 
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Name = "groupBox2";
            groupBox2.Text = "维修资产";
            AddField(groupBox2, "资产编码：", Txt_Asset_code, "Txt_Asset_code", 0, 0, 18);
            AddField(groupBox2, "资产名称：", Txt_Asset_desc, "Txt_Asset_desc", 1, 0, 19);
            AddButton(groupBox2, Btn_Pick, "Btn_Pick", "查找资产", 490, 22, 20, Btn_Pick_Click);
            AddButton(groupBox2, Btn_AddLine, "Btn_AddLine", "加入维修", 580, 22, 21, Btn_AddLine_Click);
            AddButton(groupBox2, Btn_DelLine, "Btn_DelLine", "移除资产", 670, 22, 22, Btn_DelLine_Click);
            Lbl_Fees.Location = new Point(770, 28);
            Lbl_Fees.Name = "Lbl_Fees";
            groupBox2.Controls.Add(Lbl_Fees);
            SetGrid(dataGridView_Asset, "dataGridView_Asset", new Point(6, 55), new Size(440, 200), AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left, 23);
            SetGrid(dataGridView_Lin, "dataGridView_Lin", new Point(452, 55), new Size(540, 200), AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, 24);
            groupBox2.Controls.Add(dataGridView_Asset);
            groupBox2.Controls.Add(dataGridView_Lin);
            // 
            // UCAssetService
            // 
            Controls.Add(groupBox2);
            Controls.Add(gridControl1);
            Controls.Add(groupBox1);
            Name = "UCAssetService";
            Size = new Size(1000, 600);
            Load += new System.EventHandler(UCAssetService_Load);
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
        }

        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private TextEdit Txt_AServerCode;
        private ComboBox Txt_RepairComp_desc;
        private ComboBox Txt_RepairDept_desc;
        private ComboBox Txt_RepairEmp_desc;
        private DateEdit Txt_RepairTime;
        private TextEdit Txt_MaintenUnits;
        private TextEdit Txt_Contact;
        private TextEdit Txt_ContactPhone;
        private TextEdit Txt_Attn;
        private DateEdit Txt_ExpectedTime;
        private TextEdit Txt_Reason;
        private SimpleButton Btn_Add;
        private SimpleButton Btn_Edit;
        private SimpleButton Btn_Delete;
        private SimpleButton Btn_Search;
        private SimpleButton Btn_Print;
        private TextEdit Txt_Asset_code;
        private TextEdit Txt_Asset_desc;
        private SimpleButton Btn_Pick;
        private SimpleButton Btn_AddLine;
        private SimpleButton Btn_DelLine;
        private LabelControl Lbl_Fees;
        private DataGridView dataGridView_Asset;
        private DataGridView dataGridView_Lin;
    }
}
