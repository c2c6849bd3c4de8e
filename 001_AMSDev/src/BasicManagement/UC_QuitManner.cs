/*
 * Exit-method screen with code and name, stored through QuitMannerClass, with one base hook per
 * operation.
 */
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.BasicManagement
{
    // 退出方式管理（QuitMannerClass）
    public partial class UC_QuitManner : UC_BasicBase
    {
        public UC_QuitManner()
        {
            InitializeComponent();
            // This order must line up with v[0] and v[1] in AddRow and UpdateRow.
            Fields = new Control[] { Txt_Code, Txt_Name };
        }

        protected override DataTable ListRows() { return QuitMannerClass.GetList(); }
        protected override DataTable FindRow(string code) { return QuitMannerClass.GetList(code); }
        protected override void AddRow(string[] v) { QuitMannerClass.Add(v[0], v[1]); }
        protected override void UpdateRow(string[] v) { QuitMannerClass.Update(v[0], v[1]); }
        /// <summary>
        /// Only the code is passed; no other field takes part in deletion.
        /// </summary>
        protected override void DeleteRow(string code) { QuitMannerClass.Delete(code); }
    }
}
