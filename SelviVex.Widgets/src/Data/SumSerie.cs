namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// Represents the sum of a given set of series.
    /// </summary>
    public class SumSerie : FuncSerie
    {
        #region constructor.
        public SumSerie(string name, params Serie[] baseSeries) : base(name, baseSeries)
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
                // Unlike the base default, the values are summed, not averaged.
                return val;
            }
            catch
            {
                // A missing item in any base serie makes the whole value 0.
                return 0;
            }
        }
    }
}
