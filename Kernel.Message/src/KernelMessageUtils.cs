using System;
using System.Collections.Generic;
using System.Globalization;

namespace Kernel.Message {
  /// <summary>
  /// Path access into a frame tree. A path is made of segments split on '.': the name of a child
  /// frame, a Collection field, a DataLine column or a Properties key; "[n]" for a child or row by
  /// position; "[Col=Val]" or "[A=x&amp;B=y]" for the first Table row matching every criterion;
  /// "@Count" for the number of children, fields or rows. "{dot}" stands for a literal '.' in a
  /// segment. Empty segments stay where they are, so "." is the frame itself.
  /// </summary>
  public static class KernelMessageUtils {
    public static object GetValue(FrameBase model, string path) {
      object result;
      if (!TryGet(model, path, out result)) throw new PathNotFoundException("Path not found: " + path);
      return result;
    }

    public static object GetValue(FrameBase model, string path, object defaultValue) {
      object result;
      return TryGet(model, path, out result) ? result : defaultValue;
    }

    /// <summary>False for a missing path, and for one that can't be read as a path.</summary>
    public static bool PathExist(FrameBase model, string path) {
      object result;
      try { return TryGet(model, path, out result); }
      catch (InvalidPathException) { return false; }
    }

    /// <summary>Sets the value at an existing path: a field, a column, a Properties key, a child
    /// frame (the value being a FrameBase) or a row (a DataLine).</summary>
    public static void SetValue(FrameBase model, string path, object value) {
      List<string> segments = Split(path ?? string.Empty);
      int last = segments.Count - 1;
      while (last >= 0 && segments[last].Length == 0) last--;
      if (last < 0) throw new InvalidPathException("No path to set");
      object parent = model;
      for (int i = 0; i < last; i++) {
        if (segments[i].Length == 0) continue;
        if (!Step(parent, segments[i], out parent)) throw new PathNotFoundException("Path not found: " + path);
      }
      if (!Assign(parent, segments[last], value)) throw new PathNotFoundException("Path not found: " + path);
    }

    /// <summary>True when the candidate value may be stored where the stored one is: same type, or both numbers.</summary>
    public static bool CompatibleTypes(object stored, object candidate) {
      if (stored == null || candidate == null) return true;
      Type a = stored.GetType(), b = candidate.GetType();
      return a == b || (IsNumber(a) && IsNumber(b));
    }

    /// <summary>The System type name for a C# type keyword ("short" gives "System.Int16").</summary>
    public static string GetSysTypeName(string dataType) {
      switch (dataType) {
        case "bool": return "System.Boolean";
        case "byte": return "System.Byte";
        case "sbyte": return "System.SByte";
        case "short": return "System.Int16";
        case "ushort": return "System.UInt16";
        case "int": return "System.Int32";
        case "uint": return "System.UInt32";
        case "long": return "System.Int64";
        case "ulong": return "System.UInt64";
        case "float": return "System.Single";
        case "double": return "System.Double";
        case "decimal": return "System.Decimal";
        case "string": return "System.String";
        case "char": return "System.Char";
        default: return dataType;
      }
    }

    private static bool IsNumber(Type t) {
      if (t.IsEnum) return false;
      switch (Type.GetTypeCode(t)) {
        case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
        case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double:
        case TypeCode.Decimal:
          return true;
      }
      return false;
    }

    internal static bool TryGet(FrameBase model, string path, out object result) {
      result = model;
      if (string.IsNullOrEmpty(path)) return true;
      foreach (string segment in Split(path)) {
        if (segment.Length == 0) continue;
        if (!Step(result, segment, out result)) return false;
      }
      return true;
    }

    /// <summary>Splits on the dots outside brackets, so a row criterion may hold a raw '.' as well as "{dot}".</summary>
    private static List<string> Split(string path) {
      List<string> segments = new List<string>();
      int depth = 0, start = 0;
      for (int i = 0; i < path.Length; i++) {
        char c = path[i];
        if (c == '[') depth++;
        else if (c == ']' && depth > 0) depth--;
        else if (c == '.' && depth == 0) { segments.Add(path.Substring(start, i - start)); start = i + 1; }
      }
      segments.Add(path.Substring(start));
      return segments;
    }

    private static string Unescape(string s) { return s.Replace("{dot}", "."); }

    /// <summary>One segment down from node; false when there is nothing there.</summary>
    private static bool Step(object node, string segment, out object result) {
      result = null;
      Composite composite = node as Composite;
      Collection collection = node as Collection;
      Table table = node as Table;
      DataLine line = node as DataLine;
      if (segment == "@Count") {
        if (composite != null) result = composite.Count;
        else if (table != null) result = table.Count;
        else if (collection != null) result = collection.Columns.Count;
        else if (line != null) result = line.Count;
        else return false;
        return true;
      }
      if (segment[0] == '[') {
        int index;
        if (segment[segment.Length - 1] != ']') throw new InvalidPathException("Invalid path segment '" + segment + "'");
        string inner = segment.Substring(1, segment.Length - 2);
        if (inner.IndexOf('=') >= 0) {
          if (table == null) return false;
          index = FindRow(table, inner);
          if (index < 0) return false;
          result = table[index];
          return true;
        }
        if (!int.TryParse(inner, NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
          throw new InvalidPathException("Invalid path segment '" + segment + "'");
        if (composite != null && index >= 0 && index < composite.Count) { result = composite[index]; return true; }
        if (table != null && index >= 0 && index < table.Count) { result = table[index]; return true; }
        return false;
      }
      string name = Unescape(segment);
      if (line != null) {
        if (!line.Has(name)) return false;
        result = line[name];
        return true;
      }
      if (composite != null && composite.ContainsKey(name)) { result = composite[name]; return true; }
      if (collection != null && collection.ContainsKey(name)) { result = collection[name]; return true; }
      FrameBase frame = node as FrameBase;
      if (frame != null && frame.Properties.ContainsKey(name)) { result = frame.Properties[name]; return true; }
      return false;
    }

    private static bool Assign(object node, string segment, object value) {
      Composite composite = node as Composite;
      Collection collection = node as Collection;
      Table table = node as Table;
      DataLine line = node as DataLine;
      if (segment == "@Count") throw new InvalidPathException("@Count can't be set");
      if (segment[0] == '[') {
        object current;
        if (!Step(node, segment, out current)) return false;
        if (composite != null) {
          composite.SetAt(IndexOf(composite, (FrameBase)current), (FrameBase)value);
          return true;
        }
        int row = IndexOf(table, (DataLine)current);
        table.RemoveAt(row);
        table.Insert(row, (DataLine)value);
        return true;
      }
      string name = Unescape(segment);
      if (line != null) {
        if (!line.Has(name)) return false;
        line[name] = value;
        return true;
      }
      if (composite != null && composite.ContainsKey(name)) { composite[name] = (FrameBase)value; return true; }
      if (collection != null && collection.ContainsKey(name)) { collection[name] = value; return true; }
      FrameBase owner = node as FrameBase;
      if (owner != null && owner.Properties.ContainsKey(name)) { owner.Properties[name] = value; return true; }
      return false;
    }

    private static int IndexOf(Composite composite, FrameBase child) {
      for (int i = 0; i < composite.Count; i++) if (ReferenceEquals(composite[i], child)) return i;
      return -1;
    }

    private static int IndexOf(Table table, DataLine line) {
      for (int i = 0; i < table.Count; i++) if (ReferenceEquals(table[i], line)) return i;
      return -1;
    }

    /// <summary>Index of the first row matching every "Col=Val" criterion (joined by '&amp;'), or -1.</summary>
    private static int FindRow(Table table, string criteria) {
      string[] parts = criteria.Split('&');
      string[] cols = new string[parts.Length], vals = new string[parts.Length];
      for (int k = 0; k < parts.Length; k++) {
        int eq = parts[k].IndexOf('=');
        if (eq <= 0) throw new InvalidPathException("Invalid row criterion '" + parts[k] + "'");
        cols[k] = Unescape(parts[k].Substring(0, eq));
        vals[k] = Unescape(parts[k].Substring(eq + 1));
        if (!table.Columns.Contains(cols[k])) return -1;
      }
      for (int i = 0; i < table.Count; i++) {
        bool match = true;
        for (int k = 0; k < parts.Length && match; k++) match = Matches(table[i][cols[k]], vals[k]);
        if (match) return i;
      }
      return -1;
    }

    /// <summary>A cell matches the text of a criterion by its invariant text, or as the same number.</summary>
    internal static bool Matches(object cell, string text) {
      if (cell == null) return text.Length == 0;
      if (cell is bool) return string.Equals(cell.ToString(), text.Trim(), StringComparison.OrdinalIgnoreCase);
      if (string.Equals(Convert.ToString(cell, CultureInfo.InvariantCulture), text, StringComparison.Ordinal)) return true;
      double number;
      if (IsNumber(cell.GetType()) && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
        return Convert.ToDouble(cell, CultureInfo.InvariantCulture) == number;
      return false;
    }
  }
}
