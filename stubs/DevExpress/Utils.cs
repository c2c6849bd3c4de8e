// Stand-in for DevExpress DevExpress.Utils: plain WinForms replacement written from this program's
// callers; not the vendor's library. Shared helpers: a list with AddRange and change callbacks,
// appearance objects.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	// Collection with AddRange; Added runs for each new element, Changed once per change or range.
	public partial class ItemList<T> : Collection<T>
	{
		internal Action<T> Added;
		internal Action Changed;
		bool bulk;

		public void AddRange(IEnumerable<T> items)
		{
			bulk = true;
			try { foreach (T i in items) Add(i); }
			finally { bulk = false; }
			Changed?.Invoke();
		}
		protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Added?.Invoke(item); if (!bulk) Changed?.Invoke(); }
		protected override void SetItem(int index, T item) { base.SetItem(index, item); Added?.Invoke(item); Changed?.Invoke(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
		protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
	}

	// Font and colours of one control; values set here go straight to the owner control.
	public partial class AppearanceObject
	{
		Control owner;
		Font font;
		Color fore, back;

		public AppearanceObject() { }
		public AppearanceObject(Control owner) => Owner = owner;
		public AppearanceOptions Options { get; } = new AppearanceOptions();

		internal Control Owner
		{
			get => owner;
			set { owner = value; Apply(); }
		}
		public Font Font { get => font ?? owner?.Font; set { font = value; Apply(); } }
		public Color ForeColor { get => fore; set { fore = value; Apply(); } }
		public Color BackColor { get => back; set { back = value; Apply(); } }

		void Apply()
		{
			if (owner == null) return;
			if (font != null) owner.Font = font;
			if (!fore.IsEmpty) owner.ForeColor = fore;
			if (!back.IsEmpty) owner.BackColor = back;
		}
	}

	public partial class AppearanceOptions
	{
		public bool UseFont { get; set; }
	}
}
