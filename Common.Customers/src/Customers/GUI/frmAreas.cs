using System;
using System.Windows.Forms;
using Common.Data;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Common.Customers.GUI
{
    /// <summary>
    /// Dialog for one customer area: its code and description.
    /// </summary>
    internal partial class frmAreas : Common.BaseFormNormal.FormNormal
    {
        private CustomerArea _CustomerArea;

        public frmAreas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null means the form opens in add mode. Assign an existing area before the form loads
        /// to open it for editing.
        /// </summary>
        public CustomerArea CustomerArea
        {
            get { return _CustomerArea; }
            set { _CustomerArea = value; }
        }

        private void frmAreas_Load(object sender, EventArgs e)
        {
            FillScreen();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            UpdateDB();
        }

        #region Update
        /// <summary>
        /// Copies the fields into the area, validates it, then inserts or updates. The form
        /// closes only when validation passes; otherwise it stays open with the errors marked.
        /// </summary>
        private void UpdateDB()
        {
            CustomerArea customerArea = _CustomerArea ?? new CustomerArea();
            customerArea.AreaCode = tedtAreaCode.Text;
            customerArea.Description = tedtDescription.Text;

            if (CustomerAreaData.Validate(customerArea))
            {
                if (customerArea.AreaID < 1)
                {
                    CustomerAreaData.Insert(customerArea);
                }
                else
                {
                    CustomerAreaData.Update(customerArea);
                }
                _CustomerArea = customerArea;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                ShowValidationErrors(CustomerAreaData.ValidationResultDetails);
            }
        }
        #endregion

        #region Fill Screen
        private void FillScreen()
        {
            if (_CustomerArea != null)
            {
                tedtAreaCode.Text = _CustomerArea.AreaCode;
                tedtDescription.Text = _CustomerArea.Description;
            }
        }
        #endregion

        #region Validation Display
        /// <summary>
        /// Each result key is the CustomerArea property name and is mapped to its editor's ErrorText.
        /// </summary>
        private void ShowValidationErrors(ValidationResults results)
        {
            foreach (ValidationResult result in results)
            {
                switch (result.Key)
                {
                    case "AreaCode":
                        tedtAreaCode.ErrorText = result.Message;
                        break;
                    case "Description":
                        tedtDescription.ErrorText = result.Message;
                        break;
                }
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, "Validation failed. Please correct all errors before saving the record.", "Customer Area", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
    }
}
