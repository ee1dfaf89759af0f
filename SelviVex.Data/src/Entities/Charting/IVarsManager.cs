/*
 * A dictionary of variable configurations keyed by string, adding path and title lookup by id.
 */
using System.Collections.Generic;

namespace SelviVex.Data.Entities.Charting
{
    public interface IVarsManager : IDictionary<string, IVarConfigurable>
    {        
        string[] GetVarPaths(string id);
        string GetVarTitle(string id);
    }
}
