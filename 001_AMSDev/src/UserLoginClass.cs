/*
 * Static data access for user accounts, login time windows and overdue-item counts, each method
 * building one SQL statement and running it through one shared DataBase instance. Text values are
 * spliced into SQL after Escape doubles their single quotes; UpdatePassword instead passes OleDb
 * positional parameters. Every method rethrows any exception to its caller.
 */
using System;
using System.Data;

namespace AMS_Dev
{
    class UserLoginClass
    {
        /// <summary>
        /// Created once when the class is first used and shared by every static method below.
        /// </summary>
        static DataBase db = new DataBase();
        /// <summary>
        /// 读取用户列表
        /// </summary>
        public static DataTable GetList()
        {
            try
            {
                // Implicit inner join on Role_code, so a user whose Role_code has no Role row is
                // left out; columns get aliases used as display captions.
                string sql = "Select a.User_code AS 用户编码, a.User_name AS 用户名称,b.Role_name as 所属角色,a.Remark as 说明 from UserLogin a,Role b where a.Role_code=b.Role_code";
                DataTable dt = db.GetDataTable(sql);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 验证用户登陆时间段
        /// </summary>
        public static DataTable GetLoginConfig()
        {
            try
            {
                // Reads every LoginConfig row unfiltered; deciding whether the current time falls
                // between StarTime and EndTime is left to the caller.
                string sql = "select StarTime,EndTime,IsLogin from LoginConfig";
                DataTable dt = db.GetDataTable(sql);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取用户的信息
        /// </summary>
        public static DataTable GetUser(string UserName,string Password)
        {
            try
            {
                // A row comes back only when both the name and the password equal stored values;
                // the password is compared as plain text in SQL.
                string sql = "SELECT User_code, " +
                    "User_name,role_code FROM UserLogin where User_name = '"+Escape(UserName)+"' and Password = '"+Escape(Password)+"'";
                return db.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取用户的信息
        /// </summary>
        public static DataTable GetUser(string User_code)
        {
            try
            {
                // Unlike the name/password overload, this returns Password, Remark and the role
                // name joined from Role, for one user code.
                string sql = "SELECT a.User_code, a.User_name,a.Password,a.Remark,b.role_name FROM UserLogin a, Role b where a.role_code=b.role_code and a.User_code='" + Escape(User_code) + "'";
                return db.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 新增
        /// </summary>
        public static void Add(string User_code,string User_name,string Password,string Remark,string Role_code)
        {
            try
            {
                // A null argument becomes an empty string here, because Escape returns null and C#
                // concatenation treats null as empty, so the column receives '' rather than NULL.
                string sql = "insert into UserLogin(User_code,User_name,Password,Remark,Role_code) values " +
                    "('" + Escape(User_code) + "','" + Escape(User_name) + "','" + Escape(Password) + "','" + Escape(Remark) + "','" + Escape(Role_code) + "')";
                db.ExecuteSQL(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static void Update(string User_code, string User_name, string Remark, string Role_code)
        {
            try
            {
                // Leaves Password untouched; password changes go through UpdatePassword.
                string sql = "Update UserLogin set User_name='" + Escape(User_name) + "',Remark='" + Escape(Remark) + "',Role_code='" + Escape(Role_code) + "' where User_code='" + Escape(User_code) + "'";
                db.ExecuteSQL(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public static void Delete(string User_code)
        {
            try
            {
                // Removes every UserLogin row whose User_code matches.
                string sql = "Delete from UserLogin where User_code='"+Escape(User_code)+"'";
                db.ExecuteSQL(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        public static void UpdatePassword(string User_code, string Password)
        {
            try
            {
                // OleDb binds ? markers by position, not by name, so the parameters below must
                // stay in marker order: Password first, then User_code.
                string sql = "Update UserLogin set [Password]=? where User_code=?";
                db.ExecuteSQL(sql, new System.Data.OleDb.OleDbParameter("@Password", Password), new System.Data.OleDb.OleDbParameter("@User_code", User_code));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 借用逾期
        /// </summary>
        public static DataTable GetAssetBorrow()
        {
            try
            {
                // Counts borrow headers still in the borrowing status whose Return_Time is at or
                // before Common.AR_Time; the result is one row with column Qty.
                string sql = "select count(*) as Qty from AssetBorrow_hdr where Status='借用中' and Return_Time<='" + Common.AR_Time + "'";
                return db.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 租赁逾期
        /// </summary>
        public static DataTable GetAssetRental()
        {
            try
            {
                // Same count as GetAssetBorrow, applied to rental headers and the renting status.
                string sql = "select count(*) as Qty from AssetRental_hdr where Status='租赁中' and Return_Time<='" + Common.AR_Time + "'";
                return db.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 资产到期
        /// </summary>
        public static DataTable GetAssetCount()
        {
            try
            {
                // Moves now back by Use_year years and counts assets whose Star_time is earlier:
                // with Use_year 5, an asset started six years ago is counted, one started four
                // years ago is not.
                string sql = "select count(*) as Qty from Asset where DateAdd('yyyy',-Use_year,Now())>Star_time";
                return db.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 资产维修逾期
        /// </summary>
        public static DataTable GetAssetService()
        {
            try
            {
                // The # delimiters make Common.AR_Time a date literal in Access SQL, compared
                // against ExpectedTime for assets still under repair.
                string sql = "select count(*) as Qty from AssetService_hdr where Status='维修中' and ExpectedTime<=#" + Common.AR_Time + "#";
                return db.GetDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Escape(string value)
        {
            // Doubles each single quote so it stays inside the quoted SQL literal: it's becomes
            // it''s; null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
