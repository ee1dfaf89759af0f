/*
 * Pairs a numeric reading with its units, display format, name and group, and turns the name and
 * group into display text through a resource manager. Both text properties look the key up and, on
 * a null or empty result, retry once with the culture fetched by the current UI culture's name
 * before falling back to the key itself, so a missing resource shows the raw key. The resource
 * manager defaults lazily to the project's generated resources but can be replaced.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Text;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Models.PowerCurves
{
    public class ShortCircuitVariable
    {
        /// <summary>
        /// Chains to the five-argument constructor with a Value of 0, so a variable built this way
        /// reads 0 until Value is assigned.
        /// </summary>
        public ShortCircuitVariable(ShortCircuitMeditionGroup group, string name, string units, string format)
                                    : this(group, name, units, format, 0)
        {
        
        }
        #region Velue, Name, Format
        public ShortCircuitMeditionGroup MeditionGroup;
        public string MeditionGroupName
        {
            get
            {
                string nm = Enum.GetName(typeof(ShortCircuitMeditionGroup), MeditionGroup);
                string key = Resources.GetString(nm);
                if (String.IsNullOrEmpty(key))
                {
                    key = Resources.GetString(nm, CultureInfo.GetCultureInfo(CultureInfo.CurrentUICulture.Name));
                    key = String.IsNullOrEmpty(key) ? nm : key;
                }

                return key;
            }
        }

        public string Name;

        public string Text
        {
            get
            {
                // Same lookup as MeditionGroupName but keyed by Name; ResourceManager.GetString
                // throws ArgumentNullException for a null key, so Name must be set before Text is
                // read.
                string key = Resources.GetString(Name);
                if (String.IsNullOrEmpty(key))
                {
                    key = Resources.GetString(Name, CultureInfo.GetCultureInfo(CultureInfo.CurrentUICulture.Name));
                    key = String.IsNullOrEmpty(key) ? Name : key;
                }

                return key;
            }
        }

        public string Units;
        public string PresentationFormat;
        public double Value;
        
        #endregion

        private ResourceManager _resources;
        public ResourceManager Resources
        {
            get
            {
                // Resolved on first read and cached; assigning null through the setter makes the
                // next read fall back to the generated resources again.
                if (_resources == null)
                {
                    _resources = global::SelviVex.Hmi.Properties.Resources.ResourceManager;
                }
                return _resources;
            }
            set { _resources = value; }
        }
        
        public ShortCircuitVariable(ShortCircuitMeditionGroup group, string name, string units, string format, double value)
        {
            MeditionGroup = group;
            Name = name;
            Units = units;
            PresentationFormat = format;
            Value = value;
        }
    }
}
