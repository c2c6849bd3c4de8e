/*
 * Purchase-method screen holding code and name; the base hooks map one-to-one onto PurchaseClass
 * calls.
 */
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.BasicManagement
{
    // 购置方式管理（PurchaseClass）
    public partial class UC_Purchase : UC_BasicBase
    {
        public UC_Purchase()
        {
            InitializeComponent();
            // Code first, then name, because v[0] and v[1] are passed to Add and Update in that
            // order.
            Fields = new Control[] { Txt_Code, Txt_Name };
        }

        protected override DataTable ListRows() { return PurchaseClass.GetList(); }
        /// <summary>
        /// Uses the GetList overload that takes the code.
        /// </summary>
        protected override DataTable FindRow(string code) { return PurchaseClass.GetList(code); }
        protected override void AddRow(string[] v) { PurchaseClass.Add(v[0], v[1]); }
        protected override void UpdateRow(string[] v) { PurchaseClass.Update(v[0], v[1]); }
        protected override void DeleteRow(string code) { PurchaseClass.Delete(code); }
    }
}
