using System.Collections.Generic;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi
{
    /// <summary>
    /// The heat sheet fields as chart variables (one path each, the field name): read from the web
    /// services' list of heat sheet fields; UserDefinedTexts holds the operator's names for fields.
    /// </summary>
    public class HeatSheetVarsManager : IVarsManager
    {
        private static HeatSheetVarsManager _instance;
        private readonly Dictionary<string, VarConfig> _configs = new Dictionary<string, VarConfig>();
        private bool _loaded;

        private HeatSheetVarsManager()
        {
            UserDefinedTexts = new Dictionary<string, string>();
        }

        public static HeatSheetVarsManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new HeatSheetVarsManager();
                if (!_instance._loaded && WebClient.Instance.Connected)
                {
                    foreach (string name in WebClient.Instance.GetHeatSheetsAvailableFields)
                        _instance.AddVarConfig(name);
                    _instance._loaded = true;
                }
                return _instance;
            }
        }

        /// <summary>Operator's texts by field.</summary>
        public Dictionary<string, string> UserDefinedTexts { get; set; }

        /// <summary>The field an operator's text names (the text itself when it names none).</summary>
        public string PathFromUserDefinedText(string text)
        {
            foreach (KeyValuePair<string, string> entry in UserDefinedTexts)
                if (entry.Value == text)
                    return entry.Key;
            return text;
        }

        public VarConfig this[string varId]
        {
            get
            {
                VarConfig config;
                return _configs.TryGetValue(varId, out config) ? config : new VarConfig(varId);
            }
        }

        public VarConfig[] GetVarsConfig()
        {
            return new List<VarConfig>(_configs.Values).ToArray();
        }

        public string[] GetVarNameAndPath(string variableId)
        {
            return _configs.ContainsKey(variableId) ? new string[] { GetVarName(variableId), variableId } : new string[0];
        }

        public string GetVarName(string variableId)
        {
            string text;
            return UserDefinedTexts.TryGetValue(variableId, out text) ? text : variableId;
        }

        public string PathToVarId(string path)
        {
            return _configs.ContainsKey(path) ? path : string.Empty;
        }

        public void SetValues(string id, float min, float max, float span, string format)
        {
            _configs[id] = new VarConfig(id, min, max, span, format, false, false);
        }

        public bool VarExists(string varId)
        {
            return _configs.ContainsKey(varId);
        }

        public void AddVarConfig(string varId)
        {
            if (!_configs.ContainsKey(varId))
                _configs.Add(varId, new VarConfig(varId));
        }

        public void AddVarConfig(string id, float min, float max, float span, string format)
        {
            _configs[id] = new VarConfig(id, min, max, span, format, false, false);
        }

        public void RemoveVarConfig(string varId)
        {
            _configs.Remove(varId);
        }
    }
}
