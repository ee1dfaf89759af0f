/*
 * Scales the values of one set of display widgets into another: each handler reads the DoubleValue
 * of a source widget, divides it by ten raised to a decimal count, and writes the result into the
 * matching target widget's Value. Position, speed and spool position have both ChannelValue and
 * ChannelFiltValue handlers, while pressure has ChannelFiltValue handlers. Ph1, Ph2 and Ph3 read
 * index 0, 1 and 2 of the decimal arrays for their quantity. Each array must hold at least three
 * entries before any handler runs, or the indexing throws. Dispose releases the component
 * container, then the base screen.
 */
using System;
using System.Windows.Forms;

using SelviVex.Data;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Widgets.Data;
using SelviVex.Model;

namespace SelviVex.Hmi.Screens
{
    public partial class IOConfiguration : BaseScreen, IView
    {
        /// <summary>
        /// Example: a DoubleValue of 12345 with _positionDecimals[0] equal to 2 gives 12345 / 100 =
        /// 123.45; with 0 decimals the divisor is 1 and the value passes through unchanged.
        /// </summary>
        void dplyPosChannelValuePh1_ValueChanged(object sender, EventArgs e)
        {
            dplyPositionChannelValuePh1.Value = dplyPosChannelValuePh1.DoubleValue / Math.Pow(10, _positionDecimals[0]);
        }

        /// <summary>
        /// Ph2 reads index 1 of the same array, so each of Ph1, Ph2 and Ph3 can carry its own
        /// decimal count.
        /// </summary>
        void dplyPosChannelValuePh2_ValueChanged(object sender, EventArgs e)
        {
            dplyPositionChannelValuePh2.Value = dplyPosChannelValuePh2.DoubleValue / Math.Pow(10, _positionDecimals[1]);
        }

        void dplyPosChannelValuePh3_ValueChanged(object sender, EventArgs e)
        {
            dplyPositionChannelValuePh3.Value = dplyPosChannelValuePh3.DoubleValue / Math.Pow(10, _positionDecimals[2]);
        }

        /// <summary>
        /// Speed scales by _speedDecimals, separate from the position counts, so changing one array
        /// does not alter the other quantity's scaling.
        /// </summary>
        void dplySpdChannelValuePh1_ValueChanged(object sender, EventArgs e)
        {
            dplySpeedChannelValuePh1.Value = dplySpdChannelValuePh1.DoubleValue / Math.Pow(10, _speedDecimals[0]);
        }

        void dplySpdChannelValuePh2_ValueChanged(object sender, EventArgs e)
        {
            dplySpeedChannelValuePh2.Value = dplySpdChannelValuePh2.DoubleValue / Math.Pow(10, _speedDecimals[1]);
        }

        void dplySpdChannelValuePh3_ValueChanged(object sender, EventArgs e)
        {
            dplySpeedChannelValuePh3.Value = dplySpdChannelValuePh3.DoubleValue / Math.Pow(10, _speedDecimals[2]);
        }

        /// <summary>
        /// Spool position follows the same division, scaled by _spoolPosDecimals.
        /// </summary>
        void dplySpoolPosChannelValuePh1_ValueChanged(object sender, EventArgs e)
        {
            dplySpoolPositionChannelValuePh1.Value = dplySpoolPosChannelValuePh1.DoubleValue / Math.Pow(10, _spoolPosDecimals[0]);
        }

        void dplySpoolPosChannelValuePh2_ValueChanged(object sender, EventArgs e)
        {
            dplySpoolPositionChannelValuePh2.Value = dplySpoolPosChannelValuePh2.DoubleValue / Math.Pow(10, _spoolPosDecimals[1]);
        }

        void dplySpoolPosChannelValuePh3_ValueChanged(object sender, EventArgs e)
        {
            dplySpoolPositionChannelValuePh3.Value = dplySpoolPosChannelValuePh3.DoubleValue / Math.Pow(10, _spoolPosDecimals[2]);
        }
        
        /// <summary>
        /// A negative count in _pressureDecimals would make Math.Pow return a fraction, so the
        /// division would enlarge the value instead of shrinking it.
        /// </summary>
        void dplyPressChannelFiltValuePh1_ValueChanged(object sender, EventArgs e)
        {
            dplyPressureChannelFiltValuePh1.Value = dplyPressChannelFiltValuePh1.DoubleValue / Math.Pow(10, _pressureDecimals[0]);
        }

        void dplyPressChannelFiltValuePh2_ValueChanged(object sender, EventArgs e)
        {
            dplyPressureChannelFiltValuePh2.Value = dplyPressChannelFiltValuePh2.DoubleValue / Math.Pow(10, _pressureDecimals[1]);
        }

        void dplyPressChannelFiltValuePh3_ValueChanged(object sender, EventArgs e)
        {
            dplyPressureChannelFiltValuePh3.Value = dplyPressChannelFiltValuePh3.DoubleValue / Math.Pow(10, _pressureDecimals[2]);
        }

        /// <summary>
        /// These handlers share _positionDecimals with the ChannelValue ones, so both kinds of
        /// position value for a given Ph index use the same scaling.
        /// </summary>
        void dplyPosChannelFiltValuePh1_ValueChanged(object sender, EventArgs e)
        {
            dplyPositionChannelFiltValuePh1.Value = dplyPosChannelFiltValuePh1.DoubleValue / Math.Pow(10, _positionDecimals[0]);
        }

        void dplyPosChannelFiltValuePh2_ValueChanged(object sender, EventArgs e)
        {
            dplyPositionChannelFiltValuePh2.Value = dplyPosChannelFiltValuePh2.DoubleValue / Math.Pow(10, _positionDecimals[1]);
        }

        void dplyPosChannelFiltValuePh3_ValueChanged(object sender, EventArgs e)
        {
            dplyPositionChannelFiltValuePh3.Value = dplyPosChannelFiltValuePh3.DoubleValue / Math.Pow(10, _positionDecimals[2]);
        }

        /// <summary>
        /// Speed ChannelFiltValue handlers reuse _speedDecimals per index in the same way.
        /// </summary>
        void dplySpdChannelFiltValuePh1_ValueChanged(object sender, EventArgs e)
        {
            dplySpeedChannelFiltValuePh1.Value = dplySpdChannelFiltValuePh1.DoubleValue / Math.Pow(10, _speedDecimals[0]);
        }

        void dplySpdChannelFiltValuePh2_ValueChanged(object sender, EventArgs e)
        {
            dplySpeedChannelFiltValuePh2.Value = dplySpdChannelFiltValuePh2.DoubleValue / Math.Pow(10, _speedDecimals[1]);
        }

        void dplySpdChannelFiltValuePh3_ValueChanged(object sender, EventArgs e)
        {
            dplySpeedChannelFiltValuePh3.Value = dplySpdChannelFiltValuePh3.DoubleValue / Math.Pow(10, _speedDecimals[2]);
        }

        /// <summary>
        /// Spool position ChannelFiltValue handlers reuse _spoolPosDecimals; Ph3 reads index 2.
        /// </summary>
        void dplySpoolPosChannelFiltValuePh1_ValueChanged(object sender, EventArgs e)
        {
            dplySpoolPositionChannelFiltValuePh1.Value = dplySpoolPosChannelFiltValuePh1.DoubleValue / Math.Pow(10, _spoolPosDecimals[0]);
        }

        void dplySpoolPosChannelFiltValuePh2_ValueChanged(object sender, EventArgs e)
        {
            dplySpoolPositionChannelFiltValuePh2.Value = dplySpoolPosChannelFiltValuePh2.DoubleValue / Math.Pow(10, _spoolPosDecimals[1]);
        }

        void dplySpoolPosChannelFiltValuePh3_ValueChanged(object sender, EventArgs e)
        {
            dplySpoolPositionChannelFiltValuePh3.Value = dplySpoolPosChannelFiltValuePh3.DoubleValue / Math.Pow(10, _spoolPosDecimals[2]);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed objects are released only when disposing is true, meaning an explicit
            // Dispose call rather than the finalizer, where other managed objects may already be
            // gone.
            if( disposing )
            {
                // The container may never have been created, so it is checked for null before
                // being disposed.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // The base call runs in both cases, so the screen's own resources are released after
            // the container.
            base.Dispose( disposing );
        }
    }
}
