/*
 * Event data that carries a series name, fixed in the constructor and read back through SerieName.
 */
using System;

namespace CommonUtilities.Misc
{
    public class SeriesCollectionEventArgs : EventArgs
    {
        protected readonly string _name;

        public SeriesCollectionEventArgs(string name)
        {
            this._name = name;
        }

        public string SerieName
        {
            get { return _name; }
        }
    }
}
