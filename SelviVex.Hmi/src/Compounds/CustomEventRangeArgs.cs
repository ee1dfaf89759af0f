/*
 * Carries one EventInfo together with an integer position, size and event count as event
 * arguments. Three constructors set the starting state. One wraps a given event with a count of 1
 * and zero geometry. One creates a fresh EventInfo with a count of 0. One takes every value from
 * the caller. All values stay settable afterwards through matching properties, with no range or
 * null checks.
 */
using System;
using WCF = SelviVex.Hmi.Client;
using Syncfusion.Windows.Forms.Grid.Grouping;
using SelviVex.Diagnostics;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Grouping;
using System.Windows.Forms;


namespace SelviVex.Hmi.Compounds
{
    public class CustomEventRangeArgs : EventArgs
    {
        #region members
        private EventInfo _Event = null;
        private int _PointX = 0;
        private int _PointY = 0;
        private int _Width=0;
        private int _Height=0;
        private int _EventsCount = 0;
        #endregion
        
        #region properties
        public EventInfo Event
        {
            get { return _Event; }
            set { _Event = value; }
        }
        public int PointX
        {
            get { return _PointX; }
            set { _PointX = value; }
        }
        public int PointY
        {
            get { return _PointY; }
            set { _PointY = value; }
        }
        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }
        public int Height
        {
            get { return _Height; }
            set { _Height= value; }
        }
        public int EventsCount
        {
            get { return _EventsCount; }
            set { _EventsCount = value; }
        }
        #endregion
        #region constructor

        /// <summary>
        /// Treats the argument as exactly one event; position and size stay zero until set through
        /// the properties.
        /// </summary>
        public CustomEventRangeArgs(EventInfo evt)
        {
            _Event = evt;
            _PointY = 0;
            _PointX = 0;
            _Height = 0;
            _Width = 0;
            _EventsCount = 1;
        }
        /// <summary>
        /// Never leaves Event null, so readers can dereference it, but pairs that fresh EventInfo
        /// with a count of 0.
        /// </summary>
        public CustomEventRangeArgs()
        {
            _Event = new EventInfo();
            _PointY = 0;
            _PointX = 0;
            _Height = 0;
            _Width = 0;
            _EventsCount = 0;
        }
        /// <summary>
        /// Copies every value as given, so zero or negative sizes and counts pass through
        /// unchecked.
        /// </summary>
        public CustomEventRangeArgs(EventInfo evt, int positionX, int positionY, int width, int height, int eventsCount)
        {
            _Event = evt;
            _PointY = positionY;
            _PointX = positionX;
            _Height = height;
            _Width = width;
            _EventsCount = eventsCount;
        }
        #endregion

        }
}
