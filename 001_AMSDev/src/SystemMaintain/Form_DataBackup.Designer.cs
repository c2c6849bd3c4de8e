namespace AMS_Dev.SystemMaintain
{
    partial class Form_DataBackup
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
            this.lbl_File = new DevExpress.XtraEditors.LabelControl();
            this.Txt_File = new DevExpress.XtraEditors.TextEdit();
            this.Btn_Browse = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Backup = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Exit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lbl_File.Location = new System.Drawing.Point(20, 33);
            this.lbl_File.Name = "lbl_File";
            this.lbl_File.Text = "备份到：";
            this.Txt_File.Location = new System.Drawing.Point(90, 30);
            this.Txt_File.Name = "Txt_File";
            this.Txt_File.Size = new System.Drawing.Size(280, 21);
            this.Txt_File.TabIndex = 0;
            this.Btn_Browse.Location = new System.Drawing.Point(380, 28);
            this.Btn_Browse.Name = "Btn_Browse";
            this.Btn_Browse.Size = new System.Drawing.Size(60, 25);
            this.Btn_Browse.TabIndex = 1;
            this.Btn_Browse.Text = "浏览...";
            this.Btn_Browse.Click += new System.EventHandler(this.Btn_Browse_Click);
            this.Btn_Backup.Location = new System.Drawing.Point(140, 80);
            this.Btn_Backup.Name = "Btn_Backup";
            this.Btn_Backup.Size = new System.Drawing.Size(75, 25);
            this.Btn_Backup.TabIndex = 2;
            this.Btn_Backup.Text = "备份";
            this.Btn_Backup.Click += new System.EventHandler(this.Btn_Backup_Click);
            this.Btn_Exit.Location = new System.Drawing.Point(240, 80);
            this.Btn_Exit.Name = "Btn_Exit";
            this.Btn_Exit.Size = new System.Drawing.Size(75, 25);
            this.Btn_Exit.TabIndex = 3;
            this.Btn_Exit.Text = "退出";
            this.Btn_Exit.Click += new System.EventHandler(this.Btn_Exit_Click);
            this.Controls.Add(this.lbl_File);
            this.Controls.Add(this.Txt_File);
            this.Controls.Add(this.Btn_Browse);
            this.Controls.Add(this.Btn_Backup);
            this.Controls.Add(this.Btn_Exit);
            this.ClientSize = new System.Drawing.Size(460, 130);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_DataBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统数据备份--系统维护";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_File;
        private DevExpress.XtraEditors.TextEdit Txt_File;
        private DevExpress.XtraEditors.SimpleButton Btn_Browse;
        private DevExpress.XtraEditors.SimpleButton Btn_Backup;
        private DevExpress.XtraEditors.SimpleButton Btn_Exit;
    }
}
