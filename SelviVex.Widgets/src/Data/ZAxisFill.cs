using System.Drawing;
using ZedGraph;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// A class representing the default Fill for values in a three-dimensional representation 
    /// (Z- axis values are discretized into bins and such values have a specific color).
    /// </summary>
    public class ZAxisFill : Fill
    {
        public enum ColorBins { Bin10, bin20 };

        #region Protected Fields

        protected double _min;
        protected double _max;
        protected double _binsPerValueUnit;
        /// <summary>
        /// Defaults to the shared color scale; the Bin10 constructor indexes it up to 18, so that
        /// scale needs at least 19 colors.
        /// </summary>
        protected Color[] _colors = DiscreteColorScale.BinColors;

        #endregion

        #region Protected Constructors

        protected ZAxisFill()
        {
            // Do nothing.
        }
        #endregion

        #region Public Constructors

        /// <summary>
        /// Constructor for a Z axis fill
        /// </summary>
        /// <param name="bins">Amount of colors for binning the Z values.</param>
        /// <param name="min">Lowest Z value in the data set.</param>
        /// <param name="max">Highest Z value in the data set.</param>
        public ZAxisFill(ColorBins bins, double min, double max)
        {
            this._min = min;
            this._max = max;
            if(bins == ColorBins.Bin10) {
                // Bin10 keeps every other color of the full scale.
                _colors = new Color[] { _colors[0], _colors[2], _colors[4], _colors[6], _colors[8], _colors[10], _colors[12], _colors[14], _colors[16], _colors[18] };
            }

            // The color range is split evenly across [min, max]; equal min and max give an
            // infinite factor.
            this._binsPerValueUnit = _colors.Length / (_max - _min);
            ApplyBins();
        }

        #endregion

        /// <summary>
        /// ZedGraph 5.2.1 keeps its gradient-by-Z colour lookup internal, so the bins are handed to it
        /// as a stepped brush over [min, max]: each colour fills an equal share of the range.
        /// </summary>
        protected void ApplyBins()
        {
            int n = _colors.Length;
            var colors = new Color[2 * n];
            var positions = new float[2 * n];
            for (int i = 0; i < n; i++)
            {
                colors[2 * i] = colors[2 * i + 1] = _colors[i];
                positions[2 * i] = i == 0 ? 0f : (float)i / n + 0.0001f;
                positions[2 * i + 1] = i == n - 1 ? 1f : (float)(i + 1) / n;
            }
            this.Brush = new Fill(colors, positions).Brush;
            this.IsScaled = true;
            this.RangeMin = _min;
            this.RangeMax = _max;
        }
        /// <summary>
        /// Calculate a gradient color based on a Z value from available bins
        /// </summary>
        /// <param name="value">Z value located in that bin.</param>
        /// <returns>An actual color representing this bin.</returns>
        protected Color GetGradientColor(double value)
        {
            // Truncation picks the color bin, and values outside the range clamp to the first or
            // last color.
            int index = (int)(_binsPerValueUnit * (value - _min));

            if(index < 0) {
                index = 0;
            }
            else if(index >= _colors.Length) {
                index = _colors.Length - 1;
            }
            return _colors[index];
        }
    }
}
