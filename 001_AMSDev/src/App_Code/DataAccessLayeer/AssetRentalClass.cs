/*
 * Builds and runs the SQL for asset rental orders: header rows in AssetRental_hdr, detail lines in
 * AssetRental_lin that link an order to rows in Asset, and the status column on Asset itself.
 * Every method builds one SQL string by joining caller values, each passed through EscapeSql, and
 * hands it to the one shared db instance, either to read a DataTable or DataSet or to run a
 * statement. Two ReturnStrWhere overloads turn optional search values into a WHERE clause: the
 * nine-argument one for header searches, the twenty-argument one for searches and totals by asset.
 * Display queries alias columns to Chinese captions, so those captions become the DataTable column
 * names.
 */
using System;
using System.Linq;
using System.Data;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlServerCe;


namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class AssetRentalClass
    {
        //数据访问实例
        private static DataBase db = new DataBase();

        //转义单引号，防止拼接SQL时被注入
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal; for
            // example it's becomes it''s. A null input returns null, and concatenating null in C#
            // adds nothing, so the literal ends up as ''.
            return value == null ? null : value.Replace("'", "''");
        }

        //查询
        //查询出所有租赁单记录
        public static DataTable GetList()
        {
            try
            {
                // Each column is aliased to a caption, so the returned DataTable's column names
                // are these captions rather than the field names. Anything that binds to the table
                // by column name depends on these aliases. There is no WHERE clause, so every
                // header row comes back.
                string strSql = @"select AssetRental_Code as 租赁单编号,RentalComp_desc as 租赁公司,RentalDept_desc as 租赁部门,RentalEmp_desc as 租赁人,
                                  Rental_Time as 租赁时间,Return_Time as 预计归还时间,Attn as 经办人,Attn_Time as 经办时间,Reason as 租赁原因,
                                  Status as 租赁状态 FROM AssetRental_hdr  ";
                return db.GetDataTable(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }
        //按照id查询
        public static DataTable GetList(string AssetRental_Code)
        {
            try
            {
                // Unlike the list query, this returns the raw field names and also reads
                // Signature. A code that matches no row gives an empty table rather than an error.
                string strSql = @"select AssetRental_Code,RentalComp_desc,RentalDept_desc,RentalEmp_desc,Rental_Time,Return_Time,Attn,
                                  Attn_Time,Reason,Status,Signature FROM AssetRental_hdr  where AssetRental_Code='" + EscapeSql(AssetRental_Code) + "'";
                return db.GetDataTable(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }
        //根据编号查询使用记录明细
        public static DataTable GetAssetRentalLin(string AssetRental_Code)
        {
            try
            {
                // An inner join on Asset_code, so a line whose asset has no row in Asset is left
                // out. Only the rental fields Fees and StatusLin come from the line table; the
                // rest describe the asset.
                string strSql = @"SELECT a.AssetRental_Code as 租赁单编号,b.Asset_code as 资产编码,b.Asset_desc as 资产名称,b.Asset_style as 资产型号,b.Nat_desc as 资产性质,b.Cate_desc as 资产类别,
                                  b.Cla_desc as 资产分类,b.Dept_desc as 使用部门,b.Emp_desc as 使用人,b.Loc_desc as 保管位置,b.Star_time as 开始使用日期,
                                  b.Use_year as 使用年限,b.Pur_desc as 购置方式,b.Supp_code as 供应商,b.Attn as 经办人,b.Sta_desc as 资产状态,b.AssetCost as 本币原值,
                                  a.Fees as 租赁费用,a.StatusLin as 返还状态 
                                  From AssetRental_lin a,Asset b where a.Asset_code=b.Asset_code and a.AssetRental_Code='" + EscapeSql(AssetRental_Code) + "'";
                return db.GetDataTable(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }
        //添加
        public static void Add(string AssetRental_Code, string RentalComp_desc, string RentalDept_desc, string RentalEmp_desc, string Rental_Time, string Return_Time, string Attn, string Attn_Time, string Reason)
        {
            try
            {

                // Status and Signature are not in the column list, so a new header gets whatever
                // the table assigns to them. Times are inserted as the strings the caller passes,
                // unconverted.
                string strSql = @"insert into AssetRental_hdr(AssetRental_Code,RentalComp_desc,RentalDept_desc,RentalEmp_desc,Rental_Time,Return_Time,Attn,
                                  Attn_Time,Reason)
                                  values('" + EscapeSql(AssetRental_Code) + "','" + EscapeSql(RentalComp_desc) + "','" + EscapeSql(RentalDept_desc) + "','" + EscapeSql(RentalEmp_desc) + "','" + EscapeSql(Rental_Time) + "','" + EscapeSql(Return_Time) + "','" + EscapeSql(Attn) + "','" + EscapeSql(Attn_Time) + "','" + EscapeSql(Reason) + "')";
                db.ExecuteSQL(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        //修改
        public static void Update(string AssetRental_Code, string RentalComp_desc, string RentalDept_desc, string RentalEmp_desc, string Rental_Time, string Return_Time, string Attn, string Attn_Time, string Reason)
        {
            try
            {
                // Rewrites every editable header field for the row with this AssetRental_Code. The
                // code itself, Status and Signature stay as they are. A code that matches nothing
                // updates zero rows and raises no error here.
                string strSql = @"Update AssetRental_hdr set RentalComp_desc='" + EscapeSql(RentalComp_desc) + "',RentalDept_desc='" + EscapeSql(RentalDept_desc) + "',RentalEmp_desc='" + EscapeSql(RentalEmp_desc) + "',Rental_Time='" + EscapeSql(Rental_Time) + "',Return_Time='" + EscapeSql(Return_Time) + "',Attn='" + EscapeSql(Attn) + "',Attn_Time='" + EscapeSql(Attn_Time) + "',Reason='" + EscapeSql(Reason) + "' where AssetRental_Code='" + EscapeSql(AssetRental_Code) + "'";
                                                             
                db.ExecuteSQL(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }
        //删除该表记录
        public static void Delete(string AssetRental_Code)
        {
            try
            {
                // The statement touches only AssetRental_hdr; rows in AssetRental_lin with the
                // same code are left as they are.
                string strSql = "Delete from AssetRental_hdr where AssetRental_Code='" + EscapeSql(AssetRental_Code) + "'";
                db.ExecuteSQL(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        //组合查询
        public static DataTable GetList(string AssetRental_Code, string RentalComp_desc, string RentalDept_desc, string RentalEmp_desc, string Rental_Time, string Return_Time, string Attn, string Attn_Time, string Reason)
        {
            // The text ends right after the table name with no trailing space, so the filter text
            // added below must start with its own space.
            string strSql = @"select AssetRental_Code as 租赁单编号,RentalComp_desc as 租赁公司,RentalDept_desc as 租赁部门,RentalEmp_desc as 租赁人,
                                  Rental_Time as 租赁时间,Return_Time as 预计归还时间,Attn as 经办人,Attn_Time as 经办时间,Reason as 租赁原因,
                                  Status as 租赁状态 FROM AssetRental_hdr";
            // Nine string arguments select the nine-parameter overload, which filters header
            // columns only.
            string strWhere = ReturnStrWhere(AssetRental_Code, RentalComp_desc, RentalDept_desc, RentalEmp_desc, Rental_Time, Return_Time, Attn, Attn_Time, Reason);
            strSql += strWhere;
            return db.GetDataTable(strSql);
        }        

        //过滤条件
        public static string ReturnStrWhere(string AssetRental_Code, string RentalComp_desc, string RentalDept_desc, string RentalEmp_desc, string Rental_Time, string Return_Time, string Attn, string Attn_Time, string Reason)
         {
            // The empty string marks that no clause has been written yet; every later test
            // compares against it to choose between starting with where and appending with and.
            string strWhere = "";
            if (!string.IsNullOrEmpty(AssetRental_Code))
            {
                // The first filter can always start the clause, because nothing has been written
                // before it.
                strWhere = " where AssetRental_Code ='" + EscapeSql(AssetRental_Code) + "'";
            }
            if (!string.IsNullOrEmpty(RentalComp_desc))
            {
                // Each later field follows the same rule: if a clause already exists, append with
                // and, otherwise open it with where. Null and empty values are skipped, so a
                // search with every field blank returns all rows.
                if (strWhere != "")
                {
                    strWhere = strWhere + " and RentalComp_desc ='" + EscapeSql(RentalComp_desc) + "'";
                }
                else
                {
                    strWhere = " where RentalComp_desc ='" + EscapeSql(RentalComp_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(RentalDept_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and RentalDept_desc ='" + EscapeSql(RentalDept_desc) + "'";
                }
                else
                {
                    strWhere = " where RentalDept_desc ='" + EscapeSql(RentalDept_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(RentalEmp_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and RentalEmp_desc ='" + EscapeSql(RentalEmp_desc) + "'";
                }
                else
                {
                    strWhere = " where RentalEmp_desc ='" + EscapeSql(RentalEmp_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Rental_Time))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Rental_Time ='" + EscapeSql(Rental_Time) + "'";
                }
                else
                {
                    strWhere = " where Rental_Time ='" + EscapeSql(Rental_Time) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Return_Time))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Return_Time ='" + EscapeSql(Return_Time) + "'";
                }
                else
                {
                    strWhere = " where Return_Time ='" + EscapeSql(Return_Time) + "'";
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

            if (!string.IsNullOrEmpty(Attn_Time))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Attn_Time ='" + EscapeSql(Attn_Time) + "'";
                }
                else
                {
                    strWhere = " where Attn_Time ='" + EscapeSql(Attn_Time) + "'";
                }
            }

            if (!string.IsNullOrEmpty(Reason))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Reason ='" + EscapeSql(Reason) + "'";
                }
                else
                {
                    // Every test is an exact match; no partial or range matching is done on any
                    // header field, the times included.
                    strWhere = " where Reason ='" + EscapeSql(Reason) + "'";                }
            }
            // Example: code empty, company A, handler B gives " where RentalComp_desc ='A' and
            // Attn ='B'". With every argument empty it returns "", leaving the SELECT unfiltered.
            return strWhere;
        }


            

        #region 租赁明细
        //判断明细表是否已经添加相同的信息
        public static DataTable GetExist(string AssetRental_Code, string Asset_code)
        {
            try
            {
                // The result is a single row with a single unnamed count column; a value above
                // zero means this asset is already on this order. The caller must read that cell,
                // since the method itself does not decide anything.
                string strSql = "select count(*) from AssetRental_lin where AssetRental_Code='" + EscapeSql(AssetRental_Code) + "' and Asset_code='" + EscapeSql(Asset_code) + "'";
                return db.GetDataTable(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        //向明细表插入资产
        public static void InAssetRentalLin(string AssetRental_Code, string Asset_code, string Fees, string Sta_desc)
        {
            try
            {
                // There is no space between the column list and values, but the closing
                // parenthesis separates them. Fees goes in as a quoted string. StatusLin and
                // Remark are not set here.
                string strSql = "insert into AssetRental_lin(AssetRental_Code,Asset_code,Fees,Sta_desc)" +
                                "values('" + EscapeSql(AssetRental_Code) + "','" + EscapeSql(Asset_code) + "','" + EscapeSql(Fees) + "','" + EscapeSql(Sta_desc) + "')";
                db.ExecuteSQL(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        //修改Asset表状态
        public static void UpdateAsset(string Asset_code, string Sta_desc)
        {
            try
            {
                // Changes the status on the asset's own row in Asset, for every order, unlike the
                // Sta_desc stored on a rental line. Both take the same caller value only when the
                // caller passes it to each.
                string strSql = "update Asset set Sta_desc='" + EscapeSql(Sta_desc) + "' where Asset_code='" + EscapeSql(Asset_code) + "'";
                db.ExecuteSQL(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        #region 租赁管理-公共方法区

        /// <summary>
        /// 删除租赁单明细
        /// </summary>
        /// <param name="AssetRental_Code">租赁单编号</param>
        /// <param name="Asset_code">资产编码</param>
        public static void DelRentalLin(string AssetRental_Code, string Asset_code)
        {
            try
            {
                // Matches on both codes, so only the one line for this asset on this order is
                // removed; the header and the asset row are not changed.
                string strSql = "Delete from AssetRental_lin where AssetRental_Code='" + EscapeSql(AssetRental_Code) + "' and Asset_code='" + EscapeSql(Asset_code) + "' ";
                db.ExecuteSQL(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        //统计合计和总费用
        public static DataTable GetFees(string AssetRental_Code)
        {
            try
            {
                // Returns one row: the number of lines on the order and the total of Fees. With no
                // lines Sum gives null, so IIf puts '0' in its place; an order with two lines of
                // 100 and 50 gives 2 and 150.
                string strSql = "SELECT Count (Asset_code) as 数量,IIf (Sum(Fees) is null ,'0',Sum(Fees)) as 租赁总费用 from AssetRental_lin where AssetRental_Code='" + EscapeSql(AssetRental_Code) + "'";
                return db.GetDataTable(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        #endregion

        //修改编辑栏
        public static DataTable GetListLin(string AssetRental_Code, string Asset_code)
        {
            try
            {


                // Inner join on Asset_code, filtered to one order and one asset, so at most the
                // matching line comes back together with its asset details, Fees and Remark.
                string strSql = @"select a.AssetRental_Code,b.Asset_code,Asset_desc,Asset_style,Cate_desc,Cla_desc,Dept_desc,
                                  Emp_desc,Loc_desc,a.Fees,a.Remark from AssetRental_lin a ,Asset b 
                                  where a.Asset_code=b.Asset_code and a.AssetRental_Code='" + EscapeSql(AssetRental_Code) + "' and a.Asset_code='" + EscapeSql(Asset_code) + "'";
                return db.GetDataTable(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        //修改费用
        public static void UpdateFess(string AssetRental_Code, string Asset_code, string StatusLin, string Fees, string Remark)
        {
            try
            {
                // Sets status, fee and remark on the single line named by both codes. Other lines
                // and the header Status are not recalculated here.
                string strSql = "Update AssetRental_lin set StatusLin='" + EscapeSql(StatusLin) + "',Fees ='" + EscapeSql(Fees) + "',Remark='" + EscapeSql(Remark) + "' where AssetRental_Code='" +
                                EscapeSql(AssetRental_Code) + "' and Asset_code='" + EscapeSql(Asset_code) + "'";
                db.ExecuteSQL(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        //返还检查资产时需要检查该资产是否归还过
        public static DataTable GetAssetSta_desc(string AssetRental_Code, string Asset_code)
        {
            try
            {
                // Reads the Sta_desc stored on the line itself, not the one on Asset. An empty
                // table means the asset is not on this order.
                string strSql = "select Asset_code,Sta_desc from AssetRental_lin where AssetRental_Code='" + EscapeSql(AssetRental_Code) + "' and Asset_code='" + EscapeSql(Asset_code) + "'";
                return db.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //检查主表的状态,是否存在租赁中的明细
        public static DataTable GetStatusLin(string AssetRental_Code)
        {
            try
            {
                // Counts lines of this order whose StatusLin is exactly 租赁中; a count of zero means
                // no line still has that status. Like GetExist, the answer is one unnamed cell the
                // caller must read.
                string strSql = "select Count(StatusLin) from AssetRental_lin where AssetRental_Code='" + EscapeSql(AssetRental_Code) + "' and StatusLin='租赁中'";
                return db.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //修改租赁单主表的状态
        public static void UpdateRentalHdrStatus(string AssetRental_Code,string Status)
        {
            try
            {
                // Writes whatever status text is given, for one header; nothing here checks it
                // against the lines.
                string strSql = "Update AssetRental_hdr set Status='" + EscapeSql(Status) + "' where AssetRental_Code='" + EscapeSql(AssetRental_Code) + "'";
                db.ExecuteSQL(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //打印
        public static DataSet GetReportList(string AssetRental_Code)
        {
            try
            {
                // Inner joins across all three tables, so an order with no lines, or lines whose
                // asset is missing, yields no rows. One row comes back per line, each repeating
                // the header fields. Returned as a DataSet from GetDataSet rather than a
                // DataTable.
                string strSql = @"select a.AssetRental_Code,a.RentalComp_desc,a.RentalDept_desc,a.RentalEmp_desc,a.Rental_Time,a.Return_Time,a.Attn,
                                 a.Attn_Time,a.Reason,a.Status ,c.Asset_code,c.Asset_desc,c.Asset_style,c.Nat_desc,c.Cate_desc,
                                 c.Cla_desc,c.Dept_desc,c.Emp_desc,c.Loc_desc,c.Star_time,c.Use_year,c.Pur_desc,c.Supp_code,c.Attn,c.Sta_desc,
                                 c.AssetCost,b.StatusLin,b.Fees
                                 FROM AssetRental_hdr a,AssetRental_lin b,Asset c where a.AssetRental_Code=b.AssetRental_Code and b.Asset_code=c.Asset_code and a.AssetRental_Code='" + EscapeSql(AssetRental_Code) + "'";
                return db.GetDataSet(strSql);
                    
            }
              catch (Exception EX)
            {
                throw EX;
            }
        }
        #endregion



        #region 以资产为单位的租赁查询
        public static DataTable SearchAsset(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Reamrk)
        {
            try
            {
                // Starts from the line table and left joins headers as a and assets as b, so each
                // result row is one rental line. The filters below test only b columns; where a
                // line has no matching asset those columns are null and any such filter leaves the
                // row out.
                string strSql = @"SELECT a.AssetRental_Code as 租赁单编号,a.RentalComp_desc as 租赁公司,a.RentalDept_desc as 租赁部门,a.RentalEmp_desc as 租赁人,
                                  a.Rental_Time as 租赁时间,a.Return_Time as 预计归还时间,a.Attn as 经办人,a.Attn_Time as 经办时间,a.Reason as 租赁原因,
                                  a.Status as 租赁状态,b.Asset_code as 资产编码,b.Asset_desc as 资产名称,b.Asset_Brand as 资产品牌,b.Asset_style as 资产型号,b.AssetCost as 资产原值
                                  From (AssetRental_lin c LEFT JOIN AssetRental_hdr a ON a.AssetRental_Code = c.AssetRental_Code) LEFT JOIN
                                  Asset b ON c.Asset_code = b.Asset_code";
                // Twenty arguments select the asset overload of ReturnStrWhere, which writes every
                // condition against the alias b.
                string strWhere = ReturnStrWhere(Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code, Asset_desc, Asset_style, Dept_desc, Emp_desc, Loc_desc, Star_time_s, Star_time_e, Use_year, Pur_desc, Sta_desc, Supp_code, Attn, AssetCost_s, AssetCost_e, Reamrk);
                strSql += strWhere;
                return db.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
        //过滤条件
        public static string ReturnStrWhere(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Remark)
        {
            // Same where-then-and rule as the header overload, but every column is qualified with
            // b, so any query using it must alias Asset as b.
            string strWhere = "";
            if (!string.IsNullOrEmpty(Comp_desc))
            {
                // Comp_desc is tested on Asset's own column, not on RentalComp_desc of the order.
                strWhere = " where b.Comp_desc ='" + EscapeSql(Comp_desc) + "'";
            }
            if (!string.IsNullOrEmpty(Nat_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Nat_desc ='" + EscapeSql(Nat_desc) + "'";
                }
                else
                {
                    strWhere = " where b.Nat_desc ='" + EscapeSql(Nat_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Cate_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Cate_desc ='" + EscapeSql(Cate_desc) + "'";
                }
                else
                {
                    strWhere = " where b.Cate_desc ='" + EscapeSql(Cate_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Cla_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Cla_desc ='" + EscapeSql(Cla_desc) + "'";
                }
                else
                {
                    strWhere = " where b.Cla_desc ='" + EscapeSql(Cla_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_code))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Asset_code ='" + EscapeSql(Asset_code) + "'";
                }
                else
                {
                    strWhere = " where b.Asset_code ='" + EscapeSql(Asset_code) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Asset_desc ='" + EscapeSql(Asset_desc) + "'";
                }
                else
                {
                    strWhere = " where b.Asset_desc='" + EscapeSql(Asset_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Asset_style))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Asset_style ='" + EscapeSql(Asset_style) + "'";
                }
                else
                {
                    strWhere = " where b.Asset_style ='" + EscapeSql(Asset_style) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Dept_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Dept_desc ='" + EscapeSql(Dept_desc) + "'";
                }
                else
                {
                    strWhere = " where b.Dept_desc ='" + EscapeSql(Dept_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Emp_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Emp_desc ='" + EscapeSql(Emp_desc) + "'";
                }
                else
                {
                    strWhere = " where b.Emp_desc ='" + EscapeSql(Emp_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Loc_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Loc_desc ='" + EscapeSql(Loc_desc) + "'";
                }
                else
                {
                    strWhere = " where b.Loc_desc ='" + EscapeSql(Loc_desc) + "'";
                }
            }
            // The start-date range is applied only when both ends are given; a single end on its
            // own is ignored rather than used as an open bound. BETWEEN includes both ends.
            if (!string.IsNullOrEmpty(Star_time_s) && !string.IsNullOrEmpty(Star_time_e))
            {
                if (strWhere != "")
                {

                    strWhere = strWhere + " and (b.Star_time between'" + EscapeSql(Star_time_s) + "' and  '" + EscapeSql(Star_time_e) + "')";
                }
                else
                {
                    strWhere = " where (b.Star_time between'" + EscapeSql(Star_time_s) + "' and  '" + EscapeSql(Star_time_e) + "')";
                }
            }
            if (!string.IsNullOrEmpty(Use_year))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Use_year ='" + EscapeSql(Use_year) + "'";
                }
                else
                {
                    strWhere = " where b.Use_year ='" + EscapeSql(Use_year) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Pur_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Pur_desc ='" + EscapeSql(Pur_desc) + "'";
                }
                else
                {
                    strWhere = " where b.Pur_desc ='" + EscapeSql(Pur_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Sta_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Sta_desc ='" + EscapeSql(Sta_desc) + "'";
                }
                else
                {
                    strWhere = " where b.Sta_desc ='" + EscapeSql(Sta_desc) + "'";
                }
            }
            // Remark is tested before Supp_code and Attn, so its condition appears earlier in the
            // clause; with and between conditions the order does not change which rows match.
            if (!string.IsNullOrEmpty(Remark))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Remark ='" + EscapeSql(Remark) + "'";
                }
                else
                {
                    strWhere = " where b.Remark ='" + EscapeSql(Remark) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Supp_code))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Supp_code ='" + EscapeSql(Supp_code) + "'";
                }
                else
                {
                    strWhere = " where b.Supp_code ='" + EscapeSql(Supp_code) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Attn))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and b.Attn ='" + EscapeSql(Attn) + "'";
                }
                else
                {
                    strWhere = " where b.Attn ='" + EscapeSql(Attn) + "'";
                }
            }
            // Same both-ends rule as the date range. The bounds are written as quoted strings, so
            // the comparison runs on the text the caller gives.
            if (!string.IsNullOrEmpty(AssetCost_s) && !string.IsNullOrEmpty(AssetCost_e))
            {
                if (strWhere != "")
                {

                    strWhere = strWhere + " and (b.AssetCost between'" + EscapeSql(AssetCost_s) + "' and '" + EscapeSql(AssetCost_e) + "')";
                }
                else
                {
                    strWhere = " where (b.AssetCost between'" + EscapeSql(AssetCost_s) + "' and '" + EscapeSql(AssetCost_e) + "')";
                }
            }
            // Example: only Cate_desc X and cost range 10 to 20 gives " where b.Cate_desc ='X' and
            // (b.AssetCost between'10' and '20')". All empty returns "".
            return strWhere;
        }

        //统计租赁总值
        public static DataTable GetSumAssetCost()
        {
            try
            {
                // Totals over every line of every order: the line count and the Fees total, with
                // '0' in place of a null sum when the table is empty.
                string strSql = "SELECT Count (Asset_code) as 数量,IIf (Sum(Fees) is null ,'0',Sum(Fees)) as 租赁总值 From AssetRental_lin";
                return db.GetDataTable(strSql);
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        //查询统计
        public static DataTable GetSumAssetCost(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Reamrk)
        {
            try
            {
                // Here the line table is aliased a and Asset b, unlike SearchAsset where a is the
                // header; the shared filter only names b, so it fits both joins.
                // Count(a.Asset_code) counts the lines, including those with no matching asset
                // when no filter is set.
                string strSql = "SELECT Count (a.Asset_code) as 数量,IIf (Sum(Fees) is null ,'0',Sum(Fees)) as 租赁总值 From (AssetRental_lin a left join Asset b on a.Asset_code=b.Asset_code)";
                // The same filter values as SearchAsset give the count and fee total over the same
                // set of lines that SearchAsset lists.
                string strWhere = ReturnStrWhere(Comp_desc,Nat_desc, Cate_desc, Cla_desc, Asset_code, Asset_desc, Asset_style, Dept_desc, Emp_desc, Loc_desc, Star_time_s, Star_time_e, Use_year, Pur_desc, Sta_desc, Supp_code, Attn, AssetCost_s, AssetCost_e, Reamrk);
                strSql += strWhere;
                return db.GetDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
        #endregion
    }
}
