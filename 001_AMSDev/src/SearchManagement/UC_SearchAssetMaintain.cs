using System.Data;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.SearchManagement
{
    /// <summary>资产变更查询：变更前的资产记录（条件按变更前的值）与现在的资产对照</summary>
    public partial class UC_SearchAssetMaintain : UC_SearchBase
    {
        public UC_SearchAssetMaintain()
        {
            groupBox1.Text = "资产变更查询条件（按变更前的值）";
        }

        protected override DataTable SearchAsset(Criteria c)
        {
            return AssetMaintainClass.SearchAsset(c.Comp_desc, c.Nat_desc, c.Cate_desc, c.Cla_desc, c.Asset_code, c.Asset_desc, c.Asset_style, c.Dept_desc, c.Emp_desc, c.Loc_desc,
                c.Star_time_s, c.Star_time_e, c.Use_year, c.Pur_desc, c.Sta_desc, c.Supp_code, c.Attn, c.AssetCost_s, c.AssetCost_e, PublicBase.Account, c.Remark);
        }

        protected override DataTable GetSumAssetCost(Criteria c)
        {
            return AssetMaintainClass.GetSumAssetCost(c.Comp_desc, c.Nat_desc, c.Cate_desc, c.Cla_desc, c.Asset_code, c.Asset_desc, c.Asset_style, c.Dept_desc, c.Emp_desc, c.Loc_desc,
                c.Star_time_s, c.Star_time_e, c.Use_year, c.Pur_desc, c.Sta_desc, c.Supp_code, c.Attn, c.AssetCost_s, c.AssetCost_e, PublicBase.Account, c.Remark);
        }
    }
}
