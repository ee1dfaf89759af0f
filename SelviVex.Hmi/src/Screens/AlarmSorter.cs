/*
 * Pairs a WinForms control with a string key so that a list of these pairs can be sorted by that
 * key.
 */
using System;
using System.Windows.Forms;

namespace SelviVex.Hmi.Screens
{
    public class AlarmSorter : IComparable<AlarmSorter>
    {
        private String _sortParam;

        public String SortParam
        {
            get { return _sortParam; }
            set { _sortParam = value; }
        }

        private Control _ctrl;

        public Control ActualControl
        {
            get { return _ctrl; }
            set { _ctrl = value; }
        }

        #region IComparable<AlarmSorter> Members


        /// <summary>
        /// Uses culture-sensitive String.CompareTo. A null SortParam on this instance throws, and
        /// so does a null other. A null SortParam on other sorts before any non-null key.
        /// </summary>
        public int CompareTo(AlarmSorter other)
        {
            return SortParam.CompareTo(other.SortParam);
        }

        #endregion
    }
}
