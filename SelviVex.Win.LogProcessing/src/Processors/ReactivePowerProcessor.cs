using Kernel.Message;
using SelviVex.Data.DataAccess;
using SelviVex.Data.Entities;
using SelviVex.Data.Services;

namespace SelviVex.Win.LogProcessing.Processors
{
    /// <summary>
    /// Computes the reactive power (MVAsc from the reactive power per tap) of each heat that passes the filters, through SelviVex.Data's ReactivePowerService,
    /// which saves the results in the PrimarySC repository.
    /// </summary>
    public class ReactivePowerProcessor : BaseMVAscProcessor
    {
        public ReactivePowerProcessor(ConfigurationCache cache, string basePath) : base(cache, basePath)
        {
        }

        public override PrimarySCMethod Method
        {
            get { return PrimarySCMethod.ReactivePower; }
        }

        public override void ProcessHeat(DataLine heat)
        {
            using (ReactivePowerService service = new ReactivePowerService(_cache, _primarySC, _heatSheets, _heatLogs))
            {
                service.ProcessHeat(heat);
            }
        }
    }
}
