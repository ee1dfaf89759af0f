using System;
using System.Collections;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;

namespace Kernel.Message {
  /// <summary>
  /// XML form of a frame tree, read back by Composite.UnserializeFromXml. Each frame is an element
  /// named for its kind (Composite, Collection, Table, Binary) holding Property elements (Key, Type),
  /// then: child frames; Field elements (Name, Type); Column elements (Name, Type) and Row elements
  /// of Value elements; or a Memory element (base64). A null value is an empty element with Null="true".
  /// </summary>
  internal static class XmlCodec {
    internal static void Write(XmlWriter w, FrameBase frame) {
      w.WriteStartElement(frame is Composite ? "Composite"
        : frame is Collection ? "Collection" : frame is Table ? "Table" : "Binary");
      foreach (DictionaryEntry e in frame.Properties) {
        w.WriteStartElement("Property");
        w.WriteAttributeString("Key", (string)e.Key);
        WriteValue(w, e.Value, null);
        w.WriteEndElement();
      }
      Composite composite = frame as Composite;
      Collection collection = frame as Collection;
      Table table = frame as Table;
      if (composite != null) {
        foreach (FrameBase child in composite) Write(w, child);
      }
      else if (collection != null) {
        foreach (Column c in collection.Columns) {
          w.WriteStartElement("Field");
          w.WriteAttributeString("Name", c.Name);
          WriteValue(w, collection[c.Name], c.Type);
          w.WriteEndElement();
        }
      }
      else if (table != null) {
        foreach (Column c in table.Columns) {
          w.WriteStartElement("Column");
          w.WriteAttributeString("Name", c.Name);
          w.WriteAttributeString("Type", BinaryCodec.TypeName(c.Type));
          w.WriteEndElement();
        }
        foreach (DataLine row in table) {
          w.WriteStartElement("Row");
          foreach (Column c in table.Columns) {
            w.WriteStartElement("Value");
            WriteValue(w, row.Has(c.Name) ? row[c.Name] : null, c.Type, false);
            w.WriteEndElement();
          }
          w.WriteEndElement();
        }
      }
      else {
        byte[] memory = ((Binary)frame).Memory;
        if (memory != null) w.WriteElementString("Memory", Convert.ToBase64String(memory));
      }
      w.WriteEndElement();
    }

    /// <summary>Writes the Type attribute (the declared type, or the value's own) and the value text.</summary>
    private static void WriteValue(XmlWriter w, object v, Type declared, bool writeType = true) {
      Type type = declared ?? (v == null ? typeof(object) : v.GetType());
      if (writeType) w.WriteAttributeString("Type", BinaryCodec.TypeName(type));
      if (v == null) { w.WriteAttributeString("Null", "true"); return; }
      if (v.GetType() != type) w.WriteAttributeString("ValueType", BinaryCodec.TypeName(v.GetType()));
      string text = ToText(v);
      if (text == null) {
        w.WriteAttributeString("Encoding", "binary");
        text = Convert.ToBase64String(BinaryCodec.ObjectToBytes(v));
      }
      w.WriteString(text);
    }

    private static string ToText(object v) {
      if (v is Enum) return v.ToString();
      switch (Type.GetTypeCode(v.GetType())) {
        case TypeCode.String: return (string)v;
        case TypeCode.DateTime: return XmlConvert.ToString((DateTime)v, XmlDateTimeSerializationMode.RoundtripKind);
        case TypeCode.Boolean: return XmlConvert.ToString((bool)v);
        case TypeCode.Single: return XmlConvert.ToString((float)v);
        case TypeCode.Double: return XmlConvert.ToString((double)v);
        case TypeCode.Char: return XmlConvert.ToString((int)(char)v);
        case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
        case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Decimal:
          return Convert.ToString(v, CultureInfo.InvariantCulture);
      }
      if (v is byte[]) return Convert.ToBase64String((byte[])v);
      if (v is TimeSpan) return XmlConvert.ToString((TimeSpan)v);
      return null;
    }

    private static object FromText(string text, Type type) {
      if (type.IsEnum) return Enum.Parse(type, text);
      switch (Type.GetTypeCode(type)) {
        case TypeCode.String: return text;
        case TypeCode.DateTime: return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
        case TypeCode.Boolean: return XmlConvert.ToBoolean(text.Trim().ToLowerInvariant());
        case TypeCode.Single: return XmlConvert.ToSingle(text);
        case TypeCode.Double: return XmlConvert.ToDouble(text);
        case TypeCode.Char: return (char)XmlConvert.ToInt32(text);
        case TypeCode.Object: break;
        default: return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
      }
      if (type == typeof(byte[])) return Convert.FromBase64String(text);
      if (type == typeof(TimeSpan)) return XmlConvert.ToTimeSpan(text);
      return text;
    }

    private static object ReadValue(XElement e, Type declared) {
      if ((string)e.Attribute("Null") == "true") return null;
      string valueType = (string)e.Attribute("ValueType");
      Type type = valueType != null ? BinaryCodec.ResolveType(valueType) : declared;
      if ((string)e.Attribute("Encoding") == "binary") return BinaryCodec.BytesToObject(Convert.FromBase64String(e.Value));
      return FromText(e.Value, type);
    }

    private static Type TypeOf(XElement e) {
      string name = (string)e.Attribute("Type");
      return name == null ? typeof(string) : BinaryCodec.ResolveType(name);
    }

    internal static FrameBase Read(XmlReader reader) {
      reader.MoveToContent();
      return Read(XElement.Load(reader, LoadOptions.PreserveWhitespace));
    }

    private static FrameBase Read(XElement e) {
      FrameBase frame;
      switch (e.Name.LocalName) {
        case "Composite": frame = new Composite(); break;
        case "Collection": frame = new Collection(); break;
        case "Table": frame = new Table(); break;
        case "Binary": frame = new Binary(); break;
        default: throw new XmlException("Unknown frame element '" + e.Name.LocalName + "'");
      }
      Table table = frame as Table;
      ColumnSet columns = new ColumnSet();
      if (table != null) table.Columns = columns;
      foreach (XElement child in e.Elements()) {
        switch (child.Name.LocalName) {
          case "Property":
            frame.Properties[(string)child.Attribute("Key")] = ReadValue(child, TypeOf(child));
            break;
          case "Field":
            Type type = TypeOf(child);
            ((Collection)frame).Add((string)child.Attribute("Name"), type, ReadValue(child, type));
            break;
          case "Column":
            columns.Add((string)child.Attribute("Name"), TypeOf(child));
            break;
          case "Row":
            DataLine line = table.NewDataLine();
            int i = 0;
            foreach (XElement v in child.Elements("Value")) { line[i] = ReadValue(v, columns[i].Type); i++; }
            table.Add(line);
            break;
          case "Memory":
            ((Binary)frame).Memory = Convert.FromBase64String(child.Value);
            break;
          default:
            ((Composite)frame).AddChild(Read(child));
            break;
        }
      }
      return frame;
    }
  }
}
