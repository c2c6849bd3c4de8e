using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using AMS_Dev.App_Code.DataAccessLayeer;
using AxIObjSafetyEPL;

namespace AMS_Dev.PrintManagement
{
    /// <summary>
    /// 资产条码打印：勾选帐套内的资产，每项打印一张标签（标签打印机控件 AxSYNONIX），在线程中打印，打印期间 Common.isPrinting 为 true
    /// </summary>
    public partial class UC_AssetPrint : UserControl
    {
        private DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn { Name = "选择", HeaderText = "选择", Width = 50 };

        public UC_AssetPrint()
        {
            InitializeComponent();
            try
            {
                DataTable dt = AssetPrintClass.GetAssetList(PublicBase.Account);
                dataGridView1.DataSource = dt;
                dataGridView1.Columns.Insert(0, checkColumn);
                foreach (DataGridViewColumn c in dataGridView1.Columns) c.ReadOnly = c != checkColumn;
                labelMessage.Text = "总共有  " + dt.Rows.Count + "  条固定资产";
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载失败" + ex.Message);
            }
        }

        private void IsCheck_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.Rows) row.Cells[0].Value = IsCheck.Checked;
            dataGridView1.EndEdit();
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {
            try
            {
                if (Common.isPrinting)
                {
                    MessageBox.Show("打印线程没有结束,请稍候");
                    return;
                }
                dataGridView1.EndEdit();
                List<DataRow> rows = new List<DataRow>();
                foreach (DataGridViewRow row in dataGridView1.Rows)
                    if (Convert.ToBoolean(row.Cells[0].Value)) rows.Add(((DataRowView)row.DataBoundItem).Row);
                if (rows.Count == 0)
                {
                    MessageBox.Show("请选择要打印的资产");
                    return;
                }
                DataRow cfg = AssetPrintClass.GetPrintConfig().Rows[0];
                DataRow xy = AssetPrintClass.GetCoordinates().Rows[0];
                Common.isPrinting = true;
                Thread thread = new Thread(() => PrintLabels(rows, cfg, xy));
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
            }
            catch (Exception ex)
            {
                Common.isPrinting = false;
                MessageBox.Show("打印失败" + ex.Message);
            }
        }

        // 打印线程：每项资产一张标签；结束或出错后 Common.isPrinting 复位
        private void PrintLabels(List<DataRow> rows, DataRow cfg, DataRow xy)
        {
            AxSYNONIX epl = null;
            try
            {
                epl = new AxSYNONIX();
                epl.CreateControl();
                bool dept = Convert.ToString(cfg["Department"]) == "1" || Convert.ToString(cfg["DeptAndLoc"]) == "1";
                bool loc = Convert.ToString(cfg["Location"]) == "1" || Convert.ToString(cfg["DeptAndLoc"]) == "1";
                foreach (DataRow r in rows)
                {
                    epl.Open_Port("LPT1");
                    epl.Begin_Job();
                    epl.Print_Winfont(X(xy, "AssetNo_Width"), X(xy, "AssetNo_Height"), "资产编号：" + r["资产编码"]);
                    epl.Print_Winfont(X(xy, "AssetName_Whdth"), X(xy, "AssetName_Height"), "资产名称：" + r["资产名称"]);
                    epl.Print_Winfont(X(xy, "AssetStyle_Width"), X(xy, "AssetStyle_Height"), "资产型号：" + r["资产型号"]);
                    if (dept) epl.Print_Winfont(X(xy, "Department_Width"), X(xy, "Department_Height"), "使用部门：" + r["使用部门"]);
                    if (loc) epl.Print_Winfont(X(xy, "Location_Width"), X(xy, "Location_Height"), "存放地点：" + r["存放地点"]);
                    epl.Print_BarCode(X(xy, "AssetCode_Width"), X(xy, "AssetCode_Height"), r["资产编码"].ToString());
                    epl.End_Job();
                    epl.Close_Port();
                }
                Report("打印完成");
            }
            catch (Exception ex)
            {
                Report("打印失败" + ex.Message);
            }
            finally
            {
                if (epl != null) epl.Dispose();
                Common.isPrinting = false;
            }
        }

        private static int X(DataRow xy, string column)
        {
            return Convert.ToInt32(xy[column]);
        }

        // 在界面线程显示消息
        private void Report(string text)
        {
            if (IsHandleCreated) BeginInvoke((MethodInvoker)delegate { MessageBox.Show(text); });
        }
    }
}
