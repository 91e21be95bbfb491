/*
 * Drives the SMS screens through their controls against a test database and, where sending is
 * needed, a gateway process from StandInProcess.Gateway, whose argument is the starting number of
 * credits. DeliverBy writes the delivery method into the parameters table before a form reads it,
 * so the same screens are checked for sending, queuing, and queuing when the gateway is
 * unreachable. Results are read back from the outbox queue, the job register and the gateway's own
 * delivery status for a job, which GatewayJob fetches. Tests that start a gateway keep it in
 * _Gateway so Dispose stops it after the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SMSClient.Classes;
using SMSClient.Data;
using SMSConsumer;
using Xunit;

namespace SMSClient.Tests
{
    /// <summary>
    /// The SMS screens driven through their controls: ad-hoc and bulk SMS, the outbox, the
    /// history, the delivery status, a customer's history and the main window's status bar.
    /// </summary>
    public class SmsScreenTests : IDisposable
    {
        /// <summary>
        /// Set by tests that need the gateway; null when none is running, including after a test
        /// has stopped it itself.
        /// </summary>
        private StandInProcess _Gateway;

        /// <summary>
        /// xUnit creates a new instance per test, so each test starts with a new database and no
        /// gateway.
        /// </summary>
        public SmsScreenTests()
        {
            TestDatabase.Create();
        }

        public void Dispose()
        {
            // Stops the gateway process after the test if one was started and not already stopped.
            if (_Gateway != null)
                _Gateway.Dispose();
        }

        #region Ad-hoc SMS
        [Fact]
        public void AdHocSMS_SendsTwoNumbersAsOneJobAndLogsEach()
        {
            // Sending needs a running gateway, which starts here with 10 credits.
            DeliverBy(clsSMSClient.DeliveryMethods.Send);
            _Gateway = StandInProcess.Gateway(10);
            List<string> dialogs;
            using (frmSingleSMS form = new frmSingleSMS())
            {
                Gui.Show(form);
                SimpleButton send = Gui.Field<SimpleButton>(form, "btnOK");
                // An empty form has nothing to send.
                Assert.False(send.Enabled);
                AddRecipients(form, "082-123-4567", "083-765-4321");
                // Numbers alone are not enough; a message must also be present before Send
                // enables.
                Assert.False(send.Enabled);
                Gui.Field<MemoEdit>(form, "medtMessage").Text = "Your order is ready";
                Gui.Field<MemoEdit>(form, "medtFooter").Text = "Thanks, the shop";
                Assert.True(send.Enabled);
                // A number typed short of 12 characters would not be added on sending.
                Gui.Field<TextEdit>(form, "tedtCellularNo").Text = "082-123";
                Assert.False(send.Enabled);
                // The field is emptied again so the partial number plays no part in the send.
                Gui.Field<TextEdit>(form, "tedtCellularNo").Text = "";

                dialogs = Gui.Dialogs(() => Gui.Click(send));
            }

            Assert.Equal(new[] { "Send SMS: The SMS was sent successfully." }, dialogs);
            // Both numbers go out as the gateway's first job, 1001, and each gets its own register
            // row holding that job ID. Two SMS use 2 of the 10 credits, leaving 8.
            Assert.Equal(new[] { "082-123-4567", "083-765-4321" }, GatewayJob(1001).Select(s => s.NumberTo));
            Assert.Equal(new[] { "082-123-4567:1001", "083-765-4321:1001" }, JobRegisterData.SelectAll().Select(j => j.CellNumber + ":" + j.ExternalJobID));
            Assert.Equal(8, GatewayTests.NewSMSUser().GetSMSCredits());
        }

        [Fact]
        public void AdHocSMS_QueuedMessageIsListedInTheOutbox()
        {
            DeliverBy(clsSMSClient.DeliveryMethods.Queue);
            // With the Queue method nothing reaches a gateway, so none is started.
            List<string> dialogs = SendAdHoc("0821234567", "Your order is ready");

            Assert.Equal(new[] { "Send SMS: The SMS was queued successfully." }, dialogs);
            using (frmOutbox outbox = new frmOutbox())
            {
                Gui.Show(outbox);
                GridView view = Gui.Field<GridView>(outbox, "gridViewOutbox");
                Assert.Equal(1, view.RowCount);
                Assert.Equal("Your order is ready", view.GetRowCellValue(0, "Message"));
                Assert.Equal(DateTime.Today, ((DateTime)view.GetRowCellValue(0, "ActionWindowStart")).Date);
            }
        }

        [Fact]
        public void AdHocSMS_IsQueuedWhenTheGatewayIsDown()
        {
            // No gateway is started, so the send fails and SendOrQueue falls back to the queue;
            // the job register stays empty.
            DeliverBy(clsSMSClient.DeliveryMethods.SendOrQueue);

            List<string> dialogs = SendAdHoc("0821234567", "Your order is ready");

            Assert.Equal(new[] { "Send SMS: The SMS was queued successfully." }, dialogs);
            Assert.Single(QueueData.SelectAll());
            Assert.Empty(JobRegisterData.SelectAll());
        }

        [Fact]
        public void AdHocSMS_SendOnlyOneGivesARepeatedNumberEveryPartOnce()
        {
            DeliverBy(clsSMSClient.DeliveryMethods.Queue);
            using (frmSingleSMS form = new frmSingleSMS())
            {
                Gui.Show(form);
                // The second number has the same digits in another format, so it counts as a
                // repeat; the 100-word message needs more than one part.
                AddRecipients(form, "082-123-4567", "082 123 4567");
                Gui.Field<MemoEdit>(form, "medtMessage").Text = string.Join(" ", Enumerable.Repeat("word", 100));
                Gui.Field<CheckEdit>(form, "chkSendOnlyOne").Checked = true;
                Gui.Dialogs(() => Gui.Click(Gui.Field<SimpleButton>(form, "btnOK")));
            }

            string request = QueueData.SelectAll().Single().FormattedRequest;
            // Counting "<SMS " occurrences gives two elements, one per message part for the single
            // number kept; the space-separated form never appears in the request.
            Assert.Equal(2, request.Split(new[] { "<SMS " }, StringSplitOptions.None).Length - 1);
            Assert.DoesNotContain("082 123 4567", request);
        }

        [Fact]
        public void AdHocSMS_PreviewsTheConfirmationOfEachRecipient()
        {
            DeliverBy(clsSMSClient.DeliveryMethods.Queue);
            // A ReportTemplates instance is held for as long as the form runs and is disposed
            // after it.
            using (new ReportTemplates())
            using (frmSingleSMS form = new frmSingleSMS())
            {
                Gui.Show(form);
                AddRecipients(form, "082-123-4567", "083-765-4321");
                Gui.Field<MemoEdit>(form, "medtMessage").Text = "Your order is ready";
                Gui.Field<CheckEdit>(form, "chkPrintConfirmation").Checked = true;
                int pages = 0;

                // Two dialogs follow the click. The queued message box gets an empty callback,
                // then the confirmation preview has the child count of its first control recorded
                // in pages.
                List<string> dialogs = Gui.Dialogs(() => Gui.Click(Gui.Field<SimpleButton>(form, "btnOK")), box => { }, preview => pages = preview.Controls[0].Controls.Count);

                Assert.Equal(new[] { "Send SMS: The SMS was queued successfully.", "SMS Confirmation: " }, dialogs);
                Assert.Equal(1, pages);
            }
        }
        #endregion

        #region Bulk SMS
        [Fact]
        public void BulkSMS_SendsTheMergedTemplateToEachChosenCustomer()
        {
            DeliverBy(clsSMSClient.DeliveryMethods.Send);
            _Gateway = StandInProcess.Gateway(10);
            AddCustomers();
            TemplateData.Insert(new Template { TemplateText = "Dear <Name>, your order is ready." });
            List<string> dialogs;
            using (frmSMSWizard wizard = new frmSMSWizard())
            {
                Gui.Show(wizard);
                // The opted-out third customer is not listed among the wizard's recipients.
                Assert.Equal(new[] { "Anne Andrews", "Bob Brown" }, Recipients(wizard).Select(c => c.Name));
                Gui.Click(Gui.Field<SimpleButton>(wizard, "btnSelectAll"));
                LookUpEdit template = Gui.Field<LookUpEdit>(wizard, "lookUpEditTemplate");
                // Gui.Pump processes pending window messages so the template choice takes effect
                // before OK is clicked.
                template.SelectedIndex = 0;
                Gui.Pump();

                dialogs = Gui.Dialogs(() => Gui.Click(Gui.Field<SimpleButton>(wizard, "btnOK")));
            }

            Assert.Equal(new[] { "Send Bulk SMS: The SMS was sent successfully." }, dialogs);
            // The send is one gateway job with two SMS. <Name> is merged separately for each
            // customer, and GetSMSJobRegister(0) reports the account numbers of both.
            Assert.Equal(2, GatewayJob(1001).Count);
            Assert.Equal(new[] { "Dear Anne Andrews, your order is ready.", "Dear Bob Brown, your order is ready." },
                JobRegisterData.SelectAll().OrderBy(j => j.CustomerID).Select(j => j.Message));
            Assert.Equal(new[] { "ACC001", "ACC002" }, new clsSMSClient().GetSMSJobRegister(0).Tables[0].Rows.Cast<DataRow>().Select(r => r["AccNo"]));
        }

        [Fact]
        public void BulkSMS_QueuesEachCustomersCode()
        {
            DeliverBy(clsSMSClient.DeliveryMethods.Queue);
            AddCustomers();
            using (frmSMSWizard wizard = new frmSMSWizard())
            {
                Gui.Show(wizard);
                Gui.Click(Gui.Field<SimpleButton>(wizard, "btnSelectAll"));
                Gui.Field<MemoEdit>(wizard, "medtMessage").Text = "Hello <Name>";
                Gui.Dialogs(() => Gui.Click(Gui.Field<SimpleButton>(wizard, "btnOK")));
            }

            // A queued bulk send is one queue item whose request carries a CUSTOMERCODE attribute
            // for each selected customer.
            string request = QueueData.SelectAll().Single().FormattedRequest;
            Assert.Contains("CUSTOMERCODE=\"ACC001\"", request);
            Assert.Contains("CUSTOMERCODE=\"ACC002\"", request);
        }

        [Fact]
        public void BulkSMS_ImportedRecipientsReplaceTheList()
        {
            AddCustomers();
            using (frmSMSWizard wizard = new frmSMSWizard())
            {
                Gui.Show(wizard);

                // The file dialog's handler picks the CSV file under Data; the imported numbers
                // take the place of the database customers, and all of them are selected.
                Gui.Dialogs(() => Gui.Click(Gui.Field<SimpleButton>(wizard, "btnImportCSV")),
                    fileDialog => Gui.ChooseFile(fileDialog, Path.GetFullPath(Path.Combine("Data", "cells.csv"))));

                Assert.Equal(new[] { "0821234567", "0837654321" }, Recipients(wizard).Select(c => c.Cell));
                Assert.All(Recipients(wizard), c => Assert.True(c.Select));
            }
        }

        [Fact]
        public void BulkSMS_FromACustomersSMSButtonChoosesThatCustomer()
        {
            AddCustomers();
            frmSMSClient main = new frmSMSClient();
            try
            {
                Gui.Show(main);
                main.OpenMenu("CUSTMAINT001");
                Form customers = main.MdiChildren.Single();
                // Row handle 1 is the second customer, ACC002. The wizard opened by the SMS button
                // is read inside the handler while it is open, and only that customer must be
                // selected.
                Gui.Field<GridView>(customers, "gridTab1View").FocusedRowHandle = 1;
                List<Customer> chosen = null;

                Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(customers, "barButtonItemSMS")),
                    wizard => chosen = Recipients(wizard).Where(c => c.Select).ToList());

                Assert.Equal(new[] { "ACC002" }, chosen.Select(c => c.AccNo));
            }
            finally
            {
                main.Close();
            }
        }
        #endregion

        #region Outbox
        [Fact]
        public void Outbox_DeletesAnItemAndSendsTheRest()
        {
            _Gateway = StandInProcess.Gateway(10);
            // Two queued items, each with the one-day action window from now that QueuedRequest
            // builds.
            QueueData.Insert(new QueueItem(QueuedRequest("0821234567", "First")));
            QueueData.Insert(new QueueItem(QueuedRequest("0831234567", "Second")));
            using (frmOutbox outbox = new frmOutbox())
            {
                Gui.Show(outbox);
                GridView view = Gui.Field<GridView>(outbox, "gridViewOutbox");
                Assert.Equal(new object[] { "First", "Second" }, new[] { view.GetRowCellValue(0, "Message"), view.GetRowCellValue(1, "Message") });

                view.FocusedRowHandle = 0;
                // barButtonItem2 deletes the focused first item after a Yes confirmation, leaving
                // the second at handle 0.
                Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(outbox, "barButtonItem2")), box => Gui.Press(box, "Yes"));
                Assert.Equal("Second", view.GetRowCellValue(0, "Message"));

                // barButtonItem3 sends what remains. The send finishes later, so the test waits
                // for the grid to empty, then checks that the gateway received only the second
                // number.
                Gui.Click(Gui.Field<BarItem>(outbox, "barButtonItem3"));
                Assert.True(Gui.WaitFor(() => view.RowCount == 0));
            }
            Assert.Equal(new[] { "0831234567" }, GatewayJob(1001).Select(s => s.NumberTo));
        }
        #endregion

        #region History
        [Fact]
        public void History_ShowsTheJobsOfEachView()
        {
            // One job each at 0, 5, 20, 200 and 400 days old. The default view shows today's job;
            // the 7-day, 30-day and year views show 2, 3 and 4; the 400-day job never shows.
            foreach (int daysAgo in new[] { 0, 5, 20, 200, 400 })
                LogJob(DateTime.Now.AddDays(-daysAgo), 0);
            using (frmHistory history = new frmHistory())
            {
                Gui.Show(history);
                GridView view = Gui.Field<GridView>(history, "gridViewJobHistory");
                Assert.Equal(1, view.RowCount);
                List<int> counts = new List<int>();
                foreach (string item in new[] { "barCheckItemView7Days", "barCheckItemView30Days", "barCheckItemViewYear" })
                {
                    // The view submenu is opened again before each of its items is clicked.
                    Gui.Open(Gui.Field<BarSubItem>(history, "barSubItem1"));
                    Gui.Click(Gui.Field<BarItem>(history, item));
                    counts.Add(view.RowCount);
                }
                // A new job appears after Refresh; with the year view still chosen, the count goes
                // from 4 to 5.
                LogJob(DateTime.Now, 0);
                Gui.Click(Gui.Field<BarItem>(history, "barButtonItemRefresh"));

                Assert.Equal(new[] { 2, 3, 4 }, counts);
                Assert.Equal(5, view.RowCount);
                // A message sent from another screen shows without a refresh.
                LogJob(DateTime.Now, 0);
                EventBroker.OnMessageSent();
                Assert.Equal(6, view.RowCount);
            }
        }

        [Fact]
        public void History_PreviewsTheViewAndTheDeliveryReport()
        {
            LogJob(DateTime.Now, 1001);
            using (new ReportTemplates())
            using (frmHistory history = new frmHistory())
            {
                Gui.Show(history);
                Gui.Open(Gui.Field<BarSubItem>(history, "barSubItemPrint"));
                // Both items sit in the Print submenu, so it is opened before each click, and each
                // click raises one preview.
                List<string> dialogs = Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(history, "barButtonItemPrintView")));
                Gui.Open(Gui.Field<BarSubItem>(history, "barSubItemPrint"));
                dialogs.AddRange(Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(history, "barButtonItemPrintOther"))));

                Assert.Equal(new[] { "Print Preview: ", "SMS Delivery Report: " }, dialogs);
            }
        }

        [Fact]
        public void History_ExportsToExcelHtmlAndPdf()
        {
            LogJob(DateTime.Now, 1001);
            using (frmHistory history = new frmHistory())
            {
                Gui.Show(history);
                foreach (string format in new[] { "Excel", "HTML", "PDF" })
                {
                    // The name is typed without its extension, which the dialog adds from its filter.
                    string file = Path.GetFullPath("history." + (format == "Excel" ? "xlsx" : format.ToLower()));
                    // Any earlier file is deleted so the size check proves this export wrote it.
                    File.Delete(file);
                    Gui.Open(Gui.Field<BarSubItem>(history, "barSubItemExport"));
                    // Two dialogs follow: the save dialog, given the name without its extension,
                    // then a prompt that is answered No.
                    Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(history, "barButtonItemExport" + format)), save => Gui.ChooseFile(save, Path.ChangeExtension(file, null)), open => Gui.Press(open, "No"));
                    Assert.True(new FileInfo(file).Length > 0, file);
                }
                Assert.Contains("<td>Your order is ready</td>", File.ReadAllText("history.html"));
            }
        }

        [Fact]
        public void History_ShowsTheGatewaysDeliveryStatusOfTheFocusedJob()
        {
            _Gateway = StandInProcess.Gateway(10);
            // The batch is sent straight through the gateway with SMSUser, and its job ID is
            // logged so the history has a job the gateway knows.
            SMSUser smsUser = GatewayTests.NewSMSUser();
            smsUser.AddSMS("082-123-4567", "", "Your order is ready");
            smsUser.AddSMS("083-765-4321", "", "Your order is ready");
            Assert.True(smsUser.SendBatch());
            LogJob(DateTime.Now, smsUser.JobID);
            using (frmHistory history = new frmHistory())
            {
                Gui.Show(history);
                List<string> numbers = null;

                // barButtonItem2 opens the delivery status dialog for the focused job; its grid is
                // read inside the handler while the dialog is open.
                Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(history, "barButtonItem2")),
                    status => numbers = Enumerable.Range(0, 2).Select(i => (string)Gui.Field<GridView>(status, "gridViewDeliveryStatus").GetRowCellValue(i, "NumberTo")).ToList());

                Assert.Equal(new[] { "082-123-4567", "083-765-4321" }, numbers);
            }
        }

        [Fact]
        public void CustomerHistory_ShowsThatCustomersJobsOnly()
        {
            AddCustomers();
            clsSMSClient client = new clsSMSClient();
            client.ReadConfiguration();
            // All three customers are marked selected and logged as one bulk job; the history form
            // limited to the second customer's ID must show just that customer's row.
            client.LogBulkSMS(CustomerData.SelectAll().Select(c => { c.Select = true; return c; }).ToList(), "Your order is ready", 1001, DateTime.Now, DateTime.Now.AddDays(1));
            using (frmCustomerHistory history = new frmCustomerHistory { CustomerID = CustomerData.SelectByAccountNo("ACC002").CustomerID })
            {
                Gui.Show(history);
                GridView view = Gui.Field<GridView>(history, "gridViewJobHistory");
                Assert.Equal(1, view.RowCount);
                Assert.Equal("ACC002", view.GetRowCellValue(0, "AccNo"));

                Gui.Open(Gui.Field<BarSubItem>(history, "barSubItemPrint"));
                Assert.Equal(new[] { "Print Preview: " }, Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(history, "barButtonItemPrintView"))));
            }
        }
        #endregion

        #region Status bar
        [Fact]
        public void StatusBar_ShowsTheConnectionAndTheCredits()
        {
            _Gateway = StandInProcess.Gateway(10);
            frmSMSClient main = new frmSMSClient();
            try
            {
                Gui.Show(main);
                BarItem connection = Gui.Field<BarItem>(main, "barStaticItemConnection");
                BarItem credits = Gui.Field<BarItem>(main, "barStaticItemCredits");
                // The credits caption is filled in later, so the test waits for it; by then the
                // connection caption reads Connected.
                Assert.True(Gui.WaitFor(() => credits.Caption == "Credits: 10"));
                Assert.Equal("Connected", connection.Caption);

                // The gateway is stopped and _Gateway cleared so Dispose does not stop it twice;
                // TestNetworkConnection on the window's own clsSMSClient then turns the caption to
                // Not connected.
                _Gateway.Dispose();
                _Gateway = null;
                Gui.Field<clsSMSClient>(main, "_SMSClient").TestNetworkConnection();

                Assert.True(Gui.WaitFor(() => connection.Caption == "Not connected"));
            }
            finally
            {
                main.Close();
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Writes the enum's integer value into ParameterID 4, which the screens then use as the
        /// delivery method.
        /// </summary>
        private static void DeliverBy(clsSMSClient.DeliveryMethods method)
        {
            TestDatabase.Execute("UPDATE Parameters SET ParameterValue = '" + (int)method + "' WHERE ParameterID = 4;");
        }

        /// <summary>
        /// Types each number and clicks Add, once per number, in the order given.
        /// </summary>
        private static void AddRecipients(frmSingleSMS form, params string[] numbers)
        {
            foreach (string number in numbers)
            {
                Gui.Field<TextEdit>(form, "tedtCellularNo").Text = number;
                Gui.Click(Gui.Field<SimpleButton>(form, "btnAddNumber"));
            }
        }

        /// <summary>
        /// Opens the single SMS form, adds one number and a message, clicks Send and returns the
        /// dialogs raised.
        /// </summary>
        private static List<string> SendAdHoc(string number, string message)
        {
            using (frmSingleSMS form = new frmSingleSMS())
            {
                Gui.Show(form);
                AddRecipients(form, number);
                Gui.Field<MemoEdit>(form, "medtMessage").Text = message;
                return Gui.Dialogs(() => Gui.Click(Gui.Field<SimpleButton>(form, "btnOK")));
            }
        }

        private static void AddCustomers()
        {
            CustomerData.Insert(new Customer { AccNo = "ACC001", Name = "Anne Andrews", Cell = "0821234567" });
            CustomerData.Insert(new Customer { AccNo = "ACC002", Name = "Bob Brown", Cell = "0831234567" });
            // The third customer has opted out of SMS, so the wizard leaves it out.
            CustomerData.Insert(new Customer { AccNo = "ACC003", Name = "Carl Cole", Cell = "0841234567", SMSOptOut = true });
        }

        private static List<Customer> Recipients(Form wizard)
        {
            // The wizard's recipient grid is bound to a Customer sequence, which is copied to a
            // list.
            return ((IEnumerable<Customer>)Gui.Field<GridControl>(wizard, "gridControlRecipients").DataSource).ToList();
        }

        private static void LogJob(DateTime received, long externalJobID)
        {
            // Every date field of the job takes the given time except the window end, which is one
            // day later; externalJobID ties the row to a gateway job where one exists.
            JobRegisterData.Insert(new JobRegister(JobType.BulkSMS, -1, "0821234567", "anne:pc", received, received, received, "Your order is ready", received, received.AddDays(1), externalJobID));
        }

        private static string QueuedRequest(string number, string message)
        {
            // Builds a request for one number with a one-day action window from now, in the format
            // QueueItem reads.
            SMSUser smsUser = GatewayTests.NewSMSUser();
            smsUser.ActionStart = DateTime.Now;
            smsUser.ActionEnd = DateTime.Now.AddDays(1);
            smsUser.AddSMS(number, "", message);
            return smsUser.FormattedRequest();
        }

        /// <summary>
        /// The SMS of a job, as the gateway stand-in kept them.
        /// </summary>
        private static List<DeliveryStatus> GatewayJob(long jobID)
        {
            // Asks the gateway, through a new SMSUser, for the delivery status of the job and
            // parses the reply with frmDeliveryStatus.ReadDeliveryStatus.
            return frmDeliveryStatus.ReadDeliveryStatus(GatewayTests.NewSMSUser().GetSMSDeliveryStatus(jobID)).ToList();
        }
        #endregion
    }
}
