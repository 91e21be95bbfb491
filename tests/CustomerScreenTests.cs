/*
 * Exercises the customer, area and group screens end to end: each test opens an enquiry window
 * from the main window by menu key, then drives its bar items and the modal dialogs they raise
 * through Gui helpers that find controls by field name. The constructor rebuilds the database with
 * one group, one area and one customer before showing the main window, so every test starts from
 * the same three rows. Gui.Dialogs runs an action and hands each dialog it raises to the next
 * callback in order, returning one entry per dialog. The tests assert on that list as well as on
 * the grid and database afterwards. Dispose closes the main window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common.Customers.GUI;
using Common.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SMSClient.SMSClientGUI;
using Xunit;

namespace SMSClient.Tests
{
    /// <summary>
    /// The customer screens, opened from the main window and driven through their controls.
    /// </summary>
    public class CustomerScreenTests : IDisposable
    {
        /// <summary>
        /// Created with each test instance, so every test gets its own main window; it is shown
        /// only after the seeding below.
        /// </summary>
        private readonly frmSMSClient _Main = new frmSMSClient();

        public CustomerScreenTests()
        {
            // The database is recreated for every test, so the group and area inserted next get ID
            // 1, which the customer row refers to by CustomerGroupID and CustomerAreaID.
            TestDatabase.Create();
            CustomerGroupData.Insert(new CustomerGroup { GroupCode = "RET", Description = "Retail" });
            CustomerAreaData.Insert(new CustomerArea("NORTH", "Northern suburbs"));
            CustomerData.Insert(new Customer { AccNo = "ACC001", Name = "Anne Andrews", Cell = "0821234567", CustomerGroupID = 1, CustomerAreaID = 1 });
            // Shown last so that the screens opened from it load the seeded rows.
            Gui.Show(_Main);
        }

        public void Dispose()
        {
            _Main.Close();
        }

        [Fact]
        public void Customers_AreAddedEditedAndDeleted()
        {
            // The grid's first row already shows the seeded customer joined to its group
            // description and area code, not just the raw IDs.
            Form enquiry = Open("CUSTMAINT001");
            GridView view = Gui.Field<GridView>(enquiry, "gridTab1View");
            Assert.Equal("Retail", view.GetRowCellValue(0, "CustomerGroupDescription"));
            Assert.Equal("NORTH", view.GetRowCellValue(0, "CustomerAreaCode"));
            // Set by the callbacks, which run while the modal dialog is open, and checked only
            // after it has closed.
            int groups = 0;
            Exception leaving = null;

            Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(enquiry, "barButtonItemAdd")), customer =>
            {
                // Only the seeded group exists, so the group lookup is expected to hold one row.
                groups = ((System.Collections.ICollection)Gui.Field<LookUpEdit>(customer, "ledtGroup").Properties.DataSource).Count;
                Gui.Field<TextEdit>(customer, "tedtCustomerCode").Text = "ACC002";
                Gui.Field<TextEdit>(customer, "tedtCustomerName").Text = "Bob Brown";
                // Index 0 is the only area, NORTH, which the new grid row then shows.
                Gui.Field<LookUpEdit>(customer, "ledtArea").SelectedIndex = 0;
                Gui.Click(Gui.Field<SimpleButton>(customer, "btnOK"));
            });
            Assert.Equal(1, groups);
            // Rows come back in grid order, with the new customer after the seeded one.
            Assert.Equal(new object[] { "Anne Andrews", "Bob Brown" }, Rows(view, "Name"));
            Assert.Equal("NORTH", view.GetRowCellValue(1, "CustomerAreaCode"));

            // Edit acts on the focused row, so row 1 is focused first.
            view.FocusedRowHandle = 1;
            Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(enquiry, "barButtonItemEdit")), customer =>
            {
                Assert.Equal("Bob Brown", Gui.Field<TextEdit>(customer, "tedtCustomerName").Text);
                // A cleared percentage field is validated as it is left, then filled in again.
                CalcEdit rate = Gui.Field<CalcEdit>(customer, "cedtInterestRate");
                rate.Focus();
                rate.Text = "";
                // Record.Exception keeps any exception thrown by validating the empty rate, so it
                // can be asserted null after the dialog closes instead of escaping from inside the
                // modal callback.
                leaving = Record.Exception(() => customer.ValidateChildren());
                // A valid rate again, so that OK can save.
                rate.Text = "0";
                Gui.Field<TextEdit>(customer, "tedtCustomerName").Text = "Bob Black";
                Gui.Click(Gui.Field<SimpleButton>(customer, "btnOK"));
            });
            Assert.Null(leaving);
            Assert.Equal("Bob Black", view.GetRowCellValue(1, "Name"));
            // After the grid reloads, focus must still be on the row that was edited.
            Assert.Equal(1, view.FocusedRowHandle);

            // Yes answers the confirmation box; the returned list must hold exactly one prompt.
            List<string> asked = Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(enquiry, "barButtonItemDelete")), box => Gui.Press(box, "Yes"));
            Assert.Equal(new[] { "Customers: Do you want to delete this record?" }, asked);
            Assert.Equal(new object[] { "Anne Andrews" }, Rows(view, "Name"));
        }

        [Fact]
        public void CustomerList_KeepsTheFirstRowFocusedAfterARefresh()
        {
            // The assertion below expects this customer at row 0 once the screen opens.
            CustomerData.Insert(new Customer { AccNo = "ACC000", Name = "Aaron Adams" });
            Form enquiry = Open("CUSTMAINT001");
            GridView view = Gui.Field<GridView>(enquiry, "gridTab1View");
            Assert.Equal("Aaron Adams", view.GetRowCellValue(0, "Name"));
            view.FocusedRowHandle = 0;
            // Inserted after the grid has loaded, so only the View click below brings it in; focus
            // must still be on the same customer afterwards.
            CustomerData.Insert(new Customer { AccNo = "A", Name = "Abe Allen" });

            // Reloads the list from the database.
            Gui.Click(Gui.Field<BarItem>(enquiry, "barButtonItemView"));

            Assert.Equal("Aaron Adams", ((Customer)view.GetFocusedRow()).Name);
        }

        [Fact]
        public void CustomerForm_StaysOpenWithTheErrorsOfAnInvalidCustomer()
        {
            Form enquiry = Open("CUSTMAINT001");
            List<string> errors = new List<string>();
            bool stayedOpen = false;

            List<string> dialogs = Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(enquiry, "barButtonItemAdd")), customer =>
            {
                // This differs from the seeded ACC001 only in case, yet it is expected to be
                // reported as not unique, so the uniqueness check ignores case.
                Gui.Field<TextEdit>(customer, "tedtCustomerCode").Text = "acc001";
                Gui.Field<TextEdit>(customer, "tedtCustomerName").Text = "Anne Again";
                // This has no @, so the email check fails as well; both errors are expected at
                // once, so validation does not stop at the first.
                Gui.Field<TextEdit>(customer, "tedtEmail").Text = "anne at shop";
                // OK raises a message box, which is answered with OK, before the form goes back to
                // editing.
                Gui.Dialogs(() => Gui.Click(Gui.Field<SimpleButton>(customer, "btnOK")), box => Gui.Press(box, "OK"));
                // Evaluated inside the callback while the form is still shown: DialogResult None
                // and the unchanged name show that OK neither closed nor cleared the form.
                stayedOpen = customer.Visible && customer.DialogResult == DialogResult.None && Gui.Field<TextEdit>(customer, "tedtCustomerName").Text == "Anne Again";
                errors.Add(Gui.Field<TextEdit>(customer, "tedtCustomerCode").ErrorText);
                errors.Add(Gui.Field<TextEdit>(customer, "tedtEmail").ErrorText);
            });

            Assert.True(stayedOpen);
            Assert.Equal(new[] { "This account is not unique", "The email address is not in a valid format" }, errors);
            // Nothing was saved, so only the seeded customer remains.
            Assert.Single(CustomerData.SelectAll());
        }

        [Fact]
        public void CustomerList_PrintsExportsAndKeepsItsLayout()
        {
            Form enquiry = Open("CUSTMAINT001");
            // The Print sub-menu is opened before its item is clicked, in the same order a user
            // follows.
            Gui.Open(Gui.Field<BarSubItem>(enquiry, "barSubItemPrint"));
            // Print preview is the only dialog, and no callback is passed for it.
            Assert.Equal(new[] { "Print Preview: " }, Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(enquiry, "barButtonItemPrint"))));
            foreach (string format in new[] { "Excel", "HTML" })
            {
                // The name is typed without its extension, which the dialog adds from its filter.
                string file = Path.GetFullPath("customers." + (format == "Excel" ? "xlsx" : "html"));
                // Deleted first so that the size check cannot pass on a file left by an earlier
                // run.
                File.Delete(file);
                Gui.Open(Gui.Field<BarSubItem>(enquiry, "barSubItemExport"));
                // Each export raises two dialogs: the save dialog, which gets the path without its
                // extension, and a second box answered No.
                Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(enquiry, "barButtonItemTo" + format)), save => Gui.ChooseFile(save, Path.ChangeExtension(file, null)), open => Gui.Press(open, "No"));
                Assert.True(new FileInfo(file).Length > 0, file);
            }
            // The HTML export writes the seeded customer's name as a table cell.
            Assert.Contains("<td>Anne Andrews</td>", File.ReadAllText("customers.html"));

            // Layout round trip: save at +100, change to +10, load brings back +100, and restore
            // returns the designed width. With a designed width of 150, the widths go 250, 160,
            // 250, 150.
            int designed = NameColumn(enquiry).Width;
            NameColumn(enquiry).Width = designed + 100;
            ClickLayout(enquiry, "barButtonItemSaveLayout");
            NameColumn(enquiry).Width = designed + 10;
            ClickLayout(enquiry, "barButtonItemLoadLayout");
            Assert.Equal(designed + 100, NameColumn(enquiry).Width);
            ClickLayout(enquiry, "barButtonItemRestoreLayout");
            Assert.Equal(designed, NameColumn(enquiry).Width);
        }

        [Fact]
        public void AreasAndGroups_AreAddedEditedDeletedAndValidated()
        {
            // The two keys open screens that share control names except for the code box, chosen
            // next; 002 is expected to be the area screen and 003 the group screen.
            foreach (string key in new[] { "CUSTMAINT002", "CUSTMAINT003" })
            {
                Form enquiry = Open(key);
                GridView view = Gui.Field<GridView>(enquiry, "gridTab1View");
                string code = key == "CUSTMAINT002" ? "tedtAreaCode" : "tedtGroupCode";

                List<string> dialogs = Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(enquiry, "barButtonItemAdd")), dialog =>
                {
                    Gui.Field<TextEdit>(dialog, "tedtDescription").Text = "Southern suburbs";
                    // The inner Dialogs call takes the message raised by pressing OK with an empty
                    // code, so the outer list holds only the area or group dialog itself, whose
                    // text is empty.
                    Gui.Dialogs(() => Gui.Click(Gui.Field<SimpleButton>(dialog, "btnOK")));
                    Gui.Field<TextEdit>(dialog, code).Text = "SOUTH";
                    Gui.Click(Gui.Field<SimpleButton>(dialog, "btnOK"));
                });
                Assert.Equal(new[] { (key == "CUSTMAINT002" ? "Customer Area" : "Customer Group") + ": " }, dialogs);
                // The seeded row plus the new one.
                Assert.Equal(2, view.RowCount);
                Assert.Equal("SOUTH", view.GetRowCellValue(1, code == "tedtAreaCode" ? "AreaCode" : "GroupCode"));

                view.FocusedRowHandle = 1;
                Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(enquiry, "barButtonItemEdit")), dialog =>
                {
                    Gui.Field<TextEdit>(dialog, "tedtDescription").Text = "South";
                    Gui.Click(Gui.Field<SimpleButton>(dialog, "btnOK"));
                });
                Assert.Equal("South", view.GetRowCellValue(1, "Description"));

                // This deletes the focused row, which is still row 1 after the edit.
                Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(enquiry, "barButtonItemDelete")), box => Gui.Press(box, "Yes"));
                Assert.Equal(1, view.RowCount);
                // Closed so that the next key's Open finds its own window.
                enquiry.Close();
            }
        }

        [Fact]
        public void CustomerForm_AddsAGroupFromTheLookupsPopup()
        {
            Form enquiry = Open("CUSTMAINT001");
            int groups = 0;

            Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(enquiry, "barButtonItemAdd")), customer =>
            {
                LookUpEdit group = Gui.Field<LookUpEdit>(customer, "ledtGroup");
                // OnMouseUp is protected on Control, so reflection raises a right-button release
                // at (5, 5) on the lookup before its popup Add item is clicked.
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(group, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
                Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(customer, "barButtonItemPopupAdd")), dialog =>
                {
                    Gui.Field<TextEdit>(dialog, "tedtGroupCode").Text = "WHS";
                    Gui.Field<TextEdit>(dialog, "tedtDescription").Text = "Wholesale";
                    Gui.Click(Gui.Field<SimpleButton>(dialog, "btnOK"));
                });
                // Read after the nested dialog has closed: the seeded group plus WHS gives 2, so
                // the lookup's data was reloaded while the customer form stayed open.
                groups = ((System.Collections.ICollection)group.Properties.DataSource).Count;
            });

            Assert.Equal(2, groups);
        }

        [Fact]
        public void OwnersAndTradeReferences_AreSavedAndShownAgain()
        {
            // Called directly rather than through a screen; 1 is the seeded customer's ID.
            CustomersGUI customers = new CustomersGUI();
            Gui.Dialogs(() => customers.AddOwner(1), owner =>
            {
                Gui.Field<TextEdit>(owner, "tedtName").Text = "Fred Fox";
                Gui.Field<TextEdit>(owner, "tedtPosition").Text = "Director";
                Gui.Field<CalcEdit>(owner, "cedtShareholding").EditValue = 60;
                Gui.Click(Gui.Field<SimpleButton>(owner, "btnOK"));
            });
            string position = null;
            // EditOwner finds the owner by customer ID and name, and the callback only reads the
            // position that the dialog loaded from the saved row.
            Gui.Dialogs(() => customers.EditOwner(1, "Fred Fox"), owner => position = Gui.Field<TextEdit>(owner, "tedtPosition").Text);

            Gui.Dialogs(() => customers.AddTradeReference(1), reference =>
            {
                Gui.Field<TextEdit>(reference, "tedtName").Text = "Supplier A";
                Gui.Field<TextEdit>(reference, "tedtContact").Text = "Dan";
                Gui.Click(Gui.Field<SimpleButton>(reference, "btnOK"));
            });
            string contact = null;
            // The single trade reference that was saved above for customer 1.
            Gui.Dialogs(() => customers.EditTradeReference(CustomerTradeRefData.SelectAllByCustomerID(1).Single()), reference => contact = Gui.Field<TextEdit>(reference, "tedtContact").Text);

            Assert.Equal("Director", position);
            // The position box is stored in the CompanyRole column.
            Assert.Equal("Director", CustomerOwnerData.SelectAll().Single().CompanyRole);
            Assert.Equal("Dan", contact);
        }

        [Fact]
        public void CustomersSMSHistoryButton_OpensThatCustomersHistory()
        {
            Form enquiry = Open("CUSTMAINT001");
            int customerID = 0;

            // The history dialog is cast to read the customer it was opened for, which must be the
            // seeded customer focused in the grid.
            Gui.Dialogs(() => Gui.Click(Gui.Field<BarItem>(enquiry, "barButtonItemSMSHistory")), history => customerID = ((frmCustomerHistory)history).CustomerID);

            Assert.Equal(CustomerData.SelectByAccountNo("ACC001").CustomerID, customerID);
        }

        [Fact]
        public void PastelImport_AddsAndReplacesCustomersAndMovesTheProgressBar()
        {
            // ACC001 already exists and gets a new name, while ACC002 is new.
            File.WriteAllLines("pastel.txt", new[] { PastelLine("ACC001", "Anne Andrews Ltd"), PastelLine("ACC002", "Bob Brown") });
            List<int> progress = new List<int>();

            List<string> dialogs = Gui.Dialogs(() => OpenToolsItem("barButtonItemImportPastel"), import =>
            {
                Gui.Field<ButtonEdit>(import, "bedtFilename").Text = Path.GetFullPath("pastel.txt");
                Gui.Field<CheckEdit>(import, "checkEdit1").Checked = true;
                ProgressBarControl bar = Gui.Field<ProgressBarControl>(import, "progressBarControl1");
                // Records the bar's value at each progress event; with two lines the expected
                // values are 0 and then 50.
                Common.EventBroker.ImportProgressEventHandler watch = (s, e, total, current) => progress.Add(bar.Value);
                Common.EventBroker.ImportProgress += watch;
                Gui.Dialogs(() => Gui.Click(Gui.Field<SimpleButton>(import, "btnOK")));
                // The event is static, so the handler is removed before the callback ends rather
                // than left attached for later tests.
                Common.EventBroker.ImportProgress -= watch;
            });

            Assert.Equal("Anne Andrews Ltd", CustomerData.SelectByAccountNo("ACC001").Name);
            Assert.Equal("Bob Brown", CustomerData.SelectByAccountNo("ACC002").Name);
            Assert.Equal(new[] { 0, 50 }, progress);
        }

        [Fact]
        public void PastelImport_OfAMalformedFileSaysItFailed()
        {
            // This line has three fields, far fewer than the 43 that PastelLine writes.
            File.WriteAllLines("pastel.txt", new[] { "ACC002,Only three,fields" });
            List<string> messages = null;

            Gui.Dialogs(() => OpenToolsItem("barButtonItemImportPastel"), import =>
            {
                Gui.Field<ButtonEdit>(import, "bedtFilename").Text = Path.GetFullPath("pastel.txt");
                messages = Gui.Dialogs(() => Gui.Click(Gui.Field<SimpleButton>(import, "btnOK")));
            });

            // The failure is reported in one message box, and no ACC002 row is left behind.
            Assert.Equal(new[] { "Import: The import failed." }, messages);
            Assert.Null(CustomerData.SelectByAccountNo("ACC002"));
        }

        #region Helpers
        /// <summary>
        /// Pumps messages so the opened child form is created, then takes the active MDI child,
        /// falling back to the newest child when none is active.
        /// </summary>
        private Form Open(string menuKey)
        {
            _Main.OpenMenu(menuKey);
            Gui.Pump();
            return _Main.ActiveMdiChild ?? _Main.MdiChildren.Last();
        }

        private void OpenToolsItem(string item)
        {
            // The Tools sub-menu is opened before its item is clicked.
            Gui.Open(Gui.Field<BarSubItem>(_Main, "barSubItemTools"));
            Gui.Click(Gui.Field<BarItem>(_Main, item));
        }

        private static void ClickLayout(Form enquiry, string item)
        {
            Gui.Open(Gui.Field<BarSubItem>(enquiry, "barSubItemLayout"));
            Gui.Click(Gui.Field<BarItem>(enquiry, item));
        }

        private static DataGridViewColumn NameColumn(Form enquiry)
        {
            // Takes the single DataGridView hosted in the grid control and returns its gc1Name
            // column.
            return Gui.Field<DevExpress.XtraGrid.GridControl>(enquiry, "gridTab1").Controls.OfType<DataGridView>().Single().Columns["gc1Name"];
        }

        private static object[] Rows(GridView view, string field)
        {
            // Reads one field from each row in row-handle order; an empty grid gives an empty
            // array.
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, field)).ToArray();
        }

        private static string PastelLine(string accNo, string name)
        {
            // Builds a comma-separated line of 43 fields, all empty except the account number and
            // the name, which is quoted so that it may hold commas.
            string[] fields = Enumerable.Repeat("", 43).ToArray();
            fields[0] = accNo;
            fields[1] = "\"" + name + "\"";
            return string.Join(",", fields);
        }
        #endregion
    }
}
