// This program analyses recorded trend files and looks for CrossArc possibility
#region Using directives

using System;
using System.IO;
using ArrayList = System.Collections.ArrayList;
using Hashtable = System.Collections.Hashtable;
using StreamReader = System.IO.StreamReader;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data;
using System.Xml.XPath;
using Kernel.Message;

#endregion


namespace SelviVex.Tools.DetectCrossArc
{
  /// <summary>
  /// Holds all state in static fields, so filter values, counters and the crossarc window carry
  /// over from one file to the next and from one call of ProcessTrends to the next.
  /// </summary>
  class Program
  {

    #region parameters

    /// <summary>
    /// Samples of continuous phase unbalance needed before a "U CrossArc" line is printed: 30 * 40
    /// = 1200, which is 10 s if rows arrive at SamplingFreqHz.
    /// </summary>
    const int unbalanceMax = 30 * 40;
    /// <summary>
    /// Consecutive samples with all three currents low after which the unbalance state is cleared
    /// even if voltage is still present: 30 * 120 = 3600, or 30 s at SamplingFreqHz.
    /// </summary>
    const int offMax = 30 * 120;
    /// <summary>
    /// Corner frequencies of the first-order low-pass filters in ProcessTrends; together with
    /// SamplingFreqHz they give smoothing factors of about 0.0994 for the fast filter and 0.00105
    /// for the slow one.
    /// </summary>
    const double FastFreqHz = 2.0;
    const double SlowFreqHz = 0.02f;
    const double SamplingFreqHz = 120.0;

    /// <summary>
    /// Reference values for one tap combination, loaded from the results file: sample count, total
    /// MVAR and per-phase X, R and Z. ProcessTrends compares the filtered reactance against X to
    /// flag crossarc.
    /// </summary>
    private class MyData
    {
        public int SampleCount;
        public string FileName;
        public string[] XFileName;
        public string[] RFileName;
        public string[] ZFileName;
        public double MVARtot;
        public double[] X;
        public double[] R;
        public double[] Z;

        public MyData(int sampleCount, string filename, double mvar,
          double[] x, double[] r, double[] z,
          string[] xFileName, string[] rFileName, string[] zFileName)
        {
            SampleCount = sampleCount;
            FileName = filename;
            XFileName = xFileName;
            RFileName = rFileName;
            ZFileName = zFileName;
            MVARtot = mvar;
            X = x;
            R = r;
            Z = z;
        }
    };

    /// <summary>
    /// Filled by LoadData; only its first table is read.
    /// </summary>
    static DataSet scDataSet = new DataSet();
    /// <summary>
    /// Keyed by the combined tap code furnace tap * 100 + reactor tap, the same code ProcessTrends
    /// builds from each row.
    /// </summary>
    static Dictionary<int, MyData> maxValues = new Dictionary<int, MyData>();

    /// <summary>
    /// Balance bands for IsBalanced, as fractions of the three-phase mean: reactance may stray by
    /// up to 30 % and voltage by up to 10 %.
    /// </summary>
    static float _XBalanceMin = 0.7f;
    static float _XBalanceMax = 1.3f;
    static float _VBalanceMin = 0.9f;
    static float _VBalanceMax = 1.1f;

    /// <summary>
    /// unbalanceCounter counts consecutive unbalanced running samples. unbalanceActive latches once
    /// that count passes unbalanceMax, so the warning prints once per episode. offCounter counts
    /// consecutive samples with all currents low.
    /// </summary>
    static bool unbalanceActive = false;
    static int unbalanceCounter = 0;
    static int offCounter = 0;

    /// <summary>
    /// filtersInitialized turns true once a row has seeded the filters. Each array holds the
    /// filtered value of phases 1 to 3.
    /// </summary>
    static bool filtersInitialized = false;
    static double MVARtotF = 0, MVARtotS = 0;
    static double[] IF = new double[3];
    static double[] VF = new double[3];
    static double[] XF = new double[3];
    static double[] RF = new double[3];
    static double[] ZF = new double[3];

    /// <summary>
    /// Xqueue holds the latest crossarc verdicts and countCrossArcOn the number of true ones in it.
    /// The two flags ensure a start message prints once and an end message prints once after it.
    /// </summary>
    static int countCrossArcOn = 0;
    static bool firstTimeFalse = false;
    static bool firstTimeTrue = true;
    static Queue<bool> Xqueue = new Queue<bool>();

#endregion
  

    /// <summary>
    /// Loads the reference results, prints those with MVARtot above 10, then runs the crossarc pass
    /// over every .bin file under the chosen folder.
    /// </summary>
    static void Main(string[] args)
    {
      string dir;
      int index = Array.IndexOf(args, "-sc");
      string scFile = @"results.txt";             
      if (index >= 0)
      {
        index++;
        if (index < args.Length)
        {          
          if (File.Exists(args[index]))
          {
            scFile = args[index];
          }
        }
      }
      
      {
        dir = Directory.GetCurrentDirectory();
      }

      // "-d <folder>" picks the folder to search. If the argument is absent or the folder does not
      // exist, the working folder is used.
      index = Array.IndexOf(args, "-d");
      if (index >= 0)
      {
        index++;
        if (index < args.Length)
        {
          if (Directory.Exists(args[index]))
          {
            dir = args[index];
          }
        }
      }      

      // Subfolders are searched too. The sort by full path matters because filter and detector
      // state carries from each file into the next, so the feed order decides each file's starting
      // state.
      string[] files = Directory.GetFiles(dir, "*.bin", SearchOption.AllDirectories);
      // We need to sort the filenames
      Array.Sort(files);      

      // Must run before ProcessFiles, since ProcessTrends only reports taps that have an entry in
      // maxValues.
      LoadData(scFile);

      Console.WriteLine();

      Console.WriteLine(String.Format("{0,4} {1,8} {2,6} {3,5} {4,5} {5,5} {6,5} {7,5} {8,5} {9,5} {10,5} {11,5}",
        "Taps", "Count", "MVAR", "X1", "X2", "X3", "R1", "R2", "R3", "Z1", "Z2", "Z3"));

      // Each row shows the tap code, the reference sample count, the MVAR and the three phases of
      // X, R and Z, in columns aligned under the header above.
      foreach (int key in maxValues.Keys)
      {
        MyData mydata = maxValues[key];
        if (mydata.MVARtot > 10)
        {
          string line = String.Format("{0,4} {1,8} {2,6:##0.00} {3,5:#0.00} {4,5:#0.00} {5,5:#0.00} {6,5:#0.00} {7,5:#0.00} {8,5:#0.00} {9,5:#0.00} {10,5:#0.00} {11,5:#0.00} ",
            key, mydata.SampleCount, mydata.MVARtot, mydata.X[0], mydata.X[1], mydata.X[2], mydata.R[0], mydata.R[1], mydata.R[2], mydata.Z[0], mydata.Z[1], mydata.Z[2]);
          Console.WriteLine(line);
        }
      }

      Console.WriteLine();

      // Lets the first row of the first file seed the filters instead of being filtered against
      // zero.
      filtersInitialized = false;
      ProcessFiles(files, true);
    }
    

    /// <summary>
    /// Reads the results file as a table through the ODBC text driver, with the file's folder as
    /// the database and the file name as the table, and stores one MyData per row in maxValues.
    /// </summary>
    private static void LoadData(string filename)
    {
        string scFullPath = System.IO.Path.GetFullPath(filename);

        OdbcConnectionStringBuilder connstrBuilder = new OdbcConnectionStringBuilder();

        // Specify driver to use.  
        connstrBuilder.Add("Driver", "{Microsoft Text Driver (*.txt; *.csv)}");

        // Use the folder in the file path as the database.  
        connstrBuilder.Add("Dbq", System.IO.Path.GetDirectoryName(scFullPath));
        connstrBuilder.Add("Extensions", "asc,csv,tab,txt");

        using (OdbcConnection myConn = new OdbcConnection(connstrBuilder.ConnectionString))
        {
            // A "]" in the file name is doubled so the bracketed table name stays valid.
            string selectCommand = "SELECT * FROM [" + System.IO.Path.GetFileName(scFullPath).Replace("]", "]]") + "]";

            OdbcCommand cmd = new OdbcCommand(selectCommand);
            cmd.Connection = myConn;            

            try
            {

                myConn.Open();

                using (OdbcDataAdapter adapter = new OdbcDataAdapter(cmd))
                {
                    adapter.Fill(scDataSet);

                    // The casts require the driver to type Taps and Count as integers and the
                    // other columns as doubles; any other typing throws, and the exception is
                    // printed and rethrown. A repeated Taps value makes Dictionary.Add throw the
                    // same way.
                    foreach (DataRow row in scDataSet.Tables[0].Select())
                    {
                        int taps = (int)row["Taps"];
                        int count = (int)row["Count"];
                        double mvar = (double)row["MVAR"];
                        double[] x = new double[] { (double)row["X1"], (double)row["X2"], (double)row["X3"] };
                        double[] r = new double[] {(double)row["R1"], (double)row["R2"], (double)row["R3"]};
                        double[] z = new double[] { (double)row["Z1"], (double)row["Z2"], (double)row["Z3"] };
                        // One array of empty names is shared by all three file-name fields.
                        string[] files = new string[] { "", "", "" };

                        MyData mydata = new MyData(count, "", mvar, x, r, z, files, files, files);
                        maxValues.Add(taps, mydata);
                    }
                }            
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                throw;
            }
        }
    }

    /// <summary>
    /// Decodes each file; one that fails to unserialize is reported and skipped. A "Version"
    /// property selects the newer layout, and only that layout passes detectXarc on; the older
    /// layout always runs with it false.
    /// </summary>
    private static void ProcessFiles(string[] files, bool detectXarc)
    {
      foreach (string file in files)
      {
        if (File.Exists(file))
        {          
          Composite pack = null;
          try
          {
            pack = MessageHandler.Unserialize(File.ReadAllBytes(file));
          }
          catch (Exception ex)
          {
            Console.WriteLine("Error while unserializing file: " + file);
            Console.WriteLine(ex.Message);
            continue;
          }
          
          // Read errors are printed, including the end-of-stream error a truncated record raises.
          // The program then waits for a key before moving on to the next file.
          try
          {
            if (pack.Properties.ContainsKey("Version"))
            {
              ProcessVersion1(file, pack, detectXarc);
            }
            else
            {
              ProcessVersion0(file, pack);
            }
          }
          catch (IOException ex)
          {
            Console.WriteLine(ex.Message + ex.StackTrace);
            Console.Read();
          }          
        }
      }
    }

    /// <summary>
    /// Older layout: RawPacket holds rows back to back. Each field is typed by the matching column
    /// of the Log table, and a Julian-day TimeStamp column becomes the row's key.
    /// </summary>
    private static void ProcessVersion0(string file, Composite pack)
    {     
      Binary raw = pack["RawPacket"] as Binary;
      Table log = pack["Log"] as Table;

      List<string> trendsNames = new List<string>();
      // TimeStamp is left out of the names just as it is left out of each row, so a name's index
      // equals its position in the row array.
      foreach (Column c in log.Columns)
      {
        if (c.Name != "TimeStamp")
        {
          trendsNames.Add(c.Name);
        }
      }

      using (MemoryStream ms = new MemoryStream(raw.Memory))
      {
        using (BinaryReader reader = new BinaryReader(ms))
        {
          double jDay, item;
          int mode = 0;
          
          Dictionary<DateTime, float[]> logEntries = new Dictionary<DateTime, float[]>(); 
          // Reads whole rows until the stream ends; a partial last row makes the reader throw.
          while (ms.Position < ms.Length)
          {
            jDay = 0.0;
            List<float> row = new List<float>();
            foreach (Column c in log.Columns)
            {
              item = 0;
              if (c.Type == typeof(double) && c.Name == "TimeStamp")
              {
                jDay = reader.ReadDouble();  
              }
              else
              {
                if (c.Type == typeof(double))
                {
                  item = reader.ReadDouble();
                }
                else if (c.Type == typeof(UInt16) || c.Type == typeof(Int16))
                {
                  item = Convert.ToDouble(reader.ReadInt16());
                }
                else if (c.Type == typeof(bool))
                {
                  item = reader.ReadBoolean() ? 1 : 0;
                }
                else if (c.Type == typeof(int) || c.Type == typeof(uint))
                {
                  item = reader.ReadInt32();
                }
                else if (c.Type == typeof(float))
                {
                  item = reader.ReadSingle();
                }
                else
                {
                  throw new InvalidDataException("Unexpected data type");
                }

                // Scales raw values to engineering units by column name. RegulationMode must come
                // before the External and Internal columns of the same row, because their divisor
                // uses the mode read so far; mode starts at 0 for each file.
                switch (c.Name)
                {
                  case "RegulationMode":
                    mode = (int)item;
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
                    item /= 100.0;
                    break;
                  case "V1":
                  case "V2":
                  case "V3":
                    item /= 10.0;
                    break;
                  default:
                    if (c.Name.Contains("Pressures"))
                    {
                      item /= 10.0;
                    }
                    else
                    {
                      if (c.Name.Contains("External"))
                      {
                        item /= ExtModeDivisor(mode);
                      }
                      else if (c.Name.Contains("Internal"))
                      {
                        item /= IntModeDivisor(mode);
                      }
                      else if (c.Name.Contains("FilteredOutputs") || c.Name.Contains("RawOutputs"))
                      {
                        // Divides by 3.2767, so a full-scale Int16 of 32767 maps to 10000.
                        item /= 3.2767;
                      }
                    }
                    break;
                }                
                
                row.Add((float)item);
              }
            }

            // A TimeStamp that repeats makes Add throw. A row without a TimeStamp column keeps
            // jDay at 0, which the conversion cannot turn into a valid DateTime.
            logEntries.Add(Program.JulianDayToDateTime(jDay), row.ToArray());
          }

          // Rows from this layout never feed the crossarc window.
          ProcessTrends(file, trendsNames, logEntries, false);
        }
      }      
    }

    /// <summary>
    /// Newer layout: each field is one Int16. Rows start at StartTime and step by Increment
    /// milliseconds. Mask fields expand into one 0 or 1 per named bit. From version 2 on, only
    /// fields of objects marked logged='y' are in the raw data, so only they are read.
    /// </summary>
    private static void ProcessVersion1(string file, Composite pack, bool detectXarc)
    {
      DateTime startTime = (DateTime)pack.Properties["StartTime"];
      double increment = (double)pack.Properties["Increment"];       
      // Increment is in milliseconds and a millisecond is 10000 ticks; for example, 8.333 ms
      // becomes 83330 ticks, with any fraction of a tick dropped.
      long ticksIncrement = (long)(increment * TimeSpan.TicksPerMillisecond);
      string definition = (string)pack.Properties["Definition"];

      StringReader sr = new StringReader(definition);
      XPathDocument doc = new XPathDocument(sr);
      XPathNavigator navigatorRoot = doc.CreateNavigator();       

      // The same XPath drives both the name list and every row read, so names and values come out
      // in the same order.
      string fields = (int)pack.Properties["Version"] >= 2 ? "//object[@logged='y']/field" : "//object/field";
      XPathNodeIterator fieldIt = navigatorRoot.Select(fields);
      List<string> trendsNames = new List<string>();
      while (fieldIt.MoveNext())
      {
        switch (fieldIt.Current.GetAttribute("type", String.Empty))
        {
          case "s":
            string scalarName = fieldIt.Current.Value.Trim();
            // Empty scalar names are skipped here, and in the row loop after their word has been
            // read, so indexes stay aligned.
            if (scalarName.Length <= 0) continue;
            trendsNames.Add(scalarName);
            break;
          case "m":
            // A mask's child elements name its bits in order; only children with non-empty text
            // become trend names.
            XPathNodeIterator maskIt = fieldIt.Current.SelectChildren(XPathNodeType.Element);
            while (maskIt.MoveNext())
            {
              string maskName = maskIt.Current.Value.Trim();
              if (maskName.Length > 0)
              {
                trendsNames.Add(maskName);
              }
            }
            break;
        }
      }

      Binary raw = pack["RawData"] as Binary;

      using (MemoryStream ms = new MemoryStream(raw.Memory))
      {
        using (BinaryReader reader = new BinaryReader(ms))
        {          
          int extMode = 0;

          Dictionary<DateTime, float[]> logEntries = new Dictionary<DateTime, float[]>(); 
          DateTime currentTime = startTime;
          while (ms.Position < ms.Length)
          {
            List<float> row = new List<float>();
            // The XPath iterator only moves forward, so it is reselected for each row. Each field
            // consumes exactly one Int16, including skipped fields.
            fieldIt = navigatorRoot.Select(fields);

            while (fieldIt.MoveNext())
            {            
              Int16 word = reader.ReadInt16();

              switch (fieldIt.Current.GetAttribute("type", String.Empty))
              {
                case "s":
                  string scalarName = fieldIt.Current.Value.Trim();
                  // This continue moves on to the next field of the enclosing while loop; the word
                  // has already been consumed.
                  if (scalarName.Length <= 0) continue;
                  float divisor = 0;
                  string adjust = fieldIt.Current.GetAttribute("div", String.Empty);
                  // Parses the div attribute with the invariant culture. A missing, unparsable or
                  // zero divisor becomes 1. For example, div "10" with word 1234 yields 123.4.
                  if (Single.TryParse(adjust, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out divisor))
                  {
                    if (divisor == 0) divisor = 1;
                  }
                  else
                  {
                    divisor = 1;
                  }

                  // "I|E" chooses internal scaling while the mode's hundreds part is 0 (extMode
                  // below 100) and external scaling otherwise. "E" and "I" replace any numeric
                  // divisor.
                  if (String.Equals(adjust, "I|E"))
                  {
                      adjust = (extMode < 100) ? "I" : "E";
                  }

                  if (String.Equals(adjust, "E"))
                  {
                      divisor = ExtModeDivisor(extMode);
                  }
                  else if (String.Equals(adjust, "I"))
                  {
                      divisor = IntModeDivisor(extMode);
                  }
                  

                  // The mode is stored after its own value was scaled. It therefore affects later
                  // fields of this row and every following row until another RegulationMode value
                  // replaces it.
                  if (scalarName.EndsWith("RegulationMode", StringComparison.OrdinalIgnoreCase))
                  {
                    extMode = word;
                  }
                  row.Add(word / divisor);
                  break;
                case "m":
                  XPathNodeIterator maskIt = fieldIt.Current.SelectChildren(XPathNodeType.Element);
                  int count = 0;
                  // count advances for every child, named or not, so child n always takes bit n of
                  // the word. For example, word 5 (binary 101) gives 1, 0, 1 for the first three
                  // bits.
                  while (maskIt.MoveNext())
                  {
                    string maskName = maskIt.Current.Value.Trim();
                    if (maskName.Length > 0)
                    {
                      float item = (((word >> count) & 0x1) == 1) ? 1 : 0;
                      row.Add(item);
                    }
                    count++;
                  }
                  break;
              }
            }

            // Row times are not stored in the data; they step from StartTime by the fixed
            // increment.
            logEntries.Add(currentTime, row.ToArray());
            currentTime = currentTime.AddTicks(ticksIncrement);
          }

          sr.Close();
          ProcessTrends(file, trendsNames, logEntries, detectXarc);
        }
      }
    }

        /// <summary>
        /// Date part: adding 0.5 moves the day start from noon to midnight; a is the whole day
        /// number and b the fraction since midnight. c and the Math.Floor(c / 4) term apply the
        /// Gregorian century correction. mn counts months from March, so 14 and 15 stand for
        /// January and February, which take the later year.
        /// </summary>
        public static DateTime JulianDayToDateTime(double jDay)
        {
            // The Julian Day format stores all date and time information in a real number.
            // The whole number portion, is the number of days since noon Greenwich mean time (GMT) on January 1, 4713 BC. 
            // The fraction part of the number represents the fractional part of the day since the last noon.
            // Example, Julian Day 2448674.8326605903 translates to = March 21, 1993 at 7:58:34.161 in the PM    (1993, 3, 21, 19, 58, 34, 161)

            double d, mn, y, mo, a, b, c, f, e, g, msec;
            double HoursInDay = 24;
            double MinutesInHour = 60;
            double SecondsInMinute = 60;
            double SecondsInDay = 86400;
            double msInSecond = 1000;

            int Year, Month, Day, Hour, Minute, Second;

            // Adds half a millisecond so that truncating the milliseconds below rounds to the
            // nearest one, rather than turning a value such as 160.9999 into 160.
            jDay = jDay + (0.0005 / SecondsInDay);

            a = Math.Floor(jDay + 0.5);
            b = jDay + 0.5 - a;

            c = Math.Floor((a - 1867216.25) / 36524.25);
            d = a + 1 + c - Math.Floor(c / 4);
            e = d + 1524;
            f = Math.Floor((e - 122.1) / 365.25);
            g = Math.Floor(365.25 * f);
            mn = Math.Floor((e - g) / 30.6001);

            Day = (int)Math.Floor(e - g - Math.Floor(30.6001 * mn) + b);
            Month = (int)((mn < 14) ? mn - 1 : mn - 13);
            Year = (int)((Month > 2) ? f - 4716 : f - 4715);

            // Calculate the time of the day from the number after the decimal in the Julian Day

            d = jDay - 0.5 - Math.Floor(jDay - 0.5);

            //Use the whole number to get the Hours(24 hours in a day)  
            d = (d - (long)d) * HoursInDay;
            // Each step keeps only the fractional part and scales it to the next unit. For
            // example, a day fraction of 0.75 gives 18.0, so Hour is 18 and Minute, Second and
            // msec are 0.
            Hour = (int)d;

            //then Minutes(60 minutes in an hour)  
            d = (d - (long)d) * MinutesInHour;
            Minute = (int)d;

            //then Seconds(60 seconds in a minute)  
            d = (d - (long)d) * SecondsInMinute;
            Second = (int)d;

            //then, finally Miliseconds (1000 milliseconds in a second)  
            d = (d - (long)d) * msInSecond;
            msec = d;

            // Values outside DateTime's range, such as a jDay of 0, make the constructor throw.
            return new DateTime(Year, Month, Day, Hour, Minute, Second, (int)msec);
        }       
    
    
    /// <summary>
    /// Runs the unbalance and crossarc detectors over one file's rows in the table's enumeration
    /// order. Each row is filtered into the static state, and one console line is printed per
    /// detected event.
    /// </summary>
    public static void ProcessTrends(string fileName, IList<string> trendsNames, System.Collections.Generic.IDictionary<DateTime, float[]> table, bool detectXarc)
    {
      // Each name must be present in the list. Phases 2 and 3 are read at the next two indexes, so
      // phases 1, 2 and 3 must sit side by side. A missing name gives -1, and the row access then
      // throws.
      int indexMVARtot = trendsNames.IndexOf("IOFrame.MVARTot");
      int indexI = trendsNames.IndexOf("IOFrame.Current1");
      int indexV = trendsNames.IndexOf("IOFrame.Voltage1");
      int indexX = trendsNames.IndexOf("IOFrame.X1");
      int indexR = trendsNames.IndexOf("IOFrame.R1");
      int indexZ = trendsNames.IndexOf("IOFrame.Z1");
      int indexF = trendsNames.IndexOf("TapStatus.FurnaceTapActual");
      int indexR2 = trendsNames.IndexOf("TapStatus.ReactorTapActual");

      // alpha = 1 - exp(-2πf/fs) makes Filter a first-order low-pass at frequency f. At 120 Hz, 2
      // Hz gives about 0.0994 and 0.02 Hz about 0.00105.
      double alfaFast = 1.0 - Math.Exp(-2.0 * Math.PI * FastFreqHz / SamplingFreqHz);
      double alfaSlow = 1.0 - Math.Exp(-2.0 * Math.PI * SlowFreqHz / SamplingFreqHz);

      using (IEnumerator<KeyValuePair<DateTime, float[]>> it = table.GetEnumerator())
      {
        // Seeds the filters only from the first row seen since Main cleared the flag, and that row
        // is used for nothing else. Later files start from whatever state the previous file left.
        if (!filtersInitialized && it.MoveNext())
        {
          float MVARtot = it.Current.Value[indexMVARtot];
          double[] I = new double[] { it.Current.Value[indexI], it.Current.Value[indexI + 1], it.Current.Value[indexI + 2] };
          double[] V = new double[] { it.Current.Value[indexV], it.Current.Value[indexV + 1], it.Current.Value[indexV + 2] };
          double[] X = new double[] { it.Current.Value[indexX], it.Current.Value[indexX + 1], it.Current.Value[indexX + 2] };
          double[] R = new double[] { it.Current.Value[indexR], it.Current.Value[indexR + 1], it.Current.Value[indexR + 2] };
          double[] Z = new double[] { it.Current.Value[indexZ], it.Current.Value[indexZ + 1], it.Current.Value[indexZ + 2] };
          MVARtotF = MVARtotS = MVARtot;
          Array.Copy(I, IF, I.Length);
          Array.Copy(V, VF, V.Length);
          Array.Copy(X, XF, X.Length);
          Array.Copy(R, RF, R.Length);
          Array.Copy(Z, ZF, Z.Length);
          filtersInitialized = true;
        }

        while (it.MoveNext())
        {
          int furnTap = (int)it.Current.Value[indexF];
          int reactorTap = (int)it.Current.Value[indexR2];
          // For example, furnace tap 12 and reactor tap 3 give 1203. Codes stay distinct only
          // while the reactor tap is below 100.
          int taps = furnTap * 100 + reactorTap;

          float MVARtot2 = it.Current.Value[indexMVARtot];
          double[] I2 = new double[] { it.Current.Value[indexI], it.Current.Value[indexI + 1], it.Current.Value[indexI + 2] };
          double[] V2 = new double[] { it.Current.Value[indexV], it.Current.Value[indexV + 1], it.Current.Value[indexV + 2] };
          double[] X2 = new double[] { it.Current.Value[indexX], it.Current.Value[indexX + 1], it.Current.Value[indexX + 2] };
          double[] R2 = new double[] { it.Current.Value[indexR], it.Current.Value[indexR + 1], it.Current.Value[indexR + 2] };
          double[] Z2 = new double[] { it.Current.Value[indexZ], it.Current.Value[indexZ + 1], it.Current.Value[indexZ + 2] };

          // Crossarc detection
          Filter(ref MVARtotF, MVARtot2, alfaFast);
          Filter(ref MVARtotS, MVARtot2, alfaSlow);
          // Current and voltage use the fast filter only when crossarc detection is on; reactance
          // is always filtered fast.
          double alfaMVAR = (detectXarc) ? alfaFast : alfaSlow;
          for (int i = 0; i < 3; i++)
          {
            Filter(ref IF[i], I2[i], alfaMVAR);
            Filter(ref VF[i], V2[i], alfaMVAR);
            Filter(ref XF[i], X2[i], alfaFast);
          }

          // A phase counts as low when its raw, unfiltered current is below 5, or its raw voltage
          // below 50.
          bool ImbolanzaI1 = I2[0] < 5.0;
          bool ImbolanzaI2 = I2[1] < 5.0;
          bool ImbolanzaI3 = I2[2] < 5.0;
          bool ImbolanzaV1 = V2[0] < 50.0;
          bool ImbolanzaV2 = V2[1] < 50.0;
          bool ImbolanzaV3 = V2[2] < 50.0;

          bool ImbolanzaI = (ImbolanzaI1 && ImbolanzaI2 && ImbolanzaI3);
          bool ImbolanzaV = (ImbolanzaV1 && ImbolanzaV2 && ImbolanzaV3);

          // With all currents low the furnace counts as off. The unbalance state is cleared once
          // every voltage is also low, or once the off time exceeds offMax.
          if (ImbolanzaI)
          {
            offCounter++;
            if (ImbolanzaV || offCounter > offMax)
            {
              unbalanceActive = false;
              unbalanceCounter = 0;
            }
          }
          else
          {
            offCounter = 0;

            // Condition for PRIW running
            bool PRIW = !ImbolanzaI1 && !ImbolanzaI2 && !ImbolanzaI3;

            if (PRIW)
            {
              // Condition for any balanced reactive value
              bool XBilanciate = IsReactanceBalanced(XF);
              bool VBilanciate = IsVoltageBalanced(VF);

              // Any balance resets the count, and the increment after it leaves 1. Reaching 1201,
              // which passes unbalanceMax, therefore takes 1200 consecutive unbalanced samples.
              if (XBilanciate || VBilanciate)
              {
                unbalanceCounter = 0;               
              }

              unbalanceCounter++;

              // Prints once per episode because unbalanceActive latches just below. Taps with no
              // reference entry still count toward the latch but are never reported.
              if (!unbalanceActive && unbalanceCounter > unbalanceMax && maxValues.ContainsKey(taps))
              {

                Console.WriteLine(
                  String.Format("U CrossArc {0,4} {1} {2,5:#0.00} {3,5:#0.00} {4,5:#0.00} {5,5:#0.00} {6,5:#0.00} {7,5:#0.00} {8,5:#0.00} {9,5:#0.00} {10,5:#0.00} {11,5:#0.00} {12,5:#0.00} {13,5:#0.00}",
                    taps, Path.GetFileName(fileName) + " " + it.Current.Key.ToString(),
                    XF[0], XF[1], XF[2],
                    maxValues[taps].X[0], maxValues[taps].X[1], maxValues[taps].X[2],
                    IF[0], IF[1], IF[2], VF[0], VF[1], VF[2]));
              }

              unbalanceActive = unbalanceCounter > unbalanceMax;

            }
          }
                  
          if (maxValues.ContainsKey(taps))
          {
            // Only taps whose reference has MVARtot above 10 and more than 10000 samples feed the
            // window. Other samples leave it unchanged, so it may still hold verdicts from an
            // earlier tap or file.
            if (detectXarc && maxValues[taps].MVARtot > 10 && maxValues[taps].SampleCount > 10000)
            {
              // Crossarc is suspected when any phase's filtered reactance drops below that phase's
              // reference value for the tap.
              bool crossarc = (XF[0] < maxValues[taps].X[0] ||
                         XF[1] < maxValues[taps].X[1] ||
                         XF[2] < maxValues[taps].X[2]);
              Xqueue.Enqueue(crossarc);

              // The window keeps at most (int)SamplingFreqHz = 120 verdicts, and countCrossArcOn
              // tracks the true ones. For example, 16 true verdicts among the last 120 pass the >
              // 15 test below.
              if (Xqueue.Count > (int)SamplingFreqHz)
              {
                bool old = Xqueue.Dequeue();
                if (old)
                {
                  countCrossArcOn--;
                }
              }

              if (crossarc)
              {
                countCrossArcOn++;

                if (countCrossArcOn > 15)
                {
                  // Sorted copies give the lowest and highest filtered current and voltage.
                  // IndexOf maps each lowest value back to its phase, taking the first phase on a
                  // tie.
                  double[] sortI = IF.Clone() as double[];
                  double[] sortV = VF.Clone() as double[];
                  Array.Sort(sortI);
                  Array.Sort(sortV);
                  int i1 = Array.IndexOf(IF, sortI[0]);
                  int v1 = Array.IndexOf(VF, sortV[0]);

                  bool sameMin = (i1 == v1);
                  // Confirmation needs all four conditions: the same phase has both the lowest
                  // current and the lowest voltage, that current exceeds 5, the current spread
                  // exceeds 1 and the voltage spread exceeds 5.
                  if (sameMin &&
                    sortI[0] > 5 && sortI[2] - sortI[0] > 1 && sortV[2] - sortV[0] > 5)
                  {
                    // The flag pair makes X+ print once on entering the confirmed state. After
                    // that, X- prints once if the window stays high but confirmation fails, and
                    // then the detector is rearmed.
                    if (firstTimeTrue)  // code to be run only one time on a true border
                    {
                      Console.WriteLine(
                        String.Format("X+CrossArc {0,4} {1} {2,5:#0.00} {3,5:#0.00} {4,5:#0.00} {5,5:#0.00} {6,5:#0.00} {7,5:#0.00} {8,5:#0.00} {9,5:#0.00} {10,5:#0.00} {11,5:#0.00} {12,5:#0.00} {13,5:#0.00}",
                          taps, Path.GetFileName(fileName) + " " + it.Current.Key.ToString(),
                          XF[0], XF[1], XF[2],
                          maxValues[taps].X[0], maxValues[taps].X[1], maxValues[taps].X[2],
                          IF[0], IF[1], IF[2], VF[0], VF[1], VF[2]));
                      firstTimeTrue = false;
                      firstTimeFalse = true;
                    }
                  }
                  else
                  {
                    if (firstTimeFalse)
                    {
                      firstTimeTrue = true;
                      firstTimeFalse = false;                                      
                      Console.WriteLine(
                        String.Format("X-CrossArc {0,4} {1} {2,5:#0.00} {3,5:#0.00} {4,5:#0.00} {5,5:#0.00} {6,5:#0.00} {7,5:#0.00} {8,5:#0.00} {9,5:#0.00} {10,5:#0.00} {11,5:#0.00} {12,5:#0.00} {13,5:#0.00}",
                          taps, Path.GetFileName(fileName) + " " + it.Current.Key.ToString(),
                          XF[0], XF[1], XF[2],
                          maxValues[taps].X[0], maxValues[taps].X[1], maxValues[taps].X[2],
                          IF[0], IF[1], IF[2], VF[0], VF[1], VF[2]));
                    }                 
                  }
                }                            
              }
              else
              {
                // A sample that is not suspect, with 15 or fewer true verdicts in the window, ends
                // an episode that printed X+ with *CrossArc and rearms the detector. If X- already
                // closed the episode, nothing prints.
                if (countCrossArcOn <= 15)
                {
                  if (firstTimeFalse)
                  {
                    firstTimeTrue = true;
                    firstTimeFalse = false;                  
                      Console.WriteLine(
                        String.Format("*CrossArc {0,4} {1} {2,5:#0.00} {3,5:#0.00} {4,5:#0.00} {5,5:#0.00} {6,5:#0.00} {7,5:#0.00} {8,5:#0.00} {9,5:#0.00} {10,5:#0.00} {11,5:#0.00} {12,5:#0.00} {13,5:#0.00}",
                          taps, Path.GetFileName(fileName) + " " + it.Current.Key.ToString(),
                          XF[0], XF[1], XF[2],
                          maxValues[taps].X[0], maxValues[taps].X[1], maxValues[taps].X[2],
                          IF[0], IF[1], IF[2], VF[0], VF[1], VF[2]));
                  }
                }               
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// The hundreds part of mode, by integer division (203 gives 2), selects the external loop.
    /// Modes not listed scale by 1.
    /// </summary>
    public static int ExtModeDivisor(int mode)
    {
        int scaleFactor = mode / 100;
        switch ((ExtLoopRegulationMode)scaleFactor)
        {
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
    /// The last two digits of mode (203 gives 3) select the internal loop. Modes not listed scale
    /// by 1.
    /// </summary>
    public static int IntModeDivisor(int mode)
    {
        int scaleFactor = mode % 100;
        switch ((IntLoopRegulationMode)scaleFactor)
        {
            case IntLoopRegulationMode.Impedance:
                return 100;
            case IntLoopRegulationMode.Current:
                return 100;
            case IntLoopRegulationMode.Resistance:
                return 100;
            default:
                return 1;
        }

    }

    /// <summary>
    /// Exponential smoothing in place: the stored value moves the fraction alpha toward the new
    /// sample. For example, 10 moving toward 20 with alpha 0.1 becomes 11.
    /// </summary>
    private static double Filter(ref double filteredValue, double newValue, double alpha)
    {
      filteredValue = filteredValue + (newValue - filteredValue) * alpha;
      return filteredValue;
    }

    private static bool IsReactanceBalanced(double[] _Xfilt)
    {
        return IsBalanced(_Xfilt, _XBalanceMin, _XBalanceMax);
    }

    private static bool IsVoltageBalanced(double[] _Vfilt)
    {
        return IsBalanced(_Vfilt,_VBalanceMin,_VBalanceMax);
    }

    /// <summary>
    /// Balanced means every one of the three values lies within balanceMin and balanceMax times
    /// their mean. With a 0.7 to 1.3 band, 10, 10, 14 (mean 11.33, limits 7.93 and 14.73) is
    /// balanced, but 10, 10, 16 (upper limit 15.6) is not. All zeros count as balanced.
    /// </summary>
    private static bool IsBalanced(double[] var, float balanceMin, float balanceMax)
    {
        double average;
        double max;
        double min;
        bool imbMax, imbMin;
        bool balanced = false;
        average = (var[0] + var[1] + var[2]) / 3;
        max = balanceMax * average;
        min = balanceMin * average;
        imbMax = (var[0] > max) || (var[1] > max) || (var[2] > max);
        imbMin = (var[0] < min) || (var[1] < min) || (var[2] < min);
        if (!imbMax && !imbMin)
        {
            balanced = true;
        }
        return balanced;
    }    
  }
}
