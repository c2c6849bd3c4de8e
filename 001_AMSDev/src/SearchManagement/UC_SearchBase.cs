/*
 * Shared asset query screen: Load fills the dropdown choices through PublicBase and then runs one
 * search with every box empty. The search button gathers the boxes into a Criteria, checks the
 * range pairs and numbers, and passes the same Criteria to both virtual hooks. The list result is
 * bound to the grid, and the first row of the totals result fills the count and sum labels. The
 * base hooks throw NotImplementedException, so a subclass must override both before a search can
 * succeed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AMS_Dev.SearchManagement
{
    /// <summary>
    /// 六个查询界面共用的界面：查询条件、资产列表、数量和合计。
    /// 子类只把条件交给各自数据类的 SearchAsset 和 GetSumAssetCost。
    /// </summary>
    public partial class UC_SearchBase : UserControl
    {
        /// <summary>查询条件，字段名与数据类的参数名相同</summary>
        protected class Criteria
        {
            /// <summary>
            /// Values stay as raw strings, and the date pair is stored without trimming. The
            /// numeric checks happen in the click handler, not here.
            /// </summary>
            public string Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code, Asset_desc, Asset_style, Dept_desc, Emp_desc, Loc_desc,
                Star_time_s, Star_time_e, Use_year, Pur_desc, Sta_desc, Supp_code, Attn, AssetCost_s, AssetCost_e, Remark;
        }

        public UC_SearchBase()
        {
            InitializeComponent();
        }

        /// <summary>按条件查询列表（子类调用各自的数据类）</summary>
        protected virtual DataTable SearchAsset(Criteria c) { throw new NotImplementedException(); }

        /// <summary>按条件统计数量和合计：第一列数量，第二列（如有）合计</summary>
        protected virtual DataTable GetSumAssetCost(Criteria c) { throw new NotImplementedException(); }

        private void UC_SearchBase_Load(object sender, EventArgs e)
        {
            try
            {
                // Each call passes -1 as its second argument. If one of them throws, the boxes
                // after it are not filled.
                PublicBase.GetCompany(Txt_Comp_desc, -1);
                PublicBase.GetNature(Txt_Nat_desc, -1);
                PublicBase.GetCategory(Txt_Cate_desc, -1);
                PublicBase.GetAssetClass(Txt_Cla_desc, -1);
                PublicBase.GetDepartment(Txt_Dept_desc, -1);
                PublicBase.GetEmployee(Txt_Emp_desc, -1);
                PublicBase.GetLocation(Txt_Loc_desc, -1);
                PublicBase.GetPurchase(Txt_Pur_desc, -1);
                PublicBase.GetStatus(Txt_Sta_desc, -1);
                PublicBase.GetSuppliers(Txt_Supp_code, -1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定失败" + ex.Message);
                // Returning here also skips the initial empty search, so a binding failure leaves
                // the grid empty.
                return;
            }
            // 打开时按空条件列出全部
            Btn_Search_Click(sender, e);
        }

        private void Btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                Criteria c = new Criteria
                {
                    Comp_desc = Txt_Comp_desc.Text.Trim(), Nat_desc = Txt_Nat_desc.Text.Trim(), Cate_desc = Txt_Cate_desc.Text.Trim(),
                    Cla_desc = Txt_Cla_desc.Text.Trim(), Asset_code = Txt_Asset_code.Text.Trim(), Asset_desc = Txt_Asset_desc.Text.Trim(),
                    Asset_style = Txt_Asset_style.Text.Trim(), Dept_desc = Txt_Dept_desc.Text.Trim(), Emp_desc = Txt_Emp_desc.Text.Trim(),
                    Loc_desc = Txt_Loc_desc.Text.Trim(), Star_time_s = Txt_Star_time_s.Text, Star_time_e = Txt_Star_time_e.Text,
                    Use_year = Txt_Use_year.Text.Trim(), Pur_desc = Txt_Pur_desc.Text.Trim(), Sta_desc = Txt_Sta_desc.Text.Trim(),
                    Supp_code = Txt_Supp_code.Text.Trim(), Attn = Txt_Attn.Text.Trim(), AssetCost_s = Txt_AssetCost_s.Text.Trim(),
                    AssetCost_e = Txt_AssetCost_e.Text.Trim(), Remark = Txt_Remark.Text.Trim()
                };
                // 数据类只在两端都给出时才按范围过滤，只给一端会被悄悄忽略，所以先拦下
                decimal d;
                // Comparing the two emptiness tests rejects a range with exactly one end filled.
                // With the start filled and the end blank, false != true is true, so the search
                // stops; both blank or both filled passes.
                if ((c.Star_time_s == "") != (c.Star_time_e == ""))
                {
                    MessageBox.Show("请输入完整的使用日期范围");
                    return;
                }
                if ((c.AssetCost_s == "") != (c.AssetCost_e == ""))
                {
                    MessageBox.Show("请输入完整的本币原值范围");
                    return;
                }
                // Only non-empty bounds are parsed. A value like "12a" fails decimal.TryParse and
                // stops the search.
                if ((c.AssetCost_s != "" && !decimal.TryParse(c.AssetCost_s, out d)) || (c.AssetCost_e != "" && !decimal.TryParse(c.AssetCost_e, out d)))
                {
                    MessageBox.Show("本币原值请输入数字");
                    return;
                }
                // Use_year is optional, but when given it must parse as a decimal, so "5" and
                // "2.5" both pass.
                if (c.Use_year != "" && !decimal.TryParse(c.Use_year, out d))
                {
                    MessageBox.Show("使用年限请输入数字");
                    return;
                }
                dataGridView1.DataSource = SearchAsset(c);
                DataTable sum = GetSumAssetCost(c);
                // The totals table needs at least one row. An empty table throws here and ends in
                // the failure message below.
                lab_Count.Text = "数量：" + sum.Rows[0][0];
                // 借用查询的统计只有数量一列
                lab_Sum.Text = sum.Columns.Count > 1 ? sum.Columns[1].ColumnName + "：" + sum.Rows[0][1] : "";
            }
            catch (Exception ex)
            {
                // This is also reached when a subclass leaves a hook unoverridden, because the
                // base versions throw.
                MessageBox.Show("查询失败" + ex.Message);
            }
        }
    }
}
