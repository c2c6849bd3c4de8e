/*
 * Reads and writes rows of the Department table by building SQL text and passing it to a shared
 * DataBase object. One query lists the rows with scbj '0' under display aliases, another fetches
 * one row by Dept_code, and the rest insert, update or delete by that code. Every string value
 * goes through Quote before being placed inside single quotes in the statement.
 */
using System;
using System.Linq;
using System.Data;


namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class DepartmentClass
    {
        /// <summary>
        /// One DataBase object, created once for the class, serves every method here.
        /// </summary>
        private static DataBase db = new DataBase();

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil inside the quoted literal; null
        /// becomes an empty string, so a null code matches or stores ''.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询所有部门数据
        /// </summary>
        public static DataTable GetList()
        {
            try
            {
                // The aliases become the DataTable column names, so code reading this table by
                // column name must use them.
                string strSql = "SELECT Dept_code as 部门编号,Dept_desc as 部门名称,Comp_code as 所属公司,Remark as 说明 FROM Department where scbj='0'";
                return db.GetDataTable(strSql);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        ///  按条件查询修改所用数据
        /// </summary>
        public static DataTable GetList(string Dept_code)
        {
            try
            {
                // No scbj filter here, so the row is returned whatever its scbj value, and the
                // columns keep their table names.
                string strSql = "SELECT Dept_code,Dept_desc,Comp_code,Remark FROM Department where Dept_code='" + Quote(Dept_code) + "'";
                return db.GetDataTable(strSql);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public static void Delete(string Dept_code)
        {
            try
            {
                // Removes the row outright rather than changing scbj.
                string strSql = "Delete from Department where Dept_code='" + Quote(Dept_code) + "'";
                db.ExecuteSQL(strSql);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 添加数据
        /// </summary>
        public static void Add(string Dept_code, string Dept_desc, string Comp_code, string Remark)
        {
            try
            {
                string strSql = "insert into Department (Dept_code,Dept_desc,Comp_code,Remark) values( '" +
                  Quote(Dept_code) + "','" + Quote(Dept_desc) + "','" + Quote(Comp_code) + "','" + Quote(Remark) + "')";
                db.ExecuteSQL(strSql);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public static void Update(string Dept_code, string Dept_desc, string Comp_code, string Remark)
        {
            try
            {
                // Dept_code appears only in the WHERE clause, so this method cannot change a
                // department's code.
                string strSql = "Update Department set Dept_desc='" + Quote(Dept_desc) + "',Comp_code='" + Quote(Comp_code) + "',Remark='" + Quote(Remark) + "'  where Dept_code='" + Quote(Dept_code) + "'";
                db.ExecuteSQL(strSql);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
