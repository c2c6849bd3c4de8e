// Stand-in for DevExpress DevExpress.XtraGrid (+ .Views.Base, .Views.Grid, .Columns): plain
// WinForms replacement written from this program's callers; not the vendor's library. A
// GridControl shows its DataSource in an inner read-only DataGridView; a row handle is the index
// of a row in that DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
	public partial class GridControl : UserControl, ISupportInitialize
	{
		public const int InvalidRowHandle = int.MinValue;
		readonly DataGridView grid = new DataGridView
		{
			Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
			SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false,
			BackgroundColor = System.Drawing.SystemColors.Window
		};
		object dataSource;
		string dataMember;
		BaseView main;
		int init;

		public GridControl()
		{
			Controls.Add(grid);
			ViewCollection.Added = v => v.GridControl = this;
			MainView = new GridView();
			grid.CurrentCellChanged += (s, e) => (main as GridView)?.CheckFocus();
			grid.Click += (s, e) => main?.RaiseClick(e);
			grid.DoubleClick += (s, e) => main?.RaiseDoubleClick(e);
		}

		public DataGridView InnerGrid => grid;
		public ItemList<BaseView> ViewCollection { get; } = new ItemList<BaseView>();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
		public string DataMember { get => dataMember; set { dataMember = value; Bind(); } }
		public BaseView DefaultView => main;
		public BaseView MainView
		{
			get => main;
			set
			{
				if (main != null && main != value && main.Name == null) ViewCollection.Remove(main);
				main = value;
				if (value != null && !ViewCollection.Contains(value)) ViewCollection.Add(value);
				Bind();
			}
		}
		public void RefreshDataSource() => Bind();
		public void BeginInit() => init++;
		public void EndInit() { if (--init <= 0) { init = 0; Bind(); } }

		// Shows the data: the main view's visible columns in VisibleIndex order, or every field
		// of the source when the view has no columns.
		internal void Bind()
		{
			if (init > 0) return;
			var v = main as GridView;
			grid.DataSource = null;
			grid.Columns.Clear();
			grid.AutoGenerateColumns = v == null || v.Columns.Count == 0;
			grid.AutoSizeColumnsMode = v != null && v.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			grid.MultiSelect = v != null && v.OptionsSelection.MultiSelect;
			if (v != null)
				foreach (var c in v.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
				{
					var dc = new DataGridViewTextBoxColumn
					{
						Name = c.Name ?? c.FieldName, DataPropertyName = c.FieldName, HeaderText = c.Caption ?? c.FieldName,
						Width = c.Width, MinimumWidth = 30
					};
					dc.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
					grid.Columns.Add(dc);
				}
			grid.DataMember = dataMember ?? "";
			grid.DataSource = dataSource;
			v?.CheckFocus();
		}
	}
}

namespace DevExpress.XtraGrid.Views.Base
{
	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

	public partial class FocusedRowChangedEventArgs : EventArgs
	{
		public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
		{
			PrevFocusedRowHandle = prevFocusedRowHandle;
			FocusedRowHandle = focusedRowHandle;
		}
		public int PrevFocusedRowHandle { get; }
		public int FocusedRowHandle { get; }
	}

	public partial class BaseView : Component, ISupportInitialize
	{
		public GridControl GridControl { get; set; }
		public string Name { get; set; }
		public event EventHandler Click, DoubleClick;
		internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
		internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
		public void BeginInit() { }
		public void EndInit() => GridControl?.Bind();
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public partial class GridOptionsView
	{
		public bool ShowGroupPanel { get; set; } = true;
		public bool ShowIndicator { get; set; } = true;
		public bool ShowFooter { get; set; }
		public bool ColumnAutoWidth { get; set; } = true;
	}
	public partial class GridOptionsBehavior
	{
		public bool Editable { get; set; } = true;
		public bool ReadOnly { get; set; }
	}
	public partial class GridOptionsSelection
	{
		public bool MultiSelect { get; set; }
	}

	public partial class GridView : BaseView
	{
		int lastFocus = GridControl.InvalidRowHandle;

		public GridView() { Columns.Added = c => c.View = this; Columns.Changed = () => GridControl?.Bind(); }
		public GridView(GridControl grid) : this() => GridControl = grid;
		public GridColumnCollection Columns { get; } = new GridColumnCollection();
		public GridOptionsView OptionsView { get; } = new GridOptionsView();
		public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
		public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
		public event FocusedRowChangedEventHandler FocusedRowChanged;

		DataGridView Grid => GridControl?.InnerGrid;
		DataGridViewRow Row(int h) => IsValidRowHandle(h) ? Grid.Rows[h] : null;

		public int RowCount => Grid == null ? 0 : Grid.Rows.Count;
		public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
		public int FocusedRowHandle
		{
			get { var c = Grid?.CurrentCell; return c == null ? GridControl.InvalidRowHandle : c.RowIndex; }
			set
			{
				var r = Row(value);
				var cell = r?.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
				if (cell != null) { Grid.CurrentCell = cell; r.Selected = true; }
			}
		}
		public object GetRow(int rowHandle) => Row(rowHandle)?.DataBoundItem;
		public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
		public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
		public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);
		public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
		public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column.FieldName);
		public object GetRowCellValue(int rowHandle, string fieldName)
		{
			var r = Row(rowHandle);
			if (r == null) return null;
			var drv = r.DataBoundItem as DataRowView;
			if (drv != null && drv.DataView.Table.Columns.Contains(fieldName)) return drv[fieldName];
			foreach (DataGridViewCell c in r.Cells)
				if (c.OwningColumn.DataPropertyName == fieldName || c.OwningColumn.Name == fieldName) return c.Value;
			return null;
		}

		internal void CheckFocus()
		{
			int now = FocusedRowHandle;
			if (now == lastFocus) return;
			int prev = lastFocus;
			lastFocus = now;
			FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
		}
	}
}

namespace DevExpress.XtraGrid.Columns
{
	public partial class GridColumn
	{
		public GridView View { get; internal set; }
		public string Name { get; set; }
		public string Caption { get; set; }
		public string FieldName { get; set; }
		public bool Visible { get; set; } = true;
		public int VisibleIndex { get; set; } = -1;
		public int Width { get; set; } = 75;
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
	}

	public partial class GridColumnCollection : ItemList<GridColumn>
	{
		public GridColumn this[string fieldName] { get => ColumnByFieldName(fieldName); }
		public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
	}
}
