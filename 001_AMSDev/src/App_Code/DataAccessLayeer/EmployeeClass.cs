/*
 * Reads and writes rows of the Employee table by building SQL text and passing it to a DataBase
 * object held by the class. GetList() returns the list for display, GetList(code) loads one
 * record, and Add, Update and Delete change rows keyed by Emp_code. Each caller value is escaped
 * before it is placed inside quotes, and any exception from the database layer is rethrown to the
 * caller.
 */
using AMS_Dev.App_Code.DataAccessLayeer;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class EmployeeClass
    {
        /// <summary>
        /// One DataBase object is shared by all methods of this class.
        /// </summary>
        static DataBase db = new DataBase();

        /// <summary>
        /// Doubles single quotes so a value cannot end its literal early. Null passes through and
        /// concatenates as an empty string, so it is written as ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns only rows with scbj '0', with columns aliased to display captions.
        /// </summary>
        public static System.Data.DataTable GetList()
        {
            try
            {
                string strQuery = "SELECT Emp_code as 保管人编码,Emp_desc as 保管人姓名,Dept_code as 隶属部门,Comp_code as 隶属机构,Post as 保管人职位,\r\n" +
                                  "                                  Sex as 性别,Age as 年龄,Mobile as 联系电话 FROM Employee where scbj='0'";
                System.Data.DataTable dt =  db.GetDataTable(strQuery);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Applies no scbj filter, so the code is found whatever its flag; an unknown code gives an
        /// empty table.
        /// </summary>
        public static System.Data.DataTable GetList(string Emp_code)
        {
            try
            {
                string strQuery = "SELECT Emp_code,Emp_desc,Dept_code,Comp_code,Post,Sex,Age,Mobile FROM Employee where Emp_code='"+ EscapeSql(Emp_code) +"'";
                System.Data.DataTable dt = db.GetDataTable(strQuery);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Delete(string Emp_code)
        {
            try
            {
                string strDel = "Delete from Employee where Emp_code='" + EscapeSql(Emp_code) + "'";
                db.ExecuteSQL(strDel);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Age arrives as a string and is quoted like the text columns, so it is inserted as a
        /// quoted literal.
        /// </summary>
        public static void Add(string Emp_code, string Emp_desc, string Dept_code, string Comp_code, string Post, string Sex, string Age, string Mobile)
        {
            try
            {
                String strInsert = "insert into Employee (Emp_code,Emp_desc,Dept_code,Comp_code,Post,Sex,Age,Mobile) values('" 
                                   +EscapeSql(Emp_code)+"','"+EscapeSql(Emp_desc)+"','"+EscapeSql(Dept_code)+"','"+EscapeSql(Comp_code)+"','"+EscapeSql(Post)+"','"+EscapeSql(Sex)+"','" +EscapeSql(Age)+"','"+EscapeSql(Mobile) +"')";
                db.ExecuteSQL(strInsert);  
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Emp_code serves only as the key and is never rewritten.
        /// </summary>
        public static void Update(string Emp_code, string Emp_desc, string Dept_code, string Comp_code, string Post, string Sex, string Age, string Mobile)
        {
            try
            {
                String strUpdate = "Update Employee set " +
                  "Emp_desc='" + EscapeSql(Emp_desc) + "',Dept_code='" + EscapeSql(Dept_code) + "',Comp_code='" + EscapeSql(Comp_code) + "'" +
                  ",Post='" + EscapeSql(Post) + "',Sex='" + EscapeSql(Sex) + "',Age='" + EscapeSql(Age) + "',Mobile='" + EscapeSql(Mobile) + "'  where Emp_code='" + EscapeSql(Emp_code) + "'"; 
                 db.ExecuteSQL(strUpdate);   
                  
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
