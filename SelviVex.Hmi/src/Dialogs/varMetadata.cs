/*
 * Pairs an integer offset and a scaling, set only through its private constructor.
 */
namespace SelviVex.Hmi.Dialogs
{
    internal struct varMetadata
    {
        private int _offset;
        private int _scaling;

        private varMetadata(int o, int s)
        {
            _offset = o;
            _scaling = s;
        }
    }
}
