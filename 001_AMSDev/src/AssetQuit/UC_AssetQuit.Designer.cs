namespace AMS_Dev.AssetQuit
{
    partial class UC_AssetQuit
    {
        private void InitializeComponent()
        {
            this.Txt_Attn = new DevExpress.XtraEditors.TextEdit();
            this.Txt_AttnTime = new DevExpress.XtraEditors.DateEdit();
            this.Txt_Quit_desc = new System.Windows.Forms.ComboBox();
            this.Txt_QuitTime = new DevExpress.XtraEditors.DateEdit();
            this.Txt_QuitReason = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            this.label_Code.Text = "退出单编号：";
            Field(this.groupBox_Hdr, "经办人：", 270, 27, this.Txt_Attn, "Txt_Attn", 150, 1);
            Field(this.groupBox_Hdr, "经办日期：", 510, 27, this.Txt_AttnTime, "Txt_AttnTime", 150, 2);
            Field(this.groupBox_Hdr, "退出方式：", 12, 61, this.Txt_Quit_desc, "Txt_Quit_desc", 150, 3);
            Field(this.groupBox_Hdr, "退出日期：", 270, 61, this.Txt_QuitTime, "Txt_QuitTime", 150, 4);
            Field(this.groupBox_Hdr, "退出原因：", 510, 61, this.Txt_QuitReason, "Txt_QuitReason", 150, 5);
            this.Name = "UC_AssetQuit";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit Txt_Attn;
        private DevExpress.XtraEditors.DateEdit Txt_AttnTime;
        private System.Windows.Forms.ComboBox Txt_Quit_desc;
        private DevExpress.XtraEditors.DateEdit Txt_QuitTime;
        private DevExpress.XtraEditors.TextEdit Txt_QuitReason;
    }
}
