using System;
using System.Data;
using System.Data.OleDb;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    //系统编号设置：新资产编码 = 前缀 + 四位流水号（如 ZC0001）
    class ConfigurationClass
    {
        static DataBase db = new DataBase();

        /// <summary>
        /// 获取资产编码前缀
        /// </summary>
        public static string GetPrefix()
        {
            try
            {
                DataTable dt = db.GetDataTable("select Asset_Prefix from Configuration");
                return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改资产编码前缀
        /// </summary>
        public static void UpdatePrefix(string Prefix)
        {
            try
            {
                if (db.ExecuteSQL("update Configuration set Asset_Prefix=?", new OleDbParameter("Asset_Prefix", Prefix)) < 1)
                    db.ExecuteSQL("insert into Configuration (Asset_Prefix) values (?)", new OleDbParameter("Asset_Prefix", Prefix));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 下一个可用的资产编码：前缀 + (已有同前缀编码中最大流水号 + 1)，所有帐套共用
        /// </summary>
        public static string GetNextCode()
        {
            try
            {
                string prefix = GetPrefix();
                DataTable dt = db.GetDataTable("select Asset_code from Asset where Asset_code like ?", new OleDbParameter("Asset_code", prefix + "%"));
                long max = 0, n;
                foreach (DataRow dr in dt.Rows)
                {
                    string code = dr[0].ToString();
                    if (code.StartsWith(prefix, StringComparison.Ordinal) && long.TryParse(code.Substring(prefix.Length), out n) && n > max)
                        max = n;
                }
                return prefix + (max + 1).ToString("0000");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 资产编码是否已被使用（任一帐套）
        /// </summary>
        public static bool ExistsCode(string Asset_code)
        {
            try
            {
                DataTable dt = db.GetDataTable("select count(*) from Asset where Asset_code=?", new OleDbParameter("Asset_code", Asset_code));
                return Convert.ToInt32(dt.Rows[0][0]) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
