// Stand-in for DevExpress DevExpress.XtraTab: plain WinForms replacement written from this
// program's callers; not the vendor's library. XtraTabControl is a TabControl.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
	public partial class XtraTabControl : TabControl, ISupportInitialize
	{
		public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
		public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public partial class XtraTabPage : TabPage
	{
		public XtraTabPage() { }
		public XtraTabPage(string text) : base(text) { }
	}
}
