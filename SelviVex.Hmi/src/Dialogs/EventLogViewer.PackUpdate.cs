/*
 * Keeps the grid of ckbPencil checkboxes in step with the row headers ckbRow1 to ckbRow4 and the
 * column headers ckbCol1 to ckbCol4. It also turns recorded packs into series on graphEvent. A
 * version 0 pack is decoded from a raw binary block, one row per sample, and each column is scaled
 * to its display unit. A version 1 pack describes its variables in an XML definition, which fills
 * shared maps from name to index, type, divisor and signedness. Both paths set _timeSpanIni and
 * _timeSpanEnd, and UpdatePack_ui then makes the timestamp series the X axis and sets the sampling
 * frequency and save dialog filter.
 */
namespace SelviVex.Hmi.Dialogs
{
   #region Using Directives
   using System;
   using System.Collections.Generic;
   using System.Globalization;
   using System.IO;
   using System.Resources;
   using System.Windows.Forms;
   using System.Xml.XPath;

   using SelviVex.Diagnostics;
   using SelviVex.Domain;
   using SelviVex.Model;
   using SelviVex.Widgets;
   using SelviVex.Widgets.Data;

   using SelviVex.Hmi.Client;
   using SelviVex.Hmi.Properties;

   using Kernel.Message;

   using Syncfusion.Windows.Forms.Grid;
   #endregion Using Directives

   /// <summary>
   /// Class that implements the Windows Form responsible for visualising event logs within the HMI application.
   /// </summary>
   public partial class EventLogViewer : Form
   {
      #region Methods

      /// <summary>
      /// Function that does the complete update of the CheckBoxes.
      /// </summary>
      private void UpdateCheckBoxes(bool isCheckAll, int rowIndex, CustomCheckBox chb)
      {

         // In check-all mode the state of chb is copied onto the members of row rowIndex, and
         // hidden or disabled members are skipped. A rowIndex outside 1 to 4 changes nothing. Row
         // 1 holds both the Ph1 and the S checkboxes, eight in all, while rows 2 to 4 hold four
         // each.
         bool result;

         //To check and uncheck all the CheckBoxes.
         if (isCheckAll)
         {
            //Will have to verify the if each CheckBox is Visible and Enabled
            switch (rowIndex)
            {
                case 1:
                        if ( ckbPencil1Ph1.Visible  && ckbPencil1Ph1.Enabled)
                            ckbPencil1Ph1.Checked = chb.Checked;
                        if ( ckbPencil2Ph1.Visible  && ckbPencil2Ph1.Enabled)
                            ckbPencil2Ph1.Checked = chb.Checked;
                        if ( ckbPencil3Ph1.Visible  && ckbPencil3Ph1.Enabled)
                            ckbPencil3Ph1.Checked = chb.Checked;
                        if ( ckbPencil4Ph1.Visible  && ckbPencil4Ph1.Enabled)
                            ckbPencil4Ph1.Checked = chb.Checked;
                        if ( ckbPencil1S.Visible  && ckbPencil1S.Enabled)
                            ckbPencil1S.Checked = chb.Checked;
                        if ( ckbPencil2S.Visible  && ckbPencil2S.Enabled)
                            ckbPencil2S.Checked = chb.Checked;
                        if ( ckbPencil3S.Visible  && ckbPencil3S.Enabled)
                            ckbPencil3S.Checked = chb.Checked;
                        if ( ckbPencil4S.Visible  && ckbPencil4S.Enabled)
                            ckbPencil4S.Checked = chb.Checked;
                  break;

                case 2:
                        if ( ckbPencil1Ph2.Visible  && ckbPencil1Ph2.Enabled)
                            ckbPencil1Ph2.Checked = chb.Checked;
                        if ( ckbPencil2Ph2.Visible  && ckbPencil2Ph2.Enabled)
                            ckbPencil2Ph2.Checked = chb.Checked;
                        if ( ckbPencil3Ph2.Visible  && ckbPencil3Ph2.Enabled)
                            ckbPencil3Ph2.Checked = chb.Checked;
                        if ( ckbPencil4Ph2.Visible  && ckbPencil4Ph2.Enabled)
                            ckbPencil4Ph2.Checked = chb.Checked;
                  break;

                case 3:
                        if ( ckbPencil1Ph3.Visible  && ckbPencil1Ph3.Enabled)
                            ckbPencil1Ph3.Checked = chb.Checked;
                        if ( ckbPencil2Ph3.Visible  && ckbPencil2Ph3.Enabled)
                            ckbPencil2Ph3.Checked = chb.Checked;
                        if ( ckbPencil3Ph3.Visible  && ckbPencil3Ph3.Enabled)
                            ckbPencil3Ph3.Checked = chb.Checked;
                        if ( ckbPencil4Ph3.Visible  && ckbPencil4Ph3.Enabled)
                            ckbPencil4Ph3.Checked = chb.Checked;
                  break;

                case 4:
                        if ( ckbPencil1A.Visible  && ckbPencil1A.Enabled)
                            ckbPencil1A.Checked = chb.Checked;
                        if ( ckbPencil2A.Visible  && ckbPencil2A.Enabled)
                            ckbPencil2A.Checked = chb.Checked;
                        if ( ckbPencil3A.Visible  && ckbPencil3A.Enabled)
                            ckbPencil3A.Checked = chb.Checked;
                        if ( ckbPencil4A.Visible  && ckbPencil4A.Enabled)
                            ckbPencil4A.Checked = chb.Checked;
                  break;
            }

            // On this path the header recomputation below does not run, so the row headers keep
            // their current state.
            return;
         }

         //Check if the whole row of the CheckBoxes is Checked.
         if (!_updatingFromAll)
         {
            // Each row header is recomputed on its own. result starts true and becomes false once
            // any visible and enabled member is unchecked. Hidden or disabled members never count,
            // so a row whose members are all hidden or disabled ends up checked. Example: row 2
            // with ckbPencil3Ph2 hidden and the other three checked gives ckbRow2 checked. All
            // four headers are rewritten whichever row triggered the call, and the whole block is
            // skipped while _updatingFromAll is true.
            result = true;

                if ( ckbPencil1Ph1.Visible  && ckbPencil1Ph1.Enabled  && ckbPencil1Ph1.Checked  == false)
                    result = false;

                if ( ckbPencil2Ph1.Visible  && ckbPencil2Ph1.Enabled  && ckbPencil2Ph1.Checked  == false)
                    result = false;

                if ( ckbPencil3Ph1.Visible  && ckbPencil3Ph1.Enabled  && ckbPencil3Ph1.Checked  == false)
                    result = false;

                if ( ckbPencil4Ph1.Visible  && ckbPencil4Ph1.Enabled  && ckbPencil4Ph1.Checked  == false)
                    result = false;

                if ( ckbPencil1S.Visible  && ckbPencil1S.Enabled  && ckbPencil1S.Checked  == false)
                   result = false;

                if ( ckbPencil2S.Visible  && ckbPencil2S.Enabled  && ckbPencil2S.Checked  == false)
                   result = false;

                if ( ckbPencil3S.Visible  && ckbPencil3S.Enabled  && ckbPencil3S.Checked  == false)
                   result = false;

                if ( ckbPencil4S.Visible  && ckbPencil4S.Enabled  && ckbPencil4S.Checked  == false)
               result = false;

            if (result == true)
               ckbRow1.Checked = true;
            else
               ckbRow1.Checked = false;

            // result is reset before each row so that a false from an earlier row does not carry
            // over into this one.
            result = true;

                if ( ckbPencil1Ph2.Visible  && ckbPencil1Ph2.Enabled  && ckbPencil1Ph2.Checked  == false)
                    result = false;

                if ( ckbPencil2Ph2.Visible  && ckbPencil2Ph2.Enabled  && ckbPencil2Ph2.Checked  == false)
                    result = false;

                if ( ckbPencil3Ph2.Visible  && ckbPencil3Ph2.Enabled  && ckbPencil3Ph2.Checked  == false)
                    result = false;

                if ( ckbPencil4Ph2.Visible  && ckbPencil4Ph2.Enabled  && ckbPencil4Ph2.Checked  == false)
                result = false;

            if (result == true)
               ckbRow2.Checked = true;
            else
               ckbRow2.Checked = false;

            result = true;

                if ( ckbPencil1Ph3.Visible  && ckbPencil1Ph3.Enabled  && ckbPencil1Ph3.Checked  == false)
                    result = false;

                if ( ckbPencil2Ph3.Visible  && ckbPencil2Ph3.Enabled  && ckbPencil2Ph3.Checked  == false)
                    result = false;

                if ( ckbPencil3Ph3.Visible  && ckbPencil3Ph3.Enabled  && ckbPencil3Ph3.Checked  == false)
                    result = false;

                if ( ckbPencil4Ph3.Visible  && ckbPencil4Ph3.Enabled  && ckbPencil4Ph3.Checked  == false)
                result = false;

            if (result == true)
               ckbRow3.Checked = true;
            else
               ckbRow3.Checked = false;

            result = true;

                if ( ckbPencil1A.Visible  && ckbPencil1A.Enabled  && ckbPencil1A.Checked  == false)
                    result = false;

                if ( ckbPencil2A.Visible  && ckbPencil2A.Enabled  && ckbPencil2A.Checked  == false)
                    result = false;

                if ( ckbPencil3A.Visible  && ckbPencil3A.Enabled  && ckbPencil3A.Checked  == false)
                    result = false;

                if ( ckbPencil4A.Visible  && ckbPencil4A.Enabled  && ckbPencil4A.Checked  == false)
               result = false;

            if (result == true)
               ckbRow4.Checked = true;
            else
               ckbRow4.Checked = false;
        }   
         

      }

      /// <summary>
      /// Function that does the update of the Vertical CheckBoxes.
      /// </summary>
      private void UpdateVerticalCheckBoxes(bool isCheckall, int colIndex, CustomCheckBox chb)
      {
         //Check if the whole column of the CheckBoxes is Checked.
         if (!_updatingVerticalAll)
         {
            // A column header is checked only when none of its visible members is unchecked.
            // Unlike the row check, Enabled is not tested, so a disabled but unchecked checkbox
            // still clears the column header. Column n gathers ckbPencil n from the Ph1, Ph2, Ph3,
            // S and A groups. Only the column given by colIndex is recomputed. Any other value
            // leaves every header untouched, and so does _updatingVerticalAll being true.
            bool result = true;

            switch (colIndex)
            {
                case 1:             
                    if (ckbPencil1Ph1.Visible && ckbPencil1Ph1.Checked == false)
                        result = false;
                    if (ckbPencil1Ph2.Visible && ckbPencil1Ph2.Checked == false)
                        result = false;
                    if (ckbPencil1Ph3.Visible && ckbPencil1Ph3.Checked == false)
                        result = false;
                    
                    if (ckbPencil1S.Visible && ckbPencil1S.Checked == false)
                        result = false;
                    if (ckbPencil1A.Visible && ckbPencil1A.Checked == false)
                        result = false;

                    ckbCol1.Checked = result;

                 break;
              case 2:
                    if (ckbPencil2Ph1.Visible && ckbPencil2Ph1.Checked == false)
                        result = false;
                    if (ckbPencil2Ph2.Visible && ckbPencil2Ph2.Checked == false)
                        result = false;
                    if (ckbPencil2Ph3.Visible && ckbPencil2Ph3.Checked == false)
                        result = false;
                   
                    if (ckbPencil2S.Visible && ckbPencil2S.Checked == false)
                        result = false;
                    if (ckbPencil2A.Visible && ckbPencil2A.Checked == false)
                        result = false;

                    ckbCol2.Checked = result;

                 break;
              case 3:
                    if (ckbPencil3Ph1.Visible && ckbPencil3Ph1.Checked == false)
                        result = false;
                    if (ckbPencil3Ph2.Visible && ckbPencil3Ph2.Checked == false)
                        result = false;
                    if (ckbPencil3Ph3.Visible && ckbPencil3Ph3.Checked == false)
                        result = false;
                   
                    if (ckbPencil3S.Visible && ckbPencil3S.Checked == false)
                        result = false;
                    if (ckbPencil3A.Visible && ckbPencil3A.Checked == false)
                        result = false;

                    ckbCol3.Checked = result;

                 break;
              case 4:
                    if (ckbPencil4Ph1.Visible && ckbPencil4Ph1.Checked == false)
                        result = false;
                    if (ckbPencil4Ph2.Visible && ckbPencil4Ph2.Checked == false)
                        result = false;
                    if (ckbPencil4Ph3.Visible && ckbPencil4Ph3.Checked == false)
                        result = false;
                   
                    if (ckbPencil4S.Visible && ckbPencil4S.Checked == false)
                        result = false;
                    if (ckbPencil4A.Visible && ckbPencil4A.Checked == false)
                        result = false;
                    
                    ckbCol4.Checked = result;
                 break;
              }

         }
      }

      /// <summary>
      /// Completion callback for an asynchronous MethodInvoker, which must be passed as the
      /// AsyncState. LoadHeatEvents("") runs first. EndInvoke then finishes the call and rethrows
      /// any exception raised by the invoked method. If AsyncState is not a MethodInvoker, the cast
      /// yields null and the resulting NullReferenceException lands in the same handler.
      /// </summary>
      private void ProcessorCallback(IAsyncResult result)
      {
         try
         {
            LoadHeatEvents("");
            var invokeAction = result.AsyncState as MethodInvoker;
            invokeAction.EndInvoke(result);
         }
         catch (Exception ex)
         {
            // Errors are logged and shown only while the form's handle exists; otherwise they are
            // dropped. The popup goes through the main screen's Invoke because this callback may
            // run off the UI thread.
            if (this.Created)
            {
               Logger.Instance.Publish(
                  Priority.Error
                  , Hmi.Client.TimeClient.Instance.DateTimeUtcNow
                  , "HMI.EventLogViewer"
                  , ex
                  , false
                  , true);

               ScreenManager.Instance.MainScreen.Invoke(
                  new ShowMessageDelegate(MessagePopup.Show)
                  , Properties.Messages.ErrorTimeLineUpdate);
            }
         }
      }

      /// <summary>
      /// Decodes a version 0 pack. RawPacket holds back-to-back rows whose fields follow the order
      /// and types of the Log table's columns, and each value column becomes a Serie named after
      /// it. TimeStamp gets no value series of its own. Columns whose names contain FastRaiseValves
      /// or BlockingValves are read but not kept.
      /// </summary>
      private void UpdatePackVersion0(Composite pack)
      {
         Binary raw = pack["RawPacket"] as Binary;
         Table tab = pack["Log"] as Table;

         Dictionary<string, Serie> variablesSeries = new Dictionary<string,Serie>();
         Serie timestampSerie = new Serie(TimestampsSerieName);

         // Series are created before any data is read, so a duplicate column name makes
         // Dictionary.Add throw ArgumentException at this point.
         foreach (Column col in tab.Columns)
         {
            if (col.Name != "TimeStamp")
            {
               if ((!col.Name.Contains("FastRaiseValves")) && (!col.Name.Contains("BlockingValves")))
               {
                  variablesSeries.Add(col.Name, new Serie(col.Name));
               }
            }
         }

         using (MemoryStream ms = new MemoryStream(raw.Memory))
         using (BinaryReader br = new BinaryReader(ms))
         {
            double t, x;
            bool first = true;
            // mode keeps its value across rows. External and Internal columns use the last
            // RegulationMode read, so RegulationMode must come before them in column order for a
            // row to use its own mode.
            int mode = 0;
            // The end of the stream is checked only at the start of a row, so a truncated last row
            // makes the next read throw EndOfStreamException.
            while (ms.Position < ms.Length)
            {
               // If the table has no TimeStamp column, dt stays at DateTime's default value for
               // every row.
               DateTime dt = new DateTime();

               // Read each row in the binary file
               foreach (Column col in tab.Columns)
               {
                  double value = 0;

                  if (col.Type == typeof(double) && col.Name == "TimeStamp")
                  {
                     t = br.ReadDouble();

                     dt = SelviVex.Hmi.Util.JulianDayToDateTime(t, false);

                     // The first timestamp sets _timeSpanIni and every timestamp overwrites
                     // _timeSpanEnd, so the span ends at the last row's time even when rows are
                     // not in time order.
                     if (first)
                     {
                        _timeSpanIni = dt;
                        first = false;
                     }
                     _timeSpanEnd = dt;
                  }
                  else
                  {
                     // Bytes consumed per type: double 8, short and ushort 2 (both read as signed
                     // Int16), bool 1, int and uint 4, float 4. Any other type stops decoding with
                     // InvalidDataException, because the reader could no longer tell where the
                     // next field starts.
                     if (col.Type == typeof(double))
                     {
                        value = br.ReadDouble();
                     }
                     else if (col.Type == typeof(ushort) || col.Type == typeof(short))
                     {
                        value = Convert.ToDouble(br.ReadInt16());
                     }
                     else if (col.Type == typeof(bool))
                     {
                        value = br.ReadBoolean() ? 1 : 0;
                     }
                     else if (col.Type == typeof(int) || col.Type == typeof(uint))
                     {
                        value = br.ReadInt32();
                     }
                     else if (col.Type == typeof(float))
                     {
                        value = br.ReadSingle();
                     }
                     else
                     {
                        throw new InvalidDataException("Unexpected data type");
                     }

                     // Raw numbers are scaled to display units. For example, I1 stored as 12345
                     // becomes 123.45, and V2 stored as 2305 becomes 230.5. The name tests under
                     // default run in order, so a name containing both Pressures and External is
                     // divided only by 10.
                     switch (col.Name)
                     {
                        case "RegulationMode":
                           // The raw value becomes the current mode and is also stored, unscaled,
                           // in RegulationMode's own series.
                           mode = (int) value;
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
                           value /= 100.0;
                           break;
                        case "V1":
                        case "V2":
                        case "V3":
                        case "ElectrodePosition1":
                        case "ElectrodePosition2":
                        case "ElectrodePosition3":
                           value /= 10.0;
                           break;
                        default:
                           if (col.Name.Contains("Pressures"))
                           {
                              value /= 10.0;
                           }
                           else if (col.Name.Contains("External"))
                           {
                              value /= SelviVex.Hmi.Util.ExtModeDivisor(mode);
                           }
                           else if (col.Name.Contains("Internal"))
                           {
                              value /= SelviVex.Hmi.Util.IntModeDivisor(mode);
                           }
                           else if (col.Name.Contains("FilteredOutputs") || col.Name.Contains("RawOutputs"))
                           {
                              // Dividing by 3.2767 maps a full-scale raw value of 32767 to 10000.
                              value /= 3.2767;
                           }
                           break;
                     }

                     // Add to corresponding serie
                     if ((!col.Name.Contains("FastRaiseValves")) && (!col.Name.Contains("BlockingValves")))
                     {
                        // Skipped columns still had their bytes read above, which keeps the reader
                        // aligned with the next field.
                        variablesSeries[col.Name].Add(value);
                     }
                  }
               }  // foreach

               // Add to timestamp serie
               x = CustomZedGraph.DateTimeToCustomFormat(SelviVex.Hmi.Util.ToLocalTime(dt));
               // One X value is added per row, taken from dt after conversion to local time, so
               // the timestamp series and every variable series have the same length.
               timestampSerie.Add(x);
            }  // while

            // Add timestamp serie to graph.
            graphEvent.AddSerie(timestampSerie);
            // The timestamp series is added and set as the X axis reference before the variable
            // series, which follow in dictionary enumeration order.
            graphEvent.SetXAxisSerieRef(timestampSerie.Name);

            // Add variables serie to graph
            foreach (var serie in variablesSeries.Values)
            {
               graphEvent.AddSerie(serie);
            }
         }
      }

      /// <summary>
      /// Applies a version 1 pack to the UI only, and a null pack does nothing. The sampling
      /// frequency is 1000 divided by the Increment property: for example, an Increment of 20 gives
      /// 50.
      /// </summary>
      private void UpdatePackVersion1_ui(Composite pack)
      {
         if (pack != null)
         {
            var increment = (double)pack.Properties["Increment"];
            var fr = 1000.0 / increment;

            UpdatePack_ui(fr); 
         }
      }

      /// <summary>
      /// Reads a version 1 pack's header properties, which must exist with exactly these types or
      /// the unboxing casts throw. It then rebuilds the variable lookup maps from the XML in
      /// Definition. The maps are shared fields, so each call replaces what the previous pack put
      /// there.
      /// </summary>
      private void UpdatePackVersion1(Composite pack, bool updateUI)
      {
         DateTime startTime = (DateTime)pack.Properties["StartTime"];
         double increment = (double)pack.Properties["Increment"];
         double duration = (double)pack.Properties["Duration"];
         string definition = (string)pack.Properties["Definition"];
         int version = (int)pack.Properties["Version"];

         var fr = 1000.0 / increment;

         _timeSpanIni = startTime;
         // Duration is added as seconds: StartTime 10:00:00 with Duration 90 gives a _timeSpanEnd
         // of 10:01:30.
         _timeSpanEnd = startTime.AddSeconds(duration);
         if (_firstTimeUpdateDates == true)
         {
            _timeInScreenStart = _timeSpanIni;
            _timeInScreenEnd = _timeSpanEnd;
            _firstTimeUpdateDates = false;
         }

         // The on-screen window becomes the union of this pack and every pack in _packs, from the
         // earliest start to the latest end. Example: this pack at 10:00 for 60 s plus a stored
         // pack at 09:59 for 30 s gives 09:59 to 10:01. This overwrites whatever the first-time
         // branch above set.
         DateTime packStartTime = _timeSpanIni;
         DateTime packEndTime = _timeSpanEnd;
         foreach (Composite c in _packs)
         {
            DateTime cStartTime = (DateTime)c.Properties["StartTime"];
            double cDuration = (double)c.Properties["Duration"];
            DateTime cEndTime = cStartTime.AddSeconds(cDuration);
            if (cStartTime < packStartTime)
            {
               packStartTime = cStartTime;
            }

            if (cEndTime > packEndTime)
            {
               packEndTime = cEndTime;
            }
         }
         _timeInScreenEnd = packEndTime;
         _timeInScreenStart = packStartTime;

         using (StringReader sr = new StringReader(definition))
         {  
            XPathDocument doc = new XPathDocument(sr);
            XPathNavigator nav = doc.CreateNavigator();

            XPathNodeIterator iterator = nav.Select("//object/field");

            // From version 2 on, only fields of objects marked logged='y' are taken; earlier
            // versions take every field. FieldsCount records how many fields were selected,
            // including fields skipped later on.
            if (version >= 2)
            {
               iterator = nav.Select("//object[@logged='y']/field");
            }

            pack.Properties["FieldsCount"] = iterator.Count;
         
            _packVarNameToIndex.Clear();
            _packVarNameToType.Clear();
            // The two name maps are always cleared, while the two index maps are created on first
            // use and cleared on later calls.
            if (_packVarIndexToDiv == null)
               _packVarIndexToDiv = new Dictionary<int, double>();
            else
               _packVarIndexToDiv.Clear();
            if (_packVarIndexToSigned == null)
               _packVarIndexToSigned = new Dictionary<int, bool>();
            else
               _packVarIndexToSigned.Clear();
            while (iterator.MoveNext())
            {
               // Type s maps the field's own text to one variable, and type m maps each of its
               // child elements to one variable. Fields of any other type are ignored.
               switch (iterator.Current.GetAttribute("type", string.Empty))
               {
                  case "s":
                     {
                        string varName = iterator.Current.Value.Trim();
                        // A field marked eventlog='n' is skipped unless WebClient reports
                        // AllVariables. A missing attribute reads as an empty string and is not
                        // skipped.
                        if (iterator.Current.GetAttribute("eventlog",string.Empty).ToLower().Trim() == "n" && !Hmi.Client.WebClient.Instance.AllVariables)
                        {
                           continue;
                        }
                        {
                           if (varName.Length > 0 && !_packVarNameToIndex.ContainsKey(varName))
                           {
                              // CurrentPosition is 1-based, so the third selected field gets index
                              // 300. Blank names and names already seen get no entry in any map.
                              _packVarNameToIndex.Add(varName, iterator.CurrentPosition * 100);
                              string t = iterator.Current.GetAttribute("datatype", string.Empty);
                              // Only datatypes other than short and the empty string are recorded.
                              if ((t != "short") && (t != string.Empty))
                              {
                                 _packVarNameToType.Add(varName, t);
                              }
                              string d = iterator.Current.GetAttribute("div", string.Empty);
                              double div = 1;

                              // A plain decimal such as 0.1 is used as it is, and 0 becomes 1. The
                              // markers I, E and I|E become -1, -2 and -3. Anything else becomes
                              // 1, including a missing attribute or a signed number like -5, which
                              // AllowDecimalPoint rejects.
                              if (double.TryParse(d, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out div))
                              {
                                 if (div == 0)
                                    div = 1;
                              }
                              else if (string.Equals(d, "I"))
                                 div = -1;
                              else if (string.Equals(d, "E"))
                                 div = -2;
                              else if (string.Equals(d, "I|E"))
                                 div = -3;
                              else
                                 div = 1;

                              // This map is keyed by the bare position (3 for the third field),
                              // not by the index times 100 used by the other maps.
                              _packVarIndexToDiv.Add(iterator.CurrentPosition, div);

                              // signed defaults to true when absent, and a value that bool.Parse
                              // does not accept throws FormatException.
                              if (!string.IsNullOrEmpty(iterator.Current.GetAttribute("signed",string.Empty)))
                                 _packVarIndexToSigned.Add(iterator.CurrentPosition * 100
                                 , bool.Parse(iterator.Current.GetAttribute("signed",string.Empty)));
                              else
                                 _packVarIndexToSigned.Add(iterator.CurrentPosition * 100, true);
                           }
                        }
                     }
                     break;
                  case "m":
                     {
                        XPathNodeIterator inIt = iterator.Current.SelectChildren(XPathNodeType.Element);
                        // Children are numbered from 1, and i advances for every child, skipped or
                        // not, so each index follows child position. For example, a field at
                        // position 2 with children a, b (eventlog='n') and c gives a 201 and c
                        // 203. Keys stay distinct only while a field has fewer than 100 children.
                        int i = 1;
                        while (inIt.MoveNext())
                        {
                           //Checking here if variable is logged
                           if (inIt.Current.GetAttribute("eventlog",string.Empty).ToLower().Trim() == "n" && !Hmi.Client.WebClient.Instance.AllVariables)
                           {
                              i++;
                              continue;
                           }

                           string varName = inIt.Current.Value.Trim();
                           if (varName.Length > 0)
                           {
                              if (_packVarNameToIndex.ContainsKey(varName))
                              {
                                 i++;
                                 continue;
                              }
                              int varIndex = (iterator.CurrentPosition * 100) + i;
                              _packVarNameToIndex.Add(varName, varIndex);
                              // Signedness is read from the parent field's attribute, so all its
                              // children share it. Children get no type or divisor entries.
                              if (!string.IsNullOrEmpty(iterator.Current.GetAttribute("signed",string.Empty)))
                                 _packVarIndexToSigned.Add(varIndex
                                 , bool.Parse(iterator.Current.GetAttribute("signed",string.Empty)));
                              else
                                 _packVarIndexToSigned.Add(varIndex, true);
                           }
                           i++;
                        }
                     }
                     break;
               }
            }
         }

         // With updateUI false, only the time span and the maps are refreshed;
         // UpdatePackVersion1_ui applies the UI part separately.
         if (updateUI)
            UpdatePack_ui((double)fr);
      }

      /// <summary>
      /// Builds the timestamp series, makes it the graph's X axis and sets graph and dialog options
      /// from the loaded data.
      /// </summary>
      private void UpdatePack_ui(double samplingFreq)
      {
         Serie timestampSerie = CreateTimestampsSerieAndRetrieve();
         graphEvent.AddSerie(timestampSerie);
         graphEvent.SetXAxisSerieRef(timestampSerie.Name);

         try
         {
            // Convert.ToInt32 rounds to the nearest integer, so 33.33 gives 33. An Increment of 0
            // makes samplingFreq infinite, the conversion throws OverflowException, and the empty
            // catch leaves SamplingFreq unchanged.
            graphEvent.SamplingFreq = Convert.ToInt32(samplingFreq);
         }
         catch (Exception)
         {
         }

         // With 65535 or more timestamps the Reporter (.rph) entry is left out of the filter,
         // which also moves All Files from fourth to third place.
         if (timestampSerie.Items.Length >= 65535)
         {
            saveFileDialog1.Filter = "Comma-separated values File (.csv)|*.csv|Excel File (.xls)|*.xls|All Files|*.*";
         }
         else
         {
            saveFileDialog1.Filter = "Comma-separated values File (.csv)|*.csv|Excel File (.xls)|*.xls|Reporter File (.rph)|*.rph|All Files|*.*";
         } 

         // Only the Weighting and Reheating chart models call SetEssencialVariables.
         if (_chartModelType == ChartModelType.Weighting || _chartModelType == ChartModelType.Reheating)
         {
            SetEssencialVariables();
         }
      }
      #endregion
   }
}
