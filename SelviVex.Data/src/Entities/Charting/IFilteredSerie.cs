/*
 * Extends a series with attaching and detaching a FilteredSerieTracker.
 */
namespace SelviVex.Data.Entities.Charting
{
    public interface IFilteredSerie : ISerie
    {
        void SetTracker(FilteredSerieTracker controller, bool susbcribe);
        void UnsetTracker();
    }
}
