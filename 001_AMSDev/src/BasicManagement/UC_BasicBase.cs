/*
 * Shared editor for master-data screens: a derived class fills Fields and overrides the five data
 * calls, and the base does the rest. Selecting a grid row copies cells into Fields by column
 * index. Saving reads Fields into a string array whose first two entries are code and name, checks
 * them, tests existence with FindRow, calls AddRow or UpdateRow, and then reselects the saved row.
 * Deleting works from the code box and clears every field.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AMS_Dev.BasicManagement
{
    /// <summary>
    /// 基础资料界面的共用基类：列表 + 编码/名称 + 新增/修改/删除。
    /// 派生界面在 Fields 中按列表列的顺序给出输入控件（编码、名称、其余字段），
    /// 并实现对数据类的五个调用。
    /// </summary>
    public partial class UC_BasicBase : UserControl
    {
        //输入控件，顺序同列表列和数据类 Add/Update 的参数
        protected Control[] Fields = new Control[0];

        public UC_BasicBase()
        {
            InitializeComponent();
        }

        //数据类调用，由派生界面实现
        protected virtual DataTable ListRows() { return null; }
        /// <summary>
        /// Derived screens must override these; if FindRow returns null, Save and Delete fail
        /// inside their try blocks and show a failure message.
        /// </summary>
        protected virtual DataTable FindRow(string code) { return null; }
        protected virtual void AddRow(string[] v) { }
        protected virtual void UpdateRow(string[] v) { }
        protected virtual void DeleteRow(string code) { }
        //绑定下拉框
        protected virtual void FillLookups() { }

        /// <summary>
        /// Label text with a trailing full-width or ASCII colon removed, e.g. "资产分类编码：" becomes
        /// "资产分类编码", for use in messages.
        /// </summary>
        private string CodeCaption { get { return lbl_Code.Text.TrimEnd('：', ':'); } }
        private string NameCaption { get { return lbl_Name.Text.TrimEnd('：', ':'); } }

        private void UC_BasicBase_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so no lookup or list calls run there.
            if (DesignMode) return;
            try
            {
                FillLookups();
                RefreshList(null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载失败" + ex.Message);
            }
        }

        /// <summary>
        /// 刷新列表，并选中编码为 code 的行
        /// </summary>
        protected void RefreshList(string code)
        {
            dataGridView1.DataSource = ListRows();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // Only the first cell is compared with code; with a null code nothing is selected.
                // Setting CurrentCell raises CurrentCellChanged, which refills the fields.
                if (code != null && Convert.ToString(r.Cells[0].Value) == code)
                {
                    dataGridView1.CurrentCell = r.Cells[0];
                }
            }
        }

        //读取输入：下拉框取编码值，其余取文本
        private string[] Values()
        {
            string[] v = new string[Fields.Length];
            for (int i = 0; i < Fields.Length; i++)
            {
                ComboBox cb = Fields[i] as ComboBox;
                // A bound combo yields its SelectedValue, which becomes "" when null; every other
                // control yields its trimmed Text.
                v[i] = cb != null && cb.DataSource != null ? Convert.ToString(cb.SelectedValue) : Fields[i].Text.Trim();
            }
            return v;
        }

        //检查编码、名称不为空
        private bool Check(string[] v)
        {
            // Only code and name are required; the other fields may be empty.
            if (v[0] == "")
            {
                MessageBox.Show("请输入" + CodeCaption);
                Txt_Code.Focus();
                return false;
            }
            if (v[1] == "")
            {
                MessageBox.Show("请输入" + NameCaption);
                Txt_Name.Focus();
                return false;
            }
            return true;
        }

        //选中行时把各列填入输入控件
        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow r = dataGridView1.CurrentRow;
                if (r == null) return;
                // Fields and cells are paired by index up to the shorter count, e.g. 3 fields and
                // 4 columns fill only the first three.
                for (int i = 0; i < Fields.Length && i < r.Cells.Count; i++)
                {
                    object val = r.Cells[i].Value;
                    ComboBox cb = Fields[i] as ComboBox;
                    if (cb != null && cb.DataSource != null)
                    {
                        // A null or DBNull cell clears the combo selection.
                        if (val == null || val == DBNull.Value) cb.SelectedIndex = -1; else cb.SelectedValue = val.ToString();
                    }
                    else
                    {
                        Fields[i].Text = Convert.ToString(val);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取失败" + ex.Message);
            }
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            Save(false);
        }

        //新增（编码不得已存在）或修改（编码必须存在）
        private void Save(bool isNew)
        {
            try
            {
                string[] v = Values();
                if (!Check(v)) return;
                // Adding requires no existing row and editing requires one; e.g. adding a code
                // that FindRow already returns shows "已存在".
                if ((FindRow(v[0]).Rows.Count > 0) == isNew)
                {
                    MessageBox.Show(CodeCaption + (isNew ? "已存在" : "不存在"));
                    return;
                }
                if (isNew) AddRow(v); else UpdateRow(v);
                // The saved row is reselected, which refills the fields from the grid.
                RefreshList(v[0]);
                MessageBox.Show(isNew ? "保存成功" : "修改成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show((isNew ? "保存失败" : "修改失败") + ex.Message);
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion uses the code box, which may have been edited since the row was
                // selected.
                string code = Txt_Code.Text.Trim();
                if (code == "")
                {
                    MessageBox.Show("请选择要删除的记录");
                    return;
                }
                if (FindRow(code).Rows.Count == 0)
                {
                    MessageBox.Show(CodeCaption + "不存在");
                    return;
                }
                if (MessageBox.Show("确定要删除" + code + "吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                DeleteRow(code);
                // Every input is cleared, including extra fields in derived screens.
                foreach (Control c in Fields) c.Text = "";
                RefreshList(null);
                MessageBox.Show("删除成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show("删除失败" + ex.Message);
            }
        }
    }
}
