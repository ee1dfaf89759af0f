#region Namespaces
using System;
using System.Collections.Generic;
using SelviVex.Data.DataAccess;
using SelviVex.Data.Entities;
using Kernel.Message;
#endregion

namespace SelviVex.Data.Services
{
    /// <summary>
    /// Reactive Power Service. This service works like Source Impedance
    /// using other variables and algorithms. That's why derivates its
    /// basic functionality.
    /// </summary>
    public class ReactivePowerService : SourceImpedanceService
    {
        #region Member variables
        /// <summary>
        /// Override the variables to use for source impedance
        /// </summary>
        private List<string> _variables = new List<string>(
        new string[] {
            "RegStatus.FurnaceZeroCurrent",
            "IOFrame.PriVoltage",
            "PrimaryFrame.MVAR",
            // Filter conditions
            "TapStatus.FurnaceTapActual",
            "TapStatus.ReactorTapActual",
            "TapStatus.SubstationTapActual",
            "RegStatus.ZeroCurrentPhase1",
            "RegStatus.ZeroCurrentPhase2",
            "RegStatus.ZeroCurrentPhase3",
            "RegMonitor.SmartFactor1",
            "RegMonitor.SmartFactor2",
            "RegMonitor.SmartFactor3",
            "IOFrame.Current1",
            "IOFrame.Current2",
            "IOFrame.Current3"
        });
        #endregion

        #region Constructor
        public ReactivePowerService(ConfigurationCache configurationCache, IPrimarySCRepository primarySCRepository,
            IHeatSheetRepository heatSheetRepository, DataAccess.ILogsRepository heatLogsRepository)
            : base (configurationCache, primarySCRepository, heatSheetRepository, heatLogsRepository)
        {
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Overriding source impedance function that
        /// defines the variable list to use [List<string> Variables]
        /// </summary>
        protected override List<string> Variables
        {
            get
            {
                return _variables;
            }
        }
        #endregion

        #region IPrimarySCService Members
        public override PrimarySCMethod Method
        {
            get { return PrimarySCMethod.ReactivePower; }
        }

        /// <summary>
        /// Overrided from Source Impedance Serie method. This function only
        /// uses other reactive serie instead of primary currents and source impedance.
        /// </summary>
        /// <param name="electricalSystemModel"></param>
        /// <param name="indexes"></param>
        /// <param name="series"></param>
        /// <param name="mvarSerie"></param>
        /// <param name="priVSerie"></param>
        /// <returns></returns>
        protected override int GetSourceImpedanceSeries(Composite electricalSystemModel, List<int> indexes, Dictionary<string, List<double>> series, out double[] mvarSerie, out double[] priVSerie)
        {
            uint numberOfSamples = 0;
            List<double> mvarSeries = new List<double>();
            List<double> priVSeries = new List<double>();
            double val;
            double mvar;

            try
            {
                foreach (int index in indexes)
                {
                    val = series["IOFrame.PriVoltage"][index];
                    mvar = series["PrimaryFrame.MVAR"][index];
                    if (!Double.IsNaN(mvar) && !Double.IsInfinity(mvar))
                    {
                        mvarSeries.Add(mvar);
                        priVSeries.Add(val);
                        numberOfSamples += 1;
                    }
                }
            }
            catch
            {
                mvarSerie = new double[0];
                priVSerie = new double[0];
                // A return of -1 means a column is missing or an index is out of range. The caller
                // skips this tap combination.
                return -1;
            }

            mvarSerie = mvarSeries.ToArray();
            priVSerie = priVSeries.ToArray();

            return ((int)numberOfSamples);
        }
        #endregion
    }
}
