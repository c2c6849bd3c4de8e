namespace AMS_Dev.PrintManagement
{
    partial class Form_PrintConfig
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Rdo_Department = new System.Windows.Forms.RadioButton();
            this.Rdo_Location = new System.Windows.Forms.RadioButton();
            this.Rdo_DeptAndLoc = new System.Windows.Forms.RadioButton();
            this.Btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox2.Controls.Add(this.Btn_Save);
            this.groupBox2.Controls.Add(this.Btn_Close);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "标签坐标（打印点）";
            this.groupBox2.Name = "groupBox2";
            this.groupBox1.Controls.Add(this.Rdo_Department);
            this.groupBox1.Controls.Add(this.Rdo_Location);
            this.groupBox1.Controls.Add(this.Rdo_DeptAndLoc);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Size = new System.Drawing.Size(460, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "标签内容";
            this.groupBox1.Name = "groupBox1";
            this.Rdo_Department.Location = new System.Drawing.Point(15, 22);
            this.Rdo_Department.AutoSize = true;
            this.Rdo_Department.TabIndex = 0;
            this.Rdo_Department.Text = "部门";
            this.Rdo_Department.Name = "Rdo_Department";
            this.Rdo_Location.Location = new System.Drawing.Point(110, 22);
            this.Rdo_Location.AutoSize = true;
            this.Rdo_Location.TabIndex = 1;
            this.Rdo_Location.Text = "存放地点";
            this.Rdo_Location.Name = "Rdo_Location";
            this.Rdo_DeptAndLoc.Location = new System.Drawing.Point(230, 22);
            this.Rdo_DeptAndLoc.AutoSize = true;
            this.Rdo_DeptAndLoc.TabIndex = 2;
            this.Rdo_DeptAndLoc.Text = "部门和存放地点";
            this.Rdo_DeptAndLoc.Name = "Rdo_DeptAndLoc";
            this.Btn_Save.Location = new System.Drawing.Point(230, 210);
            this.Btn_Save.Size = new System.Drawing.Size(80, 25);
            this.Btn_Save.TabIndex = 12;
            this.Btn_Save.Text = "保存";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Close.Location = new System.Drawing.Point(325, 210);
            this.Btn_Close.Size = new System.Drawing.Size(80, 25);
            this.Btn_Close.TabIndex = 13;
            this.Btn_Close.Text = "关闭";
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            this.Btn_Close.Name = "Btn_Close";
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.ClientSize = new System.Drawing.Size(460, 305);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "条码打印配置";
            this.Name = "Form_PrintConfig";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton Rdo_Department;
        private System.Windows.Forms.RadioButton Rdo_Location;
        private System.Windows.Forms.RadioButton Rdo_DeptAndLoc;
        private DevExpress.XtraEditors.SimpleButton Btn_Save;
        private DevExpress.XtraEditors.SimpleButton Btn_Close;
    }
}
