using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Kernel.Message {
  /// <summary>A tree node: FrameBase children kept in insertion order under the key they were added with (a
  /// later change of a child's Name property does not move it: CommLibraryGenerator renames children for a while
  /// and still reaches them by their key).</summary>
  [Serializable]
  public class Composite : FrameBase, IEnumerable<FrameBase> {
    private readonly List<FrameBase> _children = new List<FrameBase>();
    private readonly List<string> _keys = new List<string>();

    public Composite() {}
    public Composite(string name) : base(name) {}

    /// <summary>The child of that name, or null. Setting replaces that child (in place) or adds it.</summary>
    public FrameBase this[string name] {
      get { int i = IndexOf(name); return i < 0 ? null : _children[i]; }
      set {
        int i = IndexOf(name);
        if (value == null) { if (i >= 0) { _children.RemoveAt(i); _keys.RemoveAt(i); } return; }
        if (value.Name != name) value.Name = name;
        if (i < 0) { _children.Add(value); _keys.Add(name); } else _children[i] = value;
      }
    }

    public FrameBase this[int index] { get { return _children[index]; } }

    public int Count { get { return _children.Count; } }

    /// <summary>Appends the child under that name (its Name becomes the name). Names may repeat (steps
    /// are reached by position); a look-up by name finds the first.</summary>
    public void Add(string name, FrameBase item) {
      if (item == null) throw new ArgumentNullException("item");
      if (item.Name != name) item.Name = name;
      _children.Add(item);
      _keys.Add(name);
    }

    internal void AddChild(FrameBase item) { _children.Add(item); _keys.Add(item.Name); }

    internal void SetAt(int index, FrameBase item) { _children[index] = item; }

    public void Add(FrameBase item) {
      if (item == null) throw new ArgumentNullException("item");
      Add(item.Name, item);
    }

    public void Remove(FrameBase item) {
      int i = _children.IndexOf(item);
      if (i >= 0) { _children.RemoveAt(i); _keys.RemoveAt(i); }
    }

    public bool ContainsKey(string name) { return IndexOf(name) >= 0; }

    public void Clear() { _children.Clear(); _keys.Clear(); }

    private int IndexOf(string name) {
      for (int i = 0; i < _keys.Count; i++)
        if (string.Equals(_keys[i], name, StringComparison.Ordinal)) return i;
      return -1;
    }

    public object GetValue(string path) { return KernelMessageUtils.GetValue(this, path); }
    public void SetValue(string path, object value) { KernelMessageUtils.SetValue(this, path, value); }
    public bool PathExist(string path) { return KernelMessageUtils.PathExist(this, path); }

    public void SerializeToXml(XmlWriter writer) { XmlCodec.Write(writer, this); }

    /// <summary>Replaces the content of this Composite with the frame read from the XML.</summary>
    public void UnserializeFromXml(XmlReader reader) {
      Composite read = XmlCodec.Read(reader) as Composite;
      if (read == null) throw new XmlException("The XML holds no Composite");
      Properties = read.Properties;
      _children.Clear();
      _children.AddRange(read._children);
      _keys.Clear();
      _keys.AddRange(read._keys);
    }

    public override FrameBase Copy() {
      Composite copy = new Composite();
      copy.Properties = Properties.Copy();
      foreach (FrameBase child in _children) copy._children.Add(child.Copy());
      copy._keys.AddRange(_keys);
      return copy;
    }

    /// <summary>A new Composite with copied properties holding the same child frames.</summary>
    public override object Clone() {
      Composite clone = new Composite();
      clone.Properties = Properties.Copy();
      clone._children.AddRange(_children);
      clone._keys.AddRange(_keys);
      return clone;
    }

    public IEnumerator<FrameBase> GetEnumerator() { return _children.GetEnumerator(); }
    IEnumerator IEnumerable.GetEnumerator() { return _children.GetEnumerator(); }
  }
}
