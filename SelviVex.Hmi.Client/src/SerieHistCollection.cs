/*
 * Maps names to DiscretizedSerie objects built from a min and a max, through one static instance.
 * Adds, resets and clears lock the dictionary; the indexer and Contains read it without locking.
 */
using System.Collections.Generic;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Client
{
    public sealed class SerieHistCollection
    {
        #region Private Properties

        private Dictionary<string, DiscretizedSerie> _subjects = new Dictionary<string, DiscretizedSerie>();
        /// <summary>
        /// Created when the type initializes. No constructor is declared, so the default public one
        /// can still create other instances.
        /// </summary>
        private static SerieHistCollection _instance = new SerieHistCollection();
       

        #endregion

        #region .ctor
        #endregion

        #region .Properties

        //Sigleton Modifier
        public static SerieHistCollection Instance { get { return _instance; } }

        #endregion

        #region Public Methods

        /// <summary>
        /// A duplicate name makes Dictionary.Add throw ArgumentException; min and max are passed on
        /// unchecked.
        /// </summary>
        public void Add(string name, double min, double max)
        { 
                lock (_subjects)
                {
                    _subjects.Add(name, new DiscretizedSerie(min, max));
                }
        }

        #region Indexers

        // Indexador por nombre
        public DiscretizedSerie this[string serieName]
        { get { return _subjects[serieName]; } }

        #endregion

        public bool Contains(string serieName)
        {
            return _subjects.ContainsKey(serieName);
        }

        #endregion Public Methods

        /// <summary>
        /// Resets each serie in place and keeps every entry.
        /// </summary>
        public void ResetSeries()
        {
            lock (_subjects)
            {
                foreach (DiscretizedSerie serie in _subjects.Values)
                {
                    serie.Reset();
                }
            }
        }

        public void Clear()
        {
            lock (_subjects)
            {
                _subjects.Clear();
            }
        }

   
    }
}
