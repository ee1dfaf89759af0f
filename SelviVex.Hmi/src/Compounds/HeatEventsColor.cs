/*
 * Holds a dark and a light ARGB color for one event id, each as four integer components, and loads
 * the full set from the server as XML. GetColors asks the shared web client for the XML only when
 * it reports a connection and logs any failure of that query. It then reads one object per
 * EventType element under the HeatEventsTypeColors root, taking every value from an attribute.
 * Instances compare by EventId in reverse, so sorting a list of them puts higher ids first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.XPath;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Compounds
{
    [Serializable]
    public class HeatEventsColor : IComparable<HeatEventsColor>
    {
        /// <summary>
        /// Stays -1 until assigned, as with the parameterless constructor that GetColors uses
        /// before setting each attribute.
        /// </summary>
        private int _eventId = -1;
        public int EventId
        {
            get
            {
                return _eventId;
            }
            set
            {
                _eventId = value;
            }
        }
        /// <summary>
        /// The light backing fields are declared beside the dark properties and the dark backing
        /// fields further down; each property still pairs with the field of its own name.
        /// </summary>
        private int _lightAlpha;
        public int DarkAlpha
        {
            get
            {
                return _darkAlpha;
            }
            set
            {
                _darkAlpha = value;
            }
        }
        private int _lightR;
        public int DarkR
        {
            get
            {
                return _darkR;
            }
            set
            {
                _darkR = value;
            }
        }
        private int _lightG;
        public int DarkG
        {
            get
            {
                return _darkG;
            }
            set
            {
                _darkG = value;
            }
        }
        private int _lightB;
        public int DarkB
        {
            get
            {
                return _darkB;
            }
            set
            {
                _darkB = value;
            }
        }
        private int _darkAlpha;
        private int _darkR;
        private int _darkG;
        private int _darkB;
        public int LightAlpha
        {
            get
            {
                return _lightAlpha;
            }
            set
            {
                _lightAlpha = value;
            }
        }
        
        public int LightR
        {
            get
            {
                return _lightR;
            }
            set
            {
                _lightR = value;
            }
        }
              
        public int LightG
        {
          get
            {
                return _lightG;
            }
            set
            {
                _lightG = value;
            }
        }
        public int LightB
        {
            get
            {
                return _lightB;
            }
            set
            {
                _lightB = value;
            }
        }
        /// <summary>
        /// Leaves every color component at 0 and EventId at -1; GetColors fills the properties one
        /// by one after this.
        /// </summary>
        public HeatEventsColor()
        { }
        public HeatEventsColor(int eventId, int darkAlpha, int darkR, int darkG, int darkB, int lightAlpha, int lightR, int lightG, int lightB)
        {
            _eventId = eventId;
            _darkAlpha = darkAlpha;
            _darkR = darkR;
            _darkG = darkG;
            _darkB = darkB;
            _lightAlpha = lightAlpha;
            _lightR = lightR;
            _lightG = lightG;
            _lightB = lightB;
        }

        /// <summary>
        /// Returns null, not an empty list, when the client is not connected, when the query
        /// throws, or when it returns an empty string, so callers need a null check. Parsing lies
        /// outside the try, so malformed XML, a missing root or a missing or non-numeric attribute
        /// reaches the caller as an exception.
        /// </summary>
        public static ICollection<HeatEventsColor> GetColors()
        {
            List<HeatEventsColor> colors = null;
            string strXMLDoc = string.Empty;
            try
            {
                if (SelviVex.Hmi.Client.WebClient.Instance.Connected) strXMLDoc = SelviVex.Hmi.Client.WebClient.Instance.QueryHeatEventsColors();
            }
            catch (Exception ex)
            {
                // The exception is only logged; strXMLDoc keeps its empty value, so the method
                // falls through and returns null.
                Logger.Instance.Publish(Priority.Error, SelviVex.Hmi.Client.TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogs", ex, false, true);
            }
            if (strXMLDoc != string.Empty)
            {
                StringReader strrXMLDoc = new StringReader(strXMLDoc);
                System.Xml.XmlReaderSettings xmlSettings = new System.Xml.XmlReaderSettings();
                // DTDs in the response are skipped, and with no resolver no external resources are
                // fetched while reading.
                xmlSettings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                xmlSettings.XmlResolver = null;
                XPathDocument colorsDoc = new XPathDocument(System.Xml.XmlReader.Create(strrXMLDoc, xmlSettings));
                XPathNavigator navigator = colorsDoc.CreateNavigator();
                navigator = navigator.SelectSingleNode("/HeatEventsTypeColors");
                // Only direct EventType children of the root are read; a document with none yields
                // an empty list rather than null.
                XPathNodeIterator iterator = navigator.Select("EventType");
                colors = new List<HeatEventsColor>();
                while (iterator.MoveNext())
                {
                    HeatEventsColor color = new HeatEventsColor();

                    // GetAttribute gives an empty string for an absent attribute, which int.Parse
                    // rejects with a FormatException, so every element must carry all nine
                    // attributes.
                    string att = iterator.Current.GetAttribute("EventID", string.Empty);
                    // Invariant culture keeps number parsing independent of the client's regional
                    // settings.
                    color.EventId = int.Parse(att, System.Globalization.CultureInfo.InvariantCulture);

                    att = iterator.Current.GetAttribute("DarkAlpha", string.Empty);
                    color.DarkAlpha = int.Parse(att, System.Globalization.CultureInfo.InvariantCulture);

                    att = iterator.Current.GetAttribute("DarkR", string.Empty);
                    color.DarkR = int.Parse(att, System.Globalization.CultureInfo.InvariantCulture);

                    att = iterator.Current.GetAttribute("DarkG", string.Empty);
                    color.DarkG = int.Parse(att, System.Globalization.CultureInfo.InvariantCulture);

                    att = iterator.Current.GetAttribute("DarkB", string.Empty);
                    color.DarkB = int.Parse(att, System.Globalization.CultureInfo.InvariantCulture);

                    att = iterator.Current.GetAttribute("LightAlpha", string.Empty);
                    color.LightAlpha = int.Parse(att, System.Globalization.CultureInfo.InvariantCulture);

                    att = iterator.Current.GetAttribute("LightR", string.Empty);
                    color.LightR = int.Parse(att, System.Globalization.CultureInfo.InvariantCulture);

                    att = iterator.Current.GetAttribute("LightG", string.Empty);
                    color.LightG = int.Parse(att, System.Globalization.CultureInfo.InvariantCulture);

                    att = iterator.Current.GetAttribute("LightB", string.Empty);
                    color.LightB = int.Parse(att, System.Globalization.CultureInfo.InvariantCulture);

                    colors.Add(color);
                }
            }
            return colors;
        }
        #region IComparable<HeatEventsColor> Members

        /// <summary>
        /// Compares other against this, reversing the usual order. With this.EventId 3 and
        /// other.EventId 5, 5.CompareTo(3) gives 1, so 3 sorts after 5 and a sorted list runs from
        /// high to low ids. A null other throws.
        /// </summary>
        public int CompareTo(HeatEventsColor other)
        {
            return other.EventId.CompareTo(this.EventId);
        }

        #endregion
    }
    
}
