using System;
using System.Diagnostics;
using System.Text;

namespace JALDETRO.UIFramework.FxExtension
{
    /// <summary>
    /// Runs the command-line tools of the deployment generator (mage, the module lookup).
    /// </summary>
    public static class ProcessExtension
    {
        /// <summary>
        /// Starts the program and returns its standard output (when redirected), which the callers
        /// parse (the module lookup's list) or show; the standard error (when redirected) follows
        /// it only when the program failed (exitCode not 0). timeoutMinutes 0 waits until the
        /// program ends; past a longer limit the program is killed and exitCode is -1.
        /// </summary>
        public static string Execute(string fileName, string workingDirectory, string arguments, int timeoutMinutes,
            bool createNoWindow, bool redirectStandardOutput, bool redirectStandardError, out int exitCode)
        {
            var startInfo = new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = createNoWindow,
                RedirectStandardOutput = redirectStandardOutput,
                RedirectStandardError = redirectStandardError,
            };
            if (!String.IsNullOrEmpty(workingDirectory))
            {
                startInfo.WorkingDirectory = workingDirectory;
            }

            var output = new StringBuilder();
            var error = new StringBuilder();

            using (var process = new Process { StartInfo = startInfo })
            {
                process.OutputDataReceived += (sender, e) => { if (e.Data != null) output.AppendLine(e.Data); };
                process.ErrorDataReceived += (sender, e) => { if (e.Data != null) error.AppendLine(e.Data); };

                process.Start();
                if (redirectStandardOutput) process.BeginOutputReadLine();
                if (redirectStandardError) process.BeginErrorReadLine();

                if (timeoutMinutes > 0 && !process.WaitForExit(timeoutMinutes * 60 * 1000))
                {
                    process.Kill();
                    process.WaitForExit();
                    exitCode = -1;
                }
                else
                {
                    // The parameterless wait also waits until the redirected streams are read to
                    // their end.
                    process.WaitForExit();
                    exitCode = process.ExitCode;
                }
            }

            return exitCode == 0 ? output.ToString() : output.ToString() + error.ToString();
        }
    }
}
