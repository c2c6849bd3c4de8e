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
            Form f = new Form { Width = 1200, Height = 800 };
            Panel panel = new Panel { Dock = DockStyle.Fill };
            f.Controls.Add(panel);
            panel.Controls.Add(uc);
            uc.Dock = DockStyle.Fill;
            f.Show();
            Application.DoEvents();
            return f;
        }

        private static object Col(string code, string column)
        {
            return FreshDatabase.Execute("select " + column + " from Asset where Asset_code='" + code + "'");
        }

        [Fact]
        public void Depreciating_a_ticked_asset_writes_its_figures_and_leaves_an_unticked_one()
        {
            PublicBase.Account = "A-01";
            string start = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01");
            DataLayerTests.AddAsset("D001", start, "5", "12000");
            DataLayerTests.AddAsset("D002", start, "5", "12000");
            FreshDatabase.Execute("update Asset set CanZhiLv=0.05 where Asset_code in ('D001','D002')");
            Form f = InPanel(new UC_Depreciation());
            DataGridView grid = Ui.Find<DataGridView>(f, "GridView1");
            grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["资产编码"].Value) == "D001").Cells[0].Value = true;
            ToolStrip bar = Ui.Find<ToolStrip>(f, "toolStrip1");
            bar.Items["DepreManner"].Text = "平均年限法(二)";
            var msgs = Ui.Run(() => bar.Items["Depre"].PerformClick());
            Assert.Contains(msgs, m => m.Contains("折旧完成"));
            // (12000 × 0.95 − 0) / (60 − 0) = 190 a month, one month booked.
            Assert.Equal(1, Convert.ToInt32(Col("D001", "ProvisionMonth")));
            Assert.Equal(190.0, Convert.ToDouble(Col("D001", "YueZheJiuE")));
            Assert.Equal(190.0, Convert.ToDouble(Col("D001", "BenYueZheJiu")));
            Assert.Equal(11810.0, Convert.ToDouble(Col("D001", "JingZhi")));
            Assert.Equal(0.015833, Convert.ToDouble(Col("D001", "YueZheJiuLv")));
            Assert.Equal(0, Convert.ToInt32(Col("D002", "ProvisionMonth")));
            Assert.Equal(12000.0, Convert.ToDouble(Col("D002", "JingZhi")));
            f.Close();
        }

        [Fact]
        public void An_adjustment_is_saved_flagged_and_unflagged()
        {
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("R001", "2024-01-01", "5", "5000");
            Form f = Ui.Host(new UC_RegDepreciation());
            DataGridView grid = Ui.Find<DataGridView>(f, "dataGridView1");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["资产编码"].Value) == "R001").Cells[0];
            Assert.Equal("资产R001", Ui.Find<Control>(f, "Txt_Asset_desc").Text);
            Ui.Type(f, "Txt_Use_year", "8");
            Ui.Type(f, "Txt_JingZhi", "4500");
            Ui.Type(f, "Txt_JianZhiZhunBei", "100");
            Assert.Equal(new[] { "保存成功" }, Ui.Click(f, "Btn_Save"));
            Assert.Equal(8, Convert.ToInt32(Col("R001", "Use_year")));
            Assert.Equal(4500.0, Convert.ToDouble(Col("R001", "JingZhi")));
            Assert.Equal(100.0, Convert.ToDouble(Col("R001", "JianZhiZhunBei")));
            Assert.Equal("1", Col("R001", "Whether"));
            Assert.True(Ui.Find<CheckBox>(f, "Chk_Whether").Checked);

            Ui.Type(f, "Txt_JingZhi", "abc");
            Assert.Equal(new[] { "请输入净值（数字）" }, Ui.Click(f, "Btn_Save"));
            Assert.Equal(4500.0, Convert.ToDouble(Col("R001", "JingZhi")));

            Assert.Equal(new[] { "取消成功" }, Ui.Click(f, "Btn_Cancel"));
            Assert.Equal("0", Col("R001", "Whether"));
            f.Close();
        }

        [Fact]
        public void Adjusting_with_no_asset_chosen_is_refused()
        {
            PublicBase.Account = "A-02";
            Form f = Ui.Host(new UC_RegDepreciation());
            Assert.Equal(new[] { "请选择要调整的资产" }, Ui.Click(f, "Btn_Save"));
            f.Close();
        }

        [Fact]
        public void The_report_total_is_the_sum_of_the_listed_costs_and_criteria_filter()
        {
            PublicBase.Account = "A-01";
            DataLayerTests.AddAsset("P001", "2024-01-01", "5", "1000.5");
            DataLayerTests.AddAsset("P002", "2024-02-01", "5", "2000");
            Form f = Ui.Host(new UC_DepreciationReport());
            Ui.Click(f, "Btn_Search");
            DataGridView grid = Ui.Find<DataGridView>(f, "dataGridView1");
            decimal sum = grid.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["本币原值"].Value));
            string label = Ui.Find<Control>(f, "labelMessage").Text;
            Assert.Contains("总共有  " + grid.Rows.Count + "  条", label);
            Assert.EndsWith(sum.ToString("N2"), label);

            Ui.Type(f, "Txt_Asset_code", "P002");
            Ui.Click(f, "Btn_Search");
            Assert.Single(grid.Rows.Cast<DataGridViewRow>());
            Assert.EndsWith("2,000.00", Ui.Find<Control>(f, "labelMessage").Text);
            f.Close();
        }
    }
}
