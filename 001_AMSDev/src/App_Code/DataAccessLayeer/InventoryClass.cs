/*
 * Builds SQL text for stock-count task queries and returns each result as a DataTable through one
 * shared DataBase instance. GetTrack lists the processed tasks, newest first. The other four
 * methods take a task number, pass it through EscapeSql and filter that task's Trackhht_lin lines
 * by status, surplus flag or changed fields. The Chinese column aliases become the DataTable
 * column names.
 */
using System;
using System.Linq;
using System.Data;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    class InventoryClass
    {
        /// <summary>
        /// One static instance serves every query method in the class.
        /// </summary>
        static DataBase db = new DataBase();
        
        //选择盘点任务单
        public static DataTable GetTrack()
        {
            try
            {
                // The IIf turns track_done '0' into one label and any other value into the other.
                string strWhere = "select track_no as 任务单号,track_desc as 任务说明,Attn as 经办人,track_time as 创建日期,IIf(track_done='0','未处理','已处理') as 处理记录 from Trackhht_hdr where track_done='1' order by track_time desc";
                return db.GetDataTable(strWhere);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //盘亏
        public static DataTable GetTrackKui(string track_no)
        {
            try
            {
                // The join on Asset_code adds nature, category, class and model from Asset to each
                // line with track_status '0'.
                string strWhere = @"select distinct a.track_no as 盘点单号,b.Nat_desc as 资产性质,b.Cate_desc as 资产类别,b.Cla_desc as 资产分类,a.Asset_code as 资产编码,
                                  a.Asset_desc as 资产名称,b.Asset_style as 资产型号,a.Dept_desc as 使用部门,a.Emp_desc as 使用人,a.Loc_desc as 保管位置,
                                  a.Sta_desc as 资产状态,a.Remark as 备注 from Trackhht_lin a,Asset b
                                  where a.Asset_code=b.Asset_code and a.track_status='0' and a.track_no='" + EscapeSql(track_no) + "'";
                return db.GetDataTable(strWhere);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //盘点
        public static DataTable GetTrackPan(string track_no)
        {
            try
            {
                string strWhere = @"select distinct a.track_no as 盘点单号,a.Asset_code as 资产编码,
                                  a.Asset_desc as 资产名称,a.Dept_desc as 使用部门,a.Emp_desc as 使用人,a.Loc_desc as 保管位置,
                                  a.Sta_desc as 资产状态,a.Remark as 备注 from Trackhht_lin a,Asset b 
                                  where  track_status=1 and a.track_no='" + EscapeSql(track_no) + "'";
                return db.GetDataTable(strWhere);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //盘盈
        public static DataTable GetTrackPanYing(string track_no)
        {
            try
            {
                // Lines are chosen by the PanYing flag rather than by track_status.
                string strWhere = @"select distinct a.track_no as 盘点单号,a.Asset_code as 资产编码,
                                  a.Asset_desc as 资产名称,a.Dept_desc as 使用部门,a.Emp_desc as 使用人,a.Loc_desc as 保管位置,
                                  a.Sta_desc as 资产状态,a.Remark as 备注 from Trackhht_lin a,Asset b 
                                  where  PanYing=1 and a.track_no='" + EscapeSql(track_no) + "'";
                return db.GetDataTable(strWhere);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //盘点差异统计表
        public static DataTable GetTrackChaYi(string track_no)
        {
            try
            {
                // A line qualifies when any of department, user, location or status differs from
                // its New_ value. For example, Loc_desc 'A' with New_Loc_desc 'B' qualifies. Under
                // SQL comparison rules, a NULL on either side does not count as a difference.
                string strWhere = @"select distinct a.track_no as 盘点单号,a.Asset_code as 资产编码,
                                  a.Asset_desc as 资产名称,a.Dept_desc as 使用部门,a.Emp_desc as 使用人,a.Loc_desc as 保管位置,
                                  a.Sta_desc as 资产状态,a.Remark as 备注 from Trackhht_lin a,Asset b 
                                  where  track_status=1 and (a.Dept_desc<>a.New_Dept_desc or a.Emp_desc<>a.New_Emp_desc or a.Loc_desc<>a.New_Loc_desc or a.Sta_desc<>a.New_Sta_desc) and a.track_no='" + EscapeSql(track_no) + "'";
                return db.GetDataTable(strWhere);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        static string EscapeSql(string value)
        {
            // Doubling each quote keeps the value inside its quoted literal, so a'b becomes a''b.
            // A null input gives null, which C# concatenation turns into an empty string, so the
            // filter becomes track_no=''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
