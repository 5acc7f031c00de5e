// Stand-in for DevExpress.XtraGrid: the grid control and its views, columns, bands and summaries, built on a WinForms DataGridView.
// A row handle is the index of a row as the grid shows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    public class GridControl : Control, ISupportInitialize
    {
        private BaseView mainView;
        private object dataSource;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersWidth = 24,
                ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable,
                BackgroundColor = SystemColors.Window,
                BindingContext = new BindingContext(),
            };
            Binding = new BindingSource();
            Controls.Add(Grid);
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
        }

        /// <summary>The WinForms grid that shows the main view.</summary>
        public DataGridView Grid { get; }

        internal BindingSource Binding { get; }

        public object MenuManager { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                (value as ColumnView)?.Bind();
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                (mainView as ColumnView)?.Bind();
            }
        }

        public override ContextMenuStrip ContextMenuStrip
        {
            get { return base.ContextMenuStrip; }
            set
            {
                base.ContextMenuStrip = value;
                Grid.ContextMenuStrip = value;
            }
        }

        /// <summary>
        /// BeginInit and EndInit have empty bodies here. The DevExpress grid control uses this pair
        /// to hold back initialization until EndInit is called.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        public void Add(BaseView view)
        {
            List.Add(view);
        }

        public void AddRange(BaseView[] views)
        {
            foreach (var v in views) List.Add(v);
        }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }

        internal GridColumn Column { get; set; }

        /// <summary>The sum or count over the rows the view shows.</summary>
        public object SummaryValue
        {
            get
            {
                var view = Column?.View;
                string fieldName = string.IsNullOrEmpty(FieldName) ? Column?.FieldName : FieldName;
                if (view == null || string.IsNullOrEmpty(fieldName)) return null;
                var values = Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, fieldName)).ToList();
                var numbers = values.Where(v => v != null && !(v is DBNull)).Select(Convert.ToDecimal).DefaultIfEmpty().ToList();
                switch (SummaryType)
                {
                    case SummaryItemType.Count: return values.Count;
                    case SummaryItemType.Sum: return numbers.Sum();
                    case SummaryItemType.Min: return numbers.Min();
                    case SummaryItemType.Max: return numbers.Max();
                    case SummaryItemType.Average: return numbers.Average();
                    default: return null;
                }
            }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    public class GridColumnSummaryItemCollection : CollectionBase
    {
        private readonly GridColumn column;

        internal GridColumnSummaryItemCollection(GridColumn column)
        {
            this.column = column;
        }

        public GridSummaryItem this[int index] => (GridSummaryItem)List[index];

        public void Add(GridSummaryItem item)
        {
            item.Column = column;
            List.Add(item);
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var i in items) Add(i);
        }
    }
}

namespace DevExpress.XtraGrid.Blending
{
    /// <summary>
    /// The blending component is empty here, so it adds none of the transparency effects that the
    /// DevExpress component gives the grid it is attached to.
    /// </summary>
    public class XtraGridBlending : Component
    {
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Only AllowEdit is read, when BuildColumns sets a column's ReadOnly. AllowMerge, AllowMove
    /// and AllowSort are only stored, whereas DevExpress uses them to control cell merging, column
    /// dragging and sorting.
    /// </summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
    }

    public class GridColumn : Component
    {
        private string caption = string.Empty, fieldName = string.Empty;
        private bool visible;
        private int visibleIndex = -1, width = 75;
        private GridColumnSummaryItem summaryItem;

        public GridColumn()
        {
            Summary = new GridColumnSummaryItemCollection(this);
        }

        public string Name { get; set; }
        /// <summary>
        /// BuildColumns passes none of ToolTip, AppearanceCell or AppearanceHeader to the
        /// DataGridView column, so they are only stored. DevExpress shows the tooltip on the header
        /// and applies both appearances.
        /// </summary>
        public string ToolTip { get; set; }
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public ColumnFilterMode FilterMode { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; }
        public RepositoryItem ColumnEdit { get; set; }

        /// <summary>The view the column belongs to.</summary>
        public ColumnView View { get; internal set; }

        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count > 0 && Summary[0] is GridColumnSummaryItem first) return first;
                if (summaryItem == null)
                {
                    summaryItem = new GridColumnSummaryItem();
                    summaryItem.Column = this;
                }
                return summaryItem;
            }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Cast<GridColumn>().Select(c => c.visibleIndex).DefaultIfEmpty(-1).Max() + 1;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;

        private void Changed()
        {
            View?.ColumnsChanged();
        }
    }

    public class GridColumnCollection : CollectionBase
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[int index] => (GridColumn)List[index];

        public GridColumn this[string fieldName] => List.Cast<GridColumn>().FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));

        public void Add(GridColumn column)
        {
            List.Add(column);
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) List.Add(c);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridColumn)value).View = view;
            view.ColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            view.ColumnsChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public event KeyEventHandler KeyDown;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null) Attach(value.Grid);
            }
        }

        protected virtual void Attach(DataGridView grid)
        {
            grid.KeyDown += (s, e) => { if (gridControl.MainView == this) KeyDown?.Invoke(this, e); };
        }

        public void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }

    /// <summary>A view of rows and columns: binds the grid control's data source and answers by row handle.</summary>
    public class ColumnView : BaseView
    {
        private int focusedRow = -1;
        private bool binding;
        private string filter;

        public ColumnView()
        {
            ColumnCollection = CreateColumnCollection();
        }

        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        protected GridColumnCollection ColumnCollection { get; }

        public GridColumnCollection Columns => ColumnCollection;

        protected virtual GridColumnCollection CreateColumnCollection() => new GridColumnCollection(this);

        protected DataGridView Grid => GridControl?.Grid;

        private bool IsMain => GridControl != null && GridControl.MainView == this;

        /// <summary>
        /// The string goes to BindingSource.Filter, so it is read as DataView RowFilter expression
        /// syntax rather than the DevExpress criteria language. A criteria function that the
        /// RowFilter syntax lacks may be rejected or filter differently.
        /// </summary>
        public string ActiveFilterString
        {
            get { return filter ?? string.Empty; }
            set
            {
                filter = value;
                if (IsMain) GridControl.Binding.Filter = string.IsNullOrEmpty(value) ? null : value;
                SetFocusedRow(RowCount > 0 ? 0 : -1);
            }
        }

        public GridColumn FocusedColumn
        {
            get { return Grid?.CurrentCell == null ? null : ColumnOf(Grid.CurrentCell.ColumnIndex); }
            set
            {
                var dgvColumn = GridColumnOf(value);
                if (dgvColumn != null && FocusedRowHandle >= 0) Grid.CurrentCell = Grid[dgvColumn.Index, FocusedRowHandle];
            }
        }

        public int RowCount => IsMain ? Grid.Rows.Count : 0;

        public int FocusedRowHandle
        {
            get { return RowCount == 0 ? -1 : Math.Min(Math.Max(focusedRow, 0), RowCount - 1); }
            set { SetFocusedRow(value); }
        }

        public bool IsEditing => IsMain && Grid.IsCurrentCellInEditMode;

        public int SelectedRowsCount => GetSelectedRows().Length;

        internal void Bind()
        {
            if (!IsMain) return;
            binding = true;
            GridControl.Binding.DataSource = GridControl.DataSource;
            GridControl.Binding.Filter = string.IsNullOrEmpty(filter) ? null : filter;
            if (Columns.Count == 0) PopulateColumns();
            BuildColumns();
            Grid.DataSource = GridControl.Binding;
            binding = false;
            int previous = focusedRow;
            focusedRow = RowCount > 0 ? Math.Min(Math.Max(previous, 0), RowCount - 1) : -1;
            MoveCurrentCell(focusedRow);
            if (focusedRow != previous) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focusedRow));
        }

        private DataTable BoundTable() => DataSources.TableOf(GridControl?.DataSource);

        /// <summary>With no columns designed, the view shows every column of its data.</summary>
        private void PopulateColumns()
        {
            var table = BoundTable();
            if (table == null) return;
            foreach (DataColumn c in table.Columns)
                Columns.Add(new GridColumn { Name = "col" + c.ColumnName, FieldName = c.ColumnName, Caption = c.Caption, Visible = true });
        }

        /// <summary>The columns the view shows, in the order it shows them.</summary>
        public virtual IEnumerable<GridColumn> DisplayedColumns()
        {
            return Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
        }

        internal void ColumnsChanged()
        {
            if (IsMain && !binding && Grid.DataSource != null) BuildColumns();
        }

        private void BuildColumns()
        {
            var grid = Grid;
            var table = BoundTable();
            grid.Columns.Clear();
            foreach (var c in DisplayedColumns())
            {
                var type = table != null && table.Columns.Contains(c.FieldName) ? table.Columns[c.FieldName].DataType : typeof(string);
                DataGridViewColumn column = type == typeof(bool) && c.ColumnEdit == null ? new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                column.Name = c.Name ?? c.FieldName;
                column.DataPropertyName = c.FieldName;
                column.HeaderText = c.GetCaption();
                column.Width = Math.Max(20, c.Width);
                column.ReadOnly = !c.OptionsColumn.AllowEdit || c.ColumnEdit?.ReadOnly == true;
                column.Tag = c;
                if (c.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(c.DisplayFormat.FormatString)) column.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                grid.Columns.Add(column);
            }
        }

        internal DataGridViewColumn GridColumnOf(GridColumn column)
        {
            return Grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
        }

        internal GridColumn ColumnOf(int gridColumnIndex)
        {
            return gridColumnIndex < 0 ? null : Grid.Columns[gridColumnIndex].Tag as GridColumn;
        }

        protected override void Attach(DataGridView grid)
        {
            base.Attach(grid);
            grid.CurrentCellChanged += (s, e) =>
            {
                if (!IsMain || binding || grid.CurrentCell == null) return;
                int row = grid.CurrentCell.RowIndex;
                if (row == focusedRow) return;
                int previous = focusedRow;
                focusedRow = row;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, row));
            };
            grid.CellValueChanged += (s, e) =>
            {
                if (!IsMain || binding || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, ColumnOf(e.ColumnIndex), grid[e.ColumnIndex, e.RowIndex].Value));
            };
            grid.DataError += (s, e) => e.ThrowException = false;
        }

        private void SetFocusedRow(int row)
        {
            if (!IsMain) return;
            if (row < 0 || row >= RowCount) row = RowCount == 0 ? -1 : Math.Max(0, Math.Min(row, RowCount - 1));
            int previous = FocusedRowHandle;
            focusedRow = row;
            MoveCurrentCell(row);
            if (previous != row) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, row));
        }

        private void MoveCurrentCell(int row)
        {
            var grid = Grid;
            if (row < 0 || grid.Columns.Count == 0) return;
            var column = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
            binding = true;
            try
            {
                grid.CurrentCell = grid[column, row];
                grid.ClearSelection();
                grid[column, row].Selected = true;
            }
            catch (InvalidOperationException)
            {
            }
            binding = false;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            if (!IsMain || rowHandle < 0 || rowHandle >= RowCount) return null;
            return (Grid.Rows[rowHandle].DataBoundItem as DataRowView)?.Row;
        }

        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetDataRow(rowHandle);
            return row == null || !row.Table.Columns.Contains(fieldName) ? null : row[fieldName];
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetDataRow(rowHandle);
            if (row == null) return;
            row[fieldName] = value ?? DBNull.Value;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName], value));
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var value = GetRowCellValue(rowHandle, column.FieldName);
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            return column.DisplayFormat.Format(value);
        }

        /// <summary>The handles of the rows that hold a selected cell, in order; the focused row when none is.</summary>
        public int[] GetSelectedRows()
        {
            if (!IsMain) return new int[0];
            var rows = Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)
                .Concat(Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)).Distinct().OrderBy(r => r).ToArray();
            return rows.Length == 0 && FocusedRowHandle >= 0 ? new[] { FocusedRowHandle } : rows;
        }

        public virtual void CloseEditor()
        {
            if (IsMain) Grid.EndEdit();
        }

        /// <summary>
        /// The updateEditorValue argument is ignored. DataGridView.RefreshEdit always reloads the
        /// current cell's edit value from the bound value, while DevExpress reloads it only when
        /// the argument is true.
        /// </summary>
        public virtual void RefreshEditor(bool updateEditorValue)
        {
            if (IsMain) Grid.RefreshEdit();
        }

        /// <summary>
        /// Control.Refresh only repaints the grid. Unlike DevExpress RefreshData, it does not
        /// reload rows from the data source.
        /// </summary>
        public void RefreshData()
        {
            if (IsMain) Grid.Refresh();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptionsBehavior
    {
        private readonly GridView view;
        private bool editable = true;

        internal GridOptionsBehavior(GridView view)
        {
            this.view = view;
        }

        public bool Editable
        {
            get { return editable; }
            set { editable = value; view.ApplyOptions(); }
        }
    }

    public class GridOptionsSelection
    {
        private readonly GridView view;
        private bool multiSelect;
        private GridMultiSelectMode mode;

        internal GridOptionsSelection(GridView view)
        {
            this.view = view;
        }

        /// <summary>
        /// EnableAppearanceFocusedCell is only stored and never affects how the focused cell is
        /// drawn, unlike DevExpress.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;

        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; view.ApplyOptions(); }
        }

        public GridMultiSelectMode MultiSelectMode
        {
            get { return mode; }
            set { mode = value; view.ApplyOptions(); }
        }
    }

    /// <summary>
    /// Every option here is only stored. No footer, group panel, auto-filter row, even-row
    /// colouring or automatic column width reaches the DataGridView, while in DevExpress each
    /// option changes what the grid shows.
    /// </summary>
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsSelection = new GridOptionsSelection(this);
        }

        public event RowCellStyleEventHandler RowCellStyle;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// ColumnPanelRowHeight and FocusRectStyle are only stored, and Appearance is not applied
        /// to any cell. DevExpress uses them to size the header row, draw the focus rectangle and
        /// paint rows.
        /// </summary>
        public int ColumnPanelRowHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        protected override void Attach(DataGridView grid)
        {
            base.Attach(grid);
            ApplyOptions();
            grid.CellFormatting += (s, e) =>
            {
                if (GridControl.MainView != this || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var column = ColumnOf(e.ColumnIndex);
                if (column == null) return;
                if (column.ColumnEdit != null && !(grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
                {
                    e.Value = column.ColumnEdit.GetDisplayText(e.Value);
                    e.FormattingApplied = true;
                }
                if (RowCellStyle == null) return;
                var appearance = new AppearanceObject();
                RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, column, appearance));
                // Only BackColor and ForeColor from the appearance that RowCellStyle handlers fill
                // in reach the cell. Font and other settings are dropped, whereas DevExpress
                // applies the whole appearance.
                if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
                if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
            };
        }

        internal void ApplyOptions()
        {
            var grid = Grid;
            if (grid == null) return;
            grid.ReadOnly = !OptionsBehavior.Editable;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
        }

        public bool IsCellSelected(int rowHandle, GridColumn column)
        {
            var dgvColumn = GridColumnOf(column);
            if (dgvColumn == null || rowHandle < 0 || rowHandle >= RowCount) return false;
            return Grid[dgvColumn.Index, rowHandle].Selected;
        }

        /// <summary>The columns of the row's selected cells, left to right.</summary>
        public GridColumn[] GetSelectedCells(int rowHandle)
        {
            if (GridControl == null) return new GridColumn[0];
            var cells = Grid.SelectedCells.Cast<DataGridViewCell>().Where(c => c.RowIndex == rowHandle);
            if (Grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect && rowHandle >= 0 && rowHandle < RowCount && Grid.Rows[rowHandle].Selected)
                cells = Grid.Rows[rowHandle].Cells.Cast<DataGridViewCell>();
            return cells.OrderBy(c => Grid.Columns[c.ColumnIndex].DisplayIndex).Select(c => ColumnOf(c.ColumnIndex)).Where(c => c != null).ToArray();
        }

        public ViewInfo.GridHitInfo CalcHitInfo(Point pt)
        {
            if (GridControl == null) return new ViewInfo.GridHitInfo(false, -1, null);
            var hit = Grid.HitTest(pt.X, pt.Y);
            return new ViewInfo.GridHitInfo(hit.Type == DataGridViewHitTestType.Cell, hit.RowIndex, hit.ColumnIndex >= 0 ? ColumnOf(hit.ColumnIndex) : null);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(bool inRowCell, int rowHandle, GridColumn column)
        {
            InRowCell = inRowCell;
            RowHandle = rowHandle;
            Column = column;
        }

        public bool InRowCell { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(ColumnView view) : base(view)
        {
        }

        public new BandedGridColumn this[int index] => (BandedGridColumn)base[index];

        public new BandedGridColumn this[string fieldName] => base[fieldName] as BandedGridColumn;

        public void AddRange(BandedGridColumn[] columns)
        {
            foreach (var c in columns) Add(c);
        }
    }

    public class GridBandColumnCollection : CollectionBase
    {
        private readonly GridBand band;

        internal GridBandColumnCollection(GridBand band)
        {
            this.band = band;
        }

        public BandedGridColumn this[int index] => (BandedGridColumn)List[index];

        public void Add(BandedGridColumn column)
        {
            column.OwnerBand = band;
            List.Add(column);
        }
    }

    /// <summary>
    /// No band header row is drawn, because bands only filter and order columns in
    /// DisplayedColumns. A band's Caption, Width and AppearanceHeader are stored but never shown,
    /// unlike DevExpress, which draws band headers above the columns.
    /// </summary>
    public class GridBand
    {
        private bool visible = true;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public GridBandColumnCollection Columns { get; }

        internal BandedGridView View { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                View?.ColumnsChanged();
            }
        }
    }

    public class GridBandCollection : CollectionBase
    {
        private readonly BandedGridView view;

        internal GridBandCollection(BandedGridView view)
        {
            this.view = view;
        }

        public GridBand this[int index] => (GridBand)List[index];

        public void AddRange(GridBand[] bands)
        {
            foreach (var b in bands)
            {
                b.View = view;
                List.Add(b);
            }
        }
    }

    /// <summary>A grid view whose columns stand in bands; a column shows while it and its band are visible.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this);
        }

        public int BandPanelRowHeight { get; set; }
        public GridBandCollection Bands { get; }

        public new BandedGridColumnCollection Columns => (BandedGridColumnCollection)ColumnCollection;

        protected override GridColumnCollection CreateColumnCollection() => new BandedGridColumnCollection(this);

        public override IEnumerable<GridColumn> DisplayedColumns()
        {
            return base.DisplayedColumns().Where(c => !(c is BandedGridColumn b) || b.OwnerBand == null || b.OwnerBand.Visible)
                .OrderBy(c => (c as BandedGridColumn)?.OwnerBand?.VisibleIndex ?? 0).ThenBy(c => c.VisibleIndex);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>
    /// LayoutView adds nothing to ColumnView, so as the main view it shows plain grid rows instead
    /// of the card layout DevExpress draws.
    /// </summary>
    public class LayoutView : ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    /// <summary>
    /// TileView likewise adds nothing to ColumnView, so its rows show as plain grid rows rather
    /// than as tiles.
    /// </summary>
    public class TileView : ColumnView
    {
    }
}
