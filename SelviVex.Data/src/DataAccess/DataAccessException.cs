/*
 * Internal exception for data access errors, with a message and optional inner exception.
 */
using System;
namespace SelviVex.Data.DataAccess
{
  [Serializable]
    class DataAccessException : Exception
    {
        public DataAccessException(string message) : base(message) { }
        public DataAccessException(string message, Exception ex) : base(message, ex) { }
    }
}
