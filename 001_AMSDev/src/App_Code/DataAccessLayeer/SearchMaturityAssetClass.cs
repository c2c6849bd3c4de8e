/*
 * Finds assets that are still active for one account and whose service life has run out. A caller
 * passes up to nineteen optional filters plus the account. ReturnStrWhere turns these into one
 * where clause. SearchAsset appends that clause to a detail query, and GetSumAssetCost appends it
 * to a count and total query. Because both use the same clause, the count matches the number of
 * detail rows. Values are escaped before quoting, and exceptions are rethrown.
 */
using AMS_Dev.App_Code.DataAccessLayeer;
using System;
using System.Windows.Forms;
using System.Data;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class SearchMaturityAssetClass
    {
        /// <summary>
        /// One DataBase object is shared by both queries in this class.
        /// </summary>
        static DataBase db = new DataBase();

        /// <summary>
        /// Doubles single quotes so filter text stays inside its literal; null becomes ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Every column is aliased to a display caption, and the depreciation columns are read as
        /// stored rather than computed here.
        /// </summary>
        public static System.Data.DataTable SearchAsset
              (string Comp_desc,string Nat_desc,string Cate_desc,string Cla_desc,string Asset_code,string Asset_desc,string Asset_style, string Dept_desc,
              string Emp_desc,string Loc_desc,string Star_time_s,string Star_time_e,string Use_year,string Pur_desc,string Sta_desc,string Supp_code,string Attn,
              string AssetCost_s,string AssetCost_e,string Account)          
              
        {
              try
            {

                string strQuery = "SELECT Comp_desc as 机构名称,Nat_desc as 资产性质,Cate_desc as 资产类别,Cla_desc as 资产分类,Asset_code as 资产编码,\r\n" +
                  "                                  Asset_desc as 资产名称,Asset_style as 资产型号,Dept_desc as 使用部门,Emp_desc as 使用人,Loc_desc as 保管位置,\r\n" +
                  "                                  Star_time as 开始使用日期,Use_year as 使用年限,Pur_desc as 购置方式,Sta_desc as 资产状态,Attn as 经办人,Supp_code as 供应商,ProvisionMonth as 已计提月份,\r\n" +
                  "                                  AssetCost as 本币原值,LeiJiZheJiu as 累计折旧,CanZhiLv as 净残值率,DanWeiZheJiu as 单位折旧,YueZheJiuE as 月折旧额,JingZhi as 净值,JingCanZhi as 净残值,JingE as 净额 \r\n" +
                  "                                  From Asset";
                    // The clause begins with a space, so it can be appended directly after From
                    // Asset.
                    string strWhere = ReturnStrWhere( Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code, Asset_desc, Asset_style, Dept_desc,
                         Emp_desc, Loc_desc, Star_time_s, Star_time_e, Use_year, Pur_desc, Sta_desc, Supp_code, Attn,
                         AssetCost_s, AssetCost_e,Account);

                    strQuery += strWhere;
                System.Data.DataTable dt = db.GetDataTable(strQuery);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The first active condition opens the clause with where, and each later one is joined
        /// with and. Empty or null filters are skipped. For example, Comp_desc A plus Dept_desc B
        /// gives where Comp_desc ='A' and Dept_desc ='B', followed by the fixed conditions.
        /// </summary>
        public static string ReturnStrWhere(string Comp_desc,string Nat_desc,string Cate_desc,string Cla_desc,string Asset_code,string Asset_desc,string Asset_style,
            string Dept_desc,string Emp_desc,
            string Loc_desc,string Star_time_s,string Star_time_e,string Use_year,string Pur_desc,string Sta_desc,string Supp_code,string Attn,
            string AssetCost_s,string AssetCost_e,string Account)
        {
            string strWhere = "";
            
            #region 构造查询条件语句
            // Every filter here is an exact match, so partial text does not match.
            if (!string.IsNullOrEmpty(Comp_desc))
            {
                strWhere = " where Comp_desc ='" + EscapeSql(Comp_desc) + "'";
            }
            if (!string.IsNullOrEmpty(Nat_desc))
            {
                // An empty strWhere means no condition has been added yet, so this one must begin
                // the clause with where.
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Nat_desc ='" + EscapeSql(Nat_desc) + "'";
                }
                else
                {
                    strWhere = " where Nat_desc ='" + EscapeSql(Nat_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Cate_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Cate_desc ='" + EscapeSql(Cate_desc) + "'";
                }
                else
                {
                    strWhere = " where Cate_desc ='" + EscapeSql(Cate_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Cla_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Cla_desc ='" + EscapeSql(Cla_desc) + "'";
                }
                else
                {
                    strWhere = " where Cla_desc ='" + EscapeSql(Cla_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_code))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Asset_code ='" + EscapeSql(Asset_code) + "'";
                }
                else
                {
                    strWhere = " where Asset_code ='" + EscapeSql(Asset_code) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Asset_desc ='" + EscapeSql(Asset_desc) + "'";
                }
                else
                {
                    strWhere = " where Asset_desc ='" + EscapeSql(Asset_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_style))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Asset_style ='" + EscapeSql(Asset_style) + "'";
                }
                else
                {
                    strWhere = " where Asset_style ='" + EscapeSql(Asset_style) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Dept_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Dept_desc ='" + EscapeSql(Dept_desc) + "'";
                }
                else
                {
                    strWhere = " where Dept_desc ='" + EscapeSql(Dept_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Emp_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Emp_desc ='" + EscapeSql(Emp_desc) + "'";
                }
                else
                {
                    strWhere = " where Emp_desc ='" + EscapeSql(Emp_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Loc_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Loc_desc ='" + EscapeSql(Loc_desc) + "'";
                }
                else
                {
                    strWhere = " where Loc_desc ='" + EscapeSql(Loc_desc) + "'";
                }
            }
            // The date range applies only when both bounds are given; one bound alone adds
            // nothing. BETWEEN includes both ends.
            if (!string.IsNullOrEmpty(Star_time_s) && !string.IsNullOrEmpty(Star_time_e))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and (Star_time between'" + EscapeSql(Star_time_s) + "' and  '" + EscapeSql(Star_time_e) + "')";
                }
                else
                {
                    strWhere = " where (Star_time between'" + EscapeSql(Star_time_s) + "' and  '" + EscapeSql(Star_time_e) + "')";
                }
            }
            // Use_year is matched as a quoted literal, like the text filters.
            if (!string.IsNullOrEmpty(Use_year))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Use_year ='" + EscapeSql(Use_year) + "'";
                }
                else
                {
                    strWhere = " where Use_year ='" + EscapeSql(Use_year) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Pur_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Pur_desc ='" + EscapeSql(Pur_desc) + "'";
                }
                else
                {
                    strWhere = " where Pur_desc ='" + EscapeSql(Pur_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Sta_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Sta_desc ='" + EscapeSql(Sta_desc) + "'";
                }
                else
                {
                    strWhere = " where Sta_desc ='" + EscapeSql(Sta_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Supp_code))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Supp_code ='" + EscapeSql(Supp_code) + "'";
                }
                else
                {
                    strWhere = " where Supp_code ='" + EscapeSql(Supp_code) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Attn))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Attn ='" + EscapeSql(Attn) + "'";
                }
                else
                {
                    strWhere = " where Attn ='" + EscapeSql(Attn) + "'";
                }
            }
            // As with the dates, the cost range needs both bounds. The bounds are quoted as
            // literals.
            if (!string.IsNullOrEmpty(AssetCost_s) && !string.IsNullOrEmpty(AssetCost_e))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and (AssetCost between'" + EscapeSql(AssetCost_s) + "' and '" + EscapeSql(AssetCost_e) + "')";
                }
                else
                {
                    strWhere = " where (AssetCost between'" + EscapeSql(AssetCost_s) + "' and '" + EscapeSql(AssetCost_e) + "')";
                }
            }
            #endregion

            // These conditions are added even when no filter is set, so every result is limited to
            // rows with IsQuit '0' and the given Account. A null Account becomes Account=''.
            if (strWhere != "")
            {
                 // DateAdd with 'yyyy' and Now() are Access SQL date functions. The last test
                 // moves the current time back Use_year years and keeps assets that started before
                 // that point. For example, with Use_year 5, an asset started six years ago
                 // passes, while one started four years ago does not.
                 strWhere = strWhere + " and IsQuit='0' and Account='" + EscapeSql(Account) + "' and DateAdd('yyyy',-Use_year,Now())>Star_time";
            }
            else
            {
                 strWhere = " where IsQuit='0' and Account='" + EscapeSql(Account) + "' and DateAdd('yyyy',-Use_year,Now())>Star_time";
            }
            return strWhere;
        }

        /// <summary>
        /// Takes the same arguments as SearchAsset, and builds the same clause from them, so the
        /// totals describe exactly the rows that SearchAsset lists.
        /// </summary>
        public static System.Data.DataTable GetSumAssetCost
              (string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style, string Dept_desc,
              string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn,
              string AssetCost_s, string AssetCost_e, string Account)
        {
            try
            {

                // Sum returns null when no rows match, and IIf turns that into '0', so the total
                // is present even when the count is 0.
                string strQuery ="SELECT Count (Asset_code) as 数量,IIf (Sum(AssetCost) is null ,'0',Sum(AssetCost)) as 资产总值 From Asset";
                string strWhere = ReturnStrWhere(Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code, Asset_desc, Asset_style, Dept_desc,
                         Emp_desc, Loc_desc, Star_time_s, Star_time_e, Use_year, Pur_desc, Sta_desc, Supp_code, Attn,
                         AssetCost_s, AssetCost_e, Account);

                strQuery += strWhere;

                System.Data.DataTable dt = db.GetDataTable(strQuery); ;
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
