/*
 * Lists every customer in a read-only grid and lets the user add, edit or delete the focused one,
 * reloading the grid after each action. Add, Edit and Delete clicks all go through
 * popupMenuGrid_ItemClick into GridAction, which picks the action by the button caption. The SMS
 * and SMS History buttons raise events; a subscriber then reads the Customer property for the row
 * that was focused at the click.
 */
using System;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using Common.Customers;
using Common.Data;
using Common.BaseFormEnquiry;

namespace Common.Customers.GUI
{
    public partial class frmCustomerEnquiry : frmEnquiry
    {
        /// <summary>
        /// Set only just before SendCustomerSMS or CustomerSMSHistory is raised, so it stays null
        /// until one of them fires with a subscriber.
        /// </summary>
        private Customer _Customer;
        public event EventHandler SendCustomerSMS;
        void OnCustomerSMS(object sender, EventArgs e)
        {
            // With no subscriber, _Customer is left untouched and nothing happens.
            if (SendCustomerSMS != null)
            {
                _Customer = (Customer)gridTab1View.GetFocusedRow();
                this.SendCustomerSMS(this, e);
            }
        }

        public event EventHandler CustomerSMSHistory;
        void OnCustomerSMSHistory(object sender, EventArgs e)
        {
            if (CustomerSMSHistory != null)
            {
                _Customer = (Customer)gridTab1View.GetFocusedRow();
                this.CustomerSMSHistory(this, e);
            }
        }
        public Customer Customer
        {
            get { return _Customer; }
        }

        CustomersGUI _CustomersGUI = new CustomersGUI();

        public frmCustomerEnquiry()
        {
            InitializeComponent();

            this.FirstButtonIsView = false;
            this.ShowTabHeaders = false;

            this.PrintHeaderText = "Customers";
            this.ShowProgressPanel = true;

        }
        private void frmCustomerEnquiry_Load(object sender, EventArgs e)
        {
            RefreshGrid();
        }
        /// <summary>
        /// Reloads all customers and then focuses the customer that was focused before the reload.
        /// The finally block restores the previous cursor even if loading throws.
        /// </summary>
        private void RefreshGrid()
        {
            ShowProgress(false);

            System.Windows.Forms.Cursor CrrCursor = System.Windows.Forms.Cursor.Current;

            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                Customer focusedCustomer = null;

                // Only handles above -1 are data rows; other handles leave focusedCustomer null,
                // so no refocusing is tried.
                if (gridTab1View.FocusedRowHandle > -1)
                {
                    focusedCustomer = (Customer)gridTab1View.GetFocusedRow();
                }

                gridTab1.DataSource = CustomerData.SelectAll();

                if (focusedCustomer != null)
                {
                    // The match is by CustomerID, not by row position. For example, if customer 42
                    // was focused and now sits at row 7 after the reload, row 7 gets focus. If it
                    // is gone after a delete, the loop ends without a match.
                    for (int i = 0; i < gridTab1View.RowCount; i++)
                    {
                        if (Convert.ToInt32(gridTab1View.GetRowCellValue(i, "CustomerID")) == focusedCustomer.CustomerID)
                        {
                            gridTab1View.FocusedRowHandle = i;
                            break;
                        }
                    }
                }

                ShowProgress(true);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = CrrCursor;
            }

        }
        public override void barButtonItemView_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshGrid();
        }
        private void gridTab1View_MouseUp(object sender, MouseEventArgs e)
        {
        }
        protected override void popupMenuGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The caption is the action key, so a caption changed in the designer must also be
            // changed in the GridAction cases.
            GridAction(e.Item.Caption);
        }
        protected override void GridAction(string Action)
        {
            switch (Action)
            {
                case "Add":

                    _CustomersGUI.AddCustomer();

                    break;
                case "Edit":

                    Customer cust = (Customer)gridTab1View.GetFocusedRow();

                    _CustomersGUI.EditCustomer(cust);

                    break;
                case "Delete":

                    // The focused row is read after the dialog closes, and the delete runs only on
                    // Yes.
                    if (XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, "Do you want to delete this record?", "Customers", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        cust = (Customer)gridTab1View.GetFocusedRow();

                        CustomerData.Delete(cust.CustomerID);
                    }

                    break;
                default:
                    break;
            }
            // Runs for every action, including unknown captions and a declined delete.
            RefreshGrid();
        }

        private void gridTab1View_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The designer starts Edit and Delete disabled; these lines enable them only while a
            // data row is focused.
            this.barButtonItemDelete.Enabled = e.FocusedRowHandle > -1;
            this.barButtonItemEdit.Enabled = e.FocusedRowHandle > -1;

            this.barButtonItemSMSHistory.Enabled = e.FocusedRowHandle > -1;
        }

        private void barButtonItemSMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnCustomerSMS(this, EventArgs.Empty);
        }

        private void barButtonItemSMSHistory_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnCustomerSMSHistory(this, EventArgs.Empty);
        }
    }
}
