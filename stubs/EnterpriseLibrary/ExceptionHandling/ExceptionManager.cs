// Stand-in for Enterprise Library's Exception Handling Application Block: the exception manager.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    /// <summary>
    /// Applies an exception policy. The one policy known, "Default Exception Policy",
    /// appends the exception to rolling.log in the current folder and asks for no rethrow.
    /// </summary>
    public class ExceptionManager
    {
        /// <summary>The policy that logs to rolling.log.</summary>
        private const string DefaultPolicy = "Default Exception Policy";
        private const string LogFileName = "rolling.log";
        private static readonly object LogLock = new object();

        internal ExceptionManager()
        {
        }

        /// <summary>
        /// Handles <paramref name="exceptionToHandle"/> by the named policy and returns whether
        /// the caller should rethrow it. An unknown policy throws ArgumentException.
        /// </summary>
        public bool HandleException(Exception exceptionToHandle, string policyName)
        {
            if (exceptionToHandle == null) throw new ArgumentNullException("exceptionToHandle");
            if (policyName != DefaultPolicy)
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                    "The exception policy '{0}' is not configured.", policyName), "policyName");

            string entry = FormatEntry(exceptionToHandle, policyName);
            lock (LogLock)
            {
                File.AppendAllText(Path.Combine(Environment.CurrentDirectory, LogFileName), entry);
            }
            return false;
        }

        /// <summary>Timestamp, then type, message and stack trace of the exception and each inner one.</summary>
        private static string FormatEntry(Exception exception, string policyName)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("----------------------------------------");
            text.AppendLine("Timestamp: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));
            text.AppendLine("Policy: " + policyName);
            int depth = 0;
            for (Exception e = exception; e != null; e = e.InnerException, depth++)
            {
                if (depth > 0) text.AppendLine("Inner exception (" + depth + "):");
                text.AppendLine("Type: " + e.GetType().FullName);
                text.AppendLine("Message: " + e.Message);
                text.AppendLine("Stack trace:");
                text.AppendLine(e.StackTrace ?? "(none)");
            }
            text.AppendLine();
            return text.ToString();
        }
    }
}
