using System.Collections.Generic;
using System.Windows.Forms;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// This is a panel that displays all the measured and calculated values 
    /// at the user's cursor on the power charts.
    /// </summary>
    public partial class PowerCurvesCursorValuesPanel : UserControl
    {
        public PowerCurvesCursorValuesPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// userCursorData is the data dictionary being displayed on the Power Charts.
        /// The taps are formatted via static method PowerCurveService.TapsString()
        /// </summary>
        public void SetUserCursorData(Dictionary<string, double> userCursorData, int furnaceTap, int reactorTap, int substationTap )
        {
            string taps = PowerCurveService.TapsString(furnaceTap, reactorTap, substationTap);
            // Drops each -1 tap together with its comma, so "5,-1,3" becomes "5,3". A lone "-1"
            // with no comma stays as it is.
            taps = taps.Replace("-1,", string.Empty).Replace(",-1", string.Empty);
            this.dplyTaps.Value = taps;
            // All twelve keys must be present. A missing key throws KeyNotFoundException, which
            // leaves the earlier displays updated and the later ones unchanged.
            this.dplyIsec.Value = userCursorData["Isec"];
            this.dplyMVAR.Value = userCursorData["MVAR"];
            this.dplyMW.Value = userCursorData["MW"];
            this.dplyMVA.Value = userCursorData["MVA"];
            this.dplyPF.Value = userCursorData["PF"];
            this.dplyRWI.Value = userCursorData["RWI"];
            this.dplyZsec.Value = userCursorData["Zsec"];
            this.dplyRsec.Value = userCursorData["Rsec"];
            this.dplyVsec.Value = userCursorData["Vsec"];
            this.dplyParc.Value = userCursorData["Parc"];
            this.dplyVarc.Value = userCursorData["Varc"];
            this.dplyLarc.Value = userCursorData["Larc"];
        }
    }
}
