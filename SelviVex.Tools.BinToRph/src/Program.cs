/*
 * Converts packed binary log files into trend files with an .rph extension, one output for each
 * input path given on the command line. Main unserializes each file into a Composite and picks a
 * reader by whether the package has a "Version" property. ProcessVersion1 decodes fields described
 * by an XML definition, and ProcessVersion0 decodes columns described by a "Log" table. Each
 * reader builds a list of trend names and a timestamp-keyed table of float rows in the same order,
 * then hands both to ExportTrends. Some values are scaled by a regulation mode read earlier in the
 * same data, through ExtModeDivisor and IntModeDivisor.
 */
using Kernel.Message;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.XPath;

namespace SelviVex.Tools.BinToRph {
  class Program {
    static void Main(string[] args) {
      // With no arguments, or a help switch matched case-insensitively, usage is printed and the
      // program waits for a key before exiting.
      if (args.Length == 0 || Regex.IsMatch(args[0].ToLower(), @"^--help$|^-help$|^\/\?$|^-\?$|^-h$")) {
        ShowHelp(Assembly.GetExecutingAssembly().GetName().Name);
        Console.ReadKey();
        return;
      }
      Composite pack;
      foreach (var fileName in args) {
        // Paths that do not exist are skipped without a message.
        if (File.Exists(fileName)) {
          pack = null;
          try {
            pack = MessageHandler.Unserialize(File.ReadAllBytes(fileName));
          } catch (Exception e) {
            // A file that cannot be unserialized is reported and the loop moves to the next path,
            // so pack is not null below.
            Console.WriteLine("Error while unserializing file: " + fileName);
            Console.WriteLine(e.Message);
            continue;
          }

          // Any failure while decoding or writing, such as a truncated row or a repeated timestamp
          // key, prints the full exception and waits for input before going on to the next file.
          try {
            if (pack.Properties.ContainsKey("Version")) {
              // 1.0 version
              ProcessVersion1(fileName, pack);
            } else {
              // earlier version
              ProcessVersion0(fileName, pack);
            }
          } catch (Exception e) {
            Console.WriteLine(e.ToString());
            Console.Read();
          }
        }
      }
    }

    private static void ShowHelp(string programName) {
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("PX3 BIN to RPH file converter");
      sb.AppendLine("");
      sb.AppendLine("Use:");
      sb.AppendLine(string.Format("\t{0} [filename]*", programName));
      sb.AppendLine("");
      sb.AppendLine("This program will read BIN filename(s) and try to create a RPH output file(s) with the same name but different extension.");
      sb.AppendLine("");
      sb.AppendLine("Examples:");
      sb.AppendLine("\t Convert the 20100101.bin file:");
      sb.AppendLine(string.Format("\t\t{0} 20100101.bin", programName));
      Console.Write(sb.ToString());
    }

    /// <summary>
    /// Decodes rows laid out as the "Log" table's columns in order, repeated until the "RawPacket"
    /// bytes run out. The TimeStamp column becomes the row key and each other column becomes one
    /// float, so names is built in that same column order.
    /// </summary>
    private static void ProcessVersion0(string file, Composite pack) {
      Binary bin = pack["RawPacket"] as Binary;
      Table header = pack["Log"] as Table;
      List<string> names = new List<string>();
      foreach (Column col in header.Columns) {
        if (col.Name != "TimeStamp") {
          names.Add(col.Name);
        }
      }

      MemoryStream memory = new MemoryStream(bin.Memory);
      BinaryReader br = new BinaryReader(memory);

      int extIntMode = 0;
      double timeStamp, value;
      List<float> values;
      Dictionary<DateTime, float[]> table = new Dictionary<DateTime, float[]>();
      // The data must end on a row boundary; a partial last row makes the reader throw, which Main
      // reports.
      while (memory.Position < memory.Length) {
        timeStamp = 0;
        values = new List<float>();
        foreach (Column col in header.Columns) {
          value = 0;
          // Only the double TimeStamp column sets the row key, a Julian day converted below.
          if (col.Type == typeof(double) && col.Name == "TimeStamp") {
            timeStamp = br.ReadDouble();
          } else {
            if (col.Type == typeof(double)) {
              value = br.ReadDouble();
            } else if (col.Type == typeof(ushort) || col.Type == typeof(short)) {
              value = Convert.ToDouble(br.ReadInt16());
            } else if (col.Type == typeof(bool)) {
              value = br.ReadBoolean() ? 1 : 0;
            } else if (col.Type == typeof(int) || col.Type == typeof(uint)) {
              value = br.ReadInt32();
            } else if (col.Type == typeof(float)) {
              value = br.ReadSingle();
            } else {
              throw new InvalidDataException("Unexpected data type");
            }
            // Raw values are scaled by column name; e.g. V1 read as 2305 becomes 230.5 and I1 read
            // as 1234 becomes 12.34.
            switch (col.Name) {
              case "RegulationMode":
                // RegulationMode is stored unscaled and also kept in extIntMode, which persists
                // across rows and sets the divisor of External and Internal columns that come
                // after it.
                extIntMode = (int)value;
                break;
              case "I1":
              case "I2":
              case "I3":
              case "Z1":
              case "Z2":
              case "Z3":
              case "R1":
              case "R2":
              case "R3":
                value /= 100;
                break;
              case "V1":
              case "V2":
              case "V3":
                value /= 10;
                break;
              default:
                if (col.Name.Contains("Pressures")) {
                  value /= 10;
                } else if (col.Name.Contains("External")) {
                  value /= ExtModeDivisor(extIntMode);
                } else if (col.Name.Contains("Internal")) {
                  value /= IntModeDivisor(extIntMode);
                } else if (col.Name.Contains("FilteredOutputs") || col.Name.Contains("RawOutputs")) {
                  // e.g. a raw 32767 becomes 10000.
                  value /= 3.2767;
                }
                break;
            }
            values.Add((float)value);
          }
        }
        table.Add(JulianDayToDateTime(timeStamp), values.ToArray());
      }

      ExportTrends(file, names, table);
    }

    /// <summary>
    /// Reads the field layout from the "Definition" XML. Each field under an object with logged='y'
    /// is one 16-bit value per row: type "s" is a scaled scalar named by its text, and type "m" is
    /// a bit mask whose child elements name the bits. Rows start at StartTime and step by Increment
    /// milliseconds.
    /// </summary>
    private static void ProcessVersion1(string file, Composite pack) {
      DateTime startTime = (DateTime)pack.Properties["StartTime"];
      double increment = (double)pack.Properties["Increment"];
      // e.g. an Increment of 500 gives 5,000,000 ticks between rows.
      long ticksIncrement = (long)(increment * TimeSpan.TicksPerMillisecond);
      string definition = (string)pack.Properties["Definition"];

      StringReader sr = new StringReader(definition);
      XPathDocument doc = new XPathDocument(sr);
      XPathNavigator nav = doc.CreateNavigator();
      XPathNodeIterator iter = nav.Select("//object[@logged='y']/field");

      List<string> namesList = new List<string>();
      // This pass only collects names, skipping empty ones the same way the decoding pass below
      // skips them, so name and value counts match.
      while (iter.MoveNext()) {
        switch (iter.Current.GetAttribute("type", string.Empty)) {
          case "s":
            string name = iter.Current.Value.Trim();
            if (name.Length > 0) {
              namesList.Add(name);
            }
            break;
          case "m":
            // get known bits from <mask>
            XPathNodeIterator maskIter = iter.Current.SelectChildren(XPathNodeType.Element);
            while (maskIter.MoveNext()) {
              string maskName = maskIter.Current.Value.Trim();
              if (maskName.Length > 0) {
                namesList.Add(maskName);
              }
            }
            break;
        }
      }

      Binary bin = pack["RawData"] as Binary;

      MemoryStream memory = new MemoryStream(bin.Memory);
      BinaryReader br = new BinaryReader(memory);

      int extIntMode = 0;
      Dictionary<DateTime, float[]> table = new Dictionary<DateTime, float[]>();
      DateTime lStartTime = startTime;
      while (memory.Position < memory.Length) {
        List<float> values = new List<float>();

        // The same query is rerun for each row so fields are read in document order every time.
        iter = nav.Select("//object[@logged='y']/field");
        while (iter.MoveNext()) {
          // One Int16 is consumed per field whatever its type, including fields whose value is
          // then dropped, which keeps the stream aligned with the definition.
          var readShort = br.ReadInt16();
          switch (iter.Current.GetAttribute("type", string.Empty)) {
            case "s":
              string n = iter.Current.Value.Trim();
              if (n.Length <= 0) {
                break;
              }
              Single div = 0;
              var type = iter.Current.GetAttribute("div", string.Empty);
              // A numeric "div" of 0 becomes 1. An attribute that is missing or not a number
              // gives 1, unless the attribute is "E", "I" or "I|E".
              if (Single.TryParse(type, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out div)) {
                // e.g. div="10" and a raw 2305 give 230.5; AllowDecimalPoint has no sign style, so
                // "-1" does not parse.
                if (div == 0) {
                  div = 1;
                }
              } else if (string.Equals(type, "I|E")) {
                // Modes under 100 have no hundreds digit, so the internal divisor applies; e.g. 2
                // picks "I" and 203 picks "E".
                type = extIntMode < 100 ? "I" : "E";
              } else {
                div = 1;
              }

              if (string.Equals(type, "E")) {
                div = ExtModeDivisor(extIntMode);
              } else if (string.Equals(type, "I")) {
                div = IntModeDivisor(extIntMode);
              }

              // The mode is updated after this field's divisor is chosen, so it affects later
              // fields and later rows, not the RegulationMode value itself.
              if (n.EndsWith("RegulationMode", StringComparison.OrdinalIgnoreCase)) {
                extIntMode = readShort;
              }
              values.Add(readShort / div);
              break;
            case "m":
              // get known bits from <mask>
              XPathNodeIterator maskIter = iter.Current.SelectChildren(XPathNodeType.Element);
              // bitIndex advances for unnamed mask entries too, so each named entry keeps its bit
              // position; e.g. a raw 5 gives 1, 0, 1 for bits 0 to 2.
              byte bitIndex = 0;
              while (maskIter.MoveNext()) {
                string maskName = maskIter.Current.Value.Trim();
                if (maskName.Length > 0) {
                  float value = (readShort >> bitIndex & 1) == 1 ? 1f : 0f;
                  values.Add(value);
                }
                bitIndex++;
              }
              break;
          }
        }
        table.Add(lStartTime, values.ToArray());
        lStartTime = lStartTime.AddTicks(ticksIncrement);
      }
      sr.Close();

      ExportTrends(file, namesList, table);
    }

    public static void ProcessVersion2(string file, Composite pack) {
      // LogPackage is given the names of the mode and multiplier variables; each of its rows is
      // narrowed from double to float in the order of VariablesName.
      LogPackage.LogPackage package = new LogPackage.LogPackage(pack, "RegStatus.RegulationMode", "RegStatus.ExtMultiplier", "RegStatus.IntMultiplier");
      List<string> namesList = new List<string>(package.Definition.VariablesName);
      Dictionary<DateTime, float[]> table = new Dictionary<DateTime, float[]>();
      DateTime[] timestamps = package.Timestamps;
      for (int i = 0; i < timestamps.Length; i++) {
        double[] values = package.GetValues(i);
        float[] valuesF = new float[values.Length];
        for (int j = 0; j < values.Length; j++) {
          valuesF[j] = (float)values[j];
        }
        table.Add(timestamps[i], valuesF);
      }
      ExportTrends(file, namesList, table);
    }

    /// <summary>
    /// Converts a Julian day number to a Gregorian date and time; e.g. 2451545.0 gives 1 January
    /// 2000 at 12:00:00.000.
    /// </summary>
    public static DateTime JulianDayToDateTime(double jDay) {
      const double hrL = 24;
      const double minL = 60;
      const double secL = 60;
      const double dayL = 24 * 60 * 60;
      const double msL = 1000;
      double jd4 = jDay + 0.0005 / dayL; //add half a millisecond to round to nearest millisec

      double J, X;
      double r, dK, T, dF;
      double relday;

      int year, month, date, hour, min, sec, ms;
      // Julian days begin at noon, so 0.5 is added to get the civil day number J and its fraction
      // dF.
      J = Math.Floor(jd4 + 0.5);
      dF = jd4 + 0.5 - J;

      // X and dK apply the Gregorian century leap-year correction to J.
      X = Math.Floor((J - 1867216.25) / 36524.25);
      dK = J + 1 + X - Math.Floor(X / 4.0);

      T = dK + 1524;
      r = Math.Floor((T - 122.1) / 365.25);
      double n = Math.Floor(365.25 * r);

      double f = Math.Floor((T - n) / 30.6001);
      date = (int)Math.Floor(T - n - Math.Floor(30.6001 * f) + dF);
      // An f of 14 or 15 means January or February, which are counted in the following year by the
      // year offset below.
      month = (int)((f < 14) ? f - 1 : f - 13);
      year = (int)((month > 2) ? r - 4716 : r - 4715);

      // The time of day is taken from the fraction after midnight and peeled off one unit at a
      // time; the half millisecond added at the top makes the final millisecond truncation round.
      relday = (jd4 - 0.5) - Math.Floor(jd4 - 0.5);

      relday = (relday - (long)relday) * hrL;
      hour = (int)relday;

      relday = (relday - (long)relday) * minL;
      min = (int)relday;

      relday = (relday - (long)relday) * secL;
      sec = (int)relday;

      relday = (relday - (long)relday) * msL;
      ms = (int)relday;

      return new DateTime(year, month, date, hour, min, sec, ms);
    }

    /// <summary>
    /// Writes little-endian: a magic uint, a zero uint, the first and last timestamps as seconds
    /// since 1970, another zero uint, the application string, the name count and names, then the
    /// rows and a block of timestamps. The table needs at least one row, since timeStamps[0] is
    /// read unconditionally.
    /// </summary>
    public static void ExportTrends(string fileName, IList<string> trendsNames, IDictionary<DateTime, float[]> table) {
      fileName = Path.ChangeExtension(fileName, ".rph");
      FileStream fstream = File.Create(fileName);
      DateTime d1970 = new DateTime(1970, 1, 1);
      uint magicId = 0x2C0F0781;
      uint startTime = 0;
      uint endTime = 0;
      string application = "DigitARC";

      // file header
      BinaryWriter writer = new BinaryWriter(fstream);
      writer.Write(magicId);
      writer.Write(startTime);

      DateTime[] timeStamps = new DateTime[table.Keys.Count];
      // Keys and Values of one dictionary enumerate in matching order, so the sample rows written
      // below pair with timeStamps by index.
      table.Keys.CopyTo(timeStamps, 0);
      // start time
      DateTime ts = timeStamps[0];
      // ToLocalTime treats a DateTime of Unspecified kind as UTC, so the header times are shifted
      // by the local offset while the per-row times below are not.
      ts = ts.ToLocalTime();
      TimeSpan timeSpan = ts - d1970;
      writer.Write((uint)timeSpan.TotalSeconds);
      // end time
      ts = timeStamps[timeStamps.Length - 1];
      ts = ts.ToLocalTime();
      timeSpan = ts - d1970;
      writer.Write((uint)timeSpan.TotalSeconds);

      writer.Write(endTime);
      WriteString(writer, application);

      // trends names
      writer.Write((ushort)trendsNames.Count);
      foreach (string name in trendsNames) {
        WriteString(writer, name);
      }

      // first part
      // rows count
      writer.Write((uint)table.Count);

      // samples per row
      foreach (float[] values in table.Values) {
        // Each row writes exactly trendsNames.Count floats, so every row array must be at least
        // that long.
        writer.Write((ushort)trendsNames.Count);

        // samples
        for (int i = 0; i < trendsNames.Count; i++) {
          writer.Write(values[i]);
        }
      }

      // second part
      // timestamps len
      writer.Write((ushort)timeStamps.Length);
      // Each timestamp record is 12 bytes: uint seconds, ushort milliseconds, short UTC offset in
      // minutes, short DST flag and short padding.
      foreach (DateTime time in timeStamps) {
        ts = time;
        TimeSpan t = ts - d1970;
        // timestamps - unsigned int
        writer.Write((uint)t.TotalSeconds);
        // milliseconds - ushort
        writer.Write((ushort)ts.Millisecond);
        // UTCOffset - short
        writer.Write((short)TimeZone.CurrentTimeZone.GetUtcOffset(ts).TotalMinutes);
        // IsDst - short
        writer.Write(ts.IsDaylightSavingTime() ? (short)0x0001 : (short)0x0000);
        // padding - short
        writer.Write((short)0x0000);
      }

      // padding
      writer.Write(0x00000000);

      // Closing the writer also closes the file stream.
      writer.Close();

      Console.WriteLine("Convertion done. File: " + fileName);
    }

    /// <summary>
    /// Prefixes the character count: under 255 it is a single byte, from 255 to 65533 a 255 marker
    /// then a ushort, and longer a 255 marker, 65535 and a uint. E.g. length 300 writes 255 then
    /// 300.
    /// </summary>
    public static void WriteString(BinaryWriter writer, string content) {
      if (content.Length < 255) {
        writer.Write((byte)content.Length);
      } else if (content.Length < 65534) {
        writer.Write((byte)255);
        writer.Write((ushort)content.Length);
      } else {
        writer.Write((byte)255);
        writer.Write((ushort)65535);
        writer.Write((uint)content.Length);
      }

      // Characters are written in the writer's encoding, UTF-8 for this BinaryWriter, so the
      // prefix counts characters, not bytes.
      writer.Write(content.ToCharArray());
    }

    /// <summary>
    /// The hundreds digit of the mode selects the external-loop divisor; e.g. 203 gives 2, Voltage,
    /// and divides by 10, while 0 or digits above 5 give 1.
    /// </summary>
    public static int ExtModeDivisor(int mode) {
      int m = mode / 100;

      switch ((ExtLoopRegulationMode)m) {
        case ExtLoopRegulationMode.Current:
          return 100;
        case ExtLoopRegulationMode.Voltage:
          return 10;
        case ExtLoopRegulationMode.PF:
          return 10000;
        case ExtLoopRegulationMode.MW:
          return 100;
        case ExtLoopRegulationMode.Rwi:
          return 10;
        default:
          return 1;
      }
    }

    /// <summary>
    /// The last two digits of the mode select the internal-loop divisor; e.g. 201 gives Current and
    /// 100, while 203 gives 1.
    /// </summary>
    public static int IntModeDivisor(int mode) {
      int m = mode % 100;

      switch ((IntLoopRegulationMode)m) {
        case IntLoopRegulationMode.Current:
        case IntLoopRegulationMode.Impedance:
        case IntLoopRegulationMode.Resistance:
          return 100;
        default:
          return 1;
      }
    }
  }

  /// <summary>
  /// Values match the hundreds digit of a regulation mode.
  /// </summary>
  public enum ExtLoopRegulationMode {
    None = 0,
    Current,
    Voltage,
    PF,
    MW,
    Rwi
  }

  /// <summary>
  /// Values match the last two digits of a regulation mode.
  /// </summary>
  public enum IntLoopRegulationMode {
    Impedance = 0,
    Current,
    Resistance,
  }
}
