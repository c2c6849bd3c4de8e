using System;
using System.Data;
using System.Data.SqlServerCe;


namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class AssetPrintClass
    {
         private static DataBase db = new DataBase();

         public static DataTable GetPrintConfig()//获取打印配置：部门，存放地，部门和存放地
         {
             try
             {
                 // Returns every PrintConfig row with no filter.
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
                 // Column names are spelled as stored in BarcodeConfig, including
                 // "AssetName_Whdth", so renaming one breaks the query.
                 string strSQL = @"select AssetNo_Width,AssetNo_Height,AssetName_Whdth,AssetName_Height,AssetStyle_Width,AssetStyle_Height,
                                  AssetCode_Width,AssetCode_Height,Department_Width,Department_Height,Location_Width,Location_Height from BarcodeConfig";
                 return db.GetDataTable(strSQL);
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
    }
}
