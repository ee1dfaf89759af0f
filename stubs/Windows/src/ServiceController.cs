// Stand-in for the Windows service control manager that System.ServiceProcess.ServiceController reaches (Mono's
// ServiceController throws NotImplementedException on Linux). The services are the programs mono-service runs on
// this machine (found in /proc) and the ones seen running before (listed in the temp folder, as the service manager
// keeps the installed ones); a service's names are the ones its installer (ProjectInstaller) registers. Stop sends
// SIGTERM, on which mono-service calls OnStop and ends; Start runs mono-service again in the program's folder.
// Only services of the caller's installation are seen: programs below the folder two levels above the caller's
// program folder (<root>\Win\<part>\), the layout the services and the Updater are installed in.
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Threading;

namespace SelviVex.Stubs.Windows
{
    public class ServiceController : IDisposable
    {
        private static readonly string ListFile = Path.Combine(Path.GetTempPath(), "SelviVex.services");
        private static readonly Dictionary<string, string[]> NamesCache = new Dictionary<string, string[]>();
        private static readonly object Sync = new object();

        private readonly string _exe;

        public string ServiceName { get; private set; }
        public string DisplayName { get; private set; }

        private ServiceController(string exe, string[] names)
        {
            _exe = exe;
            ServiceName = names[0];
            DisplayName = names[1];
        }

        public ServiceController(string name)
        {
            ServiceController known = Known().FirstOrDefault(s => s.ServiceName == name || s.DisplayName == name);
            ServiceName = known != null ? known.ServiceName : name;
            DisplayName = known != null ? known.DisplayName : name;
            _exe = known != null ? known._exe : null;
        }

        public static ServiceController[] GetServices()
        {
            return Known().ToArray();
        }

        public ServiceControllerStatus Status
        {
            get
            {
                if (_exe == null)
                    throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
                return RunningServices().ContainsKey(_exe) ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
            }
        }

        public void Start()
        {
            Start(new string[0]);
        }

        public void Start(string[] args)
        {
            if (Status == ServiceControllerStatus.Running)
                throw new InvalidOperationException("An instance of the service " + ServiceName + " is already running.");
            string arguments = "-d:" + Quote(Path.GetDirectoryName(_exe)) + " " + Quote(_exe);
            foreach (string arg in args)
                arguments += " " + Quote(arg);
            // The script puts mono-service in the background and returns.
            Run("mono-service", arguments);
        }

        public void Stop()
        {
            int pid;
            if (!RunningServices().TryGetValue(_exe ?? string.Empty, out pid))
                throw new InvalidOperationException("Cannot stop " + ServiceName + " service on computer '.': it is not started.");
            Run("kill", "-TERM " + pid);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.UtcNow + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.UtcNow > end)
                    throw new System.ServiceProcess.TimeoutException("Time out has expired and the operation has not been completed.");
                Thread.Sleep(250);
            }
        }

        public void Dispose()
        {
        }

        private static string Root
        {
            get
            {
                string programDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
                return Directory.GetParent(Directory.GetParent(programDir).FullName).FullName + Path.DirectorySeparatorChar;
            }
        }

        // Services of this installation: those listed before and those running now; the list is kept up to date.
        private static List<ServiceController> Known()
        {
            lock (Sync)
            {
                List<string> exes = File.Exists(ListFile) ? File.ReadAllLines(ListFile).ToList() : new List<string>();
                int count = exes.Count;
                foreach (string exe in RunningServices().Keys)
                    if (!exes.Contains(exe))
                        exes.Add(exe);
                if (exes.Count != count)
                    File.WriteAllLines(ListFile, exes);

                var services = new List<ServiceController>();
                foreach (string exe in exes)
                {
                    string[] names = File.Exists(exe) && exe.StartsWith(Root) ? InstallerNames(exe) : null;
                    if (names != null)
                        services.Add(new ServiceController(exe, names));
                }
                return services;
            }
        }

        // ServiceName and DisplayName as the program's installer registers them; null for a program with none.
        private static string[] InstallerNames(string exe)
        {
            string[] names;
            if (NamesCache.TryGetValue(exe, out names))
                return names;
            try
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(exe).GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (Type type in types)
                {
                    if (!typeof(Installer).IsAssignableFrom(type) || type.IsAbstract ||
                        !type.GetCustomAttributes(typeof(System.ComponentModel.RunInstallerAttribute), false)
                            .Cast<System.ComponentModel.RunInstallerAttribute>().Any(a => a.RunInstaller))
                        continue;
                    var installer = (Installer)Activator.CreateInstance(type);
                    foreach (Installer inner in installer.Installers)
                    {
                        var serviceInstaller = inner as ServiceInstaller;
                        if (serviceInstaller != null)
                            names = new[] { serviceInstaller.ServiceName, serviceInstaller.DisplayName };
                    }
                }
            }
            catch (Exception)
            {
                names = null;
            }
            NamesCache[exe] = names;
            return names;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, byte[] buffer, int size);

        // The programs mono-service runs, by full path, with their process id.
        private static Dictionary<string, int> RunningServices()
        {
            var running = new Dictionary<string, int>();
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(dir), out pid))
                    continue;
                try
                {
                    string[] args = File.ReadAllText(Path.Combine(dir, "cmdline")).Split('\0');
                    int i = Array.FindIndex(args, a => a.EndsWith("mono-service.exe"));
                    if (i < 0)
                        continue;
                    string workDir = null, assembly = null;
                    for (i++; i < args.Length && assembly == null; i++)
                    {
                        if (args[i].StartsWith("-d:"))
                            workDir = args[i].Substring(3);
                        else if (!args[i].StartsWith("-") && args[i].Length > 0)
                            assembly = args[i];
                    }
                    if (assembly == null)
                        continue;
                    if (!Path.IsPathRooted(assembly) && workDir == null)
                    {
                        var buffer = new byte[4096];
                        int length = readlink(Path.Combine(dir, "cwd"), buffer, buffer.Length);
                        workDir = length > 0 ? System.Text.Encoding.UTF8.GetString(buffer, 0, length) : "/";
                    }
                    assembly = Path.Combine(workDir ?? "/", assembly);
                    running[Path.GetFullPath(assembly)] = pid;
                }
                catch (Exception)
                {
                    // The process ended while being read.
                }
            }
            return running;
        }

        private static string Quote(string arg)
        {
            return "\"" + arg.Replace("\"", "\\\"") + "\"";
        }

        private static void Run(string fileName, string arguments)
        {
            var psi = new ProcessStartInfo(fileName, arguments) { UseShellExecute = false };
            using (Process process = Process.Start(psi))
                process.WaitForExit();
        }
    }
}
