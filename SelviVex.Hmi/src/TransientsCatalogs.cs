using System;
using System.Collections.Generic;
using System.Data;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Written from its callers (TransientHistogramBuilder, EventLogViewer, HeatSheetVariableSelector): the names of
    /// the transient master types and types a heat sheet carries in its TransientMasterType, TransientType and
    /// TransientClassification tables (no caller reads the classifications). Each table is read as id (first column) and name (second column); a type's
    /// master type is its "MasterType" column when the table has one.
    /// </summary>
    public class TransientsCatalogs
    {
        private readonly Dictionary<short, string> _masterTypes = new Dictionary<short, string>();
        private readonly Dictionary<short, string> _types = new Dictionary<short, string>();
        private readonly Dictionary<short, short> _typeMasterRelation = new Dictionary<short, short>();

        public TransientsCatalogs(Kernel.Message.Table masterTypes, Kernel.Message.Table types, Kernel.Message.Table classifications)
        {
            Read((DataTable)masterTypes, _masterTypes);
            Read((DataTable)types, _types);
            DataTable t = (DataTable)types;
            if (t != null && t.Columns.Contains("MasterType"))
            {
                foreach (DataRow r in t.Rows)
                {
                    if (r["MasterType"] != DBNull.Value)
                    {
                        _typeMasterRelation[Convert.ToInt16(r[0])] = Convert.ToInt16(r["MasterType"]);
                    }
                }
            }
        }

        private static void Read(DataTable table, Dictionary<short, string> into)
        {
            if (table == null || table.Columns.Count < 2)
            {
                return;
            }
            foreach (DataRow r in table.Rows)
            {
                into[Convert.ToInt16(r[0])] = Convert.ToString(r[1]);
            }
        }

        public Dictionary<short, string> MasterTypes
        {
            get { return _masterTypes; }
        }

        public Dictionary<short, string> Types
        {
            get { return _types; }
        }

        public Dictionary<short, short> TypeMasterRelation
        {
            get { return _typeMasterRelation; }
        }

        public string GetMasterType(short masterType)
        {
            return _masterTypes[masterType];
        }

        public string GetType(short type)
        {
            return _types[type];
        }
    }
}
