/*
 * Seeds assets and borrow, rental and service documents through the data classes. It then checks,
 * for each search screen, the listed asset codes, the count label and the total label. Open and
 * every successful Search must raise no message box. The last test checks the exact refusal
 * messages for incomplete or non-numeric criteria, and that the list stays as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using AMS_Dev.SearchManagement;
using Xunit;

namespace AMS_Dev.Tests
{
    /// <summary>
    /// The six search screens, through their criteria fields and 查询 button. Account set A-01
    /// assets carry costs of 3000 and up except in the asset search's own range, and the maturity
    /// search runs in A-02, so the tests' rows do not meet each other's criteria.
    /// </summary>
    public class SearchManagementTests : IClassFixture<FreshDatabase>
    {
        static DataGridView Grid(Form f) { return Ui.Find<DataGridView>(f, "dataGridView1"); }

        /// <summary>The list holds exactly the given asset codes, and the count and total agree.</summary>
        static void AssertFound(Form f, string column, string total, params string[] codes)
        {
            DataGridView grid = Grid(f);
            // Matching the row count rules out extra rows, and the loop also requires the rows to
            // come in the given order.
            Assert.Equal(codes.Length, grid.Rows.Count);
            for (int i = 0; i < codes.Length; i++)
                Assert.Equal(codes[i], grid.Rows[i].Cells[column].Value);
            // The count label reads "数量：" followed by the number. The total label is compared
            // whole, so a screen with no total passes an empty string.
            Assert.Equal("数量：" + codes.Length, Ui.Find<Control>(f, "lab_Count").Text);
            Assert.Equal(total, Ui.Find<Control>(f, "lab_Sum").Text);
        }

        /// <summary>Opens the screen as the main window does (it lists at once); no message may show.</summary>
        static Form Open(Control screen)
        {
            Form f = null;
            // Ui.Host runs inside Ui.Run so any message raised while the screen lists itself on
            // load is caught.
            Assert.Empty(Ui.Run(() => f = Ui.Host(screen)));
            return f;
        }

        static List<string> Search(Form f, params string[] fieldValues)
        {
            // Arguments alternate field name and value. An odd count throws
            // IndexOutOfRangeException at fieldValues[i + 1]. Fields keep the values typed in
            // earlier calls.
            for (int i = 0; i < fieldValues.Length; i += 2) Ui.Type(f, fieldValues[i], fieldValues[i + 1]);
            return Ui.Click(f, "Btn_Search");
        }

        [Fact]
        public void Asset_search_by_cost_range()
        {
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("SA1", "2020-01-01", "5", "1000");
            DataLayerTests.AddAsset("SA2", "2020-01-01", "5", "2500");
            Form f = Open(new UC_SearchAsset());
            // The range 500–1500 keeps SA1 at 1000 and drops SA2 at 2500. Other A-01 assets cost
            // 3000 or more.
            Assert.Empty(Search(f, "Txt_AssetCost_s", "500", "Txt_AssetCost_e", "1500"));
            AssertFound(f, "资产编码", "资产总值：1000", "SA1");
            f.Close();
        }

        [Fact]
        public void Maturity_search_lists_an_asset_past_its_years_and_not_a_new_one()
        {
            PublicBase.Account = "A-02";
            // SX1, started in 2000 with a 5-year life, is past its years. SX2, started today, is
            // not. The screen lists at once with no criteria.
            DataLayerTests.AddAsset("SX1", "2000-01-01", "5", "3000");
            DataLayerTests.AddAsset("SX2", DateTime.Now.ToString("yyyy-MM-dd"), "5", "4000");
            Form f = Open(new UC_SearchMaturityAsset());
            AssertFound(f, "资产编码", "资产总值：3000", "SX1");
            f.Close();
            PublicBase.Account = "A-01";
        }

        [Fact]
        public void Maintain_search_finds_a_change_made_through_the_change_screen_by_its_department_before()
        {
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("SM1", "2020-01-01", "5", "3000");
            DataLayerTests.AddAsset("SM2", "2020-01-01", "5", "4000");
            Form m = Ui.Host(new AMS_Dev.AssetManagement.UC_AssetMaintain());
            Ui.Pick(Ui.Find<DataGridView>(m, "dataGridView1"), "资产编码", "SM2");
            // The change dialog opened by Btn_Maintain is filled and submitted inside the handler,
            // moving SM2 to 行政部.
            Ui.Click(m, "Btn_Maintain", onDialog: d =>
            {
                Ui.Type(d, "Txt_Dept_desc", "行政部");
                Ui.Click(d, "Submit");
            });
            m.Close();
            Form f = Open(new UC_SearchAssetMaintain());
            // Searches by the department SM2 had before the change, which is expected to be 财务部.
            // The row is identified by its 原资产编码 column.
            Assert.Empty(Search(f, "Txt_Dept_desc", "财务部"));
            AssertFound(f, "原资产编码", "资产总值：4000", "SM2");
            f.Close();
        }

        [Fact]
        public void Borrow_search_by_asset_code_counts_lines()
        {
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("SB1", "2020-01-01", "5", "3000");
            DataLayerTests.AddAsset("SB2", "2020-01-01", "5", "3000");
            // Document JYS1 gets lines for both SB1 and SB2. Searching by SB2 must list only its
            // line.
            AssetBorrowClass.Add("JYS1", "总公司", "财务部", "张三", "2024-01-01", "2024-02-01", "admin", "2024-01-01", "出差");
            AssetBorrowClass.InAssetBorrowLin("JYS1", "SB1", "在用");
            AssetBorrowClass.InAssetBorrowLin("JYS1", "SB2", "在用");
            Form f = Open(new UC_SearchAssetBorrow());
            Assert.Empty(Search(f, "Txt_Asset_code", "SB2"));
            // The borrow screen shows no total, so its total label is empty.
            AssertFound(f, "资产编码", "", "SB2");
            f.Close();
        }

        [Fact]
        public void Rental_search_by_start_date_range_totals_fees()
        {
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("SR1", "2019-03-01", "5", "3000");
            DataLayerTests.AddAsset("SR2", "2021-03-01", "5", "3000");
            AssetRentalClass.Add("ZLS1", "总公司", "财务部", "张三", "2024-01-01", "2024-02-01", "admin", "2024-01-01", "租用");
            // Fees 100 and 200 go on SR1 and SR2. The 2019 start-date range keeps only SR1,
            // started 2019-03-01, so the total is 100.
            AssetRentalClass.InAssetRentalLin("ZLS1", "SR1", "100", "在用");
            AssetRentalClass.InAssetRentalLin("ZLS1", "SR2", "200", "在用");
            Form f = Open(new UC_SearchAssetRental());
            Assert.Empty(Search(f, "Txt_Star_time_s", "2019-01-01", "Txt_Star_time_e", "2019-12-31"));
            AssertFound(f, "资产编码", "租赁总值：100", "SR1");
            f.Close();
        }

        [Fact]
        public void Service_search_by_years_of_use_totals_fees()
        {
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("SV1", "2020-01-01", "5", "3000");
            DataLayerTests.AddAsset("SV2", "2020-01-01", "8", "3000");
            AssetServiceClass.Add("WXS1", "总公司", "财务部", "张三", "2024-01-01", "维修站", "王五", "123", "admin", "2024-02-01", "损坏");
            AssetServiceClass.InAssetServiceLin("WXS1", "SV1", "在用");
            AssetServiceClass.InAssetServiceLin("WXS1", "SV2", "在用");
            // InAssetServiceLin takes no fee, so SV2's fee of 50 is set by SQL. The search by 8
            // years of use finds SV2 alone.
            FreshDatabase.Execute("update AssetService_lin set Fees=50 where Asset_code='SV2'");
            Form f = Open(new UC_SearchAssetService());
            Assert.Empty(Search(f, "Txt_Use_year", "8"));
            AssertFound(f, "资产编码", "维修总费用：50", "SV2");
            f.Close();
        }

        [Fact]
        public void Half_ranges_and_non_numbers_are_refused_before_searching()
        {
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("SE1", "2020-01-01", "5", "3000");
            Form f = Open(new UC_SearchAsset());
            int listed = Grid(f).Rows.Count;
            Assert.True(listed > 0);
            // NONE as the code would empty the list if a search ran, so an unchanged row count
            // shows each call below was refused first.
            Ui.Type(f, "Txt_Asset_code", "NONE");
            Assert.Equal(new[] { "请输入完整的本币原值范围" }, Search(f, "Txt_AssetCost_s", "100"));
            // The cost start of 100 from the previous call is still in its field. This call adds a
            // non-numeric end, so the cost check now fails on the number.
            Assert.Equal(new[] { "本币原值请输入数字" }, Search(f, "Txt_AssetCost_e", "abc"));
            // Clearing both cost fields moves the check on to the date range, where only the start
            // is given.
            Assert.Equal(new[] { "请输入完整的使用日期范围" }, Search(f, "Txt_AssetCost_s", "", "Txt_AssetCost_e", "", "Txt_Star_time_s", "2020-01-01"));
            // The date start is cleared and the years of use are given as a non-digit.
            Assert.Equal(new[] { "使用年限请输入数字" }, Search(f, "Txt_Star_time_s", "", "Txt_Use_year", "五"));
            Assert.Equal(listed, Grid(f).Rows.Count);
            f.Close();
        }
    }
}
