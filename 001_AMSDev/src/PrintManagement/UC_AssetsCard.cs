using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.PrintManagement
{
    /// <summary>
    /// 资产卡片打印：选中帐套内的一项资产，打印预览它的卡片（Asset 表中的字段）
    /// </summary>
    public partial class UC_AssetsCard : UserControl
    {
        private DataTable card;

        public UC_AssetsCard()
        {
            InitializeComponent();
            try
            {
                DataTable dt = AssetPrintClass.GetAssetList(PublicBase.Account);
                dataGridView1.DataSource = dt;
                labelMessage.Text = "总共有  " + dt.Rows.Count + "  条固定资产";
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载失败" + ex.Message);
            }
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow == null)
                {
                    MessageBox.Show("请选择要打印的资产");
                    return;
                }
                card = AssetPrintClass.GetAssetCard(dataGridView1.CurrentRow.Cells["资产编码"].Value.ToString());
                PrintDocument doc = new PrintDocument { DocumentName = "固定资产卡片" };
                doc.PrintPage += PrintCard;
                PrintPreviewDialog preview = new PrintPreviewDialog { Document = doc, Width = 800, Height = 700 };
                preview.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败" + ex.Message);
            }
        }

        // 卡片：标题，下面两列“字段：值”的格子
        private void PrintCard(object sender, PrintPageEventArgs e)
        {
            Font font = new Font(Font.FontFamily, 10), title = new Font(Font.FontFamily, 18, FontStyle.Bold);
            Rectangle m = e.MarginBounds;
            e.Graphics.DrawString("固定资产卡片", title, Brushes.Black, m.Left + (m.Width - e.Graphics.MeasureString("固定资产卡片", title).Width) / 2, m.Top);
            float top = m.Top + 50, h = 30, w = m.Width / 2f;
            for (int i = 0; i < card.Columns.Count; i++)
            {
                float x = m.Left + (i % 2) * w, y = top + (i / 2) * h;
                e.Graphics.DrawRectangle(Pens.Black, x, y, w, h);
                string value = card.Rows.Count > 0 ? Convert.ToString(card.Rows[0][i]) : "";
                e.Graphics.DrawString(card.Columns[i].ColumnName + "：" + value, font, Brushes.Black, x + 5, y + 8);
            }
        }
    }
}
