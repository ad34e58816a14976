// Stand-in for Telerik's RadGridView (Telerik.WinControls.UI, Telerik.WinControls.Data): a grid with its own
// column, row, filter, hierarchy and selection model, shown through a Windows Forms DataGridView inside it, with
// its column layout saved to and loaded from XML.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Telerik.WinControls.Data;
using Telerik.WinControls.Layouts;

namespace Telerik.WinControls.Data
{
    /// <summary>
    /// Only three operators exist here, and Passes treats anything other than IsNotEqualTo and
    /// Contains as IsEqualTo; Telerik's FilterOperator has many more, such as IsLessThan,
    /// StartsWith and IsNull.
    /// </summary>
    public enum FilterOperator
    {
        IsEqualTo,
        IsNotEqualTo,
        Contains
    }

    /// <summary>Keeps the rows whose cell in the column named PropertyName matches Value.</summary>
    public class FilterDescriptor
    {
        public FilterDescriptor(string propertyName, FilterOperator filterOperator, object value)
        {
            PropertyName = propertyName;
            Operator = filterOperator;
            Value = value;
        }

        public string PropertyName { get; set; }

        public FilterOperator Operator { get; set; }

        public object Value { get; set; }

        internal bool Passes(object cellValue)
        {
            // Both sides are turned into invariant-culture strings before comparing, so 5 and "5"
            // are equal and no value is ordered as a number or date, unlike Telerik, where the
            // filter compares the typed cell value.
            string cell = Convert.ToString(cellValue, CultureInfo.InvariantCulture);
            string value = Convert.ToString(Value, CultureInfo.InvariantCulture);
            switch (Operator)
            {
                case FilterOperator.IsNotEqualTo:
                    return cell != value;
                case FilterOperator.Contains:
                    return cell.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
                default:
                    return cell == value;
            }
        }
    }

    public class FilterDescriptorCollection : Collection<FilterDescriptor>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, FilterDescriptor item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Names of the grouped columns; the grid shows no groups.</summary>
    public class GroupDescriptorCollection : Collection<string>
    {
    }
}

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode
    {
        None,
        Fill
    }

    /// <summary>The table view, the only view the grid has.</summary>
    public class TableViewDefinition
    {
    }

    #region Columns

    public abstract class GridViewColumn
    {
        private string _headerText = "";
        private int _width = 100;
        private bool _isVisible = true;

        internal GridViewTemplate Owner { get; set; }

        public string Name { get; set; } = "";

        public string HeaderText
        {
            get { return _headerText; }
            set { _headerText = value; Owner?.Owner?.UpdateColumn(this); }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Owner?.Owner?.UpdateColumn(this); }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; Owner?.Owner?.UpdateColumn(this); }
        }

        public bool AllowFiltering { get; set; } = true;

        public bool EnableExpressionEditor { get; set; }

        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
    }

    /// <summary>A column showing the property FieldName of each bound item; DataType is that property's type.</summary>
    public abstract class GridViewDataColumn : GridViewColumn
    {
        public string FieldName { get; set; } = "";

        public Type DataType { get; set; } = typeof(object);

        internal object GetValue(object item)
        {
            return item == null ? null : TypeDescriptor.GetProperties(item).Find(FieldName, false)?.GetValue(item);
        }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public bool Multiline { get; set; }

        public bool StretchVertically { get; set; } = true;

        public bool WrapText { get; set; }
    }

    public class GridViewImageColumn : GridViewDataColumn
    {
        public ContentAlignment ImageAlignment { get; set; } = ContentAlignment.MiddleCenter;
    }

    public class GridViewDateTimeColumn : GridViewDataColumn
    {
    }

    public class GridViewComboBoxColumn : GridViewDataColumn
    {
    }

    public class GridViewBrowseColumn : GridViewDataColumn
    {
    }

    public class GridViewCalculatorColumn : GridViewDataColumn
    {
    }

    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
    }

    public class GridViewColorColumn : GridViewDataColumn
    {
    }

    public class GridViewCommandColumn : GridViewDataColumn
    {
    }

    public class GridViewDecimalColumn : GridViewDataColumn
    {
    }

    public class GridViewHyperlinkColumn : GridViewDataColumn
    {
    }

    public class GridViewMaskBoxColumn : GridViewDataColumn
    {
    }

    public class GridViewMultiComboBoxColumn : GridViewDataColumn
    {
    }

    public class GridViewRatingColumn : GridViewDataColumn
    {
    }

    /// <summary>A template's columns; a column added here is shown and updated by this template's grid.</summary>
    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly GridViewTemplate _owner;

        internal GridViewColumnCollection(GridViewTemplate owner)
        {
            _owner = owner;
        }

        public GridViewDataColumn this[string name]
        {
            get { return this.FirstOrDefault(x => x.Name == name); }
        }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            _owner.ChangeColumns(() =>
            {
                foreach (GridViewDataColumn column in columns)
                {
                    Add(column);
                }
            });
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            item.Owner = _owner;
            base.InsertItem(index, item);
            _owner.ChangeColumns(null);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _owner.ChangeColumns(null);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _owner.ChangeColumns(null);
        }
    }

    #endregion

    #region Rows and cells

    public class GridViewRowInfo
    {
        private bool _isVisible = true;
        internal bool _isSelected;

        internal GridViewRowInfo(GridViewTemplate viewTemplate, object dataBoundItem)
        {
            ViewTemplate = viewTemplate;
            DataBoundItem = dataBoundItem;
        }

        public GridViewTemplate ViewTemplate { get; }

        public object DataBoundItem { get; }

        public GridViewCellInfoCollection Cells
        {
            get { return new GridViewCellInfoCollection(ViewTemplate.Columns.Select(x => new GridViewCellInfo(this, x)).ToList()); }
        }

        /// <summary>A hidden row stays in Rows and ChildRows but is not shown.</summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; ViewTemplate.Owner?.UpdateRow(this); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { ViewTemplate.Owner.SetSelected(this, value); }
        }

        public bool IsCurrent
        {
            get { return ViewTemplate.Owner?.CurrentRow == this; }
            set { ViewTemplate.Owner.CurrentRow = value ? this : null; }
        }

        /// <summary>The rows of the related child templates whose key cells match this row's.</summary>
        public GridViewRowCollection ChildRows
        {
            get
            {
                List<GridViewRowInfo> rows = new List<GridViewRowInfo>();
                foreach (GridViewRelation relation in ViewTemplate.Owner.Relations.Where(x => x.ParentTemplate == ViewTemplate))
                {
                    rows.AddRange(relation.ChildTemplate.ChildRows.Where(child => relation.ParentColumnNames.Select((name, i) =>
                        Equals(Cells[name].Value, child.Cells[relation.ChildColumnNames[i]].Value)).All(x => x)));
                }
                return new GridViewRowCollection(rows);
            }
        }

        public void EnsureVisible()
        {
            ViewTemplate.Owner.EnsureVisible(this);
        }
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        internal GridViewDataRowInfo(GridViewTemplate viewTemplate, object dataBoundItem)
            : base(viewTemplate, dataBoundItem)
        {
        }
    }

    public class GridViewTableHeaderRowInfo : GridViewRowInfo
    {
        internal GridViewTableHeaderRowInfo(GridViewTemplate viewTemplate)
            : base(viewTemplate, null)
        {
        }
    }

    public class GridViewFilteringRowInfo : GridViewRowInfo
    {
        internal GridViewFilteringRowInfo(GridViewTemplate viewTemplate)
            : base(viewTemplate, null)
        {
        }
    }

    public class GridViewRowCollection : ReadOnlyCollection<GridViewRowInfo>
    {
        internal GridViewRowCollection(IList<GridViewRowInfo> rows)
            : base(rows)
        {
        }
    }

    public class GridViewSelectedRowsCollection : ReadOnlyCollection<GridViewRowInfo>
    {
        internal GridViewSelectedRowsCollection(IList<GridViewRowInfo> rows)
            : base(rows)
        {
        }
    }

    public class GridViewCellInfo
    {
        internal GridViewCellInfo(GridViewRowInfo rowInfo, GridViewDataColumn columnInfo)
        {
            RowInfo = rowInfo;
            ColumnInfo = columnInfo;
        }

        public GridViewRowInfo RowInfo { get; }

        public GridViewDataColumn ColumnInfo { get; }

        public object Value
        {
            get { return ColumnInfo.GetValue(RowInfo.DataBoundItem); }
        }
    }

    public class GridViewCellInfoCollection : ReadOnlyCollection<GridViewCellInfo>
    {
        internal GridViewCellInfoCollection(IList<GridViewCellInfo> cells)
            : base(cells)
        {
        }

        public GridViewCellInfo this[string name]
        {
            get { return this.FirstOrDefault(x => x.ColumnInfo.Name == name); }
        }
    }

    #endregion

    #region Templates

    /// <summary>Columns, data source and rows of one level of the grid: the master, or a child related to it.</summary>
    public class GridViewTemplate : ISupportInitialize
    {
        private readonly List<GridViewRowInfo> _rows = new List<GridViewRowInfo>();
        private object _dataSource;
        private bool _changingColumns;

        public GridViewTemplate()
        {
            Columns = new GridViewColumnCollection(this);
            Rows = new GridViewRowCollection(_rows);
            FilterDescriptors.Changed += (s, e) => Owner?.RebuildView(this);
        }

        internal RadGridView Owner { get; set; }

        public bool AllowAddNewRow { get; set; } = true;

        public bool AllowColumnChooser { get; set; } = true;

        public bool AllowDeleteRow { get; set; } = true;

        public bool AllowDragToGroup { get; set; } = true;

        public bool AllowEditRow { get; set; } = true;

        public bool AutoGenerateColumns { get; set; } = true;

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get; set; }

        /// <summary>
        /// EnableFiltering and ShowFilteringRow are only stored here, so no filter row is ever
        /// shown and rows are filtered only by FilterDescriptors added in code; in Telerik,
        /// EnableFiltering shows a filtering row the user can type into.
        /// </summary>
        public bool EnableFiltering { get; set; }

        public bool EnableGrouping { get; set; } = true;

        public bool ShowFilteringRow { get; set; } = true;

        public bool ShowHeaderCellButtons { get; set; }

        public bool ShowRowHeaderColumn { get; set; } = true;

        public bool ShowTotals { get; set; }

        public TableViewDefinition ViewDefinition { get; set; } = new TableViewDefinition();

        public GridViewColumnCollection Columns { get; }

        public FilterDescriptorCollection FilterDescriptors { get; } = new FilterDescriptorCollection();

        public GroupDescriptorCollection GroupDescriptors { get; } = new GroupDescriptorCollection();

        /// <summary>A list of objects (or a list source such as a DataTable); each item becomes a row.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                _rows.Clear();
                if (value != null)
                {
                    PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(value);
                    if (AutoGenerateColumns)
                    {
                        ChangeColumns(() =>
                        {
                            foreach (PropertyDescriptor property in properties.Cast<PropertyDescriptor>().Where(p => !Columns.Any(c => c.FieldName == p.Name)))
                            {
                                // Here only DateTime and bool properties get their own column
                                // type, and every other property gets a text box column; Telerik
                                // also picks other kinds, such as a decimal column for numeric
                                // properties.
                                GridViewDataColumn column = property.PropertyType == typeof(DateTime) ? new GridViewDateTimeColumn() :
                                    property.PropertyType == typeof(bool) ? (GridViewDataColumn)new GridViewCheckBoxColumn() : new GridViewTextBoxColumn();
                                column.Name = column.FieldName = column.HeaderText = property.Name;
                                Columns.Add(column);
                            }
                        });
                    }
                    // The rows are read from the list once, when DataSource is set. An item added
                    // to or removed from the list later is not shown until DataSource is set
                    // again, unlike Telerik, which follows the changes an IBindingList reports.
                    foreach (object item in (System.Collections.IEnumerable)ListBindingHelper.GetList(value))
                    {
                        _rows.Add(new GridViewDataRowInfo(this, item));
                    }
                }
                ChangeColumns(null);
            }
        }

        public GridViewRowCollection Rows { get; }

        /// <summary>The rows that pass the FilterDescriptors.</summary>
        public GridViewRowCollection ChildRows
        {
            get { return new GridViewRowCollection(_rows.Where(r => FilterDescriptors.All(f => f.Passes(r.Cells[f.PropertyName]?.Value))).ToList()); }
        }

        /// <summary>Runs a change of the columns, then types them from the data source and shows them once.</summary>
        internal void ChangeColumns(Action change)
        {
            if (_changingColumns)
            {
                change?.Invoke();
                return;
            }
            _changingColumns = true;
            try
            {
                change?.Invoke();
            }
            finally
            {
                _changingColumns = false;
            }
            if (_dataSource != null)
            {
                PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(_dataSource);
                foreach (GridViewDataColumn column in Columns)
                {
                    column.DataType = properties.Find(column.FieldName, false)?.PropertyType ?? column.DataType;
                }
            }
            Owner?.RebuildView(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GridViewTemplateCollection : Collection<GridViewTemplate>
    {
        private readonly RadGridView _owner;

        internal GridViewTemplateCollection(RadGridView owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, GridViewTemplate item)
        {
            item.Owner = _owner;
            base.InsertItem(index, item);
        }
    }

    /// <summary>Relates a child template's rows to the parent rows whose key cells hold the same values.</summary>
    public class GridViewRelation
    {
        public GridViewRelation(GridViewTemplate parentTemplate, GridViewTemplate childTemplate)
        {
            ParentTemplate = parentTemplate;
            ChildTemplate = childTemplate;
        }

        public GridViewTemplate ParentTemplate { get; }

        public GridViewTemplate ChildTemplate { get; }

        public List<string> ParentColumnNames { get; } = new List<string>();

        public List<string> ChildColumnNames { get; } = new List<string>();
    }

    #endregion

    #region Cell elements and events

    public class LightVisualElement
    {
        public Image Image { get; set; }
    }

    /// <summary>A cell as shown: the row and column it belongs to and its value.</summary>
    public class GridCellElement : LightVisualElement
    {
        internal GridCellElement(GridViewRowInfo rowInfo, GridViewColumn columnInfo, object value)
        {
            RowInfo = rowInfo;
            ColumnInfo = columnInfo;
            Value = value;
        }

        public GridViewRowInfo RowInfo { get; }

        public GridViewColumn ColumnInfo { get; }

        public object Value { get; }
    }

    public class GridImageCellElement : GridCellElement
    {
        internal GridImageCellElement(GridViewRowInfo rowInfo, GridViewColumn columnInfo, object value)
            : base(rowInfo, columnInfo, value)
        {
        }
    }

    public class CellFormattingEventArgs : EventArgs
    {
        internal CellFormattingEventArgs(GridCellElement cellElement)
        {
            CellElement = cellElement;
        }

        public GridCellElement CellElement { get; }
    }

    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    /// <summary>ContextMenuProvider is the cell right-clicked; the ContextMenu left here is shown.</summary>
    public class ContextMenuOpeningEventArgs : EventArgs
    {
        internal ContextMenuOpeningEventArgs(object contextMenuProvider)
        {
            ContextMenuProvider = contextMenuProvider;
        }

        public object ContextMenuProvider { get; }

        public RadDropDownMenu ContextMenu { get; set; }
    }

    public delegate void ContextMenuOpeningEventHandler(object sender, ContextMenuOpeningEventArgs e);

    #endregion

    /// <summary>
    /// The grid control: its MasterTemplate's rows that pass the filters are shown in a DataGridView, hidden rows and
    /// columns made invisible; selection and current row are kept in the rows and mirrored both ways.
    /// </summary>
    public class RadGridView : Control, ISupportInitialize
    {
        private readonly DataGridView _view = new DataGridView();
        private readonly Dictionary<GridViewRowInfo, DataGridViewRow> _shownRows = new Dictionary<GridViewRowInfo, DataGridViewRow>();
        private GridViewRowInfo _currentRow;
        private bool _syncing;

        public RadGridView()
        {
            MasterTemplate = new GridViewTemplate { Owner = this };
            Templates = new GridViewTemplateCollection(this);
            _view.Dock = DockStyle.Fill;
            // The view is always read-only, with no new row and no deleting, whatever
            // AllowEditRow, AllowAddNewRow and AllowDeleteRow hold; in Telerik these flags are
            // true by default and let the user edit, add and delete rows.
            _view.ReadOnly = true;
            _view.AllowUserToAddRows = false;
            _view.AllowUserToDeleteRows = false;
            _view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _view.MultiSelect = false;
            _view.BackgroundColor = SystemColors.Window;
            _view.SelectionChanged += ViewSelectionChanged;
            _view.CurrentCellChanged += (s, e) =>
            {
                if (!_syncing)
                {
                    _currentRow = _view.CurrentRow?.Tag as GridViewRowInfo;
                }
            };
            _view.CellFormatting += ViewCellFormatting;
            _view.CellMouseDown += ViewCellMouseDown;
            Controls.Add(_view);
        }

        public GridViewTemplate MasterTemplate { get; }

        public GridViewTemplateCollection Templates { get; }

        public Collection<GridViewRelation> Relations { get; } = new Collection<GridViewRelation>();

        public RootRadElement RootElement { get; } = new RootRadElement();

        public GridViewColumnCollection Columns
        {
            get { return MasterTemplate.Columns; }
        }

        public object DataSource
        {
            get { return MasterTemplate.DataSource; }
            set { MasterTemplate.DataSource = value; }
        }

        public GridViewRowCollection Rows
        {
            get { return MasterTemplate.Rows; }
        }

        public GridViewRowCollection ChildRows
        {
            get { return MasterTemplate.ChildRows; }
        }

        public FilterDescriptorCollection FilterDescriptors
        {
            get { return MasterTemplate.FilterDescriptors; }
        }

        public GroupDescriptorCollection GroupDescriptors
        {
            get { return MasterTemplate.GroupDescriptors; }
        }

        public GridViewSelectedRowsCollection SelectedRows
        {
            get { return new GridViewSelectedRowsCollection(Rows.Where(r => r.IsSelected).ToList()); }
        }

        public bool MultiSelect
        {
            get { return _view.MultiSelect; }
            set { _view.MultiSelect = value; }
        }

        public bool EnableFiltering
        {
            get { return MasterTemplate.EnableFiltering; }
            set { MasterTemplate.EnableFiltering = value; }
        }

        public bool ShowHeaderCellButtons
        {
            get { return MasterTemplate.ShowHeaderCellButtons; }
            set { MasterTemplate.ShowHeaderCellButtons = value; }
        }

        /// <summary>Rows grow to show their whole (wrapped) text.</summary>
        public bool AutoSizeRows
        {
            get { return _view.AutoSizeRowsMode == DataGridViewAutoSizeRowsMode.AllCells; }
            set { _view.AutoSizeRowsMode = value ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None; }
        }

        public event CellFormattingEventHandler CellFormatting;

        public event EventHandler SelectionChanged;

        public event ContextMenuOpeningEventHandler ContextMenuOpening;

        #region Selection

        internal GridViewRowInfo CurrentRow
        {
            get { return _currentRow; }
            set { _currentRow = value; ShowSelection(); }
        }

        internal void SetSelected(GridViewRowInfo row, bool value)
        {
            if (row._isSelected == value)
            {
                return;
            }
            if (value && !MultiSelect)
            {
                foreach (GridViewRowInfo other in Rows)
                {
                    other._isSelected = false;
                }
            }
            row._isSelected = value;
            ShowSelection();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ClearSelection()
        {
            if (Rows.Any(r => r._isSelected))
            {
                foreach (GridViewRowInfo row in Rows)
                {
                    row._isSelected = false;
                }
                ShowSelection();
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void ShowSelection()
        {
            _syncing = true;
            DataGridViewRow current;
            if (_currentRow != null && _shownRows.TryGetValue(_currentRow, out current) && current.Visible && _view.Columns.GetFirstColumn(DataGridViewElementStates.Visible) != null)
            {
                _view.CurrentCell = current.Cells[_view.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Index];
            }
            else
            {
                _view.CurrentCell = null;
            }
            foreach (KeyValuePair<GridViewRowInfo, DataGridViewRow> shown in _shownRows)
            {
                shown.Value.Selected = shown.Key._isSelected;
            }
            _syncing = false;
        }

        private void ViewSelectionChanged(object sender, EventArgs e)
        {
            if (_syncing)
            {
                return;
            }
            bool changed = false;
            foreach (KeyValuePair<GridViewRowInfo, DataGridViewRow> shown in _shownRows.Where(x => x.Key._isSelected != x.Value.Selected))
            {
                shown.Key._isSelected = shown.Value.Selected;
                changed = true;
            }
            if (changed)
            {
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void EnsureVisible(GridViewRowInfo row)
        {
            DataGridViewRow shown;
            if (_shownRows.TryGetValue(row, out shown) && shown.Visible)
            {
                _view.FirstDisplayedScrollingRowIndex = shown.Index;
            }
        }

        #endregion

        #region View

        /// <summary>Shows the master template's columns and the rows that pass its filters anew.</summary>
        internal void RebuildView(GridViewTemplate template)
        {
            // Child templates are never shown here, so a hierarchy built through Relations gives
            // no expandable rows; Telerik shows the related child rows under each parent row. The
            // child rows can still be read through GridViewRowInfo.ChildRows.
            if (template != MasterTemplate)
            {
                return;
            }
            _syncing = true;
            _view.Rows.Clear();
            _view.Columns.Clear();
            _shownRows.Clear();
            _view.RowHeadersVisible = MasterTemplate.ShowRowHeaderColumn;
            _view.AutoSizeColumnsMode = MasterTemplate.AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (GridViewDataColumn column in Columns)
            {
                DataGridViewColumn shown = column is GridViewImageColumn ? new DataGridViewImageColumn { DefaultCellStyle = { NullValue = null } } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                shown.Tag = column;
                shown.Name = column.Name;
                // A header click never sorts the rows here, unlike Telerik's grid, which sorts by
                // a header click unless sorting is turned off.
                shown.SortMode = DataGridViewColumnSortMode.NotSortable;
                if ((column as GridViewTextBoxColumn)?.WrapText == true)
                {
                    shown.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                _view.Columns.Add(shown);
                UpdateColumn(column);
            }
            if (_view.Columns.Count > 0)
            {
                foreach (GridViewRowInfo row in ChildRows)
                {
                    DataGridViewRow shown = _view.Rows[_view.Rows.Add(row.Cells.Select(c => c.ColumnInfo is GridViewImageColumn ? null : c.Value).ToArray())];
                    shown.Tag = row;
                    _shownRows.Add(row, shown);
                }
            }
            _view.CurrentCell = null;
            foreach (GridViewRowInfo row in _shownRows.Keys)
            {
                UpdateRow(row);
            }
            if (AutoSizeRows)
            {
                foreach (DataGridViewRow shown in _shownRows.Values)
                {
                    shown.Height = shown.Cells.Cast<DataGridViewCell>().Max(c => TextRenderer.MeasureText(Convert.ToString(c.Value), Font).Height) + 6;
                }
            }
            ShowSelection();
        }

        internal void UpdateColumn(GridViewColumn column)
        {
            DataGridViewColumn shown = _view.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == column);
            if (shown != null)
            {
                shown.HeaderText = column.HeaderText;
                shown.Visible = column.IsVisible;
                if (_view.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill)
                {
                    // The widths share the view out; setting the mode again and laying out has Mono's view fill it anew.
                    shown.FillWeight = Math.Max(1, column.Width);
                    _view.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    _view.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    _view.PerformLayout();
                }
                else
                {
                    shown.Width = column.Width;
                }
            }
        }

        internal void UpdateRow(GridViewRowInfo row)
        {
            DataGridViewRow shown;
            if (_shownRows.TryGetValue(row, out shown))
            {
                _syncing = true;
                if (!row.IsVisible && _view.CurrentRow == shown)
                {
                    _view.CurrentCell = null;
                }
                shown.Visible = row.IsVisible;
                _syncing = false;
            }
        }

        private void ViewCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            GridViewRowInfo row = (GridViewRowInfo)_view.Rows[e.RowIndex].Tag;
            GridViewDataColumn column = (GridViewDataColumn)_view.Columns[e.ColumnIndex].Tag;
            object value = column.GetValue(row.DataBoundItem);
            GridCellElement element = column is GridViewImageColumn ? new GridImageCellElement(row, column, value) : new GridCellElement(row, column, value);
            CellFormatting?.Invoke(this, new CellFormattingEventArgs(element));
            // Only an image cell's Image is taken back from the handler; in Telerik,
            // CellFormatting can also change the text, colours and font of any cell element.
            if (element is GridImageCellElement)
            {
                e.Value = element.Image;
                e.FormattingApplied = true;
            }
        }

        private void ViewCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || e.ColumnIndex < 0)
            {
                return;
            }
            GridViewDataColumn column = (GridViewDataColumn)_view.Columns[e.ColumnIndex].Tag;
            GridViewRowInfo row = e.RowIndex < 0 ? new GridViewTableHeaderRowInfo(MasterTemplate) : (GridViewRowInfo)_view.Rows[e.RowIndex].Tag;
            // ContextMenu starts as null, so nothing is shown unless a handler sets a menu; in
            // Telerik, ContextMenu already holds the grid's default menu when the event is raised.
            ContextMenuOpeningEventArgs args = new ContextMenuOpeningEventArgs(new GridCellElement(row, column, e.RowIndex < 0 ? column.HeaderText : column.GetValue(row.DataBoundItem)));
            ContextMenuOpening?.Invoke(this, args);
            args.ContextMenu?.Show(_view, _view.PointToClient(MousePosition));
        }

        /// <summary>Sizes each column to its header and to the longest text of its shown rows.</summary>
        public void BestFitColumns()
        {
            foreach (GridViewDataColumn column in Columns)
            {
                int width = TextRenderer.MeasureText(column.HeaderText, Font).Width;
                foreach (GridViewRowInfo row in ChildRows.Where(r => r.IsVisible))
                {
                    // An image cell is fitted to a 16 px icon.
                    width = Math.Max(width, column is GridViewImageColumn ? 16 : TextRenderer.MeasureText(Convert.ToString(column.GetValue(row.DataBoundItem)), Font).Width);
                }
                column.Width = width + 8;
            }
        }

        #endregion

        #region Layout

        /// <summary>Writes the columns as RadGridView/MasterTemplate/Columns, one element per column named after its class.</summary>
        public void SaveLayout(XmlWriter writer)
        {
            // Only each column's type, name, header, field, width and visibility are written here,
            // and LoadLayout reads back just these; Telerik's layout holds more of the grid's
            // settings.
            new XDocument(new XElement("RadGridView", new XElement("MasterTemplate", new XElement("Columns",
                Columns.Select(c => new XElement(c.GetType().Name,
                    new XAttribute("Name", c.Name),
                    new XAttribute("HeaderText", c.HeaderText),
                    new XAttribute("FieldName", c.FieldName),
                    new XAttribute("Width", c.Width),
                    new XAttribute("IsVisible", c.IsVisible))))))).WriteTo(writer);
        }

        public void LoadLayout(XmlReader reader)
        {
            LoadLayout(XDocument.Load(reader));
        }

        public void LoadLayout(string fileName)
        {
            LoadLayout(XDocument.Load(fileName));
        }

        public void LoadLayout(Stream stream)
        {
            LoadLayout(XDocument.Load(stream));
        }

        /// <summary>Replaces the columns by those of the layout and shows the rows again.</summary>
        private void LoadLayout(XDocument layout)
        {
            MasterTemplate.ChangeColumns(() =>
            {
                Columns.Clear();
                foreach (XElement element in layout.Root.Element("MasterTemplate").Element("Columns").Elements())
                {
                    GridViewDataColumn column = (GridViewDataColumn)Activator.CreateInstance(typeof(RadGridView).Assembly.GetType(typeof(GridViewColumn).Namespace + "." + element.Name.LocalName));
                    column.Name = (string)element.Attribute("Name");
                    column.HeaderText = (string)element.Attribute("HeaderText");
                    column.FieldName = (string)element.Attribute("FieldName");
                    column.Width = (int)element.Attribute("Width");
                    column.IsVisible = (bool)element.Attribute("IsVisible");
                    Columns.Add(column);
                }
            });
        }

        #endregion

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RebuildView(MasterTemplate);
        }
    }
}
