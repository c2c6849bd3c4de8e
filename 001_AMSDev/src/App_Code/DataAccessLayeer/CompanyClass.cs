/*
 * Reads and writes rows of the Company table by building SQL text and passing it to a DataBase
 * object held by the class. GetList() returns the list for display, GetList(code) loads one
 * record, and Add, Update and Delete change rows keyed by Comp_code. Each value from the caller is
 * passed through EscapeSql before it is spliced into a quoted literal, and any exception from the
 * database layer is rethrown to the caller.
 */
using AMS_Dev.App_Code.DataAccessLayeer;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class CompanyClass
    {
        /// <summary>
        /// One DataBase object is created with the class and shared by every method here; none of
        /// them opens or closes it directly.
        /// </summary>
        static DataBase db = new DataBase();

        /// <summary>
        /// Doubles each single quote, so a value such as ab'c becomes ab''c and stays inside its
        /// quoted literal. Null passes through, and C# concatenates null as an empty string, so a
        /// null field is written as ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns only rows whose scbj is '0', with each column aliased to a display caption.
        /// </summary>
        public static System.Data.DataTable GetList()
        {
            try
            {
                string strQuery = "SELECT Comp_code as 公司编码,Comp_desc as 公司名称,Contact as 联系人,Post as 联系人职位,\r\n" +
                                  "                                  Fax as 传真,Email as 邮箱,Website as 网址,Address as 地址 FROM Company where scbj='0'";
                System.Data.DataTable dt = db.GetDataTable(strQuery);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the raw column names and applies no scbj filter, so a code is found whatever its
        /// flag. An unknown code yields an empty table.
        /// </summary>
        public static System.Data.DataTable GetList(string Comp_code)
        {
            try
            {
                string strQuery = "SELECT Comp_code,Comp_desc,Contact,Post,Fax,Email,Website,Address FROM Company where Comp_code='" + EscapeSql(Comp_code) + "'";
                System.Data.DataTable dt = db.GetDataTable(strQuery);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Delete(string Comp_code)
        {
            try
            {
                // Removes the matching row outright; scbj is not touched.
                string strDel = "Delete from Company where Comp_code='" + EscapeSql(Comp_code) + "'";
                db.ExecuteSQL(strDel);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Add(string Comp_code, string Comp_desc, string Contact, string Post,string Fax, string Email, string Website, string Address)
        {
            try
            {
                String strInsert = "insert into Company (Comp_code,Comp_desc,Contact,Post,Fax,Email,Website,Address) values ('" 
                                   +EscapeSql(Comp_code)+"','"+EscapeSql(Comp_desc)+"','"+EscapeSql(Contact)+"','"+EscapeSql(Post)+"','"+EscapeSql(Fax)+"','"+EscapeSql(Email)+"','"+EscapeSql(Website)+"','"+EscapeSql(Address) +"')";
                db.ExecuteSQL(strInsert);  
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Update(string Comp_code, string Comp_desc, string Contact, string Post, string Fax, string Email, string Website, string Address)
        {
            try
            {
                // Comp_code appears only in the where clause, so it is never changed. A code that
                // matches no row updates nothing.
                String strUpdate = "Update Company set " +
                        "Comp_desc='" + EscapeSql(Comp_desc) + "',Contact='" + EscapeSql(Contact) + "',Post='" + EscapeSql(Post) + "'" +
                        ",Fax='" + EscapeSql(Fax) + "',Email='" + EscapeSql(Email) + "',Website='" + EscapeSql(Website) + "',Address='" + EscapeSql(Address) + "' where Comp_code='" + EscapeSql(Comp_code) + "'"; 
                 db.ExecuteSQL(strUpdate);   
                  
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
