/*
 * Runs a filter dialog in which clicking a field opens one of three floating panels: condition
 * operators, control-mode options, or a Set / Not Set choice for numbers. Each panel opens just
 * below the clicked field. The click handler that opens a panel stores the clicked display in
 * _currentDply, and the matching select handler later writes into that display, so the opening
 * click must come before the select. Picking an operator or mode shows or hides the second-value
 * panels in the field's group and resizes that group. A resized General group moves the other two
 * groups along with it.
 */
#region using

using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

#endregion using

namespace SelviVex.Hmi.Dialogs
{
    public partial class HeatSheetBrowserFilters : Form
    {
        #region Fields...

        /// <summary>
        /// The display that the open floating panel will write into. It is set by the three opening
        /// handlers and read by the select, Set and Not Set handlers.
        /// </summary>
        StringDisplay _currentDply;
        /// <summary>
        /// Keypad bounds and keypad kind chosen in NumericInputSelect_Click for the clicked field
        /// and read later by pnlNumericSet_Click.
        /// </summary>
        int _minIntNumber;
        double _minDoubleNumber;
        int _maxIntNumber;
        double _maxDoubleNumber;
        TypeOfKeyboard _keyBoard;

        /// <summary>
        /// Selects whether the Set action asks the keypad for an integer or for a double.
        /// </summary>
        private enum TypeOfKeyboard
        {
            Int,
            Double
        }
        #endregion Fields...

        #region Constructors...
        public HeatSheetBrowserFilters()
        {
            InitializeComponent();
        }
        #endregion Constructors...

        #region Events...
        private void dplyControlMode_Click(object sender, EventArgs e)
        {
            // Hides the other two floating panels but leaves the control-mode panel alone, so the
            // toggle below can close it.
            manageDisplay(false, true, false);
            // A second click on any control-mode field while the panel is open only closes it and
            // leaves _currentDply unchanged.
            if (pnlControlModeOptions.Visible == true)
            {
                pnlControlModeOptions.Visible = false;
            }
            else
            {
                _currentDply = (StringDisplay)sender;
                // Converts the field's position in its group into form coordinates and places the
                // panel just under the field. For example, a field at (10, 40) with height 20
                // inside a group at (5, 100) gives a panel at (15, 160).
                pnlControlModeOptions.Location = new Point(_currentDply.Location.X + _currentDply.Parent.Location.X, _currentDply.Location.Y + _currentDply.Height + _currentDply.Parent.Location.Y);
                pnlControlModeOptions.Visible = true;
            }
        }

        private void dplyCondition_Click(object sender, EventArgs e)
        {
            manageDisplay(true, false, false);
            if (pnlConditions.Visible == true)
            {
                pnlConditions.Visible = false;
            }
            else
            {
                _currentDply = (StringDisplay)sender;
                // Uses the same placement as the control-mode panel. Every condition field sits
                // directly inside a group box, so adding one parent offset is enough.
                pnlConditions.Location = new Point(_currentDply.Location.X + _currentDply.Parent.Location.X, _currentDply.Location.Y + _currentDply.Height + _currentDply.Parent.Location.Y);
                pnlConditions.Visible = true;
            }
        }

        private void dplyConditionSelect_Click(object sender, EventArgs e)
        {
            // Shared by the operator entries and the control-mode entries. Tag is copied along
            // with the text because the BTW checks read Tag and not Value.
            StringDisplay dply = (StringDisplay)sender;
            _currentDply.Text = dply.Text;
            _currentDply.Value = dply.Value;
            _currentDply.Tag = dply.Tag;
            pnlConditions.Visible = false;
            pnlControlModeOptions.Visible = false;
            // The cast assumes the stored display sits directly in a CustomGroupBox. That holds
            // for every condition field and for the control-mode field.
            CustomGroupBox grp = (CustomGroupBox)_currentDply.Parent;
            // Only the group whose title matched is re-checked. A title that matches none of the
            // three cases changes no layout.
            switch (grp.Title.ToLower())
            {
                case "general":
                    dplyGeneralBTWCheck();
                    break;
                case "physical":
                    dplyPhysicalBTWCheck();
                    break;
                case "regulation":
                    dplyRegulationBTWCheck();
                    break;
            }
        }

        /// <summary>
        /// Shows each second-value panel only while its condition Tag equals "btw", ignoring case.
        /// If any of them is shown, the group is widened; its height stays the same.
        /// </summary>
        private void dplyRegulationBTWCheck()
        {
            bool setSize = false;
            if (dplyAvgOverloadCondition.Tag.ToString().ToLower() == "btw")
            {
                pnlAvgOverloadBTW.Visible = true;
                setSize = true;
            }
            else
            {
                pnlAvgOverloadBTW.Visible = false;
            }
            if (dplyExtLoopErrorCondition.Tag.ToString().ToLower() == "btw")
            {
                pnlExtLoopErrorBTW.Visible = true;
                setSize = true;
            }
            else
            {
                pnlExtLoopErrorBTW.Visible = false;
            }
            if (dplyIntLoopErrorPh1Condition.Tag.ToString().ToLower() == "btw")
            {
                pnlIntLoopErrorPh1BTW.Visible = true;
                setSize = true;
            }
            else
            {
                pnlIntLoopErrorPh1BTW.Visible = false;
            }
            if (dplyIntLoopErrorPh2Condition.Tag.ToString().ToLower() == "btw")
            {
                pnlIntLoopErrorPh2BTW.Visible = true;
                setSize = true;
            }
            else
            {
                pnlIntLoopErrorPh2BTW.Visible = false;
            }
            if (dplyIntLoopErrorPh3Condition.Tag.ToString().ToLower() == "btw")
            {
                pnlIntLoopErrorPh3BTW.Visible = true;
                setSize = true;
            }
            else
            {
                pnlIntLoopErrorPh3BTW.Visible = false;
            }
            if (setSize)
            {
                // The wider size makes room for the visible second-value panels. When none are
                // visible, the group shrinks back to 308.
                gbxRegulation.Size = new Size(436, 232);
            }
            else
            {
                gbxRegulation.Size = new Size(308, 232);
            }
            // Forces a repaint so the group redraws at its new size.
            gbxRegulation.Invalidate();
        }

        /// <summary>
        /// Applies the same show-and-widen rule as the Regulation check to the three physical
        /// conditions.
        /// </summary>
        private void dplyPhysicalBTWCheck()
        {
            bool setSize = false;
            if (dplyRWICondition.Tag.ToString().ToLower() == "btw")
            {
                pnlRWIBTW.Visible = true;
                setSize = true;
            }
            else
            {
                pnlRWIBTW.Visible = false;
            }
            if (dplySlagIndexCondition.Tag.ToString().ToLower() == "btw")
            {
                pnlSlagIndexBTW.Visible = true;
                setSize = true;
            }
            else
            {
                pnlSlagIndexBTW.Visible = false;
            }
            if (dplyWeightCondition.Tag.ToString().ToLower() == "btw")
            {
                pnlWeightBTW.Visible = true;
                setSize = true;
            }
            else
            {
                pnlWeightBTW.Visible = false;
            }
            if (setSize)
            {
                gbxPhysical.Size = new Size(367, 155);
            }
            else
            {
                gbxPhysical.Size = new Size(240, 155);
            }
            gbxPhysical.Invalidate();
        }

        /// <summary>
        /// Applies the same rule to the five General conditions. Changing this group's size raises
        /// SizeChanged, which shifts the other two groups sideways.
        /// </summary>
        private void dplyGeneralBTWCheck()
        {
            bool setSize = false;
            if (dplyTapToTapCondition.Tag.ToString().ToLower() == "btw")
            {
                pnlTapToTapBTW.Visible = true;
                setSize = true;
            }
            else
            {
                pnlTapToTapBTW.Visible = false;
            }
            if (dplyPowerOnCondition.Tag.ToString().ToLower() == "btw")
            {
                pnlPowerOnBTW.Visible = true;
                setSize = true;
            }
            else
            {
                pnlPowerOnBTW.Visible = false;
            }
            if (dplyPowerOffCondition.Tag.ToString().ToLower() == "btw")
            {
                pnlPowerOffBTW.Visible = true;
                setSize = true;
            }
            else
            {
                pnlPowerOffBTW.Visible = false;
            }
            if (dplyTurnaroundCondition.Tag.ToString().ToLower() == "btw")
            {
                pnlTurnaroundBTW.Visible = true;
                setSize = true;
            }
            else
            {
                pnlTurnaroundBTW.Visible = false;
            }
            if (dplyUtilizationCondition.Tag.ToString().ToLower() == "btw")
            {
                pnlUtilizationBTW.Visible = true;
                setSize = true;
            }
            else
            {
                pnlUtilizationBTW.Visible = false;
            }
            if (setSize)
            {
                gbxGeneral.Size = new Size(397, 299);
            }
            else
            {
                gbxGeneral.Size = new Size(278, 299);
            }
            gbxGeneral.Invalidate();
        }

        /// <summary>
        /// Each flag hides the two floating panels other than the one it names. The named panel is
        /// left for the caller to toggle, so at most one popup stays open.
        /// </summary>
        private void manageDisplay(bool conditions, bool controlMenu, bool numericInput)
        {
            if (conditions)
            {
                pnlControlModeOptions.Visible = false;
                pnlNumericInput.Visible = false;
            }
            if (controlMenu)
            {
                pnlConditions.Visible = false;
                pnlNumericInput.Visible = false;
            }
            if (numericInput)
            {
                pnlConditions.Visible = false;
                pnlControlModeOptions.Visible = false;
            }
        }

        private void NumericInputSelect_Click(object sender, EventArgs e)
        {
            manageDisplay(false, false, true);
            // The display's Name decides the keypad kind and range for any later Set click.
            _currentDply = (StringDisplay)sender;
            // The profile number takes whole numbers from 0 to 100.
            if (_currentDply.Name == dplyControlProfileNumber.Name)
            {
                _keyBoard = TypeOfKeyboard.Int;
                _minIntNumber = 0;
                _maxIntNumber = 100;
            }
            else if ((_currentDply.Name == dplyTapToTapValue.Name) ||
                (_currentDply.Name == dplyTapToTapValue2.Name) ||
                (_currentDply.Name == dplyPowerOnValue.Name) ||
                (_currentDply.Name == dplyPowerOnValue2.Name) ||
                (_currentDply.Name == dplyPowerOffValue.Name) ||
                (_currentDply.Name == dplyPowerOffValue2.Name) ||
                (_currentDply.Name == dplyTurnaroundValue.Name) ||
                (_currentDply.Name == dplyTurnaroundValue2.Name) ||
                (_currentDply.Name == dplyRWIValue.Name) ||
                (_currentDply.Name == dplyRWIValue2.Name) ||
                (_currentDply.Name == dplySlagIndexValue.Name) ||
                (_currentDply.Name == dplySlagIndexValue2.Name) ||
                (_currentDply.Name == dplyWeightValue.Name) ||
                (_currentDply.Name == dplyWeightValue2.Name))
            {
                // The time, weight, slag and RWI fields, including their second values, take
                // decimals from 0 to 9999.
                _keyBoard = TypeOfKeyboard.Double;
                _minDoubleNumber = 0.00;
                _maxDoubleNumber = 9999.00;
            }
            else if ((_currentDply.Name == dplyUtilizationValue.Name) ||
                (_currentDply.Name == dplyUtilizationValue2.Name))
            {
                // The utilization fields take decimals from 0 to 100.
                _keyBoard = TypeOfKeyboard.Double;
                _minDoubleNumber = 0.00;
                _maxDoubleNumber = 100.00;
            }
            // The bounds above are updated even when this click only closes the open panel.
            if (pnlNumericInput.Visible == true)
            {
                pnlNumericInput.Visible = false;
            }
            else
            {
                // Second values sit in a between panel inside the group, so the panel offset and
                // the group offset are both added to the X position. The same holds for the Y
                // position.
                if (_currentDply.Parent.Parent is CustomGroupBox)
                {
                    // A second value sits in a between panel inside a group, so three offsets are
                    // added. For example, a field at (4, 2) with height 20, in a panel at (300,
                    // 60), in a group at (10, 5), gives a popup at (314, 87).
                    pnlNumericInput.Location = new Point((_currentDply.Location.X + _currentDply.Parent.Location.X + _currentDply.Parent.Parent.Location.X), _currentDply.Location.Y + _currentDply.Height + _currentDply.Parent.Location.Y + _currentDply.Parent.Parent.Location.Y);
                }
                else if (_currentDply.Parent is CustomGroupBox)
                {
                    pnlNumericInput.Location = new Point(((_currentDply.Location.X + _currentDply.Parent.Location.X)), _currentDply.Location.Y + _currentDply.Height + _currentDply.Parent.Location.Y);
                }
                pnlNumericInput.Visible = true;
            }
        }

        /// <summary>
        /// Copies the Not Set entry's text and value into the stored display and closes the panel.
        /// </summary>
        private void pnlNumericNS_Click(object sender, EventArgs e)
        {
            _currentDply.Text = ((StringDisplay)sender).Text;
            _currentDply.Value = ((StringDisplay)sender).Value;
            pnlNumericInput.Visible = false;
        }

        private void pnlNumericSet_Click(object sender, EventArgs e)
        {
            // Uses the keypad kind and bounds saved by the most recent NumericInputSelect_Click.
            if (_keyBoard == TypeOfKeyboard.Int)
            {
                KeypadResult keypad = Keypad.CaptureInteger(_minIntNumber, _maxIntNumber);
                // The display is changed only when the keypad returns OK. Any other result leaves
                // the display as it was, but the panel still closes below.
                if (keypad.DialogResult == DialogResult.OK)
                {
                    _currentDply.Text = keypad.IntValue.ToString();
                    _currentDply.Value = keypad.IntValue.ToString();
                }
            }
            else if (_keyBoard == TypeOfKeyboard.Double)
            {
                KeypadResult keypad = Keypad.CaptureDouble(_minDoubleNumber, _maxDoubleNumber);
                if (keypad.DialogResult == DialogResult.OK)
                {
                    // The double is formatted with the current culture, so the decimal separator
                    // follows the machine's settings.
                    _currentDply.Text = keypad.DoubleValue.ToString();
                    _currentDply.Value = keypad.DoubleValue.ToString();
                }
            }
            pnlNumericInput.Visible = false;
        }

        private void gbxGeneral_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the Physical and Regulation groups 5 pixels to the right of the General group,
            // whatever its width. For example, General at X 10 and width 397 puts both groups at X
            // 412.
            gbxPhysical.Location = new Point(gbxGeneral.Location.X + gbxGeneral.Width + 5, gbxPhysical.Location.Y);
            gbxRegulation.Location = new Point(gbxGeneral.Location.X + gbxGeneral.Width + 5, gbxRegulation.Location.Y);
        }

        /// <summary>
        /// The floating panels are siblings of the group boxes in the form's control list. Bringing
        /// them to the front makes them draw over the groups they overlap, with the numeric panel
        /// on top.
        /// </summary>
        private void HeatSheetBrowserFilters_Load(object sender, EventArgs e)
        {
            pnlConditions.BringToFront();
            pnlControlModeOptions.BringToFront();
            pnlNumericInput.BringToFront();
        }
        #endregion Events...
    }
}
