/*
 * Receives length-prefixed messages from a socket supplied through Client and sends messages back
 * on it, all driven by two timers once Start is called. Every 100 ms PerformTcpCycle reads
 * whatever bytes have arrived, splits them into frames, deserializes each one and raises
 * MessageReceived. It then flushes the outgoing queue filled by PostMessage, but only if CanSend
 * is set. A separate 2500 ms timer only raises PingElapsed for subscribers. A socket, I/O or
 * unexpected failure during a cycle disables both timers and raises TcpListeningStopped; the
 * socket itself is not closed by this class.
 */
using System;
using System.Net.Sockets;
using System.IO;
using System.Collections;
using Kernel.Message;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Client
{
	public class ClientListener : IDisposable
	{
		#region Fields

		/// <summary>
		/// Milliseconds for the cycle timer and for the sleep between refill attempts, but
		/// microseconds where Ready passes it to Socket.Poll.
		/// </summary>
		private const int ScanRate = 100;
		private const int SignalRate = 2500;
		private Socket _tcpClient = null;
		private System.Timers.Timer _tmrTcpCycle = null;
		private System.Timers.Timer _tmrPing = null;
		private bool _canSend = false;
		
		public event MessageReceivedEventHandler MessageReceived;
		private Queue _queue = new Queue();

		public event EventHandler TcpListeningStopped;

		public event EventHandler PingElapsed;

		/// <summary>
		/// 1 while no cycle is running; it is swapped to 0 atomically so that overlapping timer
		/// ticks skip the cycle rather than read the socket concurrently.
		/// </summary>
		private int _tcpCycleFree = 1;
		/// <summary>
		/// Serializes whole-frame writes so that a priority message cannot interleave its bytes
		/// with a queued one.
		/// </summary>
		private object _lockWrite = new object();

		#endregion

		#region Constructors/Destructors

		/// <summary>
		/// Both timers are created disabled; nothing runs until Start sets their intervals and
		/// enables them.
		/// </summary>
		public ClientListener()
		{
			_tmrTcpCycle = new System.Timers.Timer();
			_tmrTcpCycle.Elapsed += new System.Timers.ElapsedEventHandler(PerformTcpCycle);
            _tmrPing = new System.Timers.Timer();
            _tmrPing.Elapsed += new System.Timers.ElapsedEventHandler(_tmrPing_Elapsed);
		}

		~ClientListener()
		{
			// On the finalizer path false is passed, so the timers are left untouched.
			Dispose(false);
		}

		#endregion

		#region Methods

		public void Start()
		{
			_tmrTcpCycle.Interval = ScanRate;
			_tmrTcpCycle.Enabled = true;
            _tmrPing.Interval = SignalRate;
            _tmrPing.Enabled = true;
		}

		/// <summary>
		/// Only halts the timers; a cycle already in progress still finishes, and the socket stays
		/// open.
		/// </summary>
		public void Stop()
		{
            _tmrTcpCycle.Enabled = false;
            _tmrPing.Enabled = false;
		}

	    void _tmrPing_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
	    {
	        if (PingElapsed != null)
                PingElapsed(this, EventArgs.Empty);
	    }

		private void PerformTcpCycle(Object source, System.Timers.ElapsedEventArgs eea)
		{
			// Exchange returns the old value: the tick that finds 1 runs the cycle, and any tick
			// arriving while it is 0 returns at once.
			if (1 == System.Threading.Interlocked.Exchange(ref _tcpCycleFree, 0))
			{
				try
				{
					// Ready also holds when the peer has closed the connection; the reads below
					// then detect the reset.
					if (Ready)
					{
						// The NetworkStream(Socket, FileAccess) constructor does not own the
						// socket, so disposing the stream leaves the connection open.
						using (NetworkStream stream = new NetworkStream(_tcpClient, FileAccess.Read))
						{
                            // Holds only this cycle's bytes and is disposed through the
                            // BinaryReader, so a partly received frame is completed by waiting
                            // inside this cycle rather than carried over to the next one.
                            MemoryStream memoryStream = new MemoryStream();
                            using (BinaryReader br = new BinaryReader(memoryStream))
							{
							    // ReadStream leaves Position at the end of the buffer, so it is
							    // reset to 0 before parsing.
							    ReadStream(stream, memoryStream);
                                memoryStream.Position = 0;
							    while (memoryStream.Position < memoryStream.Length)
							    {
							        try
							        {
							            // Each frame is a 4-byte Int32 length in BitConverter byte
							            // order, followed by that many payload bytes, the same
							            // layout WriteTostream produces.
							            // The 4-byte prefix can also arrive split across reads, so
							            // wait for it the same way as for the payload below.
							            while (memoryStream.Length - memoryStream.Position < sizeof(Int32))
							            {
							                System.Threading.Thread.Sleep(ScanRate);
							                // ReadStream seeks to the end, so the parse position
							                // is saved here and restored after each refill.
							                long position = memoryStream.Position;
							                long bufferedLength = memoryStream.Length;
							                ReadStream(stream, memoryStream);
							                memoryStream.Position = position;
							                // If no new bytes arrived and the socket either
							                // reports disconnected or is readable with nothing
							                // available, which is how a closed peer shows, waiting
							                // stops and a connection reset is raised.
							                if (memoryStream.Length == bufferedLength &&
							                    (!_tcpClient.Connected ||
							                     (_tcpClient.Poll(0, SelectMode.SelectRead) && _tcpClient.Available == 0)))
							                    throw new SocketException((int)SocketError.ConnectionReset);
							            }
							            Int32 messageLenght = br.ReadInt32();
							            // A negative prefix is rejected before it can reach
							            // ReadBytes; a zero length passes and yields an empty
							            // payload.
							            if (messageLenght < 0)
							                throw new InvalidDataException(string.Format("Invalid message length: {0}", messageLenght));
							            // Example: a prefix of 300 with 120 bytes buffered after
							            // it keeps sleeping 100 ms and refilling until at least
							            // 300 bytes follow.
							            while (messageLenght > memoryStream.Length - memoryStream.Position)
							            {
                                            System.Threading.Thread.Sleep(ScanRate);
							                long position = memoryStream.Position;
							                long bufferedLength = memoryStream.Length;
							                ReadStream(stream, memoryStream);
                                            memoryStream.Position = position;
							                if (memoryStream.Length == bufferedLength &&
							                    (!_tcpClient.Connected ||
							                     (_tcpClient.Poll(0, SelectMode.SelectRead) && _tcpClient.Available == 0)))
							                    throw new SocketException((int)SocketError.ConnectionReset);
							            }
                                            
							            // ReadBytes advances past this frame, so the outer loop
							            // goes on with the next prefix if one is buffered.
							            Composite message = MessageHandler.Unserialize(br.ReadBytes(messageLenght));

							            if (MessageReceived != null)
							                MessageReceived(this, new MessageReceivedEventArgs(message));
							        }
							        catch (SocketException)
							        {
							            // Socket failures go to the outer handler, which stops the
							            // listener; other per-message errors are logged and
							            // parsing continues.
							            throw;
							        }
							        catch (ObjectDisposedException de)
							        {
							            // Only a disposed socket ends the cycle; disposal of any
							            // other object is handled like a bad message.
							            if (de.ObjectName.Contains("Socket"))
							                throw;
							            Logger.Instance.Publish(Priority.Notice, TimeClient.Instance.DateTimeUtcNow, "HMI.ClientListener", de, false, true);
							        }
							        catch (Exception ex)
							        {
							            Logger.Instance.Publish(Priority.Notice, TimeClient.Instance.DateTimeUtcNow, "HMI.ClientListener", ex, false, true);
							        }
							    }
							}
						}
                    }
					// Outgoing messages are flushed on every cycle, even when nothing was ready to
					// read.
					SendMessages();
				}
				catch (System.IO.IOException ioEx)
                {
                    // I/O errors caused by the socket are expected on disconnect and are logged
                    // only at debug level.
                    if (ioEx.InnerException != null && ioEx.InnerException is SocketException)
                    {
                        if (DiagnosticsConfiguration.ArchiveDebug)
                            Logger.Instance.Publish(Priority.Debug, TimeClient.Instance.DateTimeUtcNow, "HMI.ClientListener", ioEx.Message, false, true);
                    }
                    else if (DiagnosticsConfiguration.ArchiveNotice)
                        Logger.Instance.Publish(Priority.Notice, TimeClient.Instance.DateTimeUtcNow, "HMI.ClientListener", ioEx.Message, false, true);
					Stop();
					if (TcpListeningStopped != null)
						TcpListeningStopped(this, EventArgs.Empty);
                }
                catch (System.Net.Sockets.SocketException sEx)
				{

                    if (DiagnosticsConfiguration.ArchiveDebug)
                        Logger.Instance.Publish(Priority.Debug, TimeClient.Instance.DateTimeUtcNow, "HMI.ClientListener", sEx.Message, false, true);

					Stop();
					if (TcpListeningStopped != null)
						TcpListeningStopped(this, EventArgs.Empty);
				}
                catch (ObjectDisposedException dEx)
                {
                    if (DiagnosticsConfiguration.ArchiveDebug)
                        Logger.Instance.Publish(Priority.Debug, TimeClient.Instance.DateTimeUtcNow, "HMI.ClientListener", dEx.Message, false, true);

                    Stop();
                    if (TcpListeningStopped != null)
                        TcpListeningStopped(this, EventArgs.Empty);
                }
				catch (Exception ex)
				{
                    if (DiagnosticsConfiguration.ArchiveWarning)
                        Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.ClientListener", ex, false, true);
					Stop();
					if (TcpListeningStopped != null)
						TcpListeningStopped(this, EventArgs.Empty);
				}

				// Runs after every handled outcome and re-arms the cycle; if Stop ran, no further
				// ticks come until Start is called.
				System.Threading.Interlocked.Exchange(ref _tcpCycleFree, 1);
			}
		}

        /// <summary>
        /// Appends only bytes the socket has already buffered and never blocks waiting for more, so
        /// one frame may need several calls.
        /// </summary>
        private static void ReadStream(NetworkStream stream, MemoryStream memoryStream)
        {
            const int bufferSize = 4096;
            byte[] readBuffer = new byte[bufferSize];
            memoryStream.Seek(0, SeekOrigin.End);
            while (stream.DataAvailable)
            {
                int numberOfBytesRead = stream.Read(readBuffer, 0, readBuffer.Length);
                memoryStream.Write(readBuffer, 0, numberOfBytesRead);
            }
        }

		/// <summary>
		/// The message is serialized now and sent later by SendMessages on a cycle, and only while
		/// CanSend is true; until then it waits in the queue.
		/// </summary>
		public void PostMessage(Composite message)
		{
			lock(_queue.SyncRoot)
			{
                _queue.Enqueue(MessageHandler.Serialize(message));            }
		}

		private void SendMessages()
		{
			if (_canSend)
            {
                
                lock (_queue.SyncRoot)
				{
					// The queue lock is held for the whole drain, so PostMessage callers block
					// until every queued frame is written.
					while (_queue.Count > 0)
					{
                        lock (_lockWrite)
						{
							WriteTostream((byte[]) _queue.Dequeue());
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes at once on the caller's thread, bypassing both the queue and the CanSend gate;
		/// only an IOException is turned into a stop, and other exceptions reach the caller.
		/// </summary>
		public void PostPriorityMessage(Composite message)
		{
			try
			{
				lock (_lockWrite)
				{
                    WriteTostream(MessageHandler.Serialize(message));
				}
			}
			catch (IOException)
			{
				Stop();
				if (TcpListeningStopped != null)
					TcpListeningStopped(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Writes nothing when no socket is set or it reports disconnected, so a dequeued message
		/// is then dropped. The length and payload are built in one buffer so that each frame goes
		/// out in a single write; a 10-byte message is sent as 14 bytes.
		/// </summary>
		private void WriteTostream(byte[] message)
		{
			if (_tcpClient != null && _tcpClient.Connected)
			{
				using (NetworkStream networkStream = new NetworkStream(_tcpClient, FileAccess.Write))
				{
					byte[] bLenght = BitConverter.GetBytes(message.Length);

					using (MemoryStream memoryStream = new MemoryStream())
					{
						memoryStream.Write(bLenght, 0, bLenght.Length);
						memoryStream.Write(message, 0, message.Length);

						memoryStream.WriteTo(networkStream);
					}
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only the timers are released; the socket is left to whoever set Client.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Free other state (managed objects).
			if (disposing && _tmrTcpCycle!= null)
			{
				_tmrTcpCycle.Close();
				_tmrTcpCycle.Dispose();
                _tmrPing.Dispose();
			}
		}
		#endregion

		#region Properties

		public bool CanSend
		{
			get { return _canSend; }
			set { _canSend = value; }
		}

		public Socket Client
		{
			get { return _tcpClient; }
			set { _tcpClient = value; }
		}

		/// <summary>
		/// Poll timeouts are in microseconds: up to 100 waiting for readability, which is also true
		/// after the peer closes, and up to 1000 checking for an error state.
		/// </summary>
		public bool Ready
		{
			get 	
			{ 
				return ( _tcpClient !=null &&
					_tcpClient.Connected && 
					_tcpClient.Poll(ScanRate, SelectMode.SelectRead) && 
					!_tcpClient.Poll(1000, SelectMode.SelectError)); 
			}
		}
		#endregion


	}
}
