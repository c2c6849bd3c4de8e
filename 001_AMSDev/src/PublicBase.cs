/*
 * Holds process-wide session strings and a set of helpers that fill WinForms ComboBoxes from
 * lookup tables. Each helper runs a fixed select of a code column and a description column, binds
 * the resulting DataTable as the data source, shows the description, and exposes the code as
 * SelectedValue. Most also select the row at the given index when the table has rows; GetEmp and
 * GetCateClass instead filter by a passed code and leave the selection alone. Every method
 * rethrows any exception from the query or the binding.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace AMS_Dev
{
    public class PublicBase
    {
        /// <summary>
        /// Public static, so one value per field is shared by all code in the process; each starts
        /// as an empty string until some caller assigns it.
        /// </summary>
        public static string Account = "";
        public static string User_code = "";
        public static string User_name = "";
        public static string Role_code = "";

        /// <summary>
        /// Single DataBase object shared by every helper in this class.
        /// </summary>
        private static DataBase db = new DataBase();

        /// <summary>
        /// Doubles single quotes so a passed code stays inside its quoted SQL literal, e.g. A'1
        /// becomes A''1; null gives an empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定公司数据
        /// </summary>
        public static void GetCompany(ComboBox CB, int index)
        {
            try
            {
                // Only companies with scbj '0' are offered.
                string strSql = "select Comp_code,Comp_desc from Company where scbj='0'";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                // DisplayMember and ValueMember must match the selected column names exactly; the
                // list shows Comp_desc and SelectedValue yields Comp_code.
                CB.DisplayMember = "Comp_desc";
                CB.ValueMember = "Comp_code";
                // With rows present, index must be -1 or a valid row position: for 3 companies, 0
                // to 2 selects a row, -1 clears the selection, and 3 makes the ComboBox throw
                // ArgumentOutOfRangeException, which the catch rethrows. With no rows, index is
                // ignored.
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 绑定部门数据
        /// </summary>
        public static void GetDepartment(ComboBox CB, int index)
        {
            try
            {
                // Same pattern as GetCompany, over Department rows with scbj '0'; the same index
                // range rule applies.
                string strSql = "select Dept_code,Dept_desc from Department where scbj='0'";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "Dept_desc";
                CB.ValueMember = "Dept_code";
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 绑定员工数据
        /// </summary>
        public static void GetEmployee(ComboBox CB, int index)
        {
            try
            {
                // Lists every employee with scbj '0' across all departments; GetEmp narrows this
                // to one department.
                string strSql = "select Emp_code,Emp_desc from Employee  where scbj='0'";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "Emp_desc";
                CB.ValueMember = "Emp_code";
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 绑定员工信息
        /// </summary>
        public static void GetEmp(ComboBox CB, string Dept_desc)
        {
            try
            {
                // The argument is compared with the Dept_code column, so callers must pass a
                // department code; a code with no matching employees binds an empty list.
                string strSql = "select Emp_code,Emp_desc from Employee  where scbj='0' and Dept_code='"+Quote(Dept_desc)+"'";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "Emp_desc";
                // No SelectedIndex is set and no index is taken, so the selection is whatever the
                // ComboBox applies when the new data source is bound.
                CB.ValueMember = "Emp_code";
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 绑定会计期数据
        /// </summary>
        public static void GetAccount(ComboBox CB, int index)
        {
            try
            {
                // No scbj filter: every row in Account is listed.
                string strSql = "select Acc_code,Acc_Name from Account";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "Acc_Name";
                CB.ValueMember = "Acc_code";
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 按资产类别绑定数据
        /// </summary>
        public static void GetCateClass(ComboBox CB, string Cate_code)
        {
            try
            {
                // Filters classes by Cate_code, so the SelectedValue of a ComboBox filled by
                // GetCategory can be passed here to narrow this list.
                string strSql = "select Cla_code,Cla_desc from AssetClass  where scbj='0' and Cate_code='" + Quote(Cate_code) + "'";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "Cla_desc";
                // As in GetEmp, the selection is left to the control.
                CB.ValueMember = "Cla_code";
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 绑定资产类别数据
        /// </summary>
        public static void GetCategory(ComboBox CB, int index)
        {
            try
            {
                // Only categories with scbj '0' are listed; their Cate_code values are what
                // GetCateClass filters on.
                string strSql = "select Cate_code,Cate_desc from Category  where scbj='0'";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "Cate_desc";
                CB.ValueMember = "Cate_code";
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 绑定品名分类数据
        /// </summary>
        public static void GetAssetClass(ComboBox CB, int index)
        {
            try
            {
                // Unlike GetCateClass, lists the scbj '0' classes of every category.
                string strSql = "select Cla_code,Cla_desc from AssetClass  where scbj='0'";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "Cla_desc";
                CB.ValueMember = "Cla_code";
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 绑定会计科目数据
        /// </summary>
        public static void GetNature(ComboBox CB, int index)
        {
            try
            {
                // Same bind-and-select pattern over Nature rows with scbj '0'.
                string strSql = "select Nat_code,Nat_desc from Nature  where scbj='0'";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "Nat_desc";
                CB.ValueMember = "Nat_code";
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 绑定存放地数据
        /// </summary>
        public static void GetLocation(ComboBox CB, int index)
        {
            try
            {
                // Same pattern over Location rows with scbj '0'.
                string strSql = "select Loc_code,Loc_desc from Location  where scbj='0'";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "Loc_desc";
                CB.ValueMember = "Loc_code";
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 绑定采购方式数据
        /// </summary>
        public static void GetPurchase(ComboBox CB, int index)
        {
            try
            {
                // Same pattern over Purchase rows with scbj '0'.
                string strSql = "select Pur_code,Pur_desc from Purchase  where scbj='0'";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "Pur_desc";
                CB.ValueMember = "Pur_code";
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 绑定供应商数据
        /// </summary>
        public static void GetSuppliers(ComboBox CB, int index)
        {
            try
            {
                // Same pattern over Suppliers rows with scbj '0'.
                string strSql = "select Supp_code,Supp_desc from Suppliers where scbj='0'";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "Supp_desc";
                CB.ValueMember = "Supp_code";
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 绑定资产状况数据
        /// </summary>
        public static void GetStatus(ComboBox CB, int index)
        {
            try
            {
                // Same pattern over Status rows with scbj '0'.
                string strSql = "select Sta_code,Sta_desc from Status  where scbj='0'";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "Sta_desc";
                CB.ValueMember = "Sta_code";
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 绑定权限数据
        /// </summary>
        public static void GetRole(ComboBox CB, int index)
        {
            try
            {
                // Role is not filtered by scbj, so all roles appear; the column names here are
                // lower case and the member names below match them.
                string strSql = "select role_code,role_name from Role";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "role_name";
                CB.ValueMember = "role_code";
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 绑定离职方式数据
        /// </summary>
        public static void GetQuit_Manner(ComboBox CB, int index)
        {
            try
            {
                // All rows of Quit_Manner, with no scbj filter.
                string strSql = "select Quit_code,Quit_desc from Quit_Manner";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "Quit_desc";
                CB.ValueMember = "Quit_code";
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 绑定盘点单数据
        /// </summary>
        public static void GetTrack(ComboBox CB, int index)
        {
            try
            {
                // Only records with track_done '1' appear, newest track_time first, so index 0
                // picks the most recent one.
                string strSql = "select track_no,track_desc from Trackhht_hdr where track_done='1' order by track_time desc";
                DataTable dt = db.GetDataTable(strSql);
                CB.DataSource = dt;
                CB.DisplayMember = "track_desc";
                CB.ValueMember = "track_no";
                // An empty result, such as when no record has track_done '1', leaves the list
                // empty and skips the selection.
                if (dt.Rows.Count > 0)
                {
                    CB.SelectedIndex = index;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
