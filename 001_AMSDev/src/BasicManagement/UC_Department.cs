/*
 * Department screen with code, name, owning company and remark; reads and writes go to
 * DepartmentClass, and a lookup hook fills the company picker.
 */
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.BasicManagement
{
    // 部门管理（DepartmentClass）
    public partial class UC_Department : UC_BasicBase
    {
        public UC_Department()
        {
            InitializeComponent();
            // Txt_Comp_code is created by InitializeComponent, so this line must come after it;
            // its third place matches v[2] in AddRow and UpdateRow.
            Fields = new Control[] { Txt_Code, Txt_Name, Txt_Comp_code, Txt_Remark };
        }

        /// <summary>
        /// The designer makes Txt_Comp_code a DropDownList, so the user can only choose entries
        /// loaded here.
        /// </summary>
        protected override void FillLookups()
        {
            PublicBase.GetCompany(Txt_Comp_code, -1);
        }

        protected override DataTable ListRows() { return DepartmentClass.GetList(); }
        protected override DataTable FindRow(string code) { return DepartmentClass.GetList(code); }
        protected override void AddRow(string[] v) { DepartmentClass.Add(v[0], v[1], v[2], v[3]); }
        protected override void UpdateRow(string[] v) { DepartmentClass.Update(v[0], v[1], v[2], v[3]); }
        protected override void DeleteRow(string code) { DepartmentClass.Delete(code); }
    }
}
