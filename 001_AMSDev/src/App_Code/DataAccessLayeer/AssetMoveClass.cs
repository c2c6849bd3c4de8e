/*
 * Builds SQL text for asset transfer orders, which have a header row in AssetMove_hdr and one line
 * row per asset in AssetMove_lin, and runs it through a single DataBase instance shared by every
 * method. Each caller-supplied value passes through SqlText and is spliced into a quoted literal.
 * A line keeps the asset's previous company, department, employee and location, while UpdateAsset
 * writes the new ones onto the Asset row. GetAssetMoveLin can then show the old and current values
 * side by side. Every method catches any exception and rethrows it to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class AssetMoveClass
    { 
       /// <summary>
       /// Created on first use of the class and shared by all its static methods.
       /// </summary>
       private static DataBase db = new DataBase();

       /// <summary>
       /// Doubles each single quote so that it's becomes it''s and stays inside its quoted literal.
       /// Null returns null, and string concatenation then turns it into '', so a null argument
       /// matches or writes an empty string.
       /// </summary>
       private static string SqlText(string value)
       {
           return value == null ? null : value.Replace("'", "''");
       }

       #region 转移表

       /// <summary>
       /// Returns every header row with columns aliased to Chinese display captions.
       /// </summary>
       public static DataTable GetList()
       {
           try
           {
               string strsql = @"select AssetMove_Code as 转移单编号,Attn as 经办人,AttnTime as 经办日期,MoveTime as 转移日期,
                                  MoveReason as 转移原因 FROM AssetMove_hdr";
                return db.GetDataTable(strsql);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }
       /// <summary>
       /// Returns the rows for one code under the raw column names, unlike the captioned overloads.
       /// A null or empty code matches AssetMove_Code = ''.
       /// </summary>
       public static DataTable GetList(string AssetMove_Code)
       {
           try
           {
               string strsql = @"select AssetMove_Code,Attn,AttnTime,MoveTime,MoveReason 
                                  FROM AssetMove_hdr where AssetMove_Code='" + SqlText(AssetMove_Code) + "'";
                return db.GetDataTable(strsql);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }
       /// <summary>
       /// Runs the same captioned query as GetList(), narrowed by whichever filters are non-empty.
       /// With all four empty it returns every row.
       /// </summary>
       public static DataTable GetList(string AssetMove_Code, string Attn, string AttnTime, string MoveTime)
       {
           try
           {
               string strsql = @"select AssetMove_Code as 转移单编号,Attn as 经办人,AttnTime as 经办日期,MoveTime as 转移日期,
                                  MoveReason as 转移原因 FROM AssetMove_hdr";
               string strWhere = ReturnStrWhere(AssetMove_Code, Attn,AttnTime,MoveTime);
               strsql = strsql+strWhere;
               return db.GetDataTable(strsql);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Starts the clause with a space so it appends directly to the SELECT text. It ANDs an
       /// exact-match test for each non-empty argument in the order code, Attn, AttnTime, MoveTime.
       /// For example, Attn "A1" and MoveTime "M1" with the others empty gives " where Attn ='A1'
       /// and MoveTime ='M1'".
       /// </summary>
       public static string ReturnStrWhere(string AssetMove_Code, string Attn, string AttnTime, string MoveTime)
       {
           string strWhere = "";
           if (!string.IsNullOrEmpty(AssetMove_Code))
           {
               strWhere = " where AssetMove_Code ='" + SqlText(AssetMove_Code) + "'";
           }
           if (!string.IsNullOrEmpty(Attn))
           {
               // The first non-empty filter opens the clause with where, and each later filter
               // must join with and.
               if (strWhere != "")
               {
                   strWhere = strWhere + " and Attn ='" + SqlText(Attn) + "'";
               }
               else
               {
                   strWhere = " where Attn ='" + SqlText(Attn) + "'";
               }
           }
           if (!string.IsNullOrEmpty(AttnTime))
           {
               if (strWhere != "")
               {
                   strWhere = strWhere + " and AttnTime ='" + SqlText(AttnTime) + "'";
               }
               else
               {
                   strWhere = " where AttnTime ='" + SqlText(AttnTime) + "'";
               }
           }
           if (!string.IsNullOrEmpty(MoveTime))
           {
               if (strWhere != "")
               {
                   strWhere = strWhere + " and MoveTime ='" + SqlText(MoveTime) + "'";
               }
               else
               {
                   strWhere = " where MoveTime ='" + SqlText(MoveTime) + "'";
               }
           }
           return strWhere;
       }

       /// <summary>
       /// Joins lines to Asset on Asset_code, so the Move_* columns give the previous holder and
       /// location and the Asset columns give the current ones. A line whose asset has no Asset row
       /// is dropped by this inner join.
       /// </summary>
       public static DataTable GetAssetMoveLin(string AssetMove_Code)
       {
           try
           {
               string strsql = @"SELECT a.AssetMove_Code as 转移单编号,b.Asset_code as 资产编码,b.Asset_desc as 资产名称,b.Asset_style as 资产型号,b.Nat_desc as 资产性质,b.Cate_desc as 资产类别,
                                  b.Cla_desc as 资产分类,b.Comp_desc as 现使用公司,a.Move_Company as 原使用公司,b.Dept_desc as 现使用部门,a.Move_Department as 原使用部门,
                                  b.Emp_desc as 现使用人,a.Move_Employee as 原使用人,b.Loc_desc as 现保管位置,a.Move_Location as 原保管位置,
                                  b.Star_time as 开始使用日期,b.Use_year as 使用年限,b.Pur_desc as 购置方式,b.Supp_code as 供应商,
                                  b.Attn as 经办人,b.Sta_desc as 资产状态,b.AssetCost as 本币原值 
                                  From AssetMove_lin a,Asset b where a.Asset_code=b.Asset_code and a.AssetMove_Code='" + SqlText(AssetMove_Code) + "'";
               return db.GetDataTable(strsql);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }


       /// <summary>
       /// Stores all five values as quoted text. A null argument is written as ''.
       /// </summary>
       public static void Add(string AssetMove_Code, string Attn, string AttnTime, string MoveTime,string MoveReason)
       {
           try
           {
               string strsql = "insert into AssetMove_hdr(AssetMove_Code,Attn,AttnTime,MoveTime,MoveReason) values ('" + SqlText(AssetMove_Code) + "','" + SqlText(Attn) + "','" + SqlText(AttnTime) + "','"
                    + SqlText(MoveTime) + "','" + SqlText(MoveReason) + "')";
               db.ExecuteSQL(strsql);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Overwrites all four non-key fields, so passing null or empty clears a field to ''.
       /// </summary>
       public static void Update(string AssetMove_Code, string Attn, string AttnTime, string MoveTime, string MoveReason)
       {
           try
           {
               string strsql = "Update AssetMove_hdr set Attn='" + SqlText(Attn) + "',AttnTime='" + SqlText(AttnTime) + "',MoveTime='" + SqlText(MoveTime)
                   + "',MoveReason='" + SqlText(MoveReason) + "' where AssetMove_Code='" + SqlText(AssetMove_Code) + "'";
               db.ExecuteSQL(strsql);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Touches only AssetMove_hdr. Lines are removed separately with DelAssetMoveLin.
       /// </summary>
       public static void Delete(string AssetMove_Code)
       {
           try
           {
               string strsql = "Delete from AssetMove_hdr where AssetMove_Code='" + SqlText(AssetMove_Code) + "'";
                db.ExecuteSQL(strsql);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       #endregion

       #region  转移行表
       /// <summary>
       /// Yields a one-row table holding the count of lines that pair this order with this asset. A
       /// count above zero means the asset is already on the order, and InAssetMoveLin does no such
       /// check itself.
       /// </summary>
       public static DataTable GetExist(string AssetMove_Code,string Asset_code)
       {
           try
           {
               string strsql = "select count(*) from AssetMove_lin where AssetMove_Code='" + SqlText(AssetMove_Code) + "' and Asset_code='" + SqlText(Asset_code) + "'";
               return db.GetDataTable(strsql);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Records the asset's status and the company, department, employee and location it moves
       /// from. GetAssetMoveLin reports these as the original values.
       /// </summary>
       public static void InAssetMoveLin(string AssetMove_Code, string Asset_code, string Sta_desc,  string Move_Company,string Move_Department,string Move_Employee,string Move_Location)
       {
           try
           {
               string strsql = "insert into AssetMove_lin(AssetMove_Code,Asset_code,Sta_desc,Move_Company,Move_Department,Move_Employee,Move_Location)" +
                                   "values('" + SqlText(AssetMove_Code) + "','" + SqlText(Asset_code) + "','" + SqlText(Sta_desc) + "','"
                                  + SqlText(Move_Company) + "','" + SqlText(Move_Department) + "','" + SqlText(Move_Employee) + "','" + SqlText(Move_Location) + "')";
               db.ExecuteSQL(strsql);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

      /// <summary>
      /// Changes only the Asset row. The previous values must already be saved on the line through
      /// InAssetMoveLin, or they are lost.
      /// </summary>
      public static void UpdateAsset(string Asset_code,string Comp_desc,string Dept_desc,string Emp_desc,string Loc_desc)
      {
          try
          {
              string strsql = "Update Asset set Comp_desc='" + SqlText(Comp_desc) + "',Dept_desc='" + SqlText(Dept_desc) + "',Emp_desc='" + SqlText(Emp_desc) + "',Loc_desc='"
                   +  SqlText(Loc_desc) + "' where Asset_code='" + SqlText(Asset_code) + "'";
              db.ExecuteSQL(strsql);
          }
          catch (Exception ex)
          {
              throw ex;
          }
      }

       /// <summary>
       /// Removes one asset's line from one order. The Asset row keeps whatever UpdateAsset last
       /// wrote.
       /// </summary>
       public static void DelAssetMoveLin(string AssetMove_Code,string Asset_code)
       {
           try
           {
               string strsql = "Delete from AssetMove_lin where AssetMove_Code='" + SqlText(AssetMove_Code) + "' and Asset_code='" + SqlText(Asset_code) + "' ";
               db.ExecuteSQL(strsql);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }
       #endregion
    }
}
