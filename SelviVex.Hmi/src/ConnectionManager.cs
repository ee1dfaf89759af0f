/*
 * Keeps one process-wide set of connection records keyed by name, fills it from an XML file in the
 * application data folder when the single instance is first created, and writes it back on
 * request. Callers reach it through Instance. Every read or edit of the dictionary takes a shared
 * lock, and Connections hands out a copied array. SaveAllConnections builds XML from that array
 * and passes the text to SaveXML, and loading runs the other way through LoadXML and
 * AddConnection. Errors are published to the logger instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi
{
    public sealed class ConnectionManager
    {
        //Constants
        private const string ConnectionManagerFileName = "ConnectionsManager.xml";
        /// <summary>
        /// Category attached to every log entry this class publishes.
        /// </summary>
        private const string LogCategory = "HMI.ConnectionManager";

        //member variables
        private static ConnectionManager _instance = null;
        /// <summary>
        /// Lock taken by every member that reads or changes _conns.
        /// </summary>
        private object _syncObj = new object();
        /// <summary>
        /// Keyed by ConnectionName with the default string comparer, so names are unique and
        /// case-sensitive.
        /// </summary>
        private Dictionary<string, ConnectionData> _conns = new Dictionary<string,ConnectionData>();

        /// <summary>
        /// Loading here means the instance starts with the stored entries. If the file is missing
        /// or unreadable, the error is logged and the set starts empty.
        /// </summary>
        private ConnectionManager()
        {
            //constructor e' privato per ottenere il pattern Singleton
            LoadAllConnections();
        }

        #region Public properties

        //Singleton instance
        public static ConnectionManager Instance
        {
            get
            {
                // Created lazily on first access, which also triggers the file load.
                if (_instance == null)
                {
                    _instance = new ConnectionManager();
                }
                return _instance;
            }
        }

        public ConnectionData[] Connections
        {
            get
            {
                // Copies the values under the lock, so adding or removing entries later does not
                // change an array already returned.
                List<ConnectionData> conns = new List<ConnectionData>();
                lock (_syncObj)
                {
                    foreach (ConnectionData conn in _conns.Values)
                    {
                        conns.Add(conn);
                    }
                }
                return conns.ToArray();
            }
        }

        public ConnectionData this[string connName]
        {
            get 
            {
                ConnectionData conn;
                lock (_syncObj)
                {
                    // An unknown name throws KeyNotFoundException, so callers can check Exist
                    // first.
                    conn = _conns[connName];
                }
                return conn;
            }
        }
        #endregion

        public void AddConnection(ConnectionData conn)
        {
            // The default does not overwrite an entry with the same name.
            AddConnection(conn, false);
        }
        public void AddConnection(ConnectionData conn, bool replace)
        {
            lock (_syncObj)
            {
                // On a duplicate name the entry is replaced only when replace is true; otherwise
                // the call does nothing and reports nothing.
                if (_conns.ContainsKey(conn.ConnectionName))
                {
                    if (replace) _conns[conn.ConnectionName] = conn;
                }
                else
                {
                    _conns.Add(conn.ConnectionName, conn);
                }
            }
        }

        public void RemoveConnection(string connName)
        {
            lock (_syncObj)
            {
                // Removing a name that is not present does nothing.
                _conns.Remove(connName);
            }
        }

        public bool Exist(string connName)
        {
            lock (_syncObj)
            {
                return _conns.ContainsKey(connName);
            }
        }

        public bool SaveAllConnections()
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                //aggiungo la definizione xml <?xml version="1.0" encoding="utf-8" ?>
                XmlDeclaration xml = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                // DocumentElement is still null here, so the declaration is simply appended as the
                // first node.
                doc.InsertBefore(xml, doc.DocumentElement);

                XmlElement convElem;
                XmlNode connNode, subNode;

                convElem = doc.CreateElement("Connections");
                // Iterates the snapshot, so the lock is not held while the XML is built.
                foreach (ConnectionData conn in this.Connections)
                {
                    connNode = doc.CreateNode(XmlNodeType.Element, "Connection", string.Empty);
                    ((XmlElement)connNode).SetAttribute("Name", conn.ConnectionName);

                    subNode = doc.CreateNode(XmlNodeType.Element, "Ip", string.Empty);
                    subNode.InnerText = conn.Ip;
                    connNode.AppendChild(subNode);

                    subNode = doc.CreateNode(XmlNodeType.Element, "Port", string.Empty);
                    subNode.InnerText = System.Convert.ToString(conn.Port);
                    connNode.AppendChild(subNode);

                    subNode = doc.CreateNode(XmlNodeType.Element, "ModbusPort", string.Empty);
                    subNode.InnerText = System.Convert.ToString(conn.ModbusPort);
                    connNode.AppendChild(subNode);

                    subNode = doc.CreateNode(XmlNodeType.Element, "User", string.Empty);
                    subNode.InnerText = conn.User;
                    connNode.AppendChild(subNode);

                    subNode = doc.CreateNode(XmlNodeType.Element, "Password", string.Empty);
                    subNode.InnerText = conn.Password;
                    connNode.AppendChild(subNode);

                    subNode = doc.CreateNode(XmlNodeType.Element, "Options", string.Empty);
                    subNode.InnerText = conn.Options;
                    connNode.AppendChild(subNode);


                    convElem.AppendChild(connNode);
                }

                // The root element goes after the declaration.
                doc.InsertAfter(convElem, xml);

                // InnerXml gives the whole document as one unindented string.
                this.SaveXML(doc.InnerXml, ConnectionManagerFileName);

                return true;
            }
            catch (Exception e)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, LogCategory, e);
            }
            return false;
        }

        private bool LoadAllConnections()
        {

            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources referenced by the file are not fetched.
            doc.XmlResolver = null;
            try
            {
                string xml = LoadXML(ConnectionManagerFileName);
                doc.LoadXml(xml);

                // Finds Connection elements at any depth, not only under the root.
                XmlNodeList connList = doc.GetElementsByTagName("Connection");
                foreach (XmlNode con in connList)
                {
                    // A Connection without a Name attribute throws here, which ends the loop;
                    // entries added before it stay loaded.
                    string nodeConnName = con.Attributes["Name"].Value;

                    string nodeIp = string.Empty;
                    string nodePort = string.Empty;
                    string nodeModbusPort = string.Empty;
                    string nodeUser = string.Empty;
                    string nodePassword = string.Empty;
                    string nodeOptions = string.Empty;

                    if (con.HasChildNodes)
                    {
                        // Only the first matching descendant is used for each field; a missing
                        // field stays empty.
                        XmlNodeList tmp = ((XmlElement)con).GetElementsByTagName("Ip");
                        if (tmp.Count > 0) nodeIp = tmp[0].InnerText;

                        tmp = ((XmlElement)con).GetElementsByTagName("Port");
                        if (tmp.Count > 0) nodePort = tmp[0].InnerText;

                        tmp = ((XmlElement)con).GetElementsByTagName("ModbusPort");
                        if (tmp.Count > 0) nodeModbusPort = tmp[0].InnerText;

                        tmp = ((XmlElement)con).GetElementsByTagName("User");
                        if (tmp.Count > 0) nodeUser = tmp[0].InnerText;

                        tmp = ((XmlElement)con).GetElementsByTagName("Password");
                        if (tmp.Count > 0) nodePassword = tmp[0].InnerText;

                        tmp = ((XmlElement)con).GetElementsByTagName("Options");
                        if (tmp.Count > 0) nodeOptions = tmp[0].InnerText;
                    }


                    // Name, Ip, Port and ModbusPort are required, and User, Password and Options
                    // may be empty. For example, an entry with Name, Ip and Port but no ModbusPort
                    // is skipped without logging.
                    if (!string.IsNullOrEmpty(nodeConnName) && !string.IsNullOrEmpty(nodeIp) && !string.IsNullOrEmpty(nodePort) && !string.IsNullOrEmpty(nodeModbusPort))
                    {
                        // A non-numeric Port or ModbusPort makes Convert.ToInt32 throw and ends
                        // the loop. With duplicate names, the first entry wins, because
                        // AddConnection does not replace.
                        AddConnection(new ConnectionData(nodeConnName, nodeIp, Convert.ToInt32(nodePort), Convert.ToInt32(nodeModbusPort), nodeUser, nodePassword, nodeOptions));
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, LogCategory, e);
            }
            return false;
        }

        private string LoadXML(string filename)
        {
            try
            {
                // The file path is the application data folder, a backslash, then the file name.
                string path = Util.ApplicationDataPath;
                path = path + @"\" + filename;
                return File.ReadAllText(path);
            }
            catch (Exception e)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, LogCategory, "Could not load xml settings.", e);
            }
            // The empty string returned on a read failure is rejected by doc.LoadXml, so a missing
            // file is logged twice: once here and once in LoadAllConnections.
            return String.Empty;
        }

        private void SaveXML(string xml, string filename)
        {
            try
            {
                string path = Util.ApplicationDataPath;
                path = path + @"\" + filename;
                // Overwrites any existing file with the full new content.
                File.WriteAllText(path, xml);
            }
            catch (Exception e)
            {
                // Write errors are only logged here; nothing is passed back to the caller.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, LogCategory, "Could not save xml settings.", e);
            }
        }
    }
}
