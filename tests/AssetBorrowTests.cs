/*
 * Drives the borrow and return screens the way a user does, with each Ui.Click result checked
 * against the message texts the click is expected to show, and then reads the database directly to
 * confirm asset status, document status and the overdue count. The class fixture shares one
 * FreshDatabase across both tests, and the constructor reseeds the lookups before each test. Each
 * test uses its own asset and document codes (B001/JY01, B002/JY02) so the two tests do not
 * collide in the shared data.
 */
using System;
using System.Windows.Forms;
using AMS_Dev.AssetBorrow;
using Xunit;

namespace AMS_Dev.Tests
{
    /// <summary>资产借用与借用归还，经界面按钮操作。</summary>
    public class AssetBorrowTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// Yesterday's date, computed once. It is used as both the borrow date and the return date,
        /// and the first test expects a document saved with it to raise the overdue count by one.
        /// </summary>
        static readonly string Past = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");

        public AssetBorrowTests() { Seed(); }

        /// <summary>Account set, and the company/department/employee lookups the header offers.</summary>
        internal static void Seed()
        {
            // "insert or ignore" lets Seed run before every test against the same shared database
            // without duplicate-key failures.
            PublicBase.Account = "A-01";
            FreshDatabase.Execute("insert or ignore into Company(Comp_code,Comp_desc) values('C01','总公司');" +
                "insert or ignore into Department(Dept_code,Dept_desc,Comp_code) values('D01','财务部','C01'),('D02','行政部','C01');" +
                "insert or ignore into Employee(Emp_code,Emp_desc,Dept_code) values('E01','张三','D01'),('E02','李四','D02');");
        }

        /// <summary>
        /// Clears the screen, fills the header with the seeded lookups and saves. The save must
        /// report exactly one message. The form is returned still open, so the caller can add lines
        /// and must close it.
        /// </summary>
        internal static Form NewDoc(Control screen, string code)
        {
            Form f = Ui.Host(screen);
            Ui.Click(f, "Btn_Clear");
            Ui.Type(f, "Txt_Code", code);
            Ui.Type(f, "Txt_Comp", "总公司");
            Ui.Type(f, "Txt_Dept", "财务部");
            Ui.Type(f, "Txt_Emp", "张三");
            Ui.Type(f, "Txt_Time", Past);
            Ui.Type(f, "Txt_Return_Time", Past);
            Ui.Type(f, "Txt_Reason", "出差");
            Assert.Equal(new[] { "保存成功" }, Ui.Click(f, "Btn_Add"));
            return f;
        }

        static string AssetStatus(string code) { return (string)FreshDatabase.Execute("select Sta_desc from Asset where Asset_code='" + code + "'"); }
        /// <summary>
        /// Reads the first cell of GetAssetBorrow's first row. Tests compare it with the value
        /// taken before acting, not with a fixed number, because the database is shared.
        /// </summary>
        static long Overdue() { return Convert.ToInt64(UserLoginClass.GetAssetBorrow().Rows[0][0]); }

        [Fact]
        public void Asset_is_lent_counted_overdue_and_returned()
        {
            DataLayerTests.AddAsset("B001", "2020-01-01", "5", "1000");
            long before = Overdue();
            Form f = NewDoc(new UC_AssetBorrow(), "JY01");
            Ui.Type(f, "Txt_Asset_code", "B001");
            Assert.Equal(new[] { "添加成功" }, Ui.Click(f, "Btn_AddLin"));
            Assert.Equal(1, Ui.Find<DataGridView>(f, "dataGridView2").Rows.Count);
            Assert.Equal("借用中", AssetStatus("B001"));
            Assert.Equal(before + 1, Overdue());
            Form preview = null;
            // The dialog the print button opens is handed to the callback, which keeps it for the
            // type check and closes it.
            Ui.Click(f, "Btn_Print", onDialog: d => { preview = d; d.Close(); });
            Assert.IsType<PrintPreviewDialog>(preview);
            f.Close();

            Form r = Ui.Host(new UC_AssetBorrowReturn());
            DataGridView docs = Ui.Find<DataGridView>(r, "dataGridView1");
            Ui.Pick(docs, 0, "JY01");
            Assert.Equal(new[] { "归还成功" }, Ui.Click(r, "Btn_Return"));
            Assert.Equal("在用", AssetStatus("B001"));
            Assert.Equal("已归还", FreshDatabase.Execute("select Status from AssetBorrow_hdr where AssetBorrow_Code='JY01'"));
            // Once returned, the document must no longer appear in the list of documents awaiting
            // return.
            foreach (DataGridViewRow d in docs.Rows) Assert.NotEqual("JY01", d.Cells[0].Value);
            Assert.Equal(before, Overdue());
            r.Close();
        }

        [Fact]
        public void Empty_code_duplicates_and_deleting_a_document_with_assets_are_refused()
        {
            DataLayerTests.AddAsset("B002", "2020-01-01", "5", "1000");
            Form f = NewDoc(new UC_AssetBorrow(), "JY02");
            Assert.Equal(new[] { "该单号已存在" }, Ui.Click(f, "Btn_Add"));
            Ui.Type(f, "Txt_Asset_code", "B002");
            // The first add of B002 is not asserted; only the repeat add must be refused.
            Ui.Click(f, "Btn_AddLin");
            Ui.Type(f, "Txt_Asset_code", "B002");
            Assert.Equal(new[] { "该资产已在单据中" }, Ui.Click(f, "Btn_AddLin"));
            Assert.Equal(new[] { "请先移除该单据的资产" }, Ui.Click(f, "Btn_Delete"));
            // 移除资产恢复其状态，之后可删除单据
            Assert.Equal(new[] { "确定移除资产 B002 吗？", "移除成功" }, Ui.Click(f, "Btn_DelLin"));
            Assert.Equal("在用", AssetStatus("B002"));
            Assert.Equal(new[] { "确定删除单据 JY02 吗？", "删除成功" }, Ui.Click(f, "Btn_Delete"));
            // A single space must be treated like an empty code. The count below confirms that no
            // '' or ' ' header was saved and that the deleted JY02 is gone.
            Ui.Type(f, "Txt_Code", " ");
            Assert.Equal(new[] { "请输入单号" }, Ui.Click(f, "Btn_Add"));
            Assert.Equal(0L, FreshDatabase.Execute("select count(*) from AssetBorrow_hdr where AssetBorrow_Code in ('', ' ', 'JY02')"));
            // 人员列表随部门变化
            Ui.Type(f, "Txt_Dept", "行政部");
            // Seed gives 行政部 (D02) one employee, so choosing it must leave exactly one entry in
            // the employee list.
            Assert.Single(Ui.Find<ComboBox>(f, "Txt_Emp").Items);
            f.Close();
        }
    }
}
