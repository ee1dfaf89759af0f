/*
 * Carries one HeatSheet, given at construction, as the payload of an event.
 */
using System;

namespace SelviVex.Hmi.Compounds
{
    public class HeatSheetEventArg : EventArgs
    {
        public HeatSheet HeatSheet;
        public HeatSheetEventArg(HeatSheet heatSheet)
        {
            HeatSheet = heatSheet;
        }
    }
}
