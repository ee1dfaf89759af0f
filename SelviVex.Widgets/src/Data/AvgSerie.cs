namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// A serie (<c>ISerie</c>) that is build from an average of a number of series.
    /// </summary>
    public class AvgSerie : FuncSerie
    {
        #region constructor.
        public AvgSerie(string name, params Serie[] baseSeries) : base(name, baseSeries)
        {
        }
        #endregion local methods.
        /// <summary>
        /// The function.
        /// </summary>
        /// <param name="index">Index where to evaluate the function.</param>		
        protected override double Func(int index)
        {
            try
            {
                double val = 0;
                for (int i = 0; i < _length; i++)
                {
                    val += _baseSeries[i][index];
                }
                // Same as the FuncSerie default: the mean of the base series at index.
                return val / _length;
            }
            catch
            {
                // Out-of-range items or zero base series give 0.
                return 0;
            }
        }
    }
}
