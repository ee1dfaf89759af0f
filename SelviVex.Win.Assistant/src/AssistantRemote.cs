/*
 * Runs the service's remote commands, which are reached over IPC: "Upgrade" saves an uploaded
 * archive, makes sure TCP port 10004 is open in the Windows firewall, then launches one of two
 * external upgrader executables, and "UpgradeLanguages" unpacks an archive into the help
 * directory. Progress and errors are reported back through a second remote object on
 * ConnMgrChannel and appended to Updater.log. The log path is a static field that Execute sets on
 * every call, so logUpdaterFile writes nothing until Execute has run. All callers share one
 * instance of this object.
 */
using System;
using SelviVex.Win.Ipc;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System.Threading;
using System.Diagnostics;
using System.Security.AccessControl;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Globalization;
using Kernel.Message;
using ServiceController = SelviVex.Stubs.Windows.ServiceController;

namespace SelviVex.Win.Assistant
{
	public class AssistantRemote : MarshalByRefObject, IRemoteObj
	{
		/// <summary>
		/// Shared by every call to the singleton. It is set only by Execute, so logging inside
		/// Query paths stays silent until an Execute has happened.
		/// </summary>
		private static string _upgradeLogPath;

		public void Execute(string command)
		{
			Execute(command, new object[] {});
		}

		public void Execute(string command, params object[] args)
		{
			// Goes up two levels from the base directory. For example, C:\App\Win\Assistant\ is
			// trimmed, then becomes C:\App\Win and then C:\App, which puts the log at
			// C:\App\Win\Updater\Updater.log.
			string startDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
			startDir = Directory.GetParent(startDir).FullName;
			startDir = Directory.GetParent(startDir).FullName;
			_upgradeLogPath = Path.Combine(startDir, @"Win\Updater\Updater.log");
			// The lock file marks that an upgrader has been launched. The catch at the end of the
			// upgrade checks it to decide whether the log still needs sending.
			string upgradeLockFile = Path.Combine(startDir, @"UpgradeInProgress");

			if (command == "Upgrade")
			{
				IRemoteObj obj = null;
				try
				{
					// Getting the proxy only builds a reference, so obj may be non-null even when
					// ConnMgrChannel is not listening. Every progress message below is skipped
					// when obj is null.
					obj = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj), "ipc://ConnMgrChannel/RemoteObject");
				}
				catch (Exception e)
				{
					string message = e.Message + Environment.NewLine + e.StackTrace;
					logUpdaterFile(message);
				}

				if (args.Length >= 1)
				{
					byte[] inputFile = args[0] as byte[];
					if (inputFile != null)
					{
						// The name carries only the date, so a second upload on the same day
						// overwrites the earlier archive.
						string fileName = Path.Combine(startDir, String.Format(@"UpgradeFile_{0:yyyyMMdd}.zip", DateTime.Now));
						File.WriteAllBytes(fileName, inputFile);					

						try
						{
							try
							{
								// The previous run's log is added to FullUpdater.log and then
								// deleted, so that Updater.log, which sendUpgradeLog later reads
								// back, holds only this run.
								if (File.Exists(_upgradeLogPath))
								{
									string fullUpgradeLogPath = Path.Combine(startDir, @"Win\Updater\FullUpdater.log");
									File.AppendAllText(fullUpgradeLogPath, File.ReadAllText(_upgradeLogPath));
									File.Delete(_upgradeLogPath);
								}
							}
							catch (Exception e)
							{
								string errorMessage= e.Message + Environment.NewLine + e.StackTrace;
								logUpdaterFile(errorMessage);
								if (obj != null)
								{
									obj.Execute("UpgradeMessage", "Upgrade command error. FullUpgrade.log may not be created.");
								}
							}

							ProcessStartInfo psi = new ProcessStartInfo();
							psi.FileName = "cmd.exe";
							psi.UseShellExecute = false;
							psi.CreateNoWindow = false;
							psi.WindowStyle = ProcessWindowStyle.Hidden;
							psi.RedirectStandardError = true;
							psi.RedirectStandardOutput = true;

							// GetOSVersion
							float osVersion = 6.0f;
							// The tolerance lets the float comparisons below include their end
							// values, for example 6.3 and 5.2.
							float precision = 0.00001f;
							try
							{
								using (RegistryKey rkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
								{
									if (rkey != null)
									{
										// A missing value returns the double default, and as
										// String turns it into null. The Version constructor then
										// throws, and the catch falls back to 6.0. A value of
										// "6.1" parses to the float 6.1.
										object version = rkey.GetValue("CurrentVersion", 0.0);
										if (version != null)
										{
											Version ver = new Version(version as String);
											string verString = ver.ToString();
											logUpdaterFile("Current Version " + verString);
											osVersion = float.Parse(verString, System.Globalization.CultureInfo.InvariantCulture);
										}
									}
								}
							}
							catch (Exception e)
							{
								if (obj != null)
								{
									obj.Execute("UpgradeMessage", "Error while obtaining system version");
								}
								string errorMessage = e.Message + Environment.NewLine + e.StackTrace;
								logUpdaterFile(errorMessage);
								osVersion = 6.0f;
							}

							logUpdaterFile(String.Format("OSVersion - {0}", osVersion));

							// We check to see if the required Windows service 'mpssvc' is running.
							// This service must be running so we can update firewall entries
							// correctly through 'netsh advfirewall'.
							try
							{
								ServiceController service = new ServiceController("mpssvc");
								if (service != null && service.Status == ServiceControllerStatus.Stopped)
								{
									logUpdaterFile("Attempting to start the mpssvc service.");
									try
									{
										service.Start();
										TimeSpan timeout = new TimeSpan(0, 0, 5); // Timeout = 5 seconds
										service.WaitForStatus(ServiceControllerStatus.Running, timeout);
									}
									catch (Exception e)
									{
										logUpdaterFile("Could not start the mpssvc service.");
										logUpdaterFile(e.ToString());
									}
								}
							}
							catch (Exception e)
							{
								// Unable to locate mpssvc service.
								logUpdaterFile(e.ToString());
							}

							// For versions 6.0 to 6.3 the rule is added through advfirewall. The
							// || makes the add run only when show fails, meaning the named rule is
							// absent, so running the command again creates no duplicate.
							if ((osVersion > (6.0 - precision) && osVersion < (6.3 + precision)))
							{
								// The new syntax requires the port entry to have a name. 
								// Otherwise the creation of the firewall entry will fail.
								psi.Arguments = "/C netsh advfirewall firewall show rule name=\"Port 10004\" > nul || netsh advfirewall firewall add rule name=\"Port 10004\" dir=in action=allow protocol=TCP localport=10004";
							}
							else if (osVersion > (5.0 - precision) && osVersion < (5.2 + precision))
							{
								// Versions 5.0 to 5.2 use the older netsh firewall portopening
								// syntax. Any other version also gets this syntax, and the remote
								// side is told the version is out of range.
								psi.Arguments = "/C netsh firewall set portopening TCP 10004 \"Port 10004\"";
							}
							else
							{
								logUpdaterFile("OSVersion is not in valid range");
								psi.Arguments = "/C netsh firewall set portopening TCP 10004 \"Port 10004\"";
								if (obj != null)
								{
									obj.Execute("UpgradeMessage", String.Format("Upgrade error. OSVersion is not in valid range {0}",osVersion));
								}
							}
							logUpdaterFile(String.Format("psi.Arguments {0}", psi.Arguments));

							Process proc = Process.Start(SelviVex.Stubs.Windows.Shell.Here(psi));
							// Waits at most 2 seconds for the firewall command.
							bool waitResult = proc.WaitForExit(2000);
							if (!waitResult)
							{
								logUpdaterFile("Timeout exceeded for WaitForExit");
								if (obj != null)
								{
									obj.Execute("UpgradeMessage", "Upgrade error. timeout exceeded for open port in WS");
								}
							}
							// A timeout or a nonzero exit code counts as a firewall failure.
							// Output is read only when the process has finished; then the log is
							// sent and the upgrade stops before any upgrader starts.
							if (!waitResult || proc.ExitCode > 0)
							{
								if (waitResult)
								{
									try
									{
										string message = proc.StandardOutput.ReadToEnd();
										string errormessage = proc.StandardError.ReadToEnd();
										logUpdaterFile(message);
										logUpdaterFile(errormessage);
									}
									catch { }
								}
								logUpdaterFile(String.Format("Failed to open port 10004 in Webserver, exitcode is {0}", proc.ExitCode));
								if (obj != null)
								{
									obj.Execute("UpgradeMessage", "IXVINIX Windows server: Failed to open port in WS, check log and firewall settings");
								}
								sendUpgradeLog(obj, _upgradeLogPath);
								return;
							}
							else
							{
								// Chooses between the two upgrader executables based on the first
								// line of UpdaterAssigned.txt.
								bool updaterAssigned = getUpdaterAssigned();
								psi = new ProcessStartInfo();
								if (updaterAssigned)
								{
									psi.FileName = Path.Combine(startDir, @"Win\Updater\" + @"SelviVex.Win.Updater.exe");
								}
								else
								{
									psi.FileName = Path.Combine(startDir, @"Win\TwinUpgrader\" + @"SelviVex.Win.Upgrader.exe");
								}
								psi.WorkingDirectory = startDir;
								// The archive path is quoted so that a start directory containing
								// spaces arrives as a single argument.
								psi.Arguments = "\"" + fileName + "\"";
								psi.WindowStyle = ProcessWindowStyle.Hidden;
								try
								{
									if (obj != null)
									{
										obj.Execute("UpgradeMessage", "IXVINIX Windows server: Starting upgrade, this procedure may take some minutes.");
									}
								}
								catch (Exception e)
								{
									string errorMessage = e.Message + Environment.NewLine + e.StackTrace;
									logUpdaterFile(errorMessage);
								}
								proc = Process.Start(SelviVex.Stubs.Windows.Shell.Here(psi));
								// Close releases the handle without waiting, so the upgrade keeps
								// running after Execute returns.
								proc.Close();
								if (!File.Exists(upgradeLockFile))
								{
									FileStream fs = File.Create(upgradeLockFile);	
								}
							}
						}
						catch (Exception e)
						{
							string errorMessage = e.Message + Environment.NewLine + e.StackTrace;
							logUpdaterFile(errorMessage);
							if (obj != null)
							{
								obj.Execute("UpgradeMessage", "Upgrade command error. See Updater.log");
							}
							// The log is sent here only when no upgrader has created the lock,
							// meaning the failure happened before the handoff.
							if (!File.Exists(upgradeLockFile))
							{
								sendUpgradeLog(obj, _upgradeLogPath);
							}
						}
					}
					else if (obj != null)
					{
						obj.Execute("UpgradeMessage", "Upgrade command error: Invalid argument");
					}
				}
				else if (obj != null)
				{
					obj.Execute("UpgradeMessage", "Upgrade command error: Argument missing");
				}
			}
			else if (command == "UpgradeLanguages")
			{
				IRemoteObj obj = null;
				try
				{
					obj = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj), "ipc://ConnMgrChannel/RemoteObject");
				}
				catch (Exception e)
				{
					string message = e.Message + Environment.NewLine + e.StackTrace;
					logUpdaterFile(message);
				}

				if (args.Length >= 1)
				{
					byte[] inputFile = args[0] as byte[];
					if (inputFile != null)
					{
						// Language packs are written and unpacked in Web\HelpProvider under the
						// start directory, not in the start directory itself.
						string helpDir = Path.Combine(startDir, @"Web\HelpProvider");
						string fileName = Path.Combine(helpDir, String.Format(@"UpgradeFile_{0:yyyyMMdd}.zip", DateTime.Now));
						File.WriteAllBytes(fileName, inputFile);

						try
						{
							ZipFile zipFile = new ZipFile(fileName);
							ExtractFiles(zipFile, helpDir);
							zipFile.Close();
							// The archive is deleted only after it has been closed. A failed
							// delete is ignored and leaves the file in place.
							if (File.Exists(fileName))
							{
								try
								{
									File.Delete(fileName);
								}
								catch { }
							}

							try
							{
								// Reconnects before reporting success, then waits 5 seconds before
								// sending the done message.
								obj = (IRemoteObj)Activator.GetObject(typeof(IRemoteObj), "ipc://ConnMgrChannel/RemoteObject");
								Thread.Sleep(5 * 1000);
								obj.Execute("UpgradeMessage", "IXVINIX Windows server: Upgrade done");
							}
							catch (Exception e)
							{
								string message = e.Message + Environment.NewLine + e.StackTrace;
								logUpdaterFile(message);
								Thread.Sleep(1 * 1000);
							}
						}
						catch (Exception e)
						{
							string message = e.Message + Environment.NewLine + e.StackTrace;
							logUpdaterFile(message);
							if (obj != null)
							{
								obj.Execute("UpgradeMessage", "Upgrade command error. See Updater.log");
							}
						}
					}
					else if (obj != null)
					{
						obj.Execute("UpgradeMessage", "Upgrade command error: Invalid argument");
					}
				}
				else if (obj != null)
				{
					obj.Execute("UpgradeMessage", "Upgrade command error: Argument missing");
				}
			}
			else
			{
				throw new ArgumentException("Invalid command", "command");
			}
		}

		public object Query(string command)
		{
			return Query(command, new object[] {});
		}

		/// <summary>
		/// "GetServicesInfo" is the only query. Any other command throws ArgumentException.
		/// </summary>
		public object Query(string command, params object[] args)
		{
			switch (command)
			{
				case "GetServicesInfo":
					return ServicesChecker.Instance.GetServicesInfo();
				default:
					throw new ArgumentException("Method doesn't exist or it isn't accesible", "methodName");
			}
		}

		/// <summary>
		/// Extracts every entry under helpDir, overwriting files that already exist. An entry whose
		/// full path resolves outside helpDir is skipped, for example one named "..\x". Any
		/// exception ends extraction silently, and entries written before it stay on disk.
		/// </summary>
		private static void ExtractFiles(ZipFile zipFile, string helpDir)
		{
			try
			{
				foreach (ZipEntry entry in zipFile)
				{
					string outFile = Path.GetFullPath(Path.Combine(helpDir, entry.Name));
					// The trailing separator stops a sibling folder such as HelpProviderX from
					// passing the prefix test.
					string rootDir = Path.GetFullPath(helpDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
					if (!outFile.StartsWith(rootDir, StringComparison.OrdinalIgnoreCase))
					{
						continue;
					}
					if (entry.IsDirectory)
					{
						if (!Directory.Exists(outFile))
						{
							Directory.CreateDirectory(outFile);
						}
						continue;
					}
					else
					{
						string outPath = Path.GetDirectoryName(outFile);
						if (!Directory.Exists(outPath))
						{
							Directory.CreateDirectory(outPath);
						}
					}

					// Each entry is read completely into memory in 4096-byte chunks and then
					// written out in one step.
					using (Stream instream = zipFile.GetInputStream(entry))
					using (FileStream outstream = new FileStream(outFile, FileMode.Create))
					using (MemoryStream ms = new MemoryStream())
					{
						byte[] data = new byte[4096];
						int bytes;
						while ((bytes = instream.Read(data, 0, data.Length)) > 0)
						{
							ms.Write(data, 0, bytes);
						}
						ms.WriteTo(outstream);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Reads UpdaterAssigned.txt, which sits one level above the base directory, not two levels
		/// like startDir in Execute. Only a first line of 1 returns true. A missing, empty or
		/// non-integer file is rewritten with "2" and returns false.
		/// </summary>
		private static bool getUpdaterAssigned()
		{
			string startDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
			startDir = Directory.GetParent(startDir).FullName;
			string updaterAssignedFilePath = Path.Combine(startDir, "UpdaterAssigned.txt");
			int line = 0;
			if (!File.Exists(updaterAssignedFilePath))
			{
				using (StreamWriter stream = File.CreateText(updaterAssignedFilePath))
				{
					stream.WriteLine("2");
					stream.WriteLine("DO NOT DELETE OR MODIFY FILE, IMPORTANT FOR UPGRADING UPDATER");
				}
			}

			String lineAsString = null;
			using (System.IO.StreamReader stream = System.IO.File.OpenText(updaterAssignedFilePath))
				lineAsString = stream.ReadLine();

			if (lineAsString == null || (new FileInfo(updaterAssignedFilePath).Length == 0) || !Int32.TryParse(lineAsString, out line))
			{
				File.Delete(updaterAssignedFilePath);
				using (StreamWriter stream = File.CreateText(updaterAssignedFilePath))
				{
					stream.WriteLine("2");
					stream.WriteLine("DO NOT DELETE OR MODIFY FILE, IMPORTANT FOR UPGRADING UPDATER");
				}
				line = 2;
			}
			return line == 1;
		}
		private static void logUpdaterFile(string entry)
		{
			if (!string.IsNullOrEmpty(_upgradeLogPath))
			{
				// Each line starts with the local time, followed by a fixed assistant tag.
				string timeText = String.Format("{0}: IXVINIX Assistant Remote - {1}" + Environment.NewLine, DateTime.Now, entry);
				File.AppendAllText(_upgradeLogPath, timeText);
			}
		}
		/// <summary>
		/// Sends the whole of Updater.log as the "Resumme" property of an "UpgradeLog" message.
		/// Reading is tried up to 5 times, 5 seconds apart, in case another process holds the file.
		/// If every attempt fails, a fixed text is sent in place of the log. Nothing is sent when
		/// obj is null.
		/// </summary>
		private static void sendUpgradeLog(IRemoteObj obj, string upgradeLogPath)
		{
			if (obj != null)
			{
				Kernel.Message.Composite message = new Kernel.Message.Composite("UpgradeLog");
				int retry = 0;
				string upgradeLog = string.Empty;

				while (string.IsNullOrEmpty(upgradeLog) && retry < 5)
				{
					try
					{
						upgradeLog = File.ReadAllText(upgradeLogPath);
						// A successful read stops retrying even when the file is empty.
						break;
					}
					catch
					{
						retry++;
						Thread.Sleep(5000);
					}
				}

				message.Properties["Resumme"] = string.IsNullOrEmpty(upgradeLog) ? @"Updater log could not be retived." : upgradeLog;
				obj.Execute("SendUpgradeLog", message);
			}
		}
	}
}
