// Stand-in for DevExpress DevExpress.XtraBars: plain WinForms replacement written from this
// program's callers; not the vendor's library. A BarManager shows its MainMenu bar as a MenuStrip,
// its StatusBar as a StatusStrip and other bars as ToolStrips, inside the BarDockControls of its
// Form (or on the Form itself when it has none).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
	public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
	public enum BarStaticItemSize { None, Content, Spring }

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public partial class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item, LinkPersistInfo link) { Item = item; Link = link; }
		public BarItem Item { get; }
		public LinkPersistInfo Link { get; }
	}

	// One place of an item in a bar or sub menu; BeginGroup puts a separator before it.
	public partial class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item) : this(item, false) { }
		public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
		public BarItem Item { get; set; }
		public bool BeginGroup { get; set; }
	}

	public partial class LinksInfo : ItemList<LinkPersistInfo>
	{
		public LinkPersistInfo Add(BarItem item) { var l = new LinkPersistInfo(item); Add(l); return l; }
	}

	public partial class BarOptions
	{
		public bool MultiLine { get; set; }
		public bool UseWholeRow { get; set; }
		public bool DrawDragBorder { get; set; } = true;
		public bool DrawSizeGrip { get; set; }
		public bool AllowQuickCustomization { get; set; } = true;
	}

	public partial class Bar
	{
		BarDockStyle dock = BarDockStyle.Top;
		bool visible = true;

		public Bar() => LinksPersistInfo.Changed = Rebuild;
		public BarManager Manager { get; internal set; }
		public string BarName { get; set; }
		public string Text { get; set; }
		public int DockCol { get; set; }
		public int DockRow { get; set; }
		public BarDockStyle DockStyle { get => dock; set { dock = value; Rebuild(); } }
		public bool Visible { get => visible; set { visible = value; Rebuild(); } }
		public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
		public BarOptions OptionsBar { get; } = new BarOptions();
		public void AddItem(BarItem item) => LinksPersistInfo.Add(item);
		void Rebuild() => Manager?.Rebuild();
	}

	// Base of bar items; every on-screen ToolStripItem of the item follows its Caption and state.
	public partial class BarItem : Component
	{
		string caption, hint;
		bool enabled = true;
		BarItemVisibility visibility;
		Image glyph;
		internal readonly List<ToolStripItem> views = new List<ToolStripItem>();

		public BarManager Manager { get; set; }
		public int Id { get; set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public string Caption { get => caption; set { caption = value; ForViews(v => v.Text = value); } }
		public string Hint { get => hint; set { hint = value; ForViews(v => v.ToolTipText = value); } }
		public Image Glyph { get => glyph; set { glyph = value; ForViews(v => v.Image = value); } }
		public bool Enabled { get => enabled; set { enabled = value; ForViews(v => v.Enabled = value); } }
		public BarItemVisibility Visibility { get => visibility; set { visibility = value; ForViews(v => v.Visible = value != BarItemVisibility.Never); } }
		public IList<ToolStripItem> ToolStripItems => views.AsReadOnly();
		public event ItemClickEventHandler ItemClick;

		public void PerformClick() => OnClick(null);
		protected internal virtual void OnClick(LinkPersistInfo link)
		{
			var e = new ItemClickEventArgs(this, link);
			ItemClick?.Invoke(this, e);
			Manager?.RaiseItemClick(e);
		}
		protected void ForViews(Action<ToolStripItem> a) { foreach (var v in views) a(v); }

		protected virtual ToolStripItem MakeView(BarManager m, bool menu, bool status)
		{
			return menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
		}
		internal ToolStripItem CreateView(BarManager m, LinkPersistInfo link, bool menu, bool status)
		{
			var v = MakeView(m, menu, status);
			v.Text = caption;
			v.Name = Name;
			v.Image = glyph ?? v.Image;
			v.ToolTipText = hint;
			v.Enabled = enabled;
			v.Visible = visibility != BarItemVisibility.Never;
			v.Tag = this;
			v.Click += (s, e) => OnClick(link);
			views.Add(v);
			return v;
		}
	}

	public partial class BarButtonItem : BarItem { }

	public partial class BarCheckItem : BarItem
	{
		bool isChecked;
		public event ItemClickEventHandler CheckedChanged;
		public bool Checked
		{
			get => isChecked;
			set
			{
				if (isChecked == value) return;
				isChecked = value;
				foreach (var v in views) { if (v is ToolStripMenuItem) ((ToolStripMenuItem)v).Checked = value; else if (v is ToolStripButton) ((ToolStripButton)v).Checked = value; }
				CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
			}
		}
		protected internal override void OnClick(LinkPersistInfo link) { Checked = !Checked; base.OnClick(link); }
		protected override ToolStripItem MakeView(BarManager m, bool menu, bool status)
		{
			var v = base.MakeView(m, menu, status);
			if (v is ToolStripMenuItem) ((ToolStripMenuItem)v).Checked = isChecked; else ((ToolStripButton)v).Checked = isChecked;
			return v;
		}
	}

	public partial class BarSubItem : BarItem
	{
		public BarSubItem() => LinksPersistInfo.Changed = () => Manager?.Rebuild();
		public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
		public void AddItem(BarItem item) => LinksPersistInfo.Add(item);
		protected override ToolStripItem MakeView(BarManager m, bool menu, bool status)
		{
			var v = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
			m.AddLinks(v.DropDownItems, LinksPersistInfo, true, false);
			return v;
		}
	}

	public partial class BarStaticItem : BarItem
	{
		public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
		public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
		public int Width { get; set; }
		protected override ToolStripItem MakeView(BarManager m, bool menu, bool status)
		{
			ToolStripLabel v = status ? new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring } : new ToolStripLabel();
			v.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
				: TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
			if (AutoSize == BarStaticItemSize.None && Width > 0) { v.AutoSize = false; v.Width = Width; }
			return v;
		}
	}

	// An editor in a bar; shown as a label with the EditValue (an Image shows as the picture).
	public partial class BarEditItem : BarItem
	{
		object value;
		public RepositoryItem Edit { get; set; }
		public int Width { get; set; }
		public object EditValue
		{
			get => value;
			set { this.value = value; ForViews(v => Show(v)); }
		}
		void Show(ToolStripItem v)
		{
			if (value is Image) v.Image = (Image)value;
			else if (value != null) v.Text = value.ToString();
		}
		protected override ToolStripItem MakeView(BarManager m, bool menu, bool status)
		{
			var v = status ? new ToolStripStatusLabel() : new ToolStripLabel();
			if (Width > 0) { v.AutoSize = false; v.Width = Width; }
			Show(v);
			return v;
		}
	}

	// Holds the strips of the bars docked on one side of the form.
	public partial class BarDockControl : Panel
	{
		public BarDockControl() => CausesValidation = false;
		public BarManager Manager { get; set; }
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
			Items.Added = i => i.Manager = this;
			DockControls.Added = d => d.Manager = this;
		}
		public BarManager(IContainer container) : this() => container?.Add(this);

		public ItemList<Bar> Bars { get; } = new ItemList<Bar>();
		public ItemList<BarItem> Items { get; } = new ItemList<BarItem>();
		public ItemList<BarDockControl> DockControls { get; } = new ItemList<BarDockControl>();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public Docking.DockManager DockManager { get; set; }
		public int MaxItemId { get; set; }
		public bool AllowCustomization { get; set; }
		public bool AllowQuickCustomization { get; set; }
		public MenuStrip MainMenuStrip { get; private set; }
		public StatusStrip StatusStrip { get; private set; }
		public event ItemClickEventHandler ItemClick;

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
		internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
		internal void Rebuild() { if (built) Build(); }

		// Makes the strips anew from the bars and their links.
		public void Build()
		{
			if (init > 0 || form == null) return;
			foreach (var s in strips) s.Parent?.Controls.Remove(s);
			strips.Clear();
			foreach (var i in shown) i.views.Clear();
			shown.Clear();
			MainMenuStrip = null;
			StatusStrip = null;
			var bars = Bars.Where(b => b.Visible).OrderBy(b => b == mainMenu ? 0 : b == statusBar ? 1 : 2).ToList();
			bars.Reverse();
			foreach (var bar in bars)
			{
				ToolStrip ts = bar == mainMenu ? (MainMenuStrip = new MenuStrip())
					: bar == statusBar ? (StatusStrip = new StatusStrip { SizingGrip = bar.OptionsBar.DrawSizeGrip })
					: new ToolStrip();
				ts.Text = bar.Text;
				ts.Name = bar.BarName;
				AddLinks(ts.Items, bar.LinksPersistInfo, ts is MenuStrip, ts is StatusStrip);
				DockStyle d = bar == statusBar || bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom
					: bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
				ts.Dock = d;
				if (d == DockStyle.Left || d == DockStyle.Right) ts.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
				BarDockControl host = DockControls.FirstOrDefault(c => c.Dock == d && c.Parent != null);
				(host ?? form).Controls.Add(ts);
				ts.SendToBack();
				if (host != null) ts.SizeChanged += (s, e) => host.Fit();
				strips.Add(ts);
			}
			foreach (var c in DockControls) if (c.Parent != null) c.Fit();
			var f = form as System.Windows.Forms.Form;
			if (f != null && MainMenuStrip != null) f.MainMenuStrip = MainMenuStrip;
			built = true;
		}

		internal void AddLinks(ToolStripItemCollection items, IEnumerable<LinkPersistInfo> links, bool menu, bool status)
		{
			foreach (var l in links)
			{
				if (l.Item == null) continue;
				shown.Add(l.Item);
				if (l.Item.Manager == null) l.Item.Manager = this;
				if (l.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
				items.Add(l.Item.CreateView(this, l, menu, status));
			}
		}
	}
}
