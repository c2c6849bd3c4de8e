/*
 * Lists the Asset rows whose IsQuit is 0 for the IsRecorded value held in Account, lets the user
 * narrow the list with the search panel, and books a monthly straight-line depreciation charge for
 * each checked row. The constructor fixes Account, binds the grid with GridViewBind and fills the
 * filter combos; Search_Click rebinds using the clause built by ReturnStrWhere. Two grid
 * conventions hold across the methods: column 0 is an unbound checkbox column and the last row is
 * an appended totals row, which RowEnter, Depreciation2 and the row counts skip or subtract.
 * Depre_Click confirms the chosen method and may call Depreciation2, which writes one UPDATE per
 * checked asset and then rebinds. SQL text and per-row working figures pass through static fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;
namespace AMS_Dev
{
    public partial class Form_Depreciation : System.Windows.Forms.Form
    {
       
        /// <summary>
        /// Reused by every query method for its SQL text; each method overwrites it before use, so
        /// its value between calls means nothing.
        /// </summary>
        private static string strSql = "";
        /// <summary>
        /// Every read and write in this form goes through this object's GetDataTable, GetDataRow
        /// and ExecuteSQL.
        /// </summary>
        DataBase db = new DataBase();
        private static DataSet ds = new DataSet();
        /// <summary>
        /// Static fields are shared by all instances of this form. Opening a second copy overwrites
        /// the charge figures of the first; Account and the checkbox column belong to each copy.
        /// </summary>
        private DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn(false);
       
        /// <summary>
        /// Checkbox state of the row being examined, as 0 or 1, written by both depreciation loops.
        /// </summary>
        private static int cb = 0;
        /// <summary>
        /// Either "1" or "0", set once by GetAccount; it is compared with the IsRecorded column in
        /// every listing, total and search query, so the form only ever shows one of the two
        /// series.
        /// </summary>
        private string Account = "";
     
        /// <summary>
        /// Acc selects the series. The calls run in this order because GridViewBind reads Account
        /// and every loader needs the controls InitializeComponent creates. The combo loaders catch
        /// nothing, so a failed query among them aborts construction.
        /// </summary>
        public Form_Depreciation( string Acc)
        {
            InitializeComponent();
            GetAccount(Acc);
            GridViewBind();
            GetCategory();
            GetAseetClass();
            GetNature();
            GetDepartment();
            GetEmployee();
            GetLocation();
            GetCompany();
            GetPurchase();
            GetStatus();
            GetSuppliers();
            // The lower panel only mirrors the selected row (see GridView1_RowEnter); disabling it
            // keeps its boxes from being edited, and nothing in this form reads them back.
            groupBox1.Enabled = false;
            
            
        }

        /// <summary>
        /// 判断系统所属系列
        /// </summary>
        /// <param name="Acc"></param>
        protected void GetAccount(string Acc)
        {
            // Only the exact, case-sensitive string "A-02" gives "1"; any other value, including
            // null or an empty string, gives "0".
            if (Acc == "A-02")
            {
                Account = "1";
            }
            else
            {
                Account = "0";
            }
        }
        #region 资产类型---加载到下拉框
        /// <summary>
        /// Same pattern as the other combo loaders below: select one description column from the
        /// rows whose scbj is '0', copy it into a string array in query order and append it to one
        /// search combo, here the Nat_desc filter. An empty result leaves the combo untouched.
        /// Items are appended, not replaced, so calling a loader a second time lists each value
        /// twice.
        /// </summary>
        private void GetNature()
        {

            strSql = "select Nat_desc from Nature  where scbj='0'";
            DataTable dt = db.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string[] value = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // ToString turns a DBNull cell into an empty string, so a null description
                    // shows up as a blank item.
                    value[i] = dr[0].ToString();
                }
                s_Nat_desc.Items.AddRange(value);
            }
        }
        #endregion
        #region 资产类别---加载到下拉框
        ///<summary>
        /// 资产类别---加载到下拉框 
        /// </summary>
        private void GetCategory()
        {
            // Fills the asset category filter; ReturnStrWhere later matches the chosen text
            // against Cate_desc.
            strSql = "select Cate_desc from Category  where scbj='0'";
            DataTable dt = db.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string[] value = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    value[i] = dr[0].ToString();
                }
                s_Cate_desc.Items.AddRange(value);
            }
        }
        #endregion
        #region 资产分类---加载到下拉框
        ///<summary>
        /// 资产分类---加载到下拉框 
        /// </summary>
        private void GetAseetClass()
        {
            // Fills the asset class filter, matched later against Cla_desc.
            strSql = "select Cla_desc from AssetClass  where scbj='0'";
            DataTable dt = db.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string[] value = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    value[i] = dr[0].ToString();
                }
                s_Cla_desc.Items.AddRange(value);
            }
        }
        #endregion
        #region 使用部门---加载到下拉框
        ///<summary>
        /// 使用部门---加载到下拉框 
        /// </summary>
        private void GetDepartment()
        {
            // Fills the department filter, matched later against Dept_desc.
            strSql = "select Dept_desc from Department  where scbj='0'";
            DataTable dt = db.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string[] value = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    value[i] = dr[0].ToString();
                }
                s_Dept_desc.Items.AddRange(value);
            }
        }
        #endregion
        #region 责任人---加载到下拉框
        ///<summary>
        /// 责任人---加载到下拉框 
        /// </summary>
        private void GetEmployee()
        {
            // Fills the user filter, matched later against Emp_desc.
            strSql = "select Emp_desc from Employee  where scbj='0'";
            DataTable dt = db.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string[] value = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    value[i] = dr[0].ToString();
                }
                s_Emp_desc.Items.AddRange(value);
            }
        }
        #endregion
        #region 存放地点---加载到下拉框
        ///<summary>
        /// 存放地点---加载到下拉框 
        /// </summary>
        public void GetLocation()
        {
            // Fills the storage location filter, matched later against Loc_desc.
            strSql = "select Loc_desc from Location  where scbj='0'";
            DataTable dt = db.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string[] value = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    value[i] = dr[0].ToString();
                }
                s_Loc_desc.Items.AddRange(value);
            }
        }
        #endregion
        #region 机构名称---加载到下拉框
        ///<summary>
        /// 机构名称---加载到下拉框 
        /// </summary>
        public void GetCompany()
        {
            // Fills the organisation filter, matched later against Comp_desc.
            strSql = "select Comp_desc from Company  where scbj='0'";
            DataTable dt = db.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string[] value = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    value[i] = dr[0].ToString();
                }
                s_Comp_desc.Items.AddRange(value);
            }
        }
        #endregion
        #region 购置方式---加载到下拉框
        ///<summary>
        /// 购置方式---加载到下拉框 
        /// </summary>
        public void GetPurchase()
        {
            // Pur_desc values go into s_BuyManner, whose text ReturnStrWhere compares with the
            // Pur_desc column.
            strSql = "select Pur_desc from Purchase  where scbj='0'";
            DataTable dt = db.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string[] value = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    value[i] = dr[0].ToString();
                }
                s_BuyManner.Items.AddRange(value);
            }
        }
        #endregion
        #region 资产状态---加载到下拉框
        ///<summary>
        /// 资产状态---加载到下拉框 
        /// </summary>
        public void GetStatus()
        {
            // Fills the asset status filter, matched later against Sta_desc.
            strSql = "select Sta_desc from Status  where scbj='0'";
            DataTable dt = db.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string[] value = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    value[i] = dr[0].ToString();
                }
                s_Sta_desc.Items.AddRange(value);
            }
        }
        #endregion
        #region 供应商---加载到下拉框
        ///<summary>
        /// 供应商---加载到下拉框 
        /// </summary>
        public void GetSuppliers()
        {
            // Supp_desc values go into s_Supp_code, and ReturnStrWhere compares the chosen text
            // with the Supp_code column, so a supplier search only matches rows whose Supp_code
            // holds that same text.
            strSql = "select Supp_desc from Suppliers  where scbj='0'";
            DataTable dt = db.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string[] value = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    value[i] = dr[0].ToString();
                }
                s_Supp_code.Items.AddRange(value);
            }
        }
        #endregion
        #region 绑定数据到gridView
        ///<summary>
        /// 固定资产信息---【绑定数据到gridView】
        /// </summary>
        protected void GridViewBind()
        {
            try
            {
                // The aliases become the grid headers, and later code finds cells by them, so
                // renaming one means changing every Cells["..."] lookup too. The CASE shows an
                // empty ProvisionMonth as '0', which Depreciation2 relies on when converting it.
                // DATEDIFF(m, Star_time, getdate()) counts month boundaries crossed up to today,
                // e.g. a start in March and a run in May give 2; only this query adds that column,
                // Search_Click's does not. Newest start dates come first.
                strSql = "SELECT Comp_desc as 机构名称,Nat_desc as 资产性质,Cate_desc as 资产类别,Cla_desc as 资产分类,Asset_code as 资产编码,Asset_desc as 资产名称,Asset_style as 资产型号,Dept_desc as 使用部门,Emp_desc as 使用人,Loc_desc as 保管位置,Star_time as 开始使用日期," +
                          "Use_year as 使用年限,Pur_desc as 购置方式,Sta_desc as 资产状态,Case ProvisionMonth when '' then '0' else ProvisionMonth end  as 已计提月份,AssetCost as 本币原值,LeiJiZheJiu  as 累计折旧,CanZhiLv  as 净残值率,DanWeiZheJiu  as 单位折旧,YueZheJiuE  as 月折旧额,JingZhi  as 净值,JingCanZhi  as 净残值,JingE  as 净额," +
                          "DATEDIFF (m , Star_time , getdate() ) as 计提月份,Supp_code as 供应商 from Asset where IsQuit='0' and IsRecorded='" + Account + "' order by Star_time desc";
                DataTable dt = db.GetDataTable(strSql);
                // The totals are summed over the listed rows' conditions.
                strSql = "SELECT Sum(AssetCost) as 本币原值,Sum(LeiJiZheJiu) as 累计折旧 from Asset where IsQuit='0' and IsRecorded='" + Account + "'";
                DataRow dr = db.GetDataRow(strSql);
                // The totals row is added to the same table, so it becomes the grid's last row and
                // every other column of it stays DBNull. Code that walks the grid must skip it, as
                // RowEnter and Depreciation2 do by comparing with RowCount - 1.
                DataRow ddr = dt.NewRow();
                ddr["机构名称"] = "资产总值：";
                ddr["本币原值"] = dr[0].ToString();
                ddr["累计折旧"] = dr[1].ToString();
                dt.Rows.Add(ddr);
                // Marks the added totals row as unchanged, so the bound table carries no pending
                // additions.
                dt.AcceptChanges();
                GridView1.DataSource = dt;
                // N2 shows two decimals with group separators, e.g. 12000 as 12,000.00; only the
                // display changes, the cell values keep full precision.
                GridView1.Columns["本币原值"].DefaultCellStyle.Format = "N2";
                GridView1.Columns["累计折旧"].DefaultCellStyle.Format = "N2";
                GridView1.Columns["月折旧额"].DefaultCellStyle.Format = "N2";
                GridView1.Columns["净值"].DefaultCellStyle.Format = "N2";
                GridView1.Columns["净残值"].DefaultCellStyle.Format = "N2";
                GridView1.Columns["净额"].DefaultCellStyle.Format = "N2";
                // Each copy of this form has its own checkColumn.
                checkColumn.ThreeState = false;
                // The unbound checkbox goes in at index 0, which shifts every data column one
                // place right; GridView1_RowEnter's numeric indexes assume this shift.
                GridView1.Columns.Insert(0, checkColumn);
                GridView1.Columns[0].Width = 50;
                GridView1.Columns["计提月份"].Visible = true;
                if (dt != null)
                {
                    // Minus one leaves the totals row out of the count.
                    labelMessage.Text = "总共有  " + (dt.Rows.Count - 1) + "  条固定资产";
                }

            }
            catch
            {
                // Any failure in querying, building the totals row, formatting or inserting the
                // column ends here with one generic message; the exception text is discarded.
                MessageBox.Show("资产信息不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region DataGridView光标定位事件
        /// <summary>
        /// Copies the entered row's cells into the read-only detail panel. Cells are read by
        /// position: cell 1 is the organisation and cell 23 the net amount, each one more than the
        /// column's place in GridViewBind's SELECT because of the checkbox column at 0.
        /// </summary>
        private void GridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow dgr = GridView1.Rows[e.RowIndex];
            // Entering the totals row returns early, so the panel keeps showing the previous
            // asset.
            if (e.RowIndex == GridView1.RowCount - 1)
            {
                return;
            }
            else
            {
                if (dgr != null)
                {
                    object Comp_desc = dgr.Cells[1].Value;
                    if (Comp_desc != null)
                        i_Comp_desc.Text = Comp_desc.ToString();
                    object Nat_desc = dgr.Cells[2].Value;
                    if (Nat_desc != null)
                        i_Nat_desc.Text = Nat_desc.ToString();
                    object Cate_desc = dgr.Cells[3].Value;
                    if (Cate_desc != null)
                        i_Cate_desc.Text = Cate_desc.ToString();
                    object Cla_desc = dgr.Cells[4].Value;
                    if (Cla_desc != null)
                        i_Cla_desc.Text = Cla_desc.ToString();
                    object Asset_code = dgr.Cells[5].Value;
                    if (Asset_code != null)
                        i_Asset_code.Text = Asset_code.ToString();
                    object Asset_desc = dgr.Cells[6].Value;
                    if (Asset_desc != null)
                        i_Asset_desc.Text = Asset_desc.ToString();
                    object Asset_style = dgr.Cells[7].Value;
                    if (Asset_style != null)
                        i_Asset_style.Text = Asset_style.ToString();
                    object Dept_desc = dgr.Cells[8].Value;
                    if (Dept_desc != null)
                        i_Dept_desc.Text = Dept_desc.ToString();
                    object Emp_desc = dgr.Cells[9].Value;
                    if (Emp_desc != null)
                        i_Emp_desc.Text = Emp_desc.ToString();
                    object Loc_desc = dgr.Cells[10].Value;
                    if (Loc_desc != null)
                        i_Loc_desc.Text = Loc_desc.ToString();
                    object Star_time = dgr.Cells[11].Value;
                    if (Star_time != null)
                        i_Star_time.Text = Star_time.ToString();
                    object Use_year = dgr.Cells[12].Value;
                    if (Use_year != null)
                        i_Use_year.Text = Use_year.ToString();
                    object Pur_desc = dgr.Cells[13].Value;
                    if (Pur_desc != null)
                        i_BuyManner.Text = Pur_desc.ToString();
                    object Sta_desc = dgr.Cells[14].Value;
                    if (Sta_desc != null)
                        i_Sta_desc.Text = Sta_desc.ToString();
                    object ProvisionMonth = dgr.Cells[15].Value;
                    if (ProvisionMonth != null)
                        i_ProvisionMonth.Text = ProvisionMonth.ToString();
                    object AssetCost = dgr.Cells[16].Value;
                    // Money columns are guarded against DBNull, which Convert.ToDecimal would
                    // reject, and shown as N2; a DBNull in the plain text columns just prints as
                    // an empty string.
                    if (AssetCost != null && AssetCost != System.DBNull.Value)
                        i_AssetCost.Text = (Convert.ToDecimal(AssetCost)).ToString("N2");
                    object LeiJiZheJiu = dgr.Cells[17].Value;
                    if (LeiJiZheJiu != null && LeiJiZheJiu != System.DBNull.Value)
                        i_LeiJiZheJiu.Text = (Convert.ToDecimal(LeiJiZheJiu)).ToString("N2");
                    object CanZhiLv = dgr.Cells[18].Value;
                    // The rate and unit columns are shown as stored, with no rounding.
                    if (CanZhiLv != null)
                        i_CanZhiLv.Text = CanZhiLv.ToString();
                    object DanWeiZheJiu = dgr.Cells[19].Value;
                    if (DanWeiZheJiu != null)
                        i_DanWeiZheJiu.Text = DanWeiZheJiu.ToString();
                    object YueZheJiuE = dgr.Cells[20].Value;
                    if (YueZheJiuE != null && YueZheJiuE != System.DBNull.Value)
                        i_YueZheJiuE.Text = (Convert.ToDecimal(YueZheJiuE)).ToString("N2");
                    object JingZhi = dgr.Cells[21].Value;
                    if (JingZhi != null && JingZhi != System.DBNull.Value)
                        i_JingZhi.Text = (Convert.ToDecimal(JingZhi)).ToString("N2");
                    object JingCanZhi = dgr.Cells[22].Value;
                    if (JingCanZhi != null && JingCanZhi != System.DBNull.Value)
                        i_JingCanZhi.Text = (Convert.ToDecimal(JingCanZhi)).ToString("N2");
                    object JingE = dgr.Cells[23].Value;
                    if (JingE != null && JingE != System.DBNull.Value)
                        i_JingE.Text = (Convert.ToDecimal(JingE)).ToString("N2");
                    // Looked up by header name rather than position, so it works both after
                    // GridViewBind and after Search_Click, whose result has no 计提月份 column and so
                    // places 供应商 at a different index.
                    object Supp_desc = dgr.Cells["供应商"].Value;
                    if (Supp_desc != null)
                        i_Supp_code.Text = Supp_desc.ToString();
                }
            }
        }
        #endregion
        #region 导出excel
        private void Button_ToExcel_Click(object sender, EventArgs e)
        {
            SaveAsExcel();
        }
        /// <summary>
        /// Writes the grid as tab-separated text under a .xls name: one header line, then one line
        /// per grid row, the totals row and the checkbox column included.
        /// </summary>
        private void SaveAsExcel()
        {
            //全部导出
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Execl files (*.xls)|*.xls";
            dlg.FilterIndex = 0;
            dlg.RestoreDirectory = true;
            // CreatePrompt asks before creating a file that does not yet exist.
            dlg.CreatePrompt = true;
            dlg.Title = "Export Excel File To";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                System.IO.Stream myStream;
                myStream = dlg.OpenFile();
                // Encoding.GetEncoding(0) picks the system's default code page, so the Chinese
                // headers are written in that code page rather than in UTF-8.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(myStream, Encoding.GetEncoding(0));
                string columnTitle = "";
                try
                {
                    //写入列标题
                    for (int i = 0; i < GridView1.ColumnCount; i++)
                    {
                        // A tab goes before every field but the first, so no line ends with a
                        // trailing tab.
                        if (i > 0)
                        {
                            columnTitle += "\t";
                        }
                        columnTitle += GridView1.Columns[i].HeaderText;
                        for (int j = 0; j < GridView1.Rows.Count; j++)
                        {
                            if (GridView1.Rows[j].IsNewRow)
                            {
                                continue;
                            }
                            else
                            {
                            }
                        }

                    }
                    sw.WriteLine(columnTitle);
                    //写入列内容
                    for (int j = 0; j < GridView1.Rows.Count; j++)
                    {
                        string columnValue = "";
                        for (int k = 0; k < GridView1.Columns.Count; k++)
                        {
                            if (k > 0)
                            {
                                columnValue += "\t";
                            }
                            // Raw cell values are written, not the N2 display text, so amounts
                            // keep their stored precision; the checkbox column writes True, False
                            // or nothing, and DBNull cells become empty fields.
                            columnValue += Convert.ToString(GridView1.Rows[j].Cells[k].Value);

                        }
                        sw.WriteLine(columnValue);
                    }
                    // The finally block closes both again; on the success path each is closed
                    // twice, which StreamWriter and Stream allow.
                    sw.Close();
                    myStream.Close();
                }
                catch (Exception e)
                {
                    // Shows the full exception text, stack trace included; the finally still
                    // closes the file, so a partial export stays on disk.
                    MessageBox.Show(e.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }
        #endregion
        #region 退出
        private void Button_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 报表打印预览
        ///<summary>
        /// 固定资产信息---【报表打印预览】
        /// </summary>
        private void Bt_Print_Click(object sender, EventArgs e)
        {
            // The title is today's date in yyyy-MM-dd form followed by a fixed suffix, so it
            // always has content.
            string str_Rpt_name = System.DateTime.Now.ToString("yyyy-MM-dd") + "资产折旧报表";
            if (str_Rpt_name != "")
            {
                // Hands the grid and the title to PrintDGV, so the preview follows the grid's
                // current rows, filtered or not.
                PrintDGV.Print_DataGridView(GridView1, str_Rpt_name);
            }
            else
            {
                MessageBox.Show("您所要打印的报表名称不允许为空！", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 查询按钮
        ///<summary>
        /// 固定资产信息---【查询按钮】
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            // Rebinds the grid to the rows matching the search panel, with a totals row built from
            // the same WHERE clause. This SELECT has no 计提月份 column, and the checkbox column is
            // not inserted again here; it was added once by GridViewBind.
            try
            {
                strSql = "SELECT Comp_desc as 机构名称,Nat_desc as 资产性质,Cate_desc as 资产类别,Cla_desc as 资产分类,Asset_code as 资产编码,Asset_desc as 资产名称,Asset_style as 资产型号,Dept_desc as 使用部门,Emp_desc as 使用人,Loc_desc as 保管位置,Star_time as 开始使用日期," +
                     "Use_year as 使用年限,Pur_desc as 购置方式,Sta_desc as 资产状态,Case ProvisionMonth when '' then '0' else ProvisionMonth end as 已计提月份,AssetCost as 本币原值,LeiJiZheJiu as 累计折旧,CanZhiLv as 净残值率,DanWeiZheJiu as 单位折旧,YueZheJiuE as 月折旧额,JingZhi as 净值,JingCanZhi as 净残值,JingE as 净额,Supp_code as 供应商 from Asset ";
                string str_Where = ReturnStrWhere();
                strSql += str_Where;
                DataTable dt = db.GetDataTable(strSql);
                // Reusing str_Where keeps the sums over exactly the rows listed.
                strSql = "SELECT Sum(AssetCost) as 本币原值,Sum(LeiJiZheJiu) as 累计折旧 from Asset" + str_Where;
                DataRow dr = db.GetDataRow(strSql);
                DataRow ddr = dt.NewRow();
                ddr["机构名称"] = "资产总值：";
                ddr["本币原值"] = dr[0].ToString();
                ddr["累计折旧"] = dr[1].ToString();
                dt.Rows.Add(ddr);
                dt.AcceptChanges();
                GridView1.DataSource = dt;
                GridView1.Columns["本币原值"].DefaultCellStyle.Format = "N2";
                GridView1.Columns["累计折旧"].DefaultCellStyle.Format = "N2";
                GridView1.Columns["月折旧额"].DefaultCellStyle.Format = "N2";
                GridView1.Columns["净值"].DefaultCellStyle.Format = "N2";
                GridView1.Columns["净残值"].DefaultCellStyle.Format = "N2";
                GridView1.Columns["净额"].DefaultCellStyle.Format = "N2";
                GridView1.DataSource = dt;
                if (dt != null)
                {
                    // Minus one again leaves the totals row out of the count.
                    labelMessage.Text = "总共有  " + (dt.Rows.Count - 1) + "  条符合您的查询条件";
                }
            }
            catch
            {
                // Any exception, from the query or from building the totals row, is reported only
                // as nothing found.
                MessageBox.Show("未找到检索内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 检索条件---返回字符串
        /// <summary>
        /// 字符串中的单引号转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, e.g. a'b
            // becomes a''b; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        ///<summary>
        /// 固定资产信息---【检索条件---返回字符串】
        /// </summary>
        public string ReturnStrWhere()
        {
            // Builds the WHERE clause shared by the search list and its totals. Each filled
            // control adds one condition: the first starts the clause with " where ", later ones
            // add " and ". Text is compared for equality after SqlText escaping, ranges use >= and
            // <=. The result starts with a space so it can follow "from Asset" directly.
            string str_Where = "";
            if (s_Comp_desc.Text != "")
            {
                str_Where = " where Comp_desc='" + SqlText(s_Comp_desc.Text) + "'";
            }
            if (s_Nat_desc.Text != "")
            {

                if (str_Where != "")
                {
                    str_Where += " and Nat_desc='" + SqlText(s_Nat_desc.Text) + "'";
                }
                else
                {
                    str_Where = " where Nat_desc='" + SqlText(s_Nat_desc.Text) + "'";
                }
            }
            if (s_Cate_desc.Text != "")
            {
                if (str_Where != "")
                {
                    str_Where += " and Cate_desc='" + SqlText(s_Cate_desc.Text) + "'";
                }
                else
                {
                    str_Where = " where Cate_desc='" + SqlText(s_Cate_desc.Text) + "'";
                }
            }
            if (s_Cla_desc.Text != "")
            {
                if (str_Where != "")
                {
                    str_Where += " and Cla_desc='" + SqlText(s_Cla_desc.Text) + "'";
                }
                else
                {
                    str_Where = " where Cla_desc='" + SqlText(s_Cla_desc.Text) + "'";
                }
            }
            if (s_Asset_code.Text != "")
            {
                if (str_Where != "")
                {
                    str_Where += " and Asset_code='" + SqlText(s_Asset_code.Text) + "'";
                }
                else
                {
                    str_Where = " where Asset_code='" + SqlText(s_Asset_code.Text) + "'";
                }
            }
            if (s_Asset_desc.Text != "")
            {

                if (str_Where != "")
                {
                    str_Where += " and Asset_desc='" + SqlText(s_Asset_desc.Text) + "'";
                }
                else
                {
                    str_Where = " where Asset_desc='" + SqlText(s_Asset_desc.Text) + "'";
                }
            }
            if (s_Asset_style.Text != "")
            {
                if (str_Where != "")
                {
                    str_Where += " and Asset_style='" + SqlText(s_Asset_style.Text) + "'";
                }
                else
                {
                    str_Where = " where Asset_style='" + SqlText(s_Asset_style.Text) + "'";
                }
            }
            if (s_Dept_desc.Text != "")
            {
                if (str_Where != "")
                {
                    str_Where += " and Dept_desc='" + SqlText(s_Dept_desc.Text) + "'";
                }
                else
                {
                    str_Where = " where Dept_desc='" + SqlText(s_Dept_desc.Text) + "'";
                }
            }
            if (s_Emp_desc.Text != "")
            {
                if (str_Where != "")
                {
                    str_Where += " and Emp_desc='" + SqlText(s_Emp_desc.Text) + "'";
                }
                else
                {
                    str_Where = " where Emp_desc='" + SqlText(s_Emp_desc.Text) + "'";
                }
            }
            if (s_Loc_desc.Text != "")
            {
                if (str_Where != "")
                {
                    str_Where += " and Loc_desc='" + SqlText(s_Loc_desc.Text) + "'";
                }
                else
                {
                    str_Where = " where Loc_desc='" + SqlText(s_Loc_desc.Text) + "'";
                }
            }
            // A DateTimePicker's formatted date is never empty, so this start-date range is added
            // on every search, from s_Star_time to s_End_time as yyyy-MM-dd strings.
            if (s_Star_time.Value.ToString("yyyy-MM-dd") != "")
            {
                if (str_Where != "")
                {
                    str_Where += " and (Star_time>='" + s_Star_time.Value.ToString("yyyy-MM-dd") + "' and Star_time<='" + s_End_time.Value.ToString("yyyy-MM-dd") + "')";
                }
                else
                {
                    str_Where = " where (Star_time>='" + s_Star_time.Value.ToString("yyyy-MM-dd") + "' and Star_time<='" + s_End_time.Value.ToString("yyyy-MM-dd") + "')";
                }
            }
            if (s_Use_year.Text != "")
            {
                // An empty upper box collapses the range to the lower value, e.g. 5 and empty
                // gives Use_year>='5' and Use_year<='5', an exact match. The bounds are quoted, so
                // how they compare depends on the column's type.
                string str_Use_year_e = s_Use_year_e.Text.Trim() != "" ? s_Use_year_e.Text.Trim() : s_Use_year.Text.Trim();
                if (str_Where != "")
                {
                    str_Where += " and (Use_year>='" + SqlText(s_Use_year.Text.Trim()) + "' and Use_year<='" + SqlText(str_Use_year_e) + "')";
                }
                else
                {
                    str_Where = " where (Use_year>='" + SqlText(s_Use_year.Text.Trim()) + "' and Use_year<='" + SqlText(str_Use_year_e) + "')";
                }
            }
            if (s_BuyManner.Text != "")
            {
                if (str_Where != "")
                {
                    str_Where += " and Pur_desc='" + SqlText(s_BuyManner.Text) + "'";
                }
                else
                {
                    str_Where = " where Pur_desc='" + SqlText(s_BuyManner.Text) + "'";
                }
            }
            if (s_Sta_desc.Text != "")
            {
                if (str_Where != "")
                {
                    str_Where += " and Sta_desc='" + SqlText(s_Sta_desc.Text) + "'";
                }
                else
                {
                    str_Where = " where Sta_desc='" + SqlText(s_Sta_desc.Text) + "'";
                }
            }
            if (s_ProvisionMonth.Text != "")
            {
                if (str_Where != "")
                {
                    str_Where += " and ProvisionMonth='" + SqlText(s_ProvisionMonth.Text) + "'";
                }
                else
                {
                    str_Where = " where ProvisionMonth='" + SqlText(s_ProvisionMonth.Text) + "'";
                }
            }
            if (s_AssetCost.Text != "")
            {
                // Same rule for cost: 1000 with an empty upper box matches only AssetCost equal to
                // 1000.
                string str_AssetCost_e = s_AssetCost_e.Text.Trim() != "" ? s_AssetCost_e.Text.Trim() : s_AssetCost.Text.Trim();
                if (str_Where != "")
                {
                    str_Where += " and (AssetCost>='" + SqlText(s_AssetCost.Text.Trim()) + "' and AssetCost<='" + SqlText(str_AssetCost_e) + "')";
                }
                else
                {
                    str_Where = " where (AssetCost>='" + SqlText(s_AssetCost.Text.Trim()) + "' and AssetCost<='" + SqlText(str_AssetCost_e) + "')";
                }
            }
            if (s_Supp_code.Text != "")
            {
                if (str_Where != "")
                {
                    str_Where += " and Supp_code='" + SqlText(s_Supp_code.Text) + "'";
                }
                else
                {
                    str_Where = " where Supp_code='" + SqlText(s_Supp_code.Text) + "'";
                }
            }
            string str_Contrary = "";
            // Rows with IsQuit other than 0 are always excluded, the same rule GridViewBind
            // applies.
            str_Contrary = "0";
            if (str_Contrary != "")
            {
                if (str_Where != "")
                {
                    str_Where += " and IsQuit=" + str_Contrary;
                }
                else
                {
                    str_Where = " where IsQuit=" + str_Contrary;
                }
            }
            // The series filter is always appended last, so a search never mixes the two
            // IsRecorded values.
            if (str_Where != "")
            {
                str_Where += " and IsRecorded=" + Account;
            }
            else
            {
                str_Where = " where IsRecorded=" + Account;
            }

            // Never empty: at minimum it holds the date range and the IsQuit and IsRecorded
            // conditions.
            return str_Where;
        }
        #endregion
        /// <summary>
        /// Working figures for the row currently being depreciated; each loop iteration overwrites
        /// them before use, and the depreciation methods write them back in their UPDATE.
        /// </summary>
        private static double cost;
        private static double residualRate;
        private static double lifeYears;
        private static double netValue;
        private static double netResidual;
        private static double netAmount;
        private static double monthlyCharge;
        private static double monthlyRate;
        private static double accumulated;
        private static double bookedMonths;
        #region 折旧工具栏点击事件处理
        //--------------只处理【平均年限法（二）】,【平均年限法】，其他的暂不做处理----------------------
        private void Depre_Click(object sender, EventArgs e)
        {
            // Dispatches on the exact text of the method combo. The second item in the designer
            // list only shows a notice after confirmation; the first runs Depreciation2. Text
            // typed into the combo that matches neither item does nothing.
            try
            {
                if (!string.IsNullOrEmpty(DepreManner.Text))
                {
                    switch (DepreManner.Text)
                    {
                        case "平均年限法":
                            DialogResult dr1 = MessageBox.Show("您确定要使用 " + DepreManner.Text + " 进行资产折旧吗?", "系统登出提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (dr1 == DialogResult.Yes)
                            {
                                MessageBox.Show("暂未提供  平均年限法 计算方法,请采用  平均年限法(二)", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            }
                            break;
                        // Must match the combo item character for character, with the ASCII
                        // parentheses used in the designer.
                        case "平均年限法(二)":
                            DialogResult dr = MessageBox.Show("您确定要使用 " + DepreManner.Text + " 进行资产折旧吗?", "系统登出提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (dr == DialogResult.Yes)
                            {
                                // Depreciation2 catches its own exceptions, so this handler's
                                // catch only sees failures from the dialogs and the switch.
                                Depreciation2();   //平均年限法(二)
                            }
                            break;
                    }
                }
                else
                {
                    MessageBox.Show("请选择折旧方式,然后再进行资产折旧!", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            { MessageBox.Show("未完成折旧!" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }
        /// <summary>
        /// Per-row calculation that fixes a monthly rate from cost, residual rate and life, then
        /// writes ProvisionMonth and the derived amounts for each checked row. It reads
        /// GridViewBind's 计提月份 column, which does not exist after Search_Click, so the cell lookup
        /// throws there and the catch reports it.
        /// </summary>
        protected void Depreciation()
        {
            try
            {
                foreach (DataGridViewRow dgvr in GridView1.Rows)
                {
                    cb = Convert.ToInt32(dgvr.Cells[0].Value);
                    if (cb == 0)
                    {
                        continue;
                    }
                    cost = Convert.ToDouble(dgvr.Cells["本币原值"].Value.ToString());
                    residualRate = Convert.ToDouble(dgvr.Cells["净残值率"].Value.ToString());
                    lifeYears = Convert.ToDouble(dgvr.Cells["使用年限"].Value.ToString());
                    // Month boundaries since the start plus one counts the current month, e.g. 2
                    // boundaries give 3.
                    bookedMonths = Convert.ToDouble(dgvr.Cells["计提月份"].Value.ToString()) + 1;
                    double gridNetValue = Convert.ToDouble(dgvr.Cells["净值"].Value.ToString());
                    double gridAccumulated = Convert.ToDouble(dgvr.Cells["累计折旧"].Value.ToString());
                    double gridBookedMonths = Convert.ToDouble(dgvr.Cells["已计提月份"].Value.ToString());
                    double gridNetResidual = Convert.ToDouble(dgvr.Cells["净残值"].Value.ToString());
                    double gridNetAmount = Convert.ToDouble(dgvr.Cells["净额"].Value.ToString());
                    string assetCode = dgvr.Cells["资产编码"].Value.ToString();
                    // E.g. rate 0.05 and 5 years: 0.95 / 5 / 12 = 0.0158333…
                    double rawMonthlyRate = (1 - residualRate) / lifeYears / 12;     //月折旧率
                    // Cuts the rate to six decimals by taking seven characters from the decimal
                    // point: ".0158333…" gives ".015833", parsed as 0.015833. A rate whose string
                    // has no '.' or fewer than six digits after it makes Substring throw, which
                    // the catch reports.
                    monthlyRate = Convert.ToDouble((Convert.ToString(rawMonthlyRate)).Substring(rawMonthlyRate.ToString().IndexOf('.'), 7));
                    netResidual = cost * residualRate; //净残值
                    double rawMonthlyCharge = cost * monthlyRate;      //月折旧额
                    // With cost 12000: 12000 × 0.015833 = 189.996, stored as 190.00 after f2
                    // rounding; the unrounded figure still drives the accumulated total below.
                    monthlyCharge = Convert.ToDouble(rawMonthlyCharge.ToString("f2"));      //月折旧额
                    // Multiplies by the month count already stored in 已计提月份, not by the new count,
                    // e.g. 189.996 × 2 = 379.992.
                    accumulated = rawMonthlyCharge * gridBookedMonths;     //累计折旧
                    netValue = cost - accumulated; //净值
                    // Rows whose net value already equals the net amount, or whose new count
                    // equals the life in months, are left untouched.
                    if ((gridNetValue != gridNetAmount) && (bookedMonths != lifeYears * 12))
                    {
                        strSql = "update Asset set ProvisionMonth='" + bookedMonths + "',LeiJiZheJiu='" + accumulated + "',YueZheJiuE='" + monthlyCharge + "',JingZhi='" + netValue + "',JingCanZhi='" + netResidual + "',JingE='" + netAmount + "' where Asset_code='" + SqlText(assetCode) + "'";
                        db.ExecuteSQL(strSql);
                    }
                }
                MessageBox.Show("资产采用 平均年限法 折旧完成!", "折旧提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            { MessageBox.Show("未完成折旧,请检查资产原值,使用年限,净残值率是否存在空值!" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }

        }
        #region 按照年月日算
        /// <summary>
        /// Books one month's charge for each checked asset that has a month due, spreading what is
        /// still depreciable over the months left, then rebinds. Figures are read from the grid,
        /// not the database, so the grid must reflect the stored values; the final rebind restores
        /// the unfiltered GridViewBind list with every checkbox cleared.
        /// </summary>
        protected void Depreciation2()
        {
            try
            {
                foreach (DataGridViewRow dgvr in GridView1.Rows)
                {
                    // Column 0 is the checkbox column inserted by GridViewBind. Unchecked rows
                    // give 0 here and are skipped, and so is the last row, the totals row.
                    cb = Convert.ToInt32(dgvr.Cells[0].Value);
                    if (cb == 0 || dgvr.Index == GridView1.RowCount - 1)
                    {
                        continue;
                    }
                    cost = Convert.ToDouble(dgvr.Cells["本币原值"].Value.ToString());
                    residualRate = Convert.ToDouble(dgvr.Cells["净残值率"].Value.ToString());
                    lifeYears = Convert.ToDouble(dgvr.Cells["使用年限"].Value.ToString());
                    // GridViewBind's CASE turns an empty ProvisionMonth into 0, so an asset never
                    // depreciated starts from 0.
                    bookedMonths = Convert.ToDouble(dgvr.Cells["已计提月份"].Value.ToString());   // 计提月份在外面已经计算过
                    accumulated = Convert.ToDouble(dgvr.Cells["累计折旧"].Value.ToString());
                    double gridNetValue = Convert.ToDouble(dgvr.Cells["净值"].Value.ToString());
                    double gridNetAmount = Convert.ToDouble(dgvr.Cells["净额"].Value.ToString());
                    string assetCode = dgvr.Cells["资产编码"].Value.ToString();
                    double gridNetResidual = Convert.ToDouble(dgvr.Cells["净残值"].Value.ToString());
                    // Only the year and month of the start date are used below; the day is
                    // ignored.
                    DateTime startDate = Convert.ToDateTime(dgvr.Cells["开始使用日期"].Value.ToString());
                    int startYear = startDate.Year;
                    int startMonth = startDate.Month;
                    // Whole calendar months between the start month and now, days ignored: a start
                    // in month 11 and a run in month 2 of the next year give 12 + (2 − 11) = 3.
                    int thisYear = System.DateTime.Now.Year;
                    int thisMonth = System.DateTime.Now.Month;
                    //要应用系统当前日期来计算，不能使用固定日期
                    int elapsedMonths = (thisYear - startYear) * 12 + (thisMonth - startMonth);
                    // A row is charged only if it is not yet at its residual value, has not
                    // reached its last month, and is behind the calendar. The last test makes a
                    // second run in the same month do nothing, e.g. booked 3 and elapsed 3 skips
                    // the row.
                    if ((gridNetValue != gridNetResidual) && (bookedMonths != lifeYears * 12) && elapsedMonths > bookedMonths)
                    {
                        // The booked month count jumps straight to the elapsed count, not up by
                        // one, and stops at the useful life. Months skipped between runs are still
                        // charged only once, but the next run's denominator shrinks to match.
                        bookedMonths = Math.Min(elapsedMonths, lifeYears * 12);
                        // The remaining depreciable amount, cost × (1 − residual rate) minus what
                        // is already accumulated, is spread evenly over the months still left in
                        // the useful life. The month being charged counts as left, hence the
                        // (bookedMonths − 1). Example: cost 12000, rate 0.05, life 5 years (60 months),
                        // nothing accumulated yet, first month (bookedMonths = 1): (11400 − 0) / (60 −
                        // 0) = 190 per month.
                        monthlyCharge = (cost * (1 - residualRate) - accumulated) / (lifeYears * 12 - (bookedMonths-1));       //  累计折旧---减去---开始使用日期到现在的总月数,再应用平均法分配到未来
                        // Rounding to cents each month is absorbed at the end: in the final month
                        // the divisor is 1, so the charge is exactly what remains of cost × (1 −
                        // rate). A run after the life has passed caps the count at the life and
                        // books the whole remainder at once. A jump from 1 to 4 booked months with
                        // 190 accumulated charges (11400 − 190) / 57 ≈ 196.67 once.
                        monthlyCharge = Convert.ToDouble(monthlyCharge.ToString("f2"));          //月折旧额
                        monthlyRate = monthlyCharge / cost;
                        // E.g. 190 / 12000 = 0.0158333…, stored as 0.015833.
                        monthlyRate = Convert.ToDouble(monthlyRate.ToString("f6"));     //月折旧率
                        accumulated = accumulated + monthlyCharge;
                        netResidual = cost * residualRate; //净残值
                        netValue = cost - accumulated;     //  重新计算净值
                        // Here net value and net amount are the same figure, cost minus
                        // accumulated: 12000 − 190 = 11810, against a net residual of 600.
                        netAmount = cost - accumulated;
                        // A blank asset code skips the update for that row only, with one message
                        // per such row.
                        if (!string.IsNullOrEmpty(assetCode))
                        {
                            strSql = "update Asset set ProvisionMonth='" + bookedMonths + "',LeiJiZheJiu='" + accumulated + "',YueZheJiuE='" + monthlyCharge + "',JingZhi='" + netValue + "',JingCanZhi='" + netResidual + "',JingE='" + netAmount + "',BenYueZheJiu='" + monthlyCharge + "',YueZheJiuLv='" + monthlyRate + "' where Asset_code='" + SqlText(assetCode) + "'";
                            // Each checked row is written by its own statement as the loop goes,
                            // so a failure partway leaves the earlier rows written.
                            db.ExecuteSQL(strSql);
                        }
                        else
                        {
                            MessageBox.Show("资产编码存在空值,不能进行资产折旧!", "折旧提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                }
                // The columns are cleared before rebinding because GridViewBind inserts the
                // checkbox column again at index 0.
                GridView1.DataSource = null;
                GridView1.Columns.Clear();
                // Rebinding reloads the stored figures, so the grid and the detail panel show the
                // new values.
                GridViewBind();         //刷新
                MessageBox.Show("资产采用 平均年限法(二) 折旧完成!", "折旧提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            { MessageBox.Show("未完成折旧,请检查资产原值,使用年限,净残值率是否存在空值!" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }
        #endregion
        #endregion
        #region 是否全选
        /// <summary>
        /// Sets every row's checkbox, the totals row included; Depreciation2 skips that row by
        /// index, so checking it has no effect there.
        /// </summary>
        private void IsCheck_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in GridView1.Rows)
            {
                row.Cells[0].Value = IsCheck.Checked;
            }
        }

        #endregion
        #region 刷新
        //---------刷新DataGridView数据-----------------
        private void Refresh_Click(object sender, EventArgs e)
        {
            // Column 0 must be cleared before GridViewBind inserts the checkbox column
            // again.
            GridView1.DataSource = null;
            GridView1.Columns.Clear();
            // Reloads the unfiltered list; any search filter and every checkbox are dropped.
            GridViewBind();
        }
        #endregion
    }
}
