/*
 * Carries one inventory task through its full cycle. The task is created and filled on the PC
 * screen, exported to a folder standing in for the handheld, changed there by direct SQL, uploaded
 * back, and then read through the discrepancy report and the summary report. TrackRapi's static
 * file paths are pointed at the test directory before any screen runs. Whether the Handheld folder
 * exists decides whether a download succeeds. The steps depend on their order: the task is filled
 * before download, and uploaded before either report can show counts.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using AMS_Dev.App_Code.SupperClass;
using AMS_Dev.InventoryManagement;
using Mono.Data.Sqlite;
using Xunit;

namespace AMS_Dev.Tests
{
    public class InventoryManagementTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// This folder stands for the connected handheld. While it is absent, download reports
        /// failure.
        /// </summary>
        static readonly string Handheld = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Handheld");


        /// <summary>Runs SQL on the handheld's copy of Track.sdf, as the handheld would.</summary>
        static object OnDevice(string sql)
        {
            // Opens the device copy of Track.sdf as a SQLite file. ExecuteScalar returns the first
            // column of the first row, and count(*) comes back as a long, hence the 2L below.
            using (SqliteConnection c = new SqliteConnection("Data Source=" + Path.Combine(Handheld, "Track.sdf")))
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, c))
                    return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Codes are sorted so the report assertions do not depend on row order.
        /// </summary>
        static string[] Codes(Form f) { return Ui.Find<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["资产编码"].Value.ToString()).OrderBy(c => c).ToArray(); }

        [Fact]
        public void Task_goes_to_the_handheld_and_back_and_is_reported()
        {
            // Removes any folder left by an earlier run, so the first download finds no device.
            if (Directory.Exists(Handheld)) Directory.Delete(Handheld, true);
            // The PC-side files beside the tests, not beside the test runner (Application.StartupPath)
            TrackRapi.PC_FilePatch = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Track.sdf");
            TrackRapi.Finish_SqlCe_DB = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Track_Finish.sdf");
            FreshDatabase.Execute(@"insert into Department(Dept_code,Dept_desc) values('D1','财务部');
                insert into Employee(Emp_code,Emp_desc) values('E1','张三');
                insert into Location(Loc_code,Loc_desc) values('L1','一楼'),('L2','二楼');
                insert into Status(Sta_code,Sta_desc) values('S1','在用')");
            // The fixture gives this class a new database. A-01 therefore holds exactly P001 and
            // P002, and P009 in A-02 must not be drawn into the task, which is why the fill
            // reports 2.
            PublicBase.Account = "A-02";
            DataLayerTests.AddAsset("P009", "2020-01-01", "5", "100");
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("P001", "2020-01-01", "5", "100");
            DataLayerTests.AddAsset("P002", "2020-01-01", "5", "100");

            Form f = Ui.Host(new UC_InventoryTasks());
            // Adding a task with no task number is refused.
            Assert.Contains("请输入盘点单号", Ui.Click(f, "Btn_Add"));
            Ui.Type(f, "Txt_track_no", "PD01");
            Ui.Type(f, "Txt_track_desc", "年终盘点");
            Assert.Contains("保存成功", Ui.Click(f, "Btn_Add"));
            var hdr = Ui.Find<DataGridView>(f, "dataGridView_Hdr");
            // Picking the first header row selects PD01 for the fill, download and upload that
            // follow.
            Ui.Pick(hdr, 0);
            Assert.Contains("生成成功，共 2 项资产", Ui.Click(f, "Btn_Fill"));
            Assert.Equal(2, Ui.Find<DataGridView>(f, "dataGridView_Lin").Rows.Count);

            // 手持未连接
            Assert.StartsWith("下载失败", Assert.Single(Ui.Click(f, "Btn_Download")));
            Directory.CreateDirectory(Handheld);
            Assert.Equal(new[] { "下载成功" }, Ui.Click(f, "Btn_Download"));
            Assert.Equal(2L, OnDevice("select count(*) from Trackhht where Track_no='PD01' and Asset_code in ('P001','P002')"));
            // the file is there already: the export stops at its creation
            Assert.Contains("already exists", Assert.ThrowsAny<Exception>(() => Ui.Run(() => InventoryTasksClass.DownloadTasks("PD01"))).Message);

            // 手持：P001 已盘、位置变了；扫到任务外的 P003（盘盈）；P002 未盘
            OnDevice(@"update Trackhht set track_status='1',New_Dept_desc=Dept_desc,New_Emp_desc=Emp_desc,New_Sta_desc=Sta_desc,New_Loc_desc='二楼' where Asset_code='P001';
                insert into Trackhht(Asset_code,Track_no,Asset_desc,New_Loc_desc,track_status,PanYing) values('P003','PD01','资产P003','一楼','1','1')");
            Assert.Equal(new[] { "上传成功" }, Ui.Click(f, "Btn_Upload"));
            // After upload the header row is marked 已处理, and a processed task can no longer be
            // downloaded.
            Assert.Equal("已处理", hdr.Rows[0].Cells["处理记录"].Value);
            Assert.Contains("请选择未处理的盘点任务进行下载!", Ui.Click(f, "Btn_Download"));
            f.Close();

            f = Ui.Host(new UC_InventoryReport());
            Assert.Contains("请选择盘点任务", Ui.Click(f, "Btn_Kui"));
            Ui.Find<ComboBox>(f, "Txt_Track").SelectedIndex = 0;
            // P002 was never scanned, so it is a shortfall. P001 and P003 were both scanned. P003
            // is surplus, and P001 differs because its location changed.
            Ui.Click(f, "Btn_Kui");
            Assert.Equal(new[] { "P002" }, Codes(f));
            Ui.Click(f, "Btn_Pan");
            Assert.Equal(new[] { "P001", "P003" }, Codes(f));
            Ui.Click(f, "Btn_PanYing");
            Assert.Equal(new[] { "P003" }, Codes(f));
            Ui.Click(f, "Btn_ChaYi");
            Assert.Equal(new[] { "P001" }, Codes(f));
            Form preview = null;
            Ui.Click(f, "Btn_Print", onDialog: d => { preview = d; d.Close(); });
            Assert.IsType<PrintPreviewDialog>(preview);
            f.Close();

            f = Ui.Host(new UC_SummaryReport());
            Ui.Find<ComboBox>(f, "Txt_Track").SelectedIndex = 0;
            Assert.Empty(Ui.Click(f, "Btn_Query"));
            DataGridViewRow row = Assert.Single(Ui.Find<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>());
            Assert.Equal("年终盘点", row.Cells["任务说明"].Value);
            // One shortfall (P002), two scanned (P001, P003), one surplus (P003) and one
            // difference (P001), held in the cells as boxed ints.
            Assert.Equal(new object[] { 1, 2, 1, 1 }, new[] { "盘亏数量", "已盘数量", "盘盈数量", "差异数量" }.Select(c => row.Cells[c].Value).ToArray());
            f.Close();
        }
    }
}
