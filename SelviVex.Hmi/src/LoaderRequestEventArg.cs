/*
 * Event data that carries a request, an optional tag and a Cancel flag.
 */
using System;

namespace SelviVex.Hmi
{
    public class LoaderRequestEventArg : EventArgs
    {
        public IRequest Request;
        public object Tag;
        /// <summary>
        /// The constructor does not set Cancel, so it starts false.
        /// </summary>
        public bool Cancel;

        public LoaderRequestEventArg(IRequest request, object tag = null)
        {
            Request = request;
            Tag = tag;
        }
    }
}
