/*
 * Enumerations that classify log repositories by kind and log storage as temporal or permanent.
 */
using Kernel.Message;

namespace SelviVex.Data.DataAccess
{
    public enum LogRepositoryType
    {
        Standard,
        Wave,
        Heat
    }

    public enum LogStorageType
    {
        Unkown,
        Temporal,
        Permanent
    }
}
