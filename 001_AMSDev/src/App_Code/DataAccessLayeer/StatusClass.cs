/*
 * Reads and changes rows of the Status table through one static DataBase object that every method
 * shares. Each method builds its SQL statement as text and hands it to that object. Caller values
 * pass through Quote before they go inside single-quoted literals, and any exception is rethrown
 * to the caller.
 */
using System;
using System.Linq;
using System.Data;

namespace AMS_Dev
{
    namespace App_Code
    {
        namespace DataAccessLayeer
        {
            class StatusClass
            {
                //数据库对象  
                static DataBase db = new DataBase();

                /// <summary>
                /// 获取全部资产状态
                /// </summary>
                public static DataTable GetList()
                {
                    try
                    {
                        // Renames the columns to Chinese display headings and returns only rows
                        // whose scbj is '0'.
                        string sql = "SELECT Sta_code as 资产状态编码,Sta_desc as 资产状态名称 FROM Status where scbj='0'";

                        return db.GetDataTable(sql);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }


                /// <summary>
                /// 根据资产状态编码获取资产状态
                /// </summary>
                public static DataTable GetList(string Sta_code)
                {
                    try
                    {
                        // Unlike the full list, this lookup does not filter on scbj and keeps the
                        // raw column names, so it can return a row that GetList() leaves out.
                        string sql = "SELECT Sta_code,Sta_desc FROM Status where Sta_code='" + Quote(Sta_code) + "'";
                        return db.GetDataTable(sql);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }


                /// <summary>
                /// 删除资产状态
                /// </summary>
                public static void Delete(string Sta_code)
                {
                    try
                    {
                        // Removes every row with this code, whatever its scbj value, rather than
                        // changing a flag.
                        string sql = "Delete from Status where Sta_code='" + Quote(Sta_code) + "'";
                        db.ExecuteSQL(sql);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                /// <summary>
                /// 添加新的资产状态
                /// </summary>
                public static void Add(string Sta_code, string Sta_desc)
                {
                    try
                    {
                        // Only the code and description are written; every other column is left
                        // for the database to fill.
                        string sql = "insert into Status (Sta_code,Sta_desc) values ('" + Quote(Sta_code) + "','" + Quote(Sta_desc) + "')";
                        db.ExecuteSQL(sql);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                /// <summary>
                /// 修改资产状态
                /// </summary>
                public static void Update(string Sta_code, string Sta_desc)
                {
                    try
                    {
                        // Changes only the description; the code itself stays the same and picks
                        // out the rows to change.
                        string sql = "Update Status set Sta_desc='" + Quote(Sta_desc) + "' where Sta_code='" + Quote(Sta_code) + "'";
                        db.ExecuteSQL(sql);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                /// <summary>
                /// 转义SQL字符串中的单引号
                /// </summary>
                private static string Quote(string value)
                {
                    // Doubling each quote keeps the value inside its SQL literal, so O'Neil
                    // becomes O''Neil. A null stays null, and string concatenation then turns it
                    // into empty text.
                    return value == null ? null : value.Replace("'", "''");
                }
            }
        }
    }
}
