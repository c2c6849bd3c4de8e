// Stand-in for DevExpress DevExpress.XtraNavBar: plain WinForms replacement written from this
// program's callers; not the vendor's library. A NavBarControl is a scrolling panel that shows each
// visible group as a header label (a click folds it) followed, when Expanded, by a LinkLabel for
// each visible link.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
	public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

	public partial class NavBarLinkEventArgs : EventArgs
	{
		public NavBarLinkEventArgs(NavBarItemLink link) => Link = link;
		public NavBarItemLink Link { get; }
		public NavBarItem Item => Link?.Item;
	}

	public partial class NavBarItem
	{
		string caption;
		bool visible = true, enabled = true;
		Image small;
		internal readonly List<NavBarItemLink> links = new List<NavBarItemLink>();

		public NavBarItem() { }
		public NavBarItem(string caption) => this.caption = caption;
		public NavBarControl NavBar { get; internal set; }
		public string Name { get; set; }
		/// <summary>
		/// LargeImage is only stored; this stub never draws it, while DevExpress shows large images
		/// in the views that use them.
		/// </summary>
		public Image LargeImage { get; set; }
		public string Caption { get => caption; set { caption = value; Refresh(); } }
		public Image SmallImage { get => small; set { small = value; Refresh(); } }
		public bool Visible { get => visible; set { visible = value; Refresh(); } }
		public bool Enabled { get => enabled; set { enabled = value; Refresh(); } }
		public IList<NavBarItemLink> Links => links.AsReadOnly();
		public event NavBarLinkEventHandler LinkClicked;

		public void PerformClick() => Raise(links.Count > 0 ? links[0] : null);
		internal void Raise(NavBarItemLink link)
		{
			var e = new NavBarLinkEventArgs(link);
			LinkClicked?.Invoke(this, e);
			(link?.Group?.NavBar ?? NavBar)?.RaiseLinkClicked(e);
		}
		void Refresh() { foreach (var l in links) l.Group?.NavBar?.Rebuild(); }
	}

	public partial class NavBarItemLink
	{
		bool visible = true;
		internal NavBarLinkLabel label;
		internal PictureBox icon;

		public NavBarItemLink(NavBarItem item) { Item = item; item?.links.Add(this); }
		public NavBarItem Item { get; }
		public NavBarGroup Group { get; internal set; }
		public string Caption => Item?.Caption;
		public bool Visible
		{
			get => visible;
			set { if (visible == value) return; visible = value; Group?.NavBar?.Rebuild(); }
		}
		// The LinkLabel that shows this link; null while the link is not on screen.
		public NavBarLinkLabel LinkControl => label != null && label.Parent != null ? label : null;
		public void PerformClick() => Item?.Raise(this);
	}

	public partial class NavLinkCollection : ItemList<NavBarItemLink>
	{
		public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
	}

	public partial class NavBarGroup
	{
		string caption;
		bool expanded, visible = true;
		Image small;
		internal Label header;

		public NavBarGroup()
		{
			ItemLinks.Added = l => l.Group = this;
			ItemLinks.Changed = Refresh;
		}
		public NavBarGroup(string caption) : this() => this.caption = caption;
		public NavBarControl NavBar { get; internal set; }
		public string Name { get; set; }
		public Image LargeImage { get; set; }
		public NavLinkCollection ItemLinks { get; } = new NavLinkCollection();
		public string Caption { get => caption; set { caption = value; Refresh(); } }
		public bool Expanded { get => expanded; set { expanded = value; Refresh(); } }
		public bool Visible { get => visible; set { visible = value; Refresh(); } }
		public Image SmallImage { get => small; set { small = value; Refresh(); } }
		void Refresh() => NavBar?.Rebuild();
	}

	// The on-screen LinkLabel of one link; PerformClick clicks it as a user does.
	public partial class NavBarLinkLabel : LinkLabel
	{
		public NavBarLinkLabel(NavBarItemLink link)
		{
			Link = link;
			AutoSize = false;
			TextAlign = ContentAlignment.MiddleLeft;
			LinkBehavior = LinkBehavior.HoverUnderline;
			LinkClicked += (s, e) => Link.PerformClick();
		}
		public NavBarItemLink Link { get; }
		public void PerformClick() => OnLinkClicked(new LinkLabelLinkClickedEventArgs(Links.Count > 0 ? Links[0] : null));
	}

	public partial class NavBarControl : Panel, ISupportInitialize
	{
		int init;
		bool building;

		public NavBarControl()
		{
			AutoScroll = true;
			BackColor = SystemColors.Window;
			Groups.Added = g => g.NavBar = this;
			Groups.Changed = Rebuild;
			Items.Added = i => i.NavBar = this;
		}
		public ItemList<NavBarGroup> Groups { get; } = new ItemList<NavBarGroup>();
		public ItemList<NavBarItem> Items { get; } = new ItemList<NavBarItem>();
		/// <summary>
		/// ActiveGroup is a plain stored value here: setting it neither expands, selects nor
		/// scrolls to a group, and clicking a link never changes it.
		/// </summary>
		public NavBarGroup ActiveGroup { get; set; }
		public event NavBarLinkEventHandler LinkClicked;

		public void BeginInit() => init++;
		public void EndInit() { if (--init <= 0) { init = 0; Rebuild(); } }
		internal void RaiseLinkClicked(NavBarLinkEventArgs e) => LinkClicked?.Invoke(this, e);
		protected override void OnClientSizeChanged(EventArgs e) { base.OnClientSizeChanged(e); Rebuild(); }

		// Lays out the headers and links anew; controls are made once and kept for later rounds.
		public void Rebuild()
		{
			if (init > 0 || building) return;
			building = true;
			SuspendLayout();
			try
			{
				var keep = new HashSet<Control>();
				int y = AutoScrollPosition.Y, w = ClientSize.Width;
				foreach (var g in Groups)
				{
					if (!g.Visible) continue;
					if (g.header == null)
					{
						var h = new Label { TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.Control, Cursor = Cursors.Hand };
						h.Font = new Font(Font, FontStyle.Bold);
						h.Click += (s, e) => g.Expanded = !g.Expanded;
						g.header = h;
					}
					g.header.Text = g.Caption;
					g.header.Image = g.SmallImage;
					Place(g.header, 0, ref y, w, 26, keep);
					if (!g.Expanded) continue;
					foreach (var l in g.ItemLinks)
					{
						if (!l.Visible || l.Item == null || !l.Item.Visible) continue;
						var c = l.label ?? (l.label = new NavBarLinkLabel(l));
						c.Text = l.Item.Caption;
						c.Enabled = l.Item.Enabled;
						int x = 14;
						if (l.Item.SmallImage != null)
						{
							var pb = l.icon ?? (l.icon = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom });
							pb.Image = l.Item.SmallImage;
							pb.SetBounds(x, y + 3, 16, 16);
							if (pb.Parent != this) Controls.Add(pb);
							keep.Add(pb);
							x += 20;
						}
						Place(c, x, ref y, w, 22, keep);
					}
					y += 4;
				}
				for (int i = Controls.Count - 1; i >= 0; i--)
					if (!keep.Contains(Controls[i])) Controls.RemoveAt(i);
			}
			finally { ResumeLayout(); building = false; }
		}

		void Place(Control c, int x, ref int y, int w, int h, HashSet<Control> keep)
		{
			c.SetBounds(x, y, Math.Max(w - x, 0), h);
			if (c.Parent != this) Controls.Add(c);
			keep.Add(c);
			y += h;
		}
	}
}
