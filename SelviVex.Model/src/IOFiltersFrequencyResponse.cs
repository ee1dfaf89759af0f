/*
 * Builds the template for input and output filter frequency responses. Model creates two
 * identically shaped composites through GetIOFiltersFrequencyResponse, each holding settings for
 * two filters and an empty Filters table. GetFilterPointsModel builds single point rows with the
 * same columns. Everything is rebuilt on each call, and no state is kept.
 */
using System;

using Kernel.Message;

namespace SelviVex.Model
{
    public sealed class IOFiltersFrequencyResponse
    {
        /// <summary>
        /// The private constructor means the class is used only through its static members.
        /// </summary>
        private IOFiltersFrequencyResponse()
        {
        }

        public static Composite Model
        {
            get
            {
                Composite _model = new Composite("IOFiltersFrequencyResponse");

                _model.Add("InputFiltersFrequencyResponse", GetIOFiltersFrequencyResponse("InputFiltersFrequencyResponse"));
                _model.Add("OutputFiltersFrequencyResponse", GetIOFiltersFrequencyResponse("OutputFiltersFrequencyResponse"));

                return _model;
            }
        }

        /// <summary>
        /// Public, so the same shape can be built under any name. Target starts as an empty string,
        /// and every F1 and F2 setting starts at zero.
        /// </summary>
        public static Composite GetIOFiltersFrequencyResponse(string name)
        {
            Composite _model = new Composite(name);

            _model.Properties.Add("Target", "");
            _model.Properties.Add("F1Type", 0);
            _model.Properties.Add("F1Order", 0);
            _model.Properties.Add("F1Cutoff", (double)0);
            _model.Properties.Add("F1Bandwidth", (double)0);
            _model.Properties.Add("F2Type", 0);
            _model.Properties.Add("F2Order", 0);
            _model.Properties.Add("F2Cutoff", (double)0);
            _model.Properties.Add("F2Bandwidth", (double)0);

            // The table is created with columns but no rows. GetFilterPointsModel builds rows with
            // the matching layout.
            Table filters = new Table("Filters");
            filters.Columns = GetFilterPointsColums();
            _model.Add(filters.Name, filters);

            return _model;
        }

        /// <summary>
        /// The row gets its own fresh column set. Its three responses start at zero, and only the
        /// frequency comes from the caller.
        /// </summary>
        public static DataLine GetFilterPointsModel(double frequency)
        {
            DataLine _data = new DataLine();
            _data.Columns = GetFilterPointsColums();
            _data["Frequency"] = frequency;
            _data["ResponseF1"] = 0d;
            _data["ResponseF2"] = 0d;
            _data["ResponseC"] = 0d;
            return _data;
        }

        /// <summary>
        /// This layout is shared by the Filters table and every point row, so a column added here
        /// appears in both.
        /// </summary>
        private static ColumnSet GetFilterPointsColums()
        {
            ColumnSet _columns = new ColumnSet();
            _columns.Add("Frequency", typeof(Double));
            _columns.Add("ResponseF1", typeof(Double));
            _columns.Add("ResponseF2", typeof(Double));
            _columns.Add("ResponseC", typeof(Double));
            return _columns;
        }
    }
}
