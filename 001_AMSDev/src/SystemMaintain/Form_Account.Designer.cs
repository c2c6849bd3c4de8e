namespace AMS_Dev.SystemMaintain
{
    partial class Form_Account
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
            this.accountList1 = new AccountList();
            this.SuspendLayout();
            this.accountList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountList1.Name = "accountList1";
            this.accountList1.TabIndex = 0;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.accountList1);
            this.MinimizeBox = false;
            this.Name = "Form_Account";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "帐套管理--系统维护";
            this.ResumeLayout(false);
        }

        private AccountList accountList1;
    }
}
