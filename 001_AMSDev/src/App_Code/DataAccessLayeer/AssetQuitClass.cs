/*
 * Keeps asset-quit records in three tables: AssetQuit_hdr holds one header row per quit code,
 * AssetQuit_lin links a quit code to individual asset codes, and Asset carries an IsQuit flag.
 * Each method builds its SQL as text, passing every value through Escape, and runs it on one
 * shared DataBase instance, rethrowing any exception. The header, line and flag tables are changed
 * only by separate calls, so nothing here updates them together. ReturnStrWhere only builds a
 * filter string and is used by the filtered GetList overload.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlServerCe;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class AssetQuitClass
    {
        /// <summary>
        /// Created once when the class is first used and shared by every query and update method in
        /// the class.
        /// </summary>
        private static DataBase db = new DataBase();

        //转义字符串中的单引号
        private static string Escape(string value)
        {
            // Doubling turns O'Brien into O''Brien, which SQL reads as one quote inside a literal.
            // Null stays null, and when concatenated with + it yields an empty string, so a null
            // argument becomes the literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The aliases give the returned columns display headers rather than the raw column names.
        /// </summary>
        public static DataTable GetList()
        {
            try
            {
                String sql = @"select AQuitCode as 退出单编号,Attn as 经办人,AttnTime as 经办日期,
                              Quit_desc as 退出方式,QuitTime as 退出日期,QuitReason as 退出原因 FROM AssetQuit_hdr";
                return db.GetDataTable(sql);
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// With every filter null or empty, ReturnStrWhere returns "", so this returns the same
        /// rows as the parameterless GetList.
        /// </summary>
        public static DataTable GetList(string AQuitCode, string Attn, string AttnTime, string Quit_desc, string QuitTime)
        {
            try
            {
                String sql = @"select AQuitCode as 退出单编号,Attn as 经办人,AttnTime as 经办日期,
                              Quit_desc as 退出方式,QuitTime as 退出日期,QuitReason as 退出原因 FROM AssetQuit_hdr";
                String strWhere = ReturnStrWhere(AQuitCode, Attn, AttnTime, Quit_desc, QuitTime);
                sql += strWhere;
                return db.GetDataTable(sql);
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }
        //用于获得多条件查询的条件串
        public static string ReturnStrWhere(string AQuitCode, string Attn, string AttnTime, string Quit_desc, string QuitTime)
        {
            // The first non-empty filter starts the clause with " where" and each later one
            // appends " and", so the check strWhere != "" picks the keyword. For example, Attn="A"
            // and Quit_desc="B" give " where Attn ='A' and Quit_desc ='B'". The leading space
            // matters because the result is appended straight after the table name.
            String strWhere = "";
            if (!string.IsNullOrEmpty(AQuitCode))
            {
                strWhere = " where AQuitCode ='" + Escape(AQuitCode) + "'";
            }
            if (!string.IsNullOrEmpty(Attn))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Attn ='" + Escape(Attn) + "'";
                }
                else
                {
                    strWhere = " where Attn ='" + Escape(Attn) + "'";
                }
            }
            // The time fields are compared as exact text, so a filter matches only when its string
            // equals the stored value exactly.
            if (!string.IsNullOrEmpty(AttnTime))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and AttnTime ='" + Escape(AttnTime) + "'";
                }
                else
                {
                    strWhere = " where AttnTime ='" + Escape(AttnTime) + "'";
                }
            }
            if (!string.IsNullOrEmpty(Quit_desc))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and Quit_desc ='" + Escape(Quit_desc) + "'";
                }
                else
                {
                    strWhere = " where Quit_desc ='" + Escape(Quit_desc) + "'";
                }
            }
            if (!string.IsNullOrEmpty(QuitTime))
            {
                if (strWhere != "")
                {
                    strWhere = strWhere + " and QuitTime ='" + Escape(QuitTime) + "'";
                }
                else
                {
                    strWhere = " where QuitTime ='" + Escape(QuitTime) + "'";
                }
            }
            return strWhere;
        }
        /// <summary>
        /// Unlike the other overloads, this one returns the raw column names without aliases. When
        /// no header has this code, it returns an empty table.
        /// </summary>
        public static DataTable GetList(string AQuitCode)
        {
            try
            {
                String sql = "select AQuitCode,Attn,AttnTime,Quit_desc,QuitTime,QuitReason FROM AssetQuit_hdr where AQuitCode='" + Escape(AQuitCode) + "'";
                return db.GetDataTable(sql);
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }
        //得到要退出的资产
        public static DataTable GetAssetQuitLin(string AQuitCode)
        {
            try
            {
                // The where clause acts as an inner join, so a line row whose Asset_code has no
                // match in Asset is left out of the result.
                String sql = @"SELECT a.AQuitCode as 退出单编号,b.Asset_code as 资产编码,b.Asset_desc as 资产名称,b.Asset_style as 资产型号,b.Nat_desc as 资产性质,b.Cate_desc as 资产类别,
                                  b.Cla_desc as 资产分类,b.Dept_desc as 使用部门,b.Emp_desc as 使用人,b.Loc_desc as 保管位置,b.Star_time as 开始使用日期,
                                  b.Use_year as 使用年限,b.Pur_desc as 购置方式,b.Supp_code as 供应商,b.Attn as 经办人,b.Sta_desc as 资产状态,b.AssetCost as 本币原值 
                                  From AssetQuit_lin a,Asset b where a.Asset_code=b.Asset_code and a.AQuitCode='" + Escape(AQuitCode) + "'";
                return db.GetDataTable(sql);
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Every value, including the time fields, is written as a quoted text literal.
        /// </summary>
        public static void Add(string AQuitCode, string Attn, string AttnTime, string Quit_desc, string QuitTime, string QuitReason)
        {
            try
            {
                String sql = "insert into AssetQuit_hdr(AQuitCode,Attn,AttnTime,Quit_desc,QuitTime,QuitReason) values ('" + Escape(AQuitCode) + "','"
                + Escape(Attn) + "','" + Escape(AttnTime) + "','" + Escape(Quit_desc) + "','" + Escape(QuitTime) + "','" + Escape(QuitReason) + "')";
                db.ExecuteSQL(sql);
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// AQuitCode is used only to select the row and is never changed. If no header has that
        /// code, nothing is updated.
        /// </summary>
        public static void Update(string AQuitCode, string Attn, string AttnTime, string Quit_desc, string QuitTime, string QuitReason)
        {
            try
            {
                String sql = "Update AssetQuit_hdr set Attn='" + Escape(Attn) + "',AttnTime='" + Escape(AttnTime) +
                    "',Quit_desc='" + Escape(Quit_desc) + "',QuitTime='" + Escape(QuitTime) + "',QuitReason='" + Escape(QuitReason) +
                    "' where AQuitCode='" + Escape(AQuitCode) + "'";
                db.ExecuteSQL(sql);
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// Only the header row is removed. Rows in AssetQuit_lin with the same code and the Asset
        /// IsQuit flags stay as they are.
        /// </summary>
        public static void Delete(string AQuitCode)
        {
            try
            {
                String sql = "Delete from AssetQuit_hdr where AQuitCode='" + Escape(AQuitCode) + "'";
                db.ExecuteSQL(sql);
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }
        //退出单表
        public static DataTable GetExist(string AQuitCode, string Asset_code)
        {
            try
            {
                // The result is one row with one column holding the count. A value of 0 means this
                // quit code and asset are not yet linked.
                String sql = "select count(*) from AssetQuit_lin where AQuitCode='" + Escape(AQuitCode) + "' and Asset_code='" + Escape(Asset_code) + "'";
                return db.GetDataTable(sql);
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }
        public static void InAssetQuitLin(string AQuitCode, string Asset_code, string Sta_desc)
        {
            try
            {
                // No existence check is made here, so GetExist is the way to see whether the pair
                // is already present before inserting.
                String sql = "insert into AssetQuit_lin(AQuitCode,Asset_code,Sta_desc)values('" + Escape(AQuitCode) + "','"
                + Escape(Asset_code) + "','" + Escape(Sta_desc) + "')";
                db.ExecuteSQL(sql);
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }
        public static void DelAssetQuitLin(string AQuitCode, string Asset_code)
        {
            try
            {
                // Only the row for this exact quit code and asset pair is removed. Other assets on
                // the same quit code are kept.
                String sql = "Delete from AssetQuit_lin where AQuitCode='" + Escape(AQuitCode) + "' and Asset_code='" + Escape(Asset_code) + "' ";
                db.ExecuteSQL(sql);
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }
        //修改资产字段
        public static void UpdateAsset(string Asset_code)
        {
            try
            {
                // Sets the flag to '1', and Update_Asset below sets it back to '0'. Neither method
                // touches AssetQuit_lin.
                String sql = "Update Asset set IsQuit='1' where Asset_code='" + Escape(Asset_code) + "'";
                db.ExecuteSQL(sql);
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }
        public static void Update_Asset(string Asset_code)
        {
            try
            {
                // Clears the flag set by UpdateAsset for the same asset code. If no asset has that
                // code, no row changes.
                String sql = "Update Asset set IsQuit='0' where Asset_code='" + Escape(Asset_code) + "'";
                db.ExecuteSQL(sql);
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }
    }
}
