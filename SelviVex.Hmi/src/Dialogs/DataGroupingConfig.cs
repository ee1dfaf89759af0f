/*
 * Holds a mutable pair of settings, an aggregation function and an interval length in ticks, which
 * start as Avg and 1000 unless the parameterized constructor or the setters replace them.
 */
#region Using Directives

using System;

using SelviVex.Model;

#endregion Using Directives

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Settings for grouping data into intervals with an aggregation function
    /// </summary>
    public class DataGroupingConfig
    {
        private GroupAggregationFunction _groupAggregationFunction = GroupAggregationFunction.Avg;
        /// <summary>
        /// The setters and constructor store any value as given, with no range check, so zero or
        /// negative intervals reach the caller unchanged.
        /// </summary>
        private Int64 _intervalTicks = 1000;

        public DataGroupingConfig() { }

        public DataGroupingConfig( GroupAggregationFunction function, Int64 intervalTicks)
        {
            _groupAggregationFunction = function;
            _intervalTicks = intervalTicks;
        }

        public GroupAggregationFunction GroupAggregationFunction
        {
            get { return _groupAggregationFunction; }
            set { _groupAggregationFunction = value; }
        }

        public Int64 IntervalTicks
        {
            get { return _intervalTicks; }
            set { _intervalTicks = value; }
        }
    }
}
