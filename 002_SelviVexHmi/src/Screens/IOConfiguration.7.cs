using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using Hardware;
using Hardware.Actuator;
using Hardware.CanOpen;
using Hardware.CanOpen.Management;
using Hardware.Const;
using Hardware.Controller;
using Hardware.Integration;
using Hardware.IO;
using Hardware.IO.SelviFen2Digital;
using Hardware.IO.SelviFen4Analog;
using Hardware.IO.SelviFen8In8Out;
using Hardware.IO.Sensor;
using Hardware.ParametersEnumerate;
using Hardware.Sensor.LaserSensor;
using Kernel.Message;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using System.IO.Compression;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Soap;
using System.Windows.Forms;

namespace SelviVex.Hmi.Screens
{
    public partial class IOConfiguration : BaseScreen, IView
    {
        /// <summary>
        /// Pairs a wheel-diameter unit code with the text shown for it, so a selection list can
        /// display the text while the code is what gets read back. Both properties are settable and
        /// unchecked, so either may be left at its default.
        /// </summary>
        protected class WheelDiameterUnit
        {
            /// <summary>
            /// Unit code, held as a short; it defaults to zero when never assigned.
            /// </summary>
            public short value { get; set; }
            public string text { get; set; }
        }
    }
}
