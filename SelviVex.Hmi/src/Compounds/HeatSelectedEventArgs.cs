/*
 * Event data carrying one or more selected heat headers, built either by wrapping a single heat in
 * a new list or from a caller's list.
 */
using System;
using System.Collections.Generic;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// provides heat information for selected heat
    /// </summary>
    public class HeatSelectedEventArgs : EventArgs
    {
        private IList<HeatSheetHeader> _list;

        public IList<HeatSheetHeader> HeatList
        {
            get { return _list; }
        }

        public int Count
        {
            // Returns 0 when the list constructor was given null, since only that path can leave
            // the list unset.
            get
            {
                if (_list != null)
                {
                    return _list.Count;
                }
                return 0;
            }
        }

        public HeatSelectedEventArgs(HeatSheetHeader heat)
        {
            _list = new List<HeatSheetHeader>();
            _list.Add(heat);
        }

        public HeatSelectedEventArgs(IList<HeatSheetHeader> heatList)
        {
            _list = heatList;
        }
    }
}
