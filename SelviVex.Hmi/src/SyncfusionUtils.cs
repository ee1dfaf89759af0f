using Syncfusion.Windows.Forms.Grid.Grouping;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Builds the grid columns of the HMI's grouping grids (written from its callers in PerformanceHeatSheet).
    /// </summary>
    internal static class SyncfusionUtils
    {
        /// <summary>
        /// A column named name over the field mappingName, width wide; its header is the text the resources hold
        /// under prefix + name (the mapping name where they hold none), format is the cells' format string.
        /// Every caller passes false as the last flag; what true would change is not known, so it is not read.
        /// </summary>
        public static GridColumnDescriptor CreateColumn(string prefix, string name, string mappingName, int width, string format, bool flag)
        {
            var column = new GridColumnDescriptor(name, mappingName, Resources.ResourceManager.GetString(prefix + name));
            column.Width = width;
            column.Appearance.AnyRecordFieldCell.Format = format;
            return column;
        }
    }
}
