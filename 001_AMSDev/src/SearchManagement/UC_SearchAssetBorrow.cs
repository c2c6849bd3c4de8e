using System.Data;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.SearchManagement
{
    /// <summary>借用记录查询：按资产条件列出借用单明细（统计只有数量）</summary>
    public partial class UC_SearchAssetBorrow : UC_SearchBase
    {
        public UC_SearchAssetBorrow()
        {
            groupBox1.Text = "借用记录查询条件";
        }

        protected override DataTable SearchAsset(Criteria c)
        {
            return AssetBorrowClass.SearchAsset(c.Comp_desc, c.Nat_desc, c.Cate_desc, c.Cla_desc, c.Asset_code, c.Asset_desc, c.Asset_style, c.Dept_desc, c.Emp_desc, c.Loc_desc,
                c.Star_time_s, c.Star_time_e, c.Use_year, c.Pur_desc, c.Sta_desc, c.Supp_code, c.Attn, c.AssetCost_s, c.AssetCost_e, c.Remark);
        }

        protected override DataTable GetSumAssetCost(Criteria c)
        {
            return AssetBorrowClass.GetSumAssetCost(c.Comp_desc, c.Nat_desc, c.Cate_desc, c.Cla_desc, c.Asset_code, c.Asset_desc, c.Asset_style, c.Dept_desc, c.Emp_desc, c.Loc_desc,
                c.Star_time_s, c.Star_time_e, c.Use_year, c.Pur_desc, c.Sta_desc, c.Supp_code, c.Attn, c.AssetCost_s, c.AssetCost_e, c.Remark);
        }
    }
}
