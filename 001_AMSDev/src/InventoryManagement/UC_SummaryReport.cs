/*
 * Builds a one-table summary for the chosen inventory task: its header row from
 * InventoryClass.GetTrack plus four count columns, one per report query, shown in the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.InventoryManagement
{
    /// <summary>
    /// 汇总盘点报表：已处理任务的表头与盘亏、已盘、盘盈、差异资产的数量
    /// </summary>
    public partial class UC_SummaryReport : UserControl
    {
        public UC_SummaryReport()
        {
            InitializeComponent();
        }

        private void UC_SummaryReport_Load(object sender, EventArgs e)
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

        private void Btn_Query_Click(object sender, EventArgs e)
        {
            try
            {
                string no = Convert.ToString(Txt_Track.SelectedValue);
                if (no == "") { MessageBox.Show("请选择盘点任务"); return; }
                DataView hdr = InventoryClass.GetTrack().DefaultView;
                // Quotes in the task number are doubled for the filter expression; for example,
                // A'1 becomes 任务单号='A''1'.
                hdr.RowFilter = "任务单号='" + no.Replace("'", "''") + "'";
                DataTable dt = hdr.ToTable();
                // ToTable copies the filtered rows, so removing the column does not touch the
                // table GetTrack returned. Remove throws if the column is absent.
                dt.Columns.Remove("处理记录");
                AddCount(dt, "盘亏数量", InventoryClass.GetTrackKui(no));
                AddCount(dt, "已盘数量", InventoryClass.GetTrackPan(no));
                AddCount(dt, "盘盈数量", InventoryClass.GetTrackPanYing(no));
                AddCount(dt, "差异数量", InventoryClass.GetTrackChaYi(no));
                dataGridView1.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show("统计失败" + ex.Message);
            }
        }

        private static void AddCount(DataTable dt, string name, DataTable list)
        {
            dt.Columns.Add(name, typeof(int));
            // Every header row gets the same value, the row count of the report table; for
            // example, a 盘亏 query returning 3 rows puts 3 in 盘亏数量. If the filter matched no rows,
            // the column is added but holds nothing.
            foreach (DataRow r in dt.Rows) r[name] = list.Rows.Count;
        }
    }
}
