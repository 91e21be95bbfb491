/*
 * Holds helpers for the client's grid views, network checks and error reporting. The grid's
 * empty-foreground paint handler draws a grey centred message when the view's data source is not a
 * DataView or has no rows. PingHost reports whether a host replies. The two message builders
 * flatten validation results and exception chains into text. LogException hands an exception to
 * the configured "Default Exception Policy", and when that policy or the caller asks for it,
 * throws a new Exception that carries the flattened message.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Drawing;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using DevExpress.XtraGrid.Views.Base;
using System.Data;

namespace SMSClient.Classes
{
    static class Utilities
    {
        internal static void gridView_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e, string text)
        {
            ColumnView view = sender as ColumnView;
            string s = "";
            System.Data.DataView dv = view.DataSource as System.Data.DataView;
            // The message shows when the source is not a DataView at all or holds no rows.
            // Otherwise an empty string is drawn, which paints nothing.
            if (dv == null || dv.Count == 0) s = text;
            // A new Font is created on each paint event and disposed after drawing.
            using (Font f = new Font("Verdana", 14, FontStyle.Regular))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                // The text area is shifted 5 pixels right and down and shrunk by 5 in each
                // dimension. For example, bounds 0,0,200,100 become 5,5,195,95.
                Rectangle bounds = new Rectangle(e.Bounds.Left + 5, e.Bounds.Top + 5, e.Bounds.Width - 5, e.Bounds.Height - 5);
                e.Graphics.DrawString(s, f, Brushes.Gainsboro, bounds, format);
            }
        }

        internal static System.Net.NetworkInformation.IPStatus PingHost(string hostName)
        {
            using (System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping())
            {
                // Send waits with its default timeout and returns the reply status, such as
                // Success or TimedOut. A failure inside Send, such as a host name that cannot be
                // resolved, throws rather than returning a status.
                return ping.Send(hostName).Status;
            }
        }

        internal static string BuildValidationError(ValidationResults results)
        {
            System.Text.StringBuilder errorMessages = new System.Text.StringBuilder();
            foreach (ValidationResult errorResult in results)
            {
                errorMessages.AppendLine(string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}: {1}", errorResult.Key, errorResult.Message));
            }
            return errorMessages.ToString();
        }

        internal static string BuildExceptionMessage(Exception ex)
        {
            // Walks at most two levels down the chain. For a chain with messages A, B, C and D,
            // the result is "A\r\nB\r\nC" and D is left out.
            string strMessage = ex.Message;
            Exception innerException = ex.InnerException;
            if (innerException != null)
            {
                strMessage = strMessage + "\r\n" + innerException.Message;
                Exception innermostException = innerException.InnerException;
                if (innermostException != null)
                    strMessage = strMessage + "\r\n" + innermostException.Message;
            }
            return strMessage;
        }

        internal static void LogException(Exception ex, bool forceRethrow)
        {
            //Exception handling.
            bool rethrow = new ExceptionPolicyFactory(ConfigurationSourceFactory.Create()).
                   CreateManager().HandleException(ex, "Default Exception Policy");
            // HandleException returns whether the policy recommends rethrowing. If either that or
            // forceRethrow is true, a new Exception is raised that holds only the combined message
            // text.
            if (forceRethrow || rethrow)
                throw new Exception(Utilities.BuildExceptionMessage(ex));
        }
    }
}
