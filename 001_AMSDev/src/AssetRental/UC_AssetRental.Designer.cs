namespace AMS_Dev.AssetRental
{
    partial class UC_AssetRental
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_Fees = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Fees = new DevExpress.XtraEditors.TextEdit();
            this.panelLin.SuspendLayout();
            this.SuspendLayout();
            this.panelLin.Controls.Add(this.lbl_Fees);
            this.panelLin.Controls.Add(this.Txt_Fees);
            this.lbl_Code.Text = "租赁单号：";
            this.lbl_Comp.Text = "租赁公司：";
            this.lbl_Dept.Text = "租赁部门：";
            this.lbl_Emp.Text = "租赁人：";
            this.lbl_Time.Text = "租赁时间：";
            this.lbl_Return_Time.Text = "归还时间：";
            this.lbl_Reason.Text = "租赁原因：";
            this.lbl_Fees.Location = new System.Drawing.Point(235, 13);
            this.lbl_Fees.Name = "lbl_Fees";
            this.lbl_Fees.Text = "租赁费用：";
            this.Txt_Fees.Location = new System.Drawing.Point(300, 9);
            this.Txt_Fees.Name = "Txt_Fees";
            this.Txt_Fees.Size = new System.Drawing.Size(130, 21);
            this.Txt_Fees.TabIndex = 1;
            this.Name = "UC_AssetRental";
            this.panelLin.ResumeLayout(false);
            this.panelLin.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_Fees;
        private DevExpress.XtraEditors.TextEdit Txt_Fees;
    }
}
