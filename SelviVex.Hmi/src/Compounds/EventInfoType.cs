/*
 * Turns an XML list of heat event types, fetched through the shared web client, into EventInfoType
 * objects that can be sorted by display name. GetTypes sends the query only while the client
 * reports a connection, and it logs and swallows any failure of that query. It then parses the
 * attributes of each EventType element into a new instance. The returned list is empty when there
 * is no connection, when the query fails or when the reply is an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Globalization;
using SelviVex.Hmi.Client;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Stores the event class
    /// </summary>
    [Serializable()]
    public class EventInfoType : IComparable<EventInfoType>
    {
        private string _EventName;
        private string _Classification;
        private string _QNXName;
        private string _Description;
        private Int32 _EventId;
        private Int32 _Phase;
        private Int32 _SecondsBefore;
        private Int32 _SecondsAfter;
        private Int64 _BitNumber;

        public string EventName
        {
            get { return _EventName; }
            set { _EventName = value; }
        }

        public string Classification
        {
            get { return _Classification; }
            set { _Classification = value; }
        }

        public string QNXName
        {
            get { return _QNXName; }
            set { _QNXName = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public Int32 EventId
        {
            get { return _EventId; }
            set { _EventId = value; }
        }

        public Int32 Phase
        {
            get { return _Phase; }
            set { _Phase = value; }
        }

        public Int32 SecondsBefore
        {
            get { return _SecondsBefore; }
            set { _SecondsBefore = value; }
        }

        public Int32 SecondsAfter
        {
            get { return _SecondsAfter; }
            set { _SecondsAfter = value; }
        }

        public Int64 BitNumber
        {
            get { return _BitNumber; }
            set { _BitNumber = value; }
        }

        public EventInfoType()
        { }

        public EventInfoType(string eventName, string classification, string qnxName, string description, Int32 eventId, Int32 phase, Int32 secondsBefore, Int32 secondsAfter, Int64 bitNumber)
        {
            _EventName = eventName;
            _Classification = classification;
            _QNXName = qnxName;
            _Description = description;
            _EventId = eventId;
            _Phase = phase;
            _SecondsBefore = secondsBefore;
            _SecondsAfter = secondsAfter;
            _BitNumber = bitNumber;
        }

        /// <summary>
        /// Builds a fresh list on every call, so callers may keep or sort the result without
        /// affecting later calls.
        /// </summary>
        public static ICollection<EventInfoType> GetTypes(string productType)
        {
            List<EventInfoType> list = new List<EventInfoType>();
            string strXML = string.Empty;

            // Only the connection check and the query sit inside this try. Parse errors further
            // down are not caught here and reach the caller.
            try
            {
                if (WebClient.Instance.Connected)
                    strXML = WebClient.Instance.QueryHeatEventsType(HmiClient.Instance.ProductType.ToString());
            }
            catch (Exception ex)
            {
                // The exception is logged with the UTC time from TimeClient. strXML stays empty,
                // so the method falls through and returns an empty list.
                Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogs", ex, false, true);
            }

            // An empty reply skips parsing entirely. A non-empty reply is read as a HeatEventsType
            // root element holding EventType children.
            if (strXML != string.Empty)
            {
                StringReader sr = new StringReader(strXML);

                XmlReaderSettings settings = new XmlReaderSettings();
                // DTD declarations are ignored, and with no resolver nothing outside the string is
                // fetched while parsing.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                XPathDocument xpdoc = new XPathDocument(XmlReader.Create(sr, settings));
                XPathNavigator xpDocNavigator = xpdoc.CreateNavigator();

                xpDocNavigator = xpDocNavigator.SelectSingleNode("/HeatEventsType");
                XPathNodeIterator xpNodeItorEventType = xpDocNavigator.Select("EventType");

                // Each EventType element under the root yields one entry, in document order.
                // Elements with other names are not read.
                while (xpNodeItorEventType.MoveNext())
                {
                    EventInfoType eventInfo = new EventInfoType();
                    // GetAttribute returns an empty string for an absent attribute. A missing or
                    // non-numeric BitNumber, EventId, Phase, SecondsBefore or SecondsAfter
                    // therefore makes Parse throw and abandons the whole list. Invariant culture
                    // keeps parsing independent of regional settings.
                    string strValue = xpNodeItorEventType.Current.GetAttribute("BitNumber", string.Empty);
                    eventInfo.BitNumber = Int64.Parse(strValue, CultureInfo.InvariantCulture);

                    // Text attributes such as QNXName, Classification and Description are stored
                    // as read, and are empty strings when absent.
                    strValue = xpNodeItorEventType.Current.GetAttribute("QNXName", string.Empty);
                    eventInfo.QNXName = strValue;

                    strValue = xpNodeItorEventType.Current.GetAttribute("WinName", string.Empty);
                    // WinName is passed through the translator. When that yields null or empty,
                    // the raw WinName is kept, so parsed entries never carry a null EventName.
                    string name = SelviVex.Hmi.Util.Translate(strValue);
                    eventInfo.EventName = string.IsNullOrEmpty(name) ? strValue : name;

                    strValue = xpNodeItorEventType.Current.GetAttribute("EventId", string.Empty);
                    eventInfo.EventId = Int32.Parse(strValue, CultureInfo.InvariantCulture);

                    strValue = xpNodeItorEventType.Current.GetAttribute("Phase", string.Empty);
                    eventInfo.Phase = Int32.Parse(strValue, CultureInfo.InvariantCulture);

                    strValue = xpNodeItorEventType.Current.GetAttribute("Classification", string.Empty);
                    eventInfo.Classification = strValue;

                    strValue = xpNodeItorEventType.Current.GetAttribute("SecondsBefore", string.Empty);
                    eventInfo.SecondsBefore = Int32.Parse(strValue, CultureInfo.InvariantCulture);

                    strValue = xpNodeItorEventType.Current.GetAttribute("SecondsAfter", string.Empty);
                    eventInfo.SecondsAfter = Int32.Parse(strValue, CultureInfo.InvariantCulture);

                    strValue = xpNodeItorEventType.Current.GetAttribute("Description", string.Empty);
                    eventInfo.Description = strValue;

                    list.Add(eventInfo);
                }
            }

            return list;
        }

        #region IComparable<T> Members

        /// <summary>
        /// Orders by EventName using the culture-sensitive string CompareTo, so "Alpha" against
        /// "Beta" gives a negative value. When this instance's name is null or empty the result is
        /// 0, so such an entry counts as equal to any other.
        /// </summary>
        public int CompareTo(EventInfoType other)
        {
            return !string.IsNullOrEmpty(this.EventName) ? this.EventName.CompareTo(other.EventName) : 0;
        }

        #endregion
    }
}
