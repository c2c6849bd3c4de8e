/*
 * Edits label print settings: the radio choice of department, location or both on the label, plus
 * twelve X/Y coordinates. The constructor builds one TextEdit per coordinate column and fills them
 * and the radios from AssetPrintClass. Saving checks every coordinate, then writes the radio flags
 * and the coordinates back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using AMS_Dev.Depreciation;
using DevExpress.XtraEditors;

namespace AMS_Dev.PrintManagement
{
    /// <summary>
    /// 条码打印配置：标签带部门、存放地点或两者（PrintConfig），各字段的打印坐标（BarcodeConfig）
    /// </summary>
    public partial class Form_PrintConfig : Form
    {
        // 标签，顺序同 AssetPrintClass.GetCoordinates 的列（输入框名 Txt_ + 列名）
        private static readonly string[] Captions = { "资产编号 X", "资产编号 Y", "资产名称 X", "资产名称 Y", "资产型号 X", "资产型号 Y",
            "条码 X", "条码 Y", "部门 X", "部门 Y", "存放地点 X", "存放地点 Y" };
        /// <summary>
        /// Index i pairs with Captions[i] and with column i of GetCoordinates, so all three must
        /// keep the same order and count.
        /// </summary>
        private TextEdit[] edits = new TextEdit[12];

        public Form_PrintConfig()
        {
            InitializeComponent();
            try
            {
                DataTable xy = AssetPrintClass.GetCoordinates();
                for (int i = 0; i < edits.Length; i++)
                {
                    // Columns are read by position, so GetCoordinates must return at least twelve
                    // columns. With no row, the boxes stay empty.
                    edits[i] = FieldBank.Add<TextEdit>(groupBox2, xy.Columns[i].ColumnName, Captions[i], i, 2, 25);
                    if (xy.Rows.Count > 0) edits[i].Text = Convert.ToString(xy.Rows[0][i]);
                }
                DataTable cfg = AssetPrintClass.GetPrintConfig();
                if (cfg.Rows.Count > 0)
                {
                    // Each flag counts as set only when it reads 1. With no config row no radio is
                    // checked, and saving refuses until one is chosen.
                    Rdo_Department.Checked = Convert.ToString(cfg.Rows[0]["Department"]) == "1";
                    Rdo_Location.Checked = Convert.ToString(cfg.Rows[0]["Location"]) == "1";
                    Rdo_DeptAndLoc.Checked = Convert.ToString(cfg.Rows[0]["DeptAndLoc"]) == "1";
                }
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
                if (!Rdo_Department.Checked && !Rdo_Location.Checked && !Rdo_DeptAndLoc.Checked)
                {
                    MessageBox.Show("请选择标签内容");
                    return;
                }
                string[] values = new string[edits.Length];
                int n;
                for (int i = 0; i < edits.Length; i++)
                {
                    values[i] = edits[i].Text.Trim();
                    // Each box must hold a non-negative integer after trimming; for example, ' 30
                    // ' passes, while -5 or 12.5 stops at that field's caption.
                    if (!int.TryParse(values[i], out n) || n < 0)
                    {
                        MessageBox.Show("请输入" + Captions[i] + "（整数）");
                        return;
                    }
                }
                // A negative return counts as failure. Because of ||, a failing config update
                // skips the coordinates, while a failing coordinates update leaves the config
                // already saved.
                if (AssetPrintClass.UpdatePrintConfig(Rdo_Department.Checked ? "1" : "0", Rdo_Location.Checked ? "1" : "0", Rdo_DeptAndLoc.Checked ? "1" : "0") < 0
                    || AssetPrintClass.UpdateCoordinates(values) < 0)
                {
                    MessageBox.Show("保存失败");
                    return;
                }
                MessageBox.Show("保存成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存失败" + ex.Message);
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
