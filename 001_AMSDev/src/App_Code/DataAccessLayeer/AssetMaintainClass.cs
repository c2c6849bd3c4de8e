/*
 * Reads, updates and records changes to asset rows for the current account. Each SQL statement is
 * built as a string and run through one shared DataBase object, and text values pass through
 * Escape before they are placed between single quotes. UpdateAsset rewrites a row of Asset.
 * InsertAssetMaintain adds a dated row to AssetMaintain with the same fields plus the operator and
 * the account, so the two tables can later be compared. SearchAsset and the filtered
 * GetSumAssetCost take their WHERE clause from ReturnStrWhere, which pairs each AssetMaintain row
 * with the Asset row that has the same code; GetList and the unfiltered total are scoped by
 * PublicBase.Account.
 */
using System;
using System.Data;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class AssetMaintainClass
    {
        /// <summary>
        /// One DataBase instance is held in a static field, and every method here uses it, so all
        /// statements go through the same object.
        /// </summary>
        static DataBase db = new DataBase();

        private static string Escape(string value)
        {
            // Doubles each single quote so the value stays inside the quoted SQL literal it is
            // placed in; for example, it's becomes it''s. Null passes through as null, and because
            // C# string concatenation treats null as empty, a null argument ends up as '' in the
            // statement.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 查看所有资产基本信息
        /// </summary>
        public static DataTable GetList()
        {
            try
            {
                // The column aliases give the result table Chinese display headers, which callers
                // that bind the table will show. Rows are limited to PublicBase.Account, and the
                // assets with the latest Star_time come first.
                string strSql = @"SELECT AM_Time as 变更时间,AM_Attn as 变更操作人,Comp_desc as 机构名称,Nat_desc as 资产性质,Cate_desc as 资产类别,Cla_desc as 资产分类,Asset_code as 资产编码,ItemNo as 工程安装编码,
                                  Asset_desc as 资产名称,Asset_Brand as 资产品牌,Asset_style as 资产型号,Qty as 数量,Dept_desc as 使用部门,Emp_desc as 使用人,Loc_desc as 保管位置,
                                  Star_time as 开始使用日期,Use_year as 使用年限,Pur_desc as 购置方式,Sta_desc as 资产状态,Attn as 经办人,Supp_code as 供应商,ProvisionMonth as 已计提月份,
                                  AssetCost as 本币原值,LeiJiZheJiu as 累计折旧,CanZhiLv as 净残值率,DanWeiZheJiu as 单位折旧,YueZheJiuE as 月折旧额,JingZhi as 净值,JingCanZhi as 净残值,JingE as 净额,JianZhiZhunBei as 减值准备,Remark as 备注
                                  From Asset where Account='" + Escape(PublicBase.Account) + "' order by Star_time desc";

            return db.GetDataTable(strSql);
        }
            catch (Exception ex)
            {
                // Any failure from the database call goes back to the caller; nothing is logged or
                // swallowed here.
                throw ex;
            }
        }

        public static DataTable GetList(string Asset_code)
        {
            try
            {
                // Returns raw column names rather than display aliases. Only rows for the current
                // account with the given code and an IsQuit of '0' match, so a code that is
                // absent, or whose row has another IsQuit value, yields no rows.
                string strSql = @"SELECT Comp_desc,Nat_desc,Cate_desc,Cla_desc,Asset_code,ItemNo,Asset_desc,Asset_Brand,Asset_style,Qty,
                                  Dept_desc,Emp_desc,Loc_desc,Star_time,Use_year,Pur_desc,Sta_desc,Attn,Supp_code,ProvisionMonth,
                                  AssetCost,LeiJiZheJiu,CanZhiLv,DanWeiZheJiu,YueZheJiuE,JingZhi,JingCanZhi,JingE,JianZhiZhunBei,Remark
                                  From Asset where IsQuit='0' and Account='" + Escape(PublicBase.Account) + "' and Asset_code='" + Escape(Asset_code) + "'";
            
            return db.GetDataTable(strSql);
        }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static void UpdateAsset(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string ItemNo, string Asset_desc, string Asset_Brand, string Asset_style,
                                 string Dept_desc, string Emp_desc, string Loc_desc, string Star_time, string Use_year, string Pur_desc, string Sta_desc, string Attn, string Supp_code,
                                 string ProvisionMonth, string AssetCost, string LeiJiZheJiu, string CanZhiLv, string DanWeiZheJiu, string YueZheJiuE, string JingZhi, string JingCanZhi, string JingE,
                                 string JianZhiZhunBei, string Remark)
        {
           try
           {
               // The SET list covers every column passed in except Asset_code, which serves only
               // as the key. Qty is not in the list, so its stored value is kept. The WHERE clause
               // tests Asset_code alone, without Account, so every Asset row with that code is
               // rewritten. All values, numeric ones included, are written as quoted text.
               var strSql = "Update Asset set Comp_desc='" + Escape(Comp_desc) + "',Nat_desc='" + Escape(Nat_desc) + "',Cate_desc='" + Escape(Cate_desc) + "',Cla_desc='" + Escape(Cla_desc) + "',ItemNo='" + Escape(ItemNo) +
                            "',Asset_desc='" + Escape(Asset_desc) + "',Asset_Brand='" + Escape(Asset_Brand) + "',Asset_style='" + Escape(Asset_style) + "',Dept_desc='" + Escape(Dept_desc) + "',Emp_desc='" + Escape(Emp_desc) +
                            "',Loc_desc='" + Escape(Loc_desc) + "',Star_time='" + Escape(Star_time) + "',Use_year='" + Escape(Use_year) + "',Pur_desc='" + Escape(Pur_desc) + "',Sta_desc='" + Escape(Sta_desc) + "',Attn='" + Escape(Attn) +
                            "',Supp_code='" + Escape(Supp_code) + "',ProvisionMonth='" + Escape(ProvisionMonth) + "',AssetCost='" + Escape(AssetCost) + "',LeiJiZheJiu='" + Escape(LeiJiZheJiu) + "',CanZhiLv='" + Escape(CanZhiLv) +
                            "',DanWeiZheJiu='" + Escape(DanWeiZheJiu) + "',YueZheJiuE='" + Escape(YueZheJiuE) + "',JingZhi='" + Escape(JingZhi) + "',JingCanZhi='" + Escape(JingCanZhi) + "',JingE='" + Escape(JingE) + "',JianZhiZhunBei='" + Escape(JianZhiZhunBei) +
                            "',Remark='" + Escape(Remark) + "' where  Asset_code='" + Escape(Asset_code) + "'";

               db.ExecuteSQL(strSql);
           }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 将资产信息存入AssetMaintain表备份
        /// </summary>
        public static void InsertAssetMaintain(string AM_Attn, string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string ItemNo,
                                          string Asset_desc, string Asset_Brand, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time, string Use_year,
                                          string Pur_desc, string Sta_desc, string Attn, string Supp_code, string ProvisionMonth, string AssetCost, string LeiJiZheJiu, string CanZhiLv,
                                          string DanWeiZheJiu, string YueZheJiuE, string JingZhi, string JingCanZhi, string JingE, string JianZhiZhunBei, string Remark)
        {
           try
           {
               // AM_Time is today's date as yyyy-MM-dd with no time part, so two changes on the
               // same day carry the same stamp. Account comes from PublicBase.Account rather than
               // from a parameter, and Qty is not recorded. Values line up with the column list by
               // position, so a new column must be added at the same place in both lists.
               var SqlStr = @"insert into AssetMaintain (AM_Time,AM_Attn,Account,Comp_desc,Nat_desc,Cate_desc,Cla_desc,Asset_code,ItemNo,Asset_desc,Asset_Brand,Asset_style,
                                  Dept_desc,Emp_desc,Loc_desc,Star_time,Use_year,Pur_desc,Sta_desc,Attn,Supp_code,ProvisionMonth,AssetCost,LeiJiZheJiu,
                                  CanZhiLv,DanWeiZheJiu,YueZheJiuE,JingZhi,JingCanZhi,JingE,JianZhiZhunBei,Remark) values ('" + System.DateTime.Now.ToString("yyyy-MM-dd") + "','" + Escape(AM_Attn)
                            + "','" + Escape(PublicBase.Account) + "','" + Escape(Comp_desc) + "','" + Escape(Nat_desc) + "','" + Escape(Cate_desc) + "','" + Escape(Cla_desc) + "','" + Escape(Asset_code) + "','" + Escape(ItemNo) + "','" + Escape(Asset_desc) + "','" + Escape(Asset_Brand) + "','" +
                            Escape(Asset_style) + "','" + Escape(Dept_desc) + "','" + Escape(Emp_desc) + "','" + Escape(Loc_desc) + "','" + Escape(Star_time) + "','" + Escape(Use_year) + "','" + Escape(Pur_desc) + "','" + Escape(Sta_desc) + "','" + Escape(Attn) + "','" +
                            Escape(Supp_code) + "','" + Escape(ProvisionMonth) + "','" + Escape(AssetCost) + "','" + Escape(LeiJiZheJiu) + "','" + Escape(CanZhiLv) + "','" + Escape(DanWeiZheJiu) + "','" + Escape(YueZheJiuE) + "','" + Escape(JingZhi) + "','" + Escape(JingCanZhi) + "','" +
                            Escape(JingE) + "','" + Escape(JianZhiZhunBei) + "','" + Escape(Remark) + "')";
               db.ExecuteSQL(SqlStr);
           }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DataTable SearchAsset(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style,
                                 string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc,
                                 string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Account, string Reamrk)
        {
           try
           {
               // Each pair of output columns puts the AssetMaintain value (alias starting 原)
               // beside the Asset value (alias starting 现) for the same field. The tables are
               // listed with a comma and no ON clause; the pairing comes only from
               // a.Asset_code=b.Asset_code, which ReturnStrWhere always appends. Each
               // AssetMaintain row therefore yields one output row for every Asset row that shares
               // its code.
               string strSql = @"SELECT a.AM_Time as 变更时间,a.AM_Attn as 变更操作人,a.Comp_desc as 原机构名称,b.Comp_desc as 现机构名称,a.Nat_desc as 原资产性质,
                                  b.Nat_desc as 现资产性质,a.Cate_desc as 原资产类别,b.Cate_desc as 现资产类别,a.Cla_desc as 原资产分类,b.Cla_desc as 现资产分类,
                                  a.Asset_code as 原资产编码,b.Asset_code as 现资产编码,a.ItemNo as 原工程编码,b.ItemNo as 现工程编码,a.Asset_desc as 原资产名称,
                                  b.Asset_desc as 现资产名称,a.Asset_Brand as 原资产品牌,b.Asset_Brand as 现资产品牌,a.Asset_style as 原资产型号,b.Asset_style as 现资产型号,
                                  a.Qty as 原数量,b.Qty as 现数量,a.Dept_desc as 原使用部门,b.Dept_desc as 现使用部门,a.Emp_desc as 原使用人,b.Emp_desc as 现使用人,
                                  a.Loc_desc as 原保管位置,b.Loc_desc as 现保管位置,a.Star_time as 原开始使用日期,b.Star_time as 现开始使用日期,a.Use_year as 原使用年限,
                                  b.Use_year as 现使用年限,a.Pur_desc as 原购置方式,b.Pur_desc as 现购置方式,a.Sta_desc as 原资产状态,b.Sta_desc as 现资产状态,a.Attn as 原经办人,
                                  b.Attn as 现经办人,a.Supp_code as 原供应商,b.Supp_code as 现供应商,a.ProvisionMonth as 原已计提月份,b.ProvisionMonth as 现已计提月份,
                                  a.AssetCost as 原本币原值,b.AssetCost as 现本币原值,a.LeiJiZheJiu as 原累计折旧,b.LeiJiZheJiu as 现累计折旧,a.CanZhiLv as 原净残值率,
                                  b.CanZhiLv as 现净残值率,a.DanWeiZheJiu as 原单位折旧,b.DanWeiZheJiu as 现单位折旧,a.YueZheJiuE as 原月折旧额,b.YueZheJiuE as 现月折旧额,
                                  a.JingZhi as 原净值,b.JingZhi as 现净值,a.JingCanZhi as 原净残值,b.JingCanZhi as 现净残值,a.JingE as 原净额,b.JingE as 现净额,
                                  a.JianZhiZhunBei as 原减值准备,b.JianZhiZhunBei as 现减值准备,a.Remark as 原备注,b.Remark as 现备注
                                  From AssetMaintain a,Asset b";

            // Reamrk is passed in the Remark position, so it filters on a.Remark like the other
            // text filters.
            string strWhere = ReturnStrWhere(Comp_desc, Nat_desc, Cate_desc,
                                        Cla_desc, Asset_code, Asset_desc, Asset_style,
                                        Dept_desc, Emp_desc, Loc_desc, Star_time_s,
                                        Star_time_e, Use_year, Pur_desc, Sta_desc,
                                        Supp_code, Attn, AssetCost_s, AssetCost_e, Account, Reamrk);


            strSql += strWhere;

            return db.GetDataTable(strSql);
        }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the WHERE clause by checking each filter in turn. The first non-empty filter
        /// opens the clause with ' where ', and each later one is added with ' and '. Every test is
        /// an exact match on the AssetMaintain columns (alias a), never on the Asset ones. Example:
        /// Comp_desc X, Dept_desc Y, Account A1 and everything else empty gives ' where a.Comp_desc
        /// ='X' and a.Dept_desc ='Y' and a.Account='A1'  and a.Asset_code=b.Asset_code '.
        /// </summary>
        public static string ReturnStrWhere(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style,
                                 string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc,
                                 string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Account, string Remark)
        {
            // An empty strSql means no condition has been written yet; each block below tests this
            // to choose between opening with ' where ' and appending with ' and '.
            string strSql = "";
            if (!string.IsNullOrEmpty(Comp_desc))
            {
                strSql = " where a.Comp_desc ='" + Escape(Comp_desc) + "'";
            }
            if (!string.IsNullOrEmpty(Nat_desc))
            {
                if (strSql != "")
                {
                    strSql += " and a.Nat_desc ='" + Escape(Nat_desc) + "'";
                }
                else
                {
                    strSql = " where a.Nat_desc ='" + Escape(Nat_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Cate_desc))
            {
                if (strSql != "")
                {
                    strSql += " and a.Cate_desc ='" + Escape(Cate_desc) + "'";
                }
                else
                {
                    strSql = " where a.Cate_desc ='" + Escape(Cate_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Cla_desc))
            {
                if (strSql != "")
                {
                    strSql += " and a.Cla_desc ='" + Escape(Cla_desc) + "'";
                }
                else
                {
                    strSql = " where a.Cla_desc ='" + Escape(Cla_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_code))
            {
                if (strSql != "")
                {
                    strSql += " and a.Asset_code ='" + Escape(Asset_code) + "'";
                }
                else
                {
                    strSql = " where a.Asset_code ='" + Escape(Asset_code) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_desc))
            {
                if (strSql != "")
                {
                    strSql += " and a.Asset_desc ='" + Escape(Asset_desc) + "'";
                }
                else
                {
                    strSql = " where a.Asset_desc='" + Escape(Asset_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_style))
            {
                if (strSql != "")
                {
                    strSql += " and a.Asset_style ='" + Escape(Asset_style) + "'";
                }
                else
                {
                    strSql = " where a.Asset_style ='" + Escape(Asset_style) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Dept_desc))
            {
                if (strSql != "")
                {
                    strSql += " and a.Dept_desc ='" + Escape(Dept_desc) + "'";
                }
                else
                {
                    strSql = " where a.Dept_desc ='" + Escape(Dept_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Emp_desc))
            {
                if (strSql != "")
                {
                    strSql += " and a.Emp_desc ='" + Escape(Emp_desc) + "'";
                }
                else
                {
                    strSql = " where a.Emp_desc ='" + Escape(Emp_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Loc_desc))
            {
                if (strSql != "")
                {
                    strSql += " and a.Loc_desc ='" + Escape(Loc_desc) + "'";
                }
                else
                {
                    strSql = " where a.Loc_desc ='" + Escape(Loc_desc) + "'";
                }
            }
            // The start-date range is applied only when both ends are given; one end alone is
            // ignored rather than becoming an open range. BETWEEN includes both bounds, and the
            // bounds are written as quoted literals.
            if (!string.IsNullOrEmpty(Star_time_s) && !string.IsNullOrEmpty(Star_time_e))
            {
                if (strSql != "")
                {
                    strSql += " and (a.Star_time between'" + Escape(Star_time_s) + "' and  '" + Escape(Star_time_e) + "')";
                }
                else
                {
                    strSql = " where (a.Star_time between'" + Escape(Star_time_s) + "' and  '" + Escape(Star_time_e) + "')";
                }
            }
            if (!string.IsNullOrEmpty(Use_year))
            {
                if (strSql != "")
                {
                    strSql += " and a.Use_year ='" + Escape(Use_year) + "'";
                }
                else
                {
                    strSql = " where a.Use_year ='" + Escape(Use_year) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Pur_desc))
            {
                if (strSql != "")
                {
                    strSql += " and a.Pur_desc ='" + Escape(Pur_desc) + "'";
                }
                else
                {
                    strSql = " where a.Pur_desc ='" + Escape(Pur_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Sta_desc))
            {
                if (strSql != "")
                {
                    strSql += " and a.Sta_desc ='" + Escape(Sta_desc) + "'";
                }
                else
                {
                    strSql = " where a.Sta_desc ='" + Escape(Sta_desc) + "'";
                }
            }
            // Remark is tested here, before Supp_code and Attn, although it is the last parameter;
            // the order of the checks only changes the order of the conditions in the text.
            if (!string.IsNullOrEmpty(Remark))
            {
                if (strSql != "")
                {
                    strSql += " and a.Remark ='" + Escape(Remark) + "'";
                }
                else
                {
                    strSql = " where a.Remark ='" + Escape(Remark) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Supp_code))
            {
                if (strSql != "")
                {
                    strSql += " and a.Supp_code ='" + Escape(Supp_code) + "'";
                }
                else
                {
                    strSql = " where a.Supp_code ='" + Escape(Supp_code) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Attn))
            {
                if (strSql != "")
                {
                    strSql += " and a.Attn ='" + Escape(Attn) + "'";
                }
                else
                {
                    strSql = " where a.Attn ='" + Escape(Attn) + "'";
                }
            }
            // As with the dates, a cost range needs both bounds, and a single bound adds no
            // condition.
            if (!string.IsNullOrEmpty(AssetCost_s) && !string.IsNullOrEmpty(AssetCost_e))
            {
                if (strSql != "")
                {
                    strSql += " and (a.AssetCost between'" + Escape(AssetCost_s) + "' and '" + Escape(AssetCost_e) + "')";
                }
                else
                {
                    strSql = " where (a.AssetCost between'" + Escape(AssetCost_s) + "' and '" + Escape(AssetCost_e) + "')";
                }
            }

            // Account and the join condition are always added, so the returned text is never
            // empty. When no other filter was given, this is where ' where ' is written.
            if (strSql != "")
            {
                strSql += " and a.Account='" + Escape(Account) + "'  and a.Asset_code=b.Asset_code ";
            }
            else
            {
                strSql = " where a.Account='" + Escape(Account) + "'  and a.Asset_code=b.Asset_code ";
            }
            return strSql;
        }
        public static DataTable GetSumAssetCost()
        {
            try
            {
                // Counts the AssetMaintain rows for the current account and totals their
                // AssetCost, so an asset recorded three times counts three times. IIf returns '0'
                // when Sum is null, as it is when no row matches, so the total column always has a
                // value.
                string strSql = @"SELECT Count (Asset_code) as 数量,IIf (Sum(AssetCost) is null ,'0',Sum(AssetCost)) as 资产总值 From AssetMaintain where Account='" + Escape(PublicBase.Account) + "' ";
                return db.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DataTable GetSumAssetCost(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style,
                                 string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc,
                                 string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Account, string Reamrk)
        {
            try
            {
                // Uses the same join and ReturnStrWhere clause as SearchAsset, so the count and
                // total cover exactly the rows that search returns. The sum uses the recorded
                // AssetMaintain cost (a), not the current Asset one.
                string strSql = @"SELECT Count (a.Asset_code) as 数量,IIf (Sum(a.AssetCost) is null ,'0',Sum(a.AssetCost)) as 资产总值 From AssetMaintain a,Asset b";

                string strWhere = ReturnStrWhere(Comp_desc, Nat_desc, Cate_desc,
                                        Cla_desc, Asset_code, Asset_desc, Asset_style,
                                        Dept_desc, Emp_desc, Loc_desc, Star_time_s,
                                        Star_time_e, Use_year, Pur_desc, Sta_desc,
                                        Supp_code, Attn, AssetCost_s, AssetCost_e, Account, Reamrk);


                strSql += strWhere;

                return db.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
