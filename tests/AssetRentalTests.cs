/*
 * Runs the rental and rental-return screens end to end. A rental line with a fee puts the asset
 * into 租赁中 and raises the overdue count; the return screen then records the final fee and puts the
 * asset back to 在用. A second test checks that a non-numeric fee, or an asset already out, adds no
 * line.
 */
using System;
using System.Windows.Forms;
using AMS_Dev.AssetRental;
using Xunit;

namespace AMS_Dev.Tests
{
    /// <summary>资产租赁与租赁归还，经界面按钮操作。</summary>
    public class AssetRentalTests : IClassFixture<FreshDatabase>
    {
        public AssetRentalTests() { AssetBorrowTests.Seed(); }

        /// <summary>
        /// Reads the single count cell of the rental reminder; the tests compare it with a value
        /// taken before, so other rentals in the shared database do not matter.
        /// </summary>
        static long Overdue() { return Convert.ToInt64(UserLoginClass.GetAssetRental().Rows[0][0]); }
        /// <summary>
        /// Current status text of one asset card.
        /// </summary>
        static string AssetStatus(string code) { return (string)FreshDatabase.Execute("select Sta_desc from Asset where Asset_code='" + code + "'"); }

        [Fact]
        public void Asset_is_rented_with_a_fee_counted_overdue_and_returned()
        {
            DataLayerTests.AddAsset("R001", "2020-01-01", "5", "1000");
            long before = Overdue();
            Form f = AssetBorrowTests.NewDoc(new UC_AssetRental(), "ZL01");
            Ui.Type(f, "Txt_Asset_code", "R001");
            Ui.Type(f, "Txt_Fees", "100");
            Assert.Equal(new[] { "添加成功" }, Ui.Click(f, "Btn_AddLin"));
            Assert.Contains("租赁总费用：100", Ui.Find<Control>(f, "Lbl_Total").Text);
            Assert.Equal("租赁中", AssetStatus("R001"));
            // The new rental adds one to the reminder count.
            Assert.Equal(before + 1, Overdue());
            f.Close();

            Form r = Ui.Host(new UC_AssetRentalReturn());
            DataGridView docs = Ui.Find<DataGridView>(r, "dataGridView1");
            Ui.Pick(docs, 0, "ZL01");
            // Picking ZL01 in the first column loads the fee of its line, 100.
            Assert.Equal("100", Ui.Find<Control>(r, "Txt_Fees").Text);
            Ui.Type(r, "Txt_Fees", "120");
            Ui.Type(r, "Txt_Remark", "完好");
            Assert.Equal(new[] { "归还成功" }, Ui.Click(r, "Btn_Return"));
            Assert.Equal("在用", AssetStatus("R001"));
            Assert.Equal("已归还", FreshDatabase.Execute("select Status from AssetRental_hdr where AssetRental_Code='ZL01'"));
            // The fee typed on return, 120, replaces the 100 stored with the line.
            Assert.Equal(120L, Convert.ToInt64(FreshDatabase.Execute("select Fees from AssetRental_lin where AssetRental_Code='ZL01'")));
            // After the return, the reminder count is back to its value from before the rental.
            Assert.Equal(before, Overdue());
            r.Close();
        }

        [Fact]
        public void A_fee_that_is_no_number_and_an_asset_already_out_are_refused()
        {
            // R002 is created already in 借用中.
            DataLayerTests.AddAsset("R002", "2020-01-01", "5", "1000", "借用中");
            DataLayerTests.AddAsset("R003", "2020-01-01", "5", "1000");
            Form f = AssetBorrowTests.NewDoc(new UC_AssetRental(), "ZL02");
            Ui.Type(f, "Txt_Asset_code", "R003");
            Ui.Type(f, "Txt_Fees", "abc");
            // The fee abc is refused.
            Assert.Equal(new[] { "请输入正确的租赁费用" }, Ui.Click(f, "Btn_AddLin"));
            Ui.Type(f, "Txt_Asset_code", "R002");
            Ui.Type(f, "Txt_Fees", "50");
            Assert.Equal(new[] { "该资产借用中，不能添加" }, Ui.Click(f, "Btn_AddLin"));
            // Neither refusal writes a line to ZL02.
            Assert.Equal(0L, FreshDatabase.Execute("select count(*) from AssetRental_lin where AssetRental_Code='ZL02'"));
            f.Close();
        }
    }
}
