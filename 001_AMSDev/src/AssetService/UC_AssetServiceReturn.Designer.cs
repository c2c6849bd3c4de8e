using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static AMS_Dev.AssetService.ScreenLayout;

namespace AMS_Dev.AssetService
{
    partial class UC_AssetServiceReturn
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
            Txt_Fees = new TextEdit();
            Txt_Damage = new TextEdit();
            Txt_Remark = new TextEdit();
            Btn_Save = new SimpleButton();
            Btn_Return = new SimpleButton();
            Btn_ReturnAll = new SimpleButton();
            dataGridView_Hdr = new DataGridView();
            dataGridView_Lin = new DataGridView();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1：维修费用与归还
            // 
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(1000, 95);
            groupBox1.Text = "维修返还（先选维修单，再选资产）";
            AddField(groupBox1, "维修金额：", Txt_Fees, "Txt_Fees", 0, 0, 0);
            AddField(groupBox1, "维修情况：", Txt_Damage, "Txt_Damage", 1, 0, 1);
            AddField(groupBox1, "备注：", Txt_Remark, "Txt_Remark", 2, 0, 2);
            AddButton(groupBox1, Btn_Save, "Btn_Save", "保存费用", 80, 58, 3, Btn_Save_Click);
            AddButton(groupBox1, Btn_Return, "Btn_Return", "归还资产", 170, 58, 4, Btn_Return_Click);
            AddButton(groupBox1, Btn_ReturnAll, "Btn_ReturnAll", "整单归还", 260, 58, 5, Btn_ReturnAll_Click);
            // 
            // dataGridView_Hdr：维修中的维修单
            // 
            SetGrid(dataGridView_Hdr, "dataGridView_Hdr", Point.Empty, new Size(1000, 200), AnchorStyles.Top | AnchorStyles.Left, 6);
            dataGridView_Hdr.Dock = DockStyle.Top;
            dataGridView_Hdr.SelectionChanged += new System.EventHandler(dataGridView_Hdr_SelectionChanged);
            // 
            // dataGridView_Lin：维修单的资产
            // 
            SetGrid(dataGridView_Lin, "dataGridView_Lin", Point.Empty, new Size(1000, 300), AnchorStyles.Top | AnchorStyles.Left, 7);
            dataGridView_Lin.Dock = DockStyle.Fill;
            dataGridView_Lin.SelectionChanged += new System.EventHandler(dataGridView_Lin_SelectionChanged);
            // 
            // UC_AssetServiceReturn
            // 
            Controls.Add(dataGridView_Lin);
            Controls.Add(dataGridView_Hdr);
            Controls.Add(groupBox1);
            Name = "UC_AssetServiceReturn";
            Size = new Size(1000, 600);
            Load += new System.EventHandler(UC_AssetServiceReturn_Load);
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private GroupBox groupBox1;
        private TextEdit Txt_Fees;
        private TextEdit Txt_Damage;
        private TextEdit Txt_Remark;
        private SimpleButton Btn_Save;
        private SimpleButton Btn_Return;
        private SimpleButton Btn_ReturnAll;
        private DataGridView dataGridView_Hdr;
        private DataGridView dataGridView_Lin;
    }
}
