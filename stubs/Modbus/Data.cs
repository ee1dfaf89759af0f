// Stand-in for NModbus (not served here): the slave's register store, 1-based like NModbus
// (index 0 is an unused placeholder; protocol address A is element A + 1).
using System.Collections.ObjectModel;
using System.Linq;

namespace Modbus.Data
{
    public class ModbusDataCollection<TData> : Collection<TData>
    {
        public ModbusDataCollection(params TData[] data)
            : base(new[] { default(TData) }.Concat(data).ToList())
        {
        }
    }

    public class DataStore
    {
        public DataStore(ModbusDataCollection<ushort> holdingRegisters)
        {
            HoldingRegisters = holdingRegisters;
        }

        public ModbusDataCollection<ushort> HoldingRegisters { get; private set; }
    }

    public static class DataStoreFactory
    {
        public static DataStore CreateDefaultDataStore()
        {
            return new DataStore(new ModbusDataCollection<ushort>(new ushort[ushort.MaxValue]));
        }
    }
}
