using System;
using System.Data;
using System.Data.OleDb;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    //帐套管理
    class AccountClass
    {
        static DataBase db = new DataBase();

        //创建参数，空值按空字符串处理
        private static OleDbParameter Param(string name, string value)
        {
            return new OleDbParameter(name, value ?? string.Empty);
        }

        public static DataTable GetList()
        {
            try
            {
                string sqlstr = "SELECT Acc_code as 帐套编码,Acc_Name as 帐套名称 FROM Account order by Acc_code";
                return db.GetDataTable(sqlstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DataTable GetList(string Acc_code)
        {
            try
            {
                string sqlstr = "SELECT Acc_code,Acc_Name FROM Account where Acc_code=?";
                return db.GetDataTable(sqlstr, Param("@Acc_code", Acc_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Add(string Acc_code, string Acc_Name)
        {
            try
            {
                string sqlstr = "insert into Account(Acc_code,Acc_Name) values(?,?)";
                db.ExecuteSQL(sqlstr, Param("@Acc_code", Acc_code), Param("@Acc_Name", Acc_Name));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Update(string Acc_code, string Acc_Name)
        {
            try
            {
                string sqlstr = "Update Account set Acc_Name=? where Acc_code=?";
                db.ExecuteSQL(sqlstr, Param("@Acc_Name", Acc_Name), Param("@Acc_code", Acc_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void Delete(string Acc_code)
        {
            try
            {
                string sqlstr = "Delete from Account where Acc_code=?";
                db.ExecuteSQL(sqlstr, Param("@Acc_code", Acc_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
