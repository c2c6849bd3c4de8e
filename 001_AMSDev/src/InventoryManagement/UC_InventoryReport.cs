/*
 * Lets the user pick an inventory task in a drop-down, show one of four asset reports for it in
 * the grid, and print whatever the grid holds. Each report button passes a caption and an
 * InventoryClass query to ShowReport. ShowReport runs that query with the selected task number and
 * records the print title. Printing hands the grid and that title to PrintDGV.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.InventoryManagement
{
    /// <summary>
    /// 盘点数据报表：已处理任务的盘亏、已盘、盘盈、差异资产，可打印
    /// </summary>
    public partial class UC_InventoryReport : UserControl
    {
        /// <summary>
        /// Print title from the last successful query. It keeps the task text shown at query time,
        /// even if the drop-down selection changes later.
        /// </summary>
        private string title = "";

        public UC_InventoryReport()
        {
            InitializeComponent();
        }

        private void UC_InventoryReport_Load(object sender, EventArgs e)
        {
            try
            {
                PublicBase.GetTrack(Txt_Track, -1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定失败" + ex.Message);
            }
        }

        /// <summary>
        /// 按所选任务查询一种报表
        /// </summary>
        private void ShowReport(string name, Func<string, DataTable> query)
        {
            try
            {
                // Convert.ToString turns a null SelectedValue into an empty string, so having no
                // selection reaches the check below instead of throwing.
                string no = Convert.ToString(Txt_Track.SelectedValue);
                if (no == "") { MessageBox.Show("请选择盘点任务"); return; }
                dataGridView1.DataSource = query(no);
                // Set only after the query returns, so a failed query leaves the previous title.
                // For example, report 盘亏资产 for task text T1 gives 盘亏资产（T1）.
                title = name + "（" + Txt_Track.Text + "）";
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败" + ex.Message);
            }
        }

        private void Btn_Kui_Click(object sender, EventArgs e) { ShowReport("盘亏资产", InventoryClass.GetTrackKui); }
        private void Btn_Pan_Click(object sender, EventArgs e) { ShowReport("已盘资产", InventoryClass.GetTrackPan); }
        private void Btn_PanYing_Click(object sender, EventArgs e) { ShowReport("盘盈资产", InventoryClass.GetTrackPanYing); }
        private void Btn_ChaYi_Click(object sender, EventArgs e) { ShowReport("盘点差异资产", InventoryClass.GetTrackChaYi); }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid has no source until a report has run, and that same run also sets the
                // title.
                if (dataGridView1.DataSource == null) { MessageBox.Show("请先查询报表"); return; }
                PrintDGV.Print_DataGridView(dataGridView1, title);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败" + ex.Message);
            }
        }
    }
}
