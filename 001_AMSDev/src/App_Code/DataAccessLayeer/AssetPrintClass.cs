/*
 * Reads and saves the label printing settings and the asset data printed on labels and cards. Each
 * static method builds one SQL statement and passes it to a DataBase instance that the whole class
 * shares. PrintConfig holds three flags that choose whether the department, the location or both
 * are printed. BarcodeConfig holds a width and a height for each printed field, and each of these
 * two tables has a matching load and save pair. Values are sent as positional OleDb parameters, so
 * their order, not their names, decides which placeholder each one fills.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlServerCe;


namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class AssetPrintClass
    {
         /// <summary>
         /// Created once when the class is first used, then reused by every method here.
         /// </summary>
         private static DataBase db = new DataBase();

         public static DataTable GetPrintConfig()//获取打印配置：部门，存放地，部门和存放地
         {
             try
             {
                 string strSQL = "select Department,Location,DeptAndLoc from PrintConfig";
                 return db.GetDataTable(strSQL);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }

         //加载坐标
         public static DataTable GetCoordinates()
         {
             try
             {
                 string strSQL = @"select AssetNo_Width,AssetNo_Height,AssetName_Whdth,AssetName_Height,AssetStyle_Width,AssetStyle_Height,
                                  AssetCode_Width,AssetCode_Height,Department_Width,Department_Height,Location_Width,Location_Height from BarcodeConfig";
                 return db.GetDataTable(strSQL);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }

         //保存打印配置：Department、Location、DeptAndLoc 为 '1' 或 '0'
         public static int UpdatePrintConfig(string Department, string Location, string DeptAndLoc)
         {
             try
             {
                 // The statement has no WHERE clause, so it writes the three flags into every row
                 // of PrintConfig.
                 string strSQL = "update PrintConfig set Department=?,Location=?,DeptAndLoc=?";
                 return db.ExecuteSQL(strSQL, new OleDbParameter("@Department", Department), new OleDbParameter("@Location", Location), new OleDbParameter("@DeptAndLoc", DeptAndLoc));
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }

         //保存坐标，Values 的顺序同 GetCoordinates 的列
         public static int UpdateCoordinates(string[] Values)
         {
             try
             {
                 // The twelve ? placeholders are bound by position, so Values[0] fills
                 // AssetNo_Width and Values[11] fills Location_Height; the @p names are never
                 // matched against column names.
                 string strSQL = @"update BarcodeConfig set AssetNo_Width=?,AssetNo_Height=?,AssetName_Whdth=?,AssetName_Height=?,AssetStyle_Width=?,AssetStyle_Height=?,
                                  AssetCode_Width=?,AssetCode_Height=?,Department_Width=?,Department_Height=?,Location_Width=?,Location_Height=?";
                 // One parameter is made per entry, so Values needs exactly twelve strings, one
                 // for each placeholder in the statement.
                 OleDbParameter[] ps = new OleDbParameter[Values.Length];
                 for (int i = 0; i < Values.Length; i++)
                     ps[i] = new OleDbParameter("@p" + i, Values[i]);
                 return db.ExecuteSQL(strSQL, ps);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }

         //帐套内的资产（打印列表）
         public static DataTable GetAssetList(string Account)
         {
             try
             {
                 // Lists only rows with IsQuit='0' in the given Account, sorted by Asset_code,
                 // with the columns renamed to Chinese display headings.
                 string strSQL = "select Asset_code as 资产编码,Asset_desc as 资产名称,Asset_style as 资产型号,Dept_desc as 使用部门,Loc_desc as 存放地点 from Asset where IsQuit='0' and Account=? order by Asset_code";
                 return db.GetDataTable(strSQL, new OleDbParameter("@Account", Account));
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }

         //资产卡片：一项资产的全部字段
         public static DataTable GetAssetCard(string Asset_code)
         {
             try
             {
                 // Matches on Asset_code alone, without the IsQuit or Account filters that
                 // GetAssetList uses, so assets with any IsQuit value can still be fetched.
                 string strSQL = @"select Asset_code as 资产编码,Asset_desc as 资产名称,ItemNo as 资产编号,Asset_Brand as 品牌,Asset_style as 资产型号,Comp_desc as 机构名称,Nat_desc as 资产性质,
                                  Cate_desc as 资产类别,Cla_desc as 资产分类,Dept_desc as 使用部门,Emp_desc as 使用人,Loc_desc as 存放地点,Star_time as 开始使用日期,Use_year as 使用年限,
                                  Pur_desc as 购置方式,Sta_desc as 资产状态,Supp_code as 供应商,Attn as 经办人,AssetCost as 本币原值,LeiJiZheJiu as 累计折旧,JingZhi as 净值,Remark as 备注
                                  from Asset where Asset_code=?";
                 return db.GetDataTable(strSQL, new OleDbParameter("@Asset_code", Asset_code));
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
    }
}
