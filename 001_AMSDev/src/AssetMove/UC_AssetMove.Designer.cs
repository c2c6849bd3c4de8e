namespace AMS_Dev.AssetMove
{
    partial class UC_AssetMove
    {
        private void InitializeComponent()
        {
            this.Txt_Attn = new DevExpress.XtraEditors.TextEdit();
            this.Txt_AttnTime = new DevExpress.XtraEditors.DateEdit();
            this.Txt_MoveTime = new DevExpress.XtraEditors.DateEdit();
            this.Txt_MoveReason = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Comp_desc = new System.Windows.Forms.ComboBox();
            this.Txt_Dept_desc = new System.Windows.Forms.ComboBox();
            this.Txt_Emp_desc = new System.Windows.Forms.ComboBox();
            this.Txt_Loc_desc = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 单据头
            this.label_Code.Text = "转移单编号：";
            Field(this.groupBox_Hdr, "经办人：", 270, 27, this.Txt_Attn, "Txt_Attn", 150, 1);
            Field(this.groupBox_Hdr, "经办日期：", 510, 27, this.Txt_AttnTime, "Txt_AttnTime", 150, 2);
            Field(this.groupBox_Hdr, "转移日期：", 12, 61, this.Txt_MoveTime, "Txt_MoveTime", 150, 3);
            Field(this.groupBox_Hdr, "转移原因：", 270, 61, this.Txt_MoveReason, "Txt_MoveReason", 390, 4);
            // 调入处
            Field(this.panel_Lin, "调入公司", 200, 11, this.Txt_Comp_desc, "Txt_Comp_desc", 110, 2, 58);
            Field(this.panel_Lin, "调入部门", 385, 11, this.Txt_Dept_desc, "Txt_Dept_desc", 110, 3, 58);
            Field(this.panel_Lin, "使用人", 570, 11, this.Txt_Emp_desc, "Txt_Emp_desc", 100, 4, 46);
            Field(this.panel_Lin, "存放位置", 730, 11, this.Txt_Loc_desc, "Txt_Loc_desc", 110, 5, 58);
            this.Name = "UC_AssetMove";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit Txt_Attn;
        private DevExpress.XtraEditors.DateEdit Txt_AttnTime;
        private DevExpress.XtraEditors.DateEdit Txt_MoveTime;
        private DevExpress.XtraEditors.TextEdit Txt_MoveReason;
        private System.Windows.Forms.ComboBox Txt_Comp_desc;
        private System.Windows.Forms.ComboBox Txt_Dept_desc;
        private System.Windows.Forms.ComboBox Txt_Emp_desc;
        private System.Windows.Forms.ComboBox Txt_Loc_desc;
    }
}
