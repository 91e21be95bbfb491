/*
 * Drives the settings screens through their controls and checks what they store. Each test opens a
 * form with Gui.Show, sets or clicks controls found by name with Gui.Field, and passes Gui.Dialogs
 * one handler callback per dialog an action opens, in the order those dialogs appear. The returned
 * "caption: text" strings are then asserted. Some tests read the result back through a second
 * form, the data classes or files on disk, so they check what was saved and not only what the
 * screen shows.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SMSClient.Classes;
using SMSClient.Data;
using Xunit;

namespace SMSClient.Tests
{
    /// <summary>
    /// Templates, configuration, connection settings, backup and restore, the error log and the
    /// start, through the main window and its screens.
    /// </summary>
    public class SettingsScreenTests
    {
        /// <summary>
        /// Runs before every test, so each one begins with a new database.
        /// </summary>
        public SettingsScreenTests()
        {
            TestDatabase.Create();
        }

        [Fact]
        public void Templates_AreAddedEditedAndDeleted()
        {
            using (frmTemplatesEnquiry templates = new frmTemplatesEnquiry())
            {
                Gui.Show(templates);
                GridView view = Gui.Field<GridView>(templates, "gridTab1View");
                BarItem edit = Gui.Field<BarItem>(templates, "barButtonItemEdit");
                // With no rows, Edit and Delete start disabled; Edit enables once the add dialog's
                // OK has added a row.
                Assert.False(edit.Enabled);
                Assert.False(Gui.Field<BarItem>(templates, "barButtonItemDelete").Enabled);

                // The handler fills the template dialog's memo and presses OK; the new row then
                // shows at handle 0.
                Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(templates, "barButtonItemAdd")), template =>
                {
                    Gui.Field<MemoEdit>(template, "medtTemplate").Text = "Dear <Name>";
                    Gui.Click(Gui.Field<SimpleButton>(template, "btnOK"));
                });
                Assert.Equal("Dear <Name>", view.GetRowCellValue(0, "TemplateText"));
                Assert.True(edit.Enabled);

                Gui.Dialogs(() => Gui.Click(edit), template =>
                {
                    Gui.Field<MemoEdit>(template, "medtTemplate").Text = "Dear <Salutation>";
                    Gui.Click(Gui.Field<SimpleButton>(template, "btnOK"));
                });
                Assert.Equal("Dear <Salutation>", view.GetRowCellValue(0, "TemplateText"));

                // Print sits inside the Print submenu, which is opened before the item is clicked;
                // the print raises a preview dialog.
                Gui.Open(Gui.Field<BarSubItem>(templates, "barSubItemPrint"));
                Assert.Equal(new[] { "Print Preview: " }, Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(templates, "barButtonItemPrint"))));

                // Deleting asks for confirmation, and answering Yes removes the only row.
                List<string> asked = Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(templates, "barButtonItemDelete")), box => Gui.Press(box, "Yes"));
                Assert.Equal(new[] { "Templates: Do you want to delete this record?" }, asked);
                Assert.Equal(0, view.RowCount);
            }
        }

        [Fact]
        public void Configuration_IsSavedShownAgainAndUsedByTheNextSMS()
        {
            using (frmConfiguration configuration = new frmConfiguration())
            {
                Gui.Show(configuration);
                // A new database holds a default gateway URL, and Save stays disabled until a
                // field changes.
                Assert.Equal("http://127.0.0.1/RENVETRAGateway/RENVETRAGateway.asmx", Gui.Field<TextEdit>(configuration, "tedtGatewayURL").Text);
                BarItem save = Gui.Field<BarItem>(configuration, "barButtonItemSave");
                Assert.False(save.Enabled);

                Gui.Field<TextEdit>(configuration, "tedtGatewayURL").Text = "http://127.0.0.1/Gateway/Gateway.asmx";
                Assert.True(save.Enabled);
                Gui.Field<TextEdit>(configuration, "tedtUserID").Text = "shop";
                Gui.Field<RadioGroup>(configuration, "rgrpDeliveryMethod").EditValue = 0;
                Gui.Field<TextEdit>(configuration, "tedtEmailAddress").Text = "shop@shop.example";
                Gui.Field<TextEdit>(configuration, "tedtProxyServer").Text = "127.0.0.1:3128";
                Gui.Field<CheckEdit>(configuration, "checkEditSaveNonCustomerHistory").Checked = false;
                Gui.Field<SpinEdit>(configuration, "spinEditMessageExpiryDays").EditValue = 3;
                Gui.Field<TextEdit>(configuration, "tedtCurrentEmailAddress").Text = "anne@shop.example";
                Gui.Field<TextEdit>(configuration, "tedtCurrentSMSFooter").Text = "Regards, Anne";
                // Saving clears the changed state, so Save disables again.
                Gui.Click(save);
                Assert.False(save.Enabled);
            }

            // A second form loads the values back from storage, which shows they were saved and
            // not just kept on the first form.
            using (frmConfiguration configuration = new frmConfiguration())
            {
                Gui.Show(configuration);
                Assert.Equal("http://127.0.0.1/Gateway/Gateway.asmx", Gui.Field<TextEdit>(configuration, "tedtGatewayURL").Text);
                Assert.Equal(0, Gui.Field<RadioGroup>(configuration, "rgrpDeliveryMethod").EditValue);
                Assert.Equal("127.0.0.1:3128", Gui.Field<TextEdit>(configuration, "tedtProxyServer").Text);
                Assert.False(Gui.Field<CheckEdit>(configuration, "checkEditSaveNonCustomerHistory").Checked);
                Assert.Equal("Regards, Anne", Gui.Field<TextEdit>(configuration, "tedtCurrentSMSFooter").Text);
            }

            using (frmSingleSMS sms = new frmSingleSMS())
            {
                Gui.Show(sms);
                Assert.Equal("Regards, Anne", Gui.Field<MemoEdit>(sms, "medtFooter").Text);
                // The single SMS form takes the saved footer and sets the expiry to today plus the
                // 3 days saved above.
                Assert.Equal(DateTime.Today.AddDays(3), Gui.Field<DateEdit>(sms, "dateEditExpire").DateTime);
                Gui.Field<TextEdit>(sms, "tedtCellularNo").Text = "082-123-4567";
                Gui.Field<MemoEdit>(sms, "medtMessage").Text = "Your order is ready";
                // The message goes to the queue, where its request shows the footer appended after
                // a space, along with the current user's address.
                Gui.Dialogs(() => Gui.Click(Gui.Field<SimpleButton>(sms, "btnOK")));
            }
            string request = QueueData.SelectAll().Single().FormattedRequest;
            Assert.Contains("MSG=\"Your order is ready Regards, Anne\"", request);
            Assert.Contains("EMAIL=\"anne@shop.example\"", request);
        }

        [Fact]
        public void ConnectionSettings_TestTellsWhetherTheDatabaseCanBeRead()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // A second connection string is added to the executable's configuration file so the
            // test can check that saving the settings leaves it alone.
            config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings("Logging", "Server=logs;Database=Logging;"));
            config.Save(ConfigurationSaveMode.Modified);
            using (frmConnectionSettings settings = new frmConnectionSettings())
            {
                Gui.Show(settings);
                Label status = Gui.Field<Label>(settings, "lblConnectionStatus");
                SimpleButton ok = Gui.Field<SimpleButton>(settings, "btnOK");
                // Overwriting the database file makes the connection test fail and keeps OK
                // disabled; recreating the database makes the test succeed and enables OK.
                File.WriteAllText(TestDatabase.FileName, "not a database");

                Gui.Dialogs(() => Gui.Click(Gui.Field<SimpleButton>(settings, "btnTest")));
                Assert.Equal("Connection failed", status.Text);
                Assert.False(ok.Enabled);

                TestDatabase.Create();
                Gui.Dialogs(() => Gui.Click(Gui.Field<SimpleButton>(settings, "btnTest")));
                Assert.Equal("Connection succeeded", status.Text);
                Assert.True(ok.Enabled);

                Gui.Click(ok);
                Assert.True(settings.SettingsOK);
            }
            // The logging database's string is kept as it was.
            config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            Assert.Equal("Server=logs;Database=Logging;", config.ConnectionStrings.ConnectionStrings["Logging"].ConnectionString);
            // The added string is removed again so later tests see the configuration file without
            // it.
            config.ConnectionStrings.ConnectionStrings.Remove("Logging");
            config.Save(ConfigurationSaveMode.Modified);
        }

        [Fact]
        public void BackupAndRestore_BringTheDatabaseBack()
        {
            // The completion message names this full path. The file is deleted first so no earlier
            // backup can be restored.
            string backup = Path.GetFullPath("menu-backup.bak");
            File.Delete(backup);
            frmSMSClient main = new frmSMSClient();
            try
            {
                Gui.Show(main);
                List<string> done = ToolsItem(main, "barButtonItemBackup", selector => Choose(selector, backup));
                Assert.Equal(new[] { "Select Database: ", "Backup Database: The database was backed up to " + backup }, done);
                // This template exists only after the backup, so a successful restore must remove
                // it.
                TemplateData.Insert(new Template { TemplateText = "Added after the backup" });

                // Cancelling the restore selector must leave the database as it is, with the added
                // template still present.
                ToolsItem(main, "barButtonItemRestore", selector => Gui.Click(Gui.Field<SimpleButton>(selector, "btnCancel")));
                Assert.Equal(1, TemplateData.CountTemplates());

                done = ToolsItem(main, "barButtonItemRestore", selector => Choose(selector, backup), confirm => Gui.Press(confirm, "Yes"));
                Assert.Equal("Restore Database: The database was restored from " + backup, done.Last());
                // The templates screen is opened by its menu key, and Gui.Pump lets it load before
                // its grid is read; zero rows shows that the backed-up state came back.
                main.OpenMenu("TEMPLATES");
                Gui.Pump();
                Assert.Equal(0, Gui.Field<GridView>(main.ActiveMdiChild, "gridTab1View").RowCount);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void SendErrorLog_MailsTheLogAsAnAttachment()
        {
            string folder = Path.GetFullPath("mail");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            // ParameterID 5 holds a sender address for the first send and is emptied for the
            // second; rolling.log is written with a known line to attach.
            TestDatabase.Execute("UPDATE Parameters SET ParameterValue = 'shop@shop.example' WHERE ParameterID = 5;");
            File.WriteAllText("rolling.log", "Message: the gateway could not be reached\n");
            frmSMSClient main = new frmSMSClient();
            // StandInProcess.MailServer stores each message it receives as a file in the folder
            // while it runs, so the main window is closed inside its using block.
            using (StandInProcess.MailServer(folder))
            {
                try
                {
                    Gui.Show(main);
                    ToolsItem(main, "barButtonItemSendErrorLog");
                    // With no address configured, the sender is this user on this machine.
                    TestDatabase.Execute("UPDATE Parameters SET ParameterValue = '' WHERE ParameterID = 5;");
                    ToolsItem(main, "barButtonItemSendErrorLog");
                }
                finally
                {
                    main.Close();
                }
            }

            Assert.Equal(2, Directory.GetFiles(folder).Length);
            // One mail carries the user@machine sender; the other is found by the configured
            // address.
            Assert.Contains(Directory.GetFiles(folder), file => File.ReadAllText(file).Contains("<" + Environment.UserName + "@" + Environment.MachineName + ">"));

            string mail = File.ReadAllText(Directory.GetFiles(folder).First(file => File.ReadAllText(file).Contains("shop@shop.example")));
            Assert.Contains("To: support@errorlogs.example", mail);
            Assert.Contains("filename=ErrorLog.log", mail);
            // The attachment is base64 and may be wrapped across lines, so line breaks are removed
            // before searching for the first 40 characters of the encoded log.
            Assert.Contains(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("Message: the gateway could not be reached\n")).Substring(0, 40), mail.Replace("\n", "").Replace("\r", ""));
        }

        [Fact]
        public void Start_WithoutADatabaseAsksForTheConnectionSettings()
        {
            // With the database file gone, showing the main window raises the connection settings
            // dialog, which gets no handler. Afterwards the window is disposed or hidden, and no
            // database file has been created.
            File.Delete(TestDatabase.FileName);
            frmSMSClient main = new frmSMSClient();

            List<string> dialogs = Gui.Dialogs(() => Gui.Show(main));

            Assert.Equal(new[] { "Database  Connection: " }, dialogs);
            Assert.True(main.IsDisposed || !main.Visible);
            Assert.False(File.Exists(TestDatabase.FileName));
        }

        /// <summary>
        /// Opens the Tools submenu so its item can be clicked, then clicks the named item and
        /// returns the dialogs raised, passing them in order to the given callbacks.
        /// </summary>
        private static List<string> ToolsItem(frmSMSClient main, string item, params Action<Form>[] handlers)
        {
            Gui.Open(Gui.Field<BarSubItem>(main, "barSubItemTools"));
            return Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(main, item)), handlers);
        }

        /// <summary>
        /// Types the file path into the database selector's field and confirms with OK.
        /// </summary>
        private static void Choose(Form selector, string file)
        {
            Gui.Field<ButtonEdit>(selector, "bedtDatabase").Text = file;
            Gui.Click(Gui.Field<SimpleButton>(selector, "btnOK"));
        }
    }
}
