namespace SMSClient.Classes {
    using DevExpress.XtraGrid.Views.Base;
    using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Net.NetworkInformation;
    using System.Text;
    
    
    internal static class Utilities {
        
        /// <summary>
        /// Handles the CustomDrawEmptyForeground event on an XtraGrid.
        /// </summary>
        internal static void gridView_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e, string text) {
            // Assumes the sender is a ColumnView; any other sender makes view null and the next
            // line throws.
            ColumnView view = sender as ColumnView;
            string s = "";
            
            DataView dv = view.DataSource as DataView;
            // Only a DataView source is recognised; any other source, or an empty view, gets the
            // hint text.
            if (dv == null || dv.Count == 0) {
                // The data set is empty, so let's output the text.
                s = text;
            }
            
            // A new Font is created on every paint and disposed after drawing.
            using (Font f = new Font("Verdana", 14, FontStyle.Regular))
            using (StringFormat sf = new StringFormat() { 
                Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center
            })
            {
                // Insets the left and top by 5 and shrinks width and height by 5, so the right and
                // bottom edges are not inset.
                Rectangle r = new Rectangle(e.Bounds.Left + 5, e.Bounds.Top + 5, e.Bounds.Width - 5, e.Bounds.Height - 5);
                // When data is present s stays empty, so nothing visible is drawn.
                e.Graphics.DrawString(s, f, Brushes.Gainsboro, r, sf);
            }
        }
        
        /// <summary>
        /// Sends a single 'Ping' to the provided host to determine status.
        /// </summary>
        /// <param name="hostName">Hostname/Address</param>
        /// <returns>enumerated IP status</returns>
        internal static IPStatus PingHost(string hostName) {
            // Send blocks until a reply comes or the default timeout ends; an unresolvable host
            // throws rather than returning a status.
            using (Ping pingSender = new Ping())
            {
                PingReply reply = pingSender.Send(hostName);
                return reply.Status;
            }
        }
        
        /// <summary>
        /// Builds a validation error string from the contents of a ValidationResults instance.
        /// </summary>
        internal static string BuildValidationError(ValidationResults results) {
            StringBuilder sb = new StringBuilder();
            foreach (ValidationResult vr in results) {
                // Writes one "Key: Message" line for each failure; empty results give an empty
                // string.
                sb.AppendLine(string.Format(CultureInfo.CurrentCulture,"{0}: {1}", vr.Key, vr.Message));
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// Builds an exception message from the contents of a handled exception.
        /// </summary>
        internal static string BuildExceptionMessage(Exception ex) {
            // Walks at most two levels of inner exceptions; deeper causes are dropped.
            string s = ex.Message;
            if (ex.InnerException != null) {
                s += "\r\n" + ex.InnerException.Message;
                if (ex.InnerException.InnerException != null) {
                    s += "\r\n" + ex.InnerException.InnerException.Message;
                }
            }
            return s;
        }
        
        /// <summary>
        /// Handler for exceptions - Consider this method as your one-stop shop
        /// for exception handling and ensure that this method is singularly
        /// responsible for all exception events.
        /// </summary>
        internal static void LogException(Exception ex, bool forceRethrow) {
            // Runs the configured "Default Exception Policy", which logs the exception and decides
            // whether it should be rethrown.
            bool rethrow = new ExceptionPolicyFactory(Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ConfigurationSourceFactory.Create()).CreateManager().HandleException(ex, "Default Exception Policy");
            
            // If !(forced rethrow) and policy says not to rethrow, then end here...
            if ((!(forceRethrow) && !(rethrow))) {
                return;
            }
            
            // Throws a new plain Exception that carries only the joined messages; the original
            // type and stack trace are not kept.
            throw new Exception(BuildExceptionMessage(ex));
        }
    }
}
