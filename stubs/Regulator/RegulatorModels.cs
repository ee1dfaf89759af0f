// Stand-in for the regulator (see Program.cs): the models it holds, built from SelviVex.Model's default models.
using System;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using Kernel.Message;
using SelviVex.Model;

namespace Regulator
{
    public sealed class RegulatorModels
    {
        public const string SystemVersion = "2.0.0";
        public static readonly string RegulatorId = "STANDIN-" + Environment.MachineName;

        private readonly Composite _root;
        private readonly System.Collections.Generic.List<StoredVersion> _versions = new System.Collections.Generic.List<StoredVersion>();

        private sealed class StoredVersion
        {
            public string CodeName;
            public string Description;
            public byte[] Package;
        }

        public RegulatorModels()
        {
            // The HMI's model without its edit copy: the default models, the exceptional ones and
            // those the objects map names.
            _root = DataModel.HmiModel;
            _root.Remove(_root["Edit"]);
            // The frames it streams (SelviVex.Model's objects map collections), full, so the electrode tests have
            // their flags, positions and outputs, and the taps are there.
            // The objects map (when beside the program) names only the fields it streams: the rest are added.
            foreach (Collection frame in new Collection[] { IOCombinedModel.PhysicalFrame, IOCombinedModel.RegOutputs, IOCombinedModel.RegStatus, IOCombinedModel.TapStatus, Misc.CaveInBreakpoints })
            {
                if (!_root.ContainsKey(frame.Name))
                    _root.Add(frame.Name, frame);
                else if (_root[frame.Name] is Collection mapped)
                    foreach (Column column in frame.Columns)
                        if (!mapped.ContainsKey(column.Name))
                            mapped.Add(column.Name, column.Type, frame[column.Name]);
            }
            // The variables the HMI's charts know (SelviVex.Model's XmlDefault is empty): the file beside the program.
            string vars = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VarsConfig.xml");
            if (File.Exists(vars))
                ((Composite)_root["VarsConfig"]).Properties["XmlDefault"] = File.ReadAllText(vars);
        }

        /// <summary>A copy of the model at a path, or null when there is none.</summary>
        public FrameBase Get(string path)
        {
            lock (_root)
            {
                if (!_root.PathExist(path))
                    return null;
                FrameBase model = _root.GetValue(path) as FrameBase;
                return model == null ? null : model.Copy();
            }
        }

        /// <summary>Keeps a model sent for a path in place of the one held there.</summary>
        public void Set(string path, FrameBase model)
        {
            lock (_root)
            {
                int dot = path.LastIndexOf('.');
                Composite parent = dot < 0 ? _root : (Composite)_root.GetValue(path.Substring(0, dot));
                string name = path.Substring(dot + 1);
                model.Name = name;
                if (parent.ContainsKey(name))
                    parent[name] = model;
                else
                    parent.Add(name, model);
            }
        }

        public bool Holds(string path)
        {
            lock (_root)
                return _root.PathExist(path);
        }

        public void SetValue(string path, object value)
        {
            lock (_root)
                _root.SetValue(path, value);
        }

        public object GetValue(string path)
        {
            lock (_root)
                return _root.GetValue(path);
        }

        /// <summary>The web services' version history (Program's --web-data), where stored versions are filed, as the
        /// plant's configuration client files them; null: kept here only.</summary>
        public SelviVex.Data.DataAccess.IModificationHistoryRepository History;

        /// <summary>Keeps the actual version as a stored version under the code asked for (none: a new one) and files it in
        /// the History; returns its code name.</summary>
        public string StoreVersion(string codeName, string description)
        {
            byte[] package = Package();
            lock (_versions)
            {
                if (string.IsNullOrEmpty(codeName))
                    codeName = string.Format("V{0:0000}", _versions.Count + 1);
                _versions.Add(new StoredVersion { CodeName = codeName, Description = description, Package = package });
                if (History != null && History.GetVersionInfo(codeName) == null)
                    History.SaveVersion(codeName, Convert.ToString(GetValue("Version")), description, "Regulator", DateTime.UtcNow, package);
                return codeName;
            }
        }

        /// <summary>The actual version: a .tgz holding model/NAME.bin (MessageHandler bytes) for every top model.</summary>
        public byte[] Package()
        {
            MemoryStream output = new MemoryStream();
            using (GZipOutputStream gzip = new GZipOutputStream(output))
            using (TarOutputStream tar = new TarOutputStream(gzip, System.Text.Encoding.UTF8))
            {
                lock (_root)
                {
                    foreach (FrameBase child in _root)
                    {
                        Composite model = child as Composite;
                        if (model == null)
                            continue;
                        byte[] bytes = MessageHandler.Serialize(model);
                        TarEntry entry = TarEntry.CreateTarEntry("model/" + model.Name + ".bin");
                        entry.Size = bytes.Length;
                        entry.ModTime = DateTime.UtcNow;
                        tar.PutNextEntry(entry);
                        tar.Write(bytes, 0, bytes.Length);
                        tar.CloseEntry();
                    }
                }
            }
            return output.ToArray();
        }
    }
}
