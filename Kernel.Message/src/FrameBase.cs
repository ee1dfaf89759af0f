using System;

namespace Kernel.Message {
  /// <summary>Base of every frame; the Name is kept as the "Name" property (callers read it there).</summary>
  [Serializable]
  public abstract class FrameBase : ICloneable {
    private PropertyTable _properties = new PropertyTable();
    [NonSerialized] private object _syncRoot;

    protected FrameBase() {}
    protected FrameBase(string name) { if (name != null) Name = name; }

    public string Name {
      get { return _properties["Name"] as string; }
      set { _properties["Name"] = value; }
    }

    public PropertyTable Properties {
      get { return _properties; }
      set { _properties = value ?? new PropertyTable(); }
    }

    public object SyncRoot {
      get {
        if (_syncRoot == null) System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
        return _syncRoot;
      }
    }

    /// <summary>Deep copy of the frame, its properties and everything under it.</summary>
    public abstract FrameBase Copy();

    /// <summary>A copy of the frame; a Composite's clone holds the same child frames (ModelManager renumbers
    /// charges while iterating a clone of their parent and renames the live children through it).</summary>
    public virtual object Clone() { return Copy(); }
  }

  [Serializable]
  public class Binary : FrameBase {
    public Binary() {}
    public byte[] Memory { get; set; }

    public override FrameBase Copy() {
      Binary copy = new Binary();
      copy.Properties = Properties.Copy();
      copy.Memory = Memory == null ? null : (byte[])Memory.Clone();
      return copy;
    }
  }

  public delegate void PublishMessageHandler(object sender, Composite message);

  [Serializable]
  public class PathNotFoundException : Exception {
    public PathNotFoundException() {}
    public PathNotFoundException(string message) : base(message) {}
    protected PathNotFoundException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
  }

  [Serializable]
  public class InvalidPathException : Exception {
    public InvalidPathException() {}
    public InvalidPathException(string message) : base(message) {}
    protected InvalidPathException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
  }
}
