/*
 * Maintains the Quit_Manner lookup table of code and description pairs through a DataBase object
 * held by the class. GetList() returns the list for display, GetList(code) loads one entry, and
 * Add, Update and Delete act on the row keyed by Quit_code, with values escaped and exceptions
 * rethrown.
 */
using AMS_Dev.App_Code.DataAccessLayeer;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class QuitMannerClass
    {
        static DataBase db = new DataBase();

        /// <summary>
        /// Doubles single quotes; null becomes an empty literal once concatenated.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static System.Data.DataTable GetList()
        {
            try
            {
                // Returns only rows with scbj '0', with both columns aliased to display captions.
                string strQuery = "SELECT Quit_code as 资产退出方式编码,Quit_desc as 资产退出方式名称 FROM Quit_Manner where scbj='0'";
                System.Data.DataTable dt = db.GetDataTable(strQuery);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static System.Data.DataTable GetList(string Quit_code)
        {
            try
            {
                // Also returns Remark, which neither Add nor Update sets.
                string strQuery = "SELECT Quit_code,Quit_desc,Remark FROM Quit_Manner where Quit_code='" + EscapeSql(Quit_code) + "'";
                System.Data.DataTable dt = db.GetDataTable(strQuery);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Delete(string Quit_code)
        {
            try
            {
                string strDel = "Delete from Quit_Manner where Quit_code='" + EscapeSql(Quit_code) + "'";
                db.ExecuteSQL(strDel);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Add(string Quit_code, string Quit_desc)
        {
            try
            {
                // Writes only code and description, so Remark and any other columns keep whatever
                // the table supplies for them.
                String strInsert = "insert into Quit_Manner (Quit_code,Quit_desc) values('"+ EscapeSql(Quit_code)+"','"+ EscapeSql(Quit_desc)+"')";
                db.ExecuteSQL(strInsert);  
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Update(string Quit_code, string Quit_desc)
        {
            try
            {
                // Changes only the description; the code is the key.
                String strUpdate = "Update Quit_Manner set Quit_desc='" + EscapeSql(Quit_desc) + "' where Quit_code='"+ EscapeSql(Quit_code) +"'";
                 db.ExecuteSQL(strUpdate);   
                  
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
