/*
 * Edits one asset record chosen by code. Load binds each dropdown through PublicBase helpers, then
 * reads the asset's row with AssetMaintainClass.GetList and copies every column into its editor.
 * Submit re-reads the stored row, hands those old values with PublicBase.User_name to
 * InsertAssetMaintain, and then passes the edited values to UpdateAsset. The asset code sits in a
 * static field shared by every instance of the form, so the constructor that takes a code must run
 * before Load or Submit can find the intended row.
 */
using System;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using System.Data;


namespace AMS_Dev.AssetManagement
{
    public partial class Form_AssetMaintain : Form
    {
        //记住需要变更的资产编码
        static string Asset_code;
        /// <summary>
        /// Asset_code is not set here, so Load and Submit use the code stored by the last form
        /// built with a code, or null if there was none.
        /// </summary>
        public Form_AssetMaintain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because the field is static, building a second form with another code also changes which
        /// asset the first form's Submit reads.
        /// </summary>
        public Form_AssetMaintain(string Code)
        {
            InitializeComponent();
            Asset_code = Code;
        }

        /// <summary>
        /// 卡片变更按钮点击事件
        /// </summary>
        private void Submit_Click(object sender, EventArgs e)
        {
            // If GetList returns no rows, Rows[0] throws before anything is written; the catch
            // shows the message and the form stays open.
            try
            {
                //先将旧资产记录存入历史表
                DataTable dt = AssetMaintainClass.GetList(Asset_code);
                // Old values come from the stored row, not from the editors, so the history record
                // holds the asset as it was before this change. A DBNull column becomes "" through
                // ToString.
                AssetMaintainClass.InsertAssetMaintain(
                    PublicBase.User_name,
                    dt.Rows[0]["Comp_desc"].ToString(),
                    dt.Rows[0]["Nat_desc"].ToString(),
                    dt.Rows[0]["Cate_desc"].ToString(),
                    dt.Rows[0]["Cla_desc"].ToString(),
                    dt.Rows[0]["Asset_code"].ToString(),
                    dt.Rows[0]["ItemNo"].ToString(),
                    dt.Rows[0]["Asset_desc"].ToString(),
                    dt.Rows[0]["Asset_Brand"].ToString(),
                    dt.Rows[0]["Asset_style"].ToString(),
                    dt.Rows[0]["Dept_desc"].ToString(),
                    dt.Rows[0]["Emp_desc"].ToString(),
                    dt.Rows[0]["Loc_desc"].ToString(),
                    dt.Rows[0]["Star_time"].ToString(),
                    dt.Rows[0]["Use_year"].ToString(),
                    dt.Rows[0]["Pur_desc"].ToString(),
                    dt.Rows[0]["Sta_desc"].ToString(),
                    dt.Rows[0]["Attn"].ToString(),
                    dt.Rows[0]["Supp_code"].ToString(),
                    dt.Rows[0]["ProvisionMonth"].ToString(),
                    dt.Rows[0]["AssetCost"].ToString(),
                    dt.Rows[0]["LeiJiZheJiu"].ToString(),
                    dt.Rows[0]["CanZhiLv"].ToString(),
                    dt.Rows[0]["DanWeiZheJiu"].ToString(),
                    dt.Rows[0]["YueZheJiuE"].ToString(),
                    dt.Rows[0]["JingZhi"].ToString(),
                    dt.Rows[0]["JingCanZhi"].ToString(),
                    dt.Rows[0]["JingE"].ToString(),
                    dt.Rows[0]["JianZhiZhunBei"].ToString(),
                    dt.Rows[0]["Remark"].ToString()
                    );


                string Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code_new, ItemNo, Asset_desc,
                    Asset_Brand, Asset_style, Dept_desc, Emp_desc, Loc_desc, Pur_desc, Sta_desc, Supp_code, Attn;
                DateTime Star_time;

                Comp_desc = Txt_Comp_desc.Text;
                Nat_desc = Txt_Nat_desc.Text;
                Cate_desc = Txt_Cate_desc.Text;
                Cla_desc = Txt_Cla_desc.Text;
                // Txt_Asset_code is disabled in the designer, so this is the code loaded in Load,
                // not a value the user typed.
                Asset_code_new = Txt_Asset_code.Text;
                ItemNo = Txt_ItemNo.Text;
                Asset_desc = Txt_Asset_desc.Text;
                Asset_Brand = Txt_Asset_Brand.Text;
                Asset_style = Txt_Asset_style.Text;
                Dept_desc = Txt_Dept_desc.Text;
                Emp_desc = Txt_Emp_desc.Text;
                Loc_desc = Txt_Loc_desc.Text;
                // Only the date part reaches UpdateAsset, because it is formatted as yyyy-MM-dd
                // below, so any time of day is dropped.
                Star_time = Txt_Star_time.DateTime;//起始日期
                Pur_desc = Txt_Pur_desc.Text;
                Sta_desc = Txt_Sta_desc.Text;
                Attn = Txt_Attn.Text;
                Supp_code = Txt_Supp_code.Text;


                // Arguments are positional strings and must stay in UpdateAsset's parameter order.
                // Each decimal is turned into text with the current culture, so a rate of 0.05
                // becomes "0.05", or "0,05" where the comma is the decimal separator.
                AssetMaintainClass.UpdateAsset(
                    Comp_desc, Nat_desc, Cate_desc, Cla_desc, Asset_code_new, ItemNo, Asset_desc, Asset_Brand, Asset_style, Dept_desc,
                    Emp_desc, Loc_desc, Star_time.ToString("yyyy-MM-dd"), Txt_Use_Year.Value.ToString(), Pur_desc, Sta_desc, Attn,
                        Supp_code, Txt_ProvisionMonth.Value.ToString(), Txt_AssetCost.Value.ToString(),
                        Txt_LeiJiZheJiu.Value.ToString(), Txt_CanZhiLv.Value.ToString(), Txt_DanWeiZheJiu.Value.ToString(),
                        Txt_YueZheJiuE.Value.ToString(),
                        Txt_JingZhi.Value.ToString(), Txt_JingCanZhi.Value.ToString(), Txt_JingE.Value.ToString(), Txt_JianZhiZhunBei.Value.ToString(),
                        Txt_Remark.Text
                    );
                MessageBox.Show("资产编码为:" + Txt_Asset_code.Text.Trim() + " 的资产变更完成!");
                // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception Ex)
            {
                // DialogResult is left unchanged here, so the form stays open and the user can
                // retry.
                MessageBox.Show("资产卡片变更出错" + Ex.Message);
            }
        }

        /// <summary>
        /// 变更窗口控件初始化
        /// </summary>
        private void Form_AssetMaintain_Load(object sender, EventArgs e)
        {
            //资产卡片部分下拉框数据绑定
            try
            {
                // The lists are bound before the row's values are written below, so the loaded
                // text is set on combo boxes that already hold their items and is not replaced by
                // a later binding.
                PublicBase.GetCompany(Txt_Comp_desc, -1);//公司名称
                PublicBase.GetNature(Txt_Nat_desc, -1);//资产性质
                PublicBase.GetCategory(Txt_Cate_desc, -1);//辅助大类
                PublicBase.GetAssetClass(Txt_Cla_desc, -1);//辅助小类
                PublicBase.GetDepartment(Txt_Dept_desc, -1);//使用部门
                PublicBase.GetEmployee(Txt_Emp_desc, -1);//使用人
                PublicBase.GetLocation(Txt_Loc_desc, -1);//保管位置
                PublicBase.GetPurchase(Txt_Pur_desc, -1);//购置方式
                PublicBase.GetStatus(Txt_Sta_desc, -1);//资产状态
                PublicBase.GetSuppliers(Txt_Supp_code, -1);//供应商

                // If this lookup or any list binding above fails, no field is filled, and Use_Year
                // keeps 5 and CanZhiLv keeps 0.05, the decimal with scale 2 set in the designer.
                // Submit is then disabled, so those defaults can't overwrite the asset.
                DataTable table = AssetMaintainClass.GetList(Asset_code);
                // Columns are read by name; a missing column throws, which lands in the catch
                // below.
                Txt_Comp_desc.Text = table.Rows[0]["Comp_desc"].ToString();
                Txt_Nat_desc.Text = table.Rows[0]["Nat_desc"].ToString();
                Txt_Cate_desc.Text = table.Rows[0]["Cate_desc"].ToString();
                Txt_Cla_desc.Text = table.Rows[0]["Cla_desc"].ToString();
                Txt_Asset_code.Text = table.Rows[0]["Asset_code"].ToString();
                Txt_ItemNo.Text = table.Rows[0]["ItemNo"].ToString();
                Txt_Asset_desc.Text = table.Rows[0]["Asset_desc"].ToString();
                Txt_Asset_Brand.Text = table.Rows[0]["Asset_Brand"].ToString();
                Txt_Asset_style.Text = table.Rows[0]["Asset_style"].ToString();
                Txt_Dept_desc.Text = table.Rows[0]["Dept_desc"].ToString();
                Txt_Emp_desc.Text = table.Rows[0]["Emp_desc"].ToString();
                Txt_Loc_desc.Text = table.Rows[0]["Loc_desc"].ToString();
                // An empty or non-numeric column becomes "" or bad text and throws here or below.
                // The catch then leaves every later field at its designer default and disables
                // Submit.
                Txt_Star_time.DateTime = Convert.ToDateTime(table.Rows[0]["Star_time"].ToString());
                // NumericUpDown rejects a Value outside Minimum..Maximum with an exception. For
                // example, a stored Use_Year of 1500 exceeds the Maximum of 1000, and a negative
                // value falls below the default Minimum of 0. Either one stops loading at this
                // line.
                Txt_Use_Year.Value = Convert.ToDecimal(table.Rows[0]["Use_Year"].ToString());
                Txt_Pur_desc.Text = table.Rows[0]["Pur_desc"].ToString();
                Txt_Sta_desc.Text = table.Rows[0]["Sta_desc"].ToString();
                Txt_Supp_code.Text = table.Rows[0]["Supp_code"].ToString();
                Txt_Attn.Text = table.Rows[0]["Attn"].ToString();
                Txt_ProvisionMonth.Value = Convert.ToDecimal(table.Rows[0]["ProvisionMonth"].ToString());
                Txt_AssetCost.Value = Convert.ToDecimal(table.Rows[0]["AssetCost"].ToString());
                Txt_LeiJiZheJiu.Value = Convert.ToDecimal(table.Rows[0]["LeiJiZheJiu"].ToString());
                // The Maximum here is 500, so a stored rate such as 0.05 fits and shows with two
                // decimals.
                Txt_CanZhiLv.Value = Convert.ToDecimal(table.Rows[0]["CanZhiLv"].ToString());
                Txt_DanWeiZheJiu.Value = Convert.ToDecimal(table.Rows[0]["DanWeiZheJiu"].ToString());
                Txt_YueZheJiuE.Value = Convert.ToDecimal(table.Rows[0]["YueZheJiuE"].ToString());
                Txt_JingZhi.Value = Convert.ToDecimal(table.Rows[0]["JingZhi"].ToString());
                Txt_JingCanZhi.Value = Convert.ToDecimal(table.Rows[0]["JingCanZhi"].ToString());
                Txt_JingE.Value = Convert.ToDecimal(table.Rows[0]["JingE"].ToString());
                // The monetary editors allow up to 500000000, while AssetCost allows 1000000000,
                // so a larger stored amount throws here and disables Submit.
                Txt_JianZhiZhunBei.Value = Convert.ToDecimal(table.Rows[0]["JianZhiZhunBei"].ToString());
                Txt_Remark.Text = table.Rows[0]["Remark"].ToString();
            }
            catch (Exception Ex)
            {
                MessageBox.Show("数据绑定失败" + Ex.Message);
                Submit.Enabled = false;
            }
        }

        private void Form_AssetMaintain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close sets OK, including closing without submitting or after a failed submit,
            // so the caller cannot use the result to tell whether the asset changed.
            this.DialogResult = DialogResult.OK;
        }

    }
}
