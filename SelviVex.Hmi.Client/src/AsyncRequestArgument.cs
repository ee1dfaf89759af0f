using System;
using System.Collections.Generic;

namespace SelviVex.Hmi.Client
{
    /// <summary>
    /// Requerimiento a realizar al server por medio de WebService
    /// </summary>
    public sealed class AsyncRequestArgument
    {
        private List<object> _args;
        private HmiRequestType _type;
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="type">Tipo de Requerimiento</param>
        /// <param name="args">Parametros del requerimiento</param>
        public AsyncRequestArgument(HmiRequestType type, params object[] args)
        {
            _type = type;
            if (args != null)
            {
                // The arguments are copied, so later changes to the caller's array do not affect
                // the request.
                _args = new List<object>(args.Length);
                _args.AddRange(args);
            }
        }

        /// <summary>
        /// Retorna el tipo de requerimiento
        /// </summary>
        public HmiRequestType Type
        {
            get { return _type; }
        }
        /// <summary>
        /// Retorna los parametros del requerimiento
        /// </summary>
        public object[] Args
        {
            // Returns a new array on each call, so callers cannot change the stored arguments.
            get { return _args.ToArray(); }
        }
    }
}
