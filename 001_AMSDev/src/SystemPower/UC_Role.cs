/*
 * Maintains roles on top of UC_BasicBase, with v[0] used as the role code and v[1] as the name.
 * Adding a role also inserts one rights row per function from GetFunction, and deleting a role
 * also deletes its rights rows. The lower grid lists the rights of the role whose code is in
 * Txt_Code and shows the 权限 column as 有 or 无. The grant and revoke buttons write -1 or 0 for the
 * current grid row, then reload the grid and reselect that position.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using AMS_Dev.BasicManagement;

namespace AMS_Dev.SystemPower
{
    // 角色管理（RoleClass）：角色的增删改，下方列出所选角色的功能权限并授权/取消授权
    public partial class UC_Role : UC_BasicBase
    {
        public UC_Role()
        {
            InitializeComponent();
            // Fields holds Txt_Code then Txt_Name, matching the v[0] code and v[1] name read by
            // the overrides below.
            Fields = new Control[] { Txt_Code, Txt_Name };
        }

        protected override DataTable ListRows() { return RoleClass.GetList(); }
        protected override DataTable FindRow(string code) { return RoleClass.GetList(code); }
        protected override void UpdateRow(string[] v) { RoleClass.Update(v[0], v[1]); }

        //新增角色，并为每个功能建一行权限（未授权）
        protected override void AddRow(string[] v)
        {
            RoleClass.Add(v[0], v[1]);
            foreach (DataRow r in RoleClass.GetFunction().Rows)
                RoleClass.InsertRoleRight(r["fn_code"].ToString(), v[0]);
        }

        protected override void DeleteRow(string code)
        {
            RoleClass.Delete(code);
            // The role row is removed first, so if Delete throws, DeleteRoleRight is never reached
            // and the rights rows remain.
            RoleClass.DeleteRoleRight(code);
        }

        //编码变化（选中角色行）时显示该角色的权限
        private void Txt_Code_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // TextChanged fires on every change, whether typed or set by selecting a role row,
                // so each keystroke runs GetListAll with the trimmed code.
                dataGridView2.DataSource = RoleClass.GetListAll(Txt_Code.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show("权限读取失败" + ex.Message);
            }
        }

        private void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGridView2.Columns[e.ColumnIndex].Name == "权限" && e.Value != null && e.Value != DBNull.Value)
            {
                // Only -1 shows 有, and 0 or any other number shows 无 (for example, 1 gives 无);
                // null and DBNull are left unformatted.
                e.Value = Convert.ToInt32(e.Value) == -1 ? "有" : "无";
                e.FormattingApplied = true;
            }
        }

        private void Btn_Grant_Click(object sender, EventArgs e)
        {
            SetRight("-1", "授权成功");
        }

        private void Btn_Revoke_Click(object sender, EventArgs e)
        {
            SetRight("0", "取消授权成功");
        }

        //授予（-1）或收回（0）所选功能的权限
        private void SetRight(string isright, string done)
        {
            try
            {
                DataGridViewRow r = dataGridView2.CurrentRow;
                if (r == null)
                {
                    MessageBox.Show("请选择功能");
                    return;
                }
                // The position is saved before rebinding, because replacing DataSource rebuilds
                // the rows and r no longer belongs to the grid.
                int index = r.Index;
                // Both codes come from the current row's 功能编码 and 角色编码 columns, so GetListAll must
                // return columns with exactly those names.
                RoleClass.UpdateFuction(r.Cells["功能编码"].Value.ToString(), r.Cells["角色编码"].Value.ToString(), isright);
                dataGridView2.DataSource = RoleClass.GetListAll(r.Cells["角色编码"].Value.ToString());
                dataGridView2.CurrentCell = dataGridView2.Rows[index].Cells[0];
                MessageBox.Show(done);
            }
            catch (Exception ex)
            {
                MessageBox.Show("授权失败" + ex.Message);
            }
        }
    }
}
