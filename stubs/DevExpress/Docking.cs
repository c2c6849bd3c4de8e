// Stand-in for DevExpress DevExpress.XtraBars.Docking: plain WinForms replacement written from
// this program's callers; not the vendor's library. A DockPanel is a Panel docked to a side of the
// form, with a caption strip on top and its ControlContainer filling the rest.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
	public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

	public partial class DockManager : Component, ISupportInitialize
	{
		Control form;
		int init;
		public DockManager() => RootPanels.Added = Attach;
		public DockManager(IContainer container) : this() => container?.Add(this);

		public ItemList<DockPanel> RootPanels { get; } = new ItemList<DockPanel>();
		public Control Form
		{
			get => form;
			set { form = value; foreach (var p in RootPanels) Attach(p); }
		}
		public void BeginInit() => init++;
		public void EndInit() { if (--init <= 0) { init = 0; foreach (var p in RootPanels) Attach(p); } }

		// A root panel that no designer line put on the form goes on the form, docked after the
		// bars and before the other controls.
		void Attach(DockPanel p)
		{
			p.Manager = this;
			if (form == null || p.Parent != null || init > 0) return;
			form.Controls.Add(p);
			int i = form.Controls.Count - 1;
			foreach (Control c in form.Controls) if (c is BarDockControl || c is ToolStrip) i = Math.Min(i, form.Controls.GetChildIndex(c));
			form.Controls.SetChildIndex(p, i);
		}
	}

	public partial class DockPanel : Panel
	{
		readonly Label caption = new Label
		{
			Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft,
			BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText
		};
		DockingStyle dock = DockingStyle.Float;

		public DockPanel() { Controls.Add(caption); Size = new Size(200, 200); }
		public DockManager Manager { get; internal set; }

		public new DockingStyle Dock
		{
			get => dock;
			set
			{
				dock = value;
				base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom
					: value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right
					: value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
			}
		}
		public override string Text { get => base.Text; set { base.Text = value; caption.Text = value; } }

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is ControlContainer) { e.Control.Dock = DockStyle.Fill; e.Control.BringToFront(); }
		}
	}

	public partial class ControlContainer : Panel { }
}
