using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Kernel.Message {
  /// <summary>The value types that fields and columns of the models hold.</summary>
  public enum DataType { Boolean, Byte, Int16, UInt16, Int32, UInt32, Int64, UInt64, Single, Double, String, DateTime }

  [Serializable]
  public class Column {
    public Column(string name, DataType type) : this(name, ToType(type)) {}
    internal Column(string name, Type type) {
      if (name == null) throw new ArgumentNullException("name");
      Name = name;
      Type = type ?? typeof(object);
    }

    public string Name { get; private set; }
    public Type Type { get; private set; }

    internal static Type ToType(DataType type) {
      return Type.GetType("System." + type.ToString(), true);
    }

    /// <summary>The value converted to the column type when it can be (an int literal into a short
    /// column, a string read back from text); otherwise the value itself.</summary>
    internal object Convert(object value) { return ConvertValue(value, Type); }

    internal static object ConvertValue(object value, Type type) {
      if (value == null || type == typeof(object) || type.IsInstanceOfType(value)) return value;
      try {
        if (type.IsEnum) {
          string s = value as string;
          return s != null ? Enum.Parse(type, s) : Enum.ToObject(type, value);
        }
        if (value is IConvertible && (type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)))
          return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
      }
      catch (Exception) {}
      return value;
    }
  }

  /// <summary>The ordered, named and typed columns shared by the rows of a Table (or the fields of a Collection).</summary>
  [Serializable]
  public class ColumnSet : IEnumerable<Column> {
    private readonly List<Column> _columns = new List<Column>();
    private readonly Dictionary<string, int> _index = new Dictionary<string, int>();

    public ColumnSet() {}

    public void Add(string name, Type type) { Add(new Column(name, type)); }

    /// <summary>Adds the column; a column of the same name is replaced.</summary>
    public void Add(Column column) {
      int i;
      if (_index.TryGetValue(column.Name, out i)) { _columns[i] = column; return; }
      _index.Add(column.Name, _columns.Count);
      _columns.Add(column);
    }

    /// <summary>Adds the columns of the other set that this one lacks.</summary>
    public void Add(ColumnSet columns) {
      foreach (Column c in columns)
        if (!Contains(c.Name)) Add(c);
    }

    public Column this[int index] { get { return _columns[index]; } }

    public Column this[string name] {
      get { int i; return _index.TryGetValue(name, out i) ? _columns[i] : null; }
    }

    public int Count { get { return _columns.Count; } }

    public bool Contains(string name) { return name != null && _index.ContainsKey(name); }

    internal void Remove(string name) {
      int i;
      if (!_index.TryGetValue(name, out i)) return;
      _columns.RemoveAt(i);
      _index.Clear();
      for (int k = 0; k < _columns.Count; k++) _index.Add(_columns[k].Name, k);
    }

    public object Clone() {
      ColumnSet copy = new ColumnSet();
      foreach (Column c in _columns) copy.Add(c);
      return copy;
    }

    public IEnumerator<Column> GetEnumerator() { return _columns.GetEnumerator(); }
    IEnumerator IEnumerable.GetEnumerator() { return _columns.GetEnumerator(); }
  }

  /// <summary>One row: a value per column of its ColumnSet.</summary>
  [Serializable]
  public class DataLine {
    private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

    public DataLine() {}

    public ColumnSet Columns { get; set; }

    public object this[string column] {
      get {
        CheckColumn(column);
        object v;
        return _values.TryGetValue(column, out v) ? v : null;
      }
      set {
        CheckColumn(column);
        Column c = Columns == null ? null : Columns[column];
        _values[column] = c == null ? value : c.Convert(value);
      }
    }

    public object this[int index] {
      get { return this[Columns[index].Name]; }
      set { this[Columns[index].Name] = value; }
    }

    public int Count { get { return Columns == null ? _values.Count : Columns.Count; } }

    internal bool Has(string column) { return Columns == null ? _values.ContainsKey(column) : Columns.Contains(column); }

    private void CheckColumn(string column) {
      if (Columns != null && !Columns.Contains(column))
        throw new PathNotFoundException("Column '" + column + "' not found");
    }

    public object[] ToArray() {
      object[] result = new object[Count];
      for (int i = 0; i < result.Length; i++) result[i] = this[i];
      return result;
    }

    /// <summary>A copy of the row bound to the same columns.</summary>
    public object Copy() { return CopyTo(Columns); }

    internal DataLine CopyTo(ColumnSet columns) {
      DataLine copy = new DataLine();
      copy.Columns = columns;
      foreach (KeyValuePair<string, object> v in _values)
        if (columns == null || columns.Contains(v.Key)) copy._values[v.Key] = PropertyTable.CopyValue(v.Value);
      return copy;
    }
  }
}
