using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Data;
using DevExpress.XtraEditors;
using SMSClient.Classes;
using SMSConsumer;

namespace SMSClient
{
    /// <summary>
    /// The bulk SMS. The recipients are the customers with a cellular number, or a list imported
    /// from a CSV or Excel file. One message, typed or taken from a template, is merged with each
    /// chosen recipient's details and sent, queued, or sent-or-queued as the configuration says.
    /// </summary>
    internal partial class frmSMSWizard : Common.BaseFormNormal.FormNormal
    {
        #region Declarations
        private const int MAXSMSLENGTH = 440;
        private readonly clsSMSClient _SMSClient = new clsSMSClient();
        private User _User;
        private int _SelectedCustomerID = -1;
        private BindingList<Customer> _Recipients = new BindingList<Customer>();
        private string _RecipientSource = "customers";
        private List<Template> _Templates = new List<Template>();
        private bool _LoadingTemplates;
        #endregion

        #region Constructors
        protected internal frmSMSWizard()
        {
            InitializeComponent();
            // The configuration must be read before Load, because Load uses
            // DefaultMessageExpireDays and LoadUser uses DefaultSMSFooter, and sending uses
            // DeliveryMethod.
            _SMSClient.ReadConfiguration();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The Customers.CustomerID of the customer to choose when the form opens, or -1 for none.
        /// Set after the form has loaded, it makes that customer the only one chosen.
        /// </summary>
        public int SelectedCustomerID
        {
            get { return _SelectedCustomerID; }
            set
            {
                _SelectedCustomerID = value;
                // Before Load the list is still empty; LoadCustomers applies the choice then.
                if (_Recipients.Count > 0)
                    ChooseSelectedCustomer(false);
            }
        }
        #endregion

        #region Event Handlers
        private void frmSMSWizard_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            LoadUser();
            LoadTemplates();
            LoadCustomers(true);
            dateEditStart.DateTime = DateTime.Now;
            dateEditExpire.DateTime = DateTime.Today.AddDays(_SMSClient.DefaultMessageExpireDays);
            medtMessage_EditValueChanged(this, EventArgs.Empty);
        }

        private void medtMessage_EditValueChanged(object sender, EventArgs e)
        {
            // The count is that of the message and footer before merging: each recipient's
            // placeholders may make their own message longer or shorter.
            var messageCount = 1;
            var charsAvailable = MAXSMSLENGTH - medtMessage.Text.Length - medtFooter.Text.Length;
            while (charsAvailable < 0)
            {
                messageCount++;
                charsAvailable += MAXSMSLENGTH;
            }

            lblAvailableChars.Text = $@"{messageCount} messages. {charsAvailable} characters available in current message.";
            EnableOKButton();
        }

        /// <summary>
        /// Choosing a template copies its text into the message, where it can still be changed.
        /// </summary>
        private void lookUpEditTemplate_EditValueChanged(object sender, EventArgs e)
        {
            if (_LoadingTemplates || lookUpEditTemplate.EditValue == null || lookUpEditTemplate.EditValue == DBNull.Value)
                return;
            var templateID = Convert.ToInt32(lookUpEditTemplate.EditValue);
            var template = _Templates.Find(t => t.TemplateID == templateID);
            if (template != null)
                medtMessage.Text = template.TemplateText;
        }

        /// <summary>
        /// A double-click on a row chooses or drops that recipient.
        /// </summary>
        private void gridControlRecipients_DoubleClick(object sender, EventArgs e)
        {
            ToggleFocusedRecipient();
        }

        /// <summary>
        /// The space bar chooses or drops the focused recipient.
        /// </summary>
        private void gridControlRecipients_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Space)
                return;
            ToggleFocusedRecipient();
            e.Handled = true;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SetAllRecipients(true);
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            SetAllRecipients(false);
        }

        /// <summary>
        /// Lists the customers with a cellular number again, for instance after an import.
        /// </summary>
        private void btnLoadCustomers_Click(object sender, EventArgs e)
        {
            LoadCustomers(false);
        }

        private void btnImportCSV_Click(object sender, EventArgs e)
        {
            var fileName = ChooseImportFile("Import recipients from a CSV file", "CSV Files|*.csv|Text Files|*.txt|All Files|*.*");
            if (fileName != null)
                ImportRecipients(fileName, Data.ImportData.ImportCSV);
        }

        private void btnImportExcel_Click(object sender, EventArgs e)
        {
            var fileName = ChooseImportFile("Import recipients from an Excel file", "Excel Files|*.xlsx;*.xls|All Files|*.*");
            if (fileName != null)
                ImportRecipients(fileName, Data.ImportData.ImportExcel);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var recipients = ChosenRecipients();
            if (recipients.Count == 0 || medtMessage.Text.Trim().Length == 0)
                return;

            var oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // As in the "Send SMS" screen, the footer on screen is saved as the default only
                // when the user has no footer of their own.
                if (_User == null || _User.SMSFooter.Trim().Length == 0)
                {
                    _SMSClient.DefaultSMSFooter = medtFooter.Text.Trim();
                    _SMSClient.WriteDefaultFooter(_SMSClient.DefaultSMSFooter);
                }

                var success = false;
                switch (_SMSClient.DeliveryMethod)
                {
                    case clsSMSClient.DeliveryMethods.Queue:
                        success = QueueSMS(recipients);
                        break;

                    case clsSMSClient.DeliveryMethods.Send:
                        success = SendSMS(recipients);
                        break;

                    // The send is tried first, and the messages are queued only when the send
                    // fails, so each message is either sent or queued, not both.
                    case clsSMSClient.DeliveryMethods.SendOrQueue:
                        success = SendSMS(recipients) || QueueSMS(recipients);
                        break;
                }

                if (success && chkPrintConfirmation.Checked)
                    PrintConfirmation(recipients);

                // Only a message that went out is cleared. After a failure the recipients and the
                // message stay, so that the user can try again without choosing them again.
                if (success)
                {
                    _LoadingTemplates = true;
                    lookUpEditTemplate.EditValue = null;
                    _LoadingTemplates = false;
                    medtMessage.Text = "";
                    SetAllRecipients(false);
                    dateEditExpire.DateTime = DateTime.Today.AddDays(_SMSClient.DefaultMessageExpireDays);
                }
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        /// <summary>
        /// Sends one batch with every part of every chosen recipient's message, through the
        /// webservice.
        /// </summary>
        private bool SendSMS(List<Customer> recipients)
        {
            try
            {
                var smsUser = new SMSUser();
                _SMSClient.BuildSMSHeader(smsUser, _User);
                // A direct send uses DateTime.MinValue as its start, so the "Do Not Send Before"
                // date only applies to queued messages.
                smsUser.ActionStart = DateTime.MinValue;
                smsUser.ActionEnd = dateEditExpire.DateTime;

                BuildSMSBatch(smsUser, recipients);

                // The loop repeats only while the user chooses Retry, and only when the delivery
                // method is Send. With SendOrQueue it returns false so that btnOK_Click can queue
                // instead.
                while (true)
                {
                    string reason;
                    try
                    {
                        if (smsUser.SendBatch())
                        {
                            LogSentSMS(recipients, smsUser);
                            XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "The SMS was sent successfully.", "Send Bulk SMS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            EventBroker.OnMessageSent();
                            return true;
                        }
                        reason = smsUser.GatewayErrMsg;
                    }
                    catch (Exception ex)
                    {
                        // A gateway that can't be reached throws; that counts as a failed send.
                        Utilities.LogException(ex, false);
                        reason = ex.Message;
                    }

                    _SMSClient.TestNetworkConnection();
                    if (_SMSClient.DeliveryMethod != clsSMSClient.DeliveryMethods.Send)
                        return false;

                    const string strMessage = "The SMS was not sent.\n\nReason: {0}";
                    if (XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, string.Format(strMessage, reason), "Send Bulk SMS", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                        return false;
                }
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Saves every part of every chosen recipient's message in the queue, as one item.
        /// </summary>
        private bool QueueSMS(List<Customer> recipients)
        {
            try
            {
                var smsUser = new SMSUser();
                _SMSClient.BuildSMSHeader(smsUser, _User);
                smsUser.ActionStart = dateEditStart.DateTime;
                smsUser.ActionEnd = dateEditExpire.DateTime;
                BuildSMSBatch(smsUser, recipients);
                var success = Data.QueueData.Insert(new QueueItem(smsUser.FormattedRequest()));
                if (success)
                {
                    XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "The SMS was queued successfully.", "Send Bulk SMS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    EventBroker.OnQueueChange(-1);
                }
                else
                    XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "The SMS was not queued. Please confirm that the server is on-line.", "Send Bulk SMS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return success;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, $"Error: {ex.Message}\nStack: {ex.StackTrace}");
                Utilities.LogException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// Merges the message and footer for each recipient, breaks it up and builds the batch.
        /// </summary>
        private void BuildSMSBatch(SMSUser smsUser, List<Customer> recipients)
        {
            foreach (var customer in recipients)
            {
                var messageList = Classes.SMSMessage.SplitMessage(MergedMessage(customer, true), MAXSMSLENGTH);
                // Duplicates are not removed: that would drop every part after the first, and
                // two customers who share a number each get their own merged message.
                foreach (var part in messageList)
                    smsUser.AddSMS(customer.Cell, "", part.MessageText, CustomerCode(customer), customer.Name ?? "", false);
            }
        }
        #endregion

        #region Private Methods
        private void LoadUser()
        {
            _User = Data.UserData.Select(Environment.UserName);
            // The user's footer is used unless it is blank; if the user is not found or the footer
            // is blank, the configured default is used.
            medtFooter.Text = _User != null ? _User.SMSFooter.Trim().Length == 0 ? _SMSClient.DefaultSMSFooter : _User.SMSFooter : _SMSClient.DefaultSMSFooter;
            // Without a user record, the checkbox keeps its designer state.
            chkPrintConfirmation.Checked = _User != null ? _User.AutoPrintReport : chkPrintConfirmation.Checked;
        }

        private void LoadTemplates()
        {
            try
            {
                _Templates = Data.TemplateData.SelectAll();
            }
            catch (Exception ex)
            {
                // TemplateData lets its exceptions through; without templates the message can
                // still be typed.
                Utilities.LogException(ex, false);
                _Templates = new List<Template>();
            }

            // Binding the list would choose its first template, which must not overwrite the
            // message, so the change events are ignored until no template is chosen again.
            _LoadingTemplates = true;
            try
            {
                lookUpEditTemplate.Properties.DataSource = _Templates;
                lookUpEditTemplate.EditValue = null;
            }
            finally
            {
                _LoadingTemplates = false;
            }
            lookUpEditTemplate.Enabled = _Templates.Count > 0;
        }

        /// <summary>
        /// Lists the customers with a cellular number who have not opted out of SMS. Only the
        /// customer given by SelectedCustomerID is chosen; with none given, nobody is.
        /// </summary>
        /// <param name="tellWhenMissing">Whether to say so when that customer is not listed.</param>
        private void LoadCustomers(bool tellWhenMissing)
        {
            List<Customer> customers;
            try
            {
                customers = CustomerData.SelectAllByCustomerCell(false);
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, $"The customers could not be read.\n\nReason: {ex.Message}", "Send Bulk SMS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                customers = new List<Customer>();
            }

            foreach (var customer in customers)
                customer.Select = false;
            SetRecipients(customers, "customers");
            ChooseSelectedCustomer(tellWhenMissing);
        }

        /// <summary>
        /// Makes the customer given by SelectedCustomerID the only one chosen, and focuses it.
        /// </summary>
        /// <param name="tellWhenMissing">Whether to say so when that customer is not listed,
        /// because it has no cellular number or has opted out of SMS.</param>
        private void ChooseSelectedCustomer(bool tellWhenMissing)
        {
            if (_SelectedCustomerID < 0)
                return;

            var index = -1;
            for (var i = 0; i < _Recipients.Count; i++)
            {
                _Recipients[i].Select = _Recipients[i].CustomerID == _SelectedCustomerID;
                if (_Recipients[i].Select)
                    index = i;
            }
            RefreshRecipients();

            if (index >= 0)
                gridViewRecipients.FocusedRowHandle = index;
            else if (tellWhenMissing)
                XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "The customer has no cellular number, or does not accept SMS, and is not listed.", "Send Bulk SMS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Replaces the recipients with this list.
        /// </summary>
        /// <param name="source">Where the list came from, as the count label names it.</param>
        private void SetRecipients(List<Customer> recipients, string source)
        {
            _Recipients = new BindingList<Customer>(recipients);
            _RecipientSource = source;
            gridControlRecipients.DataSource = _Recipients;
            UpdateRecipientCount();
        }

        private void ImportRecipients(string fileName, Func<string, List<Customer>> import)
        {
            var oldCursor = Cursor.Current;
            List<Customer> imported;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The importer shows its own error and answers null when the file can't be read.
                imported = import(fileName);
            }
            finally
            {
                Cursor.Current = oldCursor;
            }

            if (imported == null)
                return;
            if (imported.Count == 0)
            {
                XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "The file holds no valid cellular numbers. The recipients were not changed.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The imported recipients are chosen, and replace the list.
            SetRecipients(imported, Path.GetFileName(fileName));
        }

        private string ChooseImportFile(string title, string filter)
        {
            openFileDialogImport.Title = title;
            openFileDialogImport.Filter = filter;
            openFileDialogImport.FileName = "";
            return openFileDialogImport.ShowDialog(this) == DialogResult.OK ? openFileDialogImport.FileName : null;
        }

        private void ToggleFocusedRecipient()
        {
            var customer = gridViewRecipients.GetFocusedRow() as Customer;
            if (customer == null)
                return;
            customer.Select = !customer.Select;
            _Recipients.ResetItem(_Recipients.IndexOf(customer));
            UpdateRecipientCount();
        }

        private void SetAllRecipients(bool select)
        {
            foreach (var customer in _Recipients)
                customer.Select = select;
            RefreshRecipients();
        }

        /// <summary>
        /// Shows each row's Select again. Each row is refreshed on its own, so the focus stays.
        /// </summary>
        private void RefreshRecipients()
        {
            for (var i = 0; i < _Recipients.Count; i++)
                _Recipients.ResetItem(i);
            UpdateRecipientCount();
        }

        private void UpdateRecipientCount()
        {
            lblRecipientCount.Text = $@"{_Recipients.Count(c => c.Select)} of {_Recipients.Count} chosen ({_RecipientSource})";
            EnableOKButton();
        }

        private List<Customer> ChosenRecipients()
        {
            return _Recipients.Where(c => c.Select).ToList();
        }

        /// <summary>
        /// Imported recipients are not customers: they have no CustomerID or account number.
        /// </summary>
        private static bool IsCustomer(Customer customer)
        {
            return customer.CustomerID > 0 && !string.IsNullOrEmpty(customer.AccNo);
        }

        /// <summary>
        /// The account number that the gateway request carries as CUSTOMERCODE, by which a queued
        /// SMS is logged against its customer; blank for an imported recipient, who is logged as
        /// a non-customer.
        /// </summary>
        private static string CustomerCode(Customer customer)
        {
            return IsCustomer(customer) ? customer.AccNo : "";
        }

        /// <summary>
        /// The message with this recipient's placeholders (such as &lt;Name&gt;) filled in.
        /// </summary>
        /// <param name="withFooter">Whether the footer is joined on, as it is sent.</param>
        private string MergedMessage(Customer customer, bool withFooter)
        {
            var message = withFooter ? $@"{medtMessage.Text} {medtFooter.Text}" : medtMessage.Text;
            return _SMSClient.MergeMessage(customer, message).Trim();
        }

        /// <summary>
        /// One history row for each recipient, with that recipient's merged message (without the
        /// footer, as the "Send SMS" screen logs it).
        /// </summary>
        private void LogSentSMS(List<Customer> recipients, SMSUser smsUser)
        {
            foreach (var customer in recipients)
            {
                var message = MergedMessage(customer, false);
                if (IsCustomer(customer))
                    _SMSClient.LogBulkSMS(new List<Customer> { customer }, message, smsUser.JobID, smsUser.ActionStart, smsUser.ActionEnd);
                else
                    _SMSClient.LogSingleSMS(-1, customer.Cell, message, smsUser.JobID, smsUser.ActionStart, smsUser.ActionEnd);
            }
        }

        private void EnableOKButton()
        {
            btnOK.Enabled = _Recipients.Any(c => c.Select) && medtMessage.Text.Trim().Length > 0;
        }

        /// <summary>
        /// Both date editors share this handler. The expiry is kept at least one hour after the
        /// start and at least one hour after now.
        /// </summary>
        private void dateEditAfterOrExpire_DateTimeChanged(object sender, EventArgs e)
        {
            if (dateEditExpire.DateTime < dateEditStart.DateTime.AddHours(1))
                dateEditExpire.DateTime = dateEditStart.DateTime.AddHours(1);
            if (dateEditExpire.DateTime < DateTime.Now.AddHours(1))
                dateEditExpire.DateTime = DateTime.Now.AddHours(1);
        }

        private void PrintConfirmation(List<Customer> recipients)
        {
            var oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var list = new BindingList<Confirmation>();
                foreach (var customer in recipients)
                {
                    var confirmation = new Confirmation
                    {
                        CellNo = customer.Cell, Message = MergedMessage(customer, true),
                        FromDate = dateEditStart.DateTime, ToDate = dateEditExpire.DateTime,
                        OtherText = $"Recipient: {(IsCustomer(customer) ? $"{customer.AccNo} " : "")}{customer.Name}\r\nSMS Sent by: {_User?.UserName ?? Environment.UserName}"
                    };
                    list.Add(confirmation);
                }

                _SMSClient.PrintConfirmation(list);
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }
        #endregion
    }
}
