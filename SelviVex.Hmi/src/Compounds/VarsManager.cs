using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using Kernel.Message;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi
{
    /// <summary>
    /// The regulator's variables as the charts know them: for each variable id its paths (one, or
    /// three phases) and its display limits, span and format. Read from the model's VarsConfig:
    /// XmlDefault (system defaults, "&lt;VarsConfig&gt;&lt;var id minLimit maxLimit span format&gt;&lt;path/&gt;...")
    /// gives the variables, XmlActual the user's defaults, the Actual table the values in use;
    /// XmlExceptions lists user-defined variables in the same form.
    /// </summary>
    public class VarsManager : IVarsManager
    {
        private const string ModelPath = "VarsConfig";
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static VarsManager _instance;

        private readonly Dictionary<string, VarConfig> _configs = new Dictionary<string, VarConfig>();
        private readonly Dictionary<string, List<string>> _paths = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, List<string>> _exceptions = new Dictionary<string, List<string>>();
        private bool _loaded;

        private VarsManager() { }

        public static VarsManager Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new VarsManager();
                if (!_instance._loaded)
                    _instance.Load();
                return _instance;
            }
        }

        private Composite Model
        {
            get { return ModelManager.Instance.Contains(ModelPath) ? ModelManager.Instance.GetValue(ModelPath) as Composite : null; }
        }

        private void Load()
        {
            Composite model = Model;
            if (model == null)
                return;
            _configs.Clear();
            _paths.Clear();
            _exceptions.Clear();
            ReadXml(model.Properties["XmlDefault"] as string, true, _paths);
            ReadXml(model.Properties["XmlActual"] as string, false, null);
            ReadXml(model.Properties["XmlExceptions"] as string, true, _exceptions);
            Table actual = model["Actual"] as Table;
            if (actual != null)
            {
                foreach (DataLine line in actual)
                {
                    string id = Convert.ToString(line["id"], Inv);
                    _configs[id] = new VarConfig(id, ToSingle(line["minLimit"]), ToSingle(line["maxLimit"]),
                        ToSingle(line["span"]), Convert.ToString(line["format"], Inv), false, false);
                }
            }
            _loaded = true;
        }

        private static float ToSingle(object value)
        {
            return Convert.ToSingle(value, Inv);
        }

        /// <summary>Reads var nodes; adds unknown ids only when addNew, and their paths to paths.</summary>
        private void ReadXml(string xml, bool addNew, Dictionary<string, List<string>> paths)
        {
            if (string.IsNullOrEmpty(xml))
                return;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            foreach (XmlElement var in doc.SelectNodes("/VarsConfig/var"))
            {
                string id = var.GetAttribute("id");
                if (!addNew && !_configs.ContainsKey(id))
                    continue;
                _configs[id] = new VarConfig(id, Convert.ToSingle(var.GetAttribute("minLimit"), Inv),
                    Convert.ToSingle(var.GetAttribute("maxLimit"), Inv), Convert.ToSingle(var.GetAttribute("span"), Inv),
                    var.GetAttribute("format"), false, false);
                if (paths == null)
                    continue;
                List<string> list = new List<string>();
                foreach (XmlNode path in var.SelectNodes("path"))
                    list.Add(path.InnerText.Trim());
                if (list.Count == 0)
                    list.Add(id);
                paths[id] = list;
            }
        }

        private string ToXml(IEnumerable<VarConfig> configs)
        {
            StringBuilder xml = new StringBuilder("<VarsConfig>");
            foreach (VarConfig c in configs)
            {
                xml.AppendFormat(Inv, "<var id=\"{0}\" minLimit=\"{1}\" maxLimit=\"{2}\" span=\"{3}\" format=\"{4}\">",
                    SecurityElementEscape(c.Id), c.MinLimit, c.MaxLimit, c.SpanValue, SecurityElementEscape(c.Format));
                List<string> paths;
                if (_paths.TryGetValue(c.Id, out paths))
                    foreach (string p in paths)
                        xml.Append("<path>").Append(SecurityElementEscape(p)).Append("</path>");
                xml.Append("</var>");
            }
            return xml.Append("</VarsConfig>").ToString();
        }

        private static string SecurityElementEscape(string text)
        {
            return System.Security.SecurityElement.Escape(text ?? string.Empty);
        }

        public VarConfig this[string varId]
        {
            get
            {
                VarConfig config;
                if (varId != null && _configs.TryGetValue(varId, out config))
                    return config;
                return new VarConfig(varId);
            }
        }

        public VarConfig[] GetVarsConfig()
        {
            return new List<VarConfig>(_configs.Values).ToArray();
        }

        /// <summary>The variable's name followed by its paths; "name;path1;path2;path3" ids are split.</summary>
        public string[] GetVarNameAndPath(string variableId)
        {
            if (string.IsNullOrEmpty(variableId))
                return new string[0];
            if (variableId.Contains(";"))
                return variableId.Split(';');
            string id = _paths.ContainsKey(variableId) ? variableId : PathToVarId(variableId);
            List<string> paths;
            if (!_paths.TryGetValue(id, out paths) && !_exceptions.TryGetValue(id, out paths))
                return new string[0];
            List<string> result = new List<string>();
            result.Add(GetVarName(id));
            result.AddRange(paths);
            return result.ToArray();
        }

        /// <summary>The localized name of a variable (Variables resources; dots read as underscores).</summary>
        public string GetVarName(string variableId)
        {
            string key = variableId.Replace('.', '_');
            string name = SelviVex.Hmi.Properties.Variables.ResourceManager.GetString(key, SelviVex.Hmi.Properties.Variables.Culture);
            return name ?? variableId;
        }

        public string PathToVarId(string path)
        {
            if (_paths.ContainsKey(path))
                return path;
            foreach (KeyValuePair<string, List<string>> entry in _paths)
                if (entry.Value.Contains(path))
                    return entry.Key;
            return string.Empty;
        }

        public void SetValues(string id, float min, float max, float span, string format)
        {
            _configs[id] = new VarConfig(id, min, max, span, format, false, false);
        }

        public bool VarExists(string varId)
        {
            if (string.IsNullOrEmpty(varId))
                return false;
            if (varId.Contains(";"))
                varId = varId.Split(';')[0];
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

        /// <summary>Ids of the user-defined (exception) variables.</summary>
        public string[] GetExceptionsVarsConfigDisplayName()
        {
            return new List<string>(_exceptions.Keys).ToArray();
        }

        /// <summary>An exception variable's id followed by its paths, or null when unknown.</summary>
        public string[] GetExceptionsVarConfigAndPaths(string name)
        {
            List<string> paths;
            if (!_exceptions.TryGetValue(name, out paths))
                return null;
            List<string> result = new List<string>();
            result.Add(name);
            result.AddRange(paths);
            return result.ToArray();
        }

        /// <summary>Limits in use back to the system defaults (XmlDefault).</summary>
        public void ResetToSystemDefault()
        {
            Composite model = Model;
            if (model != null)
                ReadXml(model.Properties["XmlDefault"] as string, true, _paths);
        }

        /// <summary>Limits in use back to the user's defaults (XmlActual).</summary>
        public void ResetToUserDefault()
        {
            Composite model = Model;
            if (model != null)
                ReadXml(model.Properties["XmlActual"] as string, false, null);
        }

        /// <summary>The limits in use become the user's defaults (XmlActual).</summary>
        public void SetActualAsDefault()
        {
            Composite model = Model;
            if (model != null)
                model.Properties["XmlActual"] = ToXml(_configs.Values);
        }

        /// <summary>Writes the limits in use into the Actual table and saves VarsConfig to the regulator.</summary>
        public void SaveModel()
        {
            Composite model = Model;
            if (model == null)
                return;
            Table actual = model["Actual"] as Table;
            if (actual != null)
            {
                actual.Clear();
                foreach (VarConfig c in _configs.Values)
                {
                    DataLine line = actual.NewDataLine();
                    line["id"] = c.Id;
                    line["minLimit"] = c.MinLimit.ToString(Inv);
                    line["maxLimit"] = c.MaxLimit.ToString(Inv);
                    line["span"] = c.SpanValue.ToString(Inv);
                    line["format"] = c.Format;
                    actual.Add(line);
                }
            }
            ModelManager.Instance.SaveModel(ModelPath, model);
        }

        /// <summary>A path made a valid expression variable name: characters other than letters, digits and '_' become '_'.</summary>
        public static string GetUserPathName(string path)
        {
            if (string.IsNullOrEmpty(path))
                return path;
            StringBuilder name = new StringBuilder(path.Length);
            foreach (char c in path)
                name.Append(char.IsLetterOrDigit(c) || c == '_' ? c : '_');
            return name.ToString();
        }

        /// <summary>The name a user sees for a variable.</summary>
        public static string GetUserVarName(string variableId)
        {
            return Instance.GetVarName(variableId);
        }
    }
}
