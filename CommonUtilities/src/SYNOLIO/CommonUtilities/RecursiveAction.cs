/*
 * Delegate that folds a new value into the previous result, both of one type.
 */
namespace SYNOLIO.CommonUtilities
{
    public delegate T RecursiveAction<T>(T last, T obj);
}
