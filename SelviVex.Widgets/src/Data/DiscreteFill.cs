using System.Drawing;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// A Z-axis fill that uses a caller-supplied color list instead of the shared scale.
    /// </summary>
    public class DiscreteFill : ZAxisFill
    {
        /// <summary>
        /// Constructor of the discrete fill.
        /// </summary>
        /// <param name="min">Lowest Z value in the data set.</param>
        /// <param name="max">Highest Z value in the data set.</param>
        /// <param name="colors">Colors to use to fill the Z axis values.</param>
        public DiscreteFill(double min, double max, params Color[] colors)
        {
            this._min = min;
            this._max = max;
            this._colors = colors;
            // The bin width is the range divided by the number of colors; an empty color array
            // leaves the factor at 0, and indexing then fails.
            this._binsPerValueUnit = _colors.Length / (_max - _min);
            ApplyBins();
        }
    }
}
