/*
 * Event data that carries a message with its type, an optional exception and a tag.
 */
using System;

namespace SelviVex.Hmi
{
	public class MessageEventArg : EventArgs
	{
		public MessageType Type;
		public string Message;
		public Exception Error;
		public object Tag;

		/// <summary>
		/// Chains to the full constructor with Error set to null.
		/// </summary>
		public MessageEventArg(MessageType type, string message, object tag)
			: this(type, message, null, tag)
		{ }
		public MessageEventArg(MessageType type, string message, Exception error, object tag)
		{
			Type = type;
			Message = message;
			Error = error;
			Tag = tag;
		}
	}
}
