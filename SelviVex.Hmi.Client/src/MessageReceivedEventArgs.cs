/*
 * Event data wrapping one received Composite message, set at construction and exposed read-only
 * through Message.
 */
using System;
using Kernel.Message;

namespace SelviVex.Hmi.Client
{
	public class MessageReceivedEventArgs : EventArgs
	{
		Composite _message;
		#region Constructors
		public MessageReceivedEventArgs(Composite message)
		{
			_message = message;
		}
		#endregion

		#region Properties
		public Composite Message
		{
			get{ return _message; }
		}
		#endregion
	}
}
