/*
 * Maintains the Location table through static methods that splice caller values into SQL text and
 * pass it to a DataBase instance that the class shares. Every string value goes through Quote
 * before it is spliced in, so a quote inside a value stays within its literal. The parameterless
 * GetList returns display-ready rows filtered on scbj, while the other methods each address rows
 * by a single Loc_code.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;


namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class LocationClass
    {
        private static DataBase db = new DataBase();

        //转义SQL字符串中的单引号
        private static string Quote(string value)
        {
            // Doubles each single quote, so A'B becomes A''B and closes its literal correctly; a
            // null input is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        //获取存放地实体类
        public static DataTable GetList()
        {
            try
            {
                string strSQL = "SELECT Loc_code as 存放地编号,Loc_desc as 存放地名称,Dept_code as 隶属部门 FROM Location where scbj='0'";
                return db.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //按照存放地编码获取存放地记录
        public static DataTable GetList(string Loc_code)
        {
            try
            {
                // Unlike the parameterless overload, this one keeps the raw column names and does
                // not check scbj.
                string strSQL = "SELECT Loc_code,Loc_desc,Dept_code FROM Location where Loc_code='" + Quote(Loc_code) + "'";
                return db.GetDataTable(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //按照存放地编码删除记录
        public static void Delete(string Loc_code)
        {
            try
            {
                // Removes matching rows outright; the scbj flag that GetList() filters on is not
                // set here.
                string strSQL = "Delete from Location where Loc_code='" + Quote(Loc_code) + "'";
                db.ExecuteSQL(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增加操作
        /// </summary>
        public static void Add(string Loc_code,string Loc_desc,string Dept_code)
        {
            try
            {
                string strSQL = "insert into Location (Loc_code,Loc_desc,Dept_code) values ('"+Quote(Loc_code)+"','"+Quote(Loc_desc)+"','"+Quote(Dept_code)+"') ";
                db.ExecuteSQL(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static void Update(string Loc_code, string Loc_desc, string Dept_code)
        {
            try
            {
                // Loc_code only locates the row, so it cannot be changed through this method; a
                // new code needs Delete followed by Add.
                string strSQL = "Update Location set Loc_desc='" + Quote(Loc_desc) + "',Dept_code='" + Quote(Dept_code) + "'where Loc_code='"+Quote(Loc_code)+"'";
                db.ExecuteSQL(strSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
