/*
 * Registers a new asset from a card of inputs, and uses the same card as a filter for searching
 * the asset list. Both load and the reset button run ResetCard and then BindList. ResetCard
 * rebinds the lookups while loading is set, clears the inputs, applies defaults and proposes the
 * next code. Editing cost, rate, life, provisioned months or accumulated depreciation recomputes
 * the derived amounts. Saving validates the input, checks that the code is free, inserts the asset
 * and then confirms the row exists before resetting the card and refreshing the list and total.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using DevExpress.XtraEditors;

namespace AMS_Dev.AssetManagement
{
    //资产登记
    public partial class UC_AssetRegister : UserControl
    {
        //绑定下拉框时不联动
        bool loading;
        //系统建议的资产编码（查询时不作条件）
        string proposed = "";

        public UC_AssetRegister()
        {
            InitializeComponent();
        }

        //加载与“重置”按钮
        private void UC_AssetRegister_Load(object sender, EventArgs e)
        {
            try
            {
                ResetCard();
                BindList(AssetClass.GetList(), AssetClass.GetSumAssetCost());
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据加载失败" + ex.Message);
            }
        }

        /// <summary>
        /// 清空卡片，重新绑定下拉框，建议下一个资产编码
        /// </summary>
        private void ResetCard()
        {
            // The flag is cleared in finally, so the category and department cascades work again
            // even if a lookup binding throws.
            loading = true;
            try
            {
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
            finally { loading = false; }
            // Only TextEdit and NumericUpDown inputs are cleared. Combo boxes keep whatever their
            // fresh binding left selected, and labels and buttons are untouched.
            foreach (Control c in groupBox1.Controls)
            {
                if (c is TextEdit) c.Text = "";
                if (c is NumericUpDown) ((NumericUpDown)c).Value = 0;
            }
            // These defaults are set after zeroing, so Card_ValueChanged runs again. With zero
            // cost, every derived amount comes out 0 (monthly = (0 × 0.95 − 0) / 60 = 0).
            Txt_Use_Year.Value = 5;
            Txt_CanZhiLv.Value = 0.05m;
            Txt_Star_time.DateTime = DateTime.Today;
            // The code is kept in proposed so that Btn_Search_Click can tell an untouched
            // suggestion from a code the user typed.
            proposed = ConfigurationClass.GetNextCode();
            Txt_Asset_code.Text = proposed;
        }

        private void BindList(DataTable list, DataTable sum)
        {
            dataGridView1.DataSource = list;
            // The sum table must have at least one row with "数量" and "资产总值" columns. An empty
            // table throws, and the caller's catch reports the error.
            Lbl_Sum.Text = "资产数量：" + sum.Rows[0]["数量"] + "    资产总值：" + sum.Rows[0]["资产总值"];
        }

        //资产类别变化时只列出该类别的分类
        private void Txt_Cate_desc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a string SelectedValue narrows the class list. A null or any other type
                // leaves the list unchanged.
                if (!loading && Txt_Cate_desc.SelectedValue is string)
                    PublicBase.GetCateClass(Txt_Cla_desc, (string)Txt_Cate_desc.SelectedValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定失败" + ex.Message);
            }
        }

        //使用部门变化时只列出该部门的员工
        private void Txt_Dept_desc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!loading && Txt_Dept_desc.SelectedValue is string)
                    PublicBase.GetEmp(Txt_Emp_desc, (string)Txt_Dept_desc.SelectedValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据绑定失败" + ex.Message);
            }
        }

        //原值、净残值率、使用年限、已计提月份、累计折旧变化时算出净残值、净值、净额与月折旧额（仍可修改），
        //月折旧额同资产折旧：剩余可折旧额分摊到剩余月份
        private void Card_ValueChanged(object sender, EventArgs e)
        {
            // Example: cost 12000, rate 0.05, spent 1000, 5 years and 10 provisioned months give
            // months = 60 − 10 = 50. That yields net salvage 600, net value and net amount 11000,
            // and monthly (11400 − 1000) / 50 = 208.00. Only boxes outside the watched set are
            // written, so this handler does not re-trigger itself.
            decimal cost = Txt_AssetCost.Value, rate = Txt_CanZhiLv.Value, spent = Txt_LeiJiZheJiu.Value;
            decimal months = Txt_Use_Year.Value * 12 - Txt_ProvisionMonth.Value;
            Put(Txt_JingCanZhi, cost * rate);
            Put(Txt_JingZhi, cost - spent);
            Put(Txt_JingE, cost - spent);
            // When no months remain (months ≤ 0), the monthly amount is 0 instead of dividing by
            // zero or by a negative count.
            Put(Txt_YueZheJiuE, months > 0 ? Math.Round((cost * (1 - rate) - spent) / months, 2, MidpointRounding.AwayFromZero) : 0);
        }

        private static void Put(NumericUpDown box, decimal value)
        {
            // Setting NumericUpDown.Value outside Minimum..Maximum throws, so results are clamped
            // first. For example, spent above cost gives a negative net value, which becomes
            // Minimum.
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                string code = Txt_Asset_code.Text.Trim();
                if (code == "")
                {
                    MessageBox.Show("请输入资产编码");
                    return;
                }
                if (Txt_Asset_desc.Text.Trim() == "")
                {
                    MessageBox.Show("请输入资产名称");
                    return;
                }
                if (Txt_Star_time.Text == "")
                {
                    MessageBox.Show("请输入开始使用日期");
                    return;
                }
                // A duplicate code is rejected here, before anything is written.
                if (ConfigurationClass.ExistsCode(code))
                {
                    MessageBox.Show("资产编码 " + code + " 已存在");
                    return;
                }
                // Values are passed as text. Combo boxes send their displayed text, and numeric
                // boxes send decimal.ToString().
                AssetClass.InsertAsset(Txt_Comp_desc.Text, Txt_Nat_desc.Text, Txt_Cate_desc.Text, Txt_Cla_desc.Text, code, Txt_ItemNo.Text,
                    Txt_Asset_desc.Text.Trim(), Txt_Asset_Brand.Text, Txt_Asset_style.Text, Txt_Dept_desc.Text, Txt_Emp_desc.Text, Txt_Loc_desc.Text,
                    Txt_Star_time.Text, Txt_Use_Year.Value.ToString(), Txt_Pur_desc.Text, Txt_Sta_desc.Text, Txt_Supp_code.Text, Txt_Attn.Text,
                    Txt_ProvisionMonth.Value.ToString(), Txt_AssetCost.Value.ToString(), Txt_LeiJiZheJiu.Value.ToString(), Txt_CanZhiLv.Value.ToString(),
                    Txt_DanWeiZheJiu.Value.ToString(), Txt_YueZheJiuE.Value.ToString(), Txt_JingZhi.Value.ToString(), Txt_JingCanZhi.Value.ToString(),
                    Txt_JingE.Value.ToString(), Txt_JianZhiZhunBei.Value.ToString(), Txt_Remark.Text, PublicBase.Account);
                //InsertAsset 不报告数据库错误，写入后再确认
                if (!ConfigurationClass.ExistsCode(code))
                {
                    MessageBox.Show("登记失败");
                    return;
                }
                // Resetting after a successful save also proposes a fresh code for the next card.
                ResetCard();
                BindList(AssetClass.GetList(), AssetClass.GetSumAssetCost());
                MessageBox.Show("保存成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("登记失败" + ex.Message);
            }
        }

        //按卡片上填写的内容查询（建议的编码不作条件），日期与原值按区间
        private void Btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                // A code still equal to the proposed one is sent as empty. Otherwise the search
                // would filter on a code that is not registered yet.
                string code = Txt_Asset_code.Text.Trim() == proposed ? "" : Txt_Asset_code.Text.Trim();
                string desc = Txt_Asset_desc.Text.Trim(), style = Txt_Asset_style.Text.Trim(), attn = Txt_Attn.Text.Trim(), remark = Txt_Remark.Text.Trim();
                string cost_s = Txt_Cost_s.Text.Trim(), cost_e = Txt_Cost_e.Text.Trim();
                // The same filter values go to both SearchAsset and GetSumAssetCost, so the count
                // and total under the grid describe the rows shown.
                BindList(AssetClass.SearchAsset(Txt_Comp_desc.Text, Txt_Nat_desc.Text, Txt_Cate_desc.Text, Txt_Cla_desc.Text, code, desc, style,
                        Txt_Dept_desc.Text, Txt_Emp_desc.Text, Txt_Loc_desc.Text, Txt_Star_s.Text, Txt_Star_e.Text, "", Txt_Pur_desc.Text,
                        Txt_Sta_desc.Text, Txt_Supp_code.Text, attn, cost_s, cost_e, PublicBase.Account, remark),
                    AssetClass.GetSumAssetCost(Txt_Comp_desc.Text, Txt_Nat_desc.Text, Txt_Cate_desc.Text, Txt_Cla_desc.Text, code, desc, style,
                        Txt_Dept_desc.Text, Txt_Emp_desc.Text, Txt_Loc_desc.Text, Txt_Star_s.Text, Txt_Star_e.Text, "", Txt_Pur_desc.Text,
                        Txt_Sta_desc.Text, Txt_Supp_code.Text, attn, cost_s, cost_e, PublicBase.Account, remark));
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败" + ex.Message);
            }
        }

        //卡片上的一格：标签 + 输入控件，四列排布；金额类数字两位小数
        private void Field(string caption, Control c, string name, int col, int row, int width = 140)
        {
            c.Name = name;
            // Four columns, 250 px apart, with rows 28 px apart. For example, col 2, row 3 puts
            // the control at (600, 104) with its label at (510, 107), and TabIndex = 3 × 4 + 2 =
            // 14.
            c.Location = new Point(100 + col * 250, 20 + row * 28);
            c.Size = new Size(width, c is Button ? 25 : 21);
            c.TabIndex = row * 4 + col;
            // Every NumericUpDown starts with two decimals and a maximum of 1e9. The designer
            // later sets DecimalPlaces to 0 for years and months, so that setting must come after
            // the Field call.
            if (c is NumericUpDown)
            {
                ((NumericUpDown)c).DecimalPlaces = 2;
                ((NumericUpDown)c).Maximum = 1000000000;
            }
            // A null caption adds no label; the buttons use this.
            if (caption != null)
                groupBox1.Controls.Add(new LabelControl { Text = caption, Location = new Point(10 + col * 250, 23 + row * 28) });
            groupBox1.Controls.Add(c);
        }
    }
}
