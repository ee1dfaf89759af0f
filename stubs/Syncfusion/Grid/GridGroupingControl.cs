// Stand-in for Syncfusion.Windows.Forms.Grid.Grouping (not served here): GridGroupingControl over a
// DataGridView. It binds a DataTable or list, sorts (SortedColumns), groups (GroupedColumns) into
// expandable captioned groups, lays the rows out as DisplayElements and raises the cell style and click events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Grouping;

namespace Syncfusion.Windows.Forms.Grid.Grouping
{
    public enum GridSummaryRowPlacement { None, Top, Bottom }

    public class GridTableCellStyleInfo : GridStyleInfo
    {
    }

    public class GridAppearance
    {
        public GridAppearance()
        {
            AnyCell = new GridTableCellStyleInfo();
            ColumnHeaderCell = new GridTableCellStyleInfo();
            AnyRecordFieldCell = new GridTableCellStyleInfo();
        }

        public GridTableCellStyleInfo AnyCell { get; private set; }

        public GridTableCellStyleInfo ColumnHeaderCell { get; private set; }

        public GridTableCellStyleInfo AnyRecordFieldCell { get; private set; }
    }

    public class GridTableOptionsStyleInfo
    {
        public GridTableOptionsStyleInfo()
        {
            AllowSelection = GridSelectionFlags.Any;
            ListBoxSelectionMode = SelectionMode.None;
            RecordRowHeight = 22;
            ShowRowHeader = true;
        }

        public bool AllowDropDownCell { get; set; }
        public GridSelectionFlags AllowSelection { get; set; }
        public int ColumnHeaderRowHeight { get; set; }
        public GridListBoxSelectionCurrentCellOptions ListBoxSelectionCurrentCellOptions { get; set; }
        public SelectionMode ListBoxSelectionMode { get; set; }
        public int RecordRowHeight { get; set; }
        public bool ShowRowHeader { get; set; }
    }

    public class GridGroupOptionsStyleInfo
    {
        public GridGroupOptionsStyleInfo()
        {
            ShowCaption = true;
            CaptionText = "{Category} - {RecordCount} Items";
        }

        public bool ShowAddNewRecordBeforeDetails { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowSummaries { get; set; }
        public bool ShowCaptionSummaryCells { get; set; }
        public string CaptionSummaryRow { get; set; }
        public GridSummaryRowPlacement SummaryRowPlacement { get; set; }

        /// <summary>Caption of a group; {Category} and {RecordCount} are replaced.</summary>
        public string CaptionText { get; set; }
    }

    public class GridColumnDescriptor
    {
        private string _mappingName;
        private string _headerText;

        public GridColumnDescriptor()
        {
            Appearance = new GridAppearance();
        }

        public GridColumnDescriptor(string name)
            : this(name, name, null)
        {
        }

        public GridColumnDescriptor(string name, string mappingName, string headerText)
            : this()
        {
            Name = name;
            _mappingName = mappingName;
            _headerText = headerText;
        }

        public string Name { get; set; }

        /// <summary>The source field shown; defaults to Name.</summary>
        public string MappingName
        {
            get { return _mappingName ?? Name; }
            set { _mappingName = value; }
        }

        /// <summary>Defaults to MappingName.</summary>
        public string HeaderText
        {
            get { return _headerText ?? MappingName; }
            set { _headerText = value; }
        }

        public int Width { get; set; }

        public GridAppearance Appearance { get; private set; }
    }

    public class GridColumnDescriptorCollection : Collection<GridColumnDescriptor>
    {
        internal event EventHandler Changed;

        public void Add(string name, string mappingName)
        {
            Add(new GridColumnDescriptor(name, mappingName, null));
        }

        public GridColumnDescriptor this[string name]
        {
            get { return this.FirstOrDefault(c => c.Name == name) ?? this.FirstOrDefault(c => c.MappingName == name); }
        }

        protected override void InsertItem(int index, GridColumnDescriptor item)
        {
            base.InsertItem(index, item);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class GridVisibleColumnDescriptor
    {
        internal GridVisibleColumnDescriptor(string name, GridTableDescriptor tableDescriptor)
        {
            Name = name;
            TableDescriptor = tableDescriptor;
        }

        public string Name { get; private set; }

        public GridTableDescriptor TableDescriptor { get; private set; }
    }

    /// <summary>The columns shown, by name, in order; all columns until changed.</summary>
    public class GridVisibleColumnDescriptorCollection : IEnumerable<GridVisibleColumnDescriptor>
    {
        private readonly GridTableDescriptor _owner;
        private List<string> _names;

        internal GridVisibleColumnDescriptorCollection(GridTableDescriptor owner)
        {
            _owner = owner;
        }

        internal event EventHandler Changed;

        private List<string> Names
        {
            get { return _names ?? _owner.Columns.Select(c => c.Name).ToList(); }
        }

        public int Count
        {
            get { return Names.Count; }
        }

        public GridVisibleColumnDescriptor this[int index]
        {
            get { return new GridVisibleColumnDescriptor(Names[index], _owner); }
        }

        public void Add(string name)
        {
            List<string> names = Names;
            names.Add(name);
            _names = names;
            OnChanged();
        }

        public void Remove(string name)
        {
            List<string> names = Names;
            names.Remove(name);
            _names = names;
            OnChanged();
        }

        public bool Contains(string name)
        {
            return Names.Contains(name);
        }

        public int IndexOf(GridVisibleColumnDescriptor column)
        {
            return Names.IndexOf(column.Name);
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        public IEnumerator<GridVisibleColumnDescriptor> GetEnumerator()
        {
            return Names.Select(n => new GridVisibleColumnDescriptor(n, _owner)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class GridTableDescriptor : TableDescriptor
    {
        public GridTableDescriptor()
        {
            Columns = new GridColumnDescriptorCollection();
            VisibleColumns = new GridVisibleColumnDescriptorCollection(this);
            SortedColumns = new SortColumnDescriptorCollection();
            GroupedColumns = new SortColumnDescriptorCollection();
            TopLevelGroupOptions = new GridGroupOptionsStyleInfo();
            ChildGroupOptions = new GridGroupOptionsStyleInfo();
            AllowNew = true;
            AllowEdit = true;
            AllowRemove = true;
        }

        public GridColumnDescriptorCollection Columns { get; private set; }
        public GridVisibleColumnDescriptorCollection VisibleColumns { get; private set; }
        public SortColumnDescriptorCollection SortedColumns { get; private set; }
        public SortColumnDescriptorCollection GroupedColumns { get; private set; }
        public GridGroupOptionsStyleInfo TopLevelGroupOptions { get; private set; }
        public GridGroupOptionsStyleInfo ChildGroupOptions { get; private set; }
        public bool AllowNew { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowRemove { get; set; }

        /// <summary>The source field a sort or group name stands for (a column name or a field name).</summary>
        internal string FieldOf(string name)
        {
            GridColumnDescriptor column = Columns.FirstOrDefault(c => c.Name == name);
            return column != null ? column.MappingName : name;
        }
    }

    public class GridEngine
    {
        public bool BindToCurrencyManager { get; set; }
    }

    public class GridTable
    {
        internal GridTable()
        {
            DisplayElements = new DisplayElementCollection(new List<Element>());
            TopLevelGroup = new Group(null, 0, null);
        }

        public DisplayElementCollection DisplayElements { get; internal set; }

        public Group TopLevelGroup { get; internal set; }
    }

    public class GridTableModel : GridModel
    {
        private readonly GridGroupingControl _grid;

        internal GridTableModel(GridGroupingControl grid)
        {
            _grid = grid;
        }

        /// <summary>Cell at a display element row; column 0 is the row header, column n the n-th visible column.</summary>
        public GridStyleInfo this[int rowIndex, int colIndex]
        {
            get { return new GridStyleInfo { Text = _grid.CellText(rowIndex, colIndex - 1) }; }
        }

        public GridRangeInfoList SelectedRanges
        {
            get { return new GridRangeInfoList(); }
        }

        /// <summary>Clears the selected cells; the bound grid is read-only, so this clears the selection.</summary>
        public void ClearCells(GridRangeInfoList ranges, bool clearStyle)
        {
            _grid.TableControl.ClearSelection();
        }
    }

    public class GridTableControl : DataGridView
    {
        private int _updateLevel;

        internal GridTableControl(GridGroupingControl grid)
        {
            Grid = grid;
        }

        internal GridGroupingControl Grid { get; private set; }

        public GridTable Table
        {
            get { return Grid.Table; }
        }

        public void BeginUpdate()
        {
            _updateLevel++;
            SuspendLayout();
        }

        public void EndUpdate(bool update)
        {
            if (_updateLevel > 0)
                _updateLevel--;
            ResumeLayout(update);
            if (_updateLevel == 0)
                Invalidate();
        }
    }

    public class GridTableCellStyleInfoIdentity
    {
        private readonly GridGroupingControl _grid;

        internal GridTableCellStyleInfoIdentity(GridGroupingControl grid, int rowIndex, int colIndex)
        {
            _grid = grid;
            RowIndex = rowIndex;
            ColIndex = colIndex;
        }

        public int RowIndex { get; private set; }

        public int ColIndex { get; private set; }

        public GridTable Table
        {
            get { return _grid.Table; }
        }

        public Element DisplayElement
        {
            get { return RowIndex >= 0 && RowIndex < Table.DisplayElements.Count ? Table.DisplayElements[RowIndex] : null; }
        }

        public GridModel GetGridModel()
        {
            return _grid.TableModel;
        }
    }

    public class GridTableCellStyleInfoEventArgs : EventArgs
    {
        internal GridTableCellStyleInfoEventArgs(GridTableCellStyleInfoIdentity identity, GridTableCellStyleInfo style)
        {
            TableCellIdentity = identity;
            Style = style;
        }

        public GridTableCellStyleInfoIdentity TableCellIdentity { get; private set; }

        public GridTableCellStyleInfo Style { get; private set; }
    }

    public delegate void GridTableCellStyleInfoEventHandler(object sender, GridTableCellStyleInfoEventArgs e);

    public class GridTableControlCellClickEventArgs : EventArgs
    {
        internal GridTableControlCellClickEventArgs(GridTableControl tableControl, GridCellClickEventArgs inner)
        {
            TableControl = tableControl;
            Inner = inner;
        }

        public GridTableControl TableControl { get; private set; }

        public GridCellClickEventArgs Inner { get; private set; }
    }

    public delegate void GridTableControlCellClickEventHandler(object sender, GridTableControlCellClickEventArgs e);

    public class GridGroupingControl : UserControl, ISupportInitialize
    {
        private object _dataSource;
        private bool _initializing;
        // Display element index of each DataGridView row (the column header element has no row).
        private readonly List<int> _rowElements = new List<int>();

        public GridGroupingControl()
        {
            TableDescriptor = new GridTableDescriptor();
            Table = new GridTable();
            Engine = new GridEngine();
            TableModel = new GridTableModel(this);
            TableOptions = new GridTableOptionsStyleInfo();
            Appearance = new GridAppearance();

            TableControl = new GridTableControl(this)
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                ReadOnly = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
            };
            Controls.Add(TableControl);
            TableControl.CellFormatting += TableControl_CellFormatting;
            TableControl.CellClick += TableControl_CellClick;

            TableDescriptor.SortedColumns.Changed += (s, e) => Regroup();
            TableDescriptor.GroupedColumns.Changed += (s, e) => Regroup();
            TableDescriptor.Columns.Changed += (s, e) => Display();
            TableDescriptor.VisibleColumns.Changed += (s, e) => Display();
            TableModel.ReadOnlyChanged += (s, e) => TableControl.ReadOnly = TableModel.ReadOnly || !TableDescriptor.AllowEdit;
        }

        public GridTableDescriptor TableDescriptor { get; private set; }
        public GridTable Table { get; private set; }
        public GridTableControl TableControl { get; private set; }
        public GridEngine Engine { get; private set; }
        public GridTableModel TableModel { get; private set; }
        public GridTableOptionsStyleInfo TableOptions { get; private set; }
        public GridAppearance Appearance { get; private set; }

        public GridGroupOptionsStyleInfo TopLevelGroupOptions
        {
            get { return TableDescriptor.TopLevelGroupOptions; }
        }

        public GridGroupOptionsStyleInfo ChildGroupOptions
        {
            get { return TableDescriptor.ChildGroupOptions; }
        }

        public EngineOptimizations AllowedOptimizations { get; set; }
        public bool OptimizeFilterPerformance { get; set; }
        public bool RaiseSourceListChangedEventsOnEngineOnly { get; set; }
        public bool TableDirtyOnSourceListReset { get; set; }
        public bool UseDefaultsForFasterDrawing { get; set; }
        public string VersionInfo { get; set; }
        public string DataMember { get; set; }

        public event GridTableCellStyleInfoEventHandler QueryCellStyleInfo;
        public event GridTableControlCellClickEventHandler TableControlCellClick;
        public event GroupEventHandler GroupExpanded;
        public event GroupEventHandler GroupCollapsed;

        /// <summary>A DataTable (or DataView) or a list of objects; each set rebuilds all groups, collapsed.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                Regroup();
            }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            Regroup();
        }

        private IEnumerable<object> SourceItems(out string sourceName, out List<string> fields)
        {
            sourceName = null;
            fields = new List<string>();
            DataView view = _dataSource as DataView;
            DataTable table = _dataSource as DataTable;
            if (table != null)
                view = table.DefaultView;
            if (view != null)
            {
                sourceName = view.Table.TableName;
                fields.AddRange(view.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                return view.Cast<DataRowView>().Cast<object>().ToList();
            }
            IEnumerable list = _dataSource as IEnumerable;
            if (list == null)
                return new object[0];
            List<object> items = list.Cast<object>().ToList();
            Type itemType = _dataSource.GetType().IsGenericType ? _dataSource.GetType().GetGenericArguments()[0]
                : items.Count > 0 ? items[0].GetType() : null;
            if (itemType != null)
            {
                sourceName = itemType.Name;
                fields.AddRange(TypeDescriptor.GetProperties(itemType).Cast<PropertyDescriptor>().Select(p => p.Name));
            }
            return items;
        }

        /// <summary>Reads the source again: sorts, groups (all collapsed) and shows it.</summary>
        private void Regroup()
        {
            if (_initializing)
                return;
            string sourceName;
            List<string> fields;
            List<Record> records = SourceItems(out sourceName, out fields)
                .Select(item => new Record(item, TableDescriptor, null)).ToList();
            TableDescriptor.SourceName = sourceName;
            if (TableDescriptor.Columns.Count == 0 && fields.Count > 0)
                foreach (string field in fields)
                    TableDescriptor.Columns.Add(new GridColumnDescriptor(field));

            IEnumerable<Record> sorted = records;
            IOrderedEnumerable<Record> ordered = null;
            foreach (SortColumnDescriptor sort in TableDescriptor.SortedColumns)
            {
                string field = TableDescriptor.FieldOf(sort.Name);
                Func<Record, object> key = r => Normalize(r.GetValue(field));
                bool descending = sort.SortDirection == ListSortDirection.Descending;
                ordered = ordered == null
                    ? (descending ? sorted.OrderByDescending(key, ValueComparer.Instance) : sorted.OrderBy(key, ValueComparer.Instance))
                    : (descending ? ordered.ThenByDescending(key, ValueComparer.Instance) : ordered.ThenBy(key, ValueComparer.Instance));
            }
            if (ordered != null)
                sorted = ordered.ToList();

            Group top = new Group(null, 0, null);
            top.IsExpanded = true;
            Fill(top, sorted.ToList(), 0);
            Table.TopLevelGroup = top;
            Display();
        }

        private void Fill(Group group, List<Record> records, int groupedIndex)
        {
            group.ExpansionChanged = OnExpansionChanged;
            if (groupedIndex >= TableDescriptor.GroupedColumns.Count)
            {
                group.Records.AddRange(records.Select(r => new Record(r.GetData(), TableDescriptor, group)));
                return;
            }
            SortColumnDescriptor by = TableDescriptor.GroupedColumns[groupedIndex];
            string field = TableDescriptor.FieldOf(by.Name);
            IEnumerable<IGrouping<object, Record>> groups = records.GroupBy(r => Normalize(r.GetValue(field)));
            groups = by.SortDirection == ListSortDirection.Descending
                ? groups.OrderByDescending(g => g.Key, ValueComparer.Instance) : groups.OrderBy(g => g.Key, ValueComparer.Instance);
            foreach (IGrouping<object, Record> g in groups)
            {
                Group child = new Group(g.Key, group.GroupLevel + 1, group);
                Fill(child, g.ToList(), groupedIndex + 1);
                group.ChildGroups.Add(child);
            }
        }

        private static object Normalize(object value)
        {
            return value is DBNull ? null : value;
        }

        private void OnExpansionChanged(Group group)
        {
            Display();
            GroupEventHandler handler = group.IsExpanded ? GroupExpanded : GroupCollapsed;
            if (handler != null)
                handler(this, new GroupEventArgs(group));
        }

        private void AddElements(Group group, List<Element> elements)
        {
            bool caption = group.GroupLevel > 0 && TableDescriptor.ChildGroupOptions.ShowCaption;
            if (caption)
                elements.Add(group);
            if (caption && !group.IsExpanded)
                return;
            foreach (Group child in group.ChildGroups)
                AddElements(child, elements);
            elements.AddRange(group.Records.Cast<Element>());
        }

        internal string CaptionOf(Group group)
        {
            string text = group.GroupLevel == 0 ? TableDescriptor.Name ?? string.Empty : TableDescriptor.ChildGroupOptions.CaptionText ?? string.Empty;
            return text.Replace("{Category}", Convert.ToString(group.Category))
                .Replace("{RecordCount}", group.AllRecords.Count().ToString());
        }

        /// <summary>Text of a display element row in the n-th visible column (n from 0).</summary>
        public string CellText(int rowIndex, int visibleColumn)
        {
            if (rowIndex < 0 || rowIndex >= Table.DisplayElements.Count || visibleColumn < 0 || visibleColumn >= TableDescriptor.VisibleColumns.Count)
                return string.Empty;
            GridColumnDescriptor column = TableDescriptor.Columns[TableDescriptor.VisibleColumns[visibleColumn].Name];
            Element element = Table.DisplayElements[rowIndex];
            switch (element.Kind)
            {
                case DisplayElementKind.ColumnHeader:
                    return column != null ? column.HeaderText : TableDescriptor.VisibleColumns[visibleColumn].Name;
                case DisplayElementKind.Caption:
                    if (visibleColumn != 0)
                        return string.Empty;
                    Group group = element as Group;
                    return group == null ? string.Empty : (group.GroupLevel > 0 ? (group.IsExpanded ? "- " : "+ ") : string.Empty) + CaptionOf(group);
                case DisplayElementKind.Record:
                    if (column == null)
                        return string.Empty;
                    object value = Normalize(element.GetRecord().GetValue(column.MappingName));
                    string format = column.Appearance.AnyRecordFieldCell.Format ?? Appearance.AnyRecordFieldCell.Format;
                    IFormattable formattable = value as IFormattable;
                    return value == null ? string.Empty : formattable != null && !string.IsNullOrEmpty(format) ? formattable.ToString(format, null) : value.ToString();
                default:
                    return string.Empty;
            }
        }

        /// <summary>Lays the groups out as display elements and fills the DataGridView with them.</summary>
        private void Display()
        {
            if (_initializing)
                return;
            List<Element> elements = new List<Element>();
            if (TableDescriptor.TopLevelGroupOptions.ShowCaption)
                elements.Add(Table.TopLevelGroup);
            elements.Add(new Element(DisplayElementKind.ColumnHeader, Table.TopLevelGroup));
            AddElements(Table.TopLevelGroup, elements);
            Table.DisplayElements = new DisplayElementCollection(elements);

            DataGridView view = TableControl;
            view.SuspendLayout();
            view.Rows.Clear();
            view.Columns.Clear();
            Font font = Appearance.AnyCell.Font.ToFont(Font);
            view.DefaultCellStyle.Font = font;
            if (Appearance.AnyCell.TextColor != Color.Empty)
                view.DefaultCellStyle.ForeColor = Appearance.AnyCell.TextColor;
            view.ColumnHeadersDefaultCellStyle.Font = Appearance.ColumnHeaderCell.Font.ToFont(font);
            if (TableOptions.ColumnHeaderRowHeight > 0)
                view.ColumnHeadersHeight = TableOptions.ColumnHeaderRowHeight;
            view.RowHeadersVisible = TableOptions.ShowRowHeader;
            view.RowTemplate.Height = TableOptions.RecordRowHeight;
            view.MultiSelect = TableOptions.ListBoxSelectionMode == SelectionMode.MultiSimple || TableOptions.ListBoxSelectionMode == SelectionMode.MultiExtended;
            if (TableOptions.AllowSelection == GridSelectionFlags.None && TableOptions.ListBoxSelectionMode == SelectionMode.None)
            {
                view.DefaultCellStyle.SelectionBackColor = view.DefaultCellStyle.BackColor.IsEmpty ? SystemColors.Window : view.DefaultCellStyle.BackColor;
                view.DefaultCellStyle.SelectionForeColor = view.DefaultCellStyle.ForeColor.IsEmpty ? SystemColors.WindowText : view.DefaultCellStyle.ForeColor;
            }

            for (int c = 0; c < TableDescriptor.VisibleColumns.Count; c++)
            {
                string name = TableDescriptor.VisibleColumns[c].Name;
                GridColumnDescriptor column = TableDescriptor.Columns[name];
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn
                {
                    Name = name,
                    HeaderText = column != null ? column.HeaderText : name,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                };
                if (column != null && column.Width > 0)
                    col.Width = column.Width;
                view.Columns.Add(col);
            }

            _rowElements.Clear();
            if (view.Columns.Count > 0)
            {
                for (int i = 0; i < elements.Count; i++)
                {
                    if (elements[i].Kind == DisplayElementKind.ColumnHeader)
                        continue;
                    object[] cells = new object[view.Columns.Count];
                    for (int c = 0; c < cells.Length; c++)
                        cells[c] = CellText(i, c);
                    int row = view.Rows.Add(cells);
                    if (elements[i].Kind == DisplayElementKind.Caption)
                        view.Rows[row].DefaultCellStyle.Font = new Font(font, FontStyle.Bold);
                    _rowElements.Add(i);
                }
            }
            view.ResumeLayout();
        }

        private int ElementIndexOfRow(int row)
        {
            if (row < 0)
                return Table.DisplayElements.ToList().FindIndex(e => e.Kind == DisplayElementKind.ColumnHeader);
            return row < _rowElements.Count ? _rowElements[row] : -1;
        }

        private void TableControl_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (QueryCellStyleInfo == null)
                return;
            GridTableCellStyleInfo style = new GridTableCellStyleInfo();
            QueryCellStyleInfo(this, new GridTableCellStyleInfoEventArgs(
                new GridTableCellStyleInfoIdentity(this, ElementIndexOfRow(e.RowIndex), e.ColumnIndex + 1), style));
            if (!style.BackColor.IsEmpty)
            {
                e.CellStyle.BackColor = style.BackColor;
                e.CellStyle.SelectionBackColor = style.BackColor;
            }
            if (!style.TextColor.IsEmpty)
                e.CellStyle.ForeColor = style.TextColor;
        }

        private void TableControl_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = ElementIndexOfRow(e.RowIndex);
            GridCellClickEventArgs inner = new GridCellClickEventArgs(index, e.ColumnIndex + 1);
            if (TableControlCellClick != null)
                TableControlCellClick(this, new GridTableControlCellClickEventArgs(TableControl, inner));
            if (inner.Cancel || index < 0)
                return;
            Group group = Table.DisplayElements[index] as Group;
            if (group != null && group.GroupLevel > 0)
                group.IsExpanded = !group.IsExpanded;
        }
    }

    /// <summary>Orders cell values: nulls first, then by IComparable (numbers, dates, strings).</summary>
    internal class ValueComparer : IComparer<object>
    {
        internal static readonly ValueComparer Instance = new ValueComparer();

        public int Compare(object x, object y)
        {
            if (x == null || y == null)
                return x == null ? (y == null ? 0 : -1) : 1;
            if (x.GetType() == y.GetType() && x is IComparable)
                return ((IComparable)x).CompareTo(y);
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }
    }
}

namespace Syncfusion.Grouping
{
    public class GroupEventArgs : EventArgs
    {
        public GroupEventArgs(Group group)
        {
            Group = group;
        }

        public Group Group { get; private set; }
    }

    public delegate void GroupEventHandler(object sender, GroupEventArgs e);
}
