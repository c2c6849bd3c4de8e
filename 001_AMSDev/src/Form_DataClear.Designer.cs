namespace AMS_Dev
{
    partial class Form_DataClear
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DataClear));
            this.BT_Exit = new System.Windows.Forms.Button();
            this.BT_Clear = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Track = new System.Windows.Forms.CheckBox();
            this.Asset = new System.Windows.Forms.CheckBox();
            this.Purchase = new System.Windows.Forms.CheckBox();
            this.Department = new System.Windows.Forms.CheckBox();
            this.chkSell = new System.Windows.Forms.CheckBox();
            this.Status = new System.Windows.Forms.CheckBox();
            this.Company = new System.Windows.Forms.CheckBox();
            this.Quit_Manner = new System.Windows.Forms.CheckBox();
            this.AssetClass = new System.Windows.Forms.CheckBox();
            this.Category = new System.Windows.Forms.CheckBox();
            this.Location1 = new System.Windows.Forms.CheckBox();
            this.Nature = new System.Windows.Forms.CheckBox();
            this.Employee = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BT_Exit
            // 
            this.BT_Exit.Location = new System.Drawing.Point(348, 128);
            this.BT_Exit.Name = "BT_Exit";
            this.BT_Exit.Size = new System.Drawing.Size(76, 23);
            this.BT_Exit.TabIndex = 6;
            this.BT_Exit.Text = "退出";
            this.BT_Exit.UseVisualStyleBackColor = true;
            this.BT_Exit.Click += new System.EventHandler(this.BT_Exit_Click);
            // 
            // BT_Clear
            // 
            this.BT_Clear.Location = new System.Drawing.Point(241, 128);
            this.BT_Clear.Name = "BT_Clear";
            this.BT_Clear.Size = new System.Drawing.Size(76, 23);
            this.BT_Clear.TabIndex = 5;
            this.BT_Clear.Text = "清理";
            this.BT_Clear.UseVisualStyleBackColor = true;
            this.BT_Clear.Click += new System.EventHandler(this.BT_Clear_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Track);
            this.groupBox1.Controls.Add(this.Asset);
            this.groupBox1.Controls.Add(this.Purchase);
            this.groupBox1.Controls.Add(this.Department);
            this.groupBox1.Controls.Add(this.chkSell);
            this.groupBox1.Controls.Add(this.Status);
            this.groupBox1.Controls.Add(this.Company);
            this.groupBox1.Controls.Add(this.Quit_Manner);
            this.groupBox1.Controls.Add(this.AssetClass);
            this.groupBox1.Controls.Add(this.Category);
            this.groupBox1.Controls.Add(this.Location1);
            this.groupBox1.Controls.Add(this.Nature);
            this.groupBox1.Controls.Add(this.Employee);
            this.groupBox1.Location = new System.Drawing.Point(209, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(240, 121);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // Track
            // 
            this.Track.AutoSize = true;
            this.Track.ForeColor = System.Drawing.Color.Blue;
            this.Track.Location = new System.Drawing.Point(167, 78);
            this.Track.Name = "Track";
            this.Track.Size = new System.Drawing.Size(72, 16);
            this.Track.TabIndex = 12;
            this.Track.Text = "盘点报表";
            this.Track.UseVisualStyleBackColor = true;
            // 
            // Asset
            // 
            this.Asset.AutoSize = true;
            this.Asset.ForeColor = System.Drawing.Color.Blue;
            this.Asset.Location = new System.Drawing.Point(87, 78);
            this.Asset.Name = "Asset";
            this.Asset.Size = new System.Drawing.Size(48, 16);
            this.Asset.TabIndex = 11;
            this.Asset.Text = "资产";
            this.Asset.UseVisualStyleBackColor = true;
            // 
            // Purchase
            // 
            this.Purchase.AutoSize = true;
            this.Purchase.ForeColor = System.Drawing.Color.Blue;
            this.Purchase.Location = new System.Drawing.Point(6, 78);
            this.Purchase.Name = "Purchase";
            this.Purchase.Size = new System.Drawing.Size(72, 16);
            this.Purchase.TabIndex = 10;
            this.Purchase.Text = "购置方式";
            this.Purchase.UseVisualStyleBackColor = true;
            // 
            // Department
            // 
            this.Department.AutoSize = true;
            this.Department.ForeColor = System.Drawing.Color.Blue;
            this.Department.Location = new System.Drawing.Point(87, 12);
            this.Department.Name = "Department";
            this.Department.Size = new System.Drawing.Size(48, 16);
            this.Department.TabIndex = 9;
            this.Department.Text = "部门";
            this.Department.UseVisualStyleBackColor = true;
            // 
            // chkSell
            // 
            this.chkSell.AutoSize = true;
            this.chkSell.Checked = true;
            this.chkSell.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSell.Enabled = false;
            this.chkSell.ForeColor = System.Drawing.Color.Red;
            this.chkSell.Location = new System.Drawing.Point(6, 99);
            this.chkSell.Name = "chkSell";
            this.chkSell.Size = new System.Drawing.Size(84, 16);
            this.chkSell.TabIndex = 6;
            this.chkSell.Text = "权限分配表";
            this.chkSell.UseVisualStyleBackColor = true;
            // 
            // Status
            // 
            this.Status.AutoSize = true;
            this.Status.ForeColor = System.Drawing.Color.Blue;
            this.Status.Location = new System.Drawing.Point(87, 56);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(72, 16);
            this.Status.TabIndex = 5;
            this.Status.Text = "资产状态";
            this.Status.UseVisualStyleBackColor = true;
            // 
            // Company
            // 
            this.Company.AutoSize = true;
            this.Company.ForeColor = System.Drawing.Color.Blue;
            this.Company.Location = new System.Drawing.Point(6, 12);
            this.Company.Name = "Company";
            this.Company.Size = new System.Drawing.Size(48, 16);
            this.Company.TabIndex = 4;
            this.Company.Text = "机构";
            this.Company.UseVisualStyleBackColor = true;
            // 
            // Quit_Manner
            // 
            this.Quit_Manner.AutoSize = true;
            this.Quit_Manner.ForeColor = System.Drawing.Color.Blue;
            this.Quit_Manner.Location = new System.Drawing.Point(167, 56);
            this.Quit_Manner.Name = "Quit_Manner";
            this.Quit_Manner.Size = new System.Drawing.Size(72, 16);
            this.Quit_Manner.TabIndex = 2;
            this.Quit_Manner.Text = "退出方式";
            this.Quit_Manner.UseVisualStyleBackColor = true;
            // 
            // AssetClass
            // 
            this.AssetClass.AutoSize = true;
            this.AssetClass.ForeColor = System.Drawing.Color.Blue;
            this.AssetClass.Location = new System.Drawing.Point(6, 56);
            this.AssetClass.Name = "AssetClass";
            this.AssetClass.Size = new System.Drawing.Size(72, 16);
            this.AssetClass.TabIndex = 3;
            this.AssetClass.Text = "资产分类";
            this.AssetClass.UseVisualStyleBackColor = true;
            // 
            // Category
            // 
            this.Category.AutoSize = true;
            this.Category.ForeColor = System.Drawing.Color.Blue;
            this.Category.Location = new System.Drawing.Point(167, 34);
            this.Category.Name = "Category";
            this.Category.Size = new System.Drawing.Size(72, 16);
            this.Category.TabIndex = 1;
            this.Category.Text = "资产类别";
            this.Category.UseVisualStyleBackColor = true;
            // 
            // Location1
            // 
            this.Location1.AutoSize = true;
            this.Location1.ForeColor = System.Drawing.Color.Blue;
            this.Location1.Location = new System.Drawing.Point(6, 33);
            this.Location1.Name = "Location1";
            this.Location1.Size = new System.Drawing.Size(72, 16);
            this.Location1.TabIndex = 0;
            this.Location1.Text = "保管位置";
            this.Location1.UseVisualStyleBackColor = true;
            // 
            // Nature
            // 
            this.Nature.AutoSize = true;
            this.Nature.ForeColor = System.Drawing.Color.Blue;
            this.Nature.Location = new System.Drawing.Point(87, 34);
            this.Nature.Name = "Nature";
            this.Nature.Size = new System.Drawing.Size(72, 16);
            this.Nature.TabIndex = 0;
            this.Nature.Text = "资产性质";
            this.Nature.UseVisualStyleBackColor = true;
            // 
            // Employee
            // 
            this.Employee.AutoSize = true;
            this.Employee.ForeColor = System.Drawing.Color.Blue;
            this.Employee.Location = new System.Drawing.Point(167, 12);
            this.Employee.Name = "Employee";
            this.Employee.Size = new System.Drawing.Size(60, 16);
            this.Employee.TabIndex = 0;
            this.Employee.Text = "保管人";
            this.Employee.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.ForeColor = System.Drawing.Color.Blue;
            this.textBox1.Location = new System.Drawing.Point(-2, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(205, 158);
            this.textBox1.TabIndex = 7;
            this.textBox1.Text = "                                        \r\n\u3000\u3000\u3000注意：系统数据清理，将清理\r\n\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000系统所有的数据以及帐本数据都\r\n\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000不存在，在系统清理磁盘前，请\r\n\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000作好备份工作，否则造成大量数\r\n\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000据丢失带来不必要的损失。";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(2, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(35, 35);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // Form_DataClear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 156);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BT_Exit);
            this.Controls.Add(this.BT_Clear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_DataClear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统数据清理--系统维护";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BT_Exit;
        private System.Windows.Forms.Button BT_Clear;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox Location1;
        private System.Windows.Forms.CheckBox Nature;
        private System.Windows.Forms.CheckBox Employee;
        private System.Windows.Forms.CheckBox Category;
        private System.Windows.Forms.CheckBox Status;
        private System.Windows.Forms.CheckBox Company;
        private System.Windows.Forms.CheckBox Quit_Manner;
        private System.Windows.Forms.CheckBox AssetClass;
        private System.Windows.Forms.CheckBox chkSell;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox Department;
        private System.Windows.Forms.CheckBox Purchase;
        private System.Windows.Forms.CheckBox Asset;
        private System.Windows.Forms.CheckBox Track;
    }
}
