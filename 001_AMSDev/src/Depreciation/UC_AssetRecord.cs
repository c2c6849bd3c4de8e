using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.Depreciation
{
    /// <summary>
    /// 折旧记录：帐套内资产的计提月份、本月折旧、月折旧率、累计折旧、净值（资产折旧写入 Asset 表的数据）
    /// </summary>
    public partial class UC_AssetRecord : UserControl
    {
        public UC_AssetRecord()
        {
            InitializeComponent();
            Btn_Refresh_Click(null, null);
        }

        private void Btn_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = DepreciationClass.GetRecord(PublicBase.Account);
                dataGridView1.DataSource = dt;
                labelMessage.Text = "总共有  " + dt.Rows.Count + "  条折旧记录";
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载失败" + ex.Message);
            }
        }
    }
}
