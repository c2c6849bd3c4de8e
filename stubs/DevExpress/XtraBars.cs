// Stand-in for DevExpress DevExpress.XtraBars: plain WinForms replacement written from this
// program's callers; not the vendor's library. A BarManager shows its MainMenu bar as a MenuStrip
// and its StatusBar as a StatusStrip, inside the BarDockControls of its Form (or on the Form
// itself when it has none).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public partial class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item) { Item = item; }
		public BarItem Item { get; }
	}

	// One place of an item in a bar or sub menu.
	public partial class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item) { Item = item; }
		public BarItem Item { get; }
	}

	public partial class Bar
	{
		public Bar() => LinksPersistInfo.Changed = () => Manager?.Rebuild();
		public BarManager Manager { get; internal set; }
		public string BarName { get; set; }
		public string Text { get; set; }
		public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
		public ItemList<LinkPersistInfo> LinksPersistInfo { get; } = new ItemList<LinkPersistInfo>();
	}

	// Base of bar items; every on-screen ToolStripItem of the item follows its Caption.
	public partial class BarItem : Component
	{
		string caption;
		internal readonly List<ToolStripItem> views = new List<ToolStripItem>();

		public BarManager Manager { get; set; }
		public string Name { get; set; }
		public string Caption { get => caption; set { caption = value; foreach (var v in views) v.Text = value; } }
		public event ItemClickEventHandler ItemClick;

		public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

		protected virtual ToolStripItem MakeView(BarManager m, bool menu, bool status)
		{
			return menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
		}
		internal ToolStripItem CreateView(BarManager m, bool menu, bool status)
		{
			var v = MakeView(m, menu, status);
			v.Text = caption;
			v.Name = Name;
			v.Click += (s, e) => PerformClick();
			views.Add(v);
			return v;
		}
	}

	public partial class BarButtonItem : BarItem { }

	public partial class BarCheckItem : BarItem { }

	public partial class BarSubItem : BarItem
	{
		public BarSubItem() => LinksPersistInfo.Changed = () => Manager?.Rebuild();
		public ItemList<LinkPersistInfo> LinksPersistInfo { get; } = new ItemList<LinkPersistInfo>();
		protected override ToolStripItem MakeView(BarManager m, bool menu, bool status)
		{
			var v = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
			m.AddLinks(v.DropDownItems, LinksPersistInfo, true, false);
			return v;
		}
	}

	public partial class BarStaticItem : BarItem
	{
		protected override ToolStripItem MakeView(BarManager m, bool menu, bool status)
		{
			return status ? new ToolStripStatusLabel() : new ToolStripLabel();
		}
	}

	// An editor in a bar: the repository item it shows.
	public partial class BarEditItem : BarItem
	{
		/// <summary>
		/// Edit is only stored, so the item shows as a plain button or menu entry in this stub,
		/// unlike DevExpress, where a BarEditItem displays its repository item's editor.
		/// </summary>
		public RepositoryItem Edit { get; set; }
	}

	// Holds the strips of the bars docked on one side of the form.
	public partial class BarDockControl : Panel
	{
		internal void Fit()
		{
			int s = 0;
			foreach (Control c in Controls) s += Dock == DockStyle.Left || Dock == DockStyle.Right ? c.Width : c.Height;
			if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = s; else Height = s;
			Visible = s > 0;
		}
	}

	public partial class BarManager : Component, ISupportInitialize
	{
		int init;
		bool built;
		Control form;
		Bar mainMenu, statusBar;
		readonly List<ToolStrip> strips = new List<ToolStrip>();
		readonly HashSet<BarItem> shown = new HashSet<BarItem>();

		public BarManager()
		{
			Bars.Added = b => b.Manager = this;
			Bars.Changed = Rebuild;
		}
		public BarManager(IContainer container) : this() => container?.Add(this);

		public ItemList<Bar> Bars { get; } = new ItemList<Bar>();
		public ItemList<BarDockControl> DockControls { get; } = new ItemList<BarDockControl>();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public Docking.DockManager DockManager { get; set; }

		public Control Form
		{
			get => form;
			set
			{
				form = value;
				if (value != null) value.HandleCreated += (s, e) => { if (!built) Build(); };
				Rebuild();
			}
		}
		public Bar MainMenu { get => mainMenu; set { mainMenu = value; Rebuild(); } }
		public Bar StatusBar { get => statusBar; set { statusBar = value; Rebuild(); } }

		public void BeginInit() => init++;
		public void EndInit() { if (--init <= 0) { init = 0; Build(); } }
		internal void Rebuild() { if (built) Build(); }

		// Makes the strips anew from the bars and their links.
		void Build()
		{
			if (init > 0 || form == null) return;
			foreach (var s in strips) s.Parent?.Controls.Remove(s);
			strips.Clear();
			foreach (var i in shown) i.views.Clear();
			shown.Clear();
			MenuStrip menuStrip = null;
			var bars = Bars.OrderBy(b => b == mainMenu ? 0 : b == statusBar ? 1 : 2).ToList();
			bars.Reverse();
			foreach (var bar in bars)
			{
				ToolStrip ts = bar == mainMenu ? (menuStrip = new MenuStrip()) : bar == statusBar ? new StatusStrip() : new ToolStrip();
				ts.Text = bar.Text;
				ts.Name = bar.BarName;
				AddLinks(ts.Items, bar.LinksPersistInfo, ts is MenuStrip, ts is StatusStrip);
				// Only Bottom is honoured, so a bar set to Left, Right, None or Standalone is
				// placed at the top in this stub, unlike DevExpress, which docks Left and Right
				// bars on those sides.
				DockStyle d = bar == statusBar || bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
				ts.Dock = d;
				BarDockControl host = DockControls.FirstOrDefault(c => c.Dock == d && c.Parent != null);
				(host ?? form).Controls.Add(ts);
				ts.SendToBack();
				if (host != null) ts.SizeChanged += (s, e) => host.Fit();
				strips.Add(ts);
			}
			foreach (var c in DockControls) if (c.Parent != null) c.Fit();
			var f = form as System.Windows.Forms.Form;
			if (f != null && menuStrip != null) f.MainMenuStrip = menuStrip;
			built = true;
		}

		internal void AddLinks(ToolStripItemCollection items, IEnumerable<LinkPersistInfo> links, bool menu, bool status)
		{
			foreach (var l in links)
			{
				if (l.Item == null) continue;
				shown.Add(l.Item);
				if (l.Item.Manager == null) l.Item.Manager = this;
				items.Add(l.Item.CreateView(this, menu, status));
			}
		}
	}
}
