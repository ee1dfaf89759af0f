/*
 * A design-time designer that removes from the property grid every property of the designed
 * control except a fixed list, plus any property whose name contains "Name"; DataLed is attached
 * to it through its Designer attribute.
 */
using System;
using System.Collections;
using System.Windows.Forms.Design;
using System.Collections.Generic;

namespace SelviVex.Widgets.Data
{
    public class DataDisplayDesigner: ControlDesigner
    {
        static readonly string[] _neededProperties= new string[]{"Anchor", "StringToDisplay", "Text", "TextAlign","FontSize", "FontStyle",
                                                 "DataSourcePath", "Value", "MinValue", "MaxValue", "NumericType", "ManualInputUI", "Regex", "VisualStyle",
                                                 "Format", "Locked", "Margin", "Padding", "Visible", "TabIndex", "Location", "Size", "Enabled", "AutoSize", "BlinkActive",
                                                 "Tag", "LedColor", "Highlight", "Smooth", "Alpha", "NumberColor", "ShowKind"};
        protected override void PostFilterProperties(IDictionary properties)
        {
            ArrayList _realProperties = new ArrayList(_neededProperties);
            ArrayList _properties = new ArrayList(properties.Keys);
            // Controls that expose a Checked property also keep their font and colour properties.
            if (_properties.Contains("Checked"))
            {
                _realProperties.Add("Font");
                _realProperties.Add("BackColor");
                _realProperties.Add("ForeColor");
            }
            // Loops over a copied key list, because removing entries from the dictionary while
            // enumerating its own Keys would fail. The "Name" test is a substring match, so Name
            // and any other property containing that text are kept.
            foreach (string propertyKey in _properties)
                if (!propertyKey.Contains("Name"))
                    if (!_realProperties.Contains(propertyKey))
                        properties.Remove(propertyKey);

        }
    }
}
