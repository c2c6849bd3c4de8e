/*
 * Saves a barcode print configuration through its form and reads it back through AssetPrintClass,
 * then drives the barcode and card printing screens. The barcode test watches the shared
 * Common.isPrinting flag until printing ends. It then checks that the flag was cleared after a
 * failed print.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using AMS_Dev.PrintManagement;
using Xunit;

namespace AMS_Dev.Tests
{
    /// <summary>条码打印配置, 资产条码打印, 资产卡片打印 through their screens.</summary>
    public class PrintManagementTests : IClassFixture<FreshDatabase>
    {
        [Fact]
        public void The_saved_configuration_is_what_AssetPrintClass_reads()
        {
            Form f = Ui.Host(new Form_PrintConfig());
            Ui.Find<RadioButton>(f, "Rdo_DeptAndLoc").Checked = true;
            Ui.Type(f, "Txt_AssetName_Whdth", "35");
            Ui.Type(f, "Txt_Location_Height", "160");
            Assert.Equal(new[] { "保存成功" }, Ui.Click(f, "Btn_Save"));
            DataRow cfg = AssetPrintClass.GetPrintConfig().Rows[0];
            // The department-and-location radio button stores 0, 0, 1 in the first three
            // configuration columns.
            Assert.Equal(new[] { "0", "0", "1" }, new[] { cfg[0], cfg[1], cfg[2] }.Select(Convert.ToString));
            DataRow xy = AssetPrintClass.GetCoordinates().Rows[0];
            Assert.Equal(35, Convert.ToInt32(xy["AssetName_Whdth"]));
            Assert.Equal(160, Convert.ToInt32(xy["Location_Height"]));

            Ui.Type(f, "Txt_AssetNo_Width", "x1");
            Assert.Equal(new[] { "请输入资产编号 X（整数）" }, Ui.Click(f, "Btn_Save"));
            // A non-integer X is refused with a message, and the stored value does not become
            // "x1".
            Assert.NotEqual("x1", Convert.ToString(AssetPrintClass.GetCoordinates().Rows[0]["AssetNo_Width"]));
            f.Close();
        }

        [Fact]
        public void Printing_needs_a_ticked_asset_and_a_failed_print_clears_isPrinting()
        {
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("L001", "2024-01-01", "5", "1000");
            Form f = Ui.Host(new UC_AssetPrint());
            Assert.Equal(new[] { "请选择要打印的资产" }, Ui.Click(f, "Btn_Print"));

            Ui.Find<CheckBox>(f, "IsCheck").Checked = true;
            var msgs = Ui.Run(() =>
            {
                Ui.Find<Button>(f, "Btn_Print").PerformClick();
                Stopwatch sw = Stopwatch.StartNew();
                // Waits at least one second and until isPrinting clears, giving up after 20
                // seconds. DoEvents lets the print's message box show while the loop waits.
                while ((Common.isPrinting || sw.ElapsedMilliseconds < 1000) && sw.ElapsedMilliseconds < 20000)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            });
            Assert.False(Common.isPrinting);
            Assert.Single(msgs);
            Assert.StartsWith("打印失败", msgs[0]);
            f.Close();
        }

        [Fact]
        public void The_card_of_the_chosen_asset_opens_in_a_print_preview()
        {
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("K001", "2024-01-01", "5", "1000");
            Form f = Ui.Host(new UC_AssetsCard());
            Form shown = null;
            // Printing the card opens a print preview dialog, which the handler records and
            // closes.
            Ui.Click(f, "Btn_Print", onDialog: d => { shown = d; d.Close(); });
            Assert.IsType<PrintPreviewDialog>(shown);
            f.Close();
        }
    }
}
