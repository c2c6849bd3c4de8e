/*
 * Storage-location screen with code, name and owning department, stored through LocationClass,
 * with the department picker filled by the lookup hook.
 */
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.BasicManagement
{
    // 存放位置管理（LocationClass）
    public partial class UC_Location : UC_BasicBase
    {
        public UC_Location()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates Txt_Dept_code; its third place
            // matches v[2] passed to Add and Update.
            Fields = new Control[] { Txt_Code, Txt_Name, Txt_Dept_code };
        }

        /// <summary>
        /// This is the only place that gives the DropDownList department box its entries.
        /// </summary>
        protected override void FillLookups()
        {
            PublicBase.GetDepartment(Txt_Dept_code, -1);
        }

        protected override DataTable ListRows() { return LocationClass.GetList(); }
        protected override DataTable FindRow(string code) { return LocationClass.GetList(code); }
        protected override void AddRow(string[] v) { LocationClass.Add(v[0], v[1], v[2]); }
        protected override void UpdateRow(string[] v) { LocationClass.Update(v[0], v[1], v[2]); }
        protected override void DeleteRow(string code) { LocationClass.Delete(code); }
    }
}
