/*
 * Carries a server notification to ServerNotified handlers: a notice name, plus an optional tag
 * path and payload. The constructors chain from the longest to the shortest, and each one sets
 * only its own field, so any value not supplied stays null and nothing changes after construction.
 */
using System;

namespace SelviVex.Win.ConfigurationCache
{

    /// <summary>
    /// Provides data for the ServerNotified event.
    /// </summary>
    public class ServerNotifiedEventArgs : EventArgs
    {

        private string _notice;
        /// <summary>
        /// Null when the instance was built from the notice alone.
        /// </summary>
        private string _tagPath;
        /// <summary>
        /// Typed as object, so consumers must check its runtime type before use; it stays null
        /// unless the three-argument constructor was used.
        /// </summary>
        private object _altTag;

        /// <summary>
        /// Returns the event name acording to regulator configuration notice.
        /// </summary>
        public string Notice
        {
            get { return _notice; }
        }
 
        /// <summary>
        /// Returns the tag path if exists.
        /// </summary>
        public string TagPath
        {
            get { return _tagPath; }
        }

        /// <summary>
        /// Returns the byte[], Object or null if exists.
        /// </summary>
        public object AltTag
        {
            get { return _altTag; }
        }


        /// <summary>
        /// Creates a new instance of a ServerNotifiedEventArgs.
        /// </summary>
        /// <param name="notice">A string indicating the event fired on Server.</param>
        public ServerNotifiedEventArgs(string notice)
        {
            _notice = notice;
        }

        /// <summary>
        /// Creates a new instance of a ServerNotifiedEventArgs.
        /// </summary>
        /// <param name="notice">A string indicating the event fired on Server.</param>
        /// <param name="tagPath">A string indicating the tag path.</param>
        public ServerNotifiedEventArgs(string notice, string tagPath) : this(notice)
        {
            // The chained single-argument constructor has already set the notice before this
            // assignment runs.
            _tagPath = tagPath;
        }

        /// <summary>
        /// Creates a new instance of a ServerNotifiedEventArgs.
        /// </summary>
        /// <param name="notice">A string indicating the event fired on Server.</param>
        /// <param name="tagPath">A string indicating the tag path.</param>
        /// <param name="altTag">An Object or byte[].</param>
        public ServerNotifiedEventArgs(string notice, string tagPath, object altTag) : this(notice, tagPath)
        {
            _altTag = altTag;
        }
    }
}
