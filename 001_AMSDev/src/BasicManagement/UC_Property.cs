/*
 * Asset-nature screen with only code and name, forwarding every base hook to NatureClass.
 */
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.BasicManagement
{
    // 资产性质管理（NatureClass）
    public partial class UC_Property : UC_BasicBase
    {
        public UC_Property()
        {
            InitializeComponent();
            // Matches v[0] and v[1], the only positions AddRow and UpdateRow read.
            Fields = new Control[] { Txt_Code, Txt_Name };
        }

        protected override DataTable ListRows() { return NatureClass.GetList(); }
        protected override DataTable FindRow(string code) { return NatureClass.GetList(code); }
        protected override void AddRow(string[] v) { NatureClass.Add(v[0], v[1]); }
        protected override void UpdateRow(string[] v) { NatureClass.Update(v[0], v[1]); }
        /// <summary>
        /// Deleting needs only the code, not the whole value array.
        /// </summary>
        protected override void DeleteRow(string code) { NatureClass.Delete(code); }
    }
}
