/*
 * Holds a request and the result produced for it; both are fixed once the response is built.
 */
namespace SelviVex.Hmi
{
	public class LoaderResponse : IResponse
	{
		#region constructors
		/// <summary>
		/// This constructor leaves Result null.
		/// </summary>
		public LoaderResponse(IRequest request)
		{
            _request = request;
		}

		public LoaderResponse(IRequest request, object result) : this(request)
		{
			_result = result;
		}

		#endregion

		#region fields
		private IRequest _request;
		private object _result;
		#endregion

		#region IResponse Members

        public IRequest Request { get { return _request; } }

		/// <summary>
		/// Virtual, so subclasses can supply the result some other way.
		/// </summary>
		public virtual object Result { get { return _result; } }

		#endregion
	}
}
