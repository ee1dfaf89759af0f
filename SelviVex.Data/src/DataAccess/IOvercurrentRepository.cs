/*
 * Declares storage of overcurrent formulas, organised as shapes under named standards, with
 * lookups and an int-returning save.
 */
using Kernel.Message;

namespace SelviVex.Data.DataAccess
{
    public interface IOvercurrentRepository : IRepository
    {
        string[,] Fields { get; }
        
        Table GetStandards();
        Table GetShapes(string standard);

        Table GetShape(string standard, string shape);

        int SaveShape(string standard, string shape, string formula);
    }
}
