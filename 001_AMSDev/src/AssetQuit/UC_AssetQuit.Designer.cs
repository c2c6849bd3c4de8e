using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AMS_Dev.AssetQuit
{
    partial class UC_AssetQuit
    {
        private void InitializeComponent()
        {
            Txt_Attn = new TextEdit();
            Txt_AttnTime = new DateEdit();
            Txt_Quit_desc = new ComboBox();
            Txt_QuitTime = new DateEdit();
            Txt_QuitReason = new TextEdit();
            SuspendLayout();
            label_Code.Text = "退出单编号：";
            Field(groupBox_Hdr, "经办人：", 270, 27, Txt_Attn, "Txt_Attn", 150, 1);
            Field(groupBox_Hdr, "经办日期：", 510, 27, Txt_AttnTime, "Txt_AttnTime", 150, 2);
            Field(groupBox_Hdr, "退出方式：", 12, 61, Txt_Quit_desc, "Txt_Quit_desc", 150, 3);
            Field(groupBox_Hdr, "退出日期：", 270, 61, Txt_QuitTime, "Txt_QuitTime", 150, 4);
            Field(groupBox_Hdr, "退出原因：", 510, 61, Txt_QuitReason, "Txt_QuitReason", 150, 5);
            Name = "UC_AssetQuit";
            ResumeLayout(false);
        }

        private TextEdit Txt_Attn;
        private DateEdit Txt_AttnTime;
        private ComboBox Txt_Quit_desc;
        private DateEdit Txt_QuitTime;
        private TextEdit Txt_QuitReason;
    }
}
