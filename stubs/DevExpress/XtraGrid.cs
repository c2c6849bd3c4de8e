// Stand-in for DevExpress DevExpress.XtraGrid (+ .Views.Base, .Views.Grid, .Columns): plain
// WinForms replacement written from this program's callers; not the vendor's library. A
// GridControl shows its DataSource in an inner read-only DataGridView; a row handle is the index
// of a row in that DataGridView.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
	public partial class GridControl : UserControl
	{
		internal readonly DataGridView grid = new DataGridView
		{
			Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
			SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false,
			BackgroundColor = System.Drawing.SystemColors.Window
		};
		readonly GridView main;

		public GridControl()
		{
			Controls.Add(grid);
			main = new GridView(this);
			grid.CurrentCellChanged += (s, e) => main.CheckFocus();
		}

		public object DataSource { get => grid.DataSource; set { grid.DataSource = value; main.CheckFocus(); } }
		public BaseView MainView => main;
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

	public partial class BaseView
	{
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public partial class GridView : BaseView
	{
		readonly GridControl control;
		int lastFocus = -1;

		internal GridView(GridControl control) { this.control = control; }
		public event FocusedRowChangedEventHandler FocusedRowChanged;

		// The focused row: the inner grid's current row, or -1 when there is none. Setting a handle
		// that is no row leaves the focus where it is.
		public int FocusedRowHandle
		{
			get => control.grid.CurrentCell == null ? -1 : control.grid.CurrentCell.RowIndex;
			set { if (value >= 0 && value < control.grid.Rows.Count) control.grid.CurrentCell = control.grid.Rows[value].Cells[0]; }
		}

		// The first row whose field holds the value, or -1.
		public int LocateByValue(string fieldName, object val)
		{
			for (int i = 0; i < control.grid.Rows.Count; i++)
				if (Equals(GetRowCellValue(i, fieldName), val)) return i;
			return -1;
		}

		public object GetRowCellValue(int rowHandle, string fieldName)
		{
			if (rowHandle < 0 || rowHandle >= control.grid.Rows.Count) return null;
			DataRowView row = control.grid.Rows[rowHandle].DataBoundItem as DataRowView;
			return row != null && row.DataView.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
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
	// Named by a using in AssetRentalClass; no member of it is called.
	public partial class GridColumn
	{
	}
}
