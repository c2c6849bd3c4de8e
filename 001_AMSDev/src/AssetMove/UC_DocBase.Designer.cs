using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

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
            groupBox_Hdr = new GroupBox();
            label_Code = new LabelControl();
            Txt_Code = new TextEdit();
            Btn_Add = new SimpleButton();
            Btn_Edit = new SimpleButton();
            Btn_Delete = new SimpleButton();
            Btn_Search = new SimpleButton();
            groupBox_List = new GroupBox();
            dataGridView_Hdr = new DataGridView();
            panel_Lin = new PanelControl();
            Btn_AddLin = new SimpleButton();
            Btn_DelLin = new SimpleButton();
            splitContainer1 = new SplitContainer();
            groupBox_Asset = new GroupBox();
            dataGridView_Asset = new DataGridView();
            groupBox_Lin = new GroupBox();
            dataGridView_Lin = new DataGridView();
            SuspendLayout();
            // 
            // groupBox_Hdr：单据头字段（子类添加）和单据按钮
            // 
            groupBox_Hdr.Controls.Add(label_Code);
            groupBox_Hdr.Controls.Add(Txt_Code);
            groupBox_Hdr.Controls.Add(Btn_Add);
            groupBox_Hdr.Controls.Add(Btn_Edit);
            groupBox_Hdr.Controls.Add(Btn_Delete);
            groupBox_Hdr.Controls.Add(Btn_Search);
            groupBox_Hdr.Dock = DockStyle.Top;
            groupBox_Hdr.Name = "groupBox_Hdr";
            groupBox_Hdr.Size = new Size(1000, 94);
            groupBox_Hdr.TabIndex = 0;
            groupBox_Hdr.TabStop = false;
            groupBox_Hdr.Text = "单据信息";
            label_Code.Location = new Point(12, 27);
            label_Code.Name = "label_Code";
            Txt_Code.Location = new Point(90, 24);
            Txt_Code.Name = "Txt_Code";
            Txt_Code.Size = new Size(150, 21);
            Txt_Code.TabIndex = 0;
            SetupButton(Btn_Add, "Btn_Add", "新增", 770, 22, 70, 20, Btn_Add_Click);
            SetupButton(Btn_Edit, "Btn_Edit", "修改", 850, 22, 70, 21, Btn_Edit_Click);
            SetupButton(Btn_Delete, "Btn_Delete", "删除", 770, 56, 70, 22, Btn_Delete_Click);
            SetupButton(Btn_Search, "Btn_Search", "查询", 850, 56, 70, 23, Btn_Search_Click);
            // 
            // groupBox_List：单据列表
            // 
            groupBox_List.Controls.Add(dataGridView_Hdr);
            groupBox_List.Dock = DockStyle.Top;
            groupBox_List.Name = "groupBox_List";
            groupBox_List.Size = new Size(1000, 170);
            groupBox_List.TabIndex = 1;
            groupBox_List.TabStop = false;
            groupBox_List.Text = "单据列表";
            SetupGrid(dataGridView_Hdr, "dataGridView_Hdr");
            dataGridView_Hdr.SelectionChanged += new EventHandler(dataGridView_Hdr_SelectionChanged);
            // 
            // panel_Lin：明细按钮（资产转移在此添加调入位置）
            // 
            panel_Lin.Controls.Add(Btn_AddLin);
            panel_Lin.Controls.Add(Btn_DelLin);
            panel_Lin.Dock = DockStyle.Top;
            panel_Lin.Name = "panel_Lin";
            panel_Lin.Size = new Size(1000, 38);
            panel_Lin.TabIndex = 2;
            SetupButton(Btn_AddLin, "Btn_AddLin", "添加资产", 8, 6, 80, 0, Btn_AddLin_Click);
            SetupButton(Btn_DelLin, "Btn_DelLin", "移除资产", 96, 6, 80, 1, Btn_DelLin_Click);
            // 
            // splitContainer1：左边在用资产，右边单据明细
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(groupBox_Asset);
            splitContainer1.Panel2.Controls.Add(groupBox_Lin);
            splitContainer1.Size = new Size(1000, 280);
            splitContainer1.SplitterDistance = 480;
            splitContainer1.TabIndex = 3;
            groupBox_Asset.Controls.Add(dataGridView_Asset);
            groupBox_Asset.Dock = DockStyle.Fill;
            groupBox_Asset.Name = "groupBox_Asset";
            groupBox_Asset.Text = "在用资产";
            SetupGrid(dataGridView_Asset, "dataGridView_Asset");
            groupBox_Lin.Controls.Add(dataGridView_Lin);
            groupBox_Lin.Dock = DockStyle.Fill;
            groupBox_Lin.Name = "groupBox_Lin";
            groupBox_Lin.Text = "单据明细";
            SetupGrid(dataGridView_Lin, "dataGridView_Lin");
            // 
            // UC_DocBase
            // 
            Controls.Add(splitContainer1);
            Controls.Add(panel_Lin);
            Controls.Add(groupBox_List);
            Controls.Add(groupBox_Hdr);
            Name = "UC_DocBase";
            Size = new Size(1000, 600);
            ResumeLayout(false);
        }

        /// <summary>在 parent 的 (x, y) 处放一个标签，其右 gap 处放编辑框。</summary>
        protected static void Field(Control parent, string caption, int x, int y, Control box, string name, int width, int tab, int gap = 78)
        {
            LabelControl label = new LabelControl();
            label.Location = new Point(x, y);
            label.Text = caption;
            box.Location = new Point(x + gap, y - 3);
            box.Name = name;
            box.Size = new Size(width, 21);
            box.TabIndex = tab;
            parent.Controls.Add(label);
            parent.Controls.Add(box);
        }

        static void SetupButton(SimpleButton b, string name, string text, int x, int y, int width, int tab, EventHandler click)
        {
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(width, 25);
            b.TabIndex = tab;
            b.Text = text;
            b.Click += click;
        }

        static void SetupGrid(DataGridView grid, string name)
        {
            grid.Name = name;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        protected GroupBox groupBox_Hdr;
        protected LabelControl label_Code;
        protected TextEdit Txt_Code;
        private SimpleButton Btn_Add;
        private SimpleButton Btn_Edit;
        private SimpleButton Btn_Delete;
        private SimpleButton Btn_Search;
        private GroupBox groupBox_List;
        private DataGridView dataGridView_Hdr;
        protected PanelControl panel_Lin;
        private SimpleButton Btn_AddLin;
        private SimpleButton Btn_DelLin;
        private SplitContainer splitContainer1;
        private GroupBox groupBox_Asset;
        private DataGridView dataGridView_Asset;
        private GroupBox groupBox_Lin;
        private DataGridView dataGridView_Lin;
    }
}
