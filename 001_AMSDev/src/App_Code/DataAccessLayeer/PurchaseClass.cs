/*
 * Reads and writes the purchase-method list in Purchase through the shared db instance and quotes
 * each value with Esc, as AssetBorrowClass does. GetList() shows only rows whose scbj is '0',
 * while lookup, delete and update by Pur_code ignore scbj.
 */
using System;
using System.Linq;
using System.Data;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class PurchaseClass
    {
        static DataBase db = new DataBase();
        private static string Esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Uses display captions as aliases; rows whose scbj is any other value or null are left
        /// out.
        /// </summary>
        public static DataTable GetList()
        {
            try
            {
                string sql = "SELECT Pur_code as 购置方式编码,Pur_desc as 购置方式名称,Remark as 说明 FROM Purchase where scbj='0'";
                return db.GetDataTable(sql);
            }
            catch (Exception ex) { throw ex; }
        }
        public static DataTable GetList(string Pur_code)
        {
            try
            {
                string sql = "SELECT Pur_code,Pur_desc,Remark FROM Purchase where Pur_code='" + Esc(Pur_code) + "'";
                return db.GetDataTable(sql);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Removes the row itself; scbj plays no part here.
        /// </summary>
        public static void Delete(string Pur_code)
        {
            try
            {
                string sql = "Delete from Purchase where Pur_code='" + Esc(Pur_code) + "'";
                db.ExecuteSQL(sql);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Inserts only the code and description; Remark and scbj get whatever the table supplies,
        /// so whether the new row shows in GetList() depends on the scbj it receives.
        /// </summary>
        public static void Add(string Pur_code, string Pur_desc)
        {
            try
            {
                string sql = "insert into Purchase (Pur_code,Pur_desc) values ('"+Esc(Pur_code)+"','"+Esc(Pur_desc)+"')";
                db.ExecuteSQL(sql);
            }
            catch(Exception ex) { throw ex; }
        }
        public static void Update(string Pur_code, string Pur_desc)
        {
            try
            {
                string sql = "Update Purchase set Pur_desc='" + Esc(Pur_desc) + "' where Pur_code='" + Esc(Pur_code) + "'";
                db.ExecuteSQL(sql);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
