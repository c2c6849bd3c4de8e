namespace AMS_Dev.AssetBorrow
{
    partial class UC_AssetBorrow
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Btn_Look = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            this.panelTop.Controls.Add(this.Btn_Look);
            this.lbl_Code.Text = "借用单号：";
            this.lbl_Comp.Text = "借用公司：";
            this.lbl_Dept.Text = "借用部门：";
            this.lbl_Emp.Text = "借用人：";
            this.lbl_Time.Text = "借用时间：";
            this.lbl_Return_Time.Text = "归还时间：";
            this.lbl_Reason.Text = "借用原因：";
            this.Btn_Look.Location = new System.Drawing.Point(520, 105);
            this.Btn_Look.Name = "Btn_Look";
            this.Btn_Look.Size = new System.Drawing.Size(75, 25);
            this.Btn_Look.TabIndex = 16;
            this.Btn_Look.Text = "查看";
            this.Btn_Look.Click += new System.EventHandler(this.Btn_Look_Click);
            this.Name = "UC_AssetBorrow";
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton Btn_Look;
    }
}
