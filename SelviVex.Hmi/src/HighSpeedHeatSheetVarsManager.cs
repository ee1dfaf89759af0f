using System;
using System.Collections.Generic;
using System.Xml;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi
{
    internal class HighSpeedHeatSheetVarsManager : IVarsManager
    {

        private static HighSpeedHeatSheetVarsManager _instance = null;
        private Dictionary<String, VarConfig> _dictionary = new Dictionary<String, VarConfig>();


        private HighSpeedHeatSheetVarsManager()
        {
            _dictionary.Clear();

        }

        #region "Public methods"

        public static HighSpeedHeatSheetVarsManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new HighSpeedHeatSheetVarsManager();
                }
                return _instance;
            }
        }


        /// <summary>
        /// load the vars config of the logged fields from the provided xml definition
        /// </summary>
        /// <param name="xmlDefinition">xml definition of the objects and their fields</param>
        public void LoadHeatSheetsVarManager(String xmlDefinition)
        {
            XmlDocument doc = new XmlDocument();
            // Stops the parser from fetching external DTDs or entities referenced by the
            // definition.
            doc.XmlResolver = null;
            doc.LoadXml(xmlDefinition);

            System.Xml.XPath.XPathNavigator navigator = doc.CreateNavigator();
            // Only fields of objects whose logged attribute is exactly 'y' are taken; the field's
            // text content is the var id.
            System.Xml.XPath.XPathNodeIterator it = navigator.Select("//object[@logged='y']/field");
            // A reload replaces every config, including ones added through AddVarConfig.
            _dictionary.Clear();
            while (it.MoveNext())
            {
                VarConfig varConfig = new VarConfig(it.Current.Value);
                // On duplicate ids the first occurrence is kept.
                if (!_dictionary.ContainsKey(varConfig.Id))
                {
                    _dictionary.Add(it.Current.Value, varConfig);
                }
            }

        }

        public VarConfig this[String varId]
        {
            get
            {
                // An unknown id is logged on every request and gets a fresh default config that is
                // not stored, so changes made to it are lost.
                if (_dictionary.ContainsKey(varId))
                    return _dictionary[varId];
                else
                {
                    Logger.Instance.Publish(SelviVex.Diagnostics.Priority.Medium,
                        TimeClient.Instance.DateTimeUtcNow,
                        "HMI.VarsManager",
                        "Requesting an unknown variable configuration",
                        "VarId: " + varId,
                        false,
                        true);

                    return new VarConfig(varId);
                }

            }
        }

        public VarConfig[] GetVarsConfig()
        {
            // Dictionary keys and values enumerate in matching order, so keys[i] belongs to
            // vars[i].
            String[] keys = new String[_dictionary.Keys.Count];
            _dictionary.Keys.CopyTo(keys, 0);
            VarConfig[] vars = new VarConfig[_dictionary.Values.Count];
            _dictionary.Values.CopyTo(vars, 0);

            for (int i = 0; i < keys.Length; i++)
            {
                keys[i] = this.GetVarName(keys[i]);
            }

            // sort
            Array.Sort(keys, vars);

            return vars;
        }

        /// <summary>
        /// Get the array of name and route for a provided variableId
        /// </summary>
        /// <param name="variableId">variable identifier</param>
        /// <returns>string array where cell[0] is the name and cell[1] is the route</returns>
        public String[] GetVarNameAndPath(String variableId)
        {
            List<String> result = new List<string>();

            // Both cells hold the id, e.g. "T12" gives {"T12", "T12"}.
            result.Insert(0, variableId);
            result.Insert(1, variableId);

            return result.ToArray();
        }
        public String GetVarName(String variableId)
        {
            return (variableId);
        }

        /// <summary>
        /// Convert a path to the id of the variable
        /// </summary>
        public String PathToVarId(String path)
        {

            return (path);
        }

        /// <summary>
        /// Change the values of the heatsheet
        /// </summary>
        /// <param name="id">id of the heatsheet to modify</param>
        /// <param name="min">new min value</param>
        /// <param name="max">new max value</param>
        /// <param name="span">mw span value</param>
        /// <param name="format">format for the value in chart</param>
        public void SetValues(String id, float min, float max, float span, String format)
        {
            // An unknown id is ignored; it is not added.
            if (_dictionary.ContainsKey(id))
            {
                _dictionary[id].MinLimit = min;
                _dictionary[id].MaxLimit = max;
                _dictionary[id].SpanValue = span;
                _dictionary[id].Format = format;
            }
        }

        public bool VarExists(String varId)
        {
            return _dictionary.ContainsKey(varId);
        }

        public void AddVarConfig(String varId)
        {

            // Defaults: range 0 to 100, span 0, two decimals.
            this.AddVarConfig(varId, 0f, 100f, 0f, "0.00");

        }
        public void AddVarConfig(String id, float min, float max, float span, String format)
        {
            // An existing config is kept unchanged.
            if (!_dictionary.ContainsKey(id))
            {
                _dictionary.Add(id, new VarConfig(id, min, max, span, format, false, false));
            }
        }
        public void RemoveVarConfig(String varId)
        {

            if (_dictionary.ContainsKey(varId))
            {
                _dictionary.Remove(varId);

            }
        }
        #endregion
    }
}
