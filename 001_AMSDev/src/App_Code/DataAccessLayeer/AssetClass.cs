/*
 * Reads and writes rows of the Asset table through one shared DataBase instance, building each SQL
 * statement as a string in which every value is wrapped in single quotes after EscapeSql doubles
 * any quote inside it. GetList and the parameterless GetSumAssetCost return non-quit rows, or
 * their count and cost total, for PublicBase.Account. SearchAsset and the filtered GetSumAssetCost
 * both append the clause from ReturnStrWhere, so the same arguments give a row listing and a
 * count/total over the same rows. InsertAsset writes one row and sets IsRecorded from the account.
 * Exceptions from the database calls reach the caller.
 */
using System.Data;
using AMS_Dev.App_Code.DataAccessLayeer;
using System;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    //资产管理
    class AssetClass
    {
        /// <summary>
        /// 声明一个database
        /// </summary>
        static DataBase db = new DataBase();

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling each quote keeps it inside the SQL literal, e.g. O'Neil becomes O''Neil and
            // is stored as O'Neil. A null input returns null, and concatenating null in C# adds
            // nothing, so a null argument ends up as the empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取资产信息
        /// </summary>
        public static DataTable GetList()
        {
            try
            {
                // Columns are aliased to Chinese headers, which become the DataTable column names;
                // SearchAsset uses the same list and aliases, so both return tables with the same
                // columns. Only rows with IsQuit='0' for the current PublicBase.Account are
                // returned, newest Star_time first.
                string strSql = @"SELECT Comp_desc as 机构名称,Nat_desc as 资产性质,Cate_desc as 资产类别,Cla_desc as 资产分类,Asset_code as 资产编码,ItemNo as 工程安装编码,
                                  Asset_desc as 资产名称,Asset_Brand as 资产品牌,Asset_style as 资产型号,Qty as 数量,Dept_desc as 使用部门,Emp_desc as 使用人,Loc_desc as 保管位置,
                                  Star_time as 开始使用日期,Use_year as 使用年限,Pur_desc as 购置方式,Sta_desc as 资产状态,Attn as 经办人,Supp_code as 供应商,ProvisionMonth as 已计提月份,
                                  AssetCost as 本币原值,LeiJiZheJiu as 累计折旧,CanZhiLv as 净残值率,DanWeiZheJiu as 单位折旧,YueZheJiuE as 月折旧额,JingZhi as 净值,JingCanZhi as 净残值,JingE as 净额,JianZhiZhunBei as 减值准备,Remark as 备注
                                  From Asset where IsQuit='0' and Account='" + EscapeSql(PublicBase.Account) + "' order by Star_time desc";
                // The full result set is returned in one DataTable with no paging.
                return db.GetDataTable(strSql);
            }
            catch (Exception ex)
            { 
                // Any failure from building or running the query is passed on to the caller;
                // nothing is caught for good here.
                throw ex;
            }
        }

        /// <summary>
        /// 添加资产
        /// </summary>
        public static void InsertAsset(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string ItemNo, string Asset_desc, string Asset_Brand, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn, string ProvisionMonth, string AssetCost, string LeiJiZheJiu, string CanZhiLv, string DanWeiZheJiu, string YueZheJiuE, string JingZhi, string JingCanZhi, string JingE, string JianZhiZhunBei, string Remark, string Account)
        {
            try
            {
                // The column list and the value list are in the same order, 30 escaped parameters
                // followed by IsRecorded, so adding or moving a column means changing both lists
                // in step. Every value, numeric ones such as AssetCost and CanZhiLv included, is
                // sent as a quoted string literal. Qty is selected elsewhere but not set here.
                // IsRecorded is '1' only when Account equals "A-02" exactly, otherwise '0'.
                string strSql = @"insert into Asset(Comp_desc,Nat_desc,Cate_desc,Cla_desc,Asset_code,ItemNo,Asset_desc,Asset_Brand,Asset_style,Dept_desc,Emp_desc,Loc_desc,
                                                    Star_time,Use_year,Pur_desc,Sta_desc,Supp_code,Attn,ProvisionMonth,AssetCost,LeiJiZheJiu,CanZhiLv,
                                                    DanWeiZheJiu,YueZheJiuE,JingZhi,JingCanZhi,JingE,JianZhiZhunBei,Remark,Account,IsRecorded) values ('" + EscapeSql(Comp_desc) + "','" + EscapeSql(Nat_desc) + "','" + EscapeSql(Cate_desc)
                                                    + "','" + EscapeSql(Cla_desc) + "','" + EscapeSql(Asset_code) + "','" + EscapeSql(ItemNo) + "','" + EscapeSql(Asset_desc) + "','" + EscapeSql(Asset_Brand) + "','" + EscapeSql(Asset_style)
                                                    + "','" + EscapeSql(Dept_desc) + "','" + EscapeSql(Emp_desc) + "','" + EscapeSql(Loc_desc) + "','" + EscapeSql(Star_time) + "','" + EscapeSql(Use_year)
                                                    + "','" + EscapeSql(Pur_desc) + "','" + EscapeSql(Sta_desc) + "','" + EscapeSql(Supp_code) + "','" + EscapeSql(Attn) + "','" + EscapeSql(ProvisionMonth)
                                                    + "','" + EscapeSql(AssetCost) + "','" + EscapeSql(LeiJiZheJiu) + "','" + EscapeSql(CanZhiLv) + "','" + EscapeSql(DanWeiZheJiu) + "','" + EscapeSql(YueZheJiuE)
                                                    + "','" + EscapeSql(JingZhi) + "','" + EscapeSql(JingCanZhi) + "','" + EscapeSql(JingE) + "','" + EscapeSql(JianZhiZhunBei) + "','" + EscapeSql(Remark) + "','" + EscapeSql(Account) + "','" + (Account == "A-02" ? "1" : "0") + "')";
                // The statement is run without a returned row count, so the caller gets no sign of
                // how many rows were written.
                db.ExecuteSQL(strSql);
            }
            catch (Exception ex)
            {
                // An insert failure reaches the caller; no partial state is kept by this class.
                throw ex;
            }
 
        }

        /// <summary>
        /// 查询（根据条件查询资产）
        /// </summary>
        public static DataTable SearchAsset(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Account,string Reamrk)
        {
            try
            {
                // No WHERE clause here: ReturnStrWhere always returns one that starts with "
                // where", so appending it gives valid SQL.
                string strSql = @"SELECT Comp_desc as 机构名称,Nat_desc as 资产性质,Cate_desc as 资产类别,Cla_desc as 资产分类,Asset_code as 资产编码,ItemNo as 工程安装编码,
                                  Asset_desc as 资产名称,Asset_Brand as 资产品牌,Asset_style as 资产型号,Qty as 数量,Dept_desc as 使用部门,Emp_desc as 使用人,Loc_desc as 保管位置,
                                  Star_time as 开始使用日期,Use_year as 使用年限,Pur_desc as 购置方式,Sta_desc as 资产状态,Attn as 经办人,Supp_code as 供应商,ProvisionMonth as 已计提月份,
                                  AssetCost as 本币原值,LeiJiZheJiu as 累计折旧,CanZhiLv as 净残值率,DanWeiZheJiu as 单位折旧,YueZheJiuE as 月折旧额,JingZhi as 净值,JingCanZhi as 净残值,JingE as 净额,JianZhiZhunBei as 减值准备,Remark as 备注
                                  From Asset";
                string strtmp = "";
                // The Reamrk argument is passed in the Remark position, and Account comes from the
                // caller rather than PublicBase.Account.
                strtmp = ReturnStrWhere(Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code, Asset_desc, Asset_style, Dept_desc, Emp_desc, Loc_desc, Star_time_s, Star_time_e, Use_year, Pur_desc, Sta_desc,Supp_code,Attn,AssetCost_s,AssetCost_e,Account,Reamrk);
                strSql = strSql + strtmp;
                return db.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }   
        }

        /// <summary>
        /// 返回拼接的字符串
        /// </summary>
        public static string ReturnStrWhere(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn,string AssetCost_s,string AssetCost_e,string Account,string Remark)
        {
            // Builds the WHERE clause one criterion at a time; strSql being empty means no "
            // where" has been written yet, so the first criterion opens with " where" and each
            // later one with " and". All text tests are exact equality, not partial matches.
            // Example: Comp_desc="X", Dept_desc="Y", Account="A", others empty gives " where
            // Comp_desc ='X' and Dept_desc ='Y' and IsQuit='0' and Account='A'".
            string strSql = "";
            // Null and empty strings both mean no filter on that column.
            if (!string.IsNullOrEmpty(Comp_desc))
            {
                strSql = " where Comp_desc ='" + EscapeSql(Comp_desc) + "'";
            }
            if (!string.IsNullOrEmpty(Nat_desc))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Nat_desc ='" + EscapeSql(Nat_desc) + "'";
                }
                else
                {
                    strSql = " where Nat_desc ='" + EscapeSql(Nat_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Cate_desc))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Cate_desc ='" + EscapeSql(Cate_desc) + "'";
                }
                else
                {
                    strSql = " where Cate_desc ='" + EscapeSql(Cate_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Cla_desc))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Cla_desc ='" + EscapeSql(Cla_desc) + "'";
                }
                else
                {
                    strSql = " where Cla_desc ='" + EscapeSql(Cla_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_code))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Asset_code ='" + EscapeSql(Asset_code) + "'";
                }
                else
                {
                    strSql = " where Asset_code ='" + EscapeSql(Asset_code) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_desc))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Asset_desc ='" + EscapeSql(Asset_desc) + "'";
                }
                else
                {
                    strSql = " where Asset_desc='" + EscapeSql(Asset_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_style))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Asset_style ='" + EscapeSql(Asset_style) + "'";
                }
                else
                {
                    strSql = " where Asset_style ='" + EscapeSql(Asset_style) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Dept_desc))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Dept_desc ='" + EscapeSql(Dept_desc) + "'";
                }
                else
                {
                    strSql = " where Dept_desc ='" + EscapeSql(Dept_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Emp_desc))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Emp_desc ='" + EscapeSql(Emp_desc) + "'";
                }
                else
                {
                    strSql = " where Emp_desc ='" + EscapeSql(Emp_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Loc_desc))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Loc_desc ='" + EscapeSql(Loc_desc) + "'";
                }
                else
                {
                    strSql = " where Loc_desc ='" + EscapeSql(Loc_desc) + "'";
                }
            }
            // The date range is used only when both ends are given; a start without an end, or the
            // reverse, is ignored. BETWEEN includes both ends, and both bounds are quoted
            // literals.
            if (!string.IsNullOrEmpty(Star_time_s) && !string.IsNullOrEmpty(Star_time_e))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and (Star_time between'" + EscapeSql(Star_time_s) + "' and  '" + EscapeSql(Star_time_e) + "')";
                }
                else
                {
                    strSql = " where (Star_time between'" + EscapeSql(Star_time_s) + "' and  '" + EscapeSql(Star_time_e) + "')";
                }
            }
            // Use_year is matched as an exact quoted value, not as a range.
            if (!string.IsNullOrEmpty(Use_year))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Use_year ='" + EscapeSql(Use_year) + "'";
                }
                else
                {
                    strSql = " where Use_year ='" + EscapeSql(Use_year) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Pur_desc))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Pur_desc ='" + EscapeSql(Pur_desc) + "'";
                }
                else
                {
                    strSql = " where Pur_desc ='" + EscapeSql(Pur_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Sta_desc))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Sta_desc ='" + EscapeSql(Sta_desc) + "'";
                }
                else
                {
                    strSql = " where Sta_desc ='" + EscapeSql(Sta_desc) + "'";
                }
            }
            // Remark is checked in a different place from the parameter list, but since every
            // criterion is joined with AND, the order of clauses does not change the rows matched.
            if (!string.IsNullOrEmpty(Remark))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Remark ='" + EscapeSql(Remark) + "'";
                }
                else
                {
                    strSql = " where Remark ='" + EscapeSql(Remark) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Supp_code))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Supp_code ='" + EscapeSql(Supp_code) + "'";
                }
                else
                {
                    strSql = " where Supp_code ='" + EscapeSql(Supp_code) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Attn))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and Attn ='" + EscapeSql(Attn) + "'";
                }
                else
                {
                    strSql = " where Attn ='" + EscapeSql(Attn) + "'";
                }
            }
            // Like the date range, the cost range needs both bounds and is skipped otherwise; the
            // bounds are quoted like every other value.
            if (!string.IsNullOrEmpty(AssetCost_s) && !string.IsNullOrEmpty(AssetCost_e))
            {
                if (strSql != "")
                {
                    strSql = strSql + " and (AssetCost between'" + EscapeSql(AssetCost_s) + "' and '" + EscapeSql(AssetCost_e) + "')";
                }
                else
                {
                    strSql = " where (AssetCost between'" + EscapeSql(AssetCost_s) + "' and '" + EscapeSql(AssetCost_e) + "')";
                }
            }
            // The quit flag and account test are always added, so the returned clause is never
            // empty and a search with no criteria still lists only the account's non-quit assets.
            // A null Account gives Account=''.
            if (strSql != "")
            {
                strSql = strSql + " and IsQuit='0' and Account='" + EscapeSql(Account) + "'";
            }
            else
            {
                strSql = " where IsQuit='0' and Account='" + EscapeSql(Account) + "'";
            }
            return strSql;
        }

        /// <summary>
        /// 获取数量和本币原值
        /// </summary>
        public static DataTable GetSumAssetCost()
        {
            try
            {
                // Count(Asset_code) counts rows with a non-null code. Sum(AssetCost) is null when
                // no row matches, and IIf turns that into '0', so the total column always has a
                // value.
                string strSql = @"SELECT Count (Asset_code) as 数量,IIf (Sum(AssetCost) is null ,'0',Sum(AssetCost)) as 资产总值 From Asset where IsQuit='0' and Account='" + EscapeSql(PublicBase.Account) + "' ";
                // The result is one row holding the count and the total.
                return db.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// 查询资产的时候获取查询条件的数量和本币原值
        /// </summary>
        public static DataTable GetSumAssetCost(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Account, string Reamrk)
        {
            try
            {
                // Same aggregates as the parameterless overload, but over the rows chosen by
                // ReturnStrWhere, so with the same arguments the count matches the number of rows
                // SearchAsset returns.
                string strSql = @"SELECT Count (Asset_code) as 数量,IIf (Sum(AssetCost) is null ,'0',Sum(AssetCost)) as 资产总值 From Asset";
                string strtmp = "";
                // Reamrk is forwarded as the Remark filter, as in SearchAsset, so the totals and
                // the listing apply the same conditions.
                strtmp = ReturnStrWhere(Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code, Asset_desc, Asset_style, Dept_desc, Emp_desc, Loc_desc, Star_time_s, Star_time_e, Use_year, Pur_desc, Sta_desc, Supp_code, Attn, AssetCost_s, AssetCost_e, Account, Reamrk);
                strSql = strSql + strtmp;
                return db.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                // Failures reach the caller, as in the other methods.
                throw ex;
            }
            
        }
    }
}
