/*
 * Provides static data-access calls for repair orders, which are stored as a header table
 * (AssetService_hdr) and a line table (AssetService_lin), plus the Asset table that lines join to
 * on Asset_code. Header and lines share AServerCode as their key, and each line pairs one order
 * with one asset. Every method builds a SQL string by concatenating its arguments after passing
 * them through SqlEscape, then hands that string to the shared DataBase instance: GetDataTable or
 * GetDataSet for reads, ExecuteSQL for writes. Search methods get their filter from one of three
 * ReturnStrWhere overloads, chosen by argument count, and each overload adds a condition only for
 * arguments that are not null or empty. Every method that has a catch block rethrows to the
 * caller.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Data.SqlServerCe;
using OpenNETCF.Desktop.Communication;


namespace AMS_Dev
{
     /// <summary>
     /// All members are static, so callers use the class without creating an instance, and the only
     /// state shared between calls is the db field.
     /// </summary>
     class AssetServiceClass
    {
         /// <summary>
         /// One DataBase instance is created when the class is first used and is shared by every
         /// method and every caller, so whatever state it keeps is common to all of them.
         /// </summary>
         private static DataBase db = new DataBase();

         /// <summary>
         /// Doubles each single quote so that a value stays inside the quoted SQL literal it is
         /// concatenated into; for example O'Neil becomes O''Neil, which the database reads back as
         /// O'Neil.
         /// </summary>
         private static string SqlEscape(string value)
         {
             // Null passes through unchanged, and concatenating null in C# yields an empty string,
             // so a null argument ends up as '' in every statement built below.
             return value == null ? null : value.Replace("'", "''");
         }

         /// <summary>
         /// Returns every header row with Chinese captions as column aliases; a DataTable takes its
         /// column names from those aliases, so callers and bound grids must use the alias rather
         /// than the table column name. This is the only header list that includes Status.
         /// </summary>
         public static DataTable GetList()
         {
             try
             {
                 string SqlStr = @"select AServerCode as 维修单编号,RepairComp_desc as 送修公司,RepairDept_desc as 送修部门,
                              RepairEmp_desc as 送修人,RepairTime as 送修时间,MaintenUnits as 维修单位,
                              Contact as 联系人,ContactPhone as 联系电话,Attn as 经办人,ExpectedTime as 预计归还时间,
                              Reason as 维修原因,Status as 维修状态 FROM AssetService_hdr  ";
                 return db.GetDataTable(SqlStr);
             }
             catch (Exception ex)
             {
                 // The exception goes back to the caller unchanged in meaning; nothing is logged
                 // or recovered here, and every other method follows the same pattern.
                 throw ex;
             }
         }
         /// <summary>
         /// Fetches one header by AServerCode with the plain column names, so callers read fields
         /// such as row["Contact"]; Status is not selected. An unknown code gives an empty table,
         /// not an exception.
         /// </summary>
         public static DataTable GetList(string AServerCode)
         {
             try
             {
                 string SqlStr = @"select AServerCode,RepairComp_desc,RepairDept_desc ,
                              RepairEmp_desc,RepairTime,MaintenUnits,
                              Contact,ContactPhone,Attn,ExpectedTime,
                              Reason FROM AssetService_hdr  where AServerCode='" + SqlEscape(AServerCode) + "'";
                 return db.GetDataTable(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
         /// <summary>
         /// Filtered header search: the ten arguments map one-to-one onto the equality tests built
         /// by the ten-parameter ReturnStrWhere, and arguments left null or empty impose no
         /// condition.
         /// </summary>
         public static DataTable GetList(string AServerCode,string RepairComp_desc,string RepairDept_desc,string RepairEmp_desc,
             string RepairTime,string MaintenUnits,string Contact,string ContactPhone,string Attn,string ExpectedTime)
         {
             // The text ends at AssetService_hdr with no trailing space, which is why every where
             // fragment begins with a space. The ExpectedTime alias is written without AS, which
             // SQL still accepts as an alias. Status is not selected here.
             string str = @"select AServerCode as 维修单编号,RepairComp_desc as 送修公司,RepairDept_desc as 送修部门,
                              RepairEmp_desc as 送修人,RepairTime as 送修时间,MaintenUnits as 维修单位,
                              Contact as 联系人,ContactPhone as 联系电话,Attn as 经办人,ExpectedTime 预计归还时间,
                              Reason as 维修原因 FROM AssetService_hdr";
             string strWhere = ReturnStrWhere(AServerCode, RepairComp_desc, RepairDept_desc, RepairEmp_desc, RepairTime, MaintenUnits, Contact, ContactPhone, Attn, ExpectedTime);
             // With every argument null or empty the fragment is "", so the query returns all
             // header rows.
             str = str + strWhere;
             return db.GetDataTable(str);
         }
         /// <summary>
         /// Builds a where fragment from the non-empty arguments in parameter order: the first one
         /// opens with where and each later one adds and. Example: only RepairComp_desc = "X" and
         /// Contact = "Y" gives " where RepairComp_desc ='X' and Contact ='Y'". All tests are exact
         /// equality on quoted literals, including the time fields, so partial text never matches.
         /// </summary>
         public static string ReturnStrWhere(string AServerCode, string RepairComp_desc, string RepairDept_desc, string RepairEmp_desc,
             string RepairTime, string MaintenUnits, string Contact, string ContactPhone, string Attn, string ExpectedTime)
         {
             // The empty string doubles as the "no condition yet" flag that each later block tests
             // to choose between where and and.
             string StrWhere = "";
             if (!string.IsNullOrEmpty(AServerCode))
             {
                 // The first argument needs no check because nothing can precede it.
                 StrWhere = " where AServerCode ='" + SqlEscape(AServerCode) + "'";
             }
             if (!string.IsNullOrEmpty(RepairComp_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and RepairComp_desc ='" + SqlEscape(RepairComp_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where RepairComp_desc ='" + SqlEscape(RepairComp_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(RepairDept_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and RepairDept_desc ='" + SqlEscape(RepairDept_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where RepairDept_desc ='" + SqlEscape(RepairDept_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(RepairEmp_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and RepairEmp_desc ='" + SqlEscape(RepairEmp_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where RepairEmp_desc ='" + SqlEscape(RepairEmp_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(RepairTime))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and RepairTime ='" + SqlEscape(RepairTime) + "'";
                 }
                 else
                 {
                     StrWhere = " where RepairTime ='" + SqlEscape(RepairTime) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(MaintenUnits))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and MaintenUnits ='" + SqlEscape(MaintenUnits) + "'";
                 }
                 else
                 {
                     StrWhere = " where MaintenUnits ='" + SqlEscape(MaintenUnits) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Contact))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and Contact ='" + SqlEscape(Contact) + "'";
                 }
                 else
                 {
                     StrWhere = " where Contact ='" + SqlEscape(Contact) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(ContactPhone))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and ContactPhone ='" + SqlEscape(ContactPhone) + "'";
                 }
                 else
                 {
                     StrWhere = " where ContactPhone ='" + SqlEscape(ContactPhone) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Attn))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and Attn ='" + SqlEscape(Attn) + "'";
                 }
                 else
                 {
                     StrWhere = " where Attn ='" + SqlEscape(Attn) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(ExpectedTime))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and ExpectedTime ='" + SqlEscape(ExpectedTime) + "'";
                 }
                 else
                 {
                     StrWhere = " where ExpectedTime ='" + SqlEscape(ExpectedTime) + "'";
                 }
             }
             // Returns "" when nothing was supplied, which callers append without a check.
             return StrWhere;
         }
         /// <summary>
         /// Returns the line for one asset within one order, with descriptive columns from Asset;
         /// the join is written in the where clause, so a line whose Asset_code has no Asset row
         /// yields an empty table.
         /// </summary>
         public static DataTable GetListLin(string AServerCode,string Asset_code)
         {
             try
             {
                 // Remark is qualified with a because Asset also has a Remark column (the
                 // twenty-parameter builder filters on b.Remark); the unqualified names are
                 // expected to exist in only one of the two tables.
                 string SqlStr = @"select AServerCode,b.Asset_code,Asset_desc,Asset_style,Cate_desc,Cla_desc,Dept_desc,
                                  Emp_desc,Loc_desc,Fees,Damage,a.Remark from AssetService_lin a ,Asset b 
                                  where a.Asset_code=b.Asset_code and a.AServerCode='" + SqlEscape(AServerCode) + "' and a.Asset_code='" + SqlEscape(Asset_code) + "'";
                 return db.GetDataTable(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
         /// <summary>
         /// Removes the header row only; this statement does not touch AssetService_lin rows that
         /// share the same AServerCode.
         /// </summary>
         public static void Delete(string AServerCode)
         {
             try
             {
                 string SqlStr = @"Delete from AssetService_hdr where AServerCode='" + SqlEscape(AServerCode) + "'";
                 db.ExecuteSQL(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
         /// <summary>
         /// Inserts a header with every value quoted as text. Status is not in the column list, so
         /// it takes the column's default until UpdateServiceHdrStatus sets it; null or empty
         /// arguments are stored as ''.
         /// </summary>
         public static void Add(string AServerCode,string RepairComp_desc,string RepairDept_desc,string RepairEmp_desc,
             string RepairTime,string MaintenUnits,string Contact,string ContactPhone,string Attn,string ExpectedTime,string Reason)
         {
             try
             { 
                 string SqlStr = @"insert into AssetService_hdr(AServerCode,RepairComp_desc,RepairDept_desc,RepairEmp_desc,RepairTime,MaintenUnits,Contact,ContactPhone,Attn,ExpectedTime,Reason)
                                  values('" + SqlEscape(AServerCode) + "','" + SqlEscape(RepairComp_desc) + "','" + SqlEscape(RepairDept_desc) + "','" + SqlEscape(RepairEmp_desc) + "','" + SqlEscape(RepairTime) + "','" + SqlEscape(MaintenUnits) + "','" + SqlEscape(Contact) + "','" + SqlEscape(ContactPhone) + "','" + SqlEscape(Attn) + "','" + SqlEscape(ExpectedTime) + "','" + SqlEscape(Reason) + "')";

                 db.ExecuteSQL(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
         /// <summary>
         /// Overwrites every editable header column of the row with this AServerCode; the code
         /// itself and Status are left alone. Because every column is written, a null argument
         /// replaces the stored value with '', so callers must pass current values for fields they
         /// mean to keep. A code that matches no row changes nothing.
         /// </summary>
         public static void Update(string AServerCode, string RepairComp_desc, string RepairDept_desc, string RepairEmp_desc,
             string RepairTime, string MaintenUnits, string Contact, string ContactPhone, string Attn, string ExpectedTime, string Reason)
         {
             try
             {
                 string SqlStr = @"Update AssetService_hdr set RepairComp_desc='" + SqlEscape(RepairComp_desc) + "',RepairDept_desc='" + SqlEscape(RepairDept_desc) + "',RepairEmp_desc='" + SqlEscape(RepairEmp_desc) + "',RepairTime='"
                                  + SqlEscape(RepairTime) + "',MaintenUnits='" + SqlEscape(MaintenUnits) + "',Contact='" + SqlEscape(Contact) + "',ContactPhone='" + SqlEscape(ContactPhone) + "',Attn='" + SqlEscape(Attn) + "',ExpectedTime='" + SqlEscape(ExpectedTime) + "',Reason='" + SqlEscape(Reason)
                                  + "' where AServerCode='" + SqlEscape(AServerCode) + "'";

                 db.ExecuteSQL(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }

         /// <summary>
         /// Lists all lines of one order with their asset details under display aliases; the
         /// where-clause join drops any line whose asset row is missing, and StatusLin is read as
         /// the line status.
         /// </summary>
         public static DataTable GetAssetServiceLin(string AServerCode)
         {
             try
             {
                 string SqlStr = @"SELECT a.AServerCode as 维修单编号,b.Asset_code as 资产编码,b.Asset_desc as 资产名称,b.Asset_style as 资产型号,b.Nat_desc as 资产性质,b.Cate_desc as 资产类别,
                                  b.Cla_desc as 资产分类,b.Dept_desc as 使用部门,b.Emp_desc as 使用人,b.Loc_desc as 保管位置,b.Star_time as 开始使用日期,
                                  b.Use_year as 使用年限,b.Pur_desc as 购置方式,b.Supp_code as 供应商,b.Attn as 经办人,b.Sta_desc as 资产状态,b.AssetCost as 本币原值,
                                  a.Fees as 维修金额,a.Damage as 维修情况,a.Remark as 备注,StatusLin as 维修状态 
                                  From AssetService_lin a,Asset b where a.Asset_code=b.Asset_code and a.AServerCode='" + SqlEscape(AServerCode) + "'";
                 return db.GetDataTable(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }

         /// <summary>
         /// Asset picker search: passing exactly six arguments selects the six-parameter
         /// ReturnStrWhere, which also restricts to the current account and to IsQuit = '0' and
         /// sorts by Star_time, so this is the only search whose rows come back ordered.
         /// </summary>
         public static DataTable GetAsset(string Asset_code,string Asset_desc,
             string Cate_desc,string Cla_desc,string Dept_desc,string Emp_desc)
         {
             try
             {
 
                 // Cate_desc and Cla_desc are filterable through the builder but are not among the
                 // selected columns.
                 string SqlStr = @"SELECT Asset_code as 资产编码,Asset_desc as 资产名称,
                                  Asset_style as 资产型号,Comp_desc as 使用公司,Dept_desc as 使用部门,Emp_desc as 使用人,Loc_desc as 保管位置,Star_time as 开始使用日期,
                                  Use_year as 使用年限,Pur_desc as 购置方式,Sta_desc as 资产状态,AssetCost as 本币原值,Supp_code as 供应商 
                                  From Asset ";
                 // The fragment is never empty, because the builder always adds the account and
                 // IsQuit conditions.
                 string str = ReturnStrWhere(Asset_code, Asset_desc, Cate_desc, Cla_desc, Dept_desc, Emp_desc);
                 SqlStr = SqlStr + str;
                 return db.GetDataTable(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
         /// <summary>
         /// Follows the same pattern as the ten-parameter builder over Asset columns, then always
         /// finishes with the account test, IsQuit = '0' and a descending sort on Star_time.
         /// </summary>
         public static string ReturnStrWhere(string Asset_code,string Asset_desc,
             string Cate_desc,string Cla_desc,string Dept_desc,string Emp_desc)
         {
             string StrWhere = "";
             if (!string.IsNullOrEmpty(Asset_code))
             {
                 StrWhere = " where Asset_code ='" + SqlEscape(Asset_code) + "'";
             }
             if (!string.IsNullOrEmpty(Asset_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and Asset_desc ='" + SqlEscape(Asset_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where Asset_desc ='" + SqlEscape(Asset_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Cate_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and Cate_desc ='" + SqlEscape(Cate_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where Cate_desc ='" + SqlEscape(Cate_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Cla_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and Cla_desc ='" + SqlEscape(Cla_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where Cla_desc ='" + SqlEscape(Cla_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Dept_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and Dept_desc ='" + SqlEscape(Dept_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where Dept_desc ='" + SqlEscape(Dept_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Emp_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and Emp_desc ='" + SqlEscape(Emp_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where Emp_desc ='" + SqlEscape(Emp_desc) + "'";
                 }
             }
             // Because the fragment ends with order by, any new filter must be added before this
             // block, not appended to its result. Example: only Dept_desc = "D" gives " where
             // Dept_desc ='D' and Account = (current account) and IsQuit='0' order by Star_time
             // desc".
             if (StrWhere != "")
             {
                 // PublicBase.Account is turned into text with Convert.ToString and escaped like
                 // any other argument, so an account value that converts to null or empty matches
                 // only rows whose Account is ''.
                 StrWhere = StrWhere + " and Account ='" + SqlEscape(Convert.ToString(PublicBase.Account)) + "' and IsQuit='0' order by Star_time desc";
             }
             else
             {
                 StrWhere = " where Account ='" + SqlEscape(Convert.ToString(PublicBase.Account)) + "' and IsQuit='0' order by Star_time desc";
             }
             return StrWhere;
         }

         /// <summary>
         /// Adds the line that links an asset to an order using only three columns; Fees, Damage,
         /// Remark and StatusLin keep their table defaults until UpdateServiceLin or
         /// UpdateServiceLinStatus writes them. Whether a second line for the same pair is rejected
         /// depends on the table, and GetExist lets callers check first.
         /// </summary>
         public static void InAssetServiceLin(string AServerCode,string Asset_code,string Sta_desc)
         {
             try
             {
                 // No space separates the column list from values; the closing parenthesis already
                 // ends the token, so the statement still parses.
                 string SqlStr = @"insert into AssetService_lin(AServerCode,Asset_code,Sta_desc)"
                                  + "values('" + SqlEscape(AServerCode) + "','" + SqlEscape(Asset_code) + "','" + SqlEscape(Sta_desc) + "')";

                 db.ExecuteSQL(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
         /// <summary>
         /// Changes the status kept on the Asset row itself. This column is separate from the
         /// Sta_desc stored on the line by InAssetServiceLin, which GetAssetSta_desc reads back.
         /// </summary>
         public static void UpdateAsset(string Asset_code,string Sta_desc)
         {
             try
             {
                 string SqlStr = @"update Asset set Sta_desc='" + SqlEscape(Sta_desc) + "' where Asset_code='" + SqlEscape(Asset_code) + "'";

                 db.ExecuteSQL(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
         /// <summary>
         /// Returns a one-row, one-column table holding the number of lines for this order and
         /// asset; 0 means the asset is not on the order yet, and callers read the value from the
         /// first cell.
         /// </summary>
         public static DataTable GetExist(string AServerCode,string Asset_code)
         {
             try
             {
                 string SqlStr = @"select count(*) from AssetService_lin where AServerCode='" + SqlEscape(AServerCode) + "' and Asset_code='" + SqlEscape(Asset_code) + "'";
                 return db.GetDataTable(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }

         /// <summary>
         /// Removes one asset's line from one order; the header and the Asset row are not touched.
         /// </summary>
         public static void DelServiceLin(string AServerCode,string Asset_code)
         {
             try
             {
                 string StrSql = @"Delete from AssetService_lin where AServerCode='" + SqlEscape(AServerCode) + "' and Asset_code='" + SqlEscape(Asset_code) + "' ";
                 db.ExecuteSQL(StrSql);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
         /// <summary>
         /// Writes all four editable columns of one line at once, each as a quoted string; as with
         /// Update, a null argument stores '' over the existing value.
         /// </summary>
         public static void UpdateServiceLin(string AServerCode,string Asset_code,
            string Fees,string Damage,string Remark,string StatusLin)
         {
             try
             {
                 string StrSql = @"Update AssetService_lin set Fees='" + SqlEscape(Fees) + "',Damage='" + SqlEscape(Damage)
                                 + "',Remark='" + SqlEscape(Remark) + "',StatusLin='" + SqlEscape(StatusLin) + "' where AServerCode='" + SqlEscape(AServerCode) 
                                 + "' and Asset_code='" + SqlEscape(Asset_code) + "'";
                 db.ExecuteSQL(StrSql);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
         /// <summary>
         /// Sets the status of a single line, identified by both the order code and the asset code.
         /// </summary>
         public static void UpdateServiceLinStatus(string AServerCode, string Asset_code,string StatusLin)
         {
             try
             {
                 string StrSql = @"Update AssetService_lin set StatusLin='" + SqlEscape(StatusLin) + "' where AServerCode='" + SqlEscape(AServerCode) + "' and Asset_code='" + SqlEscape(Asset_code) + "'";
                 db.ExecuteSQL(StrSql);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
         /// <summary>
         /// Sets the same status on every line of the order at once; the two overloads differ only
         /// by whether Asset_code narrows the update.
         /// </summary>
         public static void UpdateServiceLinStatus(string AServerCode,string StatusLin)
         {
             try
             {
                 string StrSql = @"Update AssetService_lin set StatusLin='" + SqlEscape(StatusLin) + "' where AServerCode='" + SqlEscape(AServerCode) + "' ";
                 db.ExecuteSQL(StrSql);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
         /// <summary>
         /// Header status is stored apart from line statuses; nothing here keeps the two in step,
         /// so callers that change one must update the other themselves.
         /// </summary>
         public static void UpdateServiceHdrStatus(string AServerCode,string Status)
         {
             try
             {
                 string StrSql = @"Update AssetService_hdr set Status='" + SqlEscape(Status) + "' where AServerCode='" + SqlEscape(AServerCode) + "'";
                 db.ExecuteSQL(StrSql);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
         /// <summary>
         /// Reads the Sta_desc saved on the line when it was inserted, not the current value on the
         /// Asset row; the result is empty if the pair has no line.
         /// </summary>
         public static DataTable GetAssetSta_desc(string AServerCode,string Asset_code)
         {
             try
             {
                 string sqlstr = @"select Sta_desc from AssetService_lin where AServerCode='" + SqlEscape(AServerCode) + "' and Asset_code='" + SqlEscape(Asset_code) + "'";
                 return db.GetDataTable(sqlstr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         
         }
         /// <summary>
         /// Returns one row holding the number of lines and the total fees for an order. Count and
         /// Sum skip nulls, so lines with fees 100, 50 and null give 3 and 150. With no lines Count
         /// is 0 and Sum is null, which IIf replaces with '0'.
         /// </summary>
         public static DataTable GetFees(string AServerCode)
         {
             try
             {
                 string SqlStr = @"SELECT Count (Asset_code) as 数量,IIf (Sum(Fees) is null ,'0',Sum(Fees)) as 维修总费用 from AssetService_lin where AServerCode='" + SqlEscape(AServerCode) + "'";
                 return db.GetDataTable(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         
         }
         /// <summary>
         /// Returns a one-row table counting lines of the order whose StatusLin equals the fixed
         /// status literal in the query; 0 when none match or the order has no lines.
         /// </summary>
         public static DataTable GetStatusLin(string AServerCode)
         {
             try
             {
                 string strSql = @"select Count(StatusLin) from AssetService_lin where AServerCode='" + SqlEscape(AServerCode) + "' and StatusLin='维修中'";
                 return db.GetDataTable(strSql);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         
         }
		 
		 
         /// <summary>
         /// Builds the report source as a DataSet, unlike the other reads, with one row per line
         /// carrying its header, line and asset columns. The three-table join sits in the where
         /// clause, so an order without lines, or a line without an asset, gives no row.
         /// </summary>
         public static DataSet GetReportList(string AServerCode)
         {
             try
             {
                 // Attn and Sta_desc are selected from two tables each, so the result has repeated
                 // source column names that callers must tell apart.
                 string SqlStr = @"select a.AServerCode,a.RepairComp_desc,a.RepairDept_desc,a.RepairEmp_desc,a.RepairTime,a.MaintenUnits,a.Contact,
                                 a.ContactPhone,a.Attn,a.Acceptance,a.AcceptanceTime,a.AcceptanceResults,
                                 a.ExpectedTime,a.Reason,a.Status ,c.Asset_code,c.Asset_desc,c.Asset_style,c.Nat_desc,c.Cate_desc,
                                 c.Cla_desc,c.Dept_desc,c.Emp_desc,c.Loc_desc,c.Star_time,c.Use_year,c.Pur_desc,c.Supp_code,c.Attn,c.Sta_desc,
                                 c.AssetCost,b.StatusLin,b.Fees,b.Damage,b.Sta_desc,b.Remark
                                 FROM AssetService_hdr a,AssetService_lin b,Asset c where a.AServerCode=b.AServerCode and b.Asset_code=c.Asset_code and a.AServerCode='" + SqlEscape(AServerCode) + "'";
                 return db.GetDataSet(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }


         /// <summary>
         /// Searches repair lines together with their headers and assets; every filter applies to
         /// Asset columns through the twenty-parameter ReturnStrWhere. The argument Reamrk is
         /// passed into the builder's Remark parameter.
         /// </summary>
         public static DataTable SearchAsset(string Comp_desc,string Nat_desc,string Cate_desc,string Cla_desc,
             string Asset_code,string Asset_desc,string Asset_style,string Dept_desc,string Emp_desc,string Loc_desc,
             string Star_time_s,string Star_time_e,string Use_year,string Pur_desc,string Sta_desc,string Supp_code,
             string Attn,string AssetCost_s,string AssetCost_e,string Reamrk)
         {
             try
             {
                 // The left joins start from AssetService_lin, so each line appears even when its
                 // header or asset row is missing, with those columns null. Once any filter is
                 // set, a missing asset has null b columns that fail the comparison, so such lines
                 // drop out.
                 string SqlStr = @"SELECT a.AServerCode as 维修单编号,a.RepairComp_desc as 送修公司,a.RepairDept_desc as 送修部门,a.RepairEmp_desc as 送修人,
                                  a.RepairTime as 送修时间,a.MaintenUnits as 维修单位,a.Contact as 联系人,a.ContactPhone as 联系电话,
                                  a.ExpectedTime as 预计归还时间,a.Attn as 经办人,a.Reason as 维修原因,
                                  a.Status as 维修状态,b.Asset_code as 资产编码,b.Asset_desc as 资产名称,b.Asset_Brand as 资产品牌,b.Asset_style as 资产型号,b.AssetCost as 资产原值
                                  From (AssetService_lin c LEFT JOIN AssetService_hdr a ON a.AServerCode = c.AServerCode) LEFT JOIN
                                  Asset b ON c.Asset_code = b.Asset_code";
                 // Every condition from this builder names alias b, which is Asset both here and
                 // in GetSumAssetCost, so the one fragment fits both queries.
                 string str = ReturnStrWhere(Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code, Asset_desc, Asset_style, Dept_desc, Emp_desc, Loc_desc, 
                                            Star_time_s, Star_time_e, Use_year, Pur_desc, Sta_desc, Supp_code, Attn, AssetCost_s, AssetCost_e, Reamrk);
                 SqlStr = SqlStr + str;
                 return db.GetDataTable(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }

         /// <summary>
         /// Same pattern as the other builders, with b. prefixes, plus two ranges applied only when
         /// both bounds are given. Conditions are appended in code order, which puts Remark before
         /// Supp_code and Attn and differs from parameter order; the result is the same because
         /// they are all joined with and.
         /// </summary>
         public static string ReturnStrWhere(string Comp_desc,string Nat_desc,string Cate_desc,string Cla_desc,
             string Asset_code,string Asset_desc,string Asset_style,string Dept_desc,string Emp_desc,string Loc_desc,
             string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code,
             string Attn, string AssetCost_s, string AssetCost_e,string Remark)
         {
             string StrWhere = "";
             // The first condition opens the where clause; like the others it needs no check
             // because nothing can precede it.
             if (!string.IsNullOrEmpty(Comp_desc))
             {
                 StrWhere = " where b.Comp_desc ='" + SqlEscape(Comp_desc) + "'";
             }
             if (!string.IsNullOrEmpty(Nat_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Nat_desc ='" + SqlEscape(Nat_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Nat_desc ='" + SqlEscape(Nat_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Cate_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Cate_desc ='" + SqlEscape(Cate_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Cate_desc ='" + SqlEscape(Cate_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Cla_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Cla_desc ='" + SqlEscape(Cla_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Cla_desc ='" + SqlEscape(Cla_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Asset_code))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Asset_code ='" + SqlEscape(Asset_code) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Asset_code ='" + SqlEscape(Asset_code) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Asset_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Asset_desc ='" + SqlEscape(Asset_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Asset_desc='" + SqlEscape(Asset_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Asset_style))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Asset_style ='" + SqlEscape(Asset_style) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Asset_style ='" + SqlEscape(Asset_style) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Dept_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Dept_desc ='" + SqlEscape(Dept_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Dept_desc ='" + SqlEscape(Dept_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Emp_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Emp_desc ='" + SqlEscape(Emp_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Emp_desc ='" + SqlEscape(Emp_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Loc_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Loc_desc ='" + SqlEscape(Loc_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Loc_desc ='" + SqlEscape(Loc_desc) + "'";
                 }
             }

             // Both bounds are required; a single bound is ignored rather than treated as
             // open-ended, and between includes both ends.
             if (!string.IsNullOrEmpty(Star_time_s) && !string.IsNullOrEmpty(Star_time_e))
             {
                 if (StrWhere != "")
                 {
                     // There is no space after between, but the quote starts a new token, so the
                     // text still parses.
                     StrWhere = StrWhere + " and (b.Star_time between'" + SqlEscape(Star_time_s) + "' and  '" + SqlEscape(Star_time_e) + "')";
                 }
                 else
                 {
                     StrWhere = " where (b.Star_time between'" + SqlEscape(Star_time_s) + "' and  '" + SqlEscape(Star_time_e) + "')";
                 }
             }
             if (!string.IsNullOrEmpty(Use_year))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Use_year ='" + SqlEscape(Use_year) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Use_year ='" + SqlEscape(Use_year) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Pur_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Pur_desc ='" + SqlEscape(Pur_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Pur_desc ='" + SqlEscape(Pur_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Sta_desc))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Sta_desc ='" + SqlEscape(Sta_desc) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Sta_desc ='" + SqlEscape(Sta_desc) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Remark))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Remark ='" + SqlEscape(Remark) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Remark ='" + SqlEscape(Remark) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Supp_code))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Supp_code ='" + SqlEscape(Supp_code) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Supp_code ='" + SqlEscape(Supp_code) + "'";
                 }
             }
             if (!string.IsNullOrEmpty(Attn))
             {
                 if (StrWhere != "")
                 {
                     StrWhere = StrWhere + " and b.Attn ='" + SqlEscape(Attn) + "'";
                 }
                 else
                 {
                     StrWhere = " where b.Attn ='" + SqlEscape(Attn) + "'";
                 }
             }
             // Example: AssetCost_s = "100" and AssetCost_e = "500" with no other filters gives "
             // where (b.AssetCost between'100' and '500')"; supplying only "100" adds nothing.
             if (!string.IsNullOrEmpty(AssetCost_s) && !string.IsNullOrEmpty(AssetCost_e))
             {
                 if (StrWhere != "")
                 {
                     // The bounds are sent as quoted text, so how they compare with AssetCost is
                     // left to the database's conversion rules.
                     StrWhere = StrWhere + " and (b.AssetCost between'" + SqlEscape(AssetCost_s) + "' and '" + SqlEscape(AssetCost_e) + "')";
                 }
                 else
                 {
                     StrWhere = " where (b.AssetCost between'" + SqlEscape(AssetCost_s) + "' and '" + SqlEscape(AssetCost_e) + "')";
                 }
             }
             // Returns "" when no argument applies, leaving the search unfiltered.
             return StrWhere;
         }

         /// <summary>
         /// Count and total fees over every line of every order, returned as one row; the total is
         /// '0' when the table is empty.
         /// </summary>
         public static DataTable GetSumAssetCost()
         {
             try
             {
                 string SqlStr = @"SELECT Count (Asset_code) as 数量,IIf (Sum(Fees) is null ,'0',Sum(Fees)) as 维修总费用 From AssetService_lin";
                 return db.GetDataTable(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }

         /// <summary>
         /// Same totals as the parameterless overload, restricted by the same Asset filters as
         /// SearchAsset.
         /// </summary>
         public static DataTable GetSumAssetCost(string Comp_desc, string Nat_desc, string Cate_desc, string Cla_desc,
             string Asset_code, string Asset_desc, string Asset_style, string Dept_desc, string Emp_desc, string Loc_desc,
             string Star_time_s, string Star_time_e, string Use_year, string Pur_desc, string Sta_desc, string Supp_code,
             string Attn, string AssetCost_s, string AssetCost_e, string Reamrk)
         {
             try
             {
                 // Here a is the line table and b is Asset, matching the b. prefixes the builder
                 // emits; the join is closed in parentheses so the where fragment attaches after
                 // it. Count(a.Asset_code) counts line rows, and the left join keeps lines without
                 // an asset unless a filter removes them.
                 string SqlStr = @"SELECT Count (a.Asset_code) as 数量,IIf (Sum(Fees) is null ,'0',Sum(Fees)) as 维修总费用 From (AssetService_lin a left join Asset b on a.Asset_code=b.Asset_code)";
                 // Arguments pass through in the same order as in SearchAsset, so the count and
                 // total describe exactly the rows that search lists.
                 string str = ReturnStrWhere(Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code, Asset_desc, Asset_style, Dept_desc, Emp_desc, Loc_desc,
                                            Star_time_s, Star_time_e, Use_year, Pur_desc, Sta_desc, Supp_code, Attn, AssetCost_s, AssetCost_e, Reamrk);
                 SqlStr = SqlStr + str;
                 return db.GetDataTable(SqlStr);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
    }
}
