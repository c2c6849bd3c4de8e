using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static AMS_Dev.AssetService.ScreenLayout;

namespace AMS_Dev.InventoryManagement
{
    partial class UC_SummaryReport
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
            Btn_Query = new SimpleButton();
            dataGridView1 = new DataGridView();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1：选择已处理的盘点任务
            // 
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(1000, 60);
            groupBox1.Text = "汇总盘点报表";
            AddField(groupBox1, "盘点任务：", Txt_Track, "Txt_Track", 0, 0, 0);
            Txt_Track.DropDownStyle = ComboBoxStyle.DropDownList;
            AddButton(groupBox1, Btn_Query, "Btn_Query", "统计", 250, 22, 1, Btn_Query_Click);
            // 
            // dataGridView1：任务表头与四类资产数量
            // 
            SetGrid(dataGridView1, "dataGridView1", Point.Empty, new Size(1000, 500), AnchorStyles.Top | AnchorStyles.Left, 2);
            dataGridView1.Dock = DockStyle.Fill;
            // 
            // UC_SummaryReport
            // 
            Controls.Add(dataGridView1);
            Controls.Add(groupBox1);
            Name = "UC_SummaryReport";
            Size = new Size(1000, 600);
            Load += new System.EventHandler(UC_SummaryReport_Load);
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private GroupBox groupBox1;
        private ComboBox Txt_Track;
        private SimpleButton Btn_Query;
        private DataGridView dataGridView1;
    }
}
