/*
 * Puts a heat ID on the heat number button, using a smaller font for long IDs while the screen is
 * active.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using System.Threading;

using SelviVex.Widgets;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Data;
using SelviVex.Domain;

using System.Xml.Serialization;
using SynapticEffect.Forms;
using Syncfusion.Windows.Forms.Grid;
using System.Data.SqlClient;

namespace SelviVex.Hmi.Screens
{
    public partial class FurnaceOverview : BaseScreen, IView
    {
		ScreenManager screenController = ScreenManager.Instance;
        ScreenManager screenMgr = ScreenManager.Instance;
        protected bool dragDropEnabled = false;
        protected Object Lock = new Object();

        private void ShowHeatNumber(ulong heatID)
        {
            if (Active)
            {
                // IDs of eight or more digits (12345678 and up) get size 17 rather than 20, scaled
                // by screen width; inactive screens keep their font, but the value is still set.
                btnHeatNumber.FontSize = (heatID >= 10000000ul ? 17 : 20) * ScreenManager.Instance.ScaleFactor.Width;
            }
            btnHeatNumber.Value = heatID;
        }
    }
}
