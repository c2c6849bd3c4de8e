using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

using AMS_Dev.App_Code.DataAccessLayeer;
using AMS_Dev.App_Code.SupperClass;

namespace AMS_Dev.App_Code.DataAccessLayeer
{
    /// <summary>
    /// Static helpers that read and write the task header table Trackhht_hdr and its line table
    /// Trackhht_lin through the shared db object. They also copy one task into a SQL CE file at
    /// TrackRapi.PC_FilePatch and bring results back from the file at TrackRapi.Finish_SqlCe_DB.
    /// </summary>
    class InventoryTasksClass
    {
        /// <summary>
        /// One DataBase instance, shared by every method, serves all queries against the main
        /// database. Each SQL CE file is opened with its own connection inside the method that uses
        /// it.
        /// </summary>
        static DataBase db = new DataBase();
        /// <summary>
        /// The class has no instance state, so every member is static and this constructor does
        /// nothing.
        /// </summary>
        public InventoryTasksClass()
        { }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubling each single quote keeps a value inside its quoted SQL literal; for example
            // a'b becomes a''b, and the statement then reads 'a''b'. A null input stays null, and
            // string concatenation turns it into an empty string, so the quoted literal becomes
            // ''.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 查询方法
        /// <summary>
        /// 获得盘点任务表数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetList()
        {
            // Any failure from building or running the query goes to the caller; the catch adds
            // nothing, and throw ex makes the stack trace start at this method.
            try
            {
                // The aliases give the grid its display captions. IIf shows track_done '0' as 未处理
                // and every other value as 已处理; UpLoadTasks sets that flag to '1'.
                string str = @"select track_no as 盘点任务单编号,Attn as 经办人,track_time as 经办日期,
                                  track_desc as 盘点任务说明,IIf(track_done='0','未处理','已处理') as 处理记录 FROM Trackhht_hdr";
                return db.GetDataTable(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获得盘点任务表信息
        /// </summary>
        /// <param name="track_no"></param>
        /// <returns></returns>
        public static DataTable GetList(string track_no)
        {
            try
            {
                // Returns the raw column names for one task, which is at most one row if track_no
                // is unique, or an empty table when no header matches.
                string str = "select track_no,Attn,track_time,track_desc FROM Trackhht_hdr where track_no='"+SqlText(track_no)+"'";
                    return db.GetDataTable(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 增加盘点任务表
        /// </summary>
        /// <param name="track_no"></param>
        /// <param name="Attn"></param>
        /// <param name="track_desc"></param>
        public static void Add(string track_no, string Attn, string track_desc)
        {
            try
            {
                // Only three columns are written, so track_time and track_done take whatever the
                // table supplies for new rows. CreatTrack later requires track_done='0', so a task
                // is downloadable only if new rows get that value.
                string str = "insert into Trackhht_hdr (track_no,Attn,track_desc) values ('" + SqlText(track_no) + "','" + SqlText(Attn) + "','" + SqlText(track_desc) + "')";
                db.ExecuteSQL(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改盘点任务表信息
        /// </summary>
        /// <param name="track_no"></param>
        /// <param name="Attn"></param>
        /// <param name="track_desc"></param>
        public static void Update(string track_no, string Attn, string track_desc)
        {
            try
            {
                // Only Attn and track_desc change; the row is found by track_no. If no header
                // matches, nothing is changed and no error is raised here.
                string str = "Update Trackhht_hdr set Attn='" + SqlText(Attn) + "',track_desc='" + SqlText(track_desc) + "' where track_no='" + SqlText(track_no) + "'";
                db.ExecuteSQL(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除一条盘点任务
        /// </summary>
        /// <param name="track_no"></param>
        public static void Delete(string track_no)
        {
            try
            {
                // Only the header row is removed. Its lines in Trackhht_lin stay unless DeleteLin
                // is also called with the same track_no.
                string str = "Delete from Trackhht_hdr where track_no='"+SqlText(track_no)+"'";
                db.ExecuteSQL(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除一条行号信息
        /// </summary>
        /// <param name="track_no"></param>
        public static void DeleteLin(string track_no)
        {
            try
            {
                // Removes every line of the task in one statement, whatever the number of lines.
                string str = "Delete from Trackhht_lin where track_no='"+SqlText(track_no)+"'";
                db.ExecuteSQL(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 查询盘点任务中资产信息
        /// </summary>
        /// <param name="track_no"></param>
        /// <returns></returns>
        public static DataTable GetAssetTrackhht_lin(string track_no)
        {
            try
            {
                // The comma join keeps only lines whose Asset_code exists in Asset. A line whose
                // asset is missing there is not returned, so the row count can be lower than the
                // task's line count.
                string str = @"SELECT a.track_no as 盘点单编号,b.Asset_code as 资产编码,b.Asset_desc as 资产名称,b.Asset_style as 资产型号,b.Nat_desc as 资产性质,b.Cate_desc as 资产类别,
                                  b.Cla_desc as 资产分类,b.Dept_desc as 使用部门,b.Emp_desc as 使用人,b.Loc_desc as 保管位置,b.Star_time as 开始使用日期,
                                  b.Use_year as 使用年限,b.Pur_desc as 购置方式,b.Supp_code as 供应商,b.Attn as 经办人,b.Sta_desc as 资产状态,b.AssetCost as 本币原值 
                                  From Trackhht_lin a,Asset b where a.Asset_code=b.Asset_code and a.track_no='"+SqlText(track_no)+"'";
                return db.GetDataTable(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入行号
        /// </summary>
        /// <param name="track_no"></param>
        /// <param name="Asset_code"></param>
        /// <param name="Asset_desc"></param>
        /// <param name="Dept_desc"></param>
        /// <param name="Emp_desc"></param>
        /// <param name="Loc_desc"></param>
        /// <param name="Sta_desc"></param>
        public static void InsertTrackhht_lin(string track_no, string Asset_code, string Asset_desc, string Dept_desc, string Emp_desc, string Loc_desc, string Sta_desc)
        {
            try
            {
                // Writes the original descriptions only. New_Dept_desc, New_Emp_desc,
                // New_Loc_desc, New_Sta_desc, track_status, PanYing and Remark stay unset until
                // UpLoadTasks fills them from the device results.
                string str = "insert into Trackhht_lin(track_no,Asset_code,Asset_desc,Dept_desc,Emp_desc,Loc_desc,Sta_desc) Values('" + SqlText(track_no) + "','" + SqlText(Asset_code) + "','" + SqlText(Asset_desc) + "','" + SqlText(Dept_desc) + "','" + SqlText(Emp_desc) + "','" + SqlText(Loc_desc) + "','" + SqlText(Sta_desc) + "')";
                db.ExecuteSQL(str);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 上传至手持,并存入SqlCe
        /// </summary>
        public static void DownloadTasks(string track_no)
        {
            try
            {
                // Only the empty string stops the download here. After the message, nothing is
                // created.
                if (track_no == "")
                {
                    MessageBox.Show("请选择正确的盘点任务进行数据上传");
                    return;
                }
                else
                {
                    // The order matters. CreatDatabase creates the file and all five tables that
                    // the following inserts write into. Its failure is passed on, so the later
                    // steps don't run when the file or tables were not created.
                    CreatDatabase(); //创建数据库
                    // CreatTrack and the four table fillers after it catch their own errors and
                    // only show a message. A failure in one of them therefore does not stop the
                    // rest. When CreatTrack finds no pending lines, the code tables are still
                    // filled.
                    CreatTrack(track_no); //插入盘点表
                    CreatDepartment(); //插入部门表
                    CreatEmployee();  //插入保管人表
                    CreatLocation();  //插入保管位置表
                    CreatStatus();  //插入资产状态表
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将手持数据存入数据库
        /// </summary>
        public static void UpLoadTasks()
        {
            // This connection reads the results file named by TrackRapi.Finish_SqlCe_DB, not the
            // file written by DownloadTasks.
            SqlCeConnection conn = null;
            try
            {
                conn = new SqlCeConnection("Data Source=" + TrackRapi.Finish_SqlCe_DB);
                conn.Open();
                DataSet ds = new DataSet();
                // Every row of Trackhht in that file is read. Dept_desc, Emp_desc, Loc_desc and
                // Sta_desc are selected but not used below; only the New_ columns and the check
                // results are written back.
                string str = @"SELECT Asset_code, Track_no, Asset_desc, Dept_desc, New_Dept_desc, Emp_desc, 
                                  New_Emp_desc, Loc_desc, New_Loc_desc, Sta_desc, New_Sta_desc, track_status, PanYing, Remark 
                                  FROM Trackhht";
                SqlCeDataAdapter sa = new SqlCeDataAdapter(str, conn);
                // Fill loads all rows into memory, so the loop below talks only to the main
                // database through db. The single result set is Tables[0].
                sa.Fill(ds);
                DataTable dt = ds.Tables[0];

                string Track_no, Asset_code, Asset_desc, New_Dept_desc, New_Emp_desc, New_Loc_desc, New_Sta_desc, track_status, PanYing, Remark;
                foreach (DataRow dr in dt.Rows)
                {
                    Track_no = dr["Track_no"].ToString();
                    Asset_code = dr["Asset_code"].ToString();
                    Asset_desc = dr["Asset_desc"].ToString();
                    New_Dept_desc = dr["New_Dept_desc"].ToString();
                    New_Emp_desc = dr["New_Emp_desc"].ToString();
                    New_Loc_desc = dr["New_Loc_desc"].ToString();
                    New_Sta_desc = dr["New_Sta_desc"].ToString();
                    track_status = dr["track_status"].ToString();
                    PanYing = dr["PanYing"].ToString();
                    Remark = dr["Remark"].ToString();

                    // The header is marked done once per result row, so a task with many rows gets
                    // the same update many times. A task with no rows in the file is never marked
                    // done.
                    str = "update Trackhht_hdr set track_done='1' where track_no='" + SqlText(Track_no) + "'";
                    db.ExecuteSQL(str);

                    // This lookup on Asset_code plus Track_no chooses the path. An existing line
                    // is updated in place; an asset that was never part of the task gets a new
                    // line.
                    string strQuery = "select Asset_code from Trackhht_lin where Asset_code='" + SqlText(Asset_code) + "' and Track_no='" + SqlText(Track_no) + "'";
                    DataTable lines = db.GetDataTable(strQuery);
                    if (lines.Rows.Count > 0)
                    {
                        // Writes the device's new values and check fields over the line. The
                        // original Dept_desc, Emp_desc, Loc_desc and Sta_desc columns are left as
                        // they were.
                        string strUpdate = "update Trackhht_lin set New_Dept_desc='" + SqlText(New_Dept_desc) + "',New_Emp_desc='" + SqlText(New_Emp_desc) + "',New_Loc_desc='" + SqlText(New_Loc_desc) + "',New_Sta_desc='" + SqlText(New_Sta_desc) + "',track_status='" + SqlText(track_status) + "',PanYing='" + SqlText(PanYing) + "',Remark='" + SqlText(Remark) + "' where Asset_code='" + SqlText(Asset_code) + "' and Track_no='" + SqlText(Track_no) + "'";
                        db.ExecuteSQL(strUpdate);
                    }
                    else
                    {
                        // New lines take Asset_desc from the file, and track_status is written as
                        // the constant '1' instead of the value read from the device. The original
                        // description columns stay unset.
                        string strInsert = @"insert into Trackhht_lin(Track_no,Asset_code,Asset_desc,New_Dept_desc,New_Emp_desc,New_Loc_desc,New_Sta_desc,
                                       track_status,PanYing,Remark) values('" + SqlText(Track_no) + "','" + SqlText(Asset_code) + "','" + SqlText(Asset_desc) + "','" + SqlText(New_Dept_desc) + "','" + SqlText(New_Emp_desc)
                                    + "','" + SqlText(New_Loc_desc) + "','" + SqlText(New_Sta_desc) + "','1','" + SqlText(PanYing) + "','" + SqlText(Remark) + "')";
                        db.ExecuteSQL(strInsert);
                    }
                }

                // The connection is closed here and again in finally. Closing an already closed
                // ADO.NET connection is allowed, so the second call has no effect on success.
                conn.Close();
            }
            catch (Exception ex)
            {
                throw ex;                
            }
            finally
            {
                // Runs on both success and failure, so the file is released even when a
                // main-database statement throws partway through the loop.
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// 创建表
        /// </summary>
        public static void CreatDatabase()
        {
            SqlCeConnection conn = null;
            SqlCeEngine ce = null;
            try
            {
                // SqlCeEngine.CreateDatabase throws if the file already exists. That failure, like
                // any other error in this block, is passed on to the caller.
                ce = new SqlCeEngine("Data Source=" + TrackRapi.PC_FilePatch);
                ce.CreateDatabase();
                conn = new SqlCeConnection("Data Source=" + TrackRapi.PC_FilePatch);
                conn.Open();
                SqlCeCommand cmd1 = conn.CreateCommand();
                // Asset_code alone is the primary key. The file can therefore hold each asset only
                // once, even if the main database has that asset twice in one task. All text
                // columns are nvarchar(50) except Remark, which is nvarchar(150).
                cmd1.CommandText = @"Create Table Trackhht(Asset_code nvarchar(50) PRIMARY KEY,Track_no nvarchar(50),Asset_desc nvarchar(50),
                                    Dept_desc nvarchar(50),New_Dept_desc  nvarchar(50),Emp_desc nvarchar(50),New_Emp_desc  nvarchar(50),
                                    Loc_desc nvarchar(50),New_Loc_desc  nvarchar(50),Sta_desc nvarchar(50),New_Sta_desc  nvarchar(50),
                                    Remark  nvarchar(150),track_status nvarchar(50),PanYing nvarchar(50))";
                cmd1.ExecuteNonQuery();
                // The four code tables are keyed on their code column. A code that appears twice
                // in the main database makes the matching filler fail at the second insert.
                cmd1.CommandText = "Create Table Department(Dept_code nvarchar(50) PRIMARY KEY,Dept_desc nvarchar(50))";
                cmd1.ExecuteNonQuery();
                cmd1.CommandText = "Create Table Employee(Emp_code nvarchar(50) PRIMARY KEY,Emp_desc nvarchar(50))";
                cmd1.ExecuteNonQuery();
                cmd1.CommandText = "Create Table Location(Loc_code nvarchar(50) PRIMARY KEY,Loc_desc nvarchar(50))";
                cmd1.ExecuteNonQuery();
                cmd1.CommandText = "Create Table Status(Sta_code nvarchar(50) PRIMARY KEY,Sta_desc nvarchar(50))";
                cmd1.ExecuteNonQuery();

                // When a statement above throws, the finally below releases them instead.
                ce.Dispose();
                conn.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (ce != null) ce.Dispose();
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// 创建盘点表
        /// </summary>
        /// <param name="track_no"></param>
        public static void CreatTrack(string track_no)
        {
            SqlCeConnection conn = null;
            try
            {
                // Rows come back only when the header exists, its track_done is '0' and it has at
                // least one line. A finished task, a task with no lines and an unknown track_no
                // all give zero rows.
                string str = @"select b.Asset_code,b.Track_no,b.Asset_desc,b.Dept_desc,b.New_Dept_desc,b.Emp_desc,b.New_Emp_desc,
                               b.Loc_desc,b.New_Loc_desc,b.Sta_desc,b.New_Sta_desc,b.track_status,b.PanYing,b.Remark 
                               From Trackhht_hdr a,Trackhht_lin b where a.track_no=b.track_no and a.track_no ='" + SqlText(track_no) + "' and a.track_done='0'";
                DataTable dt = db.GetDataTable(str);
                // With no rows, the method shows a message and returns. The file keeps its empty
                // Trackhht table.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("请选择未处理的盘点任务进行下载!");
                    return;
                }
                conn = new SqlCeConnection("Data Source=" + TrackRapi.PC_FilePatch);
                conn.Open();
                SqlCeCommand cmd4 = conn.CreateCommand();
                SqlCeParameter p4 = null;
                // The fourteen parameters are created once, in the same order as the columns. The
                // loop then only assigns new values per row before each insert.
                p4 = new SqlCeParameter("@Asset_code", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);
                p4 = new SqlCeParameter("@Track_no", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);
                p4 = new SqlCeParameter("@Asset_desc", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);
                p4 = new SqlCeParameter("@Dept_desc", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);
                p4 = new SqlCeParameter("@New_Dept_desc", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);
                p4 = new SqlCeParameter("@Emp_desc", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);
                p4 = new SqlCeParameter("@New_Emp_desc", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);
                p4 = new SqlCeParameter("@Loc_desc", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);
                p4 = new SqlCeParameter("@New_Loc_desc", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);
                p4 = new SqlCeParameter("@Sta_desc", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);
                p4 = new SqlCeParameter("@New_Sta_desc", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);
                p4 = new SqlCeParameter("@track_status", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);
                p4 = new SqlCeParameter("@PanYing", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);
                p4 = new SqlCeParameter("@Remark", SqlDbType.NVarChar, 50);
                cmd4.Parameters.Add(p4);

                // Rows are inserted one at a time. If one fails, for example on a repeated
                // Asset_code, the rows already inserted stay in the file and the rest are skipped.
                foreach (DataRow dr in dt.Rows)
                {
                    cmd4.CommandText = @"insert into Trackhht (Asset_code,Track_no,Asset_desc,Dept_desc,New_Dept_desc,Emp_desc,
                                        New_Emp_desc,Loc_desc,New_Loc_desc,Sta_desc,New_Sta_desc,track_status,PanYing,Remark)
                                        values (@Asset_code,@Track_no,@Asset_desc,@Dept_desc,@New_Dept_desc,@Emp_desc,@New_Emp_desc,
                                        @Loc_desc,@New_Loc_desc,@Sta_desc,@New_Sta_desc,@track_status,@PanYing,@Remark)";
                    // ToString turns a DBNull column into an empty string, so unset New_ fields
                    // reach the device as '' rather than NULL.
                    cmd4.Parameters["Asset_code"].Value = dr["Asset_code"].ToString();
                    cmd4.Parameters["Track_no"].Value = dr["Track_no"].ToString();
                    cmd4.Parameters["Asset_desc"].Value = dr["Asset_desc"].ToString();
                    cmd4.Parameters["Dept_desc"].Value = dr["Dept_desc"].ToString();
                    cmd4.Parameters["New_Dept_desc"].Value = dr["New_Dept_desc"].ToString();
                    cmd4.Parameters["Emp_desc"].Value = dr["Emp_desc"].ToString();
                    cmd4.Parameters["New_Emp_desc"].Value = dr["New_Emp_desc"].ToString();
                    cmd4.Parameters["Loc_desc"].Value = dr["Loc_desc"].ToString();
                    cmd4.Parameters["New_Loc_desc"].Value = dr["New_Loc_desc"].ToString();
                    cmd4.Parameters["Sta_desc"].Value = dr["Sta_desc"].ToString();
                    cmd4.Parameters["New_Sta_desc"].Value = dr["New_Sta_desc"].ToString();
                    cmd4.Parameters["track_status"].Value = dr["track_status"].ToString();
                    cmd4.Parameters["PanYing"].Value = dr["PanYing"].ToString();
                    cmd4.Parameters["Remark"].Value = dr["Remark"].ToString();
                    cmd4.ExecuteNonQuery();
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so DownloadTasks carries on with the code
                // tables.
                MessageBox.Show("插入盘点表时出错！" + ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// 创建部门表
        /// </summary>
        public static void CreatDepartment()
        {
            SqlCeConnection conn = null;
            try
            {
                // The whole Department table is copied, whatever task was chosen.
                string str = "select Dept_code,Dept_desc from Department";
                DataTable dt = db.GetDataTable(str);
                conn = new SqlCeConnection("Data Source=" + TrackRapi.PC_FilePatch);
                conn.Open();
                SqlCeCommand cmd2 = conn.CreateCommand();
                SqlCeParameter p2 = null;
                p2 = new SqlCeParameter("@Dept_code", SqlDbType.NVarChar, 50);
                cmd2.Parameters.Add(p2);
                p2 = new SqlCeParameter("@Dept_desc", SqlDbType.NVarChar, 50);
                cmd2.Parameters.Add(p2);
                
                // An empty source table inserts nothing and shows the same message that
                // DownloadTasks shows for an empty task number.
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        cmd2.CommandText = "insert into Department (Dept_code,Dept_desc) values (@Dept_code,@Dept_desc)";
                        cmd2.Parameters["Dept_code"].Value = dr["Dept_code"].ToString();
                        cmd2.Parameters["Dept_desc"].Value = dr["Dept_desc"].ToString();
                        // Each insert runs at once. A primary-key clash on a repeated Dept_code
                        // stops the loop, and the catch below reports it.
                        cmd2.ExecuteNonQuery();
                    }
                }
                else
                {
                    MessageBox.Show("请选择正确的盘点任务进行数据上传");
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                // Errors are reported and not rethrown, so the employee, location and status
                // tables are still filled.
                MessageBox.Show("创建部门表失败" + ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// 创建保管人表
        /// </summary>
        public static void CreatEmployee()
        {
            SqlCeConnection conn = null;
            try
            {
                // Copies every Employee row into the file's Employee table, in the same way as
                // CreatDepartment.
                string str = "select Emp_code,Emp_desc from Employee";
                DataTable dt = db.GetDataTable(str);
                conn = new SqlCeConnection("Data Source=" + TrackRapi.PC_FilePatch);
                conn.Open();
                SqlCeCommand cmd3 = conn.CreateCommand();
                SqlCeParameter p3 = null;
                p3 = new SqlCeParameter("@Emp_code", SqlDbType.NVarChar, 50);
                cmd3.Parameters.Add(p3);
                p3 = new SqlCeParameter("@Emp_desc", SqlDbType.NVarChar, 50);
                cmd3.Parameters.Add(p3);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        cmd3.CommandText = "insert into Employee (Emp_code,Emp_desc) values (@Emp_code,@Emp_desc)";
                        cmd3.Parameters["Emp_code"].Value = dr["Emp_code"].ToString();
                        cmd3.Parameters["Emp_desc"].Value = dr["Emp_desc"].ToString();
                        // As with departments, a repeated Emp_code stops the loop at that row, and
                        // the rows before it remain in the file.
                        cmd3.ExecuteNonQuery();
                    }
                }
                else
                {
                    MessageBox.Show("请选择正确的盘点任务进行数据上传");
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                // The message is shown and the method returns normally, so DownloadTasks goes on
                // to the location table.
                MessageBox.Show("创建保管人表失败" + ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// 创建保管位置表
        /// </summary>
        public static void CreatLocation()
        {
            SqlCeConnection conn = null;
            try
            {
                // Copies every Location row, independent of the chosen task.
                string str = "select Loc_code,Loc_desc from Location";
                DataTable dt = db.GetDataTable(str);

                conn = new SqlCeConnection("Data Source=" + TrackRapi.PC_FilePatch);
                conn.Open();
                SqlCeCommand cmd5 = conn.CreateCommand();
                SqlCeParameter p5 = null;
                p5 = new SqlCeParameter("@Loc_code", SqlDbType.NVarChar, 50);
                cmd5.Parameters.Add(p5);
                p5 = new SqlCeParameter("@Loc_desc", SqlDbType.NVarChar, 50);
                cmd5.Parameters.Add(p5);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        cmd5.CommandText = "insert into Location (Loc_code,Loc_desc) values (@Loc_code,@Loc_desc)";
                        cmd5.Parameters["Loc_code"].Value = dr["Loc_code"].ToString();
                        cmd5.Parameters["Loc_desc"].Value = dr["Loc_desc"].ToString();
                        // A clash on a repeated Loc_code ends the copy at that row; earlier rows
                        // stay.
                        cmd5.ExecuteNonQuery();
                    }
                }
                else
                {
                    MessageBox.Show("请选择正确的盘点任务进行数据上传");
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                // As in the other fillers, the error is shown and not passed on.
                MessageBox.Show("创建保管位置表失败" + ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// 创建资产状态表
        /// </summary>
        public static void CreatStatus()
        {
            SqlCeConnection conn = null;
            try
            {
                // Status is the last table filled for the device file; every row is copied.
                string str = "select Sta_code,Sta_desc from Status";
                DataTable dt = db.GetDataTable(str);
                conn = new SqlCeConnection("Data Source=" + TrackRapi.PC_FilePatch);
                conn.Open();
                SqlCeCommand cmd6 = conn.CreateCommand();
                SqlCeParameter p6 = null;
                p6 = new SqlCeParameter("@Sta_code", SqlDbType.NVarChar, 50);
                cmd6.Parameters.Add(p6);
                p6 = new SqlCeParameter("@Sta_desc", SqlDbType.NVarChar, 50);
                cmd6.Parameters.Add(p6);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        cmd6.CommandText = "insert into Status (Sta_code,Sta_desc) values (@Sta_code,@Sta_desc)";
                        cmd6.Parameters["Sta_code"].Value = dr["Sta_code"].ToString();
                        cmd6.Parameters["Sta_desc"].Value = dr["Sta_desc"].ToString();
                        // A repeated Sta_code stops the loop here, and the catch reports it.
                        cmd6.ExecuteNonQuery();
                    }

                }
                else
                {
                    MessageBox.Show("请选择正确的盘点任务进行数据上传");
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                // Because this error is not rethrown, DownloadTasks returns normally even when the
                // status table is incomplete.
                MessageBox.Show("创建资产状态表失败" + ex.Message);
            }
            finally
            {
                // Closes the file connection whether the copy finished or stopped on an error.
                if (conn != null) conn.Close();
            }
        }
    }
}
