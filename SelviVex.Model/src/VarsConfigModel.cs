/*
 * Builds a VarsConfig Composite with three empty-string Xml properties and an empty Actual table
 * of five string columns (id, minLimit, maxLimit, span, format). Unlike the other models, it has
 * no version, status or timestamp, and no Parse or code-generation entry.
 */
using Kernel.Message;

namespace SelviVex.Model
{
    public sealed class VarsConfigModel
    {
        private VarsConfigModel() { }

        public static Composite Model
        {
            get
            {
                Composite model = new Composite("VarsConfig");

                model.Properties.Add("XmlDefault", string.Empty);
                model.Properties.Add("XmlActual", string.Empty);
                model.Properties.Add("XmlExceptions", string.Empty);

                Table tableActual = new Table("Actual");
                ColumnSet cs = new ColumnSet();
                cs.Add("id", typeof(string));
                cs.Add("minLimit", typeof(string));
                cs.Add("maxLimit", typeof(string));
                cs.Add("span", typeof(string));
                cs.Add("format", typeof(string));
                tableActual.Columns = cs;

                model.Add(tableActual.Name, tableActual);

                return model;
            }
        }
    }
}
