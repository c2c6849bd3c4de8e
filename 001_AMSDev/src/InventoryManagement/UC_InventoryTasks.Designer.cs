using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static AMS_Dev.AssetService.ScreenLayout;

namespace AMS_Dev.InventoryManagement
{
    partial class UC_InventoryTasks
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
            Txt_track_no = new TextEdit();
            Txt_Attn = new TextEdit();
            Txt_track_desc = new TextEdit();
            Btn_Add = new SimpleButton();
            Btn_Edit = new SimpleButton();
            Btn_Delete = new SimpleButton();
            Btn_Fill = new SimpleButton();
            Btn_Download = new SimpleButton();
            Btn_Upload = new SimpleButton();
            dataGridView_Hdr = new DataGridView();
            dataGridView_Lin = new DataGridView();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1：盘点任务
            // 
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(1000, 95);
            groupBox1.Text = "盘点任务";
            AddField(groupBox1, "盘点单号：", Txt_track_no, "Txt_track_no", 0, 0, 0);
            AddField(groupBox1, "经办人：", Txt_Attn, "Txt_Attn", 1, 0, 1);
            AddField(groupBox1, "任务说明：", Txt_track_desc, "Txt_track_desc", 2, 0, 2);
            Txt_track_desc.Width = 390;
            AddButton(groupBox1, Btn_Add, "Btn_Add", "新增", 80, 58, 3, Btn_Add_Click);
            AddButton(groupBox1, Btn_Edit, "Btn_Edit", "修改", 170, 58, 4, Btn_Edit_Click);
            AddButton(groupBox1, Btn_Delete, "Btn_Delete", "删除", 260, 58, 5, Btn_Delete_Click);
            AddButton(groupBox1, Btn_Fill, "Btn_Fill", "生成明细", 350, 58, 6, Btn_Fill_Click);
            AddButton(groupBox1, Btn_Download, "Btn_Download", "下载到手持", 480, 58, 7, Btn_Download_Click);
            AddButton(groupBox1, Btn_Upload, "Btn_Upload", "从手持上传", 570, 58, 8, Btn_Upload_Click);
            // 
            // dataGridView_Hdr：盘点任务列表
            // 
            SetGrid(dataGridView_Hdr, "dataGridView_Hdr", Point.Empty, new Size(1000, 200), AnchorStyles.Top | AnchorStyles.Left, 9);
            dataGridView_Hdr.Dock = DockStyle.Top;
            dataGridView_Hdr.SelectionChanged += new System.EventHandler(dataGridView_Hdr_SelectionChanged);
            // 
            // dataGridView_Lin：任务的资产明细
            // 
            SetGrid(dataGridView_Lin, "dataGridView_Lin", Point.Empty, new Size(1000, 300), AnchorStyles.Top | AnchorStyles.Left, 10);
            dataGridView_Lin.Dock = DockStyle.Fill;
            // 
            // UC_InventoryTasks
            // 
            Controls.Add(dataGridView_Lin);
            Controls.Add(dataGridView_Hdr);
            Controls.Add(groupBox1);
            Name = "UC_InventoryTasks";
            Size = new Size(1000, 600);
            Load += new System.EventHandler(UC_InventoryTasks_Load);
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private GroupBox groupBox1;
        private TextEdit Txt_track_no;
        private TextEdit Txt_Attn;
        private TextEdit Txt_track_desc;
        private SimpleButton Btn_Add;
        private SimpleButton Btn_Edit;
        private SimpleButton Btn_Delete;
        private SimpleButton Btn_Fill;
        private SimpleButton Btn_Download;
        private SimpleButton Btn_Upload;
        private DataGridView dataGridView_Hdr;
        private DataGridView dataGridView_Lin;
    }
}
