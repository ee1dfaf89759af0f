using System;
using Kernel.Message;

namespace SelviVex.Hmi
{
    /// <summary>
    /// One row of a heat sheet's UDF table (SelviVex.Data HeatSheetUDFService.NewUDFTable) as the statistics grid of
    /// PerformanceHeatSheet binds it: VarName, Phase, Aggregation, Value.
    /// </summary>
    public class UDFModel
    {
        public string VarName { get; set; }

        public int Phase { get; set; }

        public string Aggregation { get; set; }

        public double Value { get; set; }

        public static UDFModel CreateUDFModel(DataLine udf)
        {
            return new UDFModel
            {
                VarName = Convert.ToString(udf["VarName"]),
                Phase = Convert.ToInt32(udf["Phase"]),
                Aggregation = Convert.ToString(udf["Aggregation"]),
                Value = Convert.ToDouble(udf["Value"])
            };
        }
    }
}
