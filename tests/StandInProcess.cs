using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Xunit;

namespace SMSClient.Tests
{
    /// <summary>
    /// A stand-in server (stubs/) run beside the tests; disposing it stops it.
    /// </summary>
    internal sealed class StandInProcess : IDisposable
    {
        private Process _Process;

        /// <summary>
        /// Starts the stand-in and waits for its "listening" line.
        /// </summary>
        private StandInProcess(string exe, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", exe + " " + arguments)
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            _Process = Process.Start(start);
            Task<string> line = _Process.StandardOutput.ReadLineAsync();
            Assert.True(line.Wait(TimeSpan.FromSeconds(15)), exe + " did not start.");
            Assert.StartsWith("listening", line.Result ?? "(it ended)");
        }

        /// <summary>
        /// The SMS gateway stand-in on 127.0.0.1 port 80, the URL that Parameters row 1 holds,
        /// with the account shop/secret, which the database is pointed at.
        /// </summary>
        internal static StandInProcess Gateway(int credits)
        {
            TestDatabase.Execute("UPDATE Parameters SET ParameterValue = 'shop' WHERE ParameterID = 2;" +
                                 "UPDATE Parameters SET ParameterValue = 'secret' WHERE ParameterID = 3;");
            return new StandInProcess("SmsGateway.exe", "shop secret " + credits);
        }

        /// <summary>
        /// The support mail server stand-in on port 25, keeping each mail in the folder.
        /// </summary>
        internal static StandInProcess MailServer(string folder)
        {
            return new StandInProcess("SmtpServer.exe", "\"" + folder + "\"");
        }

        /// <summary>
        /// Closes the stand-in's input, which ends it; kills it if it doesn't end.
        /// </summary>
        public void Dispose()
        {
            if (_Process == null)
                return;
            _Process.StandardInput.Close();
            if (!_Process.WaitForExit(5000))
                _Process.Kill();
            _Process.WaitForExit();
            _Process.Dispose();
            _Process = null;
        }
    }
}
