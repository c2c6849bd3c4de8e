/*
 * Exercises the asset move and asset quit document screens. A header is saved first from its code
 * field; lines are then added by picking an asset in the asset grid and clicking the line button.
 * Each step is checked through the returned message texts, the grids and the rows in the database.
 * Both tests share the class's fixture database, so each uses its own document and asset codes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AMS_Dev.AssetMove;
using AMS_Dev.AssetQuit;
using Xunit;

namespace AMS_Dev.Tests
{
    /// <summary>The asset move and asset quit document screens, driven through their buttons.</summary>
    public class AssetMoveTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// Runs before each test so that the assets written by DataLayerTests.AddAsset go under
        /// account A-01.
        /// </summary>
        public AssetMoveTests()
        {
            PublicBase.Account = "A-01";
        }

        /// <summary>
        /// Scalars come back as strings, so counts and flags compare as "0" or "1" whatever numeric
        /// type the query yields.
        /// </summary>
        static string Sql(string sql) { return Convert.ToString(FreshDatabase.Execute(sql)); }

        /// <summary>
        /// True when the named grid has a row whose 资产编码 cell equals the asset code.
        /// </summary>
        static bool Listed(Form f, string grid, string asset)
        {
            return Ui.Find<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Any(r => r.Cells["资产编码"].Value.ToString() == asset);
        }

        [Fact]
        public void A_move_line_moves_the_asset_and_the_same_asset_twice_is_refused()
        {
            FreshDatabase.Execute("insert into Company(Comp_code,Comp_desc) values('C02','分公司');" +
                "insert into Department(Dept_code,Dept_desc) values('D02','技术部');" +
                "insert into Employee(Emp_code,Emp_desc) values('E02','李四');" +
                "insert into Location(Loc_code,Loc_desc) values('L02','二楼')");
            DataLayerTests.AddAsset("M001", "2020-01-01", "5", "1000");
            Form f = Ui.Host(new UC_AssetMove());

            // Without a code no header is written, as the count of 0 confirms.
            Assert.Equal(new[] { "请输入转移单编号" }, Ui.Click(f, "Btn_Add"));
            Assert.Equal("0", Sql("select count(*) from AssetMove_hdr"));

            Ui.Type(f, "Txt_Code", "ZY01");
            Ui.Type(f, "Txt_Attn", "admin");
            Assert.Equal(new[] { "保存成功" }, Ui.Click(f, "Btn_Add"));
            // A second save with the same code is refused.
            Assert.Equal(new[] { "转移单编号已存在" }, Ui.Click(f, "Btn_Add"));

            Ui.Pick(Ui.Find<DataGridView>(f, "dataGridView_Asset"), "资产编码", "M001");
            // A line needs the target company, department and location; the message does not ask
            // for an employee.
            Assert.Equal(new[] { "请选择调入公司、部门和存放位置" }, Ui.Click(f, "Btn_AddLin"));
            Ui.Type(f, "Txt_Comp_desc", "分公司");
            Ui.Type(f, "Txt_Dept_desc", "技术部");
            Ui.Type(f, "Txt_Emp_desc", "李四");
            Ui.Type(f, "Txt_Loc_desc", "二楼");
            Assert.Equal(new[] { "添加成功" }, Ui.Click(f, "Btn_AddLin"));
            // Adding the line moves the asset card itself to the typed targets.
            Assert.Equal("分公司/技术部/李四/二楼", Sql("select Comp_desc||'/'||Dept_desc||'/'||Emp_desc||'/'||Loc_desc from Asset where Asset_code='M001'"));
            // The line records where the asset was before the move: the department and location
            // that AddAsset gave it.
            Assert.Equal("财务部/一楼", Sql("select Move_Department||'/'||Move_Location from AssetMove_lin where AssetMove_Code='ZY01'"));
            Assert.True(Listed(f, "dataGridView_Lin", "M001"));

            Ui.Pick(Ui.Find<DataGridView>(f, "dataGridView_Asset"), "资产编码", "M001");
            // The same asset in the same document is refused, and the line count stays at 1.
            Assert.Equal(new[] { "资产 M001 已在该单据中" }, Ui.Click(f, "Btn_AddLin"));
            Assert.Equal("1", Sql("select count(*) from AssetMove_lin"));
            f.Close();
        }

        [Fact]
        public void A_quit_line_takes_the_asset_out_and_removing_it_brings_it_back()
        {
            FreshDatabase.Execute("insert into Quit_Manner(Quit_code,Quit_desc) values('Q1','报废')");
            DataLayerTests.AddAsset("Q001", "2020-01-01", "5", "1000");
            Form f = Ui.Host(new UC_AssetQuit());
            Ui.Type(f, "Txt_Code", "TC01");
            Ui.Type(f, "Txt_Quit_desc", "报废");
            Assert.Equal(new[] { "保存成功" }, Ui.Click(f, "Btn_Add"));
            Assert.Equal("报废", Sql("select Quit_desc from AssetQuit_hdr where AQuitCode='TC01'"));

            Ui.Pick(Ui.Find<DataGridView>(f, "dataGridView_Asset"), "资产编码", "Q001");
            Assert.Equal(new[] { "添加成功" }, Ui.Click(f, "Btn_AddLin"));
            // IsQuit 1 takes the asset out of the pick grid and puts it into the line grid.
            Assert.Equal("1", Sql("select IsQuit from Asset where Asset_code='Q001'"));
            Assert.False(Listed(f, "dataGridView_Asset", "Q001"));
            Assert.True(Listed(f, "dataGridView_Lin", "Q001"));

            // a document with lines is not deleted (its assets would stay out of service)
            Assert.Equal(new[] { "该单据还有资产明细，请先移除" }, Ui.Click(f, "Btn_Delete"));

            Ui.Pick(Ui.Find<DataGridView>(f, "dataGridView_Lin"), "资产编码", "Q001");
            // Ui.Click returns the confirmation text and then the result, so the confirmation was
            // answered in a way that lets the removal go ahead.
            Assert.Equal(new[] { "确定移除资产 Q001 吗？", "移除成功" }, Ui.Click(f, "Btn_DelLin"));
            // Removing the line sets IsQuit back to 0, and the asset returns to the pick grid.
            Assert.Equal("0", Sql("select IsQuit from Asset where Asset_code='Q001'"));
            Assert.True(Listed(f, "dataGridView_Asset", "Q001"));

            // With no lines left the header can be deleted, again after a confirmation.
            Assert.Equal(new[] { "确定删除单据 TC01 吗？", "删除成功" }, Ui.Click(f, "Btn_Delete"));
            Assert.Equal("0", Sql("select count(*) from AssetQuit_hdr"));
            f.Close();
        }
    }
}
