/*
 * Carries an EventInfoType and a checked flag as event arguments; the constructor sets both and
 * they stay changeable afterwards through properties.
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
    public class CustomEventTypeArgs : EventArgs
    {
        #region memebers
        private bool _checked;
        private EventInfoType _eit;
        #endregion
        #region properties
        public EventInfoType EvtInfoType
        {
            get { return _eit; }
            set { _eit = value; }
        }
        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; }
        }
        #endregion
        #region constructor
        /// <summary>
        /// Takes the type and flag as given; the EventId and EventName lines read from and write to
        /// that same argument's values before the flag is stored.
        /// </summary>
        public CustomEventTypeArgs(EventInfoType evtInfoType, bool evtChecked)
        {
            _eit = evtInfoType;
            _eit.EventId = evtInfoType.EventId;
            _eit.EventName = evtInfoType.EventName;
            _checked = evtChecked;


        }
        #endregion
    }
}
