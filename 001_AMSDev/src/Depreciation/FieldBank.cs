/*
 * Places one label and editor pair per call on a grid, so callers can build forms from a list of
 * fields.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AMS_Dev.Depreciation
{
    /// <summary>
    /// 一组“标签 + 输入框”按行列排在容器里（折旧调整、折旧报表、条码打印配置共用）；输入框名为 Txt_ + 字段名
    /// </summary>
    internal static class FieldBank
    {
        public static T Add<T>(Control parent, string field, string caption, int index, int cols, int top) where T : Control, new()
        {
            // Cell from index: index 4 with 3 columns gives x = 15 + 1*215 = 230 and y = top +
            // 1*30; a cols value of zero throws DivideByZeroException.
            int x = 15 + (index % cols) * 215, y = top + (index / cols) * 30;
            parent.Controls.Add(new LabelControl { Text = caption, Location = new System.Drawing.Point(x, y + 3) });
            // TabIndex is set to index, so tab order follows grid order.
            T edit = new T { Name = "Txt_" + field, Location = new System.Drawing.Point(x + 80, y), Width = 120, TabIndex = index };
            parent.Controls.Add(edit);
            return edit;
        }
    }
}
