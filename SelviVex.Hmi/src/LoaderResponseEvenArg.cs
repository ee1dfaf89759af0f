/*
 * Event data that carries a response and an optional tag.
 */
using System;

namespace SelviVex.Hmi
{
    public class LoaderResponseEvenArg : EventArgs
    {
        public IResponse Response;
        public object Tag;

        public LoaderResponseEvenArg(IResponse response, object tag = null)
        {
            Response = response;
            Tag = tag;
        }
    }
}
