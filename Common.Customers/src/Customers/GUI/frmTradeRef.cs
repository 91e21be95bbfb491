/*
 * Edits one customer trade reference. On load, an assigned reference is copied into the editors.
 * On OK, the editor values are copied back into a reference, checked through CustomerTradeRefData,
 * and then inserted or updated. The caller sets CustomerTradeRef to edit or CustomerID to add
 * before the form loads. After a successful save, CustomerTradeRef holds the saved object and
 * DialogResult is OK.
 */
using System;
using System.Windows.Forms;
using Common.Data;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Common.Customers.GUI
{
    /// <summary>
    /// Dialog for one trade reference of a customer.
    /// </summary>
    internal partial class frmTradeRef : Common.BaseFormNormal.FormNormal
    {
        /// <summary>
        /// Null until the caller assigns an existing reference. After a successful save it holds
        /// the object that was inserted or updated.
        /// </summary>
        private CustomerTradeRef _CustomerTradeRef;
        /// <summary>
        /// The customer a new trade reference belongs to; an edited one keeps its own.
        /// </summary>
        private int _CustomerID = -1;

        public frmTradeRef()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null means the form opens in add mode. Assign an existing trade reference before the form loads
        /// to open it for editing.
        /// </summary>
        public CustomerTradeRef CustomerTradeRef
        {
            get { return _CustomerTradeRef; }
            set { _CustomerTradeRef = value; }
        }

        public int CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
        }

        private void frmTradeRef_Load(object sender, EventArgs e)
        {
            // Runs only once, at load, so CustomerTradeRef must be assigned before the form is
            // shown for its values to appear.
            FillScreen();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            UpdateDB();
        }

        #region Update
        /// <summary>
        /// Copies the fields into the trade reference, validates it, then inserts or updates. The form
        /// closes only when validation passes; otherwise it stays open with the errors marked.
        /// </summary>
        private void UpdateDB()
        {
            // In edit mode the caller's own object is filled in place, so its values change even
            // when validation then fails.
            CustomerTradeRef customerTradeRef = _CustomerTradeRef ?? new CustomerTradeRef();
            customerTradeRef.Name = tedtName.Text;
            customerTradeRef.Address1 = tedtAddress1.Text;
            customerTradeRef.Address2 = tedtAddress2.Text;
            customerTradeRef.Address3 = tedtAddress3.Text;
            customerTradeRef.Address4 = tedtAddress4.Text;
            customerTradeRef.Telephone = tedtTelephone.Text;
            customerTradeRef.Contact = tedtContact.Text;
            // Convert returns 0 for a null EditValue, so an empty editor gives a credit limit of 0
            // rather than an exception.
            customerTradeRef.CreditLimit = Convert.ToDouble(cedtCreditLimit.EditValue);
            customerTradeRef.Rating = Convert.ToInt32(spinEditRating.EditValue);
            // An ID below 1 marks a record not yet stored. For example, ID 0 takes _CustomerID,
            // which is still -1 if the caller never set CustomerID.
            if (customerTradeRef.CustomerTradeRefID < 1)
                customerTradeRef.CustomerID = _CustomerID;
            // The details shown on failure are read from CustomerTradeRefData's static
            // ValidationResultDetails right after this call.
            if (CustomerTradeRefData.Validate(customerTradeRef))
            {
                if (customerTradeRef.CustomerTradeRefID < 1)
                {
                    CustomerTradeRefData.Insert(customerTradeRef);
                }
                else
                {
                    CustomerTradeRefData.Update(customerTradeRef);
                }
                // Keeps the saved object so that, in add mode, the caller can read the new
                // reference through CustomerTradeRef after OK.
                _CustomerTradeRef = customerTradeRef;
                // Setting DialogResult closes the form when it was shown with ShowDialog. The
                // failure branch leaves it unset, so the form stays open.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                ShowValidationErrors(CustomerTradeRefData.ValidationResultDetails);
            }
        }
        #endregion

        #region Fill Screen
        private void FillScreen()
        {
            // Null means add mode, and the editors keep their designer defaults.
            if (_CustomerTradeRef != null)
            {
                tedtName.Text = _CustomerTradeRef.Name;
                tedtAddress1.Text = _CustomerTradeRef.Address1;
                tedtAddress2.Text = _CustomerTradeRef.Address2;
                tedtAddress3.Text = _CustomerTradeRef.Address3;
                tedtAddress4.Text = _CustomerTradeRef.Address4;
                tedtTelephone.Text = _CustomerTradeRef.Telephone;
                tedtContact.Text = _CustomerTradeRef.Contact;
                cedtCreditLimit.EditValue = _CustomerTradeRef.CreditLimit;
                spinEditRating.EditValue = _CustomerTradeRef.Rating;
            }
        }
        #endregion

        #region Validation Display
        /// <summary>
        /// Each result key is the CustomerTradeRef property name and is mapped to its editor's ErrorText.
        /// </summary>
        private void ShowValidationErrors(ValidationResults results)
        {
            foreach (ValidationResult result in results)
            {
                // Keys that match no case are skipped, but the warning box below still appears.
                switch (result.Key)
                {
                    case "Name":
                        tedtName.ErrorText = result.Message;
                        break;
                    case "Address1":
                        tedtAddress1.ErrorText = result.Message;
                        break;
                    case "Address2":
                        tedtAddress2.ErrorText = result.Message;
                        break;
                    case "Address3":
                        tedtAddress3.ErrorText = result.Message;
                        break;
                    case "Address4":
                        tedtAddress4.ErrorText = result.Message;
                        break;
                    case "Telephone":
                        tedtTelephone.ErrorText = result.Message;
                        break;
                    case "Contact":
                        tedtContact.ErrorText = result.Message;
                        break;
                    case "CreditLimit":
                        cedtCreditLimit.ErrorText = result.Message;
                        break;
                    case "Rating":
                        spinEditRating.ErrorText = result.Message;
                        break;
                }
            }
            // Shown once, after every result has been mapped, rather than once per error.
            DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, "Validation failed. Please correct all errors before saving the record.", "Trade Reference", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
    }
}
