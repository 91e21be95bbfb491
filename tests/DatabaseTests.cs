/*
 * Checks that clsSMSClient stores its settings in the Parameters table and reads them back. It
 * also checks that reading fails without a database and writing fails when a parameter row is
 * missing, that UpgradeDB brings a cut-down schema up to version 7, and that backup and restore
 * copy the database file. Each test starts from a fresh version 7 database made in the
 * constructor.
 */
using System;
using System.IO;
using Common;
using Common.Data;
using SMSClient.Classes;
using SMSClient.Data;
using Xunit;

namespace SMSClient.Tests
{
    /// <summary>
    /// Configuration, upgrade, backup and restore of the program's database.
    /// </summary>
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            TestDatabase.Create();
        }

        [Fact]
        public void ReadConfiguration_ReadsWhatWasWritten()
        {
            // The footer and serial number have their own write methods, and all three writes must
            // succeed before a separate instance reads them back.
            clsSMSClient writer = new clsSMSClient
            {
                SMSGatewayURL = "http://127.0.0.1/RENVETRAGateway/RENVETRAGateway.asmx",
                UserID = "shop",
                UserPassword = "secret",
                DeliveryMethod = clsSMSClient.DeliveryMethods.Queue,
                EmailAddress = "anne@shop.example",
                EmailUserName = "Anne",
                ProxyServer = "127.0.0.1:3128",
                ProxyUsername = "proxyuser",
                ProxyPassword = "proxypass",
                SaveNonCustomerSMSHistory = false,
                SaveCustomerSMSHistory = true,
                MaxHistoryAge = 30,
                DefaultMessageExpireDays = 3
            };
            Assert.True(writer.WriteConfiguration());
            Assert.True(writer.WriteDefaultFooter("Thank you"));
            Assert.True(writer.WriteSerialNo("SN-42"));

            // A new instance, so the values read come from the database and not from fields set
            // above.
            clsSMSClient reader = new clsSMSClient();
            Assert.True(reader.ReadConfiguration());
            Assert.Equal("http://127.0.0.1/RENVETRAGateway/RENVETRAGateway.asmx", reader.SMSGatewayURL);
            Assert.Equal("shop", reader.UserID);
            Assert.Equal("secret", reader.UserPassword);
            Assert.Equal(clsSMSClient.DeliveryMethods.Queue, reader.DeliveryMethod);
            Assert.Equal("anne@shop.example", reader.EmailAddress);
            Assert.Equal("Anne", reader.EmailUserName);
            Assert.Equal("Thank you", reader.DefaultSMSFooter);
            Assert.Equal("SN-42", reader.SerialNo);
            // Not written by the test; the version comes from the freshly created database.
            Assert.Equal(7, reader.DatabaseVersion);
            Assert.Equal("127.0.0.1:3128", reader.ProxyServer);
            Assert.Equal("proxyuser", reader.ProxyUsername);
            Assert.Equal("proxypass", reader.ProxyPassword);
            Assert.False(reader.SaveNonCustomerSMSHistory);
            Assert.True(reader.SaveCustomerSMSHistory);
            Assert.Equal(30, reader.MaxHistoryAge);
            Assert.Equal(3, reader.DefaultMessageExpireDays);
        }

        [Fact]
        public void ReadConfiguration_FailsWithoutADatabase()
        {
            // With the file gone, ReadConfiguration returns false rather than throwing.
            File.Delete(TestDatabase.FileName);

            Assert.False(new clsSMSClient().ReadConfiguration());
        }

        [Fact]
        public void WriteConfiguration_FailsWhenAParameterRowIsMissing()
        {
            // One missing row is enough for the whole write to report failure.
            TestDatabase.Execute("DELETE FROM Parameters WHERE ParameterID = 16;");

            Assert.False(new clsSMSClient().WriteConfiguration());
        }

        [Fact]
        public void UpgradeDB_BringsAVersion1DatabaseToVersion7()
        {
            // Version 1: Parameters 1 to 8, no Templates, Queue or Users, no Salutation.
            TestDatabase.Execute("DROP TABLE Templates; DROP TABLE Queue; DROP TABLE Users; DROP INDEX IF EXISTS UQ__Users__Username; " +
                "ALTER TABLE Customers DROP COLUMN Salutation; DELETE FROM Parameters WHERE ParameterID > 8; " +
                "INSERT INTO Customers (AccNo, Name, SMSOptOut) VALUES ('CASH', 'First', 0); " +
                "INSERT INTO Customers (AccNo, Name, SMSOptOut) VALUES ('cash', 'Second', 0);");
            // Deleted so that the check below shows UpgradeDB wrote a backup named after the old
            // version.
            File.Delete("SMS_1.BAK");

            clsSMSClient client = new clsSMSClient();
            Assert.True(client.ReadConfiguration());
            Assert.Equal(1, client.DatabaseVersion);
            // Upgrades in place; a new instance then reads the result.
            Assert.True(client.UpgradeDB());

            clsSMSClient upgraded = new clsSMSClient();
            Assert.True(upgraded.ReadConfiguration());
            Assert.Equal(7, upgraded.DatabaseVersion);
            // 90 and SendOrQueue are the values the upgrade fills in for settings that a version 1
            // database lacks.
            Assert.Equal(90, upgraded.MaxHistoryAge);
            Assert.Equal(clsSMSClient.DeliveryMethods.SendOrQueue, upgraded.DeliveryMethod);
            Assert.True(File.Exists("SMS_1.BAK"));
            // The two account numbers differ only in case, and the later row is expected to be
            // renamed to 'cash000'.
            Assert.Equal("cash000", TestDatabase.Execute("SELECT AccNo FROM Customers WHERE Name = 'Second';"));

            // Each table that the upgrade should have created is written to once.
            TemplateData.Insert(new Template { TemplateText = "Hello <Name>" });
            Assert.Equal(1, TemplateData.CountTemplates());
            Assert.True(QueueData.Insert(new QueueItem("<ENVELOPE />")));
            Assert.True(UserData.Save(new User("anne", "anne@shop.example", "Thanks", false)));
            Assert.NotNull(UserData.Select("anne"));
        }

        [Fact]
        public void BackupDB_AndRestoreDB_CopyTheDatabaseFile()
        {
            clsSMSClient client = new clsSMSClient();
            // The backup is taken before the insert, so restoring it removes the template again:
            // the count goes 1 then 0.
            Assert.True(client.BackupDB("backup.bak"));
            TemplateData.Insert(new Template { TemplateText = "Added after the backup" });
            Assert.Equal(1, TemplateData.CountTemplates());

            Assert.True(client.RestoreDB("backup.bak"));

            Assert.Equal(0, TemplateData.CountTemplates());
        }
    }
}
