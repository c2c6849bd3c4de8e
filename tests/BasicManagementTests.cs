/*
 * Runs every basic data screen through the same cycle from a single theory. It adds a row with
 * code T1 and finds it in the screen's grid and in the matching PublicBase combo lookup. It then
 * clears the fields, refills them by selecting the grid row, changes the name and checks the extra
 * columns in the database. Last, it deletes the row after a confirmation. Screens are built by
 * reflection from their type names, and each case encodes its extra fields in a string. Two facts
 * on the category screen check refusals for empty, duplicate and unknown codes, and a declined
 * delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AMS_Dev.Tests
{
    /// <summary>
    /// The basic data screens through their buttons: add, fill from the list, change, delete.
    /// </summary>
    public class BasicManagementTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// Insert or ignore lets this per-test setup run again on the class's shared database
        /// without key conflicts; the combos on the department, employee, location and class
        /// screens need these rows.
        /// </summary>
        public BasicManagementTests()
        {
            // 下拉框所需的公司、部门、类别
            FreshDatabase.Execute("insert or ignore into Company (Comp_code,Comp_desc) values ('C1','总公司');" +
                "insert or ignore into Department (Dept_code,Dept_desc) values ('D1','财务部');" +
                "insert or ignore into Category (Cate_code,Cate_desc) values ('K1','电子类')");
        }

        static Form Open(string screen)
        {
            // Looks the screen type up by name under AMS_Dev.BasicManagement in the program's
            // assembly and creates it with its parameterless constructor; a wrong name gives a
            // null type, and the creation throws.
            return Ui.Host((Control)Activator.CreateInstance(typeof(PublicBase).Assembly.GetType("AMS_Dev.BasicManagement." + screen)));
        }

        static object Read(string sql) { return FreshDatabase.Execute(sql); }

        static bool Listed(Form f, string code)
        {
            // True when the first column of dataGridView1 holds the code.
            return Ui.Find<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Any(r => r.Cells[0].Value.ToString() == code);
        }

        // extras: "Txt_Column=value;..." — ComboBox fields take the code as SelectedValue
        static void SetExtras(Form f, string extras)
        {
            foreach (string kv in extras.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = kv.Split('=');
                Control c = Ui.Find<Control>(f, p[0]);
                // A combo field takes a code such as D1 as its SelectedValue, so the combo must
                // already list that code; other controls take the text as given.
                if (c is ComboBox) ((ComboBox)c).SelectedValue = p[1]; else c.Text = p[1];
            }
        }

        [Theory]
        [InlineData("UC_Company", "Company", "Comp", "GetCompany", "Txt_Address=北京")]
        [InlineData("UC_Department", "Department", "Dept", "GetDepartment", "Txt_Comp_code=C1;Txt_Remark=说明")]
        [InlineData("UC_Employee", "Employee", "Emp", "GetEmployee", "Txt_Dept_code=D1;Txt_Comp_code=C1;Txt_Age=30")]
        [InlineData("UC_Suppliers", "Suppliers", "Supp", "GetSuppliers", "Txt_SuppLevel=A")]
        [InlineData("UC_Location", "Location", "Loc", "GetLocation", "Txt_Dept_code=D1")]
        [InlineData("UC_Status", "Status", "Sta", "GetStatus", "")]
        [InlineData("UC_QuitManner", "Quit_Manner", "Quit", "GetQuit_Manner", "")]
        [InlineData("UC_Purchase", "Purchase", "Pur", "GetPurchase", "")]
        [InlineData("UC_Property", "Nature", "Nat", "GetNature", "")]
        [InlineData("UC_Category", "Category", "Cate", "GetCategory", "")]
        [InlineData("UC_AssetClass", "AssetClass", "Cla", "GetAssetClass", "Txt_Cate_code=K1")]
        public void Screen_adds_fills_changes_and_deletes_a_row(string screen, string table, string prefix, string lookup, string extras)
        {
            // For UC_Company this gives " from Company where Comp_code='T1'", which the desc,
            // extra-column and count queries below reuse.
            string where = " from " + table + " where " + prefix + "_code='T1'";
            Form f = Open(screen);
            Ui.Type(f, "Txt_Code", "T1");
            Ui.Type(f, "Txt_Name", "甲");
            SetExtras(f, extras);
            Assert.Equal(new[] { "保存成功" }, Ui.Click(f, "Btn_Add"));
            Assert.True(Listed(f, "T1"));
            ComboBox cb = new ComboBox();
            // Calls the static PublicBase lookup named by the case, such as GetCompany, with a
            // fresh combo and -1, then checks that the new code appears in the table the combo is
            // bound to.
            typeof(PublicBase).GetMethod(lookup).Invoke(null, new object[] { cb, -1 });
            Assert.Contains(((DataTable)cb.DataSource).Rows.Cast<DataRow>(), r => r[0].ToString() == "T1");

            // 选中列表行时字段从该行填入
            foreach (string name in new[] { "Txt_Code", "Txt_Name" }.Concat(extras.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(kv => kv.Split('=')[0])))
            {
                Control c = Ui.Find<Control>(f, name);
                // Combos are cleared by index and other controls by text, so the following row
                // selection is the only source of the values checked.
                if (c is ComboBox) ((ComboBox)c).SelectedIndex = -1; else c.Text = "";
            }
            DataGridView grid = Ui.Find<DataGridView>(f, "dataGridView1");
            // Clearing CurrentCell first makes the next assignment a real change, so the grid
            // reacts to the selection even when T1 was already current.
            grid.CurrentCell = null;
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "T1").Cells[0];
            Assert.Equal("T1", Ui.Find<Control>(f, "Txt_Code").Text);
            Assert.Equal("甲", Ui.Find<Control>(f, "Txt_Name").Text);

            Ui.Type(f, "Txt_Name", "乙");
            Assert.Equal(new[] { "修改成功" }, Ui.Click(f, "Btn_Edit"));
            Assert.Equal("乙", Read("select " + prefix + "_desc" + where));
            foreach (string kv in extras.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                Assert.Equal(kv.Split('=')[1], Read("select " + kv.Split('=')[0].Substring(4) + where).ToString());

            // Delete returns the confirmation text and then the result, so the confirmation was
            // accepted.
            Assert.Equal(new[] { "确定要删除T1吗？", "删除成功" }, Ui.Click(f, "Btn_Delete"));
            Assert.Equal(0L, Read("select count(*)" + where));
            Assert.False(Listed(f, "T1"));
            f.Close();
        }

        [Fact]
        public void Empty_code_or_name_and_a_duplicate_code_are_refused()
        {
            Form f = Open("UC_Category");
            Ui.Type(f, "Txt_Code", "");
            Ui.Type(f, "Txt_Name", "办公类");
            Assert.Equal(new[] { "请输入资产类别编码" }, Ui.Click(f, "Btn_Add"));
            Ui.Type(f, "Txt_Code", "K2");
            Ui.Type(f, "Txt_Name", " ");
            Assert.Equal(new[] { "请输入资产类别名称" }, Ui.Click(f, "Btn_Add"));
            // Edit checks the name the same way Add does.
            Assert.Equal(new[] { "请输入资产类别名称" }, Ui.Click(f, "Btn_Edit"));
            Assert.Equal(0L, Read("select count(*) from Category where Cate_code='K2'"));

            Ui.Type(f, "Txt_Code", "K1");
            Ui.Type(f, "Txt_Name", "重复");
            // The existing K1 row keeps 电子类; the duplicate code does not overwrite it.
            Assert.Equal(new[] { "资产类别编码已存在" }, Ui.Click(f, "Btn_Add"));
            Assert.Equal("电子类", Read("select Cate_desc from Category where Cate_code='K1'"));
            f.Close();
        }

        [Fact]
        public void Unknown_code_and_a_declined_delete_change_nothing()
        {
            Form f = Open("UC_Category");
            Ui.Type(f, "Txt_Code", "K9");
            Ui.Type(f, "Txt_Name", "无");
            // Edit and Delete both refuse a code that is not in the table.
            Assert.Equal(new[] { "资产类别编码不存在" }, Ui.Click(f, "Btn_Edit"));
            Assert.Equal(new[] { "资产类别编码不存在" }, Ui.Click(f, "Btn_Delete"));
            Assert.Equal(0L, Read("select count(*) from Category where Cate_code='K9'"));

            Ui.Type(f, "Txt_Code", "K1");
            // Answering No to the confirmation leaves K1 in place.
            Ui.Click(f, "Btn_Delete", DialogResult.No);
            Assert.Equal(1L, Read("select count(*) from Category where Cate_code='K1'"));
            f.Close();
        }
    }
}
