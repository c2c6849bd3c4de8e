/*
 * Asset-category screen on the shared base: it names its two input controls and routes list,
 * lookup, add, update and delete to CategoryClass.
 */
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.BasicManagement
{
    // 资产类别管理（CategoryClass）
    public partial class UC_Category : UC_BasicBase
    {
        public UC_Category()
        {
            InitializeComponent();
            // Order matters: Txt_Code then Txt_Name match v[0] and v[1] in AddRow and UpdateRow.
            Fields = new Control[] { Txt_Code, Txt_Name };
        }

        protected override DataTable ListRows() { return CategoryClass.GetList(); }
        protected override DataTable FindRow(string code) { return CategoryClass.GetList(code); }
        protected override void AddRow(string[] v) { CategoryClass.Add(v[0], v[1]); }
        protected override void UpdateRow(string[] v) { CategoryClass.Update(v[0], v[1]); }
        protected override void DeleteRow(string code) { CategoryClass.Delete(code); }
    }
}
