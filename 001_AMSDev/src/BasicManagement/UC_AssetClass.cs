/*
 * Asset category screen built on UC_BasicBase: code, name and category picker are listed in
 * grid-column order, which is also AssetSortClass's argument order. FillLookups fills the picker,
 * and each data override forwards to AssetSortClass.
 */
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.BasicManagement
{
    // 资产分类管理（AssetSortClass）
    public partial class UC_AssetClass : UC_BasicBase
    {
        public UC_AssetClass()
        {
            InitializeComponent();
            // v[2] in AddRow/UpdateRow comes from Txt_Cate_code, read as described in
            // UC_BasicBase.Values.
            Fields = new Control[] { Txt_Code, Txt_Name, Txt_Cate_code };
        }

        protected override void FillLookups()
        {
            PublicBase.GetCategory(Txt_Cate_code, -1);
        }

        protected override DataTable ListRows() { return AssetSortClass.GetList(); }
        protected override DataTable FindRow(string code) { return AssetSortClass.GetList(code); }
        protected override void AddRow(string[] v) { AssetSortClass.Add(v[0], v[1], v[2]); }
        protected override void UpdateRow(string[] v) { AssetSortClass.Update(v[0], v[1], v[2]); }
        protected override void DeleteRow(string code) { AssetSortClass.Delete(code); }
    }
}
