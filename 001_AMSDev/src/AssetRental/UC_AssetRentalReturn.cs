using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.AssetRental
{
    /// <summary>
    /// 租赁归还：列出租赁中的单据，逐项登记归还（费用、备注），全部归还后关闭单据
    /// </summary>
    public partial class UC_AssetRentalReturn : UserControl
    {
        public UC_AssetRentalReturn()
        {
            InitializeComponent();
        }

        private void UC_AssetRentalReturn_Load(object sender, EventArgs e)
        {
            try { Reload(); }
            catch (Exception ex) { MessageBox.Show("加载失败" + ex.Message); }
        }

        // 只列出租赁中的单据
        private void Reload()
        {
            DataView dv = AssetRentalClass.GetList().DefaultView;
            dv.RowFilter = "[租赁状态]='租赁中'";
            dataGridView1.DataSource = dv.ToTable();
            if (dataGridView1.Rows.Count == 0) dataGridView2.DataSource = null;
        }

        private string Code
        {
            get { return dataGridView1.CurrentRow == null ? "" : dataGridView1.CurrentRow.Cells[0].Value.ToString(); }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (Code != "") dataGridView2.DataSource = AssetRentalClass.GetAssetRentalLin(Code);
            }
            catch (Exception ex) { MessageBox.Show("读取明细失败" + ex.Message); }
        }

        // 选中明细：填入费用和备注
        private void dataGridView2_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow r = dataGridView2.CurrentRow;
                if (r == null) return;
                DataTable dt = AssetRentalClass.GetListLin(Code, r.Cells["资产编码"].Value.ToString());
                if (dt.Rows.Count == 0) return;
                Txt_Asset_code.Text = dt.Rows[0]["Asset_code"].ToString();
                Txt_Fees.Text = dt.Rows[0]["Fees"].ToString();
                Txt_Remark.Text = dt.Rows[0]["Remark"].ToString();
            }
            catch (Exception ex) { MessageBox.Show("读取明细失败" + ex.Message); }
        }

        private void Btn_Return_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow r = dataGridView2.CurrentRow;
                if (Code == "" || r == null) { MessageBox.Show("请选择要归还的资产"); return; }
                string asset = r.Cells["资产编码"].Value.ToString();
                if (r.Cells["返还状态"].Value.ToString() != "租赁中") { MessageBox.Show("该资产已归还"); return; }
                decimal fee;
                if (!decimal.TryParse(Txt_Fees.Text.Trim(), out fee) || fee < 0) { MessageBox.Show("请输入正确的租赁费用"); return; }
                AssetRentalClass.UpdateFess(Code, asset, "已归还", Txt_Fees.Text.Trim(), Txt_Remark.Text.Trim());
                // 资产恢复为租出前的状态
                AssetRentalClass.UpdateAsset(asset, AssetRentalClass.GetAssetSta_desc(Code, asset).Rows[0]["Sta_desc"].ToString());
                // 没有租赁中的明细时关闭单据
                if (Convert.ToInt32(AssetRentalClass.GetStatusLin(Code).Rows[0][0]) == 0)
                    AssetRentalClass.UpdateRentalHdrStatus(Code, "已归还");
                string code = Code;
                Reload();
                foreach (DataGridViewRow d in dataGridView1.Rows)
                    if (d.Cells[0].Value.ToString() == code) dataGridView1.CurrentCell = d.Cells[0];
                MessageBox.Show("归还成功");
            }
            catch (Exception ex) { MessageBox.Show("归还失败" + ex.Message); }
        }
    }
}
