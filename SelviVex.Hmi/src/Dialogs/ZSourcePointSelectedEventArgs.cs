/*
 * Event arguments carrying one integer point index, set by the constructor and read-only
 * afterwards.
 */
using System;

namespace SelviVex.Hmi.Dialogs
{
        public class ZSourcePointSelectedEventArgs : EventArgs
        {
            public int PtIdx
            {
                get;
                private set;
            }
            /// <summary>
            /// Stores any int unchecked, negatives included.
            /// </summary>
            public ZSourcePointSelectedEventArgs(int ptIdx)
            {
                this.PtIdx = ptIdx;
            }
        }

}
