using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using SMSClient.Classes;
using SMSClient.Data;
using SMSConsumer;
using Xunit;

namespace SMSClient.Tests
{
    /// <summary>
    /// Sending, credits, accounting, delivery status, the connection test and the queue, against the
    /// SMS gateway stand-in (stubs/SmsGateway) on 127.0.0.1 port 80, the URL that Parameters row 1 holds.
    /// </summary>
    public class GatewayTests : IDisposable
    {
        /// <summary>
        /// Bounds every wait on a background event, task or socket, so a request that hangs fails
        /// the test instead of blocking it.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(15);
        /// <summary>
        /// Null when no gateway is running, so StopGateway can safely be called twice.
        /// </summary>
        private StandInProcess _Gateway;

        public GatewayTests()
        {
            TestDatabase.Create();
        }

        public void Dispose()
        {
            StopGateway();
        }

        [Fact]
        public void SendBatch_GetsTheGatewaysJobNumberAndSpendsACreditForEachSMS()
        {
            // Starts with 10 credits; two messages leave 8, read back through a second SMSUser.
            StartGateway(10);
            SMSUser smsUser = NewSMSUser();
            smsUser.AddSMS("082-123-4567", "", "Your order is ready");
            smsUser.AddSMS("083-765-4321", "", "Your order is ready");

            Assert.True(smsUser.SendBatch());
            Assert.Equal(1001, smsUser.JobID);
            Assert.Equal(8, NewSMSUser().GetSMSCredits());
        }

        [Fact]
        public void CreditsAccountingAndDeliveryStatus_GiveWhatTheGatewayKept()
        {
            StartGateway(10);
            SMSUser smsUser = NewSMSUser();
            smsUser.AddSMS("082-123-4567", "", "Your order is ready");
            smsUser.AddSMS("083-765-4321", "", "Your order is ready");
            Assert.True(smsUser.SendBatch());
            long jobID = smsUser.JobID;     // every SUCCESS answer sets JobID, so keep it before asking anything else

            Assert.Equal(8, smsUser.GetSMSCredits());

            // Two months of accounting are requested: the current month first, holding both
            // messages and both credits, then a month with none.
            XElement[] periods = XElement.Parse(smsUser.GetSMSAccounting(2)).Elements("PERIOD").ToArray();
            Assert.Equal(2, periods.Length);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM", CultureInfo.InvariantCulture), (string)periods[0].Attribute("MONTH"));
            Assert.Equal("2", (string)periods[0].Attribute("SMSCOUNT"));
            Assert.Equal("2", (string)periods[0].Attribute("CREDITSUSED"));
            Assert.Equal("0", (string)periods[1].Attribute("SMSCOUNT"));

            XElement[] statuses = XElement.Parse(smsUser.GetSMSDeliveryStatus(jobID)).Elements("SMS").ToArray();
            Assert.Equal(new[] { "082-123-4567", "083-765-4321" }, statuses.Select(s => (string)s.Attribute("NUMBERTO")));
            Assert.All(statuses, s => Assert.Equal("Delivered", (string)s.Attribute("STATUS")));
            // An unknown job ID gives an answer whose TYPE is ERROR rather than an exception.
            Assert.Equal("ERROR", (string)XElement.Parse(smsUser.GetSMSDeliveryStatus(999)).Attribute("TYPE"));
        }

        [Fact]
        public void SendBatch_WithAWrongPassword_FailsWithTheGatewaysDescription()
        {
            StartGateway(10);
            SMSUser smsUser = NewSMSUser();
            // Overrides the configured password after the header was built from the configuration.
            smsUser.Password = "wrong";
            smsUser.AddSMS("082-123-4567", "", "Your order is ready");

            Assert.False(smsUser.SendBatch());
            // GatewayErrMsg carries the gateway's own description of the refusal.
            Assert.Equal("Invalid user ID or password.", smsUser.GatewayErrMsg);
        }

        [Fact]
        public void SendBatch_WritesTheActionWindowInEnglishUnderAnotherCulture()
        {
            StartGateway(10);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // fr-FR formats dates and numbers differently from English, so a successful send shows
            // the request is written the same way under it. The finally block restores the
            // thread's culture for later tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                SMSUser smsUser = NewSMSUser();
                smsUser.AddSMS("082-123-4567", "", "Your order is ready");
                Assert.True(smsUser.SendBatch(), smsUser.GatewayErrMsg);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Requests_GoThroughTheConfiguredProxyWithoutAProxyUser()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint for
            // Parameters row 10.
            TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            // The gateway host is under the reserved .invalid domain, so the request can only
            // arrive by way of the proxy.
            TestDatabase.Execute("UPDATE Parameters SET ParameterValue = 'http://gateway.invalid/RENVETRAGateway/RENVETRAGateway.asmx' WHERE ParameterID = 1;" +
                                 "UPDATE Parameters SET ParameterValue = '127.0.0.1:" + ((IPEndPoint)proxy.LocalEndpoint).Port + "' WHERE ParameterID = 10;");
            SMSUser smsUser = NewSMSUser();
            // GetEcho runs on another task because it blocks until the proxy answers; the
            // WebException that follows once the listener is stopped without replying is expected
            // and ignored.
            Task echo = Task.Run(() => { try { smsUser.GetEcho(); } catch (WebException) { } });
            try
            {
                Task<TcpClient> accepted = proxy.AcceptTcpClientAsync();
                Assert.True(accepted.Wait(Timeout), "The request did not reach the proxy.");
                // A request sent through a proxy names the absolute URL on its request line, so
                // the first line starts with POST and the full gateway address.
                using (TcpClient client = accepted.Result)
                    Assert.StartsWith("POST http://gateway.invalid/", new StreamReader(client.GetStream()).ReadLine());
            }
            finally
            {
                // Stopping the listener ends the pending request, so the echo task can finish
                // within Timeout.
                proxy.Stop();
                echo.Wait(Timeout);
            }
        }

        [Fact]
        public void TestNetworkConnection_ReportsWhetherTheGatewayRuns()
        {
            StartGateway(10);
            Assert.True(TestConnection());

            // The same check after the process has stopped must report false.
            StopGateway();
            Assert.False(TestConnection());
        }

        [Fact]
        public void ProcessQueue_SendsAQueuedRequestAndLogsTheGatewaysJobNumber()
        {
            StartGateway(10);
            long id = Queue("shop", "secret");
            ManualResetEvent sent = new ManualResetEvent(false);
            EventBroker.MessageSentEventHandler handler = (sender, e) => sent.Set();
            EventBroker.MessageSent += handler;
            try
            {
                // ProcessQueue works in the background; MessageSent signals that the item was sent
                // before the queue and the job register are read.
                NewClient().ProcessQueue();
                Assert.True(sent.WaitOne(Timeout));
            }
            finally
            {
                EventBroker.MessageSent -= handler;
            }

            // A sent item is removed from the queue, and each number gets a job register row
            // carrying the gateway's job number.
            Assert.Null(QueueData.Select(id));
            JobRegister[] jobs = JobRegisterData.SelectAll().ToArray();
            Assert.Equal(new[] { "082-123-4567", "083-765-4321" }, jobs.Select(j => j.CellNumber));
            Assert.All(jobs, j => Assert.Equal(1001, j.ExternalJobID));
        }

        [Fact]
        public void ProcessQueue_CancelsARequestThatTheGatewayRefuses()
        {
            StartGateway(10);
            // With the wrong password the gateway refuses the request.
            long id = Queue("shop", "wrong");
            ManualResetEvent changed = new ManualResetEvent(false);
            EventBroker.QueueChangeEventHandler handler = (sender, e, itemID) => changed.Set();
            EventBroker.QueueChange += handler;
            try
            {
                NewClient().ProcessQueue();
                // QueueChange marks the status change; the item stays in the queue as Cancelled
                // and no job is logged.
                Assert.True(changed.WaitOne(Timeout));
            }
            finally
            {
                EventBroker.QueueChange -= handler;
            }

            Assert.Equal(QueueItem.QueueStatus.Cancelled, QueueData.Select(id).Status);
            Assert.Empty(JobRegisterData.SelectAll());
        }

        private static clsSMSClient NewClient()
        {
            clsSMSClient client = new clsSMSClient();
            // Every helper reads the configuration first, so a broken database fails here.
            Assert.True(client.ReadConfiguration());
            return client;
        }

        /// <summary>
        /// An SMSUser with the header that the program builds from its configuration.
        /// </summary>
        internal static SMSUser NewSMSUser()
        {
            SMSUser smsUser = new SMSUser();
            // BuildSMSHeader fills the SMSUser from the configuration read just before.
            NewClient().BuildSMSHeader(smsUser);
            return smsUser;
        }

        /// <summary>
        /// Queues a request for two numbers as frmSingleSMS does, and returns the queue row's ID.
        /// </summary>
        private static long Queue(string userID, string password)
        {
            SMSUser smsUser = NewSMSUser();
            smsUser.UserID = userID;
            smsUser.Password = password;
            // Sets an action window running from now to seven days ahead.
            smsUser.ActionStart = DateTime.Now;
            smsUser.ActionEnd = DateTime.Now.AddDays(7);
            smsUser.AddSMS("082-123-4567", "", "Your order is ready", "", "", false);
            smsUser.AddSMS("083-765-4321", "", "Your order is ready", "", "", false);
            // The formatted request is what the queue stores and ProcessQueue later sends; the
            // table holds only this row, so Single returns its ID.
            Assert.True(QueueData.Insert(new QueueItem(smsUser.FormattedRequest())));
            return QueueData.SelectAll().Single().ID;
        }

        private static bool TestConnection()
        {
            // Stays null until the event reports, and is read only after the wait succeeds.
            bool? connected = null;
            ManualResetEvent reported = new ManualResetEvent(false);
            EventBroker.ConnectionStatusChangedEventHandler handler = (sender, e, status) => { connected = status; reported.Set(); };
            EventBroker.ConnectionStatusChanged += handler;
            try
            {
                NewClient().TestNetworkConnection();
                Assert.True(reported.WaitOne(Timeout));
                return connected.Value;
            }
            finally
            {
                EventBroker.ConnectionStatusChanged -= handler;
            }
        }

        private void StartGateway(int credits)
        {
            // The credit count is passed to the gateway process as its starting balance.
            _Gateway = StandInProcess.Gateway(credits);
        }

        private void StopGateway()
        {
            // Dispose and the connection test both stop the gateway, so a second call finds null
            // and does nothing.
            if (_Gateway != null)
                _Gateway.Dispose();
            _Gateway = null;
        }
    }
}
