using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Timers;
using Kernel.Message;
using System.Threading;
using SelviVex.Diagnostics;

namespace SelviVex.Win.ConfigurationCache
{
	/// <summary>
	/// Class dedicated to received and dispatch messages from QNX.
	/// </summary>
	public class ClientListener : IDisposable
	{
		private const int ScanRate = 100;
		private const int SignalRate = 2500; //2.5 segundos

        /// <summary>
        /// Event received when a new message is received.
        /// </summary>
        public event MessageReceivedEventHandler MessageReceived;

        /// <summary>
        /// Event received when TCP communication is not established.
        /// </summary>
        public event EventHandler TcpListeningStopped;

        /// <summary>
        /// Event received when the ping check has elapsed.
        /// </summary>
        public event EventHandler PingElapsed;

        private Socket _tcpClient;
		
		///<summary>Permite la lectura cíclica del cliente</summary>
		private System.Timers.Timer _tmrTcpCycle;
        private System.Timers.Timer _tmrPing;
        bool _canSend;

		private Queue _queue = new Queue();
		
        /// <summary>
        /// Get or set the Send message Permission. Release the messages
        /// stored for Normal Messaging Transfer.
        /// </summary>
		public bool CanSend{
			get { return _canSend; }
			set { _canSend = value; }
			}

        /// <summary>
        /// Get or set the active socket connection.
        /// </summary>
        public Socket Client
        {
            get { return _tcpClient; }
            set { _tcpClient = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the connection is active and ready for use.
        /// </summary>
        public bool Ready
        {
            get { return _tcpClient != null && _tcpClient.Connected && _tcpClient.Poll(ScanRate, SelectMode.SelectRead) && !_tcpClient.Poll(1000, SelectMode.SelectError); }
        }
		/// <summary>
		/// Creates a new instance of the ClientListener class.
		/// </summary>
        public ClientListener()
		{
			
			//Manage the reading and dispatch of messages
			_tmrTcpCycle = new System.Timers.Timer();
			_tmrTcpCycle.Elapsed += new ElapsedEventHandler(PerformTcpCycle);
			
			//Manage the ping check (signal)
			_tmrPing = new System.Timers.Timer();
			_tmrPing.Elapsed += new System.Timers.ElapsedEventHandler(_tmrPing_Elapsed);
		}
		
		/// <summary>
		/// Actions performed prior to garbage collection.
		/// </summary>
		~ClientListener()
		{
			Dispose(false);
		}

        /// <summary>
        /// Start the client asyncronous message processing.
        /// </summary>
		public  void Start()
		{	
			_tmrTcpCycle.Interval = ScanRate;
			_tmrTcpCycle.Enabled = true;
			
			_tmrPing.Interval = SignalRate;
			_tmrPing.Enabled = true;
		}

        /// <summary>
        /// Stop the client asyncronous message processing.
        /// </summary>
		public void Stop()
		{
			_tmrTcpCycle.Enabled = false;
			_tmrPing.Enabled = false;
		}

        /// <summary>
        /// Check the socket connection. Event received by timer when SignalRate time has elapsed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void _tmrPing_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
		    PingElapsed?.Invoke(this, EventArgs.Empty);
		}

        int _tcpCycleFree = 1;
        
        /// <summary>
        /// Performs a check cycle of whether TCP communication is established or not.
        /// </summary>
        /// <param name="source">the ElapsedEventHandler delegate.</param>
        /// <param name="eea">An ElapsedEventArgs that contains the event data.</param>
        private void PerformTcpCycle(object source, ElapsedEventArgs eea)
		{
            // The following two lines serve thread-safe calling of the Callback method so it
            // is not re-entered until the previous cycle has been finished.
            if (1 != Interlocked.Exchange(ref _tcpCycleFree, 0))
                return; // Callback is already active by another thread

			try
			{
                if (Ready)
				{
					using(NetworkStream stream = new NetworkStream(_tcpClient,FileAccess.Read))
					{
						MemoryStream memoryStream = new MemoryStream();
						using(BinaryReader reader = new BinaryReader(memoryStream))
                        {
                            //Begin waiting...
							ReadStream(stream,memoryStream);
						
							memoryStream.Position = 0;
							while(memoryStream.Position < memoryStream.Length)
							{
								try
								{
                                    int idle = 0;
									while(memoryStream.Length - memoryStream.Position < sizeof(int))
									{
										idle = WaitForData(stream, memoryStream, idle);
									}
                                    int count = reader.ReadInt32();
									while(count > memoryStream.Length - memoryStream.Position)
									{
										idle = WaitForData(stream, memoryStream, idle);
									}
									
									Composite message = MessageHandler.Unserialize(reader.ReadBytes(count));
									
									//Dispatch
                                    if (MessageReceived != null)
                                    {
                                        MessageReceived(this, new MessageReceivedEventArgs(message));
                                    }
								}
                                catch (ObjectDisposedException ex)
						        {
							        //if the socket is disposed -> disconnect
							        if (ex.ObjectName.Contains("Socket"))
								        throw;

							        //publish the rest
							        Logger.Instance.Publish(Priority.Notice, DateTime.UtcNow, "ConfigurationCache.ClientListener", ex, false, true);
						        }
                                catch (SocketException)
								{
									throw;
								}
                                catch (Exception ex)
								{
									Logger.Instance.Publish(Priority.Notice,DateTime.UtcNow,"ConfigurationCache.ClientListener",ex, false, true);
								}
									
							}
						}
					}
				}
					
				SendMessages();
			}
			catch(IOException ex)
			{
				//a SocketException inside IOException is caused by a client deconnection/reconnection
				if(ex.InnerException != null && ex.InnerException is SocketException)
				{
					if(DiagnosticsConfiguration.ArchiveDebug)
					{
						Logger.Instance.Publish(Priority.Debug,DateTime.UtcNow,"ConfigurationCache.ClientListener",ex.Message, false, true);
					}
				}
				else
				{
					if(DiagnosticsConfiguration.ArchiveNotice)
					{
						Logger.Instance.Publish(Priority.Notice,DateTime.UtcNow,"ConfigurationCache.ClientListener",ex.Message, false, true);
					}
				}
				
				Stop();
			    TcpListeningStopped?.Invoke(this, EventArgs.Empty);
			}
    		catch(SocketException ex)
			{
				if(DiagnosticsConfiguration.ArchiveDebug)
				{
					Logger.Instance.Publish(Priority.Debug,DateTime.UtcNow,"ConfigurationCache.ClientListener",ex.Message, false, true);
				}
				
				Stop();
				TcpListeningStopped?.Invoke(this, EventArgs.Empty);
			}
            catch (ObjectDisposedException ex)
            {
                if (DiagnosticsConfiguration.ArchiveDebug)
                {
                    Logger.Instance.Publish(Priority.Debug, DateTime.UtcNow, "ConfigurationCache.ClientListener", ex.Message, false, true);
                }

                Stop();
                TcpListeningStopped?.Invoke(this, EventArgs.Empty);
            }
            catch(Exception ex)
			{
				if(DiagnosticsConfiguration.ArchiveWarning)
				{
					Logger.Instance.Publish(Priority.Warning,DateTime.UtcNow,"ConfigurationCache.ClientListener",ex, false, true);
				}
				
				Stop();
				TcpListeningStopped?.Invoke(this, EventArgs.Empty);
			}

            // Permits to read success
            Interlocked.Exchange(ref _tcpCycleFree, 1);
        }

        /// <summary>
        /// Fill the MemoryStream with the values read on network streaming.
        /// </summary>
        /// <param name="stream">Network streaming.</param>
        /// <param name="memoryStream">Buffer stream.</param>
        private static void ReadStream(NetworkStream stream, MemoryStream memoryStream)
		{
			//aseguramos que todos los clientes escriban a la vez
			//y solo puedan leer de memoria
			byte[] incoming = new byte[4096];
			
			//position the stream at the end of it
			memoryStream.Seek(0, SeekOrigin.End);
			while(stream.DataAvailable)
			{
				//leemos y lo escribimos en el buffer
				int byteCount = stream.Read(incoming,0,incoming.Length);
				memoryStream.Write(incoming,0,byteCount);
			}
		}

        /// <summary>
        /// Waits one scan for more data, keeping the buffer position.
        /// </summary>
        /// <param name="stream">Network streaming.</param>
        /// <param name="memoryStream">Buffer stream.</param>
        /// <param name="idle">Milliseconds waited without new data.</param>
        /// <returns>Updated milliseconds waited without new data.</returns>
        private static int WaitForData(NetworkStream stream, MemoryStream memoryStream, int idle)
		{
			if(idle >= SignalRate)
				throw new SocketException((int)SocketError.TimedOut);
			Thread.Sleep(ScanRate);
			long memoryPosition = memoryStream.Position;
			long memoryLength = memoryStream.Length;
			ReadStream(stream,memoryStream);
			memoryStream.Position = memoryPosition;
			return memoryStream.Length > memoryLength ? 0 : idle + ScanRate;
		}

        /// <summary>
        /// Store a message before send waiting for Permission.
        /// </summary>
        /// <param name="message">message seriaziled to send.</param>
        public void PostMessage(Composite message)
		{
			lock(_queue.SyncRoot)
			{
				_queue.Enqueue(MessageHandler.Serialize(message));
			}		
		}
		
        /// <summary>
        /// Send the message stored.
        /// </summary>
		private void SendMessages()
		{
			if(_canSend == true)
			{
				lock(_queue.SyncRoot)
				{
					while(_queue.Count > 0)
					{
						lock(_lockWrite)
						{
							WriteTostream((byte[]) _queue.Dequeue());
						}
					}
				}
			}
		}

        /// <summary>
        /// Send inmediatly the message. Watch out for writting in socket.
        /// </summary>
        /// <param name="message">message seriaziled to send.</param>
        public void PostPriorityMessage(Composite message)
		{
			try
			{
				lock(_lockWrite)
				{
					WriteTostream(MessageHandler.Serialize(message));
				}
			}
			catch(IOException)
			{	
				Stop();
                TcpListeningStopped?.Invoke(this, EventArgs.Empty);
			}
		}

        private object _lockWrite = new object();
        /// <summary>
        /// Writte in the network stream the message received.
        /// </summary>
        /// <param name="message">message seriaziled to send.</param>
        private void WriteTostream(byte[] message)
		{
			if(_tcpClient != null && _tcpClient.Connected)
			{
				using(NetworkStream stream = new NetworkStream(_tcpClient,FileAccess.Write))
				{
					byte[] lengthPrefix = BitConverter.GetBytes(message.Length);
					using(MemoryStream memoryStream = new MemoryStream())
					{
						memoryStream.Write(lengthPrefix,0,lengthPrefix.Length);
						memoryStream.Write(message,0,message.Length);
						memoryStream.WriteTo(stream);
					}
				}
			}
		}

        #region IDisposable Members
        /// <summary>
        /// IDisposable implementation.
        /// </summary>
        public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
        /// <summary>
        /// Dispose resources.
        /// </summary>
        /// <param name="disposing">true if disposing . false if not.</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing && _tmrTcpCycle != null)
			{
				_tmrTcpCycle.Close();
				_tmrTcpCycle.Dispose();
				_tmrPing.Dispose();
			}
		}
        #endregion
    }
}
