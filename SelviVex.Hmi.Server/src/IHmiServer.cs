/*
 * Contract for one client connection as the connection manager uses it.
 */
using SelviVex.Diagnostics;
using Kernel.Message;

namespace SelviVex.Hmi.Server
{
	public interface IHmiServer
	{
		bool IsActive { get; }
        string Id { get; }

		void Start();
		void Stop();

		void PostMessage(Composite message);
	}
}
