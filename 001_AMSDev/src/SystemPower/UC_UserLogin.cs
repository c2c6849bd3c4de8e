/*
 * Maintains users on UC_BasicBase, with the role drop-down filled by FillLookups. Whenever the
 * current cell of the inherited dataGridView1 changes, the user row for Txt_Code is re-read, the
 * matching role name is selected and the password box is cleared. AddRow passes five values
 * including v[4], while UpdateRow passes only v[0], v[1], v[3] and v[2].
 */
using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.BasicManagement;

namespace AMS_Dev.SystemPower
{
    // 用户管理（UserLoginClass）：密码只在新增时写入，修改用户不改密码
    public partial class UC_UserLogin : UC_BasicBase
    {
        public UC_UserLogin()
        {
            InitializeComponent();
            Fields = new Control[] { Txt_Code, Txt_Name, Txt_Role, Txt_Remark, Txt_Password };
            // 列表中是角色名称：选中行后按 GetUser(code) 的角色名称选中角色
            ((DataGridView)Controls.Find("dataGridView1", true)[0]).CurrentCellChanged += Grid_CurrentCellChanged;
        }

        protected override void FillLookups() { PublicBase.GetRole(Txt_Role, 0); }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = UserLoginClass.GetUser(Txt_Code.Text.Trim());
                // FindStringExact gives -1 when no item has that text, which leaves no role
                // selected.
                if (dt.Rows.Count > 0) Txt_Role.SelectedIndex = Txt_Role.FindStringExact(dt.Rows[0]["role_name"].ToString());
                Txt_Password.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取失败" + ex.Message);
            }
        }

        protected override DataTable ListRows() { return UserLoginClass.GetList(); }
        protected override DataTable FindRow(string code) { return UserLoginClass.GetUser(code); }
        protected override void AddRow(string[] v) { UserLoginClass.Add(v[0], v[1], v[4], v[3], v[2]); }
        protected override void UpdateRow(string[] v) { UserLoginClass.Update(v[0], v[1], v[3], v[2]); }
        protected override void DeleteRow(string code) { UserLoginClass.Delete(code); }
    }
}
