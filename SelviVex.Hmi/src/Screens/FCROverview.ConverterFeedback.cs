using System;
using System.Windows.Forms;
using SelviVex.Hmi.Client.Properties;

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// FCR Overview screen where user can activate the mode.
    /// </summary>
    public partial class FCROverview : BaseScreen, IView
    {
        #region GUI Events

        /// <summary>   
        /// Converter B Hpga Value Changed     
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvBHpgaOK_ValueChanged(object sender, EventArgs e)
        {
            // Both converters are read again on every change instead of using the sender, so the
            // handler does not depend on which holder raised the event. The same body can serve
            // either converter's event.
            bool val1 = (bool)dataHolderFcr1ConvAHpgaOK.Value;
            bool val2 = (bool)dataHolderFcr1ConvBHpgaOK.Value;
            // This gives the same result as val1 && val2. The Fcr1 Hpga lamp is on only when both
            // converter A and converter B report OK, and either one reporting not OK turns it off.
            ledFcr1Hpga.Value = val1 == false ? false : val2;
        }

        /// <summary>
        /// Converter A Hpga Value Changed.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2ConvAHpgaOK_ValueChanged(object sender, EventArgs e)
        {
            // This handler and the converter B handler below have identical bodies. Each one must
            // read both holders, or the lamp would show a stale value for the converter that did
            // not fire.
            bool val1 = (bool)dataHolderFcr2ConvAHpgaOK.Value;
            bool val2 = (bool)dataHolderFcr2ConvBHpgaOK.Value;
            // The Fcr2 lamp follows the same rule, A and B combined. For example, A = true and B =
            // false gives false, and A = true and B = true gives true.
            ledFcr2Hpga.Value = val1 == false ? false : val2;
        }

        /// <summary>
        /// Converter B Hpga  Value Changed.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2ConvBHpgaOK_ValueChanged(object sender, EventArgs e)
        {
            bool val1 = (bool)dataHolderFcr2ConvAHpgaOK.Value;
            bool val2 = (bool)dataHolderFcr2ConvBHpgaOK.Value;
            // This is the same rule as the converter A handler, so the lamp is the same whichever
            // of the two events arrives last.
            ledFcr2Hpga.Value = val1 == false ? false : val2;
        }

        /// <summary>
        /// Converter A Hpga  Value Changed. 
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr3ConvAHpgaOK_ValueChanged(object sender, EventArgs e)
        {
            bool val1 = (bool)dataHolderFcr3ConvAHpgaOK.Value;
            bool val2 = (bool)dataHolderFcr3ConvBHpgaOK.Value;
            // For Fcr3 the lamp is on only when both converters report OK.
            ledFcr3Hpga.Value = val1 == false ? false : val2;
        }

        /// <summary>
        /// Converter B Hpga  Value Changed.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr3ConvBHpgaOK_ValueChanged(object sender, EventArgs e)
        {
            bool val1 = (bool)dataHolderFcr3ConvAHpgaOK.Value;
            bool val2 = (bool)dataHolderFcr3ConvBHpgaOK.Value;
            // This body must stay identical to the converter A handler for Fcr3. If the two drift
            // apart, the lamp's state would depend on which converter changed last.
            ledFcr3Hpga.Value = val1 == false ? false : val2;
        }


        /// <summary>
        /// Calculate Commulated of Current Rectifier1 and Current Rectifier2.
        /// All values are calculated in amper
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1Rectifier1CurrentFeedback_ValueChanged(object sender, EventArgs e)
        {
            // The displayed current for Fcr1 is the sum of both rectifier feedbacks. For example,
            // 1200.5 + 800 gives 2000.5. Both values are read again on each change, so the sum
            // always uses the latest value of each rectifier.
            dplyFCR1Current.Value = double.Parse(dataHolderFcr1Rectifier1CurrentFeedback.Value.ToString())
                                     + double.Parse(dataHolderFcr1Rectifier2CurrentFeedback.Value.ToString());
        }

        /// <summary>
        ///  Calculate Commulated of Current Rectifier1 and Current Rectifier2.
        /// All values are calculated in amper
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1Rectifier2CurrentFeedback_ValueChanged(object sender, EventArgs e)
        {
            // This body matches the rectifier 1 handler for Fcr1, so the display is the same
            // whichever rectifier changed last.
            dplyFCR1Current.Value = double.Parse(dataHolderFcr1Rectifier1CurrentFeedback.Value.ToString())
                                     + double.Parse(dataHolderFcr1Rectifier2CurrentFeedback.Value.ToString());
        }

        /// <summary>
        /// Calculate Commulated of Current Rectifier1 and Current Rectifier2.
        ///  All values are calculated in amper
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2Rectifier1CurrentFeedback_ValueChanged(object sender, EventArgs e)
        {
            // For Fcr2 the display shows rectifier 1 plus rectifier 2, for example 0 + 950.25 =
            // 950.25. Parsing and failure behave as for Fcr1.
            dplyFCR2Current.Value = double.Parse(dataHolderFcr2Rectifier1CurrentFeedback.Value.ToString())
                                     + double.Parse(dataHolderFcr2Rectifier2CurrentFeedback.Value.ToString());
        }

        /// <summary>
        /// Calculate Commulated of Current Rectifier1 and Current Rectifier2.
        /// All values are calculated in amper
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2Rectifier2CurrentFeedback_ValueChanged(object sender, EventArgs e)
        {
            // This body must stay identical to the rectifier 1 handler for Fcr2, or the display
            // would depend on which feedback changed last.
            dplyFCR2Current.Value = double.Parse(dataHolderFcr2Rectifier1CurrentFeedback.Value.ToString())
                                     + double.Parse(dataHolderFcr2Rectifier2CurrentFeedback.Value.ToString());
        }

        /// <summary>
        ///  Calculate Commulated of Current Rectifier1 and Current Rectifier2.
        /// All values are calculated in amper
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr3Rectifier1CurrentFeedback_ValueChanged(object sender, EventArgs e)
        {
            // For Fcr3 the display shows rectifier 1 plus rectifier 2, read fresh on every change.
            // For example, 300 + 300 = 600.
            dplyFCR3Current.Value = double.Parse(dataHolderFcr3Rectifier1CurrentFeedback.Value.ToString())
                                     + double.Parse(dataHolderFcr3Rectifier2CurrentFeedback.Value.ToString());
        }

        /// <summary>
        /// Calculate Commulated of Current Rectifier1 and Current Rectifier2.
        /// All values are calculated in amper
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr3Rectifier2CurrentFeedback_ValueChanged(object sender, EventArgs e)
        {
            // This body matches the rectifier 1 handler for Fcr3, and the same culture-dependent
            // parse applies to both terms.
            dplyFCR3Current.Value = double.Parse(dataHolderFcr3Rectifier1CurrentFeedback.Value.ToString())
                                     + double.Parse(dataHolderFcr3Rectifier2CurrentFeedback.Value.ToString());
        }
        

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor A of Fcr1   
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvATemperature65OKPhase1_ValueChanged(object sender, EventArgs e)
        {
            // The lamp for converter A of Fcr1 depends on all eight thermal checks, not only on
            // the check whose value just changed. Each of the eight handlers for this converter
            // rebuilds the full result from every data holder, so the lamp ends up the same
            // whichever check changed last or in whatever order the values arrive. The variable
            // name mentions 65, but the result also includes the four 85 checks; one false check
            // among the eight makes the result false.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvATemperature65OKPhase1.Value.ToString()) &&
                         bool.Parse(dataHolderFcr1ConvATemperature65OKPhase2.Value.ToString()) &&
                         bool.Parse(dataHolderFcr1ConvATemperature65OKPhase3.Value.ToString()) &&
                         bool.Parse(dataHolderFcr1ConvATemperature65OKCoolingBox.Value.ToString()) &&
                         bool.Parse(dataHolderFcr1ConvATemperature85OKCoolingBox.Value.ToString()) &&
                         bool.Parse(dataHolderFcr1ConvATemperature85OKPhase1.Value.ToString()) &&
                         bool.Parse(dataHolderFcr1ConvATemperature85OKPhase2.Value.ToString()) &&
                         bool.Parse(dataHolderFcr1ConvATemperature85OKPhase3.Value.ToString());
            
            // ThermalMonitoring gets both the lamp and the combined flag, so the lamp's on or off
            // state comes only from that call. If a check is added to one handler's expression, it
            // has to be added to the other seven handlers for the same converter as well.
            // Otherwise the lamp would change depending on which check fired last.
            ThermalMonitoring(ledFcr1ThermalStatusA, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor A of Fcr1      
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvATemperature65OKPhase2_ValueChanged(object sender, EventArgs e)
        {
            // The full eight-term AND is repeated here so that a change of phase 2 alone still
            // brings in the current state of the other seven checks.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvATemperature65OKPhase1.Value.ToString()) &&
                        bool.Parse(dataHolderFcr1ConvATemperature65OKPhase2.Value.ToString()) &&
                        bool.Parse(dataHolderFcr1ConvATemperature65OKPhase3.Value.ToString()) &&
                        bool.Parse(dataHolderFcr1ConvATemperature65OKCoolingBox.Value.ToString()) &&
                        bool.Parse(dataHolderFcr1ConvATemperature85OKCoolingBox.Value.ToString()) &&
                        bool.Parse(dataHolderFcr1ConvATemperature85OKPhase1.Value.ToString()) &&
                        bool.Parse(dataHolderFcr1ConvATemperature85OKPhase2.Value.ToString()) &&
                        bool.Parse(dataHolderFcr1ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr1ThermalStatusA, bvTemperature65Rectif);

        }
        /// <summary>
        /// Value Changed to return value of Thermal Of Convertor A of Fcr1
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvATemperature65OKPhase3_ValueChanged(object sender, EventArgs e)
        {
            // This is the same eight checks for converter A of Fcr1. Phase 3 gets no special
            // weight; any single false check turns the result false.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvATemperature65OKPhase1.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvATemperature65OKPhase2.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvATemperature65OKPhase3.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvATemperature65OKCoolingBox.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvATemperature85OKCoolingBox.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvATemperature85OKPhase1.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvATemperature85OKPhase2.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr1ThermalStatusA, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor A of Fcr1         
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvATemperature65OKCoolingBox_ValueChanged(object sender, EventArgs e)
        {
            // A change of the 65 cooling box check still recomputes the phase checks and the 85
            // checks as well.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvATemperature65OKPhase1.Value.ToString()) &&
                     bool.Parse(dataHolderFcr1ConvATemperature65OKPhase2.Value.ToString()) &&
                     bool.Parse(dataHolderFcr1ConvATemperature65OKPhase3.Value.ToString()) &&
                     bool.Parse(dataHolderFcr1ConvATemperature65OKCoolingBox.Value.ToString()) &&
                     bool.Parse(dataHolderFcr1ConvATemperature85OKCoolingBox.Value.ToString()) &&
                     bool.Parse(dataHolderFcr1ConvATemperature85OKPhase1.Value.ToString()) &&
                     bool.Parse(dataHolderFcr1ConvATemperature85OKPhase2.Value.ToString()) &&
                     bool.Parse(dataHolderFcr1ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr1ThermalStatusA, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor A of Fcr1        
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvATemperature85OKPhase1_ValueChanged(object sender, EventArgs e)
        {
            // For the 85 handlers, the 65 terms are still evaluated first. A false 65 check ends
            // the evaluation before any 85 holder is read.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvATemperature65OKPhase1.Value.ToString()) &&
                         bool.Parse(dataHolderFcr1ConvATemperature65OKPhase2.Value.ToString()) &&
                        bool.Parse(dataHolderFcr1ConvATemperature65OKPhase3.Value.ToString()) &&
                         bool.Parse(dataHolderFcr1ConvATemperature65OKCoolingBox.Value.ToString()) &&
                         bool.Parse(dataHolderFcr1ConvATemperature85OKCoolingBox.Value.ToString()) &&
                        bool.Parse(dataHolderFcr1ConvATemperature85OKPhase1.Value.ToString()) &&
                         bool.Parse(dataHolderFcr1ConvATemperature85OKPhase2.Value.ToString()) &&
                        bool.Parse(dataHolderFcr1ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr1ThermalStatusA, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor A of Fcr1         
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvATemperature85OKPhase2_ValueChanged(object sender, EventArgs e)
        {
            // The order of the terms matches the other handlers for converter A of Fcr1. Keeping
            // the order the same keeps the short-circuit behaviour the same in every handler.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvATemperature65OKPhase1.Value.ToString()) &&
                          bool.Parse(dataHolderFcr1ConvATemperature65OKPhase2.Value.ToString()) &&
                            bool.Parse(dataHolderFcr1ConvATemperature65OKPhase3.Value.ToString()) &&
                            bool.Parse(dataHolderFcr1ConvATemperature65OKCoolingBox.Value.ToString()) &&
                            bool.Parse(dataHolderFcr1ConvATemperature85OKCoolingBox.Value.ToString()) &&
                            bool.Parse(dataHolderFcr1ConvATemperature85OKPhase1.Value.ToString()) &&
                            bool.Parse(dataHolderFcr1ConvATemperature85OKPhase2.Value.ToString()) &&
                            bool.Parse(dataHolderFcr1ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr1ThermalStatusA, bvTemperature65Rectif);            
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor A of Fcr1        
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvATemperature85OKPhase3_ValueChanged(object sender, EventArgs e)
        {
            // This is the same combined check. The lamp receives false as soon as any phase or
            // cooling box check is false.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvATemperature65OKPhase1.Value.ToString()) &&
                           bool.Parse(dataHolderFcr1ConvATemperature65OKPhase2.Value.ToString()) &&
                           bool.Parse(dataHolderFcr1ConvATemperature65OKPhase3.Value.ToString()) &&
                           bool.Parse(dataHolderFcr1ConvATemperature65OKCoolingBox.Value.ToString()) &&
                           bool.Parse(dataHolderFcr1ConvATemperature85OKCoolingBox.Value.ToString()) &&
                           bool.Parse(dataHolderFcr1ConvATemperature85OKPhase1.Value.ToString()) &&
                           bool.Parse(dataHolderFcr1ConvATemperature85OKPhase2.Value.ToString()) &&
                           bool.Parse(dataHolderFcr1ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr1ThermalStatusA, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor A of Fcr1          
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvATemperature85OKCoolingBox_ValueChanged(object sender, EventArgs e)
        {
            // The cooling box 85 check is one of the eight terms. Its change alone triggers a full
            // recompute for converter A of Fcr1.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvATemperature65OKPhase1.Value.ToString()) &&
                              bool.Parse(dataHolderFcr1ConvATemperature65OKPhase2.Value.ToString()) &&
                              bool.Parse(dataHolderFcr1ConvATemperature65OKPhase3.Value.ToString()) &&
                              bool.Parse(dataHolderFcr1ConvATemperature65OKCoolingBox.Value.ToString()) &&
                              bool.Parse(dataHolderFcr1ConvATemperature85OKCoolingBox.Value.ToString()) &&
                              bool.Parse(dataHolderFcr1ConvATemperature85OKPhase1.Value.ToString()) &&
                              bool.Parse(dataHolderFcr1ConvATemperature85OKPhase2.Value.ToString()) &&
                              bool.Parse(dataHolderFcr1ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr1ThermalStatusA, bvTemperature65Rectif);
        }

        /// <summary>
        /// Value Changed to return value of Thermal Of Convertor B of Fcr1   
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvBTemperature85OKCoolingBox_ValueChanged(object sender, EventArgs e)
        {
            // Converter B of Fcr1 uses its own eight holders and its own lamp,
            // ledFcr1ThermalStatusB, so converter A's checks never affect this lamp.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase1.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase2.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase3.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase1.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase2.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase3.Value.ToString());
            // Only the B lamp of Fcr1 is passed here. Swapping the lamp argument with the A
            // handlers would show one converter's thermal state on the other converter's lamp.
            ThermalMonitoring(ledFcr1ThermalStatusB, bvTemperature65Rectif);
        }

        /// <summary>
        /// Value Changed to return value of Thermal Of Convertor B of Fcr1   
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvBTemperature85OKPhase3_ValueChanged(object sender, EventArgs e)
        {

            // This is the same eight-term AND for converter B of Fcr1. Reading every holder again
            // keeps the lamp independent of the order in which events arrive.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase1.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase2.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase3.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase1.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase2.Value.ToString()) &&
                                bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr1ThermalStatusB, bvTemperature65Rectif);
        }

        /// <summary>
        /// Value Changed to return value of Thermal Of Convertor B of Fcr1          
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvBTemperature85OKPhase2_ValueChanged(object sender, EventArgs e)
        {
            // This handler is identical to the other converter B handlers for Fcr1 apart from its
            // trigger. Any change to the rule has to be made in every one of them.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase1.Value.ToString()) &&
                                     bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase2.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase3.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase1.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase2.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr1ThermalStatusB, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor B of Fcr1         
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvBTemperature85OKPhase1_ValueChanged(object sender, EventArgs e)
        {
            // A true 85 phase 1 check alone does not turn the lamp on; all eight checks have to be
            // true.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase1.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase2.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase3.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase1.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase2.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr1ThermalStatusB, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor B of Fcr1         
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvBTemperature65OKCoolingBox_ValueChanged(object sender, EventArgs e)
        {
            // The 65 cooling box change recomputes all eight checks for converter B of Fcr1.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase1.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase2.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase3.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr1ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr1ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase1.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase2.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr1ThermalStatusB, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor B of Fcr1       
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvBTemperature65OKPhase3_ValueChanged(object sender, EventArgs e)
        {
            // With short-circuiting, the holders after the first false check are not parsed.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase1.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase2.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase3.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase1.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase2.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr1ThermalStatusB, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor B of Fcr1          
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvBTemperature65OKPhase2_ValueChanged(object sender, EventArgs e)
        {
            // This is the same rule as the other converter B handlers; only the triggering holder
            // differs.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase1.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase2.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase3.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase1.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase2.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr1ThermalStatusB, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor B of Fcr1       
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr1ConvBTemperature65OKPhase1_ValueChanged(object sender, EventArgs e)
        {
            // Phase 1 of the 65 checks is evaluated first, so if it is false none of the other
            // seven holders are read.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase1.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase2.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature65OKPhase3.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase1.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase2.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr1ConvBTemperature85OKPhase3.Value.ToString());
            // The result goes to the B lamp of Fcr1, the same lamp as the other seven handlers for
            // this converter.
            ThermalMonitoring(ledFcr1ThermalStatusB, bvTemperature65Rectif);
        }

        /// <summary>
        /// Value Changed to return value of Thermal Of Convertor A of Fcr2   
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2ConvATemperature85OKCoolingBox_ValueChanged(object sender, EventArgs e)
        {
            // Converter A of Fcr2 has its own eight holders, and the combined result drives
            // ledFcr2ThermalStatusA only.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr2ConvATemperature65OKPhase1.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature65OKPhase2.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature65OKPhase3.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature65OKCoolingBox.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature85OKCoolingBox.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature85OKPhase1.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature85OKPhase2.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature85OKPhase3.Value.ToString());
            // The lamp argument has to stay the Fcr2 A lamp in all eight handlers for this
            // converter.
            ThermalMonitoring(ledFcr2ThermalStatusA, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor A of Fcr2       
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2ConvATemperature85OKPhase3_ValueChanged(object sender, EventArgs e)
        {
            // This is a full recompute for converter A of Fcr2; any false check among the eight
            // gives false.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr2ConvATemperature65OKPhase1.Value.ToString()) &&
                         bool.Parse(dataHolderFcr2ConvATemperature65OKPhase2.Value.ToString()) &&
                         bool.Parse(dataHolderFcr2ConvATemperature65OKPhase3.Value.ToString()) &&
                         bool.Parse(dataHolderFcr2ConvATemperature65OKCoolingBox.Value.ToString()) &&
                         bool.Parse(dataHolderFcr2ConvATemperature85OKCoolingBox.Value.ToString()) &&
                         bool.Parse(dataHolderFcr2ConvATemperature85OKPhase1.Value.ToString()) &&
                         bool.Parse(dataHolderFcr2ConvATemperature85OKPhase2.Value.ToString()) &&
                         bool.Parse(dataHolderFcr2ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr2ThermalStatusA, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor A of Fcr2       
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2ConvATemperature85OKPhase2_ValueChanged(object sender, EventArgs e)
        {
            // This body matches the other converter A handlers for Fcr2, with the terms in the
            // same order.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr2ConvATemperature65OKPhase1.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature65OKPhase2.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature65OKPhase3.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature65OKCoolingBox.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature85OKCoolingBox.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature85OKPhase1.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature85OKPhase2.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr2ThermalStatusA, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor A of Fcr2       
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2ConvATemperature85OKPhase1_ValueChanged(object sender, EventArgs e)
        {
            // An 85 phase 1 change still reads the 65 checks first, and a false one among them
            // stops the evaluation there.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr2ConvATemperature65OKPhase1.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature65OKPhase2.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature65OKPhase3.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature65OKCoolingBox.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature85OKCoolingBox.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature85OKPhase1.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature85OKPhase2.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr2ThermalStatusA, bvTemperature65Rectif);
        }

        /// <summary>
        /// Value Changed to return value of Thermal Of Convertor A of Fcr2   
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2ConvATemperature65OKCoolingBox_ValueChanged(object sender, EventArgs e)
        {
            // A change of the 65 cooling box check recomputes all eight checks for converter A of
            // Fcr2.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr2ConvATemperature65OKPhase1.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature65OKPhase2.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature65OKPhase3.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature65OKCoolingBox.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature85OKCoolingBox.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature85OKPhase1.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature85OKPhase2.Value.ToString()) &&
                                      bool.Parse(dataHolderFcr2ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr2ThermalStatusA, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor A of Fcr2         
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2ConvATemperature65OKPhase3_ValueChanged(object sender, EventArgs e)
        {
            // This is the same combined check, so the lamp does not depend on the order of the
            // phase events.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr2ConvATemperature65OKPhase1.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr2ConvATemperature65OKPhase2.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr2ConvATemperature65OKPhase3.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr2ConvATemperature65OKCoolingBox.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr2ConvATemperature85OKCoolingBox.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr2ConvATemperature85OKPhase1.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr2ConvATemperature85OKPhase2.Value.ToString()) &&
                                    bool.Parse(dataHolderFcr2ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr2ThermalStatusA, bvTemperature65Rectif);
        }


        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor A of Fcr2         
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2ConvATemperature65OKPhase2_ValueChanged(object sender, EventArgs e)
        {
            // A phase 2 change brings in the current values of the other seven checks.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr2ConvATemperature65OKPhase1.Value.ToString()) &&
                            bool.Parse(dataHolderFcr2ConvATemperature65OKPhase2.Value.ToString()) &&
                            bool.Parse(dataHolderFcr2ConvATemperature65OKPhase3.Value.ToString()) &&
                            bool.Parse(dataHolderFcr2ConvATemperature65OKCoolingBox.Value.ToString()) &&
                            bool.Parse(dataHolderFcr2ConvATemperature85OKCoolingBox.Value.ToString()) &&
                            bool.Parse(dataHolderFcr2ConvATemperature85OKPhase1.Value.ToString()) &&
                            bool.Parse(dataHolderFcr2ConvATemperature85OKPhase2.Value.ToString()) &&
                            bool.Parse(dataHolderFcr2ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr2ThermalStatusA, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor A of Fcr2         
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2ConvATemperature65OKPhase1_ValueChanged(object sender, EventArgs e)
        {
            // Phase 1 of the 65 checks is the first term, so a false value here skips parsing of
            // all the others.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr2ConvATemperature65OKPhase1.Value.ToString()) &&
                       bool.Parse(dataHolderFcr2ConvATemperature65OKPhase2.Value.ToString()) &&
                       bool.Parse(dataHolderFcr2ConvATemperature65OKPhase3.Value.ToString()) &&
                       bool.Parse(dataHolderFcr2ConvATemperature65OKCoolingBox.Value.ToString()) &&
                       bool.Parse(dataHolderFcr2ConvATemperature85OKCoolingBox.Value.ToString()) &&
                       bool.Parse(dataHolderFcr2ConvATemperature85OKPhase1.Value.ToString()) &&
                       bool.Parse(dataHolderFcr2ConvATemperature85OKPhase2.Value.ToString()) &&
                       bool.Parse(dataHolderFcr2ConvATemperature85OKPhase3.Value.ToString());
            ThermalMonitoring(ledFcr2ThermalStatusA, bvTemperature65Rectif);
        }

        /// <summary>
        /// Value Changed to return value of Thermal Of Convertor B of Fcr2   
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2ConvBTemperature85OKCoolingBox_ValueChanged(object sender, EventArgs e)
        {
            // Converter B of Fcr2 combines its own eight checks, and the result drives
            // ledFcr2ThermalStatusB.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase1.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase2.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase3.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase1.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase2.Value.ToString()) &&
                                        bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase3.Value.ToString());
            // Only the Fcr2 B lamp is set here; the A lamp of Fcr2 is set by the handlers for
            // converter A.
            ThermalMonitoring(ledFcr2ThermalStatusB, bvTemperature65Rectif);
        }

        /// <summary>   
        /// Value Changed to return value of Thermal Of Convertor B of Fcr2         
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The System.EventArgs instance containing the event data</param>
        private void dataHolderFcr2ConvBTemperature85OKPhase3_ValueChanged(object sender, EventArgs e)
        {

            // This is the same eight-term AND as the cooling box handler above, so both handlers
            // give the same lamp state for the same values.
            bool bvTemperature65Rectif = bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase1.Value.ToString()) &&
                        bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase2.Value.ToString()) &&
                        bool.Parse(dataHolderFcr2ConvBTemperature65OKPhase3.Value.ToString()) &&
                        bool.Parse(dataHolderFcr2ConvBTemperature65OKCoolingBox.Value.ToString()) &&
                        bool.Parse(dataHolderFcr2ConvBTemperature85OKCoolingBox.Value.ToString()) &&
                        bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase1.Value.ToString()) &&
                        bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase2.Value.ToString()) &&
                        bool.Parse(dataHolderFcr2ConvBTemperature85OKPhase3.Value.ToString());
            // The lamp argument must match the other converter B handlers for Fcr2.
            ThermalMonitoring(ledFcr2ThermalStatusB, bvTemperature65Rectif);
        }

        #endregion
    }
}
