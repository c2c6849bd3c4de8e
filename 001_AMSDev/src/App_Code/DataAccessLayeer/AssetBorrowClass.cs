/*
 * Builds SQL text for asset borrowing forms and runs it through the shared db instance: header
 * rows in AssetBorrow_hdr, asset lines in AssetBorrow_lin, and asset master rows in Asset. Every
 * value from a caller passes through Esc and is pasted between single quotes, and each method
 * other than Esc and the two ReturnStrWhere overloads runs one SQL statement and returns its table
 * or nothing. Search methods append a WHERE clause from one of the two ReturnStrWhere overloads,
 * which turn the non-empty arguments into equality or range tests joined by and. Header status,
 * line return state and asset status live in separate columns, so each is changed by its own
 * method.
 */
using System;
using System.Linq;
using System.Data;

using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.SqlTypes;

using System.Windows.Forms;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    /// <summary>
    /// Has only static members, so callers use it without an instance, and all of them share the
    /// single db field.
    /// </summary>
    class AssetBorrowClass
    {
         /// <summary>
         /// Created once when the class is first used and shared by every query and update below;
         /// nothing in this class replaces or disposes it.
         /// </summary>
         static DataBase db = new DataBase();
         /// <summary>
         /// Doubles each single quote so a value can sit between the quote marks these statements
         /// wrap around it, e.g. a'b becomes a''b. Null comes back as null, and string
         /// concatenation then treats it as empty, so a null argument ends up as the empty literal
         /// ''.
         /// </summary>
         private static string Esc(string value)
         {
             return value == null ? null : value.Replace("'", "''");
         }
         #region AssetBorrow_hdr
         /// <summary>
         /// Lists every borrow form header with no filter, using Chinese display captions as column
         /// aliases, so code that reads this table must use the alias names, not the column names.
         /// </summary>
         public static DataTable GetList()
         {
             try
             {
                 string sql = @"select AssetBorrow_Code as 借用单编号,BorrowComp_desc as 借用公司,BorrowDept_desc as 借用部门,BorrowEmp_desc as 借用人,
                                  Borrow_Time as 借用时间,Return_Time as 预计归还时间,Attn as 经办人,Attn_Time as 经办时间,Reason as 借用原因,
                                  Status as 借用状态 FROM AssetBorrow_hdr  ";
                 return db.GetDataTable(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// Joins header, lines and asset master for one form through the implicit inner joins of
         /// the FROM list, giving one row per borrowed asset; a line whose Asset row is missing
         /// drops out, and a form with no lines yields no rows. Both the header's Attn and the
         /// asset's Attn are selected.
         /// </summary>
         public static DataSet GetReportList(string AssetBorrow_Code) 
         {
             try
             {
                 string sql = @"select a.AssetBorrow_Code,a.BorrowComp_desc,a.BorrowDept_desc,a.BorrowEmp_desc,a.Borrow_Time,a.Return_Time,a.Attn,
                                 a.Attn_Time,a.Reason,a.Status ,c.Asset_code,c.Asset_desc,c.Asset_style,c.Nat_desc,c.Cate_desc,
                                 c.Cla_desc,c.Dept_desc,c.Emp_desc,c.Loc_desc,c.Star_time,c.Use_year,c.Pur_desc,c.Supp_code,c.Attn,c.Sta_desc,
                                 c.AssetCost,b.StatusLin
                                 FROM AssetBorrow_hdr a,AssetBorrow_lin b,Asset c where a.AssetBorrow_Code=b.AssetBorrow_Code and b.Asset_code=c.Asset_code and a.AssetBorrow_Code='"+Esc(AssetBorrow_Code)+"'";
                 return db.GetDataSet(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// Fetches one header by code under its own column names, plus Signature, which the
         /// aliased lists leave out; an unknown code gives an empty table.
         /// </summary>
         public static DataTable GetList(string AssetBorrow_Code)
         {
             try
             {
                 string sql =@"select AssetBorrow_Code,BorrowComp_desc,BorrowDept_desc,BorrowEmp_desc,Borrow_Time,Return_Time,Attn,
                                  Attn_Time,Reason,Status,Signature FROM AssetBorrow_hdr  where AssetBorrow_Code='"+Esc(AssetBorrow_Code)+"'";
                 return db.GetDataTable(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// Lists the assets on one form with display captions, taking asset details from Asset and
         /// the return state from the line's StatusLin; lines without a matching Asset row are left
         /// out by the inner join.
         /// </summary>
         public static DataTable GetAssetBorrowLin(string AssetBorrow_Code)
         {
             try
             {
                 string sql = @"SELECT a.AssetBorrow_Code as 借用单编号,b.Asset_code as 资产编码,b.Asset_desc as 资产名称,b.Asset_style as 资产型号,b.Nat_desc as 资产性质,b.Cate_desc as 资产类别,
                                  b.Cla_desc as 资产分类,b.Dept_desc as 使用部门,b.Emp_desc as 使用人,b.Loc_desc as 保管位置,b.Star_time as 开始使用日期,
                                  b.Use_year as 使用年限,b.Pur_desc as 购置方式,b.Supp_code as 供应商,b.Attn as 经办人,b.Sta_desc as 资产状态,b.AssetCost as 本币原值,
                                  a.StatusLin as 返还状态 
                                  From AssetBorrow_lin a,Asset b where a.Asset_code=b.Asset_code and a.AssetBorrow_Code='"+Esc(AssetBorrow_Code)+"'";
                 return db.GetDataTable(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// Inserts a header with the nine given values; Status and Signature are not part of the
         /// insert, so they get whatever the table supplies. Times are passed as text and quoted
         /// like every other value.
         /// </summary>
         public static void Add(string AssetBorrow_Code, string BorrowComp_desc, string BorrowDept_desc, string BorrowEmp_desc, string Borrow_Time, string Return_Time, string Attn, string Attn_Time, string Reason)
         {
             try
             {
                 string sql = @"insert into AssetBorrow_hdr(AssetBorrow_Code,BorrowComp_desc,BorrowDept_desc,BorrowEmp_desc,Borrow_Time,Return_Time,Attn,
                                  Attn_Time,Reason)
                                  values('" + Esc(AssetBorrow_Code) + "','" + Esc(BorrowComp_desc) + "','" + Esc(BorrowDept_desc) + "','" + Esc(BorrowEmp_desc) + "','" + Esc(Borrow_Time) + "','" + Esc(Return_Time) + "','" + Esc(Attn) + "','" + Esc(Attn_Time) + "','" + Esc(Reason) + "')";
                 db.ExecuteSQL(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// Rewrites every editable header field for the given code and leaves Status and Signature
         /// as they are; a code that matches nothing changes no rows.
         /// </summary>
         public static void Update(string AssetBorrow_Code, string BorrowComp_desc, string BorrowDept_desc, string BorrowEmp_desc, string Borrow_Time, string Return_Time, string Attn, string Attn_Time, string Reason)
         {
             try
             {
                 string sql = "Update AssetBorrow_hdr set BorrowComp_desc='" + Esc(BorrowComp_desc) + "',BorrowDept_desc='" + Esc(BorrowDept_desc) + "',BorrowEmp_desc='" + Esc(BorrowEmp_desc) + "',Borrow_Time='" + Esc(Borrow_Time) + "',Return_Time='" + Esc(Return_Time) + "',Attn='" + Esc(Attn) + "',Attn_Time='" + Esc(Attn_Time) + "',Reason='" + Esc(Reason) + "' where AssetBorrow_Code='"+Esc(AssetBorrow_Code)+"'";
                 db.ExecuteSQL(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// Removes only the header row; this statement does not touch the form's rows in
         /// AssetBorrow_lin.
         /// </summary>
         public static void Delete(string AssetBorrow_Code)
         {
             try
             {
                 string sql = "Delete from AssetBorrow_hdr where AssetBorrow_Code='" + Esc(AssetBorrow_Code) + "'";
                 db.ExecuteSQL(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// Same aliased columns as GetList(), with the WHERE text from the nine-argument
         /// ReturnStrWhere appended right after the table name; with all arguments null or empty it
         /// returns every header.
         /// </summary>
         public static DataTable GetList(string AssetBorrow_Code, string BorrowComp_desc, string BorrowDept_desc, string BorrowEmp_desc, string Borrow_Time, string Return_Time, string Attn, string Attn_Time, string Reason)
         {
             string sql = @"select AssetBorrow_Code as 借用单编号,BorrowComp_desc as 借用公司,BorrowDept_desc as 借用部门,BorrowEmp_desc as 借用人,
                                  Borrow_Time as 借用时间,Return_Time as 预计归还时间,Attn as 经办人,Attn_Time as 经办时间,Reason as 借用原因,
                                  Status as 借用状态 FROM AssetBorrow_hdr";
             string sqlWhere = ReturnStrWhere(AssetBorrow_Code, BorrowComp_desc, BorrowDept_desc, BorrowEmp_desc, Borrow_Time, Return_Time, Attn, Attn_Time, Reason);
             sql += sqlWhere;
             return db.GetDataTable(sql);
         }
         /// <summary>
         /// Builds the WHERE clause for header searches. Each non-empty argument adds an
         /// exact-match test: the first opens with " where ", later ones add " and ". Null and
         /// empty are skipped, but a string of spaces is not. Example: only BorrowDept_desc IT and
         /// Attn a'b set gives  where BorrowDept_desc ='IT' and Attn ='a''b'. With nothing set it
         /// returns an empty string. The leading space matters because callers append the result
         /// straight to their SELECT text.
         /// </summary>
         public static string ReturnStrWhere(string AssetBorrow_Code, string BorrowComp_desc, string BorrowDept_desc, string BorrowEmp_desc, string Borrow_Time, string Return_Time, string Attn, string Attn_Time, string Reason )
         {
             // Empty means no condition yet; every block below tests this to choose between
             // starting the clause and extending it.
             string sql = "";
             if (!string.IsNullOrEmpty(AssetBorrow_Code))
             {
                 sql = " where AssetBorrow_Code ='" + Esc(AssetBorrow_Code) + "'";
             }
             if (!string.IsNullOrEmpty(BorrowComp_desc))
             {
                 if (sql != "")
                 {
                     sql = sql + " and BorrowComp_desc ='" + Esc(BorrowComp_desc) + "'";
                 }
                 else
                 {
                     sql = " where BorrowComp_desc ='" + Esc(BorrowComp_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(BorrowDept_desc))
             {
                 
                 if (sql != "")
                 {
                     sql = sql + " and BorrowDept_desc ='" + Esc(BorrowDept_desc) + "'";
                 }
                 else
                 {
                     sql = " where BorrowDept_desc ='" + Esc(BorrowDept_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(BorrowEmp_desc))
             {
                 
                 if (sql != "")
                 {
                     sql = sql + " and BorrowEmp_desc ='" + Esc(BorrowEmp_desc) + "'";
                 }
                 else
                 {
                     sql = " where BorrowEmp_desc ='" + Esc(BorrowEmp_desc) + "'";
                 }
             }
             // Times are matched by exact equality of the quoted value, not as a range, so the
             // argument must equal the stored value.
             if (!string.IsNullOrEmpty(Borrow_Time))
             {
                 
                 if (sql != "")
                 {
                     sql = sql + " and Borrow_Time ='" + Esc(Borrow_Time) + "'";
                 }
                 else
                 {
                     sql = " where Borrow_Time ='" + Esc(Borrow_Time) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Return_Time))
             {
                 
                 if (sql != "")
                 {
                     sql = sql + " and Return_Time ='" + Esc(Return_Time) + "'";
                 }
                 else
                 {
                     sql = " where Return_Time ='" + Esc(Return_Time) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Attn))
             {
                 
                 if (sql != "")
                 {
                     sql = sql + " and Attn ='" + Esc(Attn) + "'";
                 }
                 else
                 {
                     sql = " where Attn ='" + Esc(Attn) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Attn_Time))
             {
                 
                 if (sql != "")
                 {
                     sql = sql + " and Attn_Time ='" + Esc(Attn_Time) + "'";
                 }
                 else
                 {
                     sql = " where Attn_Time ='" + Esc(Attn_Time) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Reason))
             {
                 
                 if (sql != "")
                 {
                     sql = sql + " and Reason ='" + Esc(Reason) + "'";
                 }
                 else
                 {
                     sql = " where Reason ='" + Esc(Reason) + "'";
                 }
             }
             return sql;
         }
         /// <summary>
         /// 获取借用单明细资产数量统计
         /// </summary>
         public static DataTable GetFees(string AssetBorrow_Code)
         {
             try
             {
                 // Counts this form's lines and returns one row with one column named 数量, 0 when
                 // the form has no lines; Count skips lines whose Asset_code is null.
                 string sql = @"SELECT Count (Asset_code) as 数量 from AssetBorrow_lin where AssetBorrow_Code='"+Esc(AssetBorrow_Code)+"'";
                 return db.GetDataTable(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         #endregion
         #region AssetBorrow_lin
         /// <summary>
         /// Returns a one-row table holding the number of lines for this form and asset; a count
         /// above 0 means the asset is already on the form. InAssetBorrowLin does not check this
         /// itself.
         /// </summary>
         public static DataTable GetExist(string AssetBorrow_Code, string Asset_code)
         {
             try
             {
                 string sql = "select count(*) from AssetBorrow_lin where AssetBorrow_Code='" + Esc(AssetBorrow_Code) + "' and Asset_code='" + Esc(Asset_code) + "'";
                 return db.GetDataTable(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// Adds one asset to a form and stores the given Sta_desc on the line; StatusLin is not
         /// set here and is written in this class only by ReturnBack or UpdateBorrowLinStatus.
         /// </summary>
         public static void InAssetBorrowLin(string AssetBorrow_Code, string Asset_code, string Sta_desc) 
         {
             try
             {
                 string sql = @"insert into AssetBorrow_lin(AssetBorrow_Code,Asset_code,Sta_desc)values('" + Esc(AssetBorrow_Code) + "','" + Esc(Asset_code) + "','"+Esc(Sta_desc)+"')";
                 db.ExecuteSQL(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// Changes the status on the Asset master row, which is separate from the Sta_desc copy
         /// kept on borrow lines; every Asset row with this code is updated.
         /// </summary>
         public static void UpdateAsset(string Asset_code, string Sta_desc)
         {
             try
             {
                 string sql = "update Asset set Sta_desc='" + Esc(Sta_desc) + "' where Asset_code='" + Esc(Asset_code) + "'";
                 db.ExecuteSQL(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// Removes one asset from one form; the Asset row's status is not changed by this
         /// statement.
         /// </summary>
         public static void DelBorrowLin(string AssetBorrow_Code, string Asset_code)
         {
             try
             {
                 string sql = "Delete from AssetBorrow_lin where AssetBorrow_Code='" + Esc(AssetBorrow_Code) + "' and Asset_code='" + Esc(Asset_code) + "' ";
                 db.ExecuteSQL(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// 更新返回单资产状态
         /// </summary>
         public static void ReturnBack(string AssetBorrow_Code, string Asset_code, string StatusLin)
         {
             try
             {
                 // Sets the return state of one line, matched by form and asset code, whereas
                 // UpdateBorrowLinStatus sets it on every line of the form.
                 string sql = @"Update AssetBorrow_lin set StatusLin='" + Esc(StatusLin) + "' where AssetBorrow_Code='" + Esc(AssetBorrow_Code) + "' and Asset_code='" + Esc(Asset_code) + "'";
                 db.ExecuteSQL(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// 获取资产借用状态，更新资产状态
         /// </summary>
         public static DataTable GetAssetSta_desc(string AssetBorrow_Code, string Asset_code)
         {
             try
             {
                 // Reads back the Sta_desc that InAssetBorrowLin stored on the line, not the
                 // current status in Asset; the table is empty if the asset is not on the form.
                 string sql = @"select Asset_code,Sta_desc from AssetBorrow_lin where AssetBorrow_Code='" + Esc(AssetBorrow_Code) + "' and Asset_code='" + Esc(Asset_code) + "'";
                 return db.GetDataTable(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// 更新AssetBorrow_lin  单表状态
         /// </summary>
         public static void UpdateBorrowLinStatus(string AssetBorrow_Code, string StatusLin)
         {
             try
             {
                 // Applies one StatusLin to all lines of the form at once; the header's Status is
                 // changed separately by UpdateBorrowHdrStatus.
                 string sql = @"Update AssetBorrow_lin set StatusLin='" + Esc(StatusLin) + "' where AssetBorrow_Code='" + Esc(AssetBorrow_Code) + "' ";
                 db.ExecuteSQL(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         /// <summary>
         /// 全部返回更新 AssetBorrow_hdr 借用单单头状态
         /// </summary>
         public static void UpdateBorrowHdrStatus(string AssetBorrow_Code, string Status)
         {
             try
             {
                 // Sets only the header's Status and leaves the line states as they are, so
                 // keeping the header and its lines in step takes a call to each.
                 string sql = @"Update AssetBorrow_hdr set Status='" + Esc(Status) + "' where AssetBorrow_Code='" + Esc(AssetBorrow_Code) + "'";
                 db.ExecuteSQL(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         #endregion
         #region 资产借用查询
         /// <summary>
         /// Starts from every line row, left-joins its header and its asset, and appends the WHERE
         /// clause from the twenty-argument ReturnStrWhere; the parentheses group the first join
         /// before the second. Every filter tests columns of Asset (alias b), so once any filter is
         /// set, a line with no matching Asset row drops out. With no filters all lines appear,
         /// with nulls where the header or asset is missing.
         /// </summary>
         public static DataTable SearchAsset(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Reamrk)
         {
             try
             {
                 string sql = @"SELECT a.AssetBorrow_Code as 借用单编号,a.BorrowComp_desc as 借用公司,a.BorrowDept_desc as 借用部门,a.BorrowEmp_desc as 借用人,
                                  a.Borrow_Time as 借用时间,a.Return_Time as 预计归还时间,a.Attn as 经办人,a.Attn_Time as 经办时间,a.Reason as 借用原因,
                                  a.Status as 借用状态,b.Asset_code as 资产编码,b.Asset_desc as 资产名称,b.Asset_Brand as 资产品牌,b.Asset_style as 资产型号
                                  From (AssetBorrow_lin c LEFT JOIN AssetBorrow_hdr a ON a.AssetBorrow_Code = c.AssetBorrow_Code) LEFT JOIN
                                  Asset b ON c.Asset_code = b.Asset_code";
                 // The twenty arguments select the twenty-parameter overload by count and are
                 // passed in parameter order, so Reamrk lands in its Remark parameter.
                 string sqlStrWhere = ReturnStrWhere(Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code, Asset_desc, Asset_style, Dept_desc, Emp_desc, Loc_desc, Star_time_s, Star_time_e, Use_year, Pur_desc, Sta_desc, Supp_code, Attn, AssetCost_s, AssetCost_e, Reamrk);
                 sql += sqlStrWhere;
                 return db.GetDataTable(sql);
             }
             catch (Exception ex) { throw ex; }
         }

         /// <summary>
         /// WHERE builder for asset searches. Every test uses alias b, which must name the Asset
         /// table in the caller's FROM clause. It follows the header version's pattern: the first
         /// non-empty argument starts with " where " and later ones add " and ". Two pairs form
         /// ranges instead of equalities. Tests are added in parameter order, except that Remark
         /// comes before Supp_code and Attn.
         /// </summary>
         public static string ReturnStrWhere(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Remark)
         {
             string sql = "";
             if (!string.IsNullOrEmpty(Comp_desc))
             {
                 sql = " where b.Comp_desc ='" + Esc(Comp_desc) + "'";
             }
             if (!string.IsNullOrEmpty(Nat_desc))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Nat_desc ='" + Esc(Nat_desc) + "'";
                 }
                 else
                 {
                     sql = " where b.Nat_desc ='" + Esc(Nat_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Cate_desc))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Cate_desc ='" + Esc(Cate_desc) + "'";
                 }
                 else
                 {
                     sql = " where b.Cate_desc ='" + Esc(Cate_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Cla_desc))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Cla_desc ='" + Esc(Cla_desc) + "'";
                 }
                 else
                 {
                     sql = " where b.Cla_desc ='" + Esc(Cla_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Asset_code))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Asset_code ='" + Esc(Asset_code) + "'";
                 }
                 else
                 {
                     sql = " where b.Asset_code ='" + Esc(Asset_code) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Asset_desc))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Asset_desc ='" + Esc(Asset_desc) + "'";
                 }
                 else
                 {
                     sql = " where b.Asset_desc='" + Esc(Asset_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Asset_style))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Asset_style ='" + Esc(Asset_style) + "'";
                 }
                 else
                 {
                     sql = " where b.Asset_style ='" + Esc(Asset_style) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Dept_desc))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Dept_desc ='" + Esc(Dept_desc) + "'";
                 }
                 else
                 {
                     sql = " where b.Dept_desc ='" + Esc(Dept_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Emp_desc))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Emp_desc ='" + Esc(Emp_desc) + "'";
                 }
                 else
                 {
                     sql = " where b.Emp_desc ='" + Esc(Emp_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Loc_desc))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Loc_desc ='" + Esc(Loc_desc) + "'";
                 }
                 else
                 {
                     sql = " where b.Loc_desc ='" + Esc(Loc_desc) + "'";
                 }
             }
             // The start-date range is added only when both bounds are given; with only one bound
             // no start-date test is added at all. BETWEEN includes both end values.
             if (!string.IsNullOrEmpty(Star_time_s) && !string.IsNullOrEmpty(Star_time_e))
             {
                 if (sql != "")
                 {
                     sql = sql + " and (b.Star_time between'" + Esc(Star_time_s) + "' and  '" + Esc(Star_time_e) + "')";
                 }
                 else
                 {
                     sql = " where (b.Star_time between'" + Esc(Star_time_s) + "' and  '" + Esc(Star_time_e) + "')";
                 }
             }
             if (!string.IsNullOrEmpty(Use_year))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Use_year ='" + Esc(Use_year) + "'";
                 }
                 else
                 {
                     sql = " where b.Use_year ='" + Esc(Use_year) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Pur_desc))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Pur_desc ='" + Esc(Pur_desc) + "'";
                 }
                 else
                 {
                     sql = " where b.Pur_desc ='" + Esc(Pur_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Sta_desc))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Sta_desc ='" + Esc(Sta_desc) + "'";
                 }
                 else
                 {
                     sql = " where b.Sta_desc ='" + Esc(Sta_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Remark))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Remark ='" + Esc(Remark) + "'";
                 }
                 else
                 {
                     sql = " where b.Remark ='" + Esc(Remark) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Supp_code))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Supp_code ='" + Esc(Supp_code) + "'";
                 }
                 else
                 {
                     sql = " where b.Supp_code ='" + Esc(Supp_code) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Attn))
             {
                 if (sql != "")
                 {
                     sql = sql + " and b.Attn ='" + Esc(Attn) + "'";
                 }
                 else
                 {
                     sql = " where b.Attn ='" + Esc(Attn) + "'";
                 }
             }
             // The cost range follows the same rule: both bounds or nothing, ends included. The
             // bounds are quoted like every other value, so how they compare with AssetCost
             // depends on how the database converts the literals.
             if (!string.IsNullOrEmpty(AssetCost_s) && !string.IsNullOrEmpty(AssetCost_e))
             {
                 if (sql != "")
                 {
                     sql = sql + " and (b.AssetCost between'" + Esc(AssetCost_s) + "' and '" + Esc(AssetCost_e) + "')";
                 }
                 else
                 {
                     sql = " where (b.AssetCost between'" + Esc(AssetCost_s) + "' and '" + Esc(AssetCost_e) + "')";
                 }
             }
             return sql;
         }
         #endregion
         #region 资产返回查询
         /// <summary>
         /// Counts every line in AssetBorrow_lin across all forms and returns one row with a 数量
         /// column; no cost is summed.
         /// </summary>
         public static DataTable GetSumAssetCost()
         {
             try
             {
                 string sql = @"SELECT Count (Asset_code) as 数量 From AssetBorrow_lin";
                 return db.GetDataTable(sql);
             }
             catch (Exception ex) { throw ex; }
         }
         
         #endregion
         /// <summary>
         /// Counts lines after left-joining them to Asset as b, so that the twenty-argument
         /// ReturnStrWhere can test asset columns. Unlike SearchAsset it does not join the header,
         /// and with no filters it gives the same count as GetSumAssetCost(). Count(a.Asset_code)
         /// counts the lines' own codes, so with no filter set a line whose asset row is missing
         /// still counts.
         /// </summary>
         public static DataTable GetSumAssetCost(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc, string Asset_code, string Asset_desc, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc, string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code, string Attn, string AssetCost_s, string AssetCost_e, string Reamrk) 
         {
             try
             {
                 string sql = @"SELECT Count (a.Asset_code) as 数量 From (AssetBorrow_lin a left join Asset b on a.Asset_code=b.Asset_code)";
                 string sqlStrWhere = ReturnStrWhere(Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code, Asset_desc, Asset_style, Dept_desc, Emp_desc, Loc_desc, Star_time_s, Star_time_e, Use_year, Pur_desc, Sta_desc, Supp_code, Attn, AssetCost_s, AssetCost_e, Reamrk);
                 sql += sqlStrWhere;
                 return db.GetDataTable(sql);
             }
             catch (Exception ex) { throw ex; }
         }
    }
}
