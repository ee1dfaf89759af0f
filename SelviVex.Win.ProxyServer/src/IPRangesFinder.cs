#region using directives

using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

#endregion

namespace SelviVex.Win.ProxyServer
{
    /// <summary>
    /// Contains methods to determine whether an IP address belogs to a list of ranges or not.
    /// </summary>
    class IPRangesFinder
    {
        #region Private Instance Fields

        /// <summary>
        /// Null when the finder was built from a null list. Every lookup then answers false.
        /// </summary>
        private List<IPv6Range> _ruleList;
        
        #endregion
        
        #region Constructors

        /// <summary>
        /// Constructor. Parses the list of rule strings.
        /// </summary>
        public IPRangesFinder(List<string> ruleList)
        {
            // Rule strings that fail to parse are dropped without notice. A finder built only from
            // bad strings matches nothing.
            ConvertToInternalBanRules( ruleList );
        } // Constructor
        
        /// <summary>
        /// Constructs a new object instance by copying an existing one.
        /// </summary>
        protected IPRangesFinder(List<IPv6Range> rulelist)
        {
            // Copies keep a null list null, so a copied finder with no rules still matches
            // nothing.
            if (rulelist == null)
            {
                _ruleList = null;
                return;
            } // if

            _ruleList = new List<IPv6Range>();
            foreach (IPv6Range iPv6Range in rulelist)
            {
                // Each range is rebuilt, so the new list shares no range objects with the source.
                _ruleList.Add(iPv6Range.Copy() );
            } // foreach
        } // Copy constructor
        
        #endregion
        
        #region Methods

        private void ConvertToInternalBanRules(List<String> ruleList)
        {
            if (ruleList == null)
            {
                _ruleList = null;
                return;
            } // if

            _ruleList = new List<IPv6Range>();

            foreach (string s in ruleList)
            {
                //IPv6
                if (s.Contains("-"))
                {
                    string[] ranges = s.Split('-');
                    IPAddress start;
                    IPAddress end;
                    // A string with more than one dash, or with either end unparsable, is skipped.
                    // The ends are not reordered: if start is above end, no address matches.
                    if (ranges.Length == 2 && TryConvertIPToAddress(ranges[0], out start) && TryConvertIPToAddress(ranges[1], out end))
                        _ruleList.Add(new IPv6Range(start, end));
                }
                else
                {
                    IPAddress address;
                    if (TryConvertIPToAddress(s, out address))
                        _ruleList.Add(new IPv6Range(address));
                }
                
            } // foreach
        } // ConvertToInternalBanRules

        /// <summary>
        /// Determines whether a specified IP string is inside at least one of a range of IP ranges.
        /// </summary>
        /// <param name="address">IPAddress</param>
        /// <returns>True if the IP is contained in a range, false if not. Also false if IP is in a different format.</returns>
        public bool IPIsInsideRangeList(IPAddress address)
        {
            // A null address is never inside a range, so it is reported as not listed.
            if (address == null)
                return false;

            if (_ruleList == null || _ruleList.Count == 0)
                return false;

            IPAddress ipAsIPAdr = address;
            foreach (IPv6Range iPv6Range in _ruleList)
            {
                if (iPv6Range.InRange(ipAsIPAdr)) return true;
            }
            return false;
        } // IPIsInsideRangeList
        
        /// <summary>
        /// Creates a deep copy of the object.
        /// </summary>
        public IPRangesFinder Copy()
        {
            return new IPRangesFinder(_ruleList);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (_ruleList == null)
                return string.Empty;

            for (int i = 0; i < _ruleList.Count; i++)
            {
                if (i > 0) sb.Append(", ");
                IPv6Range range = _ruleList[i];
                sb.Append(range.ToString());
            }
            return sb.ToString();
        }

        public static bool TryConvertIPToAddress(string ip, out IPAddress res)
        {
            res = null;
            IPAddress ipAddress;
            if (IPAddress.TryParse(ip.Trim(), out ipAddress))
            {
                res = ipAddress;
                return true;
            }

            return false;
        }
        #endregion
        
        #region Internal Classes
        
        //IPv4
        internal class IPv4Range
        {
            #region Private instance variables

            /// <summary>
            /// Addresses are stored as numbers so that range checks are plain integer comparisons.
            /// </summary>
            private uint _lower, _upper;

            #endregion

            #region Constructors

            /// <summary>
            /// Constructor for IP ranges.
            /// </summary>
            public IPv4Range(IPAddress lower, IPAddress upper)
            {
                _lower = ConvertIPToInternalvalue(lower);
                _upper = ConvertIPToInternalvalue(upper);
            }

            /// <summary>
            /// Constructor for single IPs.
            /// </summary>
            public IPv4Range(IPAddress value)
            {
                _lower = ConvertIPToInternalvalue(value);
                _upper = ConvertIPToInternalvalue(value);
            }

            /// <summary>
            /// Constructor for restoring from copy.
            /// </summary>
            protected IPv4Range(uint lower, uint upper)
            {
                _lower = lower;
                _upper = upper;
            }

            #endregion

            #region Public Methods

            /// <summary>
            /// Checks if an IP String is within the current range.
            /// </summary>
            public bool InRange(uint ipNumber)
            {
                if (ipNumber < _lower) return false;
                if (ipNumber > _upper) return false;
                return true;
            }

            /// <summary>
            /// Creates a deep copy of the object.
            /// </summary>
            public IPv4Range Copy()
            {
                return new IPv4Range(_lower, _upper);
            }

            #endregion

            #region Mirroring

            /// <summary>
            /// Converts an IP address into w 32-bit unsigned integer.
            /// </summary>
            public static uint ConvertIPToInternalvalue(IPAddress ip)
            {
                uint result = 0;

                byte[] value = ip.GetAddressBytes();
                foreach (var b in value)
                {
                    result <<= 8;
                    result |= b;
                }
                return result;
            }

            /// <summary>
            /// Converts a 32-bit unsigned integer into an IP address.
            /// </summary>
            public static string StringAddress(uint ipNumber)
            {
                string result = string.Empty;

                uint temp = ipNumber;
                for (int i = 1; i <= 4; i++)
                {
                    result = (temp & 255).ToString() + (i > 1 ? "." : "") + result;
                    temp = temp >> 8;
                }
                return result;
            }

            public override string ToString()
            {
                if (_lower == _upper)
                {
                    return StringAddress(_lower);
                }
                else
                {
                    return StringAddress(_lower) + "-" + StringAddress(_upper);
                }
            }
            #endregion

        }

        //IPv6
        internal class IPv6Range
        {
            #region Private Instance Fields

            bool _isARange;
            /// <summary>
            /// Raw bytes are kept so that IPv4 and IPv6 are both compared byte by byte in network
            /// order.
            /// </summary>
            byte[] _lowerRep;
            byte[] _upperRep;

            private IPAddress _lower;
            private IPAddress _upper;

            #endregion

            #region Constructors

            /// <summary>
            /// Constructor for IP ranges.
            /// </summary>
            public IPv6Range(IPAddress lower, IPAddress upper)
            {
                _isARange = true;
                _lower = lower;
                _upper = upper;
                if (lower != null) _lowerRep = lower.GetAddressBytes();
                if (upper != null) _upperRep = upper.GetAddressBytes();
            }

            /// <summary>
            /// Constructor for single IPs.
            /// </summary>
            public IPv6Range(IPAddress value)
            {
                _isARange = false;

                _lower = value;

                if (value != null) _lowerRep = value.GetAddressBytes();
            }
            #endregion

            #region Public Methods

            /// <summary>
            /// Checks if an IP String is within the current range.
            /// </summary>
            public bool InRange(IPAddress value)
            {
                byte[] target = value.GetAddressBytes();
                if (_isARange)
                {
                    // Both ends of the range are inclusive.
                    return (CompareAddressArrays(target, _lowerRep) >= 0 && CompareAddressArrays(target, _upperRep) <= 0);
                }
                else
                {
                    return CompareAddressArrays(target, _lowerRep) == 0;
                }
            }

            private int CompareAddressArrays(byte[] a1, byte[] a2)
            {
                if (a1.Length != a2.Length)
                {
                    // Different lengths never match. A 4-byte IPv4 address always sorts below a
                    // 16-byte IPv6 one, so an IPv4 rule does not match an IPv6-form client
                    // address.
                    return a1.Length - a2.Length;
                }

                for (int i = 0; i < a1.Length; i++)
                {
                    var result = a1[i] - a2[i];
                    if (result != 0) return result;
                }

                return 0;
            }
            
            /// <summary>
            /// Creates a deep copy of the object.
            /// </summary>
            public IPv6Range Copy()
            {
                if (_isARange)
                {
                    return new IPv6Range (_lower, _upper);
                }
                else
                    return new IPv6Range (_lower);
            }

            #endregion

            #region Mirroring

            public override string ToString()
            {
                if (_isARange)
                    return _lower.ToString() + '-' + _upper.ToString();
                else
                    return _lower.ToString();
            }
            #endregion
        }
        #endregion
    }
}
