// Stand-in for cmd.exe and batch files (not on this machine): a .bat step runs through sh (the script, its
// arguments and the redirection in them, backslashes taken as path separators); a cmd.exe /C netsh firewall command
// is skipped with a line on the step's output, as there is no Windows firewall here to open a port in. Any other
// program named by a Windows path is started by its path here (Mono would take the folder left of the first
// backslash as the program's folder).
using System.Diagnostics;
using System.IO;

namespace SelviVex.Stubs.Windows
{
    public static class Shell
    {
        public static ProcessStartInfo Here(ProcessStartInfo psi)
        {
            string command;
            if (psi.FileName.EndsWith(".bat", System.StringComparison.OrdinalIgnoreCase))
                command = "sh \"" + psi.FileName + "\" " + psi.Arguments;
            else if (Path.GetFileName(psi.FileName).ToLowerInvariant() == "cmd.exe" && psi.Arguments.Contains("netsh"))
                command = "echo 'Firewall stand-in: no Windows firewall here, skipped: " + psi.Arguments.Replace("'", "") + "'";
            else
            {
                psi.FileName = psi.FileName.Replace('\\', '/');
                return psi;
            }

            var here = new ProcessStartInfo("sh");
            here.Arguments = "-c \"" + command.Replace('\\', '/').Replace("\"", "\\\"") + "\"";
            here.WorkingDirectory = psi.WorkingDirectory;
            here.UseShellExecute = false;
            here.RedirectStandardOutput = psi.RedirectStandardOutput;
            here.RedirectStandardError = psi.RedirectStandardError;
            return here;
        }
    }
}
