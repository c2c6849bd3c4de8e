/*
 * Reads and writes depreciation figures on rows of the Asset table through one shared DataBase
 * instance, building each statement as SQL text. Writes go through Depreciation, UpdateAsset and
 * UpdateWhether, each keyed by asset code. Reads come from GetDReport and GetSumAssetCost, which
 * share the filter built by ReturnStrWhere, and from GetWhether, GetList and GetRecord. Every
 * string argument placed between quotes in the SQL first passes through EscapeSql, while GetList
 * and GetRecord bind the account as an OleDb parameter. Exceptions raised while running a
 * statement are caught and thrown again to the caller.
 */
namespace AMS_Dev.App_Code.DataAccessLayeer
{
    using System;
    using System.Data;
    using System.Data.OleDb;

    /// <summary>
    /// Holds only static members, so every caller in the process shares the single db field below.
    /// </summary>
    internal class DepreciationClass
    {
        /// <summary>
        /// Overwrites eight depreciation columns on the rows whose Asset_code matches. Each double
        /// is turned into text by concatenation and wrapped in quotes, so a value of 1250.5 is
        /// written as '1250.5'. UseYear, AssetCost and the other columns are left unchanged.
        /// </summary>
        public static void Depreciation(string Asset_code, double ProvisionMonth, double LeiJiZheJiu, double YueZheJiuE, double JingZhi, double JingCanZhi, double JingE, double BenYueZheJiu, double YueZheJiuLv)
        {
            try
            {
                // Only Asset_code is escaped here, because the other arguments are doubles rather
                // than strings.
                string str = "update Asset set ProvisionMonth='" + ProvisionMonth + "',LeiJiZheJiu='" + LeiJiZheJiu + "',YueZheJiuE='" + YueZheJiuE + "',JingZhi='" + JingZhi + "',JingCanZhi='" + JingCanZhi + "',JingE='" + JingE + "',BenYueZheJiu='" + BenYueZheJiu + "',YueZheJiuLv='" + YueZheJiuLv + "' where Asset_code='" + EscapeSql(Asset_code) + "'";
                db.ExecuteSQL(str);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static DataTable GetDReport(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Account)
        {
            try
            {
                // The statement ends in "From Asset" with no trailing space; the where text from
                // ReturnStrWhere always begins with a space, so the two can be joined directly.
                string strsql = "SELECT Asset_code as 资产编码,Asset_desc as 资产名称,Asset_style as 资产型号,ProvisionMonth as 已计提月份,\r\n                                  AssetCost as 本币原值,LeiJiZheJiu as 累计折旧,CanZhiLv as 净残值率,DanWeiZheJiu as 单位折旧,\r\n                                  YueZheJiuE as 月折旧额,JingZhi as 净值,JingCanZhi as 净残值,JingE as 净额 \r\n                                  From Asset";
                // The report gets exactly the same filter as GetSumAssetCost when both are given
                // the same arguments, so their row sets match.
                string strWhere = ReturnStrWhere(Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code, Asset_desc, Asset_style, Dept_desc, Emp_desc, Loc_desc, Star_time_s, Star_time_e, Use_year, Pur_desc, Sta_desc, Supp_code, Attn, AssetCost_s, AssetCost_e, Account);
                strsql = strsql + strWhere;
                return db.GetDataTable(strsql);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static DataTable GetSumAssetCost(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Account)
        {
            try
            {
                // Count gives 0 when no row matches, but Sum gives null, so IIf replaces a null
                // sum with '0' and the total column always holds a value.
                string strsql = "SELECT Count (Asset_code) as 数量,IIf (Sum(AssetCost) is null ,'0',Sum(AssetCost)) as 资产总值 From Asset";
                string strWhere = ReturnStrWhere(Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code, Asset_desc, Asset_style, Dept_desc, Emp_desc, Loc_desc, Star_time_s, Star_time_e, Use_year, Pur_desc, Sta_desc, Supp_code, Attn, AssetCost_s, AssetCost_e, Account);
                strsql = strsql + strWhere;
                return db.GetDataTable(strsql);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Returns a one-column table holding Whether for the given asset code; the table is empty
        /// when no asset has that code.
        /// </summary>
        public static DataTable GetWhether(string Asset_code)
        {
            try
            {
                string strsql = "select Whether from Asset where Asset_code='" + EscapeSql(Asset_code) + "'";
                return db.GetDataTable(strsql);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Builds the where clause, adding one equality test for each non-empty filter in a fixed
        /// order and then always appending IsQuit='0' and the account. For example, Comp_desc "A",
        /// Dept_desc "B", Account "X" and every other filter empty give " where Comp_desc ='A' and
        /// Dept_desc ='B' and IsQuit='0' and Account='X'".
        /// </summary>
        public static string ReturnStrWhere(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Account)
        {
            // An empty str means no condition has been added yet; every block below tests this to
            // decide between starting with " where" and appending " and".
            string str = "";
            if (!string.IsNullOrEmpty(Comp_desc))
            {
                str = " where Comp_desc ='" + EscapeSql(Comp_desc) + "'";
            }
            if (!string.IsNullOrEmpty(Nat_desc))
            {
                if (str != "")
                {
                    str = str + " and Nat_desc ='" + EscapeSql(Nat_desc) + "'";
                }
                else
                {
                    str = " where Nat_desc ='" + EscapeSql(Nat_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Cate_desc))
            {
                if (str != "")
                {
                    str = str + " and Cate_desc ='" + EscapeSql(Cate_desc) + "'";
                }
                else
                {
                    str = " where Cate_desc ='" + EscapeSql(Cate_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Cla_desc))
            {
                if (str != "")
                {
                    str = str + " and Cla_desc ='" + EscapeSql(Cla_desc) + "'";
                }
                else
                {
                    str = " where Cla_desc ='" + EscapeSql(Cla_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_code))
            {
                if (str != "")
                {
                    str = str + " and Asset_code ='" + EscapeSql(Asset_code) + "'";
                }
                else
                {
                    str = " where Asset_code ='" + EscapeSql(Asset_code) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_desc))
            {
                if (str != "")
                {
                    str = str + " and Asset_desc ='" + EscapeSql(Asset_desc) + "'";
                }
                else
                {
                    str = " where Asset_desc ='" + EscapeSql(Asset_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_style))
            {
                if (str != "")
                {
                    str = str + " and Asset_style ='" + EscapeSql(Asset_style) + "'";
                }
                else
                {
                    str = " where Asset_style ='" + EscapeSql(Asset_style) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Dept_desc))
            {
                if (str != "")
                {
                    str = str + " and Dept_desc ='" + EscapeSql(Dept_desc) + "'";
                }
                else
                {
                    str = " where Dept_desc ='" + EscapeSql(Dept_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Emp_desc))
            {
                if (str != "")
                {
                    str = str + " and Emp_desc ='" + EscapeSql(Emp_desc) + "'";
                }
                else
                {
                    str = " where Emp_desc ='" + EscapeSql(Emp_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Loc_desc))
            {
                if (str != "")
                {
                    str = str + " and Loc_desc ='" + EscapeSql(Loc_desc) + "'";
                }
                else
                {
                    str = " where Loc_desc ='" + EscapeSql(Loc_desc) + "'";
                }
            }
            // The date range is applied only when both bounds are non-empty; one bound on its own
            // is ignored. BETWEEN includes both ends, and the bounds are passed as quoted text.
            if (!string.IsNullOrEmpty(Star_time_s) && !string.IsNullOrEmpty(Star_time_e))
            {
                if (str != "")
                {
                    str = str + " and (Star_time between'" + EscapeSql(Star_time_s) + "' and  '" + EscapeSql(Star_time_e) + "')";
                }
                else
                {
                    str = " where (Star_time between'" + EscapeSql(Star_time_s) + "' and  '" + EscapeSql(Star_time_e) + "')";
                }
            }
            if (!string.IsNullOrEmpty(Use_year))
            {
                if (str != "")
                {
                    str = str + " and Use_year ='" + EscapeSql(Use_year) + "'";
                }
                else
                {
                    str = " where Use_year ='" + EscapeSql(Use_year) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Pur_desc))
            {
                if (str != "")
                {
                    str = str + " and Pur_desc ='" + EscapeSql(Pur_desc) + "'";
                }
                else
                {
                    str = " where Pur_desc ='" + EscapeSql(Pur_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Sta_desc))
            {
                if (str != "")
                {
                    str = str + " and Sta_desc ='" + EscapeSql(Sta_desc) + "'";
                }
                else
                {
                    str = " where Sta_desc ='" + EscapeSql(Sta_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Supp_code))
            {
                if (str != "")
                {
                    str = str + " and Supp_code ='" + EscapeSql(Supp_code) + "'";
                }
                else
                {
                    str = " where Supp_code ='" + EscapeSql(Supp_code) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Attn))
            {
                if (str != "")
                {
                    str = str + " and Attn ='" + EscapeSql(Attn) + "'";
                }
                else
                {
                    str = " where Attn ='" + EscapeSql(Attn) + "'";
                }
            }
            // As with the dates, the cost range needs both bounds, and the bounds are compared as
            // quoted text rather than numbers.
            if (!string.IsNullOrEmpty(AssetCost_s) && !string.IsNullOrEmpty(AssetCost_e))
            {
                if (str != "")
                {
                    str = str + " and (AssetCost between'" + EscapeSql(AssetCost_s) + "' and '" + EscapeSql(AssetCost_e) + "')";
                }
                else
                {
                    str = " where (AssetCost between'" + EscapeSql(AssetCost_s) + "' and '" + EscapeSql(AssetCost_e) + "')";
                }
            }
            // Whichever filters were given, IsQuit='0' and the account test are always added. A
            // null Account goes through EscapeSql as null, and concatenating null gives an empty
            // string, so the test becomes Account=''.
            if (str != "")
            {
                return (str + " and IsQuit='0' and Account='" + EscapeSql(Account) + "'");
            }
            return (" where IsQuit='0' and Account='" + EscapeSql(Account) + "'");
        }

        /// <summary>
        /// Every value arrives as a string and is stored quoted. A row is updated only when both
        /// Asset_code and Asset_desc match, so a description that differs from the stored one
        /// updates nothing.
        /// </summary>
        public static void UpdateAsset(string Asset_code, string Asset_desc, string Use_year, string ProvisionMonth, string AssetCost, string CanZhiLv, string DanWeiZheJiu, string YueZheJiuE, string JingZhi, string JingCanZhi, string JingE, string JianZhiZhunBei, string Whether)
        {
            try
            {
                string str = "Update Asset set Use_year='" + EscapeSql(Use_year) + "',ProvisionMonth='" + EscapeSql(ProvisionMonth) + "',AssetCost='" + EscapeSql(AssetCost) + "',CanZhiLv='" + EscapeSql(CanZhiLv) + "',DanWeiZheJiu='" + EscapeSql(DanWeiZheJiu) + "',YueZheJiuE='" + EscapeSql(YueZheJiuE) + "',JingZhi='" + EscapeSql(JingZhi) + "',JingCanZhi='" + EscapeSql(JingCanZhi) + "',JingE='" + EscapeSql(JingE) + "',JianZhiZhunBei='" + EscapeSql(JianZhiZhunBei) + "',Whether='" + EscapeSql(Whether) + "' where Asset_code='" + EscapeSql(Asset_code) + "' and Asset_desc='" + EscapeSql(Asset_desc) + "'";
                db.ExecuteSQL(str);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static void UpdateWhether(string Asset_code)
        {
            try
            {
                // Clears the Whether flag by setting it to '0' for the asset code; GetWhether
                // reads the same column.
                string str = "Update Asset set Whether='0' where Asset_code='" + EscapeSql(Asset_code) + "'";
                db.ExecuteSQL(str);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        // 折旧调整：帐套内资产的折旧数据
        public static DataTable GetList(string Account)
        {
            try
            {
                // OleDb binds ? placeholders by position, not by name, so the single parameter
                // below fills the only ? whatever name it is given.
                string strsql = "SELECT Asset_code as 资产编码,Asset_desc as 资产名称,Use_year as 使用年限,ProvisionMonth as 已计提月份,AssetCost as 本币原值,CanZhiLv as 净残值率,DanWeiZheJiu as 单位折旧,YueZheJiuE as 月折旧额,JingZhi as 净值,JingCanZhi as 净残值,JingE as 净额,JianZhiZhunBei as 减值准备,LeiJiZheJiu as 累计折旧 From Asset where IsQuit='0' and Account=? order by Asset_code";
                return db.GetDataTable(strsql, new OleDbParameter("@Account", Account));
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        // 折旧记录：Depreciation 写入的计提月份、本月折旧、月折旧率、累计折旧、净值
        public static DataTable GetRecord(string Account)
        {
            try
            {
                // Reads back the columns that Depreciation writes (BenYueZheJiu, YueZheJiuLv,
                // LeiJiZheJiu, JingZhi, ProvisionMonth), plus the start date and cost, for assets
                // that are not quit in the account.
                string strsql = "SELECT Asset_code as 资产编码,Asset_desc as 资产名称,Star_time as 开始使用日期,AssetCost as 本币原值,ProvisionMonth as 已计提月份,BenYueZheJiu as 本月折旧,YueZheJiuLv as 月折旧率,LeiJiZheJiu as 累计折旧,JingZhi as 净值 From Asset where IsQuit='0' and Account=? order by Asset_code";
                return db.GetDataTable(strsql, new OleDbParameter("@Account", Account));
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal; for example
        /// O'Neil becomes O''Neil. Null is passed through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Created once when the class is first used, and shared by every method in the class.
        /// </summary>
        private static DataBase db = new DataBase();
    }
}
