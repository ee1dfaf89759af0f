/*
 * Carries a Kernel.Message.Composite to handlers of the MessageReceived event; the message is
 * fixed at construction and exposed read-only.
 */
using System;
using Kernel.Message;

namespace SelviVex.Win.ConfigurationCache
{

	/// <summary>
	/// Provides data for the MessageReceived event
	/// </summary>
	public class MessageReceivedEventArgs : EventArgs
	{
		private Composite _message;

		/// <summary>
		/// Creates a new instance of a MessageReceivedEventArgs.
		/// </summary>
		/// <param name="message">the Kernel.Message.Composite message.</param>
		public MessageReceivedEventArgs(Composite message)
		{
			// Stored as given, so a null message reaches handlers unchanged.
			_message = message;
		}

        /// <summary>
        /// Returns the message
        /// </summary>
		public Composite Message
		{
			get { return _message; }
		}
	}
}
