using Kernel.Message;
using SelviVex.Data.DataAccess;
using SelviVex.Data.Entities;
using SelviVex.Data.Services;

namespace SelviVex.Win.LogProcessing.Processors
{
    /// <summary>
    /// Computes the relative voltage (MVAsc from the voltage drop per tap) of each heat that passes the filters, through SelviVex.Data's RelativeVoltageService,
    /// which saves the results in the PrimarySC repository.
    /// </summary>
    public class RelativeVoltageProcessor : BaseMVAscProcessor
    {
        public RelativeVoltageProcessor(ConfigurationCache cache, string basePath) : base(cache, basePath)
        {
        }

        public override PrimarySCMethod Method
        {
            get { return PrimarySCMethod.RelativeVoltage; }
        }

        public override void ProcessHeat(DataLine heat)
        {
            using (RelativeVoltageService service = new RelativeVoltageService(_cache, _primarySC, _heatSheets, _heatLogs))
            {
                service.ProcessHeat(heat);
            }
        }
    }
}
