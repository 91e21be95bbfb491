/*
 * Emails the local "rolling.log" file as an attachment to a fixed support address over SMTP, and
 * does nothing when that file is absent. The parameterless overload sends with an empty subject
 * suffix. The log is copied to "ErrorLog.log" and the copy is attached, then deleted in a finally
 * block after the send. Send failures are rewrapped with their details, and every failure is
 * caught and passed to Utilities.LogException.
 */
using System;
using System.Net.Mail;
using System.Net.Mime;
using System.IO;
using SMSClient.Classes;

namespace SMSClient
{
    public class SendLog
    {
        public void SendErrorLog()
        {
            SendErrorLog("");
        }

        public void SendErrorLog(string logMessage)
        {
            string logFilePath;

            // This is a relative path, so it resolves against the process's current working
            // directory.
            logFilePath = "rolling.log";

            try
            {
                if (File.Exists(logFilePath))
                {
                    clsSMSClient smsClient = new clsSMSClient();

                    // This runs before EmailAddress is read below, which chooses the sender.
                    smsClient.ReadConfiguration();

                    // With no configured address, the sender is this user at this machine, named
                    // after the OS version.
                    MailMessage message =
                        new MailMessage(
                            string.IsNullOrEmpty(smsClient.EmailAddress) ? string.Format("\"{0}\" <{1}@{2}>", Environment.OSVersion, Environment.UserName, Environment.MachineName) : smsClient.EmailAddress,
                            "support@errorlogs.example",
                            "SMSClient Error Log " + logMessage,
                            "See the attached error log.");

                    // Overwrite is true, so an existing ErrorLog.log is replaced rather than
                    // raising an IOException.
                    File.Copy(logFilePath, "ErrorLog.log", true);

                    Attachment attachment = new Attachment("ErrorLog.log", MediaTypeNames.Application.Octet);

                    ContentDisposition disposition = attachment.ContentDisposition;
                    // The dates come from the original log, not the copy, whose creation time
                    // would be the moment of copying.
                    disposition.CreationDate = File.GetCreationTime(logFilePath);
                    disposition.ModificationDate = File.GetLastWriteTime(logFilePath);
                    disposition.ReadDate = File.GetLastAccessTime(logFilePath);

                    message.Attachments.Add(attachment);

                    SmtpClient client = new SmtpClient("smtp.errorlogs.example");

                    try
                    {
                        client.Send(message);
                    }
                    catch (Exception ex)
                    {
                        // The send failure's message, source and stack are folded into the new
                        // exception's text, which the outer catch then logs.
                        throw new Exception(string.Format("Exception when sending error log. Message: {0}\nSource: {1}\nStack: {2}\nData: {3}",
                            ex.Message, ex.Source, ex.StackTrace, ex.Data));
                    }
                    finally
                    {
                        // Disposing the attachment releases its stream before the copy is deleted,
                        // whether or not the send succeeded.
                        attachment.Dispose();
                        message.Dispose();
                        client.Dispose();

                        File.Delete("ErrorLog.log");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the configuration read, copy, attachment, send and cleanup all end
                // up here.
                Utilities.LogException(ex, false);
            }
        }

    }
}
