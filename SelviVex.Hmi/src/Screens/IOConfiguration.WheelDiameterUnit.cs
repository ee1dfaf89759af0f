/*
 * Pairs a short numeric unit value with its text, in a nested type reachable only from
 * IOConfiguration and types derived from it.
 */
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using Kernel.Message;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using System.IO.Compression;
using System.Net.Sockets;
using System.Windows.Forms;

namespace SelviVex.Hmi.Screens
{
    public partial class IOConfiguration : BaseScreen, IView
    {
        protected class WheelDiameterUnit
        {
            /// <summary>
            /// A 16-bit signed number, so it can hold only -32768 through 32767.
            /// </summary>
            public short value { get; set; }
            public string text { get; set; }
        }
    }
}
