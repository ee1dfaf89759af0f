/*
 * A named standard that lists its shapes and finds one by name.
 */
namespace SelviVex.Data.Entities
{
    public interface IOvercurrentStandard
    {
        string Name { get; }
        IOvercurrentShape[] GetShapes();
        IOvercurrentShape GetShape(string shape);
    }
}
