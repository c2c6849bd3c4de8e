// Stand-in for DevExpress DevExpress.XtraEditors (+ .Controls, .Repository): plain WinForms
// replacement written from this program's callers; not the vendor's library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Glyph, Close, Ellipsis, Combo, DropDown, OK, Delete, Search, Clear }

	public partial class EditorButton
	{
		public EditorButton() { }
		/// <summary>
		/// The kind is ignored in this stub, unlike DevExpress, which sets the button's Kind from
		/// it.
		/// </summary>
		public EditorButton(ButtonPredefines kind) { }
	}

	public partial class EditorButtonCollection : ItemList<EditorButton> { }
}

namespace DevExpress.XtraEditors.Repository
{
	// Settings object behind an editor's Properties; a change re-applies them to the editor.
	public partial class RepositoryItem : Component, ISupportInitialize
	{
		internal Action OnChange;
		bool readOnly;
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
		public void BeginInit() { }
		public void EndInit() => Changed();
		protected void Changed() => OnChange?.Invoke();
	}

	public partial class RepositoryItemCollection : ItemList<RepositoryItem> { }

	public partial class RepositoryItemTextEdit : RepositoryItem
	{
		char pwd;
		public char PasswordChar { get => pwd; set { pwd = value; Changed(); } }
	}

	public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
	}

	public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

	public partial class RepositoryItemDateEdit : RepositoryItemButtonEdit
	{
		public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
	}

	public partial class RepositoryItemPictureEdit : RepositoryItem { }
}

namespace DevExpress.XtraEditors
{
	public partial class LabelControl : Label
	{
		public LabelControl() { AutoSize = true; Appearance = new AppearanceObject(this); }
		public AppearanceObject Appearance { get; }
	}

	public partial class SimpleButton : Button
	{
		public SimpleButton() => Appearance = new AppearanceObject(this);
		public AppearanceObject Appearance { get; }
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
	}

	public partial class PanelControl : Panel, ISupportInitialize
	{
		public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; Appearance = new AppearanceObject(this); }
		public AppearanceObject Appearance { get; }
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public void BeginInit() { }
		public void EndInit() { }
	}

	// A one-line text editor: a TextBox inside a control; Text and EditValue are the box's text.
	public partial class TextEdit : Control
	{
		protected readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
		readonly RepositoryItemTextEdit props;

		public TextEdit()
		{
			props = CreateProperties();
			props.OnChange = ApplyProperties;
			props.Appearance.Owner = box;
			SetStyle(ControlStyles.Selectable, false);
			Controls.Add(box);
			Size = new Size(100, 21);
			box.TextChanged += (s, e) => OnTextChanged(e);
			box.KeyDown += (s, e) => OnKeyDown(e);
			box.KeyPress += (s, e) => OnKeyPress(e);
			box.KeyUp += (s, e) => OnKeyUp(e);
			box.Click += (s, e) => OnClick(e);
			box.DoubleClick += (s, e) => OnDoubleClick(e);
		}

		protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
		public RepositoryItemTextEdit Properties => props;
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

		public override string Text { get => box.Text; set { box.Text = value ?? ""; } }
		public virtual object EditValue
		{
			// This returns the box text, so a number set as EditValue comes back as a string here,
			// unlike DevExpress, which returns the object that was set.
			get => Text;
			set { Text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
		}
		public new bool Focus() => box.Focus();

		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
		protected virtual void ApplyProperties()
		{
			box.ReadOnly = props.ReadOnly;
			box.PasswordChar = props.PasswordChar;
		}
	}

	// A date editor: text box plus a drop-down calendar; Text is "yyyy-MM-dd" or "" (no date).
	public partial class DateEdit : TextEdit
	{
		readonly Button drop = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
		ToolStripDropDown popup;
		MonthCalendar cal;
		string lastGood = "";

		public DateEdit()
		{
			Controls.Add(drop);
			drop.Click += (s, e) => ShowPopup();
			drop.Paint += (s, e) =>
			{
				int x = drop.Width / 2, y = drop.Height / 2;
				e.Graphics.FillPolygon(Brushes.Black, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
			};
			box.KeyDown += (s, e) => { if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; } };
			box.Leave += (s, e) => Normalize();
		}

		protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();
		public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

		public override string Text
		{
			get { System.DateTime d; return Parse(box.Text, out d) ? Format(d) : ""; }
			set { System.DateTime d; box.Text = Parse(value, out d) ? Format(d) : (value ?? ""); Normalize(); }
		}
		public System.DateTime DateTime
		{
			get { System.DateTime d; return Parse(box.Text, out d) ? d : System.DateTime.MinValue; }
			set { Text = value == System.DateTime.MinValue ? "" : Format(value); }
		}
		public override object EditValue
		{
			get { System.DateTime d; return Parse(box.Text, out d) ? (object)d : null; }
			set
			{
				if (value is System.DateTime) DateTime = (System.DateTime)value;
				else Text = value == null || value is DBNull ? "" : value.ToString();
			}
		}

		void ShowPopup()
		{
			if (cal == null)
			{
				cal = new MonthCalendar { MaxSelectionCount = 1 };
				cal.DateSelected += (s, e) => { DateTime = e.Start; ClosePopup(); };
				popup = new ToolStripDropDown { Padding = Padding.Empty };
				popup.Items.Add(new ToolStripControlHost(cal) { Margin = Padding.Empty, Padding = Padding.Empty });
			}
			System.DateTime d = DateTime;
			cal.SetDate(d == System.DateTime.MinValue ? System.DateTime.Today : d);
			popup.Show(this, new Point(0, Height));
		}
		void ClosePopup() => popup?.Close();

		// Typed text: a date is rewritten as yyyy-MM-dd; empty stays empty; anything else reverts.
		void Normalize()
		{
			System.DateTime d;
			string t = box.Text.Trim();
			if (t.Length == 0) lastGood = "";
			else if (Parse(t, out d)) lastGood = Format(d);
			if (box.Text != lastGood) box.Text = lastGood;
		}
		static string Format(System.DateTime d) => d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
		static bool Parse(string s, out System.DateTime d)
		{
			d = System.DateTime.MinValue;
			if (string.IsNullOrWhiteSpace(s)) return false;
			s = s.Trim();
			return System.DateTime.TryParseExact(s, new[] { "yyyy-MM-dd", "yyyyMMdd", "yyyy/M/d", "yyyy-M-d", "yyyy.M.d" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
				|| System.DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
				|| System.DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
		}
	}

	// Picture editor: a PictureBox whose EditValue is the Image (an Image or image bytes on set).
	public partial class PictureEdit : PictureBox, ISupportInitialize
	{
		readonly RepositoryItemPictureEdit props = new RepositoryItemPictureEdit();

		public PictureEdit()
		{
			BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		}
		public RepositoryItemPictureEdit Properties => props;
		/// <summary>
		/// Anything but an Image, such as a byte array, clears the picture in this stub, unlike
		/// DevExpress, which also shows an image given as bytes.
		/// </summary>
		public object EditValue { get => Image; set => Image = value as Image; }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	// Two panels with a splitter; Horizontal = side by side; SplitterPosition = Panel1's size.
	public partial class SplitContainerControl : SplitContainer, ISupportInitialize
	{
		int pos = -1;
		bool applying;

		public SplitContainerControl()
		{
			Panel1MinSize = 0;
			Panel2MinSize = 0;
			SplitterMoved += (s, e) => { if (!applying) pos = SplitterDistance; };
		}
		public bool Horizontal
		{
			get => Orientation == Orientation.Vertical;
			set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
		}
		public int SplitterPosition { get => pos < 0 ? SplitterDistance : pos; set { pos = value; ApplyPosition(); } }

		protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
		void ApplyPosition()
		{
			int max = (Horizontal ? Width : Height) - SplitterWidth;
			if (pos < 0 || max <= 0) return;
			applying = true;
			try { SplitterDistance = Math.Min(pos, max); } catch (Exception) { }
			finally { applying = false; }
		}
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() => ApplyPosition();
	}
}
