/*
 * Checks that the borrow document view loads the header fields of the code it is given into its
 * text boxes.
 */
using System.Linq;
using System.Windows.Forms;
using AMS_Dev.AssetBorrow;
using Xunit;

namespace AMS_Dev.Tests
{
    /// <summary>
    /// Form_AB_Look (first commit) shows one borrow document.
    /// </summary>
    public class BorrowLookTests : IClassFixture<FreshDatabase>
    {
        [Fact]
        public void Form_AB_Look_shows_the_documents_fields()
        {
            // JY8 is a second header with different values, so the form must select JY9 by its
            // code rather than show the first row.
            FreshDatabase.Execute("insert into AssetBorrow_hdr(AssetBorrow_Code,BorrowComp_desc,BorrowDept_desc,BorrowEmp_desc,Borrow_Time,Return_Time,Attn,Attn_Time,Reason) " +
                "values ('JY9','总公司','财务部','张三','2026-01-02','2026-02-03','admin','2026-01-01','出差'),('JY8','分公司','','','','','','','')");
            Form f = null;
            // The empty result means the form opened without any message.
            Assert.Empty(Ui.Run(() => f = Ui.Host(new Form_AB_Look("JY9"))));
            // Expected values and control names are paired by position, and the dates are compared
            // as stored text.
            Assert.Equal(new[] { "JY9", "总公司", "财务部", "张三", "2026-01-02", "2026-02-03", "admin", "2026-01-01", "出差" },
                new[] { "Txt_AssetBorrow_Code", "Txt_BorrowComp_desc", "Txt_BorrowDept_desc", "Txt_BorrowEmp_desc", "Txt_Borrow_Time", "Txt_Return_Time", "Txt_Attn", "Txt_Attn_Time", "Txt_Reason" }
                    .Select(n => Ui.Find<Control>(f, n).Text));
            f.Close();
        }
    }
}
