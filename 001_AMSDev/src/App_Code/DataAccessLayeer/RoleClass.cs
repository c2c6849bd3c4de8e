/*
 * Reads and changes roles and their per-function rights through one shared DataBase instance. Role
 * holds each code and name, RoleRight links a role_code to a fn_code with an isright value, and
 * Function lists the functions. Each method builds SQL with positional "?" placeholders, wraps
 * values with Param and passes them to GetDataTable or ExecuteSQL, which open and close the
 * connection on each call. Removing a role completely takes both Delete and DeleteRoleRight,
 * because each touches only its own table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using AMS_Dev;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
   class RoleClass
    {
        /// <summary>
        /// All methods share this one instance and its connection field, so each call reopens the
        /// connection and closes it before returning.
        /// </summary>
        static DataBase db = new DataBase();

        //创建参数，空值按空字符串处理
        private static OleDbParameter Param(string name, string value)
        {
            return new OleDbParameter(name, value ?? string.Empty);
        }

        /// <summary>
        /// 查询角色的所有功能权限记录
        /// </summary>
        /// <returns>DataTable对象</returns>
        public static DataTable GetListAll(string role_code)
        {
            try
            {
                // Callers read the results by these Chinese aliases. The inner join leaves out
                // RoleRight rows whose fn_code has no Function row, and the brackets let Function
                // and index be used as identifiers.
                string sqlstr = "SELECT RoleRight.role_code as 角色编码 ,RoleRight.fn_code AS 功能编码, [Function].fn_name AS 功能名称,RoleRight.isright AS 权限\r\n" +
                    "                       FROM RoleRight INNER JOIN [Function] ON RoleRight.fn_code = [Function].fn_code where "+
                    " RoleRight.role_code = ? order by [Function].[index] " ;
                return db.GetDataTable(sqlstr, Param("@role_code", role_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gives the same rows as GetRole, with the columns renamed for display.
        /// </summary>
        public static DataTable GetList()
        {
            try
            {
                string sqlstr = "SELECT role_code as 角色编码,role_name as 角色名称 FROM Role";
                return db.GetDataTable(sqlstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public static DataTable GetList(string role_code)
        {
            try
            {
                string sqlstr = "SELECT role_code,role_name FROM Role where role_code=?";
                return db.GetDataTable(sqlstr, Param("@role_code", role_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        public static void Delete(string role_code)
        {
            try
            {
                // Only the Role row is removed, and its RoleRight rows stay until DeleteRoleRight
                // is called with the same code.
                string sqlstr = "Delete from Role where role_code=?";
                 db.ExecuteSQL(sqlstr, Param("@role_code", role_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void DeleteRoleRight(string role_code)
        {
            try
            {
                string sqlstr = "Delete from RoleRight where role_code=?";
                db.ExecuteSQL(sqlstr, Param("@role_code", role_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Add(string role_code, string role_name)
        {
            try
            {
                string sqlstr = "insert into Role(role_code,role_name) values(?,?)";
                db.ExecuteSQL(sqlstr, Param("@role_code", role_code), Param("@role_name", role_name));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Update(string role_code, string role_name)
        {
            try
            {
                // Parameters are added in placeholder order, role_name first and role_code second.
                // Swapping the two Param calls would bind the name to the WHERE clause.
                string sqlstr = "Update Role set role_name=? where role_code=?";
                db.ExecuteSQL(sqlstr, Param("@role_name", role_name), Param("@role_code", role_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void UpdateFuction(string fn_code, string role_code, string isright)
        {
            try
            {
                // Only rows that already exist are changed. A pair with no RoleRight row stays as
                // it is, with zero rows affected.
                string sqlstr = "update RoleRight set isright = ? where fn_code = ? and role_code = ?";
                db.ExecuteSQL(sqlstr, Param("@isright", isright), Param("@fn_code", fn_code), Param("@role_code", role_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DataTable GetFunction()
        {
            try
            {
                // GetFunction lists every fn_code and InsertRoleRight adds one RoleRight row per
                // call, so together they can give a role one row per function.
                string sqlstr = "SELECT fn_code FROM [Function]";
                return db.GetDataTable(sqlstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void InsertRoleRight(string fn_code, string role_code)
        {
            try
            {
                // isright is not set here, so the new row takes that column's default.
                string sqlstr = "insert into RoleRight(fn_code,role_code) values(?,?)";
                db.ExecuteSQL(sqlstr, Param("@fn_code", fn_code), Param("@role_code", role_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DataTable GetRoleRight(string fn_code)
        {
            try
            {
                // Returns a one-row, one-column table that holds how many RoleRight rows carry
                // fn_code, for example 0 when none do and 3 when three roles have it.
                string sqlstr = "select count(fn_code) from RoleRight where fn_code = ?";
                return db.GetDataTable(sqlstr, Param("@fn_code", fn_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DataTable GetRole()
        {
            try
            {
                string sqlstr = "SELECT role_code,role_name FROM Role";
                return db.GetDataTable(sqlstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
