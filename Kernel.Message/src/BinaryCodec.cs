using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Kernel.Message {
  /// <summary>Whole-message binary codec. Callers add their own length prefix where they need one.</summary>
  public static class MessageHandler {
    public static byte[] Serialize(Composite message) {
      using (MemoryStream ms = new MemoryStream()) {
        BinaryWriter w = new BinaryWriter(ms, Encoding.UTF8);
        w.Write(BinaryCodec.Magic);
        BinaryCodec.WriteFrame(w, message);
        w.Flush();
        return ms.ToArray();
      }
    }

    public static Composite Unserialize(byte[] data) {
      using (MemoryStream ms = new MemoryStream(data, false)) return Unserialize(ms);
    }

    public static Composite Unserialize(Stream stream) {
      BinaryReader r = new BinaryReader(stream, Encoding.UTF8);
      if (r.ReadInt32() != BinaryCodec.Magic) throw new InvalidDataException("Not a Kernel.Message message");
      Composite c = BinaryCodec.ReadFrame(r) as Composite;
      if (c == null) throw new InvalidDataException("The message holds no Composite");
      return c;
    }
  }

  /// <summary>
  /// Layout: a frame is its kind byte, its properties (count, then key and value each) and its body:
  /// Composite = child count and children; Collection = field count, then name, type and value each;
  /// Table = column count, name and type each, row count, then one value per column; Binary =
  /// length (-1 for null) and bytes. A value is a tag byte followed by its data.
  /// </summary>
  internal static class BinaryCodec {
    internal const int Magic = 0x314D4B53; // "SKM1"
    private const byte KComposite = 1, KCollection = 2, KTable = 3, KBinary = 4;

    private enum Tag : byte {
      Null, Boolean, Byte, SByte, Int16, UInt16, Int32, UInt32, Int64, UInt64, Single, Double, Decimal,
      String, DateTime, Bytes, Char, TimeSpan, Frame, Object
    }

    internal static void WriteFrame(BinaryWriter w, FrameBase frame) {
      if (frame is Composite) w.Write(KComposite);
      else if (frame is Collection) w.Write(KCollection);
      else if (frame is Table) w.Write(KTable);
      else if (frame is Binary) w.Write(KBinary);
      else throw new NotSupportedException("Frame type " + frame.GetType());
      w.Write(frame.Properties.Count);
      foreach (DictionaryEntry e in frame.Properties) { w.Write((string)e.Key); WriteValue(w, e.Value); }

      Composite composite = frame as Composite;
      if (composite != null) {
        w.Write(composite.Count);
        foreach (FrameBase child in composite) WriteFrame(w, child);
        return;
      }
      Collection collection = frame as Collection;
      if (collection != null) {
        w.Write(collection.Columns.Count);
        foreach (Column c in collection.Columns) {
          w.Write(c.Name);
          w.Write(TypeName(c.Type));
          WriteValue(w, collection[c.Name]);
        }
        return;
      }
      Table table = frame as Table;
      if (table != null) {
        w.Write(table.Columns.Count);
        foreach (Column c in table.Columns) { w.Write(c.Name); w.Write(TypeName(c.Type)); }
        w.Write(table.Count);
        foreach (DataLine row in table)
          foreach (Column c in table.Columns) WriteValue(w, row.Has(c.Name) ? row[c.Name] : null);
        return;
      }
      byte[] memory = ((Binary)frame).Memory;
      w.Write(memory == null ? -1 : memory.Length);
      if (memory != null) w.Write(memory);
    }

    internal static FrameBase ReadFrame(BinaryReader r) {
      byte kind = r.ReadByte();
      FrameBase frame;
      switch (kind) {
        case KComposite: frame = new Composite(); break;
        case KCollection: frame = new Collection(); break;
        case KTable: frame = new Table(); break;
        case KBinary: frame = new Binary(); break;
        default: throw new InvalidDataException("Unknown frame kind " + kind);
      }
      int n = r.ReadInt32();
      for (int i = 0; i < n; i++) { string key = r.ReadString(); frame.Properties[key] = ReadValue(r); }

      Composite composite = frame as Composite;
      if (composite != null) {
        n = r.ReadInt32();
        for (int i = 0; i < n; i++) composite.AddChild(ReadFrame(r));
        return frame;
      }
      Collection collection = frame as Collection;
      if (collection != null) {
        n = r.ReadInt32();
        for (int i = 0; i < n; i++) {
          string name = r.ReadString();
          Type type = ResolveType(r.ReadString());
          collection.Add(name, type, ReadValue(r));
        }
        return frame;
      }
      Table table = frame as Table;
      if (table != null) {
        n = r.ReadInt32();
        ColumnSet cols = new ColumnSet();
        for (int i = 0; i < n; i++) { string name = r.ReadString(); cols.Add(name, ResolveType(r.ReadString())); }
        table.Columns = cols;
        int rows = r.ReadInt32();
        for (int k = 0; k < rows; k++) {
          DataLine line = table.NewDataLine();
          for (int i = 0; i < n; i++) line[i] = ReadValue(r);
          table.Add(line);
        }
        return frame;
      }
      int length = r.ReadInt32();
      ((Binary)frame).Memory = length < 0 ? null : r.ReadBytes(length);
      return frame;
    }

    /// <summary>System types by full name, others by assembly-qualified name.</summary>
    internal static string TypeName(Type type) {
      return type.Assembly == typeof(object).Assembly ? type.FullName : type.AssemblyQualifiedName;
    }

    internal static Type ResolveType(string name) {
      return Type.GetType(name, false) ?? typeof(object);
    }

    internal static void WriteValue(BinaryWriter w, object v) {
      if (v == null) { w.Write((byte)Tag.Null); return; }
      Type t = v.GetType();
      if (t.IsEnum) { WriteObject(w, v); return; }
      switch (Type.GetTypeCode(t)) {
        case TypeCode.Boolean: w.Write((byte)Tag.Boolean); w.Write((bool)v); return;
        case TypeCode.Byte: w.Write((byte)Tag.Byte); w.Write((byte)v); return;
        case TypeCode.SByte: w.Write((byte)Tag.SByte); w.Write((sbyte)v); return;
        case TypeCode.Int16: w.Write((byte)Tag.Int16); w.Write((short)v); return;
        case TypeCode.UInt16: w.Write((byte)Tag.UInt16); w.Write((ushort)v); return;
        case TypeCode.Int32: w.Write((byte)Tag.Int32); w.Write((int)v); return;
        case TypeCode.UInt32: w.Write((byte)Tag.UInt32); w.Write((uint)v); return;
        case TypeCode.Int64: w.Write((byte)Tag.Int64); w.Write((long)v); return;
        case TypeCode.UInt64: w.Write((byte)Tag.UInt64); w.Write((ulong)v); return;
        case TypeCode.Single: w.Write((byte)Tag.Single); w.Write((float)v); return;
        case TypeCode.Double: w.Write((byte)Tag.Double); w.Write((double)v); return;
        case TypeCode.Decimal: w.Write((byte)Tag.Decimal); w.Write((decimal)v); return;
        case TypeCode.String: w.Write((byte)Tag.String); w.Write((string)v); return;
        case TypeCode.Char: w.Write((byte)Tag.Char); w.Write((ushort)(char)v); return;
        case TypeCode.DateTime: w.Write((byte)Tag.DateTime); w.Write(((DateTime)v).ToBinary()); return;
      }
      if (v is byte[]) { byte[] b = (byte[])v; w.Write((byte)Tag.Bytes); w.Write(b.Length); w.Write(b); return; }
      if (v is TimeSpan) { w.Write((byte)Tag.TimeSpan); w.Write(((TimeSpan)v).Ticks); return; }
      if (v is FrameBase) { w.Write((byte)Tag.Frame); WriteFrame(w, (FrameBase)v); return; }
      WriteObject(w, v);
    }

    private static void WriteObject(BinaryWriter w, object v) {
      byte[] b = ObjectToBytes(v);
      w.Write((byte)Tag.Object); w.Write(b.Length); w.Write(b);
    }

    internal static byte[] ObjectToBytes(object v) {
      using (MemoryStream ms = new MemoryStream()) {
        new BinaryFormatter().Serialize(ms, v);
        return ms.ToArray();
      }
    }

    internal static object BytesToObject(byte[] b) {
      using (MemoryStream ms = new MemoryStream(b)) return new BinaryFormatter().Deserialize(ms);
    }

    internal static object ReadValue(BinaryReader r) {
      Tag tag = (Tag)r.ReadByte();
      switch (tag) {
        case Tag.Null: return null;
        case Tag.Boolean: return r.ReadBoolean();
        case Tag.Byte: return r.ReadByte();
        case Tag.SByte: return r.ReadSByte();
        case Tag.Int16: return r.ReadInt16();
        case Tag.UInt16: return r.ReadUInt16();
        case Tag.Int32: return r.ReadInt32();
        case Tag.UInt32: return r.ReadUInt32();
        case Tag.Int64: return r.ReadInt64();
        case Tag.UInt64: return r.ReadUInt64();
        case Tag.Single: return r.ReadSingle();
        case Tag.Double: return r.ReadDouble();
        case Tag.Decimal: return r.ReadDecimal();
        case Tag.String: return r.ReadString();
        case Tag.Char: return (char)r.ReadUInt16();
        case Tag.DateTime: return DateTime.FromBinary(r.ReadInt64());
        case Tag.Bytes: return r.ReadBytes(r.ReadInt32());
        case Tag.TimeSpan: return new TimeSpan(r.ReadInt64());
        case Tag.Frame: return ReadFrame(r);
        case Tag.Object: return BytesToObject(r.ReadBytes(r.ReadInt32()));
        default: throw new InvalidDataException("Unknown value tag " + (byte)tag);
      }
    }
  }
}
