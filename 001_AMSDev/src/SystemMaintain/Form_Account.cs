/*
 * Account maintenance window filled by a docked AccountList, which connects AccountClass to the
 * list, find, add, update and delete hooks of UC_BasicBase.
 */
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using AMS_Dev.BasicManagement;

namespace AMS_Dev.SystemMaintain
{
    /// <summary>
    /// 帐套管理（AccountClass）：登录窗口的帐套下拉框列出这里的帐套
    /// </summary>
    public partial class Form_Account : Form
    {
        public Form_Account()
        {
            InitializeComponent();
        }

        //帐套列表 + 编码/名称 + 新增/修改/删除
        private class AccountList : UC_BasicBase
        {
            public AccountList()
            {
                // Fields lists code then name, and AddRow and UpdateRow read v[0] and v[1] in that
                // order, so the two must change together.
                Fields = new Control[] { Txt_Code, Txt_Name };
                groupBox1.Text = "帐套信息";
                lbl_Code.Text = "帐套编码：";
                lbl_Name.Text = "帐套名称：";
            }

            protected override DataTable ListRows() { return AccountClass.GetList(); }
            /// <summary>
            /// The overload of GetList that takes a code serves the single-record lookup.
            /// </summary>
            protected override DataTable FindRow(string code) { return AccountClass.GetList(code); }
            protected override void AddRow(string[] v) { AccountClass.Add(v[0], v[1]); }
            protected override void UpdateRow(string[] v) { AccountClass.Update(v[0], v[1]); }
            protected override void DeleteRow(string code) { AccountClass.Delete(code); }
        }
    }
}
