// Stand-in for DevExpress (DevExpress.XtraGrid, .Columns, .Views.Base, .Views.Grid): a GridControl that
// shows its DataSource through a DataGridView (virtual mode) with the GridView's visible columns.
// NuGet serves no DevExpress package; this is written from the project's callers only.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private BaseView _mainView;
        private object _dataSource;

        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            VirtualMode = true,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            MultiSelect = false,
            RowHeadersVisible = false,
            BackgroundColor = System.Drawing.SystemColors.Window,
            EditMode = DataGridViewEditMode.EditOnEnter,
        };

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.MouseDoubleClick += (s, e) =>
            {
                OnDoubleClick(e);
                (_mainView as GridView)?.RaiseDoubleClick(e);
            };
        }

        public BaseView MainView
        {
            get => _mainView;
            set { _mainView = value; value.GridControl = this; }
        }

        public ItemCollection<BaseView> ViewCollection { get; } = new ItemCollection<BaseView>();
        public ItemCollection<RepositoryItem> RepositoryItems { get; } = new ItemCollection<RepositoryItem>();
        public object MenuManager { get; set; }

        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; (_mainView as GridView)?.DataSourceChanged(); }
        }

        /// <summary>
        /// BeginInit does nothing in this stub, and EndInit only rebuilds the main view. DevExpress
        /// suspends updating the control between the two calls.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => (_mainView as GridView)?.Rebuild();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private bool _allowEdit = true;
        internal Action Changed;

        public bool AllowEdit { get => _allowEdit; set { _allowEdit = value; Changed?.Invoke(); } }
        public bool ShowCaption { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    /// <summary>Visible and VisibleIndex follow each other: a hidden column has VisibleIndex -1.</summary>
    public class GridColumn : Component
    {
        private string _caption = "";
        private string _fieldName = "";
        private int _visibleIndex = -1;
        private int _width = 75;
        private RepositoryItem _columnEdit;

        internal GridView View;

        public GridColumn() { OptionsColumn.Changed = Changed; }

        public string Name { get; set; }
        public string Caption { get => _caption; set { _caption = value; Changed(); } }
        public string FieldName { get => _fieldName; set { _fieldName = value ?? ""; Changed(); } }
        public int Width { get => _width; set { _width = value; Changed(); } }
        public int MinWidth { get; set; }
        /// <summary>
        /// MaxWidth is stored but never applied to the DataGridView column, so a column can grow
        /// past it. DevExpress caps a column's width at a positive MaxWidth.
        /// </summary>
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get => _columnEdit; set { _columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public int VisibleIndex
        {
            get => _visibleIndex;
            set { _visibleIndex = value < 0 ? -1 : value; Changed(); }
        }

        public bool Visible
        {
            get => _visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? (View?.Columns.Max(c => c.VisibleIndex) ?? -1) + 1 : -1;
            }
        }

        private void Changed() => View?.Rebuild();
    }

    public class GridColumnCollection : ItemCollection<GridColumn>
    {
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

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
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsBehavior
    {
        private bool _editable = true;
        internal Action Changed;

        public bool Editable { get => _editable; set { _editable = value; Changed?.Invoke(); } }
        /// <summary>
        /// EditorShowMode is stored but never read: the grid always opens an editor as soon as a
        /// cell is entered (EditOnEnter). In DevExpress, this value decides when the editor opens.
        /// </summary>
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsView
    {
        private NewItemRowPosition _newItemRowPosition;
        private bool _showIndicator = true;
        private bool _columnAutoWidth = true;
        internal Action Changed;

        public NewItemRowPosition NewItemRowPosition { get => _newItemRowPosition; set { _newItemRowPosition = value; Changed?.Invoke(); } }
        public bool ShowIndicator { get => _showIndicator; set { _showIndicator = value; Changed?.Invoke(); } }
        public bool ColumnAutoWidth { get => _columnAutoWidth; set { _columnAutoWidth = value; Changed?.Invoke(); } }
        /// <summary>
        /// ShowGroupPanel, ShowDetailButtons and ShowGroupExpandCollapseButtons are only stored,
        /// and this stub never draws a group panel or detail buttons. DevExpress shows the group
        /// panel unless ShowGroupPanel is set to false.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowDetailButtons { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        /// <summary>
        /// The customization, menu and detail options are only stored: users cannot filter, group
        /// or move columns here, and no column or footer menus appear, whatever these flags say.
        /// </summary>
        public bool AllowSort { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public bool ShowAutoFilterRowItem { get; set; }
        public bool ShowDateTimeGroupIntervalItems { get; set; }
        public bool ShowGroupSortSummaryItems { get; set; }
        public bool ShowSplitItem { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; }
        public bool EnableMasterViewMode { get; set; }
        public bool ShowDetailTabs { get; set; }
    }

    /// <summary>
    /// Row handles are indexes into the data source list; the new-item row (shown last while the
    /// view is editable) has its own handle and no row object. A FieldName may be a path ("Stok.Kod").
    /// </summary>
    public class GridView : BaseView
    {
        internal const int InvalidRowHandle = int.MinValue;
        internal const int NewItemRowHandle = int.MinValue + 1;

        private GridControl _gridControl;
        private bool _initializing;
        private IBindingList _observed;
        private ComboBox _combo;

        public GridView()
        {
            Columns.Added = column => { column.View = this; Rebuild(); };
            OptionsBehavior.Changed = Rebuild;
            OptionsView.Changed = Rebuild;
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        public event CellValueChangedEventHandler CellValueChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler DoubleClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public override GridControl GridControl
        {
            get => _gridControl;
            set
            {
                if (_gridControl == value) return;
                _gridControl = value;
                if (value.MainView != this) value.MainView = this;
                Hook(value.Grid);
                Rebuild();
            }
        }

        private DataGridView Grid => _gridControl?.Grid;
        private IList List => _gridControl?.DataSource == null ? null : ListBindingHelper.GetList(_gridControl.DataSource) as IList;
        private int DataCount => List?.Count ?? 0;

        /// <summary>
        /// The new-item row is always the last grid row, even when NewItemRowPosition is Top.
        /// DevExpress places it above the data rows for Top.
        /// </summary>
        private bool ShowsNewItemRow =>
            OptionsBehavior.Editable && OptionsView.NewItemRowPosition != NewItemRowPosition.None && CanAdd;

        private bool CanAdd =>
            List is IBindingList bindingList ? bindingList.AllowNew : List != null && !List.IsFixedSize && !List.IsReadOnly;

        #region Rows

        public int RowCount => DataCount;

        public int SelectedRowsCount => GetSelectedRows().Length;

        public int FocusedRowHandle
        {
            get
            {
                var cell = Grid?.CurrentCell;
                if (cell != null) return cell.RowIndex < DataCount ? cell.RowIndex : NewItemRowHandle;
                return DataCount > 0 ? 0 : InvalidRowHandle;
            }
            set
            {
                var grid = Grid;
                var column = grid?.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                // Negative handles are ignored, so NewItemRowHandle cannot focus the new-item row
                // here, although DevExpress accepts that handle. Only the row index DataCount
                // reaches that row.
                if (column != null && value >= 0 && value < grid.RowCount)
                    grid.CurrentCell = grid[column.Index, value];
            }
        }

        public GridColumn FocusedColumn =>
            Grid?.CurrentCell?.OwningColumn?.Tag as GridColumn
            ?? Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();

        public int GetVisibleRowHandle(int rowVisibleIndex) =>
            rowVisibleIndex >= 0 && rowVisibleIndex < DataCount ? rowVisibleIndex : InvalidRowHandle;

        public int[] GetSelectedRows()
        {
            var rows = Grid?.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i < DataCount).OrderBy(i => i).ToList()
                       ?? new System.Collections.Generic.List<int>();
            if (rows.Count == 0 && FocusedRowHandle >= 0) rows.Add(FocusedRowHandle);
            return rows.ToArray();
        }

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < DataCount ? List[rowHandle] : null;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName) => ReadPath(GetRow(rowHandle), fieldName);

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            WritePath(row, column.FieldName, value);
            if (rowHandle < (Grid?.RowCount ?? 0)) Grid.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>Adds a row object to the data source and focuses it.</summary>
        public void AddNewRow()
        {
            // The new row object is committed to the list at once (EndNew) and focused by its list
            // index. DevExpress keeps a row added this way under NewItemRowHandle until it is
            // posted.
            if (AddRowObject()) FocusedRowHandle = DataCount - 1;
        }

        public void DeleteRow(int rowHandle)
        {
            if (GetRow(rowHandle) == null) return;
            List.RemoveAt(rowHandle);
            SyncRows();
        }

        private bool AddRowObject()
        {
            var list = List;
            if (list == null || !CanAdd) return false;
            if (list is IBindingList bindingList)
            {
                bindingList.AddNew();
                (list as ICancelAddNew)?.EndNew(list.Count - 1);
            }
            else
            {
                list.Add(Activator.CreateInstance(ListBindingHelper.GetListItemType(_gridControl.DataSource)));
            }
            SyncRows();
            return true;
        }

        #endregion

        #region Values

        private static object ReadPath(object row, string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            foreach (var name in path.Split('.'))
            {
                if (row == null) return null;
                row = TypeDescriptor.GetProperties(row).Find(name, true)?.GetValue(row);
            }
            return row;
        }

        private static void WritePath(object row, string path, object value)
        {
            if (string.IsNullOrEmpty(path)) return;
            var names = path.Split('.');
            for (int i = 0; i < names.Length - 1 && row != null; i++)
                row = TypeDescriptor.GetProperties(row).Find(names[i], true)?.GetValue(row);
            var property = row == null ? null : TypeDescriptor.GetProperties(row).Find(names[names.Length - 1], true);
            if (property != null && !property.IsReadOnly)
                property.SetValue(row, ConvertTo(value, property.PropertyType));
        }

        private static object ConvertTo(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string empty && empty.Length == 0 && target != typeof(string)))
                return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value)) return value;
            if (value is string text) return TypeDescriptor.GetConverter(target).ConvertFromString(text);
            if (target.IsEnum) return Enum.ToObject(target, value);
            return value is IConvertible ? Convert.ChangeType(value, target) : value;
        }

        private Type PropertyType(string path)
        {
            if (_gridControl?.DataSource == null || string.IsNullOrEmpty(path) || path.Contains(".")) return null;
            return ListBindingHelper.GetListItemProperties(_gridControl.DataSource).Find(path, true)?.PropertyType;
        }

        #endregion

        #region Grid

        public override void BeginInit() => _initializing = true;

        public override void EndInit()
        {
            _initializing = false;
            Rebuild();
        }

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);

        internal void DataSourceChanged()
        {
            if (_observed != null) _observed.ListChanged -= OnListChanged;
            _observed = List as IBindingList;
            if (_observed != null) _observed.ListChanged += OnListChanged;
            Rebuild();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            SyncRows();
            Grid?.Invalidate();
        }

        /// <summary>Makes the DataGridView's columns and rows match the view; safe to call at any time.</summary>
        internal void Rebuild()
        {
            var grid = Grid;
            if (grid == null || _initializing) return;

            foreach (var column in Columns)
            {
                var existing = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
                var valueType = PropertyType(column.FieldName);
                var wantButton = column.ColumnEdit is RepositoryItemButtonEdit && !(column.ColumnEdit is RepositoryItemComboBox);
                var wantCheck = !wantButton && (valueType == typeof(bool) || valueType == typeof(bool?));
                if (existing != null && (existing is DataGridViewButtonColumn != wantButton || existing is DataGridViewCheckBoxColumn != wantCheck))
                {
                    grid.Columns.Remove(existing);
                    existing = null;
                }
                if (existing == null)
                {
                    existing = wantButton ? new DataGridViewButtonColumn()
                        : wantCheck ? new DataGridViewCheckBoxColumn()
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    existing.Tag = column;
                    // Columns are never sortable here, while DevExpress sorts by a column when its
                    // header is clicked, unless sorting is turned off.
                    existing.SortMode = DataGridViewColumnSortMode.NotSortable;
                    grid.Columns.Add(existing);
                }

                existing.HeaderText = column.OptionsColumn.ShowCaption ? column.Caption : "";
                existing.Visible = column.Visible;
                existing.MinimumWidth = Math.Max(2, column.MinWidth);
                existing.Width = Math.Max(existing.MinimumWidth, column.Width);
                existing.FillWeight = Math.Max(1, column.Width);
                existing.ReadOnly = !column.OptionsColumn.AllowEdit || column.FieldName.Contains(".") || wantButton;
                existing.ValueType = valueType;
                existing.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                // Only an appearance's horizontal text alignment is carried over; DevExpress also
                // applies the appearance's font and colours.
                existing.DefaultCellStyle.Alignment = Alignment(column.AppearanceCell);
                existing.HeaderCell.Style.Alignment = Alignment(column.AppearanceHeader);
                if (existing is DataGridViewButtonColumn button && string.IsNullOrEmpty(column.FieldName))
                {
                    button.Text = column.Caption;
                    button.UseColumnTextForButtonValue = true;
                }
            }

            var order = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex)
                .Concat(Columns.Where(c => !c.Visible)).ToList();
            foreach (DataGridViewColumn column in grid.Columns)
                if (!Columns.Contains(column.Tag as GridColumn)) column.Visible = false;
            for (int i = 0; i < order.Count; i++)
                grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == order[i]).DisplayIndex = i;

            grid.ReadOnly = !OptionsBehavior.Editable;
            grid.SelectionMode = OptionsBehavior.Editable ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            SyncRows();
            grid.Invalidate();
        }

        private void SyncRows()
        {
            var grid = Grid;
            if (grid == null || grid.Columns.Count == 0) return;
            var count = DataCount + (ShowsNewItemRow ? 1 : 0);
            if (grid.RowCount != count) grid.RowCount = count;
        }

        private static DataGridViewContentAlignment Alignment(AppearanceObject appearance)
        {
            switch (appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        private void Hook(DataGridView grid)
        {
            grid.CellValueNeeded += (s, e) =>
            {
                var column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
                e.Value = ReadPath(GetRow(e.RowIndex), column.FieldName);
                if (grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && string.IsNullOrEmpty(e.Value?.ToString()))
                    e.Value = "...";
            };
            grid.CellValuePushed += (s, e) => PushValue(e.RowIndex, (GridColumn)grid.Columns[e.ColumnIndex].Tag, e.Value);
            grid.CellBeginEdit += (s, e) =>
            {
                var column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
                var args = new CancelEventArgs();
                ShowingEditor?.Invoke(this, args);
                if (args.Cancel) { e.Cancel = true; return; }
                if (column.ColumnEdit is RepositoryItemComboBox comboItem)
                {
                    e.Cancel = true;
                    ShowCombo(e.RowIndex, e.ColumnIndex, column, comboItem);
                }
            };
            grid.CellContentClick += (s, e) =>
            {
                if (e.RowIndex < 0 || !(grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
                var item = (RepositoryItemButtonEdit)((GridColumn)grid.Columns[e.ColumnIndex].Tag).ColumnEdit;
                if (!OptionsBehavior.Editable) return;
                // The click is always passed on as the item's first button, whereas DevExpress
                // reports the particular button that was pressed.
                item.RaiseButton(this, item.Buttons.FirstOrDefault() ?? new XtraEditors.Controls.EditorButton());
            };
            grid.DataError += (s, e) => e.ThrowException = false;
            var focused = InvalidRowHandle;
            grid.CurrentCellChanged += (s, e) =>
            {
                var previous = focused;
                focused = FocusedRowHandle;
                if (focused != previous) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
            };
        }

        /// <summary>
        /// A value typed into the new-item row first adds a row object to the data source. Only a
        /// value that changes raises CellValueChanged (the grid also pushes a cell left untouched).
        /// </summary>
        private void PushValue(int rowIndex, GridColumn column, object value)
        {
            if (rowIndex >= DataCount && (string.IsNullOrEmpty(value?.ToString()) || !AddRowObject())) return;
            var row = GetRow(rowIndex);
            var old = ReadPath(row, column.FieldName);
            WritePath(row, column.FieldName, value);
            if (!Equals(old, ReadPath(row, column.FieldName)))
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowIndex, column, value));
        }

        /// <summary>A RepositoryItemComboBox column is edited through a drop-down list laid over the cell.</summary>
        private void ShowCombo(int rowIndex, int columnIndex, GridColumn column, RepositoryItemComboBox item)
        {
            var grid = Grid;
            if (_combo == null)
            {
                // DropDownList lets the user only pick an item from the list, while a DevExpress
                // combo box editor also accepts typed text by default.
                _combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
                _combo.SelectionChangeCommitted += (s, e) =>
                {
                    var (row, target) = ((int, GridColumn))_combo.Tag;
                    _combo.Visible = false;
                    if (row >= DataCount && !AddRowObject()) return;
                    SetRowCellValue(row, target, _combo.SelectedItem);
                };
                _combo.Leave += (s, e) => _combo.Visible = false;
                grid.Controls.Add(_combo);
            }
            _combo.Items.Clear();
            foreach (var value in item.Items) _combo.Items.Add(value);
            _combo.Tag = (rowIndex, column);
            _combo.Bounds = grid.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            _combo.SelectedItem = GetRowCellValue(rowIndex, column);
            _combo.Visible = true;
            _combo.Focus();
            _combo.DroppedDown = true;
        }

        #endregion
    }
}
