namespace SelviVex.Data.Entities.Charting
{
    /// <summary>
    /// An ordered list of series, as FilteredSerieTracker takes and keeps them.
    /// </summary>
    public class SerieCollection<T> : System.Collections.ObjectModel.Collection<T> where T : ISerie
    {
    }
}
