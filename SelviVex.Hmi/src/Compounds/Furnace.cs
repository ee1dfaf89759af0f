/*
 * Places three electrode widgets over a furnace image from the raw positions shown by three
 * model-bound numeric displays. Two more displays give the raw top and bottom encoding values, and
 * any change to them recomputes a linear multiplier and offset that map raw readings onto a 0 to
 * 100 travel range. On each phase change the reading goes through that mapping, is clamped to the
 * range, and is scaled by the screen factor to set the widget's Top, while Left gets a fixed
 * column for its phase. On Load the control subscribes itself to the model manager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Model;

namespace SelviVex.Hmi.Compounds
{
    public partial class Furnace : UserControl
    {

        #region Fields (12) 

        private const Double _eletctrodeCenter = 126;
        private const Double _eletctrodeSeparation = 36;
        private const Double _eletctrodeTop = 0;
        private const Double _eletctrodeBottom = 100;
        private Point _electodeLocation1;
        private Point _electodeLocation2;
        private Point _electodeLocation3;
        private Double _encodingBottom = 0;
        private Double _encodingTop = 240;
        private Int32 _offset = 0;
        private Double _multiplier = 1;

        #endregion Fields 

        #region Constructors (1) 

        public Furnace()
        {
            InitializeComponent();
            // Builds the mapping from the default range of 0 to 240 before any range display has
            // reported a value.
            computeConstants();
            _electodeLocation1 = electrode1.Location;
            _electodeLocation2 = electrode2.Location;
            _electodeLocation3 = electrode3.Location;
        }

        #endregion Constructors 

        #region Methods (5) 

        // Private Methods (4) 

        private void adjustPosition(Double value, Widgets.Data.Electrode electrode, SelviVex.Model.RegulatorPhase phase)
        {
            // Clamps to 0..100, so readings outside the encoding range pin the electrode at an end
            // of its travel.
            Double limitedValue = value < 0? 0: value > _eletctrodeBottom? _eletctrodeBottom: value;
            // Top in pixels is the clamped value times the vertical scale, for example 50 at a
            // scale of 1.5 gives 75.
            electrode.Top = Convert.ToInt32(limitedValue * ScreenManager.Instance.ScaleFactor.Height);
            switch (phase)
            {
                case RegulatorPhase.Phase1:
                    // The columns are 90, 126 and 162 units for phases 1, 2 and 3, each multiplied
                    // by the horizontal scale.
                    electrode.Left = Convert.ToInt32((_eletctrodeCenter - _eletctrodeSeparation) * ScreenManager.Instance.ScaleFactor.Width);
                    break;
                case RegulatorPhase.Phase2:
                    electrode.Left = Convert.ToInt32((_eletctrodeCenter) * ScreenManager.Instance.ScaleFactor.Width);
                    break;
                case RegulatorPhase.Phase3:
                    electrode.Left = Convert.ToInt32((_eletctrodeCenter + _eletctrodeSeparation) * ScreenManager.Instance.ScaleFactor.Width);
                    break;
            }
        }

        private void computeConstants()
        {
            // Equal ends would divide by zero, so the previous multiplier and offset are kept.
            if (_encodingBottom == _encodingTop)
                return;
            // With bottom 0 and top 240 the multiplier is 100 / -240, about -0.417, and the offset
            // is 100, so raw 240 maps to 0, raw 120 to 50 and raw 0 to 100.
            _multiplier = _eletctrodeBottom / (_encodingBottom - _encodingTop);
            _offset = Convert.ToInt32(_eletctrodeBottom - _multiplier * _encodingBottom);
        }

        private void dplyElectrodePositionPh1_ValueChanged(object sender, EventArgs e)
        {
            // The mapped value is rounded to a whole number before clamping, so electrodes move in
            // whole units.
            adjustPosition(Convert.ToInt32(Convert.ToDouble(dplyElectrodePositionPh1.Value) * _multiplier + _offset),
                          electrode1, RegulatorPhase.Phase1);
        }

        private void dplyElectrodePositionPh2_ValueChanged(object sender, EventArgs e)
        {
            adjustPosition(Convert.ToInt32(Convert.ToDouble(dplyElectrodePositionPh2.Value) * _multiplier + _offset),
                           electrode2, RegulatorPhase.Phase2);
        }

        private void dplyElectrodePositionPh3_ValueChanged(object sender, EventArgs e)
        {
            adjustPosition(Convert.ToInt32(Convert.ToDouble(dplyElectrodePositionPh3.Value) * _multiplier + _offset),
                          electrode3, RegulatorPhase.Phase3);
        }

        private void Furnace_Load(object sender, EventArgs e)
        {
            ModelManager.Instance.Subscribe(this);
        }

        private void numericDisplay1_ValueChanged(object sender, EventArgs e)
        {
            // Both ends are rounded to whole numbers before the mapping is rebuilt.
            _encodingTop = Convert.ToInt32(dplyElectrodePosTop.Value);
            _encodingBottom = Convert.ToInt32(dplyElectrodePosBottom.Value);
            computeConstants();
        }

        #endregion Methods 
    }
}
