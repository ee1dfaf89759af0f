/*
 * Typed view of a LoaderResponse that returns its stored result as T.
 */
namespace SelviVex.Hmi
{
	public class LoaderResponse<T> : LoaderResponse
	{
        /// <summary>
        /// The cast throws if the stored object is not a T, and unboxing null throws when T is a
        /// value type.
        /// </summary>
        public new T Result { get { return (T)base.Result; } }
        public new IRequest Request { get { return base.Request; } }
        

        public LoaderResponse(IRequest request, T result) : base(request, result) { }
	}
}
