using System;
using System.Windows.Forms;
using Common.Data;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Common.Customers.GUI
{
    /// <summary>
    /// Dialog for one customer group: its code and description.
    /// </summary>
    internal partial class frmGroups : Common.BaseFormNormal.FormNormal
    {
        private CustomerGroup _CustomerGroup;

        public frmGroups()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null means the form opens in add mode. Assign an existing group before the form loads
        /// to open it for editing.
        /// </summary>
        public CustomerGroup CustomerGroup
        {
            get { return _CustomerGroup; }
            set { _CustomerGroup = value; }
        }

        private void frmGroups_Load(object sender, EventArgs e)
        {
            FillScreen();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            UpdateDB();
        }

        #region Update
        /// <summary>
        /// Copies the fields into the group, validates it, then inserts or updates. The form
        /// closes only when validation passes; otherwise it stays open with the errors marked.
        /// </summary>
        private void UpdateDB()
        {
            CustomerGroup customerGroup = _CustomerGroup ?? new CustomerGroup();
            customerGroup.GroupCode = tedtGroupCode.Text;
            customerGroup.Description = tedtDescription.Text;

            if (CustomerGroupData.Validate(customerGroup))
            {
                if (customerGroup.GroupID < 1)
                {
                    CustomerGroupData.Insert(customerGroup);
                }
                else
                {
                    CustomerGroupData.Update(customerGroup);
                }
                _CustomerGroup = customerGroup;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                ShowValidationErrors(CustomerGroupData.ValidationResultDetails);
            }
        }
        #endregion

        #region Fill Screen
        private void FillScreen()
        {
            if (_CustomerGroup != null)
            {
                tedtGroupCode.Text = _CustomerGroup.GroupCode;
                tedtDescription.Text = _CustomerGroup.Description;
            }
        }
        #endregion

        #region Validation Display
        /// <summary>
        /// Each result key is the CustomerGroup property name and is mapped to its editor's ErrorText.
        /// </summary>
        private void ShowValidationErrors(ValidationResults results)
        {
            foreach (ValidationResult result in results)
            {
                switch (result.Key)
                {
                    case "GroupCode":
                        tedtGroupCode.ErrorText = result.Message;
                        break;
                    case "Description":
                        tedtDescription.ErrorText = result.Message;
                        break;
                }
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, "Validation failed. Please correct all errors before saving the record.", "Customer Group", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
    }
}
