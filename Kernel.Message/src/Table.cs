using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Kernel.Message {
  /// <summary>Rows (DataLine) sharing one ColumnSet.</summary>
  [Serializable]
  public class Table : FrameBase, IEnumerable<DataLine> {
    private ColumnSet _columns = new ColumnSet();
    private readonly List<DataLine> _rows = new List<DataLine>();

    public Table() {}
    public Table(string name) : base(name) {}

    /// <summary>Setting the columns rebinds every row to them.</summary>
    public ColumnSet Columns {
      get { return _columns; }
      set {
        _columns = value ?? new ColumnSet();
        foreach (DataLine row in _rows) row.Columns = _columns;
      }
    }

    public int Count { get { return _rows.Count; } }

    public DataLine this[int index] { get { return _rows[index]; } }

    /// <summary>A row bound to the columns, not yet added.</summary>
    public DataLine NewDataLine() {
      DataLine line = new DataLine();
      line.Columns = _columns;
      return line;
    }

    /// <summary>Adds the row, bound to this table's columns (a row made elsewhere keeps its values by name).</summary>
    public void Add(DataLine line) { line.Columns = _columns; _rows.Add(line); }
    public void Insert(int index, DataLine line) { line.Columns = _columns; _rows.Insert(index, line); }
    public void Remove(DataLine line) { _rows.Remove(line); }
    public void RemoveAt(int index) { _rows.RemoveAt(index); }
    public void Clear() { _rows.Clear(); }

    /// <summary>Appends copies of the other table's rows (values of the columns this table has).</summary>
    public void Union(Table other) {
      foreach (DataLine row in other._rows) {
        DataLine line = NewDataLine();
        foreach (Column c in _columns)
          if (row.Has(c.Name)) line[c.Name] = row[c.Name];
        _rows.Add(line);
      }
    }

    /// <summary>Widens target to the union of its columns and the reference's columns; the rows
    /// of target read null in the added columns. Returns target.</summary>
    public static Table MatchColumns(Table target, Table reference) {
      foreach (Column c in reference.Columns)
        if (!target._columns.Contains(c.Name)) target._columns.Add(new Column(c.Name, c.Type));
      return target;
    }

    /// <summary>Writes this table to the stream in the form Unserialize(Stream) reads (for the side
    /// that sends tables as bytes, such as the web services).</summary>
    public void Serialize(Stream stream) {
      BinaryWriter w = new BinaryWriter(stream);
      BinaryCodec.WriteFrame(w, this);
      w.Flush();
    }

    /// <summary>Replaces this table with the one read from the stream (a Table frame of the
    /// MessageHandler codec).</summary>
    public void Unserialize(Stream stream) {
      Table read = BinaryCodec.ReadFrame(new BinaryReader(stream)) as Table;
      if (read == null) throw new InvalidDataException("The stream holds no Table");
      Properties = read.Properties;
      Columns = read._columns;
      _rows.Clear();
      foreach (DataLine row in read._rows) { row.Columns = _columns; _rows.Add(row); }
    }

    public override FrameBase Copy() {
      Table copy = new Table();
      copy.Properties = Properties.Copy();
      copy._columns = (ColumnSet)_columns.Clone();
      foreach (DataLine row in _rows) copy._rows.Add(row.CopyTo(copy._columns));
      return copy;
    }

    public IEnumerator<DataLine> GetEnumerator() { return _rows.GetEnumerator(); }
    IEnumerator IEnumerable.GetEnumerator() { return _rows.GetEnumerator(); }

    public static explicit operator System.Data.DataTable(Table t) {
      if (t == null) return null;
      System.Data.DataTable dt = new System.Data.DataTable(t.Name ?? string.Empty);
      dt.Locale = System.Globalization.CultureInfo.InvariantCulture;
      foreach (Column c in t._columns) dt.Columns.Add(c.Name, c.Type);
      foreach (DataLine row in t._rows) {
        System.Data.DataRow dr = dt.NewRow();
        foreach (Column c in t._columns) {
          object v = row.Has(c.Name) ? row[c.Name] : null;
          dr[c.Name] = v ?? DBNull.Value;
        }
        dt.Rows.Add(dr);
      }
      return dt;
    }
  }

  /// <summary>One typed record: named fields, each a column and a value.</summary>
  [Serializable]
  public class Collection : FrameBase {
    private readonly DataLine _line = new DataLine();

    internal Collection() { _line.Columns = new ColumnSet(); }
    public Collection(string name) : base(name) { _line.Columns = new ColumnSet(); }

    /// <summary>Adds a field of the given type; the value is converted to it where it can be.
    /// A field of the same name is replaced.</summary>
    public void Add(string name, Type type, object value) {
      _line.Columns.Add(new Column(name, type));
      _line[name] = value;
    }

    public void Add(string name, object value) {
      Add(name, value == null ? typeof(object) : value.GetType(), value);
    }

    /// <summary>Reading a missing field throws PathNotFoundException; setting one adds it.</summary>
    public object this[string name] {
      get { return _line[name]; }
      set { if (_line.Columns.Contains(name)) _line[name] = value; else Add(name, value); }
    }

    public bool ContainsKey(string name) { return _line.Columns.Contains(name); }

    public void Remove(string name) { _line.Columns.Remove(name); }

    public ColumnSet Columns { get { return _line.Columns; } }

    public ICollection Keys {
      get {
        List<string> keys = new List<string>(_line.Columns.Count);
        foreach (Column c in _line.Columns) keys.Add(c.Name);
        return keys;
      }
    }

    public override FrameBase Copy() {
      Collection copy = new Collection();
      copy.Properties = Properties.Copy();
      foreach (Column c in _line.Columns) copy.Add(c.Name, c.Type, PropertyTable.CopyValue(_line[c.Name]));
      return copy;
    }
  }
}
