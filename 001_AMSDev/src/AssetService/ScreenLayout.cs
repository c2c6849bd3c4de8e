using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AMS_Dev.AssetService
{
    /// <summary>
    /// 设计器共用的布局：标签加输入框（四列网格）、按钮、只读列表
    /// </summary>
    internal static class ScreenLayout
    {
        public static void AddField(Control parent, string caption, Control box, string name, int col, int row, int tabIndex)
        {
            int x = 10 + col * 240, y = 25 + row * 30;
            LabelControl label = new LabelControl();
            label.Location = new Point(x, y + 3);
            label.Text = caption;
            box.Location = new Point(x + 70, y);
            box.Name = name;
            box.Size = new Size(150, 21);
            box.TabIndex = tabIndex;
            parent.Controls.Add(label);
            parent.Controls.Add(box);
        }

        public static void AddButton(Control parent, SimpleButton button, string name, string text, int x, int y, int tabIndex, EventHandler click)
        {
            button.Location = new Point(x, y);
            button.Name = name;
            button.Size = new Size(80, 27);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.Click += click;
            parent.Controls.Add(button);
        }

        public static void SetGrid(DataGridView grid, string name, Point location, Size size, AnchorStyles anchor, int tabIndex)
        {
            grid.Name = name;
            grid.Location = location;
            grid.Size = size;
            grid.Anchor = anchor;
            grid.TabIndex = tabIndex;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.BackgroundColor = SystemColors.Window;
        }

        /// <summary>
        /// 表格的当前行某列的值，无当前行时为空串
        /// </summary>
        public static string Cell(DataGridView grid, string column)
        {
            return grid.CurrentRow == null ? "" : Convert.ToString(grid.CurrentRow.Cells[column].Value);
        }
    }
}
