using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using DevExpress.XtraEditors;

namespace AMS_Dev.Depreciation
{
    /// <summary>
    /// 折旧报表：按 DepreciationClass.ReturnStrWhere 的条件查询折旧数据，显示数量与资产总值，打印、导出
    /// </summary>
    public partial class UC_DepreciationReport : UserControl
    {
        // 条件（顺序同 ReturnStrWhere 的参数）：字段名, 标签, 类型（C 下拉, T 文本, D 日期）
        private static readonly string[,] Criteria = {
            { "Comp_desc", "机构名称", "C" }, { "Nat_desc", "资产性质", "C" }, { "Cate_desc", "资产类别", "C" }, { "Cla_desc", "资产分类", "C" },
            { "Asset_code", "资产编码", "T" }, { "Asset_desc", "资产名称", "T" }, { "Asset_style", "资产型号", "T" }, { "Dept_desc", "使用部门", "C" },
            { "Emp_desc", "使用人", "C" }, { "Loc_desc", "存放地点", "C" }, { "Star_time_s", "开始日期从", "D" }, { "Star_time_e", "至", "D" },
            { "Use_year", "使用年限", "T" }, { "Pur_desc", "购置方式", "C" }, { "Sta_desc", "资产状态", "C" }, { "Supp_code", "供应商", "C" },
            { "Attn", "经办人", "T" }, { "AssetCost_s", "原值从", "T" }, { "AssetCost_e", "至", "T" } };
        private Control[] edits = new Control[19];

        public UC_DepreciationReport()
        {
            InitializeComponent();
            for (int i = 0; i < edits.Length; i++)
            {
                string kind = Criteria[i, 2];
                edits[i] = kind == "C" ? FieldBank.Add<ComboBox>(groupBox1, Criteria[i, 0], Criteria[i, 1], i, 4, 20)
                    : kind == "D" ? FieldBank.Add<DateEdit>(groupBox1, Criteria[i, 0], Criteria[i, 1], i, 4, 20)
                    : (Control)FieldBank.Add<TextEdit>(groupBox1, Criteria[i, 0], Criteria[i, 1], i, 4, 20);
            }
            try
            {
                PublicBase.GetCompany((ComboBox)edits[0], -1);
                PublicBase.GetNature((ComboBox)edits[1], -1);
                PublicBase.GetCategory((ComboBox)edits[2], -1);
                PublicBase.GetAssetClass((ComboBox)edits[3], -1);
                PublicBase.GetDepartment((ComboBox)edits[7], -1);
                PublicBase.GetEmployee((ComboBox)edits[8], -1);
                PublicBase.GetLocation((ComboBox)edits[9], -1);
                PublicBase.GetPurchase((ComboBox)edits[13], -1);
                PublicBase.GetStatus((ComboBox)edits[14], -1);
                PublicBase.GetSuppliers((ComboBox)edits[15], -1);
                Btn_Search_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载失败" + ex.Message);
            }
        }

        // 条件值；供应商取编码
        private string Value(int i)
        {
            ComboBox cb = edits[i] as ComboBox;
            if (i == 15 && cb.SelectedIndex >= 0 && cb.Text == cb.GetItemText(cb.SelectedItem))
                return Convert.ToString(cb.SelectedValue);
            return edits[i].Text.Trim();
        }

        private void Btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                string[] v = new string[20];
                for (int i = 0; i < 19; i++) v[i] = Value(i);
                v[19] = PublicBase.Account;
                dataGridView1.DataSource = DepreciationClass.GetDReport(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12], v[13], v[14], v[15], v[16], v[17], v[18], v[19]);
                DataTable sum = DepreciationClass.GetSumAssetCost(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12], v[13], v[14], v[15], v[16], v[17], v[18], v[19]);
                labelMessage.Text = "总共有  " + sum.Rows[0]["数量"] + "  条固定资产，资产总值：" + Convert.ToDecimal(sum.Rows[0]["资产总值"]).ToString("N2");
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询失败" + ex.Message);
            }
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            try
            {
                PrintDGV.Print_DataGridView(dataGridView1, DateTime.Now.ToString("yyyy-MM-dd") + "资产折旧报表");
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败" + ex.Message);
            }
        }

        // 导出：制表符分隔的 .xls，同 Form_Depreciation
        private void Btn_Export_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog { Filter = "Execl files (*.xls)|*.xls", RestoreDirectory = true, Title = "Export Excel File To" };
                if (dlg.ShowDialog() != DialogResult.OK) return;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                    sb.Append(i > 0 ? "\t" : "").Append(dataGridView1.Columns[i].HeaderText);
                sb.AppendLine();
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    for (int i = 0; i < dataGridView1.Columns.Count; i++)
                        sb.Append(i > 0 ? "\t" : "").Append(Convert.ToString(row.Cells[i].Value));
                    sb.AppendLine();
                }
                File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.GetEncoding(0));
                MessageBox.Show("导出成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出失败" + ex.Message);
            }
        }
    }
}
