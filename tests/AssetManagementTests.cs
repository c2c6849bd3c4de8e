/*
 * Drives the asset register, asset change and numbering-prefix screens through their buttons
 * against a database fixture shared by each test class, then checks the screens' grids and labels
 * and the rows the clicks wrote. Each test hosts a screen with Ui.Host, fills fields with Ui.Type
 * or a combo's SelectedValue, and compares the message texts that Ui.Click returns.
 * PublicBase.Account and PublicBase.User_name are static and outlive a test, so each test sets the
 * account it needs before it opens a screen; which assets are saved, listed and counted depends on
 * that account.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AMS_Dev.AssetManagement;
using AMS_Dev.SystemMaintain;
using Xunit;

namespace AMS_Dev.Tests
{
    /// <summary>资产登记 and 资产变更 driven through their buttons.</summary>
    public class AssetManagementTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every test. The
        /// account goes back to A-01 after a test that switched it, and the lookup tables are
        /// emptied and refilled so each combo has a known content. The Asset table is not cleared,
        /// so assets from earlier tests of this class stay, and the tests count relative to a value
        /// taken before.
        /// </summary>
        public AssetManagementTests()
        {
            PublicBase.Account = "A-01";
            PublicBase.User_name = "admin";
            // Category K2 has only class L2 桌子, and department D2 has only employee E2 李四; the
            // first test relies on these one-to-one links to predict what the dependent combos
            // show.
            FreshDatabase.Execute("delete from Company; delete from Nature; delete from Category; delete from AssetClass; delete from Department;" +
                " delete from Employee; delete from Location; delete from Purchase; delete from Status; delete from Suppliers;" +
                " insert into Company (Comp_code, Comp_desc) values ('C01', '总公司');" +
                " insert into Nature (Nat_code, Nat_desc) values ('N1', '办公设备');" +
                " insert into Category (Cate_code, Cate_desc) values ('K1', '电子类'), ('K2', '家具类');" +
                " insert into AssetClass (Cla_code, Cla_desc, Cate_code) values ('L1', '电脑', 'K1'), ('L2', '桌子', 'K2');" +
                " insert into Department (Dept_code, Dept_desc) values ('D1', '财务部'), ('D2', '行政部');" +
                " insert into Employee (Emp_code, Emp_desc, Dept_code) values ('E1', '张三', 'D1'), ('E2', '李四', 'D2');" +
                " insert into Location (Loc_code, Loc_desc) values ('W1', '一楼');" +
                " insert into Purchase (Pur_code, Pur_desc) values ('P1', '采购');" +
                " insert into Status (Sta_code, Sta_desc) values ('S1', '在用');" +
                " insert into Suppliers (Supp_code, Supp_desc) values ('S01', '联想');");
        }

        /// <summary>
        /// Scalar count over the given table-and-filter text; the cast needs the scalar to be a
        /// boxed long, which is what count(*) yields here.
        /// </summary>
        static long Count(string where)
        {
            return (long)FreshDatabase.Execute("select count(*) from " + where);
        }

        /// <summary>
        /// Reads one named column of the screen's dataGridView1 as strings, row by row in grid
        /// order.
        /// </summary>
        static string[] Column(Form f, string name)
        {
            return Ui.Find<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value.ToString()).ToArray();
        }

        [Fact]
        public void A_registered_asset_is_listed_and_counted_and_the_next_code_is_proposed()
        {
            // The register proposes a code when it loads: the prefix ZC followed by four digits.
            Form f = Ui.Host(new UC_AssetRegister());
            string code = Ui.Find<Control>(f, "Txt_Asset_code").Text;
            Assert.Matches("^ZC[0-9]{4}$", code);
            // Choosing category K2 refills the class combo with only the classes of that category.
            Ui.Find<ComboBox>(f, "Txt_Cate_desc").SelectedValue = "K2";
            Assert.Equal(new[] { "桌子" }, Ui.Find<ComboBox>(f, "Txt_Cla_desc").Items.Cast<DataRowView>().Select(r => r["Cla_desc"].ToString()));
            // Choosing department D2 fills the employee combo from that department; with one
            // employee there, 李四 becomes its text.
            Ui.Find<ComboBox>(f, "Txt_Dept_desc").SelectedValue = "D2";
            Assert.Equal("李四", Ui.Find<ComboBox>(f, "Txt_Emp_desc").Text);
            Ui.Type(f, "Txt_Asset_desc", "会议桌");
            Ui.Find<NumericUpDown>(f, "Txt_AssetCost").Value = 1200;

            // Saving writes the card under the current account, lists it in the grid, updates the
            // total label and proposes the next code.
            Assert.Equal(new[] { "保存成功" }, Ui.Click(f, "Btn_Save"));
            Assert.Contains(code, Column(f, "资产编码"));
            Assert.Equal(1, Count("Asset where Asset_code='" + code + "' and Account='A-01' and Cla_desc='桌子' and Emp_desc='李四' and AssetCost=1200"));
            Assert.Contains("资产总值：" + FreshDatabase.Execute("select sum(AssetCost) from Asset where Account='A-01'"), Ui.Find<Control>(f, "Lbl_Sum").Text);
            // The next proposal is the numeric part plus one, padded to four digits: saving ZC0007
            // gives ZC0008.
            Assert.Equal("ZC" + (int.Parse(code.Substring(2)) + 1).ToString("0000"), Ui.Find<Control>(f, "Txt_Asset_code").Text);
            f.Close();
        }

        [Fact]
        public void Empty_code_or_name_and_a_taken_code_are_refused_with_no_row_written()
        {
            // With ZC0500 the highest ZC code present, the proposal is ZC0501, so the next code
            // follows the largest existing number.
            DataLayerTests.AddAsset("ZC0500", "2020-01-01", "5", "100");
            Form f = Ui.Host(new UC_AssetRegister());
            Assert.Equal("ZC0501", Ui.Find<Control>(f, "Txt_Asset_code").Text);
            long before = Count("Asset");
            Ui.Type(f, "Txt_Asset_desc", "电脑");
            // Every click below is refused, so the Asset row count must still equal before at the
            // end.
            Ui.Type(f, "Txt_Asset_code", "");
            Assert.Equal(new[] { "请输入资产编码" }, Ui.Click(f, "Btn_Save"));
            Ui.Type(f, "Txt_Asset_code", "ZC0500");
            // A code already in the table is refused, and the message names that code.
            Assert.Equal(new[] { "资产编码 ZC0500 已存在" }, Ui.Click(f, "Btn_Save"));
            Ui.Type(f, "Txt_Asset_code", "ZC0600");
            // A name made only of a space counts as empty.
            Ui.Type(f, "Txt_Asset_desc", " ");
            Assert.Equal(new[] { "请输入资产名称" }, Ui.Click(f, "Btn_Save"));
            Assert.Equal(before, Count("Asset"));
            f.Close();
        }

        [Fact]
        public void Search_takes_the_card_as_criteria_but_not_the_proposed_code()
        {
            DataLayerTests.AddAsset("Q001", "2020-01-01", "5", "100");
            FreshDatabase.Execute("update Asset set Dept_desc='行政部' where Asset_code='Q001'");
            // The proposed code stays in Txt_Asset_code; if the search used it as a criterion,
            // Q001 would not be found.
            Form f = Ui.Host(new UC_AssetRegister());
            Ui.Find<ComboBox>(f, "Txt_Dept_desc").SelectedValue = "D2";
            // With the employee cleared, the department 行政部 is the criterion, so every listed row
            // must show that department.
            Ui.Type(f, "Txt_Emp_desc", "");
            Assert.Empty(Ui.Click(f, "Btn_Search"));
            Assert.Contains("Q001", Column(f, "资产编码"));
            Assert.All(Column(f, "使用部门"), d => Assert.Equal("行政部", d));
            // The count label starts with the number of listed rows followed by a space.
            Assert.StartsWith("资产数量：" + Column(f, "资产编码").Length + " ", Ui.Find<Control>(f, "Lbl_Sum").Text);
            f.Close();
        }

        [Fact]
        public void A_change_through_Form_AssetMaintain_is_listed_and_leaves_one_history_row()
        {
            DataLayerTests.AddAsset("M100", "2020-01-01", "5", "300");
            Form f = Ui.Host(new UC_AssetMaintain());
            DataGridView grid = Ui.Find<DataGridView>(f, "dataGridView1");
            // Setting CurrentCell selects the M100 row, which Btn_Maintain takes as the asset to
            // change.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["资产编码"].Value.ToString() == "M100").Cells[0];
            // The change dialog opens from the click; the callback edits the name and submits it
            // while the dialog is shown.
            Ui.Click(f, "Btn_Maintain", onDialog: d =>
            {
                Ui.Type(d, "Txt_Asset_desc", "新电脑");
                Ui.Click(d, "Submit");
            });
            Assert.Contains("新电脑", Column(f, "资产名称"));
            // The history row keeps the name from before the change (AddAsset names each card 资产
            // plus its code), with admin as the handler.
            Assert.Equal(1, Count("AssetMaintain where Asset_code='M100' and Asset_desc='资产M100' and AM_Attn='admin'"));
            f.Close();

            // M101 has no start date: its card doesn't load, and Submit can't overwrite it with defaults
            DataLayerTests.AddAsset("M101", "", "5", "300");
            Form card = null;
            // The card is opened directly for M101, whose empty start date keeps its fields from
            // loading.
            Ui.Run(() => card = Ui.Host(new Form_AssetMaintain("M101")));
            Ui.Click(card, "Submit");
            // The stored cost of 300 is unchanged after Submit.
            Assert.Equal(300.0, Convert.ToDouble(FreshDatabase.Execute("select AssetCost from Asset where Asset_code='M101'")));
            card.Close();

            // Account A-02 has no assets, so the grid has no selected row and the change button
            // refuses.
            PublicBase.Account = "A-02";
            f = Ui.Host(new UC_AssetMaintain());
            Assert.Equal(new[] { "请选择要变更的资产" }, Ui.Click(f, "Btn_Maintain"));
            f.Close();
        }
    }

    /// <summary>系统编号设置: the prefix that UC_AssetRegister's proposed code follows.</summary>
    public class ConfigurationTests : IClassFixture<FreshDatabase>
    {
        [Fact]
        public void A_new_prefix_is_saved_and_the_register_proposes_its_next_free_code()
        {
            PublicBase.Account = "A-01";
            // GD0007 belongs to account A-02, not to the current A-01.
            FreshDatabase.Execute("insert into Asset (Asset_code, Account) values ('GD0007', 'A-02')");
            Form d = Ui.Host(new Form_Configuration());
            // The dialog shows the stored prefix, which is ZC at first.
            Assert.Equal("ZC", Ui.Find<Control>(d, "Txt_Prefix").Text);
            Ui.Type(d, "Txt_Prefix", "");
            Assert.Equal(new[] { "请输入资产编码前缀" }, Ui.Click(d, "Btn_Save"));
            Ui.Type(d, "Txt_Prefix", "GD");
            Assert.Equal(new[] { "保存成功" }, Ui.Click(d, "Btn_Save"));
            d.Close();
            // group_concat over all rows returns just GD only if the table holds a single prefix
            // row, so the save replaced the prefix rather than adding a second one.
            Assert.Equal("GD", FreshDatabase.Execute("select group_concat(Asset_Prefix) from Configuration"));

            Form f = Ui.Host(new UC_AssetRegister());
            // With prefix GD the proposal is GD0008, the number after GD0007, even though that
            // asset belongs to another account; numbering therefore runs across accounts.
            Assert.Equal("GD0008", Ui.Find<Control>(f, "Txt_Asset_code").Text);
            f.Close();
        }
    }
}
