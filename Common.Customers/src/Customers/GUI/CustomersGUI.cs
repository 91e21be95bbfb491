using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Common.Customers.GUI;
using Common.Customers;

namespace Common.Customers.GUI
{
    // CLASS THAT DISPLAYS ALL CUSTOMER FORMS
    public class CustomersGUI
    {
        // FORM VARIABLES
        private frmCustomerEnquiry _CustomerEnquiry = null;
        private frmCustomerAreaEnquiry _CustomerAreaEnquiry = null;
        private frmCustomerGroupEnquiry _CustomerGroupEnquiry = null;

        /// <summary>
        /// WHEN NULL, ENQUIRY FORMS OPEN AS MODAL DIALOGS; OTHERWISE THEY OPEN AS CHILD WINDOWS OF
        /// THIS FORM.
        /// </summary>
        private DevExpress.XtraEditors.XtraForm _MdiParent = null;

        /// <summary>
        /// SET ONLY JUST BEFORE AN SMS EVENT IS RAISED, SO IT STAYS 0 UNTIL THE FIRST ONE IS
        /// HANDLED.
        /// </summary>
        private int _CustomerID = 0;
        public event EventHandler CustomerSMS;
        private void OnCustomerSMS(object sender, EventArgs e)
        {
            if (CustomerSMS != null)
            {
                // STORE THE ID BEFORE RAISING THE EVENT SO HANDLERS CAN READ IT THROUGH
                // CUSTOMERID. THE SENDER PASSED ON IS THIS CLASS, NOT THE ENQUIRY FORM. THE ID IS
                // NOT UPDATED WHEN NOTHING IS SUBSCRIBED.
                _CustomerID = _CustomerEnquiry.Customer.CustomerID;
                CustomerSMS(this, e);
            }
        }

        public event EventHandler CustomerSMSHistory;
        private void OnCustomerSMSHistory(object sender, EventArgs e)
        {
            if (CustomerSMSHistory != null)
            {
                // SAME RULE AS OnCustomerSMS: THE ID IS STORED FIRST SO HANDLERS SEE THE CURRENT
                // CUSTOMER.
                _CustomerID = _CustomerEnquiry.Customer.CustomerID;
                CustomerSMSHistory(this, e);
            }
        }

        public DevExpress.XtraEditors.XtraForm MdiParent
        {
            get { return _MdiParent; }
            set { _MdiParent = value; }
        }

        public int CustomerID
        {
            get { return _CustomerID; }
        }

        private string _CustomerCode = "";
        public string CustomerCode
        {
            set
            {
                // NULL IS STORED AS AN EMPTY STRING, SO THE GETTER NEVER RETURNS NULL.
                if (value == "" || value == null)
                {
                    _CustomerCode = "";
                    return;
                }
                else
                    _CustomerCode = value;
            }

            get
            {
                return _CustomerCode;
            }
        }

        // EVENT TO FIRE WHEN THE USER CLOSES THE FORM DISPOSING IT
        private void Form_Disposed(object sender, EventArgs e)
        {
            // FORCES THE FORM TO CLOSE SO ALL THINGS ARE CLEANED UP PROPERLY
            var form = (XtraForm)sender;
            form.Close();
            form.Dispose();

            // CLEARING THE FIELD MAKES THE NEXT ENQUIRY CALL BUILD A NEW FORM INSTEAD OF BRINGING
            // A DISPOSED ONE TO THE FRONT. FORMS ARE MATCHED BY NAME. EACH FIELD IS NULL-CHECKED
            // BECAUSE THE OTHER FORMS MAY NOT BE OPEN.
            if (_CustomerEnquiry != null && form.Name == _CustomerEnquiry.Name)
                _CustomerEnquiry = null;
            if (_CustomerAreaEnquiry != null && form.Name == _CustomerAreaEnquiry.Name)
                _CustomerAreaEnquiry = null;
            if (_CustomerGroupEnquiry != null && form.Name == _CustomerGroupEnquiry.Name)
                _CustomerGroupEnquiry = null;
        }

        #region " CUSTOM PUBLIC METHODS "

        // *************
        // *** CUSTOMERS
        // *************

        // ADD NEW CUSTOMER
        public void AddCustomer()
        {
            // DISPLAY THE NEW CUSTOMER FORM
            frmCustomers _Form = new frmCustomers();
            // MODAL, SO THIS RETURNS ONLY WHEN THE USER CLOSES THE FORM. NO RESULT IS REPORTED, SO
            // CALLERS MUST RELOAD THEIR OWN DATA AFTERWARDS.
            _Form.ShowDialog();
            _Form.Dispose();
        }
        // EDIT EXISTING CUSTOMER
        public void EditCustomer(Common.Customer customer)
        {
            // DISPLAY THE CUSTOMER MAINTENANCE FORM
            frmCustomers _Form = new frmCustomers();
            // THE CUSTOMER MUST BE SET BEFORE SHOWDIALOG, WHICH BLOCKS UNTIL THE FORM CLOSES.
            _Form.Customer = customer;
            _Form.ShowDialog();
            _Form.Dispose();
        }
        // DISPLAY THE CUSTOMERS ENQUIRY FORM
        public void CustomerEnquiry()
        {
            // ANY FAILURE IS LOGGED AND SWALLOWED. THE CALLER IS NOT TOLD WHEN THE FORM DID NOT
            // OPEN.
            try
            {
                // IF THE FORM ALREADY EXISTS THEN BRING TO FOCUS
                if (_CustomerEnquiry != null)
                    _CustomerEnquiry.BringToFront();
                else
                {
                    // IF THE FORM DOESN'T EXIST YET THEN SHOW IT
                    _CustomerEnquiry = new frmCustomerEnquiry();
                    // ADD EVENT SO AS TO CLEAN UP THE FORM WHEN IT IS CLOSED
                    _CustomerEnquiry.Disposed += new EventHandler(Form_Disposed);
                    // HANDLERS ARE ATTACHED BEFORE THE FORM IS SHOWN. SHOWDIALOG BLOCKS, SO EVENTS
                    // RAISED WHILE IT IS OPEN WOULD OTHERWISE BE MISSED.
                    _CustomerEnquiry.SendCustomerSMS += new EventHandler(OnCustomerSMS);
                    _CustomerEnquiry.CustomerSMSHistory += new EventHandler(OnCustomerSMSHistory);
                    // SET THE GRID COLUMN LAYOUT
                    _CustomerEnquiry.DefGridLayoutName = "CustomerEnquiry";
                    // IF MDIPARENT IS NULL THEN SHOW AS A DIALOG FORM UNDER MAIN MENU
                    if (_MdiParent == null)
                        _CustomerEnquiry.ShowDialog();
                    // OTHERWISE SHOW AS A NORMAL CHILD WINDOW
                    else
                    {
                        // SHOW RETURNS AT ONCE. THE FIELD KEEPS THE OPEN FORM SO REPEAT CALLS
                        // BRING IT FORWARD UNTIL FORM_DISPOSED CLEARS IT.
                        _CustomerEnquiry.TopLevel = false;
                        _CustomerEnquiry.MdiParent = _MdiParent;
                        _CustomerEnquiry.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                SMSClient.Classes.Utilities.LogException(ex, false);
            }
        }

        // ******************
        // ** AREA
        // ******************

        // DISPLAY THE CUSTOMER AREA ENQUIRY FORM
        public void AreaEnquiry()
        {
            // SAME PATTERN AS CUSTOMERENQUIRY, BUT WITHOUT THE SMS EVENTS. IT USES ITS OWN GRID
            // LAYOUT NAME.
            try
            {
                // IF THE FORM ALREADY EXISTS THEN BRING TO FOCUS
                if (_CustomerAreaEnquiry != null)
                    _CustomerAreaEnquiry.BringToFront();
                else
                {
                    // IF THE FORM DOESN'T EXIST YET THEN SHOW IT
                    _CustomerAreaEnquiry = new frmCustomerAreaEnquiry();
                    // ADD EVENT SO I CAN CLEAN UP THE FORM WHEN IT IS CLOSED
                    _CustomerAreaEnquiry.Disposed += new EventHandler(Form_Disposed);
                    //SET THE GRID COLUMN LAYOUT
                    _CustomerAreaEnquiry.DefGridLayoutName = "CustomerAreaEnquiry";
                    // IF MDIPARENT IS NULL THEN SHOW AS A DIALOG FORM UNDER MAIN MENU
                    if (_MdiParent == null)
                        _CustomerAreaEnquiry.ShowDialog();
                    // OTHERWISE SHOW AS A NORMAL CHILD WINDOW
                    else
                    {
                        _CustomerAreaEnquiry.TopLevel = false;
                        _CustomerAreaEnquiry.MdiParent = _MdiParent;
                        _CustomerAreaEnquiry.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                SMSClient.Classes.Utilities.LogException(ex, false);
            }
        }

        // ADD NEW CUSTOMER AREA
        public void AddArea()
        {
            // DISPLAY THE NEW CUSTOMER AREA FORM
            frmAreas _Form = new frmAreas();
            _Form.ShowDialog();
            _Form.Dispose();
        }
        // EDIT EXISTING CUSTOMER AREA
        public void EditArea(CustomerArea customerArea)
        {
            // DISPLAY THE CUSTOMER AREA MAINTENANCE FORM
            frmAreas _Form = new frmAreas();
            _Form.CustomerArea = customerArea;
            _Form.ShowDialog();
            _Form.Dispose();
        }

        // ******************
        // ** GROUP
        // ******************

        // DISPLAY THE CUSTOMER GROUP ENQUIRY FORM
        public void GroupEnquiry()
        {
            // SAME PATTERN AS AREAENQUIRY, WITH THE GROUP FORM AND ITS OWN GRID LAYOUT NAME.
            try
            {
                // IF THE FORM ALREADY EXISTS THEN BRING TO FOCUS
                if (_CustomerGroupEnquiry != null)
                    _CustomerGroupEnquiry.BringToFront();
                else
                {
                    // IF THE FORM DOESN'T EXIST YET THEN SHOW IT
                    _CustomerGroupEnquiry = new frmCustomerGroupEnquiry();
                    // ADD EVENT SO I CAN CLEAN UP THE FORM WHEN IT IS CLOSED
                    _CustomerGroupEnquiry.Disposed += new EventHandler(Form_Disposed);
                    //SET THE GRID COLUMN LAYOUT
                    _CustomerGroupEnquiry.DefGridLayoutName = "CustomerGroupEnquiry";
                    // IF MDIPARENT IS NULL THEN SHOW AS A DIALOG FORM UNDER MAIN MENU
                    if (_MdiParent == null)
                        _CustomerGroupEnquiry.ShowDialog();
                    // OTHERWISE SHOW AS A NORMAL CHILD WINDOW
                    else
                    {
                        _CustomerGroupEnquiry.TopLevel = false;
                        _CustomerGroupEnquiry.MdiParent = _MdiParent;
                        _CustomerGroupEnquiry.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                SMSClient.Classes.Utilities.LogException(ex, false);
            }
        }

        // ADD NEW CUSTOMER GROUP
        public void AddGroup()
        {
            // DISPLAY THE NEW CUSTOMER GROUP FORM
            frmGroups _Form = new frmGroups();
            _Form.ShowDialog();
            _Form.Dispose();
        }
        // EDIT EXISTING CUSTOMER GROUP
        public void EditGroup(CustomerGroup customerGroup)
        {
            // DISPLAY THE CUSTOMER GROUP MAINTENANCE FORM
            frmGroups _Form = new frmGroups();
            _Form.CustomerGroup = customerGroup;
            _Form.ShowDialog();
            _Form.Dispose();
        }

        // ADD NEW OWNER
        public void AddOwner(int customerID)
        {
            // DISPLAY THE NEW CUSTOMER OWNER FORM
            frmOwners _Form = new frmOwners();
            // THE NEW OWNER IS TIED TO THIS CUSTOMER, SO THE ID MUST BE SET BEFORE THE MODAL SHOW.
            _Form.CustomerID = customerID;
            _Form.ShowDialog();
            _Form.Dispose();
        }
        // EDIT EXISTING CUSTOMER OWNER
        public void EditOwner(int customerID, string ownerName)
        {
            // DISPLAY THE CUSTOMER OWNER MAINTENANCE FORM
            frmOwners _Form = new frmOwners();
            _Form.CustomerID = customerID;
            // THE OWNER IS IDENTIFIED BY THE CUSTOMER ID AND THE OWNER NAME TOGETHER.
            _Form.OwnerName = ownerName;
            _Form.ShowDialog();
            _Form.Dispose();
        }

        // ADD NEW TRADE REFERENCE
        public void AddTradeReference(int customerID)
        {
            // DISPLAY THE NEW TRADE REFERENCE FORM
            frmTradeRef _Form = new frmTradeRef();
            _Form.CustomerID = customerID;
            _Form.ShowDialog();
            _Form.Dispose();
        }
        // EDIT EXISTING TRADE REFERENCE
        public void EditTradeReference(CustomerTradeRef customerTradeRef)
        {
            // DISPLAY THE TRADE REFERENCE MAINTENANCE FORM
            frmTradeRef _Form = new frmTradeRef();
            // ONLY THE TRADE REFERENCE OBJECT IS PASSED HERE. NO CUSTOMER ID IS SET, UNLIKE
            // ADDTRADEREFERENCE.
            _Form.CustomerTradeRef = customerTradeRef;
            _Form.ShowDialog();
            _Form.Dispose();
        }
        #endregion
    }
}
