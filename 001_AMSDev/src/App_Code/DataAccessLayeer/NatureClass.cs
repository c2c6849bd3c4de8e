using System;
using System.Data;
using System.Data.OleDb;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    /// <summary>
    /// 资产性质: lists, reads, adds, edits and deletes Nature rows.
    /// </summary>
    class NatureClass
    {
        //数据库对象
        static DataBase db = new DataBase();

        //创建参数，空值按空字符串处理
        private static OleDbParameter P(string value)
        {
            return new OleDbParameter("?", value ?? string.Empty);
        }

        //获取全部资产性质（scbj='0'）
        public static DataTable GetList()
        {
            try
            {
                return db.GetDataTable("SELECT Nat_code as 资产性质编码,Nat_desc as 资产性质名称 FROM Nature where scbj='0'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //根据编码获取资产性质
        public static DataTable GetList(string Nat_code)
        {
            try
            {
                return db.GetDataTable("SELECT Nat_code,Nat_desc FROM Nature where Nat_code=?", P(Nat_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //删除资产性质
        public static void Delete(string Nat_code)
        {
            try
            {
                db.ExecuteSQL("Delete from Nature where Nat_code=?", P(Nat_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //添加新的资产性质
        public static void Add(string Nat_code, string Nat_desc)
        {
            try
            {
                db.ExecuteSQL("insert into Nature (Nat_code,Nat_desc) values (?,?)", P(Nat_code), P(Nat_desc));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //修改资产性质（编码为主键，不修改）
        public static void Update(string Nat_code, string Nat_desc)
        {
            try
            {
                db.ExecuteSQL("Update Nature set Nat_desc=? where Nat_code=?", P(Nat_desc), P(Nat_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
