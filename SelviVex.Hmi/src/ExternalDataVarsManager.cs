/*
 * Holds the limits, span and format of each variable and the paths grouped under it, loaded from
 * an XML definition and extended later at run time. The constructor parses the XML and fills two
 * dictionaries keyed by variable id: one holds configs and the other holds path lists. The parsed
 * document is kept so that PathToVarId can still query it. Ids ending in 1, 2 or 3 are treated as
 * members of a group named by the id without that last character. Their separate entries are
 * folded into one root entry once all three members are known, or, in the overload with limits,
 * once the root already has paths. Display names come from a resource table, with the id (dots
 * turned into underscores) as fallback.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Globalization;
using System.Resources;

namespace SelviVex.Hmi
{
    internal class ExternalDataVarsManager : IVarsManager
    {
        #region Fields

        /// <summary>
        /// Parsed definition, kept after loading so PathToVarId can search var elements by their
        /// path children; only LoadVarsConfig and PathToVarId read it.
        /// </summary>
        private XmlDocument _xml;
        /// <summary>
        /// Config per variable id. It is filled from the XML and then changed by the AddVarConfig
        /// overloads and RemoveVarConfig; ids absent here get a default config from the indexer.
        /// </summary>
        private Dictionary<string, VarConfig> _varsConfig = new Dictionary<string, VarConfig>();
        /// <summary>
        /// Path list per variable id. Every list is created with at least one entry, which
        /// GetVarNameAndPath relies on to tell a hit from a miss. A grouped root holds its member
        /// ids, sorted.
        /// </summary>
        private Dictionary<string, List<string>> _varPaths = new Dictionary<string, List<string>>();

        #endregion

        #region Constructors

        /// <summary>
        /// Throws if the string is not well-formed XML, since LoadXml runs first; malformed var
        /// elements, by contrast, are skipped silently inside LoadVarsConfig.
        /// </summary>
        public ExternalDataVarsManager(string xml)
        {
            _xml = new XmlDocument();
            _xml.LoadXml(xml);
            LoadVarsConfig();
        }

        #endregion

        /// <summary>
        /// Wraps a value as an XPath 1.0 string literal, which has no escape character. Tank's
        /// level has an apostrophe but no double quote, so it is wrapped in double quotes. A value
        /// with both kinds of quote is split at each apostrophe and rebuilt with concat, with every
        /// apostrophe emitted as its own double-quoted piece. A null value yields the empty
        /// literal.
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            if (value == null)
            {
                return "''";
            }
            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        private void LoadVarsConfig()
        {
            if (_xml != null)
            {
                try
                {

                    // Only the config dictionary is cleared; path lists already in _varPaths are
                    // kept and new paths are merged into them.
                    _varsConfig.Clear();
                    // Standard variables configurations
                    XmlNodeList varsXmlNodeList = _xml.SelectNodes("/VarsConfig/var");
                    foreach (XmlNode varXmlNode in varsXmlNodeList)
                    {
                        // Per-element guard: a missing id, minLimit, maxLimit, span or format
                        // attribute, or a number that does not parse, throws here. Only that var
                        // element is skipped, and none of its paths are recorded.
                        try
                        {
                            string id = varXmlNode.Attributes["id"].Value;
                            string path = id;
                            // Limits are parsed with the invariant culture, so the XML must use a
                            // dot as decimal separator, as in 12.5.
                            VarConfig varConfig = new VarConfig(
                                id,
                                Convert.ToSingle(varXmlNode.Attributes["minLimit"].Value, CultureInfo.InvariantCulture),
                                Convert.ToSingle(varXmlNode.Attributes["maxLimit"].Value, CultureInfo.InvariantCulture),
                                Convert.ToSingle(varXmlNode.Attributes["span"].Value, CultureInfo.InvariantCulture),
                                varXmlNode.Attributes["format"].Value,
                                false,
                                false);
                            //Associated variables
                            XmlNodeList varPathsXmlNodeList = _xml.SelectNodes("/VarsConfig/var[@id=" + ToXPathLiteral(id) + "]/path");
                            // The query matches every var element with this id, so an id that
                            // appears in several elements gets the union of their paths in
                            // document order, without duplicates. A var with no path children gets
                            // no _varPaths entry.
                            foreach (XmlNode varPathXmlNode in varPathsXmlNodeList)
                            {
                                path = varPathXmlNode.InnerText;
                                if (_varPaths.ContainsKey(id))
                                {
                                    if (!_varPaths[id].Contains(path))
                                    {
                                        _varPaths[id].Add(path);
                                    }
                                }
                                else
                                {
                                    List<string> list = new List<string>();
                                    list.Add(path);
                                    _varPaths.Add(id, list);
                                }
                            }
                            // With duplicate ids, the limits of the first var element are kept.
                            if (!_varsConfig.ContainsKey(id))
                            {
                                _varsConfig.Add(id, varConfig);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        #region Properties

        #region IVarsManager Implementation

        /// <summary>
        /// An unknown id gets a fresh default VarConfig that is not stored, so repeated lookups
        /// return different objects; AddVarConfig is needed to register it.
        /// </summary>
        public VarConfig this[string varId]
        {
            get
            {
                if (_varsConfig.ContainsKey(varId))
                {
                    return _varsConfig[varId];
                }
                else
                {
                    return new VarConfig(varId);
                }
            }
        }    

        #endregion
        #endregion

        #region Methods

        #region IVarsManager Implementation

        /// <summary>
        /// Returns every config ordered by the display name of its id. Dictionary Keys and Values
        /// enumerate in matching order, so the two copied arrays stay paired. The keys are then
        /// replaced by GetVarName results, and Array.Sort reorders the configs alongside them.
        /// </summary>
        public VarConfig[] GetVarsConfig()
        {
            string[] keys = new string[_varsConfig.Keys.Count];
            _varsConfig.Keys.CopyTo(keys, 0);
            VarConfig[] tags = new VarConfig[_varsConfig.Values.Count];
            _varsConfig.Values.CopyTo(tags, 0);
            for (int i = 0; i < keys.Length; i++)
            {
                keys[i] = GetVarName(keys[i]);
            }
            Array.Sort<string, VarConfig>(keys, tags);
            return tags;
        }

        /// <summary>
        /// Returns the id followed by its paths. When the id has no entry, the first key in
        /// dictionary order that ends with the id is used instead, but the result still starts with
        /// the id as passed. Asking for T1 when only Line_T1 is known gives T1 followed by
        /// Line_T1's paths. With no match, the array is empty.
        /// </summary>
        public string[] GetVarNameAndPath(string variableId)
        {
            List<string> variableNameAndPath = new List<string>();
            if (_varPaths.ContainsKey(variableId))
            {
                variableNameAndPath.Add(variableId);
                foreach (string path in _varPaths[variableId])
                {
                    variableNameAndPath.Add(path);
                }
            }
            if (variableNameAndPath.Count > 0)
            {
                return variableNameAndPath.ToArray();
            }
            else
            {
                string[] inputSerieNameLoadedVariables = new string[_varPaths.Count];
                _varPaths.Keys.CopyTo(inputSerieNameLoadedVariables, 0);
                List<string> Variables = new List<string>(inputSerieNameLoadedVariables);
                List<string> variablesTranspose = Variables.FindAll(delegate(string var)
                {
                    if (!var.EndsWith(variableId))
                    {
                        return false;
                    }
                    return true;
                });
                if (variablesTranspose.Count > 0)
                {
                    variableNameAndPath.Add(variableId);
                    variableNameAndPath.AddRange(_varPaths[variablesTranspose[0]]);
                    return variableNameAndPath.ToArray();
                }
                return new string[] { };
            }
        }

        /// <summary>
        /// Maps an id or path to its display name from the Variables resources, in the culture set
        /// there. Dots become underscores before the lookup, and that form comes back when there is
        /// no resource or the lookup throws: Tank.Level without a resource returns Tank_Level. A
        /// null path throws inside the try, and null is returned.
        /// </summary>
        public string GetVarName(string path)
        {
            string result = path;
            try
            {
                if (path.Contains("."))
                {
                    path = path.Replace('.', '_');
                }
                ResourceManager rm = SelviVex.Hmi.Properties.Variables.ResourceManager;
                if ((result = rm.GetString(path, SelviVex.Hmi.Properties.Variables.Culture)) == null)
                {
                    return path;
                }
                else
                {
                    return result;
                }
            }
            catch (Exception)
            {
                return path;
            }
        }

        /// <summary>
        /// Resolves a path to its owning id in three steps: the path is itself an id; the path
        /// minus its last character is an id (Flow2 gives Flow); otherwise the XML is searched for
        /// a var with a matching path child. Paths added through AddVarConfig are found only by the
        /// first two steps. Returns an empty string when nothing matches; the path must be
        /// non-empty because the second step removes one character.
        /// </summary>
        public string PathToVarId(string path)
        {
            if (_varPaths.ContainsKey(path))
            {
                return path;
            }
            if (_varPaths.ContainsKey(path.Substring(0, path.Length - 1)))
            {
                return path.Substring(0, path.Length - 1);
            }
            string xpath = "/VarsConfig/var[path=" + ToXPathLiteral(path) + "]";
            XmlNode node = _xml.SelectSingleNode(xpath);
            string id = string.Empty;
            if (node != null)
            {
                id = node.Attributes["id"].Value;
            }
            return id;
        }

        #endregion
        #endregion

        #region IVarsManager Members

        public void SetValues(string id, float min, float max, float span, string format)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region IVarsManager Members


        /// <summary>
        /// An id ending in 1, 2 or 3 also exists when its root has a config, which is how members
        /// of a folded group are still recognised. With Pump stored, Pump3 is reported as existing
        /// even though its own entry was removed during grouping.
        /// </summary>
        public bool VarExists(string varId)
        {
            if (varId.EndsWith("1") || varId.EndsWith("2") || varId.EndsWith("3"))
            {
                if (_varsConfig.ContainsKey(varId.Substring(0, varId.Length - 1)))
                {
                    return true;
                }
            }
            return _varsConfig.ContainsKey(varId);
        }

        #endregion

        #region IVarsManager Members


        /// <summary>
        /// Registers an id with a default config. For an id ending in 1, 2 or 3, each of the three
        /// siblings counts as present if it is the id being added or already has paths. If Flow1
        /// and Flow2 were added earlier as separate entries, adding Flow3 removes all three from
        /// both dictionaries and leaves one Flow entry with paths Flow1, Flow2, Flow3. Until then,
        /// each member is stored on its own.
        /// </summary>
        public void AddVarConfig(string varId)
        {
            if (varId.EndsWith("1") || varId.EndsWith("2") || varId.EndsWith("3"))
            {
                string root = varId.Substring(0, varId.Length - 1);
                string var1 = root + "1";
                string var2 = root + "2";
                string var3 = root + "3";
                bool isG1 = var1 == varId || _varPaths.ContainsKey(var1);
                bool isG2 = var2 == varId || _varPaths.ContainsKey(var2);
                bool isG3 = var3 == varId || _varPaths.ContainsKey(var3);
                if (isG1 && isG2 && isG3)
                {
                    if (_varPaths.ContainsKey(var1))
                    {
                        _varPaths.Remove(var1);
                    }
                    if (_varPaths.ContainsKey(var2))
                    {
                        _varPaths.Remove(var2);
                    }
                    if (_varPaths.ContainsKey(var3))
                    {
                        _varPaths.Remove(var3);
                    }
                    if (_varsConfig.ContainsKey(var1))
                    {
                        _varsConfig.Remove(var1);
                    }
                    if (_varsConfig.ContainsKey(var2))
                    {
                        _varsConfig.Remove(var2);
                    }
                    if (_varsConfig.ContainsKey(var3))
                    {
                        _varsConfig.Remove(var3);
                    }
                    // An existing root config is kept unchanged.
                    if (!_varsConfig.ContainsKey(root))
                    {
                        _varsConfig.Add(root, new VarConfig(root));
                    }
                    List<string> paths = new List<string>();
                    paths.Add(varId);
                    if (isG1 && !paths.Contains(var1))
                    {
                        paths.Add(var1);
                    }
                    if (isG2 && !paths.Contains(var2))
                    {
                        paths.Add(var2);
                    }
                    if (isG3 && !paths.Contains(var3))
                    {
                        paths.Add(var3);
                    }
                    // When the root is new, the list just built is stored and then also iterated
                    // below. Nothing is added during that loop because every item is already in
                    // the list, so the list is not modified while being enumerated.
                    if (!_varPaths.ContainsKey(root))
                    {
                        _varPaths.Add(root, paths);
                    }
                    // Merges the paths already stored for the root, so earlier entries survive,
                    // then sorts the result with the default string comparer.
                    foreach (string path in _varPaths[root])
                    {
                        if (!paths.Contains(path))
                        {
                            paths.Add(path);
                        }
                    }
                    paths.Sort();
                    _varPaths[root] = paths;
                }
                else
                {
                    if (!_varsConfig.ContainsKey(varId))
                    {
                        _varsConfig.Add(varId, new VarConfig(varId));
                    }
                    if (!_varPaths.ContainsKey(varId))
                    {
                        List<string> paths = new List<string>();
                        paths.Add(varId);
                        _varPaths.Add(varId, paths);
                    }
                }
            }
            else
            {
                List<string> paths = new List<string>();
                paths.Add(varId);

                if (!_varsConfig.ContainsKey(varId))
                {
                    _varsConfig.Add(varId, new VarConfig(varId));
                }
                if (!_varPaths.ContainsKey(varId))
                {
                    _varPaths.Add(varId, paths);
                }
            }
        }

        /// <summary>
        /// Same grouping as the single-argument overload, with two differences. The given limits
        /// and format are used for any config it creates, and an id joins the group as soon as its
        /// root already has paths, without the three-sibling condition. If the root config already
        /// exists, its limits stay unchanged and the values passed here are dropped.
        /// </summary>
        public void AddVarConfig(string varId, float min, float max, float span, string format)
        {
            if (varId.EndsWith("1") || varId.EndsWith("2") || varId.EndsWith("3"))
            {
                string root = varId.Substring(0, varId.Length - 1);
                string var1 = root + "1";
                string var2 = root + "2";
                string var3 = root + "3";
                bool isG1 = var1 == varId || _varPaths.ContainsKey(var1);
                bool isG2 = var2 == varId || _varPaths.ContainsKey(var2);
                bool isG3 = var3 == varId || _varPaths.ContainsKey(var3);
                // This flag lets a later call for Flow2 merge into an existing Flow group instead
                // of creating a separate Flow2 entry.
                bool isRoot = _varPaths.ContainsKey(root);
                if ((isG1 && isG2 && isG3) || isRoot)
                {
                    if (_varPaths.ContainsKey(var1))
                    {
                        _varPaths.Remove(var1);
                    }
                    if (_varPaths.ContainsKey(var2))
                    {
                        _varPaths.Remove(var2);
                    }
                    if (_varPaths.ContainsKey(var3))
                    {
                        _varPaths.Remove(var3);
                    }
                    if (_varsConfig.ContainsKey(var1))
                    {
                        _varsConfig.Remove(var1);
                    }
                    if (_varsConfig.ContainsKey(var2))
                    {
                        _varsConfig.Remove(var2);
                    }
                    if (_varsConfig.ContainsKey(var3))
                    {
                        _varsConfig.Remove(var3);
                    }
                    if (!_varsConfig.ContainsKey(root))
                    {
                        _varsConfig.Add(root, new VarConfig(root, min, max, span, format, false, false));
                    }
                    List<string> paths = new List<string>();
                    paths.Add(varId);
                    if (isG1 && !paths.Contains(var1))
                    {
                        paths.Add(var1);
                    }
                    if (isG2 && !paths.Contains(var2))
                    {
                        paths.Add(var2);
                    }
                    if (isG3 && !paths.Contains(var3))
                    {
                        paths.Add(var3);
                    }
                    if (!_varPaths.ContainsKey(root))
                    {
                        _varPaths.Add(root, paths);
                    }
                    foreach (string path in _varPaths[root])
                    {
                        if (!paths.Contains(path))
                        {
                            paths.Add(path);
                        }
                    }
                    paths.Sort();
                    _varPaths[root] = paths;
                }
                else
                {
                    if (!_varsConfig.ContainsKey(varId))
                    {
                        _varsConfig.Add(varId, new VarConfig(varId, min, max, span, format, false, false));
                    }
                    if (!_varPaths.ContainsKey(varId))
                    {
                        List<string> paths = new List<string>();
                        paths.Add(varId);
                        _varPaths.Add(varId, paths);
                    }
                }
            }
            else
            {
                List<string> paths = new List<string>();
                paths.Add(varId);

                if (!_varsConfig.ContainsKey(varId))
                {
                    _varsConfig.Add(varId, new VarConfig(varId, min, max, span, format, false, false));
                }
                if (!_varPaths.ContainsKey(varId))
                {
                    _varPaths.Add(varId, paths);
                }
            }
        }

        /// <summary>
        /// Removes the id's config and also the config keyed by the id without its last character,
        /// whatever that character is: Flow2 removes both Flow2 and Flow. Path lists stay in
        /// _varPaths, so PathToVarId and GetVarNameAndPath still resolve the id afterwards. The id
        /// must be non-empty.
        /// </summary>
        public void RemoveVarConfig(string varId)
        {
            if (_varsConfig.ContainsKey(varId))
            {
                _varsConfig.Remove(varId);
            }
            if (_varsConfig.ContainsKey(varId.Substring(0, varId.Length - 1)))
            {
                _varsConfig.Remove(varId.Substring(0, varId.Length - 1));
            }
        }

        #endregion
    }
}
