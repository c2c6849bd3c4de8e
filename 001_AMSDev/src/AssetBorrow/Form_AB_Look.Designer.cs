using System;
using System.Windows.Forms;
using System.Data;

namespace AMS_Dev.AssetBorrow
{
    partial class Form_AB_Look
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		private void Form_AB_Look_Load(object sender, EventArgs e)
		{
			try
			{
                DataTable dt = App_Code.DataAccessLayeer.AssetBorrowClass.GetList(AssetBorrow_Code);
                Txt_AssetBorrow_Code.Text = dt.Rows[0]["AssetBorrow_Code"].ToString();
                Txt_BorrowComp_desc.Text = dt.Rows[0]["BorrowComp_desc"].ToString();
                Txt_BorrowDept_desc.Text = dt.Rows[0]["BorrowDept_desc"].ToString();
                Txt_BorrowEmp_desc.Text = dt.Rows[0]["BorrowEmp_desc"].ToString();
                Txt_Borrow_Time.Text = dt.Rows[0]["Borrow_Time"].ToString();
                Txt_Attn.Text = dt.Rows[0]["Attn"].ToString();
                Txt_Attn_Time.Text = dt.Rows[0]["Attn_Time"].ToString();
                Txt_Return_Time.Text = dt.Rows[0]["Return_Time"].ToString();
                Txt_Reason.Text = dt.Rows[0]["Reason"].ToString();

                Object obj = dt.Rows[0]["Signature"];
                if ((obj != null) && (!Convert.IsDBNull(obj)))
                {
                    byte[] img = (byte[])obj;
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(img);
                    System.Drawing.Bitmap bt = new System.Drawing.Bitmap(ms);
                    picture_Signature.Image = bt;
                }
            }
			catch (Exception ex)
			{
                MessageBox.Show("签名不存在!"+ex.Message); 
			}
		}
        private void Form_AB_Look_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AB_Look));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Txt_BorrowDept_desc = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Return_Time = new DevExpress.XtraEditors.TextEdit();
            this.Txt_BorrowEmp_desc = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Borrow_Time = new DevExpress.XtraEditors.TextEdit();
            this.Txt_Attn_Time = new DevExpress.XtraEditors.TextEdit();
            this.Txt_BorrowComp_desc = new DevExpress.XtraEditors.TextEdit();
            this.picture_Signature = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Reason = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_Attn = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.Txt_AssetBorrow_Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_BorrowDept_desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Return_Time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_BorrowEmp_desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Borrow_Time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Attn_Time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_BorrowComp_desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Signature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Reason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Attn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_AssetBorrow_Code.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.Txt_BorrowDept_desc);
            this.panelControl1.Controls.Add(this.Txt_Return_Time);
            this.panelControl1.Controls.Add(this.Txt_BorrowEmp_desc);
            this.panelControl1.Controls.Add(this.Txt_Borrow_Time);
            this.panelControl1.Controls.Add(this.Txt_Attn_Time);
            this.panelControl1.Controls.Add(this.Txt_BorrowComp_desc);
            this.panelControl1.Controls.Add(this.picture_Signature);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.Txt_Reason);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.Txt_Attn);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.Txt_AssetBorrow_Code);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(354, 302);
            this.panelControl1.TabIndex = 2;
            // 
            // Txt_BorrowDept_desc
            // 
            this.Txt_BorrowDept_desc.Enabled = false;
            this.Txt_BorrowDept_desc.Location = new System.Drawing.Point(74, 189);
            this.Txt_BorrowDept_desc.Name = "Txt_BorrowDept_desc";
            this.Txt_BorrowDept_desc.Size = new System.Drawing.Size(100, 21);
            this.Txt_BorrowDept_desc.TabIndex = 3;
            // 
            // Txt_Return_Time
            // 
            this.Txt_Return_Time.Enabled = false;
            this.Txt_Return_Time.Location = new System.Drawing.Point(244, 243);
            this.Txt_Return_Time.Name = "Txt_Return_Time";
            this.Txt_Return_Time.Size = new System.Drawing.Size(100, 21);
            this.Txt_Return_Time.TabIndex = 8;
            // 
            // Txt_BorrowEmp_desc
            // 
            this.Txt_BorrowEmp_desc.Enabled = false;
            this.Txt_BorrowEmp_desc.Location = new System.Drawing.Point(244, 189);
            this.Txt_BorrowEmp_desc.Name = "Txt_BorrowEmp_desc";
            this.Txt_BorrowEmp_desc.Size = new System.Drawing.Size(100, 21);
            this.Txt_BorrowEmp_desc.TabIndex = 4;
            // 
            // Txt_Borrow_Time
            // 
            this.Txt_Borrow_Time.Enabled = false;
            this.Txt_Borrow_Time.Location = new System.Drawing.Point(74, 217);
            this.Txt_Borrow_Time.Name = "Txt_Borrow_Time";
            this.Txt_Borrow_Time.Size = new System.Drawing.Size(100, 21);
            this.Txt_Borrow_Time.TabIndex = 5;
            // 
            // Txt_Attn_Time
            // 
            this.Txt_Attn_Time.Enabled = false;
            this.Txt_Attn_Time.Location = new System.Drawing.Point(74, 244);
            this.Txt_Attn_Time.Name = "Txt_Attn_Time";
            this.Txt_Attn_Time.Size = new System.Drawing.Size(100, 21);
            this.Txt_Attn_Time.TabIndex = 7;
            // 
            // Txt_BorrowComp_desc
            // 
            this.Txt_BorrowComp_desc.Enabled = false;
            this.Txt_BorrowComp_desc.Location = new System.Drawing.Point(74, 163);
            this.Txt_BorrowComp_desc.Name = "Txt_BorrowComp_desc";
            this.Txt_BorrowComp_desc.Size = new System.Drawing.Size(270, 21);
            this.Txt_BorrowComp_desc.TabIndex = 2;
            // 
            // picture_Signature
            // 
            this.picture_Signature.EditValue = ((object)(resources.GetObject("picture_Signature.EditValue")));
            this.picture_Signature.Location = new System.Drawing.Point(74, 35);
            this.picture_Signature.Name = "picture_Signature";
            this.picture_Signature.Size = new System.Drawing.Size(270, 96);
            this.picture_Signature.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(9, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(84, 17);
            this.labelControl7.TabIndex = 30;
            this.labelControl7.Text = "借用人签名：";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(9, 246);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 17);
            this.labelControl6.TabIndex = 45;
            this.labelControl6.Text = "经办时间：";
            // 
            // Txt_Reason
            // 
            this.Txt_Reason.Enabled = false;
            this.Txt_Reason.Location = new System.Drawing.Point(74, 270);
            this.Txt_Reason.Name = "Txt_Reason";
            this.Txt_Reason.Size = new System.Drawing.Size(270, 21);
            this.Txt_Reason.TabIndex = 9;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(9, 273);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(70, 17);
            this.labelControl11.TabIndex = 43;
            this.labelControl11.Text = "借用原因：";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(179, 246);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(70, 17);
            this.labelControl10.TabIndex = 42;
            this.labelControl10.Text = "归还时间：";
            // 
            // Txt_Attn
            // 
            this.Txt_Attn.Enabled = false;
            this.Txt_Attn.Location = new System.Drawing.Point(244, 216);
            this.Txt_Attn.Name = "Txt_Attn";
            this.Txt_Attn.Size = new System.Drawing.Size(100, 21);
            this.Txt_Attn.TabIndex = 6;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(186, 219);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(56, 17);
            this.labelControl9.TabIndex = 41;
            this.labelControl9.Text = "经办人：";
            // 
            // Txt_AssetBorrow_Code
            // 
            this.Txt_AssetBorrow_Code.Enabled = false;
            this.Txt_AssetBorrow_Code.Location = new System.Drawing.Point(74, 137);
            this.Txt_AssetBorrow_Code.Name = "Txt_AssetBorrow_Code";
            this.Txt_AssetBorrow_Code.Size = new System.Drawing.Size(270, 21);
            this.Txt_AssetBorrow_Code.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(9, 140);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 17);
            this.labelControl1.TabIndex = 29;
            this.labelControl1.Text = "借用单号：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(9, 167);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 17);
            this.labelControl2.TabIndex = 31;
            this.labelControl2.Text = "借用单位：";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(9, 191);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 17);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "借用部门：";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(9, 220);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 17);
            this.labelControl5.TabIndex = 37;
            this.labelControl5.Text = "借用时间：";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(186, 191);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 17);
            this.labelControl4.TabIndex = 35;
            this.labelControl4.Text = "借用人：";
            // 
            // Form_AB_Look
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 302);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_AB_Look";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看借用任务";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_AB_Look_FormClosing);
            this.Load += new System.EventHandler(this.Form_AB_Look_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_BorrowDept_desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Return_Time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_BorrowEmp_desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Borrow_Time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Attn_Time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_BorrowComp_desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Signature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Reason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Attn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_AssetBorrow_Code.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit Txt_Reason;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.TextEdit Txt_Attn;
		private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit Txt_AssetBorrow_Code;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PictureEdit picture_Signature;
        private DevExpress.XtraEditors.TextEdit Txt_BorrowComp_desc;
        private DevExpress.XtraEditors.TextEdit Txt_BorrowDept_desc;
        private DevExpress.XtraEditors.TextEdit Txt_Return_Time;
        private DevExpress.XtraEditors.TextEdit Txt_BorrowEmp_desc;
        private DevExpress.XtraEditors.TextEdit Txt_Borrow_Time;
        private DevExpress.XtraEditors.TextEdit Txt_Attn_Time;

		private string AssetBorrow_Code = "";
	}
}
