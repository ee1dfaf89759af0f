/*
 * Shows a combined thermal status for each converter on a status light, with a hover tooltip
 * listing the flags behind it. Each ValueChanged handler reads all eight boolean data holders of
 * its group, whichever one changed, and combines them with a logical AND. It passes the result to
 * ThermalMonitoring, which turns the group's DataLed green when every flag is true and red
 * otherwise. AddTagLedsThemral stores the eight flag names in each light's Tag, and
 * LedMonitoring_MoseHover shows that text in one lazily created ToolTip that is shared by all
 * lights. Dispose releases that ToolTip.
 */
using System;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;


namespace SelviVex.Hmi.Screens
{
    public partial class FCROverview : BaseScreen, IView
    {
        /// <summary>
        /// Handles a change of the Fcr2 converter B 85OKPhase2 holder by rebuilding the light's
        /// state from all eight holders. The result therefore does not depend on which holder
        /// raised the event or on the order events arrive in, and sender and e are ignored.
        /// </summary>
        void dataHolderFcr2ConvBTemperature85OKPhase2_ValueChanged(object sender, EventArgs e)
        {
            // bool.Parse accepts only "True" or "False", in any case and with surrounding
            // whitespace, and throws FormatException for any other text; a null Value throws
            // before parsing. Because && short-circuits, parsing stops at the first false term, so
            // later holders are never read in that call.
            Boolean estado = bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase3.Value.ToString());
            // Only ledFcr2ThermalStatusB is updated here; every other light keeps its last colour.
            ThermalMonitoring(ledFcr2ThermalStatusB, estado);
        }

        /// <summary>
        /// Runs the same eight-flag test when the 85OKPhase1 holder changes. Whichever handler runs
        /// last sets the colour, so all sibling bodies must read the same holders in the same way
        /// or the light would depend on event order.
        /// </summary>
        void dataHolderFcr2ConvBTemperature85OKPhase1_ValueChanged(object sender, EventArgs e)
        {
            // Example: with every holder "True" except 85OKPhase1 "False", six terms are parsed,
            // the sixth is false, 85OKPhase2 and 85OKPhase3 are skipped, and estado is false.
            Boolean estado = bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase3.Value.ToString());
            // A false estado from the trace above makes the light red.
            ThermalMonitoring(ledFcr2ThermalStatusB, estado);
        }

        /// <summary>
        /// Fired by the 65OKPhase3 holder of Fcr2 converter B; the body is identical to the
        /// handlers above.
        /// </summary>
        void dataHolderFcr2ConvBTemperature65OKPhase3_ValueChanged(object sender, EventArgs e)
        {
            // The terms are checked in this order: 65 Phase1 to 3, 65 cooling box, 85 cooling box,
            // then 85 Phase1 to 3. The order decides only which holders are parsed before a false
            // term ends the check; when every value parses, the result is the same in any order.
            Boolean estado = bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr2ThermalStatusB, estado);
        }

        /// <summary>
        /// Fired by the 65OKPhase2 holder; same group, same light, same eight terms.
        /// </summary>
        void dataHolderFcr2ConvBTemperature65OKPhase2_ValueChanged(object sender, EventArgs e)
        {
            // Example: 65OKPhase2 "False" stops the check at the second term, so the last six
            // holders are not parsed, even one holding unparsable text.
            Boolean estado = bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase3.Value.ToString());
            // Repeating the call with an unchanged estado sets the same colour again, so duplicate
            // events have no visible effect.
            ThermalMonitoring(ledFcr2ThermalStatusB, estado);
        }

        /// <summary>
        /// Fired by the 65OKPhase1 holder, the first term of the AND.
        /// </summary>
        void dataHolderFcr2ConvBTemperature65OKPhase1_ValueChanged(object sender, EventArgs e)
        {
            // If 65OKPhase1 is false, only one parse runs before estado becomes false; if it is
            // true, the remaining seven terms decide the result.
            Boolean estado = bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr2ThermalStatusB, estado);
        }

        /// <summary>
        /// Fired by the 65OKCoolingBox holder; like the others, it rereads every phase holder too,
        /// not just the cooling box flag.
        /// </summary>
        void dataHolderFcr2ConvBTemperature65OKCoolingBox_ValueChanged(object sender, EventArgs e)
        {
            // Example: all eight "True" gives eight parses and estado true; "true" or " TRUE "
            // parse the same way as "True".
            Boolean estado = bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase3.Value.ToString());
            // Green only when all eight flags of Fcr2 converter B hold true.
            ThermalMonitoring(ledFcr2ThermalStatusB, estado);
        }
        

        /// <summary>
        /// Starts the group of eight handlers for Fcr3 converter A. Each one reads the same Fcr3
        /// ConvA holders and writes only ledFcr3ThermalStatusA; this one fires on 65OKPhase1.
        /// </summary>
        void dataHolderFcr3ConvATemperature65OKPhase1_ValueChanged(object sender, EventArgs e)
        {
            // Reads only Fcr3 converter A holders, so flags from converter B or from Fcr2 cannot
            // affect this light.
            Boolean estado = bool.Parse(dataHolderFcr3ConvATemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase3.Value.ToString());
            // Sets the converter A light of Fcr3, separate from ledFcr3ThermalStatusB below.
            ThermalMonitoring(ledFcr3ThermalStatusA, estado);
        }

        /// <summary>
        /// Fired by the Fcr3 converter A 65OKPhase2 holder.
        /// </summary>
        void dataHolderFcr3ConvATemperature65OKPhase2_ValueChanged(object sender, EventArgs e)
        {
            // Same AND of eight parsed flags; an exception from any parse leaves estado unassigned
            // and ThermalMonitoring is not called, so the light keeps its previous colour.
            Boolean estado = bool.Parse(dataHolderFcr3ConvATemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase3.Value.ToString());
            // Green only when all eight Fcr3 converter A flags are true.
            ThermalMonitoring(ledFcr3ThermalStatusA, estado);
        }

        /// <summary>
        /// Fired by the 65OKPhase3 holder of Fcr3 converter A.
        /// </summary>
        void dataHolderFcr3ConvATemperature65OKPhase3_ValueChanged(object sender, EventArgs e)
        {
            // Example: 65OKPhase3 "False" is the third term, so three parses run and estado is
            // false.
            Boolean estado = bool.Parse(dataHolderFcr3ConvATemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr3ThermalStatusA, estado);
        }

        /// <summary>
        /// Fired by the 65OKCoolingBox holder of Fcr3 converter A.
        /// </summary>
        void dataHolderFcr3ConvATemperature65OKCoolingBox_ValueChanged(object sender, EventArgs e)
        {
            // Example: 65OKCoolingBox "False" with the first three terms "True" ends the check
            // after four parses.
            Boolean estado = bool.Parse(dataHolderFcr3ConvATemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr3ThermalStatusA, estado);
        }

        /// <summary>
        /// Fired by the 85OKPhase1 holder of Fcr3 converter A.
        /// </summary>
        void dataHolderFcr3ConvATemperature85OKPhase1_ValueChanged(object sender, EventArgs e)
        {
            // Each holder's Value is converted with ToString before parsing, so a Value whose text
            // is not "True" or "False" throws, whatever its type.
            Boolean estado = bool.Parse(dataHolderFcr3ConvATemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr3ThermalStatusA, estado);
        }

        /// <summary>
        /// Fired by the 85OKPhase2 holder of Fcr3 converter A.
        /// </summary>
        void dataHolderFcr3ConvATemperature85OKPhase2_ValueChanged(object sender, EventArgs e)
        {
            // Example: 85OKPhase2 "False" is the seventh term, so 85OKPhase3 is never parsed in
            // this call.
            Boolean estado = bool.Parse(dataHolderFcr3ConvATemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr3ThermalStatusA, estado);
        }

        /// <summary>
        /// Fired by the 85OKPhase3 holder, the last term of the AND.
        /// </summary>
        void dataHolderFcr3ConvATemperature85OKPhase3_ValueChanged(object sender, EventArgs e)
        {
            // 85OKPhase3 decides the result only when the seven terms before it are all true;
            // otherwise it is not read.
            Boolean estado = bool.Parse(dataHolderFcr3ConvATemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr3ThermalStatusA, estado);
        }

        /// <summary>
        /// Fired by the 85OKCoolingBox holder of Fcr3 converter A.
        /// </summary>
        void dataHolderFcr3ConvATemperature85OKCoolingBox_ValueChanged(object sender, EventArgs e)
        {
            // Example: 85OKCoolingBox "False" is the fifth term, so the three 85 phase holders
            // after it are skipped.
            Boolean estado = bool.Parse(dataHolderFcr3ConvATemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvATemperature85OKPhase3.Value.ToString());
            // Last of the converter A group; every path in the group ends in this same call.
            ThermalMonitoring(ledFcr3ThermalStatusA, estado);
        }


        /// <summary>
        /// Starts the group of eight handlers for Fcr3 converter B, each writing only
        /// ledFcr3ThermalStatusB; this one fires on 85OKCoolingBox.
        /// </summary>
        void dataHolderFcr3ConvBTemperature85OKCoolingBox_ValueChanged(object sender, EventArgs e)
        {
            // Reads only Fcr3 converter B holders, in the same term order as the other groups.
            Boolean estado = bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase3.Value.ToString());
            // Green only when all eight Fcr3 converter B flags are true, red otherwise.
            ThermalMonitoring(ledFcr3ThermalStatusB, estado);
        }

        /// <summary>
        /// Fired by the 85OKPhase3 holder of Fcr3 converter B.
        /// </summary>
        void dataHolderFcr3ConvBTemperature85OKPhase3_ValueChanged(object sender, EventArgs e)
        {
            Boolean estado = bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr3ThermalStatusB, estado);
        }

        /// <summary>
        /// Fired by the 85OKPhase2 holder of Fcr3 converter B.
        /// </summary>
        void dataHolderFcr3ConvBTemperature85OKPhase2_ValueChanged(object sender, EventArgs e)
        {
            // Example: all "True" except 85OKPhase2 "False" gives seven parses and estado false.
            Boolean estado = bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr3ThermalStatusB, estado);
        }

        /// <summary>
        /// Fired by the 85OKPhase1 holder of Fcr3 converter B.
        /// </summary>
        void dataHolderFcr3ConvBTemperature85OKPhase1_ValueChanged(object sender, EventArgs e)
        {
            Boolean estado = bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr3ThermalStatusB, estado);
        }

        /// <summary>
        /// Fired by the 65OKCoolingBox holder of Fcr3 converter B.
        /// </summary>
        void dataHolderFcr3ConvBTemperature65OKCoolingBox_ValueChanged(object sender, EventArgs e)
        {
            Boolean estado = bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr3ThermalStatusB, estado);
        }

        /// <summary>
        /// Fired by the 65OKPhase3 holder of Fcr3 converter B.
        /// </summary>
        void dataHolderFcr3ConvBTemperature65OKPhase3_ValueChanged(object sender, EventArgs e)
        {
            Boolean estado = bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr3ThermalStatusB, estado);
        }

        /// <summary>
        /// Fired by the 65OKPhase2 holder of Fcr3 converter B.
        /// </summary>
        void dataHolderFcr3ConvBTemperature65OKPhase2_ValueChanged(object sender, EventArgs e)
        {
            Boolean estado = bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr3ThermalStatusB, estado);
        }

        /// <summary>
        /// Fired by the 65OKPhase1 holder of Fcr3 converter B.
        /// </summary>
        void dataHolderFcr3ConvBTemperature65OKPhase1_ValueChanged(object sender, EventArgs e)
        {
            // Example: 65OKPhase1 "False" gives estado false after a single parse, and the light
            // turns red.
            Boolean estado = bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKPhase3.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase1.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase2.Value.ToString()) &&
                             bool.Parse(dataHolderFcr3ConvBTemperature85OKPhase3.Value.ToString());
            // Last handler of the converter B group; like every handler, it ends by recolouring
            // its own light.
            ThermalMonitoring(ledFcr3ThermalStatusB, estado);
        }



        /// <summary>
        /// Fills the Tag of each of the six thermal lights, Fcr1 to Fcr3 and converters A and B,
        /// with its eight flag names, one per line. The Tag holds text only: the hover handler
        /// displays it, and no code here reads it to choose a colour. Until this runs, a hovered
        /// light shows an empty tooltip.
        /// </summary>
        private void AddTagLedsThemral()
        {
            // Names are joined with "\n" and the last has none, so the tooltip shows exactly eight
            // lines with no trailing blank line.
            ledFcr1ThermalStatusA.Tag =
                            "FcrData.Fcr1ConvATemperature65OKPhase1\n" +
                            "FcrData.Fcr1ConvATemperature65OKPhase2\n" +
                            "FcrData.Fcr1ConvATemperature65OKPhase3\n" +
                            "FcrData.Fcr1ConvATemperature65OKCoolingBox\n" +
                            "FcrData.Fcr1ConvATemperature85OKPhase1\n" +
                            "FcrData.Fcr1ConvATemperature85OKPhase2\n" +
                            "FcrData.Fcr1ConvATemperature85OKPhase3\n" +
                            "FcrData.Fcr1ConvATemperature85OKCoolingBox";

            // Converter B of Fcr1 uses the same eight-name layout, in the order 65 phases, 65
            // cooling box, 85 phases, 85 cooling box.
            ledFcr1ThermalStatusB.Tag = "FcrData.Fcr1ConvBTemperature65OKPhase1\n" +
                            "FcrData.Fcr1ConvBTemperature65OKPhase2\n" +
                            "FcrData.Fcr1ConvBTemperature65OKPhase3\n" +
                            "FcrData.Fcr1ConvBTemperature65OKCoolingBox\n" +
                            "FcrData.Fcr1ConvBTemperature85OKPhase1\n" +
                            "FcrData.Fcr1ConvBTemperature85OKPhase2\n" +
                            "FcrData.Fcr1ConvBTemperature85OKPhase3\n" +
                            "FcrData.Fcr1ConvBTemperature85OKCoolingBox";

            ledFcr2ThermalStatusA.Tag = "FcrData.Fcr2ConvATemperature65OKPhase1\n" +
                            "FcrData.Fcr2ConvATemperature65OKPhase2\n" +
                            "FcrData.Fcr2ConvATemperature65OKPhase3\n" +
                            "FcrData.Fcr2ConvATemperature65OKCoolingBox\n" +
                            "FcrData.Fcr2ConvATemperature85OKPhase1\n" +
                            "FcrData.Fcr2ConvATemperature85OKPhase2\n" +
                            "FcrData.Fcr2ConvATemperature85OKPhase3\n" +
                            "FcrData.Fcr2ConvATemperature85OKCoolingBox";

            ledFcr2ThermalStatusB.Tag = "FcrData.Fcr2ConvBTemperature65OKPhase1\n" +
                            "FcrData.Fcr2ConvBTemperature65OKPhase2\n" +
                            "FcrData.Fcr2ConvBTemperature65OKPhase3\n" +
                            "FcrData.Fcr2ConvBTemperature65OKCoolingBox\n" +
                            "FcrData.Fcr2ConvBTemperature85OKPhase1\n" +
                            "FcrData.Fcr2ConvBTemperature85OKPhase2\n" +
                            "FcrData.Fcr2ConvBTemperature85OKPhase3\n" +
                            "FcrData.Fcr2ConvBTemperature85OKCoolingBox";

            // The Fcr3 names match the holder names read by the handlers above, minus the
            // dataHolder prefix; editing one list without the other makes the tooltip disagree
            // with what the colour checks.
            ledFcr3ThermalStatusA.Tag = "FcrData.Fcr3ConvATemperature65OKPhase1\n" +
                            "FcrData.Fcr3ConvATemperature65OKPhase2\n" +
                            "FcrData.Fcr3ConvATemperature65OKPhase3\n" +
                            "FcrData.Fcr3ConvATemperature65OKCoolingBox\n" +
                            "FcrData.Fcr3ConvATemperature85OKPhase1\n" +
                            "FcrData.Fcr3ConvATemperature85OKPhase2\n" +
                            "FcrData.Fcr3ConvATemperature85OKPhase3\n" +
                            "FcrData.Fcr3ConvATemperature85OKCoolingBox";

            // Same order as the other tags, which lists the 85 cooling box last, while the
            // handlers test it fifth.
            ledFcr3ThermalStatusB.Tag = "FcrData.Fcr3ConvBTemperature65OKPhase1\n" +
                            "FcrData.Fcr3ConvBTemperature65OKPhase2\n" +
                            "FcrData.Fcr3ConvBTemperature65OKPhase3\n" +
                            "FcrData.Fcr3ConvBTemperature65OKCoolingBox\n" +
                            "FcrData.Fcr3ConvBTemperature85OKPhase1\n" +
                            "FcrData.Fcr3ConvBTemperature85OKPhase2\n" +
                            "FcrData.Fcr3ConvBTemperature85OKPhase3\n" +
                            "FcrData.Fcr3ConvBTemperature85OKCoolingBox";
        }

        /// <summary>
        /// Turns a combined flag into the light's appearance; every handler funnels through here.
        /// </summary>
        private void ThermalMonitoring(DataLed led, Boolean value)
        {
            // Value is set to true on every call, so once any handler has run the light stays on
            // and the state is shown by colour alone, never by switching it off.
            led.Value = true;
            // true gives Green and false gives Red; for example, eight "True" flags give green and
            // any single "False" gives red.
            led.LedColor = value ? LedColor.Green : LedColor.Red;
        }

        /// <summary>
        /// Shared tooltip, null until the first hover creates it and released in Dispose.
        /// </summary>
        private System.Windows.Forms.ToolTip ledToolTip;

        /// <summary>
        /// Shows the hovered light's Tag text as a tooltip.
        /// </summary>
        private void LedMonitoring_MoseHover(object sender, EventArgs e)
        {
            // The cast assumes the event comes from a DataLed; any other control wired to this
            // handler throws InvalidCastException.
            DataLed led = (DataLed)sender;
            // One ToolTip is shared by all lights and bound to the light that raised the event.
            System.Windows.Forms.ToolTip toolTip1 = ledToolTip ?? (ledToolTip = new System.Windows.Forms.ToolTip());
            // Times are in milliseconds: the tip stays up 20 s, waits 2.5 s before first showing,
            // and takes 50 ms to reappear when moving between lights. These are set again on each
            // hover, with the same values.
            toolTip1.AutoPopDelay = 20000;
            toolTip1.InitialDelay = 2500;
            toolTip1.ReshowDelay = 50;
            // ShowAlways lets the tip appear even when the form is not the active window.
            toolTip1.ShowAlways = true;
            // Calling ToString on a null Tag would throw, hence the check. The text is read from
            // Tag on every hover, so a Tag changed after setup appears on the next hover.
            toolTip1.SetToolTip(led, led.Tag == null ? "" : led.Tag.ToString());
        }


        /// <summary>
        /// Releases the designer components and the shared tooltip before the base screen.
        /// </summary>
        protected override void Dispose(bool disposing) {
          // components is checked for null because the container may not have been created.
          if (disposing && (components != null)) {
            components.Dispose();
          }
          // ledToolTip is built with the parameterless constructor and never added to components,
          // so components.Dispose() does not reach it and it is released here. It is only released
          // when disposing is true, and only if a hover created it.
          if (disposing && (ledToolTip != null)) {
            ledToolTip.Dispose();
          }
          // The base call comes last, after this screen's own resources are released.
          base.Dispose(disposing);
        }
    }
}
