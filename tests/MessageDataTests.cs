/*
 * Exercises the data layer against a newly created test database: templates through TemplateData
 * and clsSMSClient, users through UserData, outbox items through QueueData, and the job register
 * through clsSMSClient's logging and history upkeep. Each test seeds rows, calls the code under
 * test and reads the rows back to check what was stored. A clsSMSClient calls ReadConfiguration
 * before it logs or trims history, because the history switches and the maximum age come from
 * there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using Common;
using Common.Data;
using SMSClient.Classes;
using SMSClient.Data;
using Xunit;

namespace SMSClient.Tests
{
    /// <summary>
    /// Templates, users, the outbox queue and the send history.
    /// </summary>
    public class MessageDataTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one and every test
        /// starts on a newly created database.
        /// </summary>
        public MessageDataTests()
        {
            TestDatabase.Create();
        }

        [Fact]
        public void TemplateData_InsertsUpdatesCountsAndDeletes()
        {
            TemplateData.Insert(new Template { TemplateText = "Your order is ready" });
            TemplateData.Insert(new Template { TemplateText = "Dear <Name>" });
            Assert.Equal(2, TemplateData.CountTemplates());

            // IDs come from the database, so the row is found by its text instead of being
            // assumed.
            Template template = TemplateData.SelectAll().Find(t => t.TemplateText == "Dear <Name>");
            template.TemplateText = "Dear <Salutation>";
            TemplateData.Update(template);
            Assert.Contains(TemplateData.SelectAll(), t => t.TemplateID == template.TemplateID && t.TemplateText == "Dear <Salutation>");
            clsSMSClient client = new clsSMSClient();
            // The same row is written back through clsSMSClient, which addresses it by TemplateID;
            // the DataSet it returns names the text column "Template", not TemplateText.
            Assert.True(client.SaveSMSTemplate(template.TemplateID, "Dear <Name>"));
            Assert.Equal("Dear <Name>", client.GetSMSTemplate(template.TemplateID).Tables[0].Rows[0]["Template"]);

            TemplateData.Delete(template);
            Assert.Equal(1, TemplateData.CountTemplates());
        }

        [Fact]
        public void UserData_SaveInsertsThenUpdates()
        {
            // Save on a name with no stored user inserts it and returns true; the stored user then
            // carries a positive UserID.
            Assert.True(UserData.Save(new User("anne", "anne@shop.example", "Thanks, Anne", true)));
            User user = UserData.Select("anne");
            Assert.True(user.UserID > 0);
            Assert.True(user.AutoPrintReport);

            user.SMSFooter = "Regards";
            user.AutoPrintReport = false;
            Assert.True(UserData.Save(user));

            // A lookup by the upper-case name must return the same UserID, so the second Save
            // updated the row instead of adding one, and the lookup ignores case; an unknown name
            // yields null.
            User again = UserData.Select("ANNE");
            Assert.Equal(user.UserID, again.UserID);
            Assert.Equal("Regards", again.SMSFooter);
            Assert.False(again.AutoPrintReport);
            Assert.Null(UserData.Select("bob"));
        }

        [Fact]
        public void QueueData_ClaimsAQueuedRequestOnce()
        {
            SMSConsumer.SMSUser smsUser = new SMSConsumer.SMSUser { UserID = "shop", Password = "secret" };
            smsUser.ActionStart = new DateTime(2026, 3, 1, 8, 0, 0);
            smsUser.ActionEnd = new DateTime(2026, 3, 8, 8, 0, 0);
            smsUser.AddSMS("082-123-4567", "", "Your order is ready");
            smsUser.AddSMS("083-765-4321", "", "Your order is ready");
            // QueueItem reads the action window and the message text out of this formatted
            // request, which the next asserts check.
            Assert.True(QueueData.Insert(new QueueItem(smsUser.FormattedRequest())));

            QueueItem item = Assert.Single(QueueData.SelectAll());
            Assert.Equal(QueueItem.QueueStatus.New, item.Status);
            Assert.Equal(new DateTime(2026, 3, 1, 8, 0, 0), item.ActionWindowStart);
            Assert.Equal(new DateTime(2026, 3, 8, 8, 0, 0), item.ActionWindowEnd);
            Assert.Equal("Your order is ready", item.Message);

            // UpdateStatus changes the status only when the stored one equals the expected value.
            // The first call moves New to Processing and returns true; the repeat finds Processing
            // and returns false, so only one caller can claim an item.
            Assert.True(QueueData.UpdateStatus(item, QueueItem.QueueStatus.New, QueueItem.QueueStatus.Processing));
            Assert.False(QueueData.UpdateStatus(item, QueueItem.QueueStatus.New, QueueItem.QueueStatus.Processing));
            Assert.Equal(QueueItem.QueueStatus.Processing, QueueData.Select(item.ID).Status);

            Assert.True(QueueData.Delete(item.ID));
            Assert.Empty(QueueData.SelectAll());

            // A request without an action window is open at both ends.
            Assert.True(QueueData.Insert(new QueueItem("<ENVELOPE><SMS NUMBER=\"0821234567\" MSG=\"Hello\" /></ENVELOPE>")));
            item = Assert.Single(QueueData.SelectAll());
            Assert.Equal(DateTime.MinValue, item.ActionWindowStart);
            Assert.Equal(DateTime.MaxValue, item.ActionWindowEnd);
            Assert.Equal("Hello", item.Message);
        }

        [Fact]
        public void History_IsLoggedOnlyWhenItsSwitchIsOn()
        {
            CustomerData.Insert(new Customer { AccNo = "C001", Name = "Anne", Cell = "0821234567" });
            Customer anne = CustomerData.SelectByAccountNo("C001");
            anne.Select = true;
            clsSMSClient client = new clsSMSClient();
            Assert.True(client.ReadConfiguration());
            DateTime start = DateTime.Today.AddHours(8);

            // With both switches off, neither the single log nor the bulk log writes a row, so the
            // register count stays 0, returned as a long scalar.
            client.SaveNonCustomerSMSHistory = false;
            client.SaveCustomerSMSHistory = false;
            client.LogSingleSMS(-1, "0831112222", "Not kept", 10, start, start.AddDays(7));
            client.LogBulkSMS(new List<Customer> { anne }, "Not kept", 10, start, start.AddDays(7));
            Assert.Equal(0L, TestDatabase.Execute("SELECT COUNT(*) FROM JobRegister;"));

            client.SaveNonCustomerSMSHistory = true;
            client.SaveCustomerSMSHistory = true;
            client.LogSingleSMS(-1, "0831112222", "To a typed number", 11, start, start.AddDays(7));
            client.LogBulkSMS(new List<Customer> { anne }, "To Anne", 12, start, start.AddDays(7));

            // With both switches on, the two calls add one row each. The test expects the bulk row
            // first, and it reads the customer's one job back by account number with its external
            // job ID of 12.
            DataTable today = client.GetSMSJobRegister(0).Tables[0];
            Assert.Equal(2, today.Rows.Count);
            Assert.Equal("Bulk SMS", today.Rows[0]["Description"]);
            DataTable anneJobs = client.GetSMSJobRegisterByCustomer("C001").Tables[0];
            Assert.Equal("To Anne", Assert.Single(anneJobs.Rows.Cast<DataRow>())["Message"]);
            Assert.Equal(12L, Convert.ToInt64(anneJobs.Rows[0]["ExternalJobID"]));
            // Logging also records the submission time that LastSMSSubmitted reports, so that time
            // is within a minute of now.
            Assert.True((DateTime.Now - client.LastSMSSubmitted()).TotalMinutes < 1);
        }

        [Fact]
        public void MaintainHistory_DeletesJobsOlderThanTheMaximumAge()
        {
            DateTime old = DateTime.Now.AddDays(-100);
            // One job is received 100 days ago and one now; with the configured MaxHistoryAge of
            // 90 days, only the first is past the limit.
            JobRegisterData.Insert(new JobRegister(JobType.BulkSMS, -1, "0821234567", "anne:pc", old, old, old, "Old", old, old, 1));
            JobRegisterData.Insert(new JobRegister(JobType.BulkSMS, -1, "0821234567", "anne:pc", DateTime.Now, DateTime.Now, DateTime.Now, "New", old, old, 2));
            clsSMSClient client = new clsSMSClient();
            Assert.True(client.ReadConfiguration());
            Assert.Equal(90, client.MaxHistoryAge);

            client.MaintainHistory();

            // MaintainHistory may finish its deletion after it returns, so this polls up to 100
            // times at 50 ms, about 5 seconds, until one job is left.
            for (int i = 0; i < 100 && JobRegisterData.SelectAll().Count > 1; i++)
                Thread.Sleep(50);
            Assert.Equal("New", Assert.Single(JobRegisterData.SelectAll()).Message);
        }
    }
}
