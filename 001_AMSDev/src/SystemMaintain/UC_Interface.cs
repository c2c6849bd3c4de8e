/*
 * Imports asset cards from a tab-separated file. The header row is matched against Heads to locate
 * each column, and every later row with a non-blank asset code goes to AssetClass.InsertAsset with
 * the current account. The grid is then reloaded. The number added is the grid's row count after
 * the import minus the count before, so rows sent but not added are reported as not imported.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;

namespace AMS_Dev.SystemMaintain
{
    /// <summary>
    /// 系统数据接口：从制表符分隔的文本文件（资产折旧“导出”所写的格式）读入资产卡片。
    /// 首行是列标题，按标题取列，列的顺序不限；没有的列按空值写入；资产编码为空的行（合计行）跳过。
    /// 读入的资产记入当前帐套（PublicBase.Account）。
    /// </summary>
    public partial class UC_Interface : UserControl
    {
        //列标题，顺序同 AssetClass.InsertAsset 的参数（帐套除外）
        static readonly string[] Heads = { "机构名称", "资产性质", "资产类别", "资产分类", "资产编码", "工程安装编码", "资产名称", "资产品牌", "资产型号",
            "使用部门", "使用人", "保管位置", "开始使用日期", "使用年限", "购置方式", "资产状态", "供应商", "经办人", "已计提月份", "本币原值",
            "累计折旧", "净残值率", "单位折旧", "月折旧额", "净值", "净残值", "净额", "减值准备", "备注" };

        public UC_Interface()
        {
            InitializeComponent();
        }

        private void UC_Interface_Load(object sender, EventArgs e)
        {
            // Keeps the designer from querying the database when it loads the control.
            if (DesignMode) return;
            try
            {
                RefreshList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载失败" + ex.Message);
            }
        }

        //列出当前帐套的资产
        private void RefreshList()
        {
            dataGridView1.DataSource = AssetClass.GetList();
            lbl_Count.Text = "共 " + dataGridView1.Rows.Count + " 条资产";
        }

        private void Btn_Browse_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "文本文件 (*.xls;*.txt)|*.xls;*.txt|所有文件 (*.*)|*.*";
                dlg.Title = "选择导入文件";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Txt_File.Text = dlg.FileName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("选择文件失败" + ex.Message);
            }
        }

        private void Btn_Import_Click(object sender, EventArgs e)
        {
            try
            {
                if (Txt_File.Text.Trim() == "")
                {
                    MessageBox.Show("请选择导入文件");
                    return;
                }
                // Encoding.Default is the system's default code page, so the Chinese titles match
                // only if the file was saved in that encoding.
                string[] lines = File.ReadAllLines(Txt_File.Text.Trim(), Encoding.Default);
                // An empty file gives an empty title array, so every column index below is -1 and
                // the format check rejects the file.
                string[] title = lines.Length > 0 ? lines[0].Split('\t') : new string[0];
                int[] col = new int[Heads.Length];
                for (int i = 0; i < Heads.Length; i++)
                    col[i] = Array.IndexOf(title, Heads[i]);
                // Index 4 of Heads is the asset code column, the only title the file must have.
                if (col[4] < 0)
                {
                    MessageBox.Show("文件格式不正确：首行没有“资产编码”列");
                    return;
                }
                int before = AssetClass.GetList().Rows.Count, read = 0;
                for (int j = 1; j < lines.Length; j++)
                {
                    string[] cells = lines[j].Split('\t');
                    string[] v = new string[Heads.Length];
                    for (int i = 0; i < Heads.Length; i++)
                        v[i] = col[i] >= 0 && col[i] < cells.Length ? cells[col[i]].Trim() : "";
                    if (v[4] == "") continue;
                    // read counts the rows sent to InsertAsset, not the rows stored.
                    read++;
                    AssetClass.InsertAsset(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12], v[13], v[14], v[15],
                        v[16], v[17], v[18], v[19], v[20], v[21], v[22], v[23], v[24], v[25], v[26], v[27], v[28], PublicBase.Account);
                }
                RefreshList();
                int added = dataGridView1.Rows.Count - before;
                // For example, 10 rows read and a grid that grows by 8 reports 8 added and 2 not
                // imported. The second part appears only when read exceeds added.
                MessageBox.Show("导入成功 " + added + " 条资产" + (read > added ? "，" + (read - added) + " 条未导入（资产编码已存在）" : ""));
            }
            catch (Exception ex)
            {
                // An exception stops the loop, and the grid is not refreshed.
                MessageBox.Show("导入失败" + ex.Message);
            }
        }
    }
}
