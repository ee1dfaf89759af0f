/*
 * Event data carrying a notice string, an optional tag path and an optional extra object. Each
 * constructor chains to the shorter one and adds one value. The values are exposed read-only, and
 * any left unset stay null.
 */
using System;

namespace SelviVex.Hmi.Client
{
    public class ServerNotifiedEventArgs : EventArgs
    {
        private string _notice = null;
        /// <summary>
        /// Notice type event
        /// </summary>
        public string Notice
        {
            get { return _notice; }
        }

        private string _tagPath = null;
        /// <summary>
        /// Tag path realted to variable change
        /// </summary>
        public string TagPath
        {
            get { return _tagPath; }
        }

        /// <summary>
        /// Holds the object as given, without copying.
        /// </summary>
        private Object _altTag;
        /// <summary>
        /// Store additional information
        /// </summary>
        public object AltTag
        {
            get
            {
                return _altTag;
            }
        }

        public ServerNotifiedEventArgs(string notice)
        {
            _notice = notice;
        }

        /// <summary>
        /// Chains to the one-argument constructor, so Notice is set before TagPath.
        /// </summary>
        public ServerNotifiedEventArgs(string notice, string tagPath)
            : this(notice)
        {
            _tagPath = tagPath;
        }

        /// <summary>
        /// Chains through both shorter constructors before storing AltTag.
        /// </summary>
        public ServerNotifiedEventArgs(string notice, string tagPath, object altTag)
            : this(notice, tagPath)
        {
            _altTag = altTag;
        }
    }
}
