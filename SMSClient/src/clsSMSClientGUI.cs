/*
 * Opens the client's dialogs for a caller. Each method builds a new form, copies the values that
 * dialog needs onto it and shows it modally, so the call returns only after the dialog closes.
 * Values such as the cellular number and message for a single SMS are set on this object
 * beforehand and read when the method runs. Of the methods shown, only ShowDatabaseSelector hands
 * a result back to the caller.
 */
using System;
using DevExpress.XtraEditors;
using SMSClient.Classes;

namespace SMSClient
{
	public class clsSMSClientGUI
	{
		private XtraForm _MdiParent;
		private bool _DebtorAccount = true;
        private int _DebtorNo = 0;
        private string _SMSMessage = "";
        private string _SMSCellularNo = "";

		#region Public Interface
		public XtraForm MdiParent
		{
			get { return _MdiParent; }
			set { _MdiParent = value; }
		}
	
		public int DebtorNo
		{
			get { return _DebtorNo; }
			set { _DebtorNo = value; }
		}

		public bool DebtorAccount
		{
			get { return _DebtorAccount; }
			set { _DebtorAccount = value; }
		}

        public string SMSMessage
        {
            get { return _SMSMessage; }
            set { _SMSMessage = value; }
        }

        public string SMSCellularNo
        {
            get { return _SMSCellularNo; }
            set { _SMSCellularNo = value; }
        }

        public void ShowSingleSMS()
        {
            // The form receives the cellular number and message as they stand at call time, so set
            // both properties before calling.
            frmSingleSMS frmForm = new frmSingleSMS();
            frmForm.SMSCellularNo = _SMSCellularNo;
            frmForm.SMSMessage = _SMSMessage;
            frmForm.ShowDialog();
        }

		public void ShowCustomerSMS()
		{
            // Delegates to the overload, passing -1 as SelectedCustomerID.
            ShowCustomerSMS(-1);
		}

        public void ShowCustomerSMS(int customerID)
        {
            frmSMSWizard frmForm = new frmSMSWizard();
            frmForm.SelectedCustomerID = customerID;
            frmForm.ShowDialog();
        }

        public void ShowCustomerSMSHistory(int customerID)
        {
            frmCustomerHistory frmForm = new frmCustomerHistory();
            frmForm.CustomerID = customerID;
            frmForm.ShowDialog();
        }

        public void ShowSMSDeliveryStatus(Int64 externalJobID)
        {
            frmDeliveryStatus frmForm = new frmDeliveryStatus();
            frmForm.ExternalJobID = externalJobID;
            frmForm.ShowDialog();
        }

        public string ShowDatabaseSelector(string defaultDatabase)
        {
            frmDatabaseSelector frmForm = new frmDatabaseSelector();
            frmForm.ShowDialog();

            // The caller gets defaultDatabase unless a non-empty path was picked. For example,
            // cancelling with default "X" returns "X", and confirming with no path also returns
            // "X".
            if (frmForm.SelectionCancelled)
                return defaultDatabase;
            else if (frmForm.FullDatabasePath != string.Empty)
                return frmForm.FullDatabasePath;
            else
                return defaultDatabase;
        }

        public void AddTemplate()
        {
            frmTemplate frmForm = new frmTemplate();
            frmForm.ShowDialog();
        }

        public void EditTemplate(Classes.Template template)
        {
            frmTemplate frmForm = new frmTemplate();
            // Uses the same form as AddTemplate, with the given template assigned before the form
            // is shown.
            frmForm.Template = template;
            frmForm.ShowDialog();
        }

		#endregion
	}
}
