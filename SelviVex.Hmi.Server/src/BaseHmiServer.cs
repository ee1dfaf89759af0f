/*
 * Serves one accepted socket on its own thread, framing traffic as a four-byte length followed by
 * a serialized Composite. Process alternates between reading what has arrived and cutting it into
 * frames, which go to ProcessMessage asynchronously. It also flushes the outgoing queue that
 * PostMessage fills from other threads. Both directions run on that one thread, so queued messages
 * go out only between reads, with a 50 ms pause each pass. The loop ends on a detected peer close,
 * a socket or IO error, Stop or any other exception, and then closes the socket.
 */
using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Threading;

using SelviVex.Diagnostics;
using Kernel.Message;

namespace SelviVex.Hmi.Server
{
	public abstract class BaseHmiServer : IHmiServer
	{
		protected Socket _client;
		/// <summary>
		/// Holds serialized payloads as byte arrays; every access locks SyncRoot because
		/// PostMessage runs on caller threads.
		/// </summary>
		protected Queue _queue = new Queue();

        private delegate void MessageProcessor(Composite message);

		protected Thread _thread;
		protected volatile bool _running;
		private readonly string _id;

		public BaseHmiServer(Socket client)
		{
			_client = client;
			_id = client.RemoteEndPoint.ToString();	// kept: a closed socket has no remote end point

		    _thread = new Thread(Process);
		    _thread.Name = "(Client: "+client.RemoteEndPoint.ToString()+")";
		}

        /// <summary>
        /// False before Start as well as after the loop ends, so a manager polling it treats a
        /// never-started server as finished.
        /// </summary>
        public bool IsActive
        {
            get { return _thread != null && _thread.IsAlive && _running; }
        }

        public string Id
        {
            get { return _id; }
        }

        public void Start()
		{
            if (_thread.IsAlive)
            {
                throw new ApplicationException("Thread already started.");
            }

            _running = true;
			_thread.Start();
		}

        /// <summary>
        /// Interrupt breaks any Thread.Sleep in Process so the loop can end; Join waits at most one
        /// second, and the socket is closed afterwards either way.
        /// </summary>
        public void Stop()
		{
		    _thread.Interrupt();

		    _running = false;
		    _thread.Join(1000);

		    try
		    {
		        // Process also shuts the socket down when its loop ends, so whichever attempt runs
		        // second may throw, which is ignored.
		        _client.Shutdown(SocketShutdown.Both);
		        _client.Close();
		    }
		    catch
		    {
		    }
		}

        public abstract void ProcessMessage(Composite message);
	    public abstract void OnDiagnosticRaised(Priority proprity, string message, string innerdata, bool display, bool archive);

        private void Process()
        {
	        while (_running)
	        {
	            try
	            {
                    // Poll waits up to 100 microseconds for the socket to become readable before
                    // any bytes are taken.
                    if (_client.Poll(100, SelectMode.SelectRead))
	                {
		                using (NetworkStream stream = new NetworkStream(_client, FileAccess.Read))
	                    {
		                    MemoryStream memoryStream = new MemoryStream();
		                    // Takes everything available now; a frame cut off at the end is
		                    // completed by the two wait loops below.
		                    ReadStream(stream, memoryStream);

		                    memoryStream.Position = 0;
                            using (BinaryReader reader = new BinaryReader(memoryStream))
		                    {
                              while (memoryStream.Position < memoryStream.Length)
		                        {
		                            try
		                            {
		                                // Waits for the four length bytes. Poll reporting readable
		                                // with nothing available is treated as the peer closing,
		                                // which stops the server. After each refill the read
		                                // position is restored, because ReadStream leaves it at
		                                // the end.
		                                while (_running && memoryStream.Length - memoryStream.Position < sizeof(int))
		                                {
		                                    Thread.Sleep(100);
		                                    if (_client.Poll(0, SelectMode.SelectRead) && _client.Available == 0) _running = false;
		                                    long position = memoryStream.Position;
		                                    ReadStream(stream, memoryStream);
		                                    memoryStream.Position = position;
		                                }
		                                if (!_running) break;

		                                // Example: a 300-byte payload arrives as 304 bytes, and
		                                // BinaryReader reads the first four as 300 in
		                                // little-endian order.
		                                int len = reader.ReadInt32();

		                                while (_running && len > memoryStream.Length - memoryStream.Position)
		                                {
		                                    Thread.Sleep(100);
		                                    if (_client.Poll(0, SelectMode.SelectRead) && _client.Available == 0) _running = false;
		                                    long position = memoryStream.Position;
		                                    ReadStream(stream, memoryStream);
		                                    memoryStream.Position = position;
		                                }
		                                if (!_running) break;

		                                Composite message = MessageHandler.Unserialize(reader.ReadBytes(len));

		                                // BeginInvoke runs ProcessMessage on a thread-pool thread,
		                                // so frames may be processed concurrently and out of
		                                // order; ProcessorCallback collects each result.
		                                var processor = new MessageProcessor(ProcessMessage);
		                                processor.BeginInvoke(message, ProcessorCallback, processor);
		                            }
		                            catch (Exception ex)
		                            {
		                                // A failing frame is reported and parsing continues with
		                                // the bytes that follow it.
		                                OnDiagnosticRaised(Priority.High, ex.Message, _thread.Name + " " + ex.StackTrace, false, true);
		                            }
		                        }
	                        }
	                    }
	                }

                    // The queue is flushed on every pass, even when nothing was read.
                    SendMessages();
                    Thread.Sleep(50);
                }
                catch (SocketException)
                {
                    _running = false;
                }
		        catch (IOException ex)
		        {
		            _running = false;

	                // A socket-level cause is the ordinary disconnect and is not reported.
	                if ((ex.InnerException is SocketException) == false)
	                {
		                OnDiagnosticRaised(Priority.High, ex.Message, _thread.Name + " " + ex.StackTrace, false, true);
	                }
		        }
                catch (ThreadInterruptedException)
                {
                    _running = false;
                }
                catch (Exception ex)
                {
                    _running = false;
                    
                    OnDiagnosticRaised(Priority.High, ex.Message, _thread.Name + " " + ex.StackTrace, false, true);
                }
	        }

	        // Reached once the loop has ended for any reason; errors from an already closed socket
	        // are ignored.
	        try
	        {
	            _client.Shutdown(SocketShutdown.Both);
	            _client.Close();
	        }
	        catch
	        {
	        }

	        OnDiagnosticRaised(Priority.Low, "Connection closed", string.Empty, false, true);
		}

		/// <summary>
		/// Never blocks: reads in 4096-byte chunks only while data is already available and returns
		/// at once when there is none.
		/// </summary>
		private void ReadStream(NetworkStream stream, MemoryStream memoryStream)
		{
		    byte[] buffer = new byte[4096];

		    memoryStream.Seek(0, SeekOrigin.End);

		    while (stream.DataAvailable)
		    {
		        var length = stream.Read(buffer, 0, buffer.Length);
		        memoryStream.Write(buffer, 0, length);
		    }
		}

        /// <summary>
        /// Runs on the pool thread; EndInvoke rethrows whatever ProcessMessage threw, which is
        /// reported here instead of being lost.
        /// </summary>
        private void ProcessorCallback(IAsyncResult result)
        {
            var processor = result.AsyncState as MessageProcessor;
            try
            {
                processor.EndInvoke(result);
            }
            catch (Exception ex)
            {
                OnDiagnosticRaised(Priority.High, ex.Message, _thread.Name + " " + ex.StackTrace, false, true);
            }
        }

        /// <summary>
        /// Serializes on the caller's thread; the bytes wait in the queue until the next pass of
        /// Process sends them.
        /// </summary>
        public void PostMessage(Composite message)
        {
            PostMessage(MessageHandler.Serialize(message));
        }
		
		protected void PostMessage(byte[] message)
		{
			lock(_queue.SyncRoot)
			{
				_queue.Enqueue(message);
			}
		}

        /// <summary>
        /// The queue lock is held for the whole send, so PostMessage callers wait until the queue
        /// is drained. Each message goes out in one write as its BitConverter length followed by
        /// the data.
        /// </summary>
        private void SendMessages()
	    {
	        lock (_queue.SyncRoot)
	        {
	            try
	            {
	                while (_queue.Count > 0)
	                {
	                    // This constructor does not take ownership of the socket, so closing the
	                    // stream leaves the socket open.
	                    NetworkStream stream = new NetworkStream(_client, FileAccess.Write);

	                    byte[] data = (byte[])_queue.Dequeue();
	                    byte[] length = BitConverter.GetBytes(data.Length);

	                    MemoryStream memoryStream = new MemoryStream();
	                    memoryStream.Write(length, 0, length.Length);
	                    memoryStream.Write(data, 0, data.Length);

	                    memoryStream.WriteTo(stream);

	                    stream.Flush();
	                    stream.Close();

	                    stream = null;
	                }
	            }
	            catch (Exception ex)
	            {
	                // A failed send ends the loop, and messages still in the queue stay unsent.
	                _running = false;

                    OnDiagnosticRaised(Priority.High, ex.Message, "Sending Message: "+_thread.Name + " " + ex.StackTrace, false, true);
	            }
	        }
	    }
	}
}
