using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using DevExpress.XtraEditors;

namespace AMS_Dev.Depreciation
{
    /// <summary>
    /// 折旧调整：列出帐套内资产的折旧数据，选中一项载入输入框，保存调整（Whether='1'），取消调整（Whether='0'）
    /// </summary>
    public partial class UC_RegDepreciation : UserControl
    {
        // 字段名, 标签 = 列表列名（DepreciationClass.GetList）
        private static readonly string[,] Fields = {
            { "Asset_code", "资产编码" }, { "Asset_desc", "资产名称" }, { "Use_year", "使用年限" }, { "ProvisionMonth", "已计提月份" },
            { "AssetCost", "本币原值" }, { "CanZhiLv", "净残值率" }, { "DanWeiZheJiu", "单位折旧" }, { "YueZheJiuE", "月折旧额" },
            { "JingZhi", "净值" }, { "JingCanZhi", "净残值" }, { "JingE", "净额" }, { "JianZhiZhunBei", "减值准备" } };
        private TextEdit[] edits = new TextEdit[12];

        public UC_RegDepreciation()
        {
            InitializeComponent();
            for (int i = 0; i < edits.Length; i++)
                edits[i] = FieldBank.Add<TextEdit>(groupBox1, Fields[i, 0], Fields[i, 1], i, 4, 25);
            edits[0].Properties.ReadOnly = edits[1].Properties.ReadOnly = true;
            try
            {
                BindList("");
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载失败" + ex.Message);
            }
        }

        // 绑定列表，并选回指定资产
        private void BindList(string code)
        {
            DataTable dt = DepreciationClass.GetList(PublicBase.Account);
            dataGridView1.DataSource = dt;
            labelMessage.Text = "总共有  " + dt.Rows.Count + "  条固定资产";
            foreach (DataGridViewRow row in dataGridView1.Rows)
                if (row.Cells["资产编码"].Value.ToString() == code)
                    dataGridView1.CurrentCell = row.Cells[0];
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = dataGridView1.CurrentRow;
                if (row == null) return;
                for (int i = 0; i < edits.Length; i++)
                    edits[i].Text = Convert.ToString(row.Cells[Fields[i, 1]].Value);
                DataTable dt = DepreciationClass.GetWhether(edits[0].Text);
                Chk_Whether.Checked = dt.Rows.Count > 0 && Convert.ToString(dt.Rows[0][0]) == "1";
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载失败" + ex.Message);
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                if (edits[0].Text == "")
                {
                    MessageBox.Show("请选择要调整的资产");
                    return;
                }
                double d;
                for (int i = 2; i < edits.Length; i++)
                    if (!double.TryParse(edits[i].Text, out d))
                    {
                        MessageBox.Show("请输入" + Fields[i, 1] + "（数字）");
                        return;
                    }
                DepreciationClass.UpdateAsset(edits[0].Text, edits[1].Text, edits[2].Text, edits[3].Text, edits[4].Text, edits[5].Text, edits[6].Text,
                    edits[7].Text, edits[8].Text, edits[9].Text, edits[10].Text, edits[11].Text, "1");
                MessageBox.Show("保存成功");
                BindList(edits[0].Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败" + ex.Message);
            }
        }

        // 取消调整标记
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (edits[0].Text == "")
                {
                    MessageBox.Show("请选择要调整的资产");
                    return;
                }
                DepreciationClass.UpdateWhether(edits[0].Text);
                Chk_Whether.Checked = false;
                MessageBox.Show("取消成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("取消失败" + ex.Message);
            }
        }
    }
}
