/*
 * Handles drag-and-drop of pencil (trace) slots between panels, and loads heat events from the web
 * client to mark them as rulers on the event graph. btnShowEvents_Click gets the time window from
 * GetStartEndTime and loads the color and type lists if they are empty. It then opens a
 * HeatEventsFinder dialog, updates _selectedEvents from the user's choice, clears the old event
 * rulers and calls LoadHeatEvents. LoadHeatEvents queries XML, fills _inScreenSelectedEvents and
 * calls CreateEventRulers. The type and color lists must be filled before LoadHeatEvents runs,
 * because it looks up each event's name and colors in them. Drag state is shared through
 * _pencilDraging, where -1 means no drag, and _pencilDestination.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Grouping;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Client;
using System.IO;
using System.Xml.XPath;
using System.Globalization;
using SelviVex.Model;
using SelviVex.Domain;
using ZedGraph;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using System.Xml;
using System.Resources;

namespace SelviVex.Hmi.Dialogs
{
	/// <summary>
	/// Allow users to Filter and sort data.
	/// </summary>
	public partial class EventLogViewer : System.Windows.Forms.Form
	{
        /// <summary>
        /// The panel's Tag holds its slot number as text, so short.Parse throws if a panel's Tag is
        /// not numeric.
        /// </summary>
        private void pnlPencil_DragEnter(object sender, DragEventArgs e)
        {
            _pencilDestination = short.Parse(((Panel)sender).Tag.ToString());

            // Dropping onto a different slot means Copy, and dropping back onto the source slot
            // means Move; pencil 1 in Scatter or XYColor mode is the only restricted case.
            if (_pencilDestination != _pencilDraging)
            {
                if (_pencilDraging == 1)
                {
                    // In these modes pencil 1 may only be copied onto a slot whose scale already
                    // has a variable, for example slot 3 with _scalePencil3.Variable equal to
                    // "None" gives None.
                    if (_mode == ChartType.Scatter || _mode == ChartType.XYColor)
                    {
                        //only allow copy of trace #1
                        bool ok = false;
                        // Only slots 2, 3 and 4 are checked here, so any other destination leaves
                        // ok false and the effect becomes None.
                        switch (_pencilDestination)
                        {
                            case 2:
                                if (_scalePencil2.Variable != "None")
                                    ok = true;
                                break;
                            case 3:
                                if (_scalePencil3.Variable != "None")
                                    ok = true;
                                break;
                            case 4:
                                if (_scalePencil4.Variable != "None")
                                    ok = true;
                                break;
                        }

                        if (ok)
                        {
                            e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                        }
                        else
                        {
                            e.Effect = System.Windows.Forms.DragDropEffects.None;
                        }

                        // Returning here keeps the general Copy effect below from overriding the
                        // None decided above.
                        return;
                    }
                }
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Turns the drag effect chosen in DragEnter into the matching hand cursor.
        /// </summary>
        private void pnlPencil_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Default cursors are switched off first so the Cursor.Current assignment is not
            // replaced by the system cursor; they are switched back on for any effect other than
            // Copy or Move.
            e.UseDefaultCursors = false;
            if (e.Effect == DragDropEffects.Copy)
            {
                System.Windows.Forms.Cursor.Current = HandCursors.GrabHandCopyCursor;
            }
            else if (e.Effect == DragDropEffects.Move)
            {
                System.Windows.Forms.Cursor.Current = HandCursors.GrabHandCursor;
            }
            else
                e.UseDefaultCursors = true;
        }

        /// <summary>
        /// A move with the left button up while a drag is recorded means the drag ended without a
        /// drop. Restoring the drop areas and resetting to -1 keeps later moves from repeating the
        /// cleanup.
        /// </summary>
        private void EventLogViewer_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //on drag cancel
            if (_pencilDraging != -1 && e.Button != MouseButtons.Left)
            {
                RestoreDropAreas();
                _pencilDraging = -1;
            }
        }

        /// <summary>
        /// Lets the user pick an event or a range of event types in a modal finder, then reloads
        /// the event rulers for the current window.
        /// </summary>
        private void btnShowEvents_Click(object sender, EventArgs e)
        {
            DateTime[] dates = GetStartEndTime();

            using (HeatEventsFinder finder = new HeatEventsFinder(dates[0], dates[1], _selectedEvents))
            {
                // Colors are loaded before the finder is shown because the finder receives this
                // list. If the server returns nothing, the list stays empty and loading is tried
                // again on the next click.
                if (_eventsColors.Count == 0) LoadHeatEventsColors();
                // Types are needed later by LoadHeatEvents to give each event its name.
                if (_typeOfEvents.Count == 0) LoadTypesOfEvents();

                finder.EventsColors = _eventsColors;

                finder.StartPosition = FormStartPosition.CenterParent;

                DialogResult result = finder.ShowDialog();
                List<EventInfoType> selectedEvents = new List<EventInfoType>();
                string commentString = string.Empty;

                // Any result other than Yes keeps the previous _selectedEvents, but the rulers are
                // still cleared and reloaded below with an empty comment filter.
                if (result == DialogResult.Yes)
                {
                    // A single chosen event contributes a one-item type list built from its own
                    // type. A range uses the list of types chosen in the finder.
                    if (!finder.SelectingRange)
                    {
                        EventInfo selectedItem = finder.SelectedEvent;
                        dates[0] = selectedItem.StartTime;
                        dates[1] = selectedItem.EndTime;

                        EventInfoType eventType = new EventInfoType();
                        eventType.EventId = selectedItem.TypeId;
                        eventType.EventName = selectedItem.TypeName;
                        selectedEvents.Add(eventType);
                        commentString = finder.CommentQuery;
                    }
                    else
                    {
                        EventInfo selectedItem = finder.SelectedEvent;
                        dates[0] = selectedItem.StartTime;
                        dates[1] = selectedItem.EndTime;

                        selectedEvents = finder.SelectedTypeOfEvent;
                        commentString = finder.CommentQuery;
                    }

                    // When disconnected this returns before the selection or rulers change and
                    // before the graph is redrawn. The using block still disposes the finder.
                    if (!WebClient.Instance.Connected)
                        return;

                    // _selectedEvents holds event type ids as strings, and is the filter passed to
                    // the heat event query.
                    _selectedEvents.Clear();
                    foreach (EventInfoType type in selectedEvents)
                    {
                        _selectedEvents.Add(type.EventId.ToString());
                    }
                }

                // Existing event rulers are removed first so the reload does not stack new rulers
                // on old ones.
                ClearEventsRulers();
                LoadHeatEvents(commentString);
            }
            // The redraw runs after the using block, once the finder has been disposed and the
            // rulers have been rebuilt.
            graphEvent.UpdateView();
        }

        /// <summary>
        /// Returns the query window as a two-element array, start then end. Real-time modes use the
        /// on-screen interval; other modes use the time-stamp series range, converted through
        /// CustomFormatToDateTime and then to universal time.
        /// </summary>
        private DateTime[] GetStartEndTime()
        {
            DateTime[] dates = new DateTime[2];

            //load event in Real Time Display mode only on visualized interval
            if (_chartModelType == ChartModelType.RealTimeDisplay || _chartModelType == ChartModelType.RTDAnalisys)
            {
                dates[0] = _timeInScreenStart;
                dates[1] = _timeInScreenEnd;
            }
            else
            {
                double min = _chartingModel.TimeStampSerie.Min;
                double max = _chartingModel.TimeStampSerie.Max;

                // With no data range a message is shown and the array is returned with both
                // entries at default(DateTime), without updating the screen interval fields.
                if (double.IsNaN(min) || double.IsNaN(max))
                {
                    MessagePopup.Show(Hmi.Properties.Messages.NoTimeSpanDefined);
                    return dates;
                }

                dates[0] = TimeClient.Instance.ToUniversalTime(CustomZedGraph.CustomFormatToDateTime(min));
                dates[1] = TimeClient.Instance.ToUniversalTime(CustomZedGraph.CustomFormatToDateTime(max));
            }

            // Outside the real-time modes the computed window is stored as the screen interval,
            // before truncation. LoadHeatEvents compares each event's start against
            // _timeInScreenStart.
            if (_chartModelType != ChartModelType.RealTimeDisplay && _chartModelType != ChartModelType.RTDAnalisys)
            {
                _timeInScreenEnd = dates[1];
                _timeInScreenStart = dates[0];
            }

            //remove ticks if any
            dates[0] = dates[0].AddTicks(-(dates[0].Ticks % TimeSpan.TicksPerMillisecond));
            // Both ends drop their sub-millisecond ticks, and the end is widened by one second.
            // For example, an end of 10:00:00.1234567 becomes 10:00:00.123 and then 10:00:01.123.
            dates[1] = dates[1].AddTicks(-(dates[1].Ticks % TimeSpan.TicksPerMillisecond)).AddSeconds(1);

            return dates;
        }

        /// <summary>
        /// Loads the heat events of the displayed interval and creates their rulers.
        /// </summary>
        private void LoadHeatEvents(string commentString)
        {
            // Stays empty when disconnected, which makes the method return below without building
            // rulers.
            string xmlEvents = string.Empty;

            // With a charting model, a NaN range stops the load. Without one, only the real-time
            // modes continue, since they take their window from the screen interval fields.
            if (_chartingModel != null)
            {
                if (Double.IsNaN(_chartingModel.TimeStampSerie.Min) || Double.IsNaN(_chartingModel.TimeStampSerie.Max))
                    return;
            }
            else
            {
                if (_chartModelType != ChartModelType.RealTimeDisplay && _chartModelType != ChartModelType.RTDAnalisys)
                    return;
            }

            DateTime[] dates = GetStartEndTime();

            // The overload with a comment is used only for a non-empty comment string, so an empty
            // comment applies no text filter.
            if (!string.IsNullOrEmpty(commentString))
            {
                if (WebClient.Instance.Connected)
                    xmlEvents = WebClient.Instance.GetHeatEventListV2(dates[0], dates[1], _selectedEvents, commentString);
            }
            else
            {
                if (WebClient.Instance.Connected)
                    xmlEvents = WebClient.Instance.GetHeatEventListV2(dates[0], dates[1], _selectedEvents);
            }

            // On an empty reply _inScreenSelectedEvents keeps its previous contents and no rulers
            // are created, so any rulers cleared by the caller stay cleared.
            if (string.IsNullOrEmpty(xmlEvents))
                return;


            StringReader sr = new StringReader(xmlEvents);
            // The reader ignores DTDs and has no resolver; see CreateSafeReaderSettings.
            XPathDocument doc = new XPathDocument(XmlReader.Create(sr, CreateSafeReaderSettings()));
            XPathNavigator nav = doc.CreateNavigator();

            //Select the "HeatEventsRequestResult" node.
            nav = nav.SelectSingleNode("/HeatEventsRequestResult");

            XPathNodeIterator it = nav.Select("Event");

            // A new list replaces the previous one on every successful query.
            _inScreenSelectedEvents = new List<EventInfo>();

            while (it.MoveNext())
            {
                EventInfo eventInfo = new EventInfo();
                // Any parse failure in one Event element, such as a missing attribute or a bad
                // number, date or phase, drops only that event and moves on to the next.
                try
                {
                    string AttributeValue = it.Current.GetAttribute("heat", string.Empty);
                    eventInfo.HeatId = long.Parse(AttributeValue, CultureInfo.InvariantCulture);

                    AttributeValue = it.Current.GetAttribute("type", string.Empty);
                    eventInfo.TypeId = int.Parse(AttributeValue, CultureInfo.InvariantCulture);
                    // Linear search where the first matching type id wins. With no match, TypeName
                    // is left unset.
                    foreach (EventInfoType eventType in _typeOfEvents)
                    {
                        if (eventType.EventId == eventInfo.TypeId)
                        {
                            eventInfo.TypeName = eventType.EventName;
                            break;
                        }
                    }

                    // Color.FromArgb throws for a component outside 0 to 255, so a bad color entry
                    // makes the catch below drop the event.
                    foreach (HeatEventsColor eventColor in _eventsColors)
                    {
                        if (eventColor.EventId == eventInfo.TypeId)
                        {
                            eventInfo.DarkColor = Color.FromArgb(eventColor.DarkAlpha, eventColor.DarkR, eventColor.DarkG, eventColor.DarkB);
                            eventInfo.LightColor = Color.FromArgb(eventColor.LightAlpha, eventColor.LightR, eventColor.LightG, eventColor.LightB);
                            break;
                        }
                    }

                    AttributeValue = it.Current.GetAttribute("startTime", string.Empty);
                    // The format is a compact timestamp with a literal T, three millisecond digits
                    // and a literal Z; any other form throws and the event is skipped.
                    eventInfo.StartTime = DateTime.ParseExact(AttributeValue, "yyyyMMddTHHmmss.fffZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);

                    AttributeValue = it.Current.GetAttribute("endTime", string.Empty);
                    eventInfo.EndTime = DateTime.ParseExact(AttributeValue, "yyyyMMddTHHmmss.fffZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);

                    AttributeValue = it.Current.GetAttribute("phase", string.Empty);
                    // Enum.Parse accepts a member name or a numeric string, and throws on an empty
                    // or unknown value.
                    eventInfo.Phase = (RegulatorPhase)Enum.Parse(typeof(RegulatorPhase), AttributeValue);

                    eventInfo.Description = it.Current.GetAttribute("comment", string.Empty);

                    AttributeValue = it.Current.GetAttribute("isWaveType", string.Empty);
                    // Only the exact string "1" counts as a wave type. An empty or missing
                    // attribute gives false.
                    eventInfo.IsWaveType = (AttributeValue == "1" ? true : false);

                    DateTime realStartTime = eventInfo.StartTime;

                    // The start is truncated to whole milliseconds, the same way GetStartEndTime
                    // trims the query window, before the comparison below.
                    realStartTime = realStartTime.AddTicks(-(eventInfo.StartTime.Ticks % TimeSpan.TicksPerMillisecond));

                    // Only events starting at or after the visible start are kept. The end is
                    // bounded only by the query window sent to the server.
                    if (realStartTime >= _timeInScreenStart)
                    {
                        _inScreenSelectedEvents.Add(eventInfo);
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }

            // Rulers are built from _inScreenSelectedEvents.
            CreateEventRulers();
        }

        /// <summary>
        /// Settings shared by all XML parsing in this class. DTDs are skipped and, with no
        /// resolver, external references are not fetched.
        /// </summary>
        private static XmlReaderSettings CreateSafeReaderSettings()
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            return settings;
        }

        /// <summary>
        /// Clear rulers indicating an event
        /// </summary>
        private void ClearEventsRulers()
        {
            // Rulers are gathered first and removed afterwards, because removing from Rulers while
            // enumerating it would invalidate the foreach. The same list is reused across the
            // panes.
            List<Ruler> removeList = new List<Ruler>();

            // Each pane, up to the first three, is handled in its own try block, so an exception
            // in one pane is swallowed and the next pane is still processed.
            if (graphEvent.MasterPane.PaneList.Count > 0)
            {
                try
                {
                    foreach (Ruler ruler in graphEvent.MasterPane[0].XAxis.Scale.Rulers)
                    {
                        if (ruler.RulerType == RulerTypes.Event)
                        {
                            removeList.Add(ruler);
                        }
                    }
                    foreach (Ruler ruler in removeList)
                        graphEvent.MasterPane[0].XAxis.Scale.Rulers.Remove(ruler);
                }
                catch { }
            }

            if (graphEvent.MasterPane.PaneList.Count > 1)
            {
                try
                {
                    foreach (Ruler ruler in graphEvent.MasterPane[1].XAxis.Scale.Rulers)
                    {
                        if (ruler.RulerType == RulerTypes.Event)
                        {
                            removeList.Add(ruler);
                        }
                    }
                    foreach (Ruler ruler in removeList)
                        graphEvent.MasterPane[1].XAxis.Scale.Rulers.Remove(ruler);
                }
                catch { }
            }

            if (graphEvent.MasterPane.PaneList.Count > 2)
            {
                try
                {
                    foreach (Ruler ruler in graphEvent.MasterPane[2].XAxis.Scale.Rulers)
                    {
                        if (ruler.RulerType == RulerTypes.Event)
                        {
                            removeList.Add(ruler);
                        }
                    }
                    foreach (Ruler ruler in removeList)
                        graphEvent.MasterPane[2].XAxis.Scale.Rulers.Remove(ruler);
                }
                catch { }
            }

            // Only the local list is emptied; the rulers themselves were removed above.
            removeList.Clear();
        }

        /// <summary>
        /// Clear all event rulers
        /// </summary>
        private void ClearAllRulers()
        {
            // Removes event rulers from up to the first three panes in one RemoveAll call per
            // pane, so no separate removal list is needed. Unlike ClearEventsRulers, nothing here
            // catches exceptions.
            if (graphEvent.MasterPane.PaneList.Count > 0)
            {
                Predicate<Ruler> match = delegate(Ruler ruler)
                {
                    return ruler.RulerType == RulerTypes.Event;
                };

                graphEvent.MasterPane[0].XAxis.Scale.Rulers.RemoveAll(match);
            }

            if (graphEvent.MasterPane.PaneList.Count > 1)
            {
                Predicate<Ruler> match = delegate(Ruler ruler)
                {
                    return ruler.RulerType == RulerTypes.Event;
                };

                graphEvent.MasterPane[1].XAxis.Scale.Rulers.RemoveAll(match);
            }

            if (graphEvent.MasterPane.PaneList.Count > 2)
            {
                Predicate<Ruler> match = delegate(Ruler ruler)
                {
                    return ruler.RulerType == RulerTypes.Event;
                };

                graphEvent.MasterPane[2].XAxis.Scale.Rulers.RemoveAll(match);
            }
        }

        /// <summary>
        /// Loads all heat event types.
        ///
        ///<?xml version="1.0" encoding="utf-8" ?>
        ///<HeatEventsType>
        /// <EventType BitNumber="0" QNXName="SpeedChange" WinName="SpeedChange" EventId="32" Phase="2" 
        ///		       Classification="SpeedChange" SecondsBefore="1" 
        ///		       SecondsAfter="1" Description="" /> 
        ///</HeatEventsType>
        /// </summary>
        private void LoadTypesOfEvents()
        {
            // When disconnected, the existing type list is left unchanged.
            if (!WebClient.Instance.Connected)
                return;

            string xmlEvents = string.Empty;

            try
            {
                // The query is keyed by the client's product type, so the set of types depends on
                // that product.
                if (WebClient.Instance.Connected)
                    xmlEvents = WebClient.Instance.QueryHeatEventsType(HmiClient.Instance.ProductType.ToString());
            }
            catch
            {
                // A failed query leaves the previous list in place.
                return;
            }

            if (xmlEvents == string.Empty)
                return;


            StringReader sr = new StringReader(xmlEvents);
            XPathDocument doc = new XPathDocument(XmlReader.Create(sr, CreateSafeReaderSettings()));
            XPathNavigator nav = doc.CreateNavigator();

            //Select the "HeatEventsType" node.
            nav = nav.SelectSingleNode("/HeatEventsType");

            XPathNodeIterator it = nav.Select("EventType");

            // The list is replaced only after a non-empty reply. There is no per-element catch, so
            // a malformed numeric attribute throws out of the method with the entries parsed so
            // far in the new list.
            _typeOfEvents = new List<EventInfoType>();

            while (it.MoveNext())
            {
                EventInfoType eventType = new EventInfoType();

                string AttributeValue = it.Current.GetAttribute("BitNumber", string.Empty);
                eventType.BitNumber = long.Parse(AttributeValue, CultureInfo.InvariantCulture);

                AttributeValue = it.Current.GetAttribute("QNXName", string.Empty);
                eventType.QNXName = AttributeValue;

                AttributeValue = it.Current.GetAttribute("WinName", string.Empty);
                // A null or empty translation falls back to the raw WinName, so EventName is never
                // replaced by an empty translation.
                string translated = Util.Translate(AttributeValue);
                if (string.IsNullOrEmpty(translated))
                {
                    eventType.EventName = AttributeValue;
                }
                else
                {
                    eventType.EventName = translated;
                }

                AttributeValue = it.Current.GetAttribute("EventId", string.Empty);
                eventType.EventId = int.Parse(AttributeValue, CultureInfo.InvariantCulture);

                AttributeValue = it.Current.GetAttribute("Phase", string.Empty);
                eventType.Phase = int.Parse(AttributeValue, CultureInfo.InvariantCulture);

                AttributeValue = it.Current.GetAttribute("Classification", string.Empty);
                eventType.Classification = AttributeValue;

                AttributeValue = it.Current.GetAttribute("SecondsBefore", string.Empty);
                eventType.SecondsBefore = int.Parse(AttributeValue, CultureInfo.InvariantCulture);

                AttributeValue = it.Current.GetAttribute("SecondsAfter", string.Empty);
                eventType.SecondsAfter = int.Parse(AttributeValue, CultureInfo.InvariantCulture);

                AttributeValue = it.Current.GetAttribute("Description", string.Empty);
                eventType.Description = AttributeValue;

                _typeOfEvents.Add(eventType);
            }
        }

        /// <summary>
        /// Loads the colors of the heat event types.
        ///
        ///<?xml version="1.0" encoding="utf-8" ?> 
        ///<HeatEventsTypeColors>
        ///	<EventType EventID="4" DarkAlpha="255" DarkR="255" DarkG="140" DarkB="0" 
        ///				LightAlpha="255" LightR="255" LightG="212" LightB="128" />
        ///</HeatEventsTypeColors>
        /// </summary>
        private void LoadHeatEventsColors()
        {
            // With no connection the query is skipped, xmlEvents stays empty, and the existing
            // color list is kept.
            string xmlEvents = string.Empty;

            try
            {
                if (WebClient.Instance.Connected)
                    xmlEvents = WebClient.Instance.QueryHeatEventsColors();
            }
            catch
            {
                // A failed query also keeps the current list, so btnShowEvents_Click tries again
                // on the next click if the list is still empty.
                return;
            }

            if (xmlEvents == string.Empty)
                return;

            StringReader sr = new StringReader(xmlEvents);
            XPathDocument doc = new XPathDocument(XmlReader.Create(sr, CreateSafeReaderSettings()));
            XPathNavigator nav = doc.CreateNavigator();

            //Select the "HeatEventsTypeColors" node.
            nav = nav.SelectSingleNode("/HeatEventsTypeColors");

            XPathNodeIterator it = nav.Select("EventType");

            // The list is replaced only once a non-empty reply has been parsed to this point. A
            // malformed element throws out of the method with the colors parsed so far.
            _eventsColors = new List<HeatEventsColor>();

            while (it.MoveNext())
            {
                HeatEventsColor eventType = new HeatEventsColor();

                // This XML uses "EventID", while the type list uses "EventId". Attribute names are
                // case sensitive, so each spelling must match its own source.
                string AttributeValue = it.Current.GetAttribute("EventID", string.Empty);
                eventType.EventId = int.Parse(AttributeValue, CultureInfo.InvariantCulture);

                AttributeValue = it.Current.GetAttribute("DarkAlpha", string.Empty);
                // Components are parsed as int without a range check. Values outside 0 to 255 are
                // only rejected later, when LoadHeatEvents builds the Color and drops that event.
                eventType.DarkAlpha = int.Parse(AttributeValue, CultureInfo.InvariantCulture);

                AttributeValue = it.Current.GetAttribute("DarkR", string.Empty);
                eventType.DarkR = int.Parse(AttributeValue, CultureInfo.InvariantCulture);

                AttributeValue = it.Current.GetAttribute("DarkG", string.Empty);
                eventType.DarkG = int.Parse(AttributeValue, CultureInfo.InvariantCulture);

                AttributeValue = it.Current.GetAttribute("DarkB", string.Empty);
                eventType.DarkB = int.Parse(AttributeValue, CultureInfo.InvariantCulture);

                AttributeValue = it.Current.GetAttribute("LightAlpha", string.Empty);
                eventType.LightAlpha = int.Parse(AttributeValue, CultureInfo.InvariantCulture);

                AttributeValue = it.Current.GetAttribute("LightR", string.Empty);
                eventType.LightR = int.Parse(AttributeValue, CultureInfo.InvariantCulture);

                AttributeValue = it.Current.GetAttribute("LightG", string.Empty);
                eventType.LightG = int.Parse(AttributeValue, CultureInfo.InvariantCulture);

                AttributeValue = it.Current.GetAttribute("LightB", string.Empty);
                eventType.LightB = int.Parse(AttributeValue, CultureInfo.InvariantCulture);

                _eventsColors.Add(eventType);
            }
        }
	}

	

}
