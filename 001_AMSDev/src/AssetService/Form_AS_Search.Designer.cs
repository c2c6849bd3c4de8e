using System;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

namespace AMS_Dev.AssetService
{
    public class Form_AS_Search : System.Windows.Forms.Form
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton Submit;
        private System.Windows.Forms.ComboBox Txt_RepairEmp_desc;
        private System.Windows.Forms.ComboBox Txt_RepairDept_desc;
        private System.Windows.Forms.ComboBox Txt_RepairComp_desc;
        private DevExpress.XtraEditors.TextEdit Txt_Reason;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit Txt_ExpectedTime;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit Txt_Attn;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit Txt_ContactPhone;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit Txt_Contact;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit Txt_MaintenUnits;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit Txt_RepairTime;
        private DevExpress.XtraEditors.TextEdit Txt_AServerCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gridControl1 = null;
        private System.ComponentModel.IContainer components = null;

        public Form_AS_Search()
        {
            InitializeComponent();
        }
        public Form_AS_Search(DevExpress.XtraGrid.GridControl grid)
        {
            InitializeComponent();
            gridControl1 = grid;

        }
        private void Submit_Click(object sender, EventArgs e)
        {

            try
            {
                gridControl1.DataSource = AssetServiceClass.GetList(Txt_AServerCode.Text.Trim(), Txt_RepairComp_desc.Text, Txt_RepairDept_desc.Text, Txt_RepairEmp_desc.Text, Txt_RepairTime.Text, Txt_MaintenUnits.Text, Txt_Contact.Text, Txt_ContactPhone.Text, Txt_Attn.Text, Txt_ExpectedTime.Text);

                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("检索失败" + ex.Message);
            }
        }

        private void Form_AS_Select_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void Form_AS_Select_Load(object sender, EventArgs e)
        {
            try
            {
                PublicBase.GetCompany(Txt_RepairComp_desc, -1);
                PublicBase.GetDepartment(Txt_RepairDept_desc, -1);
                PublicBase.GetEmployee(Txt_RepairEmp_desc, -1);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("数据绑定失败" + ex.Message);
            }

        }

        private void Txt_RepairDept_desc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                PublicBase.GetEmp(Txt_RepairEmp_desc, Convert.ToString(Txt_RepairDept_desc.SelectedValue));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("数据绑定失败" + ex.Message);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AS_Search));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            groupBox1 = new System.Windows.Forms.GroupBox();
            Submit = new DevExpress.XtraEditors.SimpleButton();
            Txt_RepairEmp_desc = new System.Windows.Forms.ComboBox();
            Txt_RepairDept_desc = new System.Windows.Forms.ComboBox();
            Txt_RepairComp_desc = new System.Windows.Forms.ComboBox();
            Txt_Reason = new DevExpress.XtraEditors.TextEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            Txt_ExpectedTime = new DevExpress.XtraEditors.DateEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            Txt_Attn = new DevExpress.XtraEditors.TextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            Txt_ContactPhone = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            Txt_Contact = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            Txt_MaintenUnits = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            Txt_RepairTime = new DevExpress.XtraEditors.DateEdit();
            Txt_AServerCode = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Txt_Reason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_ExpectedTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_ExpectedTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_Attn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_ContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_Contact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_MaintenUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_RepairTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_RepairTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_AServerCode.Properties)).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(groupBox1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(524, 206);
            panelControl1.TabIndex = 1;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(Submit);
            groupBox1.Controls.Add(Txt_RepairEmp_desc);
            groupBox1.Controls.Add(Txt_RepairDept_desc);
            groupBox1.Controls.Add(Txt_RepairComp_desc);
            groupBox1.Controls.Add(Txt_Reason);
            groupBox1.Controls.Add(labelControl11);
            groupBox1.Controls.Add(Txt_ExpectedTime);
            groupBox1.Controls.Add(labelControl10);
            groupBox1.Controls.Add(Txt_Attn);
            groupBox1.Controls.Add(labelControl9);
            groupBox1.Controls.Add(Txt_ContactPhone);
            groupBox1.Controls.Add(labelControl8);
            groupBox1.Controls.Add(Txt_Contact);
            groupBox1.Controls.Add(labelControl7);
            groupBox1.Controls.Add(Txt_MaintenUnits);
            groupBox1.Controls.Add(labelControl6);
            groupBox1.Controls.Add(Txt_RepairTime);
            groupBox1.Controls.Add(Txt_AServerCode);
            groupBox1.Controls.Add(labelControl1);
            groupBox1.Controls.Add(labelControl2);
            groupBox1.Controls.Add(labelControl3);
            groupBox1.Controls.Add(labelControl5);
            groupBox1.Controls.Add(labelControl4);
            groupBox1.Location = new System.Drawing.Point(5, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(513, 188);
            groupBox1.TabIndex = 13;
            groupBox1.TabStop = false;
            groupBox1.Text = "维修任务查询管理：";
            // 
            // Submit
            // 
            Submit.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Submit.Appearance.Options.UseFont = true;
            Submit.Location = new System.Drawing.Point(427, 25);
            Submit.Name = "Submit";
            Submit.Size = new System.Drawing.Size(58, 27);
            Submit.TabIndex = 11;
            Submit.Text = "查   询";
            Submit.Click += new EventHandler(Submit_Click);
            // 
            // Txt_RepairEmp_desc
            // 
            Txt_RepairEmp_desc.FormattingEnabled = true;
            Txt_RepairEmp_desc.Location = new System.Drawing.Point(230, 77);
            Txt_RepairEmp_desc.Name = "Txt_RepairEmp_desc";
            Txt_RepairEmp_desc.Size = new System.Drawing.Size(100, 20);
            Txt_RepairEmp_desc.TabIndex = 3;
            // 
            // Txt_RepairDept_desc
            // 
            Txt_RepairDept_desc.FormattingEnabled = true;
            Txt_RepairDept_desc.Location = new System.Drawing.Point(72, 77);
            Txt_RepairDept_desc.Name = "Txt_RepairDept_desc";
            Txt_RepairDept_desc.Size = new System.Drawing.Size(100, 20);
            Txt_RepairDept_desc.TabIndex = 2;
            Txt_RepairDept_desc.SelectedIndexChanged += new EventHandler(Txt_RepairDept_desc_SelectedIndexChanged);
            // 
            // Txt_RepairComp_desc
            // 
            Txt_RepairComp_desc.FormattingEnabled = true;
            Txt_RepairComp_desc.Location = new System.Drawing.Point(72, 49);
            Txt_RepairComp_desc.Name = "Txt_RepairComp_desc";
            Txt_RepairComp_desc.Size = new System.Drawing.Size(258, 20);
            Txt_RepairComp_desc.TabIndex = 1;
            // 
            // Txt_Reason
            // 
            Txt_Reason.Location = new System.Drawing.Point(72, 157);
            Txt_Reason.Name = "Txt_Reason";
            Txt_Reason.Size = new System.Drawing.Size(432, 21);
            Txt_Reason.TabIndex = 10;
            // 
            // labelControl11
            // 
            labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl11.Appearance.Options.UseFont = true;
            labelControl11.Location = new System.Drawing.Point(8, 160);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(70, 17);
            labelControl11.TabIndex = 24;
            labelControl11.Text = "维修原因：";
            // 
            // Txt_ExpectedTime
            // 
            Txt_ExpectedTime.EditValue = null;
            Txt_ExpectedTime.Location = new System.Drawing.Point(404, 130);
            Txt_ExpectedTime.Name = "Txt_ExpectedTime";
            Txt_ExpectedTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Txt_ExpectedTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            Txt_ExpectedTime.Size = new System.Drawing.Size(100, 21);
            Txt_ExpectedTime.TabIndex = 9;
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.Location = new System.Drawing.Point(338, 133);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(70, 17);
            labelControl10.TabIndex = 21;
            labelControl10.Text = "归还时间：";
            // 
            // Txt_Attn
            // 
            Txt_Attn.Location = new System.Drawing.Point(230, 131);
            Txt_Attn.Name = "Txt_Attn";
            Txt_Attn.Size = new System.Drawing.Size(100, 21);
            Txt_Attn.TabIndex = 8;
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl9.Appearance.Options.UseFont = true;
            labelControl9.Location = new System.Drawing.Point(179, 134);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(56, 17);
            labelControl9.TabIndex = 20;
            labelControl9.Text = "经办人：";
            // 
            // Txt_ContactPhone
            // 
            Txt_ContactPhone.Location = new System.Drawing.Point(72, 130);
            Txt_ContactPhone.Name = "Txt_ContactPhone";
            Txt_ContactPhone.Size = new System.Drawing.Size(100, 21);
            Txt_ContactPhone.TabIndex = 7;
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl8.Appearance.Options.UseFont = true;
            labelControl8.Location = new System.Drawing.Point(8, 133);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(70, 17);
            labelControl8.TabIndex = 18;
            labelControl8.Text = "联系电话：";
            // 
            // Txt_Contact
            // 
            Txt_Contact.Location = new System.Drawing.Point(404, 103);
            Txt_Contact.Name = "Txt_Contact";
            Txt_Contact.Size = new System.Drawing.Size(100, 21);
            Txt_Contact.TabIndex = 6;
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.Location = new System.Drawing.Point(344, 106);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(56, 17);
            labelControl7.TabIndex = 16;
            labelControl7.Text = "联系人：";
            // 
            // Txt_MaintenUnits
            // 
            Txt_MaintenUnits.Location = new System.Drawing.Point(72, 103);
            Txt_MaintenUnits.Name = "Txt_MaintenUnits";
            Txt_MaintenUnits.Size = new System.Drawing.Size(258, 21);
            Txt_MaintenUnits.TabIndex = 5;
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Location = new System.Drawing.Point(8, 106);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(70, 17);
            labelControl6.TabIndex = 14;
            labelControl6.Text = "维修单位：";
            // 
            // Txt_RepairTime
            // 
            Txt_RepairTime.EditValue = null;
            Txt_RepairTime.Location = new System.Drawing.Point(404, 76);
            Txt_RepairTime.Name = "Txt_RepairTime";
            Txt_RepairTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Txt_RepairTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            Txt_RepairTime.Size = new System.Drawing.Size(100, 21);
            Txt_RepairTime.TabIndex = 4;
            // 
            // Txt_AServerCode
            // 
            Txt_AServerCode.Location = new System.Drawing.Point(72, 22);
            Txt_AServerCode.Name = "Txt_AServerCode";
            Txt_AServerCode.Size = new System.Drawing.Size(258, 21);
            Txt_AServerCode.TabIndex = 0;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(8, 25);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(70, 17);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "维修单号：";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(8, 52);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(70, 17);
            labelControl2.TabIndex = 3;
            labelControl2.Text = "送修单位：";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new System.Drawing.Point(8, 79);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(70, 17);
            labelControl3.TabIndex = 5;
            labelControl3.Text = "送修部门：";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Location = new System.Drawing.Point(338, 79);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(70, 17);
            labelControl5.TabIndex = 9;
            labelControl5.Text = "送修时间：";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Location = new System.Drawing.Point(179, 79);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(56, 17);
            labelControl4.TabIndex = 7;
            labelControl4.Text = "送修人：";
            // 
            // Form_AS_Select
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(524, 206);
            Controls.Add(panelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_AS_Select";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "查询维修任务";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_AS_Select_FormClosing);
            Load += new System.EventHandler(Form_AS_Select_Load);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Txt_Reason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_ExpectedTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_ExpectedTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_Attn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_ContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_Contact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_MaintenUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_RepairTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_RepairTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Txt_AServerCode.Properties)).EndInit();
            ResumeLayout(false);

        }
    }
}
