/*
 * Hands out chart colors from a fixed table of five shade rows by four phase columns. NextColor
 * advances a shared row counter and wraps after the last row, so successive calls cycle through
 * rows 0 to 4 whatever phase is asked for. Reset restarts the cycle at row 0.
 */
using System.Drawing;

namespace SelviVex.Hmi.Compounds.PowerCurves
{
    public class ColorTreePhaseRotator
    {
        private Color[,] _colors;
        private int i;

        public ColorTreePhaseRotator()
        {
            _colors = new Color[5, 4] 
            { 
                { Color.MediumBlue, Color.Firebrick, Color.Lime, Color.Purple }, 
                { Color.DodgerBlue, Color.IndianRed, Color.LightGreen, Color.Orange}, 
                { Color.RoyalBlue, Color.OrangeRed, Color.DarkSeaGreen, Color.Violet }, 
                { Color.SkyBlue, Color.Tomato, Color.YellowGreen, Color.Pink }, 
                { Color.DeepSkyBlue, Color.Red, Color.Green, Color.Fuchsia } 
            };

            Reset();
        }

        public void Reset()
        {
            i = -1;
        }

        private int GetIndex()
        {
            // Pre-incrementing from -1 makes the first call after Reset return row 0; a call after
            // row 4 wraps back to 0.
            if ((++i) >= _colors.GetLength(0))
                i = 0;

            return i;
        }

        public Color NextColor(int phaseIdx)
        {
            return _colors[GetIndex(), phaseIdx];
        }

        public Color GetColor(int idx, int phaseIdx)
        {
            // An idx past the last row gives Transparent instead of wrapping the way NextColor
            // does.
            if (idx >= _colors.GetLength(0))
                return Color.Transparent;

            return _colors[idx, phaseIdx];
        }
    }

}
