/*
 * Supplier screen with eleven fields, the widest here; every base hook forwards to SuppliersClass,
 * passing values by position.
 */
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.BasicManagement
{
    // 供应商管理（SuppliersClass）
    public partial class UC_Suppliers : UC_BasicBase
    {
        public UC_Suppliers()
        {
            InitializeComponent();
            // The order differs from the company screen: Txt_Mobile follows Txt_Contact, and
            // Txt_Address comes before Txt_Website. It must stay aligned with v[0] to v[10] below.
            Fields = new Control[] { Txt_Code, Txt_Name, Txt_Contact, Txt_Mobile, Txt_Post, Txt_Fax, Txt_Email, Txt_Address, Txt_Website, Txt_Ownership, Txt_SuppLevel };
        }

        protected override DataTable ListRows() { return SuppliersClass.GetList(); }
        protected override DataTable FindRow(string code) { return SuppliersClass.GetList(code); }
        protected override void AddRow(string[] v) { SuppliersClass.Add(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10]); }
        protected override void UpdateRow(string[] v) { SuppliersClass.Update(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10]); }
        protected override void DeleteRow(string code) { SuppliersClass.Delete(code); }
    }
}
