/*
 * Covers the repair-order screens. Orders are saved from the header fields, and picked assets
 * become lines that put the asset into 维修中. The overdue reminder counts orders past their expected
 * return, the search dialog and print preview are driven from the same screen, and the return
 * screen records fees and returns whole orders. The rule tests check that a newly added order is
 * the one that takes new lines, and that a returned order or an asset already out takes no line.
 * Orders made earlier stay visible to later tests of the same class, since each class keeps its
 * own fixture database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AMS_Dev.AssetService;
using Xunit;

namespace AMS_Dev.Tests
{
    public class AssetServiceTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// Scalar as a string, so counts compare as "0".
        /// </summary>
        static string Scalar(string sql) { return Convert.ToString(FreshDatabase.Execute(sql)); }


        [Fact]
        public void Order_with_an_asset_is_found_reminded_printed_and_returned()
        {
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("S001", "2020-01-01", "5", "1000");
            // Yesterday as yyyy-MM-dd, used as both the repair time and the expected time so the
            // order is overdue at once.
            string past = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");

            Form f = Ui.Host(new UCAssetService());
            // Contains rather than Equal, so other messages from the same click do not fail the
            // check.
            Assert.Contains("请输入维修单号", Ui.Click(f, "Btn_Add"));
            Assert.Equal("0", Scalar("select count(*) from AssetService_hdr"));

            Ui.Type(f, "Txt_AServerCode", "WX01");
            Ui.Type(f, "Txt_MaintenUnits", "维修站");
            Ui.Type(f, "Txt_RepairTime", past);
            Ui.Type(f, "Txt_ExpectedTime", past);
            Assert.Contains("保存成功", Ui.Click(f, "Btn_Add"));
            Assert.Contains("维修单号已存在", Ui.Click(f, "Btn_Add"));

            Ui.Type(f, "Txt_Asset_code", "S001");
            // Btn_Pick fills the asset grid after S001 is typed, and row 0 is then the asset added
            // to the order.
            Ui.Click(f, "Btn_Pick");
            Ui.Pick(Ui.Find<DataGridView>(f, "dataGridView_Asset"), 0);
            // An empty result means the line went in without any message; the second, identical
            // add is refused.
            Assert.Empty(Ui.Click(f, "Btn_AddLine"));
            Assert.Contains("该资产已在维修单中", Ui.Click(f, "Btn_AddLine"));
            Assert.Equal("维修中", Scalar("select Sta_desc from Asset where Asset_code='S001'"));
            Assert.Single(Ui.Find<DataGridView>(f, "dataGridView_Lin").Rows.Cast<DataGridViewRow>());

            // 到期提醒：归还时间已过
            Assert.Equal(1, Convert.ToInt32(UserLoginClass.GetAssetService().Rows[0][0]));

            // 查询窗口把结果填进本屏的列表
            AssetServiceClass.Add("WX02", "", "", "", "", "", "", "", "", DateTime.Now.AddDays(9).ToString("yyyy-MM-dd"), "");
            // WX02 was added just above with an expected time nine days ahead, so it is not
            // overdue; it is the second open order on the return screen.
            var grid = Ui.Find<DevExpress.XtraGrid.GridControl>(f, "gridControl1");
            // The search dialog takes WX01 as its code, and Submit puts the result into
            // gridControl1, which then holds only WX01.
            Ui.Click(f, "Btn_Search", onDialog: d => { Ui.Type(d, "Txt_AServerCode", "WX01"); Ui.Find<Button>(d, "Submit").PerformClick(); });
            DataTable found = (DataTable)grid.DataSource;
            Assert.Equal("WX01", Assert.Single(found.Rows.Cast<DataRow>())["维修单编号"]);

            Form preview = null;
            // The print button opens a dialog; the callback keeps a reference to it and closes it
            // so the test can go on.
            Ui.Click(f, "Btn_Print", onDialog: d => { preview = d; d.Close(); });
            Assert.IsType<PrintPreviewDialog>(preview);
            f.Close();

            // 维修返还：记录费用，归还资产后整单归还
            f = Ui.Host(new UC_AssetServiceReturn());
            var hdr = Ui.Find<DataGridView>(f, "dataGridView_Hdr");
            // WX01 and WX02 are both open, so both are listed for return.
            Assert.Equal(2, hdr.Rows.Count);
            Ui.Pick(hdr, 0);
            Ui.Pick(Ui.Find<DataGridView>(f, "dataGridView_Lin"), 0);
            Ui.Type(f, "Txt_Fees", "abc");
            // A non-numeric amount is refused.
            Assert.Contains("请输入正确的维修金额", Ui.Click(f, "Btn_Save"));
            Ui.Type(f, "Txt_Fees", "150");
            Assert.Contains("保存成功", Ui.Click(f, "Btn_Save"));
            // Column 1 of GetFees holds the stored fee of the order's line.
            Assert.Equal(150, Convert.ToDecimal(AssetServiceClass.GetFees("WX01").Rows[0][1]));

            Ui.Type(f, "Txt_Fees", "200");
            // Returning also writes the fee typed now (200 replaces 150), marks the order 已归还 and
            // puts S001 back to 在用.
            Assert.Contains("归还成功", Ui.Click(f, "Btn_Return"));
            Assert.Equal(200, Convert.ToDecimal(AssetServiceClass.GetFees("WX01").Rows[0][1]));
            Assert.Equal("已归还", Scalar("select Status from AssetService_hdr where AServerCode='WX01'"));
            Assert.Equal("在用", Scalar("select Sta_desc from Asset where Asset_code='S001'"));
            // The returned order leaves the header grid, so only WX02 is listed.
            Assert.Equal("WX02", Assert.Single(hdr.Rows.Cast<DataGridViewRow>()).Cells["维修单编号"].Value);
            // No open order is past its expected time, since WX02's lies in the future.
            Assert.Equal(0, Convert.ToInt32(UserLoginClass.GetAssetService().Rows[0][0]));
            f.Close();
        }
    }

    /// <summary>资产维修：新增后的当前单据，已归还的维修单与已借出的资产不能加入。</summary>
    public class AssetServiceRuleTests : IClassFixture<FreshDatabase>
    {
        static string Scalar(string sql) { return Convert.ToString(FreshDatabase.Execute(sql)); }

        /// <summary>
        /// Hosts the repair screen and clicks Btn_Pick so the asset grid is filled before a test
        /// picks from it.
        /// </summary>
        static Form Open(out DataGridView assets)
        {
            Form f = Ui.Host(new UCAssetService());
            assets = Ui.Find<DataGridView>(f, "dataGridView_Asset");
            Ui.Click(f, "Btn_Pick");
            return f;
        }

        /// <summary>
        /// Adds an order with every field blank; when returned is true the order is then marked
        /// 已归还, so it should refuse lines.
        /// </summary>
        static void AddOrder(string code, bool returned = false)
        {
            AssetServiceClass.Add(code, "", "", "", "", "", "", "", "", "", "");
            if (returned) AssetServiceClass.UpdateServiceHdrStatus(code, "已归还");
        }

        [Fact]
        public void A_new_order_becomes_the_current_one_and_takes_the_next_asset()
        {
            AssetBorrowTests.Seed();
            DataLayerTests.AddAsset("S101", "2020-01-01", "5", "1000");
            // WX2301 is an older, returned order; the new line must not go to it.
            AddOrder("WX2301", true);
            DataGridView assets;
            Form f = Open(out assets);
            Ui.Type(f, "Txt_AServerCode", "WX2401");
            Ui.Type(f, "Txt_MaintenUnits", "新维修站");
            // Choosing department D01 fills the repair employee combo, whose text becomes 张三.
            Ui.Find<ComboBox>(f, "Txt_RepairDept_desc").SelectedValue = "D01";
            Assert.Equal("张三", Ui.Find<ComboBox>(f, "Txt_RepairEmp_desc").Text);
            Assert.Contains("保存成功", Ui.Click(f, "Btn_Add"));
            // After saving, the code and unit stay in their fields, so the saved order is the
            // current one.
            Assert.Equal("WX2401", Ui.Find<Control>(f, "Txt_AServerCode").Text);
            Assert.Equal("新维修站", Ui.Find<Control>(f, "Txt_MaintenUnits").Text);
            Ui.Pick(assets, "资产编码", "S101");
            Assert.Empty(Ui.Click(f, "Btn_AddLine"));
            // group_concat over S101's lines gives only WX2401: a single line, in the new order.
            Assert.Equal("WX2401", Scalar("select group_concat(AServerCode) from AssetService_lin where Asset_code='S101'"));
            f.Close();
        }

        [Fact]
        public void A_returned_order_and_an_asset_already_out_take_no_asset()
        {
            AssetBorrowTests.Seed();
            // S201 starts in 借用中; S202 is free.
            DataLayerTests.AddAsset("S201", "2020-01-01", "5", "1000", "借用中");
            DataLayerTests.AddAsset("S202", "2020-01-01", "5", "1000");
            AddOrder("WX2501");
            AddOrder("WX2502", true);
            DataGridView assets;
            Form f = Open(out assets);
            Ui.Type(f, "Txt_AServerCode", "WX2501");
            Ui.Pick(assets, "资产编码", "S201");
            // The asset's state is checked: S201 is refused.
            Assert.Equal(new[] { "该资产借用中，不能加入" }, Ui.Click(f, "Btn_AddLine"));
            Ui.Type(f, "Txt_AServerCode", "WX2502");
            Ui.Pick(assets, "资产编码", "S202");
            // With the code switched to the returned WX2502, even a free asset is refused.
            Assert.Equal(new[] { "该维修单已归还，不能加入资产" }, Ui.Click(f, "Btn_AddLine"));
            Ui.Type(f, "Txt_AServerCode", "WX2501");
            // Back on the open WX2501, S202 goes in without a message.
            Assert.Empty(Ui.Click(f, "Btn_AddLine"));
            // Neither refusal wrote a line.
            Assert.Equal("0", Scalar("select count(*) from AssetService_lin where Asset_code='S201' or AServerCode='WX2502'"));
            f.Close();

            // 维修中的资产不能借出
            f = AssetBorrowTests.NewDoc(new AMS_Dev.AssetBorrow.UC_AssetBorrow(), "JY2501");
            // S202 is in 维修中 after joining WX2501, so the borrow screen refuses it.
            Ui.Type(f, "Txt_Asset_code", "S202");
            Assert.Equal(new[] { "该资产维修中，不能添加" }, Ui.Click(f, "Btn_AddLin"));
            f.Close();
        }
    }
}
