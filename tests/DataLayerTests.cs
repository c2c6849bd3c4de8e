/*
 * Calls the data-layer classes directly on the shared fixture database. The tests cover company
 * rows, borrow documents and their overdue reminder, role rights, error reporting from DataBase,
 * Access and SQL Server style SQL, and the count of assets past their years of use. AddAsset is
 * the helper other test classes use to create asset cards under the current PublicBase.Account,
 * and RowsExtensions lets the tests run LINQ over a DataRowCollection.
 */
using System;
using System.Data;
using AMS_Dev.App_Code.DataAccessLayeer;
using Xunit;

namespace AMS_Dev.Tests
{
    /// <summary>
    /// The data layer's jobs through DataBase and the OleDb stand-in, on a fresh database file.
    /// </summary>
    public class DataLayerTests : IClassFixture<FreshDatabase>
    {
        /// <summary>An asset card of the current account set, as the register writes it.</summary>
        internal static void AddAsset(string code, string star_time, string use_year, string cost, string sta_desc = "在用")
        {
            // Only the code, start time, years, cost and status vary, and the cost fills three
            // positions. Every card gets company 总公司, department 财务部, employee 张三, location 一楼 and
            // the name 资产 plus its code.
            AssetClass.InsertAsset("总公司", "办公设备", "电子类", "电脑", code, "1", "资产" + code, "品牌", "型号", "财务部", "张三", "一楼",
                star_time, use_year, "采购", sta_desc, "S01", "admin", "0", cost, "0", "5", "0", "0", cost, "0", cost, "0", "", PublicBase.Account);
        }

        [Fact]
        public void Company_is_added_listed_and_deleted()
        {
            CompanyClass.Add("C01", "总公司", "李四", "经理", "", "", "", "北京");
            // Rows.Cast() with no type argument binds to RowsExtensions.Cast and yields DataRow.
            Assert.Contains(CompanyClass.GetList().Rows.Cast(), r => (string)r["公司名称"] == "总公司");
            CompanyClass.Delete("C01");
            Assert.DoesNotContain(CompanyClass.GetList().Rows.Cast(), r => (string)r["公司编码"] == "C01");
        }

        [Fact]
        public void Borrow_document_with_a_line_and_the_overdue_reminder()
        {
            PublicBase.Account = "A-01";
            AddAsset("B001", "2020-01-01", "5", "1000");
            // JY01 was due back yesterday and so is overdue; JY02 is due in nine days.
            string past = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), future = DateTime.Now.AddDays(9).ToString("yyyy-MM-dd");
            AssetBorrowClass.Add("JY01", "总公司", "财务部", "张三", past, past, "admin", past, "出差");
            AssetBorrowClass.Add("JY02", "总公司", "财务部", "张三", past, future, "admin", past, "出差");
            AssetBorrowClass.InAssetBorrowLin("JY01", "B001", "在用");
            AssetBorrowClass.UpdateAsset("B001", "借出");

            DataTable lines = AssetBorrowClass.GetAssetBorrowLin("JY01");
            Assert.Single(lines.Rows);
            // The line shows 借出 although it was inserted with 在用, so this column reflects the
            // later UpdateAsset call.
            Assert.Equal("借出", lines.Rows[0]["资产状态"]);
            Assert.Equal(1, Convert.ToInt32(AssetBorrowClass.GetExist("JY01", "B001").Rows[0][0]));
            // Only JY01 counts as overdue.
            Assert.Equal(1, Convert.ToInt32(UserLoginClass.GetAssetBorrow().Rows[0][0]));

            AssetBorrowClass.UpdateBorrowHdrStatus("JY01", "已归还");
            // A returned document drops out of the reminder count.
            Assert.Equal(0, Convert.ToInt32(UserLoginClass.GetAssetBorrow().Rows[0][0]));
        }

        [Fact]
        public void Role_rights_go_through_positional_parameters()
        {
            RoleClass.Add("R9", "盘点员");
            RoleClass.InsertRoleRight("navBarItem_资产登记", "R9");
            RoleClass.InsertRoleRight("navBarItem_资产变更", "R9");
            // Only the 资产变更 right changes, to -1; 资产登记 keeps 0.
            RoleClass.UpdateFuction("navBarItem_资产变更", "R9", "-1");

            DataTable rights = RoleClass.GetListAll("R9");
            Assert.Equal(2, rights.Rows.Count);
            // These checks rely on the rows coming back in insert order.
            Assert.Equal("navBarItem_资产登记", rights.Rows[0]["功能编码"]);
            Assert.Equal("0", rights.Rows[0]["权限"].ToString());
            Assert.Equal("-1", rights.Rows[1]["权限"].ToString());
        }

        [Fact]
        public void An_sql_error_reaches_the_caller_as_DataBase_says()
        {
            DataBase db = new DataBase();
            // ExecuteSQL reports a failure as -1, while the read methods below throw with the
            // database's message.
            Assert.Equal(-1, db.ExecuteSQL("update NoSuchTable set x=1"));
            Assert.Contains("NoSuchTable", Assert.ThrowsAny<Exception>(() => db.GetDataTable("select x from NoSuchTable")).Message);
            // OleDbParameter is named through the program: System.Data holds one too
            Type parameter = typeof(DataBase).Assembly.GetType("System.Data.OleDb.OleDbParameter");
            Array args = Array.CreateInstance(parameter, 1);
            args.SetValue(Activator.CreateInstance(parameter, "x", 1), 0);
            // The overload that takes a parameter array is found and invoked by reflection, so the
            // error arrives wrapped, with the database message in InnerException.
            Exception error = Assert.ThrowsAny<Exception>(() => typeof(DataBase).GetMethod("GetDataTable", new[] { typeof(string), args.GetType() }).Invoke(db, new object[] { "select x from NoSuchTable where x=?", args }));
            Assert.Contains("NoSuchTable", error.InnerException.Message);
            Assert.Contains("NoSuchTable", Assert.ThrowsAny<Exception>(() => db.GetDataSet("select x from NoSuchTable", "T")).Message);
            // Opening a file that does not exist fails with some exception other than an index
            // error.
            Assert.IsNotType<IndexOutOfRangeException>(Assert.ThrowsAny<Exception>(() => new MissingFile().GetDataTable("select 1")));
        }

        class MissingFile : DataBase
        {
            /// <summary>
            /// Points the connection at a file that does not exist.
            /// </summary>
            public MissingFile() { ConnectionString = "Data Source=NoSuchFile.db"; }
        }

        [Fact]
        public void Access_and_SQL_Server_forms_run_on_SQLite()
        {
            // Each expression uses an Access or SQL Server form: IIf, DateAdd with 'yyyy',
            // DATEDIFF with an unquoted m and spaces, a #...# date literal, and count (*) with a
            // space.
            DataRow r = new DataBase().GetDataRow("select IIf(1=2,'a','b'), DateAdd('yyyy',-2,'2026-03-01'), DATEDIFF (m , '2025-11-30' , '2026-02-01' ), " +
                "IIf(#2026-01-05#>'2026-01-04','later','earlier'), count (*) as 数量 from Account");
            Assert.Equal("b", r[0]);
            // Two years back from 2026-03-01 comes back as text with a zero time.
            Assert.Equal("2024-03-01 00:00:00", r[1]);
            // Three month boundaries lie between 2025-11-30 and 2026-02-01 (into December, January
            // and February), giving 3.
            Assert.Equal(3L, Convert.ToInt64(r[2]));
            Assert.Equal("later", r[3]);
            // The fresh database holds two Account rows.
            Assert.Equal(2L, Convert.ToInt64(r["数量"]));
        }

        [Fact]
        public void Assets_whose_years_have_run_out_are_counted()
        {
            PublicBase.Account = "A-01";
            // The count is taken before, since other tests add assets too.
            int before = Convert.ToInt32(UserLoginClass.GetAssetCount().Rows[0][0]);
            // M001 started six years ago with five years of use, so its years have run out; M002,
            // one year in, has not.
            AddAsset("M001", DateTime.Now.AddYears(-6).ToString("yyyy-MM-dd"), "5", "100");
            AddAsset("M002", DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd"), "5", "100");
            Assert.Equal(before + 1, Convert.ToInt32(UserLoginClass.GetAssetCount().Rows[0][0]));
        }
    }

    static class RowsExtensions
    {
        /// <summary>
        /// Yields each DataRow so LINQ can run over a DataRowCollection, which implements only the
        /// non-generic IEnumerable.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<DataRow> Cast(this DataRowCollection rows)
        {
            foreach (DataRow r in rows) yield return r;
        }
    }
}
