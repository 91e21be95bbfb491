using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Xunit;

namespace SMSClient.Tests
{
    /// <summary>
    /// The SMS gateway stand-in (stubs/SmsGateway) on 127.0.0.1 port 80, the URL that Parameters
    /// row 1 holds, with the account shop/secret. Disposing it stops it.
    /// </summary>
    internal sealed class GatewayProcess : IDisposable
    {
        private Process _Process;

        /// <summary>
        /// Starts the stand-in and waits for its "listening" line; the database is pointed at its
        /// account.
        /// </summary>
        internal GatewayProcess(int credits)
        {
            TestDatabase.Execute("UPDATE Parameters SET ParameterValue = 'shop' WHERE ParameterID = 2;" +
                                 "UPDATE Parameters SET ParameterValue = 'secret' WHERE ParameterID = 3;");
            ProcessStartInfo start = new ProcessStartInfo("mono", "SmsGateway.exe shop secret " + credits)
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            _Process = Process.Start(start);
            Task<string> line = _Process.StandardOutput.ReadLineAsync();
            Assert.True(line.Wait(TimeSpan.FromSeconds(15)), "The gateway stand-in did not start.");
            Assert.StartsWith("listening", line.Result ?? "(it ended)");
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
