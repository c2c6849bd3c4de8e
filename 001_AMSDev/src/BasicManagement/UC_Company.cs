/*
 * Company screen with eight fields; each base hook forwards to the matching CompanyClass call,
 * passing values by position.
 */
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.BasicManagement
{
    // 机构管理（CompanyClass）
    public partial class UC_Company : UC_BasicBase
    {
        public UC_Company()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates Txt_Contact through Txt_Address; set
            // before it, those entries would be null. The order matches v[0] to v[7] below.
            Fields = new Control[] { Txt_Code, Txt_Name, Txt_Contact, Txt_Post, Txt_Fax, Txt_Email, Txt_Website, Txt_Address };
        }

        protected override DataTable ListRows() { return CompanyClass.GetList(); }
        protected override DataTable FindRow(string code) { return CompanyClass.GetList(code); }
        protected override void AddRow(string[] v) { CompanyClass.Add(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7]); }
        protected override void UpdateRow(string[] v) { CompanyClass.Update(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7]); }
        protected override void DeleteRow(string code) { CompanyClass.Delete(code); }
    }
}
