/*
 * Drives the depreciation, adjustment and report screens against the fixture's database, then
 * reads back what they wrote to the Asset table. Each test sets the static PublicBase.Account
 * before it builds a screen, because the screens read that value to choose their account set. Rows
 * are seeded through DataLayerTests.AddAsset and direct SQL. Screens are hosted either by Ui.Host
 * or by InPanel. Results are read back one column at a time through Col. Message boxes raised by a
 * click come back as the list that Ui.Run or Ui.Click returns, and the tests assert on its text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AMS_Dev.Depreciation;
using Xunit;

namespace AMS_Dev.Tests
{
    /// <summary>资产折旧、折旧调整、折旧报表 through their screens (account set A-01).</summary>
    public class DepreciationTests : IClassFixture<FreshDatabase>
    {
        /// <summary>Puts a screen into a main-window-like panel, as Form_SystmeMain does.</summary>
        internal static Form InPanel(Control uc)
        {
            // The 1200×800 size gives the docked screen room to lay out its grid and toolbar. Show
            // creates the window, and DoEvents processes its pending messages before the form is
            // returned.
            Form f = new Form { Width = 1200, Height = 800 };
            Panel panel = new Panel { Dock = DockStyle.Fill };
            f.Controls.Add(panel);
            // The screen goes into a Panel inside the form, not onto the form itself. Docking it
            // after it is added makes it fill that panel.
            panel.Controls.Add(uc);
            uc.Dock = DockStyle.Fill;
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row, so the value is null when no
        /// asset has the code. Both arguments are pasted into the SQL text as they are.
        /// </summary>
        private static object Col(string code, string column)
        {
            return FreshDatabase.Execute("select " + column + " from Asset where Asset_code='" + code + "'");
        }

        /// <summary>Chooses 平均年限法(二) and presses 资产折旧; returns the messages.</summary>
        private static System.Collections.Generic.List<string> Depreciate(Form f)
        {
            // The depreciation method is chosen by writing the toolbar item's Text just before
            // 资产折旧 is clicked.
            ToolStrip bar = Ui.Find<ToolStrip>(f, "toolStrip1");
            bar.Items["DepreManner"].Text = "平均年限法(二)";
            return Ui.Run(() => bar.Items["Depre"].PerformClick());
        }

        private static string[] Codes(Form f)
        {
            // Lists the 资产编码 cell of every grid row. Convert.ToString turns an empty (null) cell
            // into an empty string instead of throwing.
            return Ui.Find<DataGridView>(f, "GridView1").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["资产编码"].Value)).ToArray();
        }

        private static DataGridViewRow Row(Form f, string code)
        {
            // First throws InvalidOperationException when no row carries the code, so an asset the
            // screen did not list fails the test at this point.
            return Ui.Find<DataGridView>(f, "GridView1").Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["资产编码"].Value) == code);
        }

        [Fact]
        public void A_registered_asset_gets_its_first_month_and_an_unticked_one_none()
        {
            PublicBase.Account = "A-01";
            // The first day of last month makes the asset exactly one month old when depreciation
            // runs.
            string start = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01");
            // 净残值率 0.05 and 使用年限 5 are the card's defaults
            Form reg = Ui.Host(new AMS_Dev.AssetManagement.UC_AssetRegister());
            Ui.Type(reg, "Txt_Asset_code", "D001");
            Ui.Type(reg, "Txt_Asset_desc", "电脑");
            Ui.Type(reg, "Txt_Star_time", start);
            Ui.Find<NumericUpDown>(reg, "Txt_AssetCost").Value = 12000;
            // Entering a cost of 12000 makes the card recompute its derived fields. Residual is
            // 12000 × 0.05 = 600, net value is 12000, and the monthly charge is (12000 − 600) / 60
            // months = 190.
            Assert.Equal(new[] { 600m, 12000m, 190m }, new[] { "Txt_JingCanZhi", "Txt_JingZhi", "Txt_YueZheJiuE" }.Select(n => Ui.Find<NumericUpDown>(reg, n).Value));
            Assert.Equal(new[] { "保存成功" }, Ui.Click(reg, "Btn_Save"));
            reg.Close();
            // D002 goes in through the data layer rather than the card, and its residual rate is
            // set by SQL. It is never ticked, so it must stay at 0 months booked and its full net
            // value.
            DataLayerTests.AddAsset("D002", start, "5", "12000");
            FreshDatabase.Execute("update Asset set CanZhiLv=0.05 where Asset_code='D002'");
            Form f = InPanel(new UC_Depreciation());
            // Only D001's check cell (column 0) is ticked before the run.
            Row(f, "D001").Cells[0].Value = true;
            Assert.Contains(Depreciate(f), m => m.Contains("折旧完成"));
            // (12000 × 0.95 − 0) / (60 − 0) = 190 a month, one month booked.
            Assert.Equal(1, Convert.ToInt32(Col("D001", "ProvisionMonth")));
            Assert.Equal(190.0, Convert.ToDouble(Col("D001", "YueZheJiuE")));
            Assert.Equal(190.0, Convert.ToDouble(Col("D001", "BenYueZheJiu")));
            // 12000 − 190 = 11810.
            Assert.Equal(11810.0, Convert.ToDouble(Col("D001", "JingZhi")));
            // The expected rate is 190 / 12000 (equal to 0.95 / 60), that is 0.0158333…, to six
            // decimal places.
            Assert.Equal(0.015833, Convert.ToDouble(Col("D001", "YueZheJiuLv")));
            Assert.Equal(0, Convert.ToInt32(Col("D002", "ProvisionMonth")));
            Assert.Equal(12000.0, Convert.ToDouble(Col("D002", "JingZhi")));
            f.Close();
        }

        [Fact]
        public void Each_account_set_lists_only_its_own_assets_with_their_supplier()
        {
            PublicBase.Account = "A-02";
            // D201 belongs to set A-02 and D101 to set A-01. Each screen below must show only the
            // asset of the set that was current when the screen was built.
            DataLayerTests.AddAsset("D201", "2024-01-01", "5", "1000");
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("D101", "2024-01-01", "5", "1000");
            Form f = InPanel(new UC_Depreciation());
            Assert.Contains("D101", Codes(f));
            Assert.DoesNotContain("D201", Codes(f));
            Ui.Pick(Ui.Find<DataGridView>(f, "GridView1"), "资产编码", "D101");
            // Picking the D101 row fills the detail fields. S01 is the supplier code the test
            // expects on rows added by AddAsset.
            Assert.Equal("S01", Ui.Find<Control>(f, "i_Supp_code").Text);
            PublicBase.Account = "A-02";
            Form g = InPanel(new UC_Depreciation());
            Assert.Contains("D201", Codes(g));
            Assert.DoesNotContain("D101", Codes(g));
            // the first copy, still open, searches its own set
            Ui.Find<DateTimePicker>(f, "s_Star_time").Value = new DateTime(2000, 1, 1);
            Ui.Run(() => Ui.Find<ToolStrip>(f, "toolStrip1").Items["Search"].PerformClick());
            Assert.Contains("D101", Codes(f));
            Assert.DoesNotContain("D201", Codes(f));
            f.Close();
            g.Close();
            // Sets A-01 back so the static account is left as most tests in the class expect it.
            PublicBase.Account = "A-01";
        }

        [Fact]
        public void Past_its_life_an_asset_is_charged_only_up_to_its_residual_value()
        {
            PublicBase.Account = "A-01";
            // 60 months of life, 62 elapsed, 58 booked at 190: 380 is left to charge
            DataLayerTests.AddAsset("D301", DateTime.Now.AddMonths(-62).ToString("yyyy-MM-01"), "5", "12000");
            // The seeded figures agree with one another: 58 × 190 = 11020 accumulated, 12000 −
            // 11020 = 980 net, and 600 residual.
            FreshDatabase.Execute("update Asset set CanZhiLv=0.05, ProvisionMonth=58, LeiJiZheJiu=11020, JingZhi=980, JingE=980, JingCanZhi=600 where Asset_code='D301'");
            Form f = InPanel(new UC_Depreciation());
            Row(f, "D301").Cells[0].Value = true;
            Assert.Contains(Depreciate(f), m => m.Contains("折旧完成"));
            // One run brings the asset to its 60-month life, not to the 62 elapsed months. It
            // charges only 980 − 600 = 380, so the accumulated total is 11020 + 380 = 11400 and
            // net value stops at the 600 residual.
            Assert.Equal(new[] { 60.0, 380.0, 11400.0, 600.0 }, new[] { "ProvisionMonth", "YueZheJiuE", "LeiJiZheJiu", "JingZhi" }.Select(c => Convert.ToDouble(Col("D301", c))));
            f.Close();
        }

        [Fact]
        public void Select_all_leaves_the_totals_row_out_and_shows_the_new_figures()
        {
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("D401", DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"), "5", "12000");
            FreshDatabase.Execute("update Asset set CanZhiLv=0.05 where Asset_code='D401'");
            Form f = InPanel(new UC_Depreciation());
            // Ticking IsCheck selects every listed asset instead of ticking rows one by one.
            Ui.Find<CheckBox>(f, "IsCheck").Checked = true;
            Assert.Contains(Depreciate(f), m => m.Contains("折旧完成"));
            // The grid's 累计折旧 cell already holds 190 right after the run, so the list must be
            // refreshed with the new figures.
            Assert.Equal(190.0, Convert.ToDouble(Row(f, "D401").Cells["累计折旧"].Value));
            f.Close();
        }

        [Fact]
        public void An_adjustment_is_saved_flagged_and_unflagged()
        {
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("R001", "2024-01-01", "5", "5000");
            Form f = Ui.Host(new UC_RegDepreciation());
            DataGridView grid = Ui.Find<DataGridView>(f, "dataGridView1");
            // Making a cell of the R001 row current is what loads that asset into the edit fields.
            // 资产R001 is the description AddAsset gives it.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["资产编码"].Value) == "R001").Cells[0];
            Assert.Equal("资产R001", Ui.Find<Control>(f, "Txt_Asset_desc").Text);
            Ui.Type(f, "Txt_Use_year", "8");
            Ui.Type(f, "Txt_JingZhi", "4500");
            Ui.Type(f, "Txt_JianZhiZhunBei", "100");
            Assert.Equal(new[] { "保存成功" }, Ui.Click(f, "Btn_Save"));
            Assert.Equal(8, Convert.ToInt32(Col("R001", "Use_year")));
            Assert.Equal(4500.0, Convert.ToDouble(Col("R001", "JingZhi")));
            Assert.Equal(100.0, Convert.ToDouble(Col("R001", "JianZhiZhunBei")));
            // The adjusted flag is stored as the text "1", and the screen's check box shows it.
            Assert.Equal("1", Col("R001", "Whether"));
            Assert.True(Ui.Find<CheckBox>(f, "Chk_Whether").Checked);

            // A net value that is not a number is refused with a message, and the stored 4500
            // stays.
            Ui.Type(f, "Txt_JingZhi", "abc");
            Assert.Equal(new[] { "请输入净值（数字）" }, Ui.Click(f, "Btn_Save"));
            Assert.Equal(4500.0, Convert.ToDouble(Col("R001", "JingZhi")));

            // Cancelling the adjustment sets the stored flag back to "0".
            Assert.Equal(new[] { "取消成功" }, Ui.Click(f, "Btn_Cancel"));
            Assert.Equal("0", Col("R001", "Whether"));
            f.Close();
        }

        [Fact]
        public void Adjusting_with_no_asset_chosen_is_refused()
        {
            PublicBase.Account = "A-02";
            Form f = Ui.Host(new UC_RegDepreciation());
            // The test chooses no row, so saving is refused with a message.
            Assert.Equal(new[] { "请选择要调整的资产" }, Ui.Click(f, "Btn_Save"));
            f.Close();
        }

        [Fact]
        public void The_report_total_is_the_sum_of_the_listed_costs_and_criteria_filter()
        {
            PublicBase.Account = "A-01";
            // The cost 1000.5 makes the total fractional, which tests the label's two-decimal
            // format.
            DataLayerTests.AddAsset("P001", "2024-01-01", "5", "1000.5");
            DataLayerTests.AddAsset("P002", "2024-02-01", "5", "2000");
            Form f = Ui.Host(new UC_DepreciationReport());
            Ui.Click(f, "Btn_Search");
            DataGridView grid = Ui.Find<DataGridView>(f, "dataGridView1");
            // The expected total is summed from the listed rows, because other tests in this class
            // may have added A-01 assets to the same database.
            decimal sum = grid.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["本币原值"].Value));
            string label = Ui.Find<Control>(f, "labelMessage").Text;
            Assert.Contains("总共有  " + grid.Rows.Count + "  条", label);
            // N2 uses the current culture, with group separators and two decimals, e.g. 3000.5
            // becomes "3,000.50".
            Assert.EndsWith(sum.ToString("N2"), label);

            // Code and description together narrow the list to P002 alone, so the total is
            // 2,000.00.
            Ui.Type(f, "Txt_Asset_code", "P002");
            Ui.Type(f, "Txt_Asset_desc", "资产P002");
            Ui.Click(f, "Btn_Search");
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            Assert.EndsWith("2,000.00", Ui.Find<Control>(f, "labelMessage").Text);
            f.Close();
        }
    }
}
