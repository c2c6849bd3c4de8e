namespace AMS_Dev.SystemMaintain
{
    partial class Form_Configuration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Prefix = new DevExpress.XtraEditors.TextEdit();
            this.Lbl_Next = new DevExpress.XtraEditors.LabelControl();
            this.Btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "资产编码前缀：";
            // 
            // Txt_Prefix
            // 
            this.Txt_Prefix.Location = new System.Drawing.Point(130, 24);
            this.Txt_Prefix.Name = "Txt_Prefix";
            this.Txt_Prefix.Size = new System.Drawing.Size(150, 21);
            this.Txt_Prefix.TabIndex = 0;
            // 
            // Lbl_Next
            // 
            this.Lbl_Next.Location = new System.Drawing.Point(24, 62);
            this.Lbl_Next.Name = "Lbl_Next";
            this.Lbl_Next.Text = "下一个资产编码：";
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(110, 100);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(80, 27);
            this.Btn_Save.TabIndex = 1;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(200, 100);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(80, 27);
            this.Btn_Close.TabIndex = 2;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Form_Configuration
            // 
            this.ClientSize = new System.Drawing.Size(310, 145);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.Txt_Prefix);
            this.Controls.Add(this.Lbl_Next);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.Btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Configuration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统编号设置";
            this.Load += new System.EventHandler(this.Form_Configuration_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit Txt_Prefix;
        private DevExpress.XtraEditors.LabelControl Lbl_Next;
        private DevExpress.XtraEditors.SimpleButton Btn_Save;
        private DevExpress.XtraEditors.SimpleButton Btn_Close;
    }
}
