using Kernel.Message;
using SelviVex.Data.DataAccess;
using SelviVex.Data.Entities;
using SelviVex.Data.Services;

namespace SelviVex.Win.LogProcessing.Processors
{
    /// <summary>
    /// Computes the source impedance (MVAsc at the plant and the PCC per tap) of each heat that passes the filters, through SelviVex.Data's SourceImpedanceService,
    /// which saves the results in the PrimarySC repository.
    /// </summary>
    public class SourceImpedanceProcessor : BaseMVAscProcessor
    {
        public SourceImpedanceProcessor(ConfigurationCache cache, string basePath) : base(cache, basePath)
        {
        }

        public override PrimarySCMethod Method
        {
            get { return PrimarySCMethod.SourceImpedance; }
        }

        public override void ProcessHeat(DataLine heat)
        {
            using (SourceImpedanceService service = new SourceImpedanceService(_cache, _primarySC, _heatSheets, _heatLogs))
            {
                service.ProcessHeat(heat);
            }
        }
    }
}
