/*
 * Exception type that adds no state; its three constructors pass message and inner exception to
 * ApplicationException, and it is marked serializable.
 */
using System;

namespace SelviVex.Hmi.Client
{
    [Serializable]
    public class ConnectionException : System.ApplicationException
    {
        public ConnectionException()
        { }

        public ConnectionException(string message)
            : base(message)
        { }

        public ConnectionException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }
}
