/*
 * Maturity version of the shared search screen: it relabels the criteria box, hides the remark
 * field, and forwards each Criteria field to SearchMaturityAssetClass together with the current
 * account from PublicBase.Account.
 */
using System.Data;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.SearchManagement
{
    /// <summary>到期资产查询：当前帐套中使用年限已满的在用资产（本查询无备注条件）</summary>
    public partial class UC_SearchMaturityAsset : UC_SearchBase
    {
        /// <summary>
        /// The base constructor has already run InitializeComponent, so the inherited controls
        /// exist when they are changed here.
        /// </summary>
        public UC_SearchMaturityAsset()
        {
            groupBox1.Text = "到期资产查询条件";
            lab_Remark.Visible = false;
            Txt_Remark.Visible = false;
        }

        protected override DataTable SearchAsset(Criteria c)
        {
            // Remark is not passed, which matches the hidden box. The account goes last in both
            // calls.
            return SearchMaturityAssetClass.SearchAsset(c.Comp_desc, c.Nat_desc, c.Cate_desc, c.Cla_desc, c.Asset_code, c.Asset_desc, c.Asset_style, c.Dept_desc, c.Emp_desc, c.Loc_desc,
                c.Star_time_s, c.Star_time_e, c.Use_year, c.Pur_desc, c.Sta_desc, c.Supp_code, c.Attn, c.AssetCost_s, c.AssetCost_e, PublicBase.Account);
        }

        protected override DataTable GetSumAssetCost(Criteria c)
        {
            return SearchMaturityAssetClass.GetSumAssetCost(c.Comp_desc, c.Nat_desc, c.Cate_desc, c.Cla_desc, c.Asset_code, c.Asset_desc, c.Asset_style, c.Dept_desc, c.Emp_desc, c.Loc_desc,
                c.Star_time_s, c.Star_time_e, c.Use_year, c.Pur_desc, c.Sta_desc, c.Supp_code, c.Attn, c.AssetCost_s, c.AssetCost_e, PublicBase.Account);
        }
    }
}
