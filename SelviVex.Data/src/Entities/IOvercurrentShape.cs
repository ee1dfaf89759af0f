/*
 * A named shape belonging to a standard, holding a formula that can be changed.
 */
namespace SelviVex.Data.Entities
{
    public interface IOvercurrentShape
    {
        IOvercurrentStandard Standard { get; }
        
        string Name {get;}
        string Formula { get; set; }       
    }
}
