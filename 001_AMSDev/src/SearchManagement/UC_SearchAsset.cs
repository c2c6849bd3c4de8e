using System.Data;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.SearchManagement
{
    /// <summary>汇总资产查询：当前帐套中未退出的资产</summary>
    public partial class UC_SearchAsset : UC_SearchBase
    {
        public UC_SearchAsset()
        {
            groupBox1.Text = "汇总资产查询条件";
        }

        protected override DataTable SearchAsset(Criteria c)
        {
            return AssetClass.SearchAsset(c.Comp_desc, c.Nat_desc, c.Cate_desc, c.Cla_desc, c.Asset_code, c.Asset_desc, c.Asset_style, c.Dept_desc, c.Emp_desc, c.Loc_desc,
                c.Star_time_s, c.Star_time_e, c.Use_year, c.Pur_desc, c.Sta_desc, c.Supp_code, c.Attn, c.AssetCost_s, c.AssetCost_e, PublicBase.Account, c.Remark);
        }

        protected override DataTable GetSumAssetCost(Criteria c)
        {
            return AssetClass.GetSumAssetCost(c.Comp_desc, c.Nat_desc, c.Cate_desc, c.Cla_desc, c.Asset_code, c.Asset_desc, c.Asset_style, c.Dept_desc, c.Emp_desc, c.Loc_desc,
                c.Star_time_s, c.Star_time_e, c.Use_year, c.Pur_desc, c.Sta_desc, c.Supp_code, c.Attn, c.AssetCost_s, c.AssetCost_e, PublicBase.Account, c.Remark);
        }
    }
}
