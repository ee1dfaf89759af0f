/*
 * Static helpers for the updater: appending entries to a log file located relative to the
 * program's folder, building a log line from a priority and optional text, and finding the
 * executable name behind a Windows service. The service lookup opens the service control manager,
 * then the named service, reads its configuration into a fixed buffer and marshals it into
 * QUERY_SERVICE_CONFIG. It then trims the binary path down to a bare file name. The only shared
 * state is the log path, computed once when the class first loads.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using SelviVex.Diagnostics;

namespace SelviVex.Win.Updater
{
	public sealed class Helper
	{
		private const int STARTING_POSITION = 36;
		private const int BUFFER_LENGTH = 4096;
		private const string SERVICES_ACTIVE_DATABASE = "ServicesActive";
		private const int SERVICE_CONTROL_STOP = 1;
		private const int SERVICE_CONTROL_PAUSE = 2;
		private const int SERVICE_STOPPED = 1;
		private const int SERVICE_START_PENDING = 2;
		private const int SERVICE_STOP_PENDING = 3;
		private const int SERVICE_RUNNING = 4;
		private const int SERVICE_CONTINUE_PENDING = 5;
		private const int SERVICE_PAUSE_PENDING = 6;
		private const int SERVICE_PAUSED = 7;
		private const int STANDARD_RIGHTS_REQUIRED = 0;
		private const int SC_MANAGER_CONNECT = 1;
		private const int SC_MANAGER_CREATE_SERVICE = 2;
		private const int SC_MANAGER_ENUMERATE_SERVICE = 4;
		private const int SC_MANAGER_LOCK = 8;
		private const int SC_MANAGER_QUERY_LOCK_STATUS = 16;
		private const int SC_MANAGER_MODIFY_BOOT_CONFIG = 32;
		private const int SC_MANAGER_ALL_ACCESS = 63;
		private const int SERVICE_QUERY_CONFIG = 1;
		private const int SERVICE_CHANGE_CONFIG = 2;
		private const int SERVICE_QUERY_STATUS = 4;
		private const int SERVICE_ENUMERATE_DEPENDENTS = 8;
		private const int SERVICE_START = 16;
		private const int SERVICE_STOP = 32;
		private const int SERVICE_PAUSE_CONTINUE = 64;
		private const int SERVICE_INTERROGATE = 128;
		private const int SERVICE_USER_DEFINED_CONTROL = 256;
		private const int SERVICE_ALL_ACCESS = 511;
		[DllImport ("kernel32.dll", EntryPoint = "GetLastError", SetLastError = true)]
		private static extern int GetLastError();
		[DllImport("advapi32.dll", EntryPoint = "QueryServiceConfig", SetLastError = true)]
		private static extern int QueryServiceConfigA(
			IntPtr hService,
			byte[] lpServiceConfig,
			int cbBufSize,
			ref int pcbBytesNeeded);
		[DllImport("advapi32.dll", EntryPoint = "OpenSCManager", SetLastError = true)]
		private static extern IntPtr OpenSCManagerA(
			string lpMachineName,
			string lpDatabaseName,
			int dwDesiredAccess);
		[DllImport("advapi32.dll", EntryPoint = "OpenService", SetLastError = true)]
		private static extern IntPtr OpenServiceA(
			IntPtr hSCManager,
			string lpServiceName,
			int dwDesiredAccess);
		[DllImport("advapi32.dll", EntryPoint = "CloseServiceHandle")]
		private static extern int CloseServiceHandle(
			IntPtr hSCObject);

		/// <summary>
		/// Static initializers run in textual order, so this field must come before the two that
		/// take parents of it.
		/// </summary>
		private static string baseDirUpdt = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
		private static string baseDirWin = Directory.GetParent(baseDirUpdt).FullName;
		private static string baseDirSelvifen = Directory.GetParent(baseDirWin).FullName;
		/// <summary>
		/// Example: with base directory C:\App\Win\Updater\, GetDirectoryName drops the trailing
		/// separator to give C:\App\Win\Updater, the two parents are C:\App\Win and C:\App, and the
		/// log path is C:\App\Win\Updater\Updater.log.
		/// </summary>
		public static readonly string LogPath = Path.Combine(baseDirSelvifen, @"Win\Updater\Updater.log");

		public static void WriteLog(string entry)
		{
			WriteLog(entry, true);
		}
		/// <summary>
		/// Without a timestamp the entry is appended exactly as given, with no line ending added,
		/// so the caller must supply its own; AppendAllText creates the file if it does not exist.
		/// </summary>
		public static void WriteLog(string entry, bool timeStamp)
		{
			if (timeStamp)
			{
				entry = String.Format("{0}: {1}{2}", DateTime.Now, entry, Environment.NewLine);
			}
			File.AppendAllText(LogPath, entry);
		}
		/// <summary>
		/// Joins the priority's name with message and innerdata using single spaces, skipping null
		/// or empty parts; e.g. a priority Error with an empty message and innerdata "x" gives
		/// "Error x".
		/// </summary>
		public static string BuildLog(Priority priority, string message, string innerdata)
		{
			string log = priority.ToString();

			if(!String.IsNullOrEmpty(message))
			{
				log = log + " " + message;
			}

			if(!String.IsNullOrEmpty(innerdata))
			{
				log = log + " " + innerdata;
			}
			return log;
		}
		/// <summary>
		/// Returns null if the manager or service cannot be opened or if any step throws; callers
		/// must handle that.
		/// </summary>
		public static string GetProcessNameFromService(string serverName, string serviceName)
		{
			string processName = null;
			try
			{
				IntPtr scManagerHandle = OpenSCManagerA(serverName,
												SERVICES_ACTIVE_DATABASE, SC_MANAGER_ALL_ACCESS);
				if (scManagerHandle != IntPtr.Zero)
				{
					int returnByteCount = 0;
					IntPtr serviceHandle = OpenServiceA(scManagerHandle, serviceName, SERVICE_ALL_ACCESS);
					if (serviceHandle != IntPtr.Zero)
					{
						byte[] tarray = new byte[BUFFER_LENGTH];
						QueryServiceConfigA(serviceHandle, tarray, BUFFER_LENGTH, ref returnByteCount);
						// Pinning gives a fixed address from which PtrToStructure reads the
						// configuration laid out at the start of the buffer.
						GCHandle handle = GCHandle.Alloc(tarray, GCHandleType.Pinned);
						try
						{
							IntPtr ptr = handle.AddrOfPinnedObject();
							QUERY_SERVICE_CONFIG qsc = (QUERY_SERVICE_CONFIG)Marshal.PtrToStructure(ptr, typeof(QUERY_SERVICE_CONFIG));
							processName = qsc.lpBinaryPathName;
						}
						finally
						{
							handle.Free();
						}

						if (processName != null)
						{
							// Matching is case-insensitive through ToUpper. Example:
							// "C:\Svc\Bar.EXE -k" finds ".EXE", takes the last backslash before
							// it, keeps "Bar.EXE -k", then cuts at ".EXE" to give "Bar". Without
							// ".EXE" the last backslash in the whole string is used; without any
							// backslash the path is returned unchanged.
							int indexExe = processName.ToUpper().IndexOf(".EXE");
							int lastIndexSlash = indexExe >= 0 ? processName.LastIndexOf('\\', indexExe) : processName.LastIndexOf('\\');
							if (lastIndexSlash >= 0)
							{
								processName = processName.Substring(lastIndexSlash + 1);
								int lastIndexPeriod = processName.ToUpper().IndexOf(".EXE");
								if (lastIndexPeriod >= 0)
								{
									processName = processName.Substring(0, lastIndexPeriod);
								}
							}
						}

						// The service handle is closed before the manager handle it was opened
						// from.
						CloseServiceHandle(serviceHandle);
					}
					CloseServiceHandle(scManagerHandle);
				}
			}
			catch
			{
				processName = null;
			}
			return processName;
		}
	}
}
