/*
 * Asset-status screen with code and name, forwarding list, lookup, add, update and delete to
 * StatusClass.
 */
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.BasicManagement
{
    // 资产状态管理（StatusClass）
    public partial class UC_Status : UC_BasicBase
    {
        public UC_Status()
        {
            InitializeComponent();
            // Txt_Code first and Txt_Name second, matching v[0] and v[1] below.
            Fields = new Control[] { Txt_Code, Txt_Name };
        }

        protected override DataTable ListRows() { return StatusClass.GetList(); }
        /// <summary>
        /// Lookup by code reuses GetList with the code argument.
        /// </summary>
        protected override DataTable FindRow(string code) { return StatusClass.GetList(code); }
        protected override void AddRow(string[] v) { StatusClass.Add(v[0], v[1]); }
        protected override void UpdateRow(string[] v) { StatusClass.Update(v[0], v[1]); }
        protected override void DeleteRow(string code) { StatusClass.Delete(code); }
    }
}
