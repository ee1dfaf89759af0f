using System;

namespace SelviVex.Hmi.Client
{
    /// <summary>Thrown by ModelManager.GetValue when a path can't be read for another reason than being absent.</summary>
    [Serializable]
    public class ModelManagerException : Exception
    {
        public ModelManagerException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
