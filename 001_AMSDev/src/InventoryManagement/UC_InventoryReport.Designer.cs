using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static AMS_Dev.AssetService.ScreenLayout;

namespace AMS_Dev.InventoryManagement
{
    partial class UC_InventoryReport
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
            Txt_Track = new ComboBox();
            Btn_Kui = new SimpleButton();
            Btn_Pan = new SimpleButton();
            Btn_PanYing = new SimpleButton();
            Btn_ChaYi = new SimpleButton();
            Btn_Print = new SimpleButton();
            dataGridView1 = new DataGridView();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1：选择已处理的盘点任务与报表
            // 
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(1000, 95);
            groupBox1.Text = "盘点数据报表";
            AddField(groupBox1, "盘点任务：", Txt_Track, "Txt_Track", 0, 0, 0);
            Txt_Track.DropDownStyle = ComboBoxStyle.DropDownList;
            AddButton(groupBox1, Btn_Kui, "Btn_Kui", "盘亏资产", 80, 58, 1, Btn_Kui_Click);
            AddButton(groupBox1, Btn_Pan, "Btn_Pan", "已盘资产", 170, 58, 2, Btn_Pan_Click);
            AddButton(groupBox1, Btn_PanYing, "Btn_PanYing", "盘盈资产", 260, 58, 3, Btn_PanYing_Click);
            AddButton(groupBox1, Btn_ChaYi, "Btn_ChaYi", "差异资产", 350, 58, 4, Btn_ChaYi_Click);
            AddButton(groupBox1, Btn_Print, "Btn_Print", "打印", 460, 58, 5, Btn_Print_Click);
            // 
            // dataGridView1：报表
            // 
            SetGrid(dataGridView1, "dataGridView1", Point.Empty, new Size(1000, 500), AnchorStyles.Top | AnchorStyles.Left, 6);
            dataGridView1.Dock = DockStyle.Fill;
            // 
            // UC_InventoryReport
            // 
            Controls.Add(dataGridView1);
            Controls.Add(groupBox1);
            Name = "UC_InventoryReport";
            Size = new Size(1000, 600);
            Load += new System.EventHandler(UC_InventoryReport_Load);
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private GroupBox groupBox1;
        private ComboBox Txt_Track;
        private SimpleButton Btn_Kui;
        private SimpleButton Btn_Pan;
        private SimpleButton Btn_PanYing;
        private SimpleButton Btn_ChaYi;
        private SimpleButton Btn_Print;
        private DataGridView dataGridView1;
    }
}
