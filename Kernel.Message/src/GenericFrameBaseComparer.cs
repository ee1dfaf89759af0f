using System;
using System.Collections;
using System.Collections.Generic;

namespace Kernel.Message {
  /// <summary>Compares the data of two frame trees path by path.</summary>
  public static class GenericFrameBaseComparer {
    public static string[] DataCompare(FrameBase a, FrameBase b) { return DataCompare(a, b, null); }

    /// <summary>
    /// One "path$valueA$valueB" per path whose values differ (a path missing on one side reads as
    /// an empty value), in the order of a then of b. Paths are those of KernelMessageUtils
    /// ("Child.Field", "Table.[i].Column", properties by key). A path equal to an exception path, or
    /// under it, is left out.
    /// </summary>
    public static string[] DataCompare(FrameBase a, FrameBase b, string[] exceptionPaths) {
      List<string> orderA = new List<string>(), orderB = new List<string>();
      Dictionary<string, object> valuesA = new Dictionary<string, object>(), valuesB = new Dictionary<string, object>();
      Flatten(null, a, orderA, valuesA);
      Flatten(null, b, orderB, valuesB);
      List<string> result = new List<string>();
      foreach (string path in orderA) {
        if (Excluded(path, exceptionPaths)) continue;
        object va = valuesA[path], vb;
        bool inB = valuesB.TryGetValue(path, out vb);
        if (!inB || !Equal(va, vb)) result.Add(path + "$" + Text(va) + "$" + (inB ? Text(vb) : string.Empty));
      }
      foreach (string path in orderB) {
        if (valuesA.ContainsKey(path) || Excluded(path, exceptionPaths)) continue;
        result.Add(path + "$$" + Text(valuesB[path]));
      }
      return result.ToArray();
    }

    private static bool Excluded(string path, string[] exceptionPaths) {
      if (exceptionPaths == null) return false;
      foreach (string e in exceptionPaths)
        if (path == e || path.StartsWith(e + ".", StringComparison.Ordinal)) return true;
      return false;
    }

    private static bool Equal(object x, object y) {
      byte[] bx = x as byte[], by = y as byte[];
      if (bx != null && by != null) return Convert.ToBase64String(bx) == Convert.ToBase64String(by);
      return Equals(x, y);
    }

    private static string Text(object v) {
      if (v is byte[]) return Convert.ToBase64String((byte[])v);
      return Convert.ToString(v);
    }

    private static string Join(string basePath, string name) {
      name = name.Replace(".", "{dot}");
      return string.IsNullOrEmpty(basePath) ? name : basePath + "." + name;
    }

    private static void Put(string path, object value, List<string> order, Dictionary<string, object> values) {
      if (values.ContainsKey(path)) return;
      order.Add(path);
      values.Add(path, value);
    }

    private static void Flatten(string basePath, FrameBase frame, List<string> order, Dictionary<string, object> values) {
      foreach (DictionaryEntry e in frame.Properties) Leaf(Join(basePath, (string)e.Key), e.Value, order, values);
      Composite composite = frame as Composite;
      Collection collection = frame as Collection;
      Table table = frame as Table;
      if (composite != null) {
        foreach (FrameBase child in composite) Flatten(Join(basePath, child.Name ?? string.Empty), child, order, values);
      }
      else if (collection != null) {
        foreach (Column c in collection.Columns) Leaf(Join(basePath, c.Name), collection[c.Name], order, values);
      }
      else if (table != null) {
        for (int i = 0; i < table.Count; i++) {
          string rowPath = Join(basePath, "[" + i + "]");
          foreach (Column c in table.Columns)
            Put(Join(rowPath, c.Name), table[i].Has(c.Name) ? table[i][c.Name] : null, order, values);
        }
      }
      else {
        Put(Join(basePath, "Memory"), ((Binary)frame).Memory, order, values);
      }
    }

    private static void Leaf(string path, object value, List<string> order, Dictionary<string, object> values) {
      FrameBase frame = value as FrameBase;
      if (frame != null) Flatten(path, frame, order, values);
      else Put(path, value, order, values);
    }
  }
}
