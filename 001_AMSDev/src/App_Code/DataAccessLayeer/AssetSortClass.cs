using System;
using System.Data;
using System.Data.OleDb;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    /// <summary>
    /// 资产分类: lists, reads, adds, edits and deletes AssetClass rows.
    /// </summary>
    class AssetSortClass
    {
        //数据库对象
        static DataBase db = new DataBase();

        //创建参数，空值按空字符串处理
        private static OleDbParameter P(string value)
        {
            return new OleDbParameter("?", value ?? string.Empty);
        }

        //获取全部资产分类（scbj='0'）
        public static DataTable GetList()
        {
            try
            {
                return db.GetDataTable("SELECT Cla_code as 资产分类编码,Cla_desc as 资产分类名称,Cate_code as 所属类别 FROM AssetClass where scbj='0'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //根据编码获取资产分类
        public static DataTable GetList(string Cla_code)
        {
            try
            {
                return db.GetDataTable("SELECT Cla_code,Cla_desc,Cate_code FROM AssetClass where Cla_code=?", P(Cla_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //删除资产分类
        public static void Delete(string Cla_code)
        {
            try
            {
                db.ExecuteSQL("Delete from AssetClass where Cla_code=?", P(Cla_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //添加新的资产分类
        public static void Add(string Cla_code, string Cla_desc, string Cate_code)
        {
            try
            {
                db.ExecuteSQL("insert into AssetClass (Cla_code,Cla_desc,Cate_code) values (?,?,?)", P(Cla_code), P(Cla_desc), P(Cate_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //修改资产分类（编码为主键，不修改）
        public static void Update(string Cla_code, string Cla_desc, string Cate_code)
        {
            try
            {
                db.ExecuteSQL("Update AssetClass set Cla_desc=?,Cate_code=? where Cla_code=?", P(Cla_desc), P(Cate_code), P(Cla_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
