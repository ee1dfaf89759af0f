using System;
using System.Collections;
using System.Collections.Generic;

namespace Kernel.Message {
  /// <summary>
  /// The Properties of a frame: a string-to-object map kept in insertion order. Enumerating it
  /// yields DictionaryEntry like a Hashtable; a missing key reads as null; setting a key adds it.
  /// </summary>
  [Serializable]
  public class PropertyTable : IEnumerable {
    private readonly List<string> _keys = new List<string>();
    private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

    public object this[string key] {
      get { object v; return _values.TryGetValue(key, out v) ? v : null; }
      set { if (!_values.ContainsKey(key)) _keys.Add(key); _values[key] = value; }
    }

    public void Add(string key, object value) { this[key] = value; }
    public bool ContainsKey(string key) { return _values.ContainsKey(key); }
    public void Remove(string key) { if (_values.Remove(key)) _keys.Remove(key); }
    public int Count { get { return _keys.Count; } }
    public ICollection<string> Keys { get { return _keys.AsReadOnly(); } }

    public PropertyTable Copy() {
      PropertyTable copy = new PropertyTable();
      foreach (string key in _keys) copy[key] = CopyValue(_values[key]);
      return copy;
    }

    internal static object CopyValue(object value) {
      FrameBase frame = value as FrameBase;
      if (frame != null) return frame.Copy();
      byte[] bytes = value as byte[];
      if (bytes != null) return bytes.Clone();
      return value;
    }

    public IEnumerator GetEnumerator() {
      foreach (string key in _keys) yield return new DictionaryEntry(key, _values[key]);
    }
  }
}
