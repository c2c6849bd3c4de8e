using System;
using System.Data;
using System.Data.OleDb;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    /// <summary>
    /// 资产类别: lists, reads, adds, edits and deletes Category rows.
    /// </summary>
    class CategoryClass
    {
        //数据库对象
        static DataBase db = new DataBase();

        //创建参数，空值按空字符串处理
        private static OleDbParameter P(string value)
        {
            return new OleDbParameter("?", value ?? string.Empty);
        }

        //获取全部资产类别（scbj='0'）
        public static DataTable GetList()
        {
            try
            {
                return db.GetDataTable("SELECT Cate_code as 资产类别编码,Cate_desc as 资产类别名称 FROM Category where scbj='0'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //根据编码获取资产类别
        public static DataTable GetList(string Cate_code)
        {
            try
            {
                return db.GetDataTable("SELECT Cate_code,Cate_desc FROM Category where Cate_code=?", P(Cate_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //删除资产类别
        public static void Delete(string Cate_code)
        {
            try
            {
                db.ExecuteSQL("Delete from Category where Cate_code=?", P(Cate_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //添加新的资产类别
        public static void Add(string Cate_code, string Cate_desc)
        {
            try
            {
                db.ExecuteSQL("insert into Category (Cate_code,Cate_desc) values (?,?)", P(Cate_code), P(Cate_desc));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //修改资产类别（编码为主键，不修改）
        public static void Update(string Cate_code, string Cate_desc)
        {
            try
            {
                db.ExecuteSQL("Update Category set Cate_desc=? where Cate_code=?", P(Cate_desc), P(Cate_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
