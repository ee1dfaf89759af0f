// Stand-in for Syncfusion.Grouping (not served here): the grouping engine's records, groups, display
// elements and descriptors behind the GridGroupingControl stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;

namespace Syncfusion.Grouping
{
    [Flags]
    public enum EngineOptimizations { None = 0, DisableCounters = 1, RecordsAsDisplayElements = 2, VirtualMode = 4, All = 7 }

    public enum DisplayElementKind { None, Caption, ColumnHeader, Record, Group, GroupFooter, Summary }

    public class SortColumnDescriptor
    {
        public SortColumnDescriptor(string name)
            : this(name, ListSortDirection.Ascending)
        {
        }

        public SortColumnDescriptor(string name, ListSortDirection sortDirection)
        {
            Name = name;
            SortDirection = sortDirection;
        }

        public string Name { get; private set; }

        public ListSortDirection SortDirection { get; set; }
    }

    public class SortColumnDescriptorCollection : Collection<SortColumnDescriptor>
    {
        internal event EventHandler Changed;

        public void Add(string name, ListSortDirection direction)
        {
            Add(new SortColumnDescriptor(name, direction));
        }

        public void AddRange(SortColumnDescriptor[] descriptors)
        {
            foreach (SortColumnDescriptor d in descriptors)
                Add(d);
        }

        protected override void InsertItem(int index, SortColumnDescriptor item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>Base of the descriptors of a bound table; Name defaults to the source table's name.</summary>
    public class TableDescriptor
    {
        private string _name;

        internal string SourceName { get; set; }

        public string Name
        {
            get { return _name ?? SourceName; }
            set { _name = value; }
        }
    }

    public class SummaryDescriptor
    {
        public SummaryDescriptor(string name, string dataMember)
        {
            Name = name;
            DataMember = dataMember;
        }

        public string Name { get; private set; }

        public string DataMember { get; private set; }
    }

    public interface IGroupSortOrderComparer : IComparer
    {
        string[] GetDependantFields(TableDescriptor td);
    }

    /// <summary>One row of the table as shown: a caption, the column header, a record...</summary>
    public class Element
    {
        internal Element(DisplayElementKind kind, Group parentGroup)
        {
            Kind = kind;
            ParentGroup = parentGroup;
        }

        public DisplayElementKind Kind { get; private set; }

        public Group ParentGroup { get; private set; }

        /// <summary>The record this element shows, or null.</summary>
        public virtual Record GetRecord()
        {
            return null;
        }
    }

    public class Record : Element
    {
        private readonly object _data;

        internal Record(object data, TableDescriptor descriptor, Group parentGroup)
            : base(DisplayElementKind.Record, parentGroup)
        {
            _data = data;
            ParentTableDescriptor = descriptor;
        }

        public TableDescriptor ParentTableDescriptor { get; private set; }

        /// <summary>The source item: a DataRowView for a DataTable, else the list item.</summary>
        public object GetData()
        {
            return _data;
        }

        public object GetValue(string fieldName)
        {
            System.Data.DataRowView row = _data as System.Data.DataRowView;
            if (row != null)
                return row.Row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
            PropertyDescriptor property = _data == null ? null : TypeDescriptor.GetProperties(_data)[fieldName];
            return property == null ? null : property.GetValue(_data);
        }

        public override Record GetRecord()
        {
            return this;
        }
    }

    /// <summary>Records sharing one value of a grouped column (Category), or the top-level group of all records.</summary>
    public class Group : Element
    {
        private bool _isExpanded;
        internal readonly List<Group> ChildGroups = new List<Group>();
        internal readonly List<Record> Records = new List<Record>();
        internal Action<Group> ExpansionChanged;

        internal Group(object category, int groupLevel, Group parentGroup)
            : base(DisplayElementKind.Caption, parentGroup)
        {
            Category = category;
            GroupLevel = groupLevel;
            Groups = new GroupsInDetailsCollection(ChildGroups);
        }

        public object Category { get; private set; }

        public int GroupLevel { get; private set; }

        public GroupsInDetailsCollection Groups { get; private set; }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                if (_isExpanded == value)
                    return;
                _isExpanded = value;
                if (ExpansionChanged != null)
                    ExpansionChanged(this);
            }
        }

        /// <summary>Every record of this group and its child groups.</summary>
        public IEnumerable<Record> AllRecords
        {
            get { return Records.Concat(ChildGroups.SelectMany(g => g.AllRecords)); }
        }

        /// <summary>Count, Sum, Average, Minimum or Maximum of the summary's field over the group's records.</summary>
        public object GetSummaryProperty(SummaryDescriptor summaryDescriptor, string propertyName)
        {
            List<object> values = AllRecords.Select(r => r.GetValue(summaryDescriptor.DataMember))
                .Where(v => v != null && !(v is DBNull)).ToList();
            switch (propertyName)
            {
                case "Count":
                    return values.Count;
                case "Minimum":
                    return values.Count == 0 ? null : values.OrderBy(v => v, Comparer<object>.Default).First();
                case "Maximum":
                    return values.Count == 0 ? null : values.OrderBy(v => v, Comparer<object>.Default).Last();
                case "Sum":
                    return values.Sum(v => Convert.ToDouble(v));
                case "Average":
                    return values.Count == 0 ? null : values.Average(v => Convert.ToDouble(v));
                default:
                    return null;
            }
        }

        public override Record GetRecord()
        {
            return null;
        }
    }

    public class GroupsInDetailsCollection : ReadOnlyCollection<Group>
    {
        internal GroupsInDetailsCollection(IList<Group> groups)
            : base(groups)
        {
        }
    }

    public class DisplayElementCollection : ReadOnlyCollection<Element>
    {
        internal DisplayElementCollection(IList<Element> elements)
            : base(elements)
        {
        }
    }

    /// <summary>Prints several documents one after another as one print job.</summary>
    public class MultiPrintDocument : PrintDocument
    {
        private static readonly BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly PrintDocument[] _documents;
        private int _index;

        public MultiPrintDocument(PrintDocument[] documents)
        {
            _documents = documents;
        }

        private static void Call(PrintDocument document, string method, object args)
        {
            typeof(PrintDocument).GetMethod(method, Flags).Invoke(document, new[] { args });
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            _index = 0;
            if (_documents.Length > 0)
                Call(_documents[0], "OnBeginPrint", e);
        }

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            if (_index < _documents.Length)
            {
                e.PageSettings = (PageSettings)_documents[_index].DefaultPageSettings.Clone();
                Call(_documents[_index], "OnQueryPageSettings", e);
            }
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            if (_index >= _documents.Length)
                return;
            Call(_documents[_index], "OnPrintPage", e);
            if (!e.HasMorePages)
            {
                Call(_documents[_index], "OnEndPrint", new PrintEventArgs());
                _index++;
                if (_index < _documents.Length)
                {
                    Call(_documents[_index], "OnBeginPrint", new PrintEventArgs());
                    e.HasMorePages = true;
                }
            }
        }
    }
}
