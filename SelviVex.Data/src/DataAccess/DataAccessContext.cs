/*
 * Holds named string settings for data access, chiefly BasePath, which falls back to the
 * application's base directory when it is absent.
 */
using System;
using System.Collections.Generic;

namespace SelviVex.Data.DataAccess
{
    public sealed class DataAccessContext
    {

        public const string PropertyString_BasePath = "BasePath";
        private readonly Dictionary<string, string> _properties;

        public DataAccessContext(Dictionary<string, string> properties)
        {
            _properties = new Dictionary<string, string>(properties);
        }

        /// <summary>
        /// An odd count makes the first value BasePath and the rest key/value pairs: ("C:\data",
        /// "Db", "main") gives BasePath C:\data and Db main. A repeated key makes Add throw.
        /// </summary>
        public DataAccessContext(params string[] properties)
        {
            _properties = new Dictionary<string, string>();
            if (properties == null || properties.Length <= 0)
                throw new ApplicationException("At least BasePath property need to be set.");

            int i = 0;
            if (properties.Length % 2 != 0)
            {
                _properties.Add(PropertyString_BasePath, properties[i]);
                i++;
            }


            for (; i < properties.Length; i++)
            {
                string key = properties[i];
                string val = properties[++i];

                this.Properties.Add(key, val);
            }
        }

        /// <summary>
        /// Returns the live dictionary, so changes made through it also change BasePath.
        /// </summary>
        public Dictionary<string, string> Properties
        {
            get { return _properties; }
        }

        public string BasePath
        {
            get
            {
                if (_properties != null && _properties.ContainsKey(PropertyString_BasePath))
                    return _properties[PropertyString_BasePath];
                else
                    return AppDomain.CurrentDomain.BaseDirectory;
            }
        }
    }
}
