using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AMS_Dev.AssetMove
{
    partial class UC_AssetMove
    {
        private void InitializeComponent()
        {
            Txt_Attn = new TextEdit();
            Txt_AttnTime = new DateEdit();
            Txt_MoveTime = new DateEdit();
            Txt_MoveReason = new TextEdit();
            Txt_Comp_desc = new ComboBox();
            Txt_Dept_desc = new ComboBox();
            Txt_Emp_desc = new ComboBox();
            Txt_Loc_desc = new ComboBox();
            SuspendLayout();
            // 单据头
            label_Code.Text = "转移单编号：";
            Field(groupBox_Hdr, "经办人：", 270, 27, Txt_Attn, "Txt_Attn", 150, 1);
            Field(groupBox_Hdr, "经办日期：", 510, 27, Txt_AttnTime, "Txt_AttnTime", 150, 2);
            Field(groupBox_Hdr, "转移日期：", 12, 61, Txt_MoveTime, "Txt_MoveTime", 150, 3);
            Field(groupBox_Hdr, "转移原因：", 270, 61, Txt_MoveReason, "Txt_MoveReason", 390, 4);
            // 调入处
            Field(panel_Lin, "调入公司", 200, 11, Txt_Comp_desc, "Txt_Comp_desc", 110, 2, 58);
            Field(panel_Lin, "调入部门", 385, 11, Txt_Dept_desc, "Txt_Dept_desc", 110, 3, 58);
            Field(panel_Lin, "使用人", 570, 11, Txt_Emp_desc, "Txt_Emp_desc", 100, 4, 46);
            Field(panel_Lin, "存放位置", 730, 11, Txt_Loc_desc, "Txt_Loc_desc", 110, 5, 58);
            Name = "UC_AssetMove";
            ResumeLayout(false);
        }

        private TextEdit Txt_Attn;
        private DateEdit Txt_AttnTime;
        private DateEdit Txt_MoveTime;
        private TextEdit Txt_MoveReason;
        private ComboBox Txt_Comp_desc;
        private ComboBox Txt_Dept_desc;
        private ComboBox Txt_Emp_desc;
        private ComboBox Txt_Loc_desc;
    }
}
