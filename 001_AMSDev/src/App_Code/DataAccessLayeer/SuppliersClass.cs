/*
 * Stores and reads supplier rows in the Suppliers table using one shared DataBase instance and SQL
 * text, keyed by Supp_code. Add, Update and Delete write rows. GetList without arguments returns
 * the rows with scbj='0' under Chinese display headers, while GetList with a code returns that
 * supplier's raw columns. String values are passed through EscapeSql before being quoted.
 */
namespace AMS_Dev.App_Code.DataAccessLayeer
{
    using System;
    using System.Data;

    internal class SuppliersClass
    {
        public static void Add(string Supp_code, string Supp_desc, string Contact, string Mobile, string Post, string Fax, string Email, string Address, string Website, string Ownership, string SuppLevel)
        {
            try
            {
                // Writes all eleven columns, each as quoted text; scbj is not set here, so whether
                // the new row appears in GetList() depends on that column's default in the table.
                string str = "insert into Suppliers (Supp_code,Supp_desc,Contact,Mobile,Post,Fax,Email,Address,Website,\r\n                                  Ownership,SuppLevel) values ('" + EscapeSql(Supp_code) + "','" + EscapeSql(Supp_desc) + "','" + EscapeSql(Contact) + "','" + EscapeSql(Mobile) + "','" + EscapeSql(Post) + "','" + EscapeSql(Fax) + "','" + EscapeSql(Email) + "','" + EscapeSql(Address) + "','" + EscapeSql(Website) + "','" + EscapeSql(Ownership) + "','" + EscapeSql(SuppLevel) + "')";
                db.ExecuteSQL(str);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static void Delete(string Supp_code)
        {
            try
            {
                // Removes the matching rows outright instead of changing scbj, which is the column
                // GetList() filters on.
                string str = "Delete from Suppliers where Supp_code='" + EscapeSql(Supp_code) + "'";
                db.ExecuteSQL(str);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static DataTable GetList()
        {
            try
            {
                // Only rows whose scbj is '0' are listed.
                string strsql = "SELECT Supp_code as 供应商编码,Supp_desc as 供应商名称,Contact as 联系人,Mobile as 联系电话,Post as 联系人职位,\r\n                                  Fax as 传真,Email as 邮箱,Address as 联系地址,Website as 网址,Ownership as 企业性质,SuppLevel as 供应商级别 \r\n                                  FROM Suppliers where scbj='0'";
                return db.GetDataTable(strsql);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static DataTable GetList(string Supp_code)
        {
            try
            {
                // This lookup does not test scbj, so it also finds suppliers that GetList() hides.
                string strsql = "SELECT Supp_code,Supp_desc,Contact,Mobile,Post,Fax,Email,Address,Website,\r\n                                  Ownership,SuppLevel FROM Suppliers where Supp_code='" + EscapeSql(Supp_code) + "'";
                return db.GetDataTable(strsql);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static void Update(string Supp_code, string Supp_desc, string Contact, string Mobile, string Post, string Fax, string Email, string Address, string Website, string Ownership, string SuppLevel)
        {
            try
            {
                // Supp_code is used only in the where clause, so this method cannot change a
                // supplier's code.
                string str = "Update Suppliers set Supp_desc='" + EscapeSql(Supp_desc) + "',Contact='" + EscapeSql(Contact) + "',Mobile='" + EscapeSql(Mobile) + "',Post='" + EscapeSql(Post) + "',Fax='" + EscapeSql(Fax) + "',Email='" + EscapeSql(Email) + "',Address='" + EscapeSql(Address) + "',Website='" + EscapeSql(Website) + "',Ownership='" + EscapeSql(Ownership) + "',SuppLevel='" + EscapeSql(SuppLevel) + "' where Supp_code='" + EscapeSql(Supp_code) + "'";
                db.ExecuteSQL(str);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted literal, and returns null
        /// unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }

        private static DataBase db = new DataBase();
    }
}
