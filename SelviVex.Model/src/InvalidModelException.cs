/*
 * Signals a model that cannot be read or has the wrong shape; the inner-exception-only constructor
 * leaves the message empty.
 */
using System;

namespace SelviVex.Model
{
	[Serializable]
	public class InvalidModelException : Exception
	{
		public InvalidModelException ()
		{
		}

		public InvalidModelException (string message) : base (message)
		{
		}

		public InvalidModelException (string message, Exception innerException) : base (message, innerException)
		{
		}

		public InvalidModelException (Exception innerException) : base (String.Empty, innerException)
		{
		}
	}
}
