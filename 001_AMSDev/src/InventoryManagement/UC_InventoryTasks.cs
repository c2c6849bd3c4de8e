/*
 * Maintains inventory task headers and their asset lines, and moves task data to and from a
 * handheld device. The header grid drives everything: its selected row fills the three editors and
 * loads that task's lines. TrackNo, read from that row, is the key for edit, delete, fill and
 * download. Fill and download act only on a task whose 处理记录 cell reads 未处理. Download rebuilds a
 * local file with DownloadTasks and sends it through TrackRapi, and upload copies it back before
 * UpLoadTasks imports it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using AMS_Dev.App_Code.SupperClass;
using static AMS_Dev.AssetService.ScreenLayout;

namespace AMS_Dev.InventoryManagement
{
    /// <summary>
    /// 盘点任务管理：任务的增删改，生成资产明细，下载到手持与从手持上传
    /// </summary>
    public partial class UC_InventoryTasks : UserControl
    {
        /// <summary>
        /// One DataBase instance shared by every instance of this control; only the asset query in
        /// Btn_Fill_Click uses it.
        /// </summary>
        static DataBase db = new DataBase();

        public UC_InventoryTasks()
        {
            InitializeComponent();
        }

        private void UC_InventoryTasks_Load(object sender, EventArgs e)
        {
            try
            {
                BindList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定失败" + ex.Message);
            }
        }

        private void BindList()
        {
            dataGridView_Hdr.DataSource = InventoryTasksClass.GetList();
        }

        /// <summary>
        /// Task number of the selected header row. Every action below except add keys on this, not
        /// on the number text box.
        /// </summary>
        private string TrackNo { get { return Cell(dataGridView_Hdr, "盘点任务单编号"); } }

        private void dataGridView_Hdr_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                Txt_track_no.Text = TrackNo;
                Txt_Attn.Text = Cell(dataGridView_Hdr, "经办人");
                Txt_track_desc.Text = Cell(dataGridView_Hdr, "盘点任务说明");
                // Lines are reloaded on each selection change, so the lower grid follows the
                // selected header.
                dataGridView_Lin.DataSource = InventoryTasksClass.GetAssetTrackhht_lin(TrackNo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定失败" + ex.Message);
            }
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            try
            {
                string no = Txt_track_no.Text.Trim();
                if (no == "") { MessageBox.Show("请输入盘点单号"); return; }
                // Rejects a number for which GetList already returns rows, so adding the same
                // number twice shows a message instead of inserting.
                if (InventoryTasksClass.GetList(no).Rows.Count > 0) { MessageBox.Show("盘点单号已存在"); return; }
                InventoryTasksClass.Add(no, Txt_Attn.Text, Txt_track_desc.Text);
                BindList();
                MessageBox.Show("保存成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败" + ex.Message);
            }
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                if (TrackNo == "") { MessageBox.Show("请选择盘点任务"); return; }
                // Only the attendant and description change. A number typed into the number box is
                // ignored here, because the key comes from the selected row.
                InventoryTasksClass.Update(TrackNo, Txt_Attn.Text, Txt_track_desc.Text);
                BindList();
                MessageBox.Show("修改成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("修改失败" + ex.Message);
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                string no = TrackNo;
                if (no == "") { MessageBox.Show("请选择盘点任务"); return; }
                if (MessageBox.Show("确定删除盘点任务 " + no + " 吗？", "删除", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                // Lines are deleted first, then the header. If deleting the header throws, the
                // lines are already gone.
                InventoryTasksClass.DeleteLin(no);
                InventoryTasksClass.Delete(no);
                BindList();
                MessageBox.Show("删除成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("删除失败" + ex.Message);
            }
        }

        /// <summary>
        /// 用本帐套未退出的资产重新生成任务明细
        /// </summary>
        private void Btn_Fill_Click(object sender, EventArgs e)
        {
            try
            {
                string no = TrackNo;
                if (no == "") { MessageBox.Show("请选择盘点任务"); return; }
                if (Cell(dataGridView_Hdr, "处理记录") != "未处理") { MessageBox.Show("请选择未处理的盘点任务"); return; }
                // Source rows are this account's assets with IsQuit '0'. OleDb binds ?
                // placeholders by position, so the parameter name does not matter.
                DataTable assets = db.GetDataTable("select Asset_code,Asset_desc,Dept_desc,Emp_desc,Loc_desc,Sta_desc from Asset where Account=? and IsQuit='0'",
                    new OleDbParameter("@Account", PublicBase.Account));
                // Existing lines are cleared before inserting, so running fill twice rebuilds the
                // list rather than doubling it. With no matching assets the task ends with no
                // lines and the message reports 0. Inserts run one at a time, so a failure midway
                // leaves the lines written so far.
                InventoryTasksClass.DeleteLin(no);
                foreach (DataRow r in assets.Rows)
                    InventoryTasksClass.InsertTrackhht_lin(no, r["Asset_code"].ToString(), r["Asset_desc"].ToString(), r["Dept_desc"].ToString(),
                        r["Emp_desc"].ToString(), r["Loc_desc"].ToString(), r["Sta_desc"].ToString());
                dataGridView_Lin.DataSource = InventoryTasksClass.GetAssetTrackhht_lin(no);
                MessageBox.Show("生成成功，共 " + assets.Rows.Count + " 项资产");
            }
            catch (Exception ex)
            {
                MessageBox.Show("生成失败" + ex.Message);
            }
        }

        private void Btn_Download_Click(object sender, EventArgs e)
        {
            try
            {
                string no = TrackNo;
                if (no == "") { MessageBox.Show("请选择正确的盘点任务进行数据上传"); return; }
                if (Cell(dataGridView_Hdr, "处理记录") != "未处理") { MessageBox.Show("请选择未处理的盘点任务进行下载!"); return; }
                // 每次下载都新建数据库文件
                if (File.Exists(TrackRapi.PC_FilePatch)) File.Delete(TrackRapi.PC_FilePatch);
                // Runs after the old local file is removed and before CopyToDevice sends the file
                // to the device.
                InventoryTasksClass.DownloadTasks(no);
                TrackRapi.CopyToDevice();
                MessageBox.Show("下载成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("下载失败" + ex.Message);
            }
        }

        private void Btn_Upload_Click(object sender, EventArgs e)
        {
            try
            {
                // No task needs to be selected. The device file is copied to the PC first,
                // UpLoadTasks then imports it, and the header list is reloaded afterwards.
                TrackRapi.CopyFromDevice();
                InventoryTasksClass.UpLoadTasks();
                BindList();
                MessageBox.Show("上传成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("上传失败" + ex.Message);
            }
        }
    }
}
