/*
 * Custodian screen with eight fields, two of them drop-downs for department and company; the base
 * hooks forward values by position to EmployeeClass.
 */
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.BasicManagement
{
    // 保管人管理（EmployeeClass）
    public partial class UC_Employee : UC_BasicBase
    {
        public UC_Employee()
        {
            InitializeComponent();
            // Txt_Dept_code sits third and Txt_Comp_code fourth, matching v[2] and v[3] in AddRow
            // and UpdateRow.
            Fields = new Control[] { Txt_Code, Txt_Name, Txt_Dept_code, Txt_Comp_code, Txt_Post, Txt_Sex, Txt_Age, Txt_Mobile };
        }

        /// <summary>
        /// Loads both DropDownList pickers; the designer adds no items, so without this they offer
        /// nothing to choose.
        /// </summary>
        protected override void FillLookups()
        {
            PublicBase.GetDepartment(Txt_Dept_code, -1);
            PublicBase.GetCompany(Txt_Comp_code, -1);
        }

        protected override DataTable ListRows() { return EmployeeClass.GetList(); }
        protected override DataTable FindRow(string code) { return EmployeeClass.GetList(code); }
        protected override void AddRow(string[] v) { EmployeeClass.Add(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7]); }
        protected override void UpdateRow(string[] v) { EmployeeClass.Update(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7]); }
        protected override void DeleteRow(string code) { EmployeeClass.Delete(code); }
    }
}
