/*
 * Lets a user write one SMS for one or more cellular numbers, preview how it splits into parts,
 * and then send it to the gateway, queue it, or try to send and fall back to queueing, as set by
 * the client's configured delivery method. The constructor reads the client configuration before
 * Load uses its expiry days and default footer. Load then takes the footer and print option from
 * the user record for the current Windows account. Each edit of the number, message or footer
 * re-runs EnableOKButton, and message or footer edits also rebuild the part count and preview.
 * Sending builds one batch from the recipient list, may print a confirmation, and then clears the
 * number, list and message for the next SMS.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SMSClient.Classes;
using SMSConsumer;

namespace SMSClient
{
    internal partial class frmSingleSMS : Common.BaseFormNormal.FormNormal
    {
        #region Declarations
        /// <summary>
        /// Length of one message part; the counter label, the preview and BuildSMSBatch all split
        /// on it, so the part count shown matches what is sent.
        /// </summary>
        private const int MAXSMSLENGTH = 440;
        private readonly clsSMSClient _SMSClient = new clsSMSClient();
        /// <summary>
        /// Null when no user record matches the Windows account; LoadUser and btnOK_Click then use
        /// the client's default footer.
        /// </summary>
        private User _User;
        private string _SMSMessage;
        private string _SMSCellularNo;
        private long _JobID;
        #endregion

        #region Constructors
        protected internal frmSingleSMS()
        {
            InitializeComponent();
            // Configuration is read here, before Load needs DefaultMessageExpireDays and
            // DefaultSMSFooter.
            _SMSClient.ReadConfiguration();
        }
        #endregion

        #region Properties
        public string SMSMessage
        {
            get { return _SMSMessage; }
            set
            {
                _SMSMessage = value;
                // The sending code reads medtMessage.Text, not this field, so any later edit in
                // the form is what gets sent.
                medtMessage.Text = _SMSMessage;
            }
        }

        public string SMSCellularNo
        {
            get { return _SMSCellularNo; }
            set
            {
                _SMSCellularNo = value;
                // The number goes only into the text box; AddNumberToList moves it into the
                // recipients when sending if it has at least 12 characters.
                tedtCellularNo.Text = _SMSCellularNo;
            }
        }

        /// <summary>
        /// SendSMS sets the backing field to -1 when the user cancels a failed send; nothing else
        /// in this form assigns it.
        /// </summary>
        public long JobID
        {
            get { return _JobID; }
            set { _JobID = value; }
        }
        #endregion

        #region Event Handlers
        private void frmSingleSMS_Load(object sender, EventArgs e)
        {
            // In the designer Load returns here, so no user lookup or configured dates are
            // applied.
            if (DesignMode) return;
            LoadUser();
            dateEditStart.DateTime = DateTime.Now;
            // Expiry is midnight of today plus the configured days; with 2 days it is the start of
            // the day after tomorrow.
            dateEditExpire.DateTime = DateTime.Today.AddDays(_SMSClient.DefaultMessageExpireDays);
            // Replaces the designer's placeholder text with the real part length.
            lblAvailableChars.Text = $@"{MAXSMSLENGTH} characters available";
            EnableOKButton();
        }

        private void medtMessage_EditValueChanged(object sender, EventArgs e)
        {
            var messageCount = 1;
            // The count is taken over the same joined text that SplitMessage sees. For example,
            // with a 430-character message and a 19-character footer, 440 - 450 = -10, one pass
            // adds 440, and the label shows 2 messages with 430 characters available.
            var charsAvailable = MAXSMSLENGTH - $@"{medtMessage.Text} {medtFooter.Text}".Trim().Length;
            // Each pass opens one more part until the overflow is covered; an empty message and
            // footer give 1 message with 440 characters available.
            while (charsAvailable < 0)
            {
                messageCount++;
                charsAvailable += MAXSMSLENGTH;
            }

            lblAvailableChars.Text = $@"{messageCount} messages. {charsAvailable} characters available in current message.";
            EnableOKButton();

            // Preview rows are SplitMessage's items, shown through the MessageNumber and
            // MessageText columns.
            treeListPreview.DataSource = Classes.SMSMessage.SplitMessage($@"{medtMessage.Text} {medtFooter.Text}".Trim(), MAXSMSLENGTH);
            treeListPreview.RefreshDataSource();
        }

        private void tedtCellularNo_EditValueChanged(object sender, EventArgs e)
        {
            EnableOKButton();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            var oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Only a user with no stored footer, or no user record, saves the footer box as
                // the client default.
                if (_User == null || _User.SMSFooter.Trim().Length == 0)
                {
                    //the footer was entered in the "Send SMS to One" screen, not in the system Security module.
                    _SMSClient.DefaultSMSFooter = medtFooter.Text.Trim();
                    _SMSClient.WriteDefaultFooter(_SMSClient.DefaultSMSFooter);
                }

                var success = false;
                switch (_SMSClient.DeliveryMethod)
                {
                    case clsSMSClient.DeliveryMethods.Queue:
                        success = QueueSMS();
                        break;

                    case clsSMSClient.DeliveryMethods.Send:
                        success = SendSMS();
                        break;

                    case clsSMSClient.DeliveryMethods.SendOrQueue:
                        // A failed SendSMS returns false without a retry prompt when the method is
                        // not Send, so this falls straight to QueueSMS; QueueSMS's AddNumberToList
                        // then finds the number box already emptied, so the number is not listed
                        // twice.
                        if (SendSMS())
                            success = true;
                        else
                            success = QueueSMS();
                        break;
                }

                if (success && chkPrintConfirmation.Checked)
                    PrintConfirmation();

                // The form is cleared whatever the outcome; footer, start date and options stay,
                // and expiry returns to the default.
                tedtCellularNo.Text = "";
                lstRecipients.Items.Clear();
                medtMessage.Text = "";
                dateEditExpire.DateTime = DateTime.Today.AddDays(_SMSClient.DefaultMessageExpireDays);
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

        private void btnAddNumber_Click(object sender, EventArgs e)
        {
            // Blank entries are ignored; the raw EditValue is added, so repeats are allowed here
            // and only BuildSMSBatch's option drops them.
            if (tedtCellularNo.EditValue != null && tedtCellularNo.EditValue.ToString().Trim().Length > 0)
            {
                lstRecipients.Items.Add(tedtCellularNo.EditValue);
                tedtCellularNo.EditValue = null;
                tedtCellularNo.Focus();
                EnableOKButton();
            }
        }

        private void lstRecipients_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which keeps Remove disabled.
            btnRemoveNumber.Enabled = (lstRecipients.SelectedIndex > -1);
        }

        private void btnRemoveNumber_Click(object sender, EventArgs e)
        {
            lstRecipients.Items.RemoveAt(lstRecipients.SelectedIndex);
        }

        /// <summary>
        /// When the SMS is sent to one (as opposed to many), call the webservice.
        /// </summary>
        private bool SendSMS()
        {
            // Set once the gateway has taken the batch, so that a later failure still reports
            // the SMS as sent and SendOrQueue does not queue it again.
            var done = false;
            try
            {
                // Picks up a typed but not added number before the batch is built from the list.
                AddNumberToList();

                var smsUser = new SMSUser();
                _SMSClient.BuildSMSHeader(smsUser, _User);
                // A direct send starts at DateTime.MinValue; only QueueSMS passes the "Do Not Send
                // Before" date.
                smsUser.ActionStart = DateTime.MinValue;
                smsUser.ActionEnd = dateEditExpire.DateTime;

                BuildSMSBatch(smsUser);

                while (!done)
                {
                    if (smsUser.SendBatch())
                    {
                        done = true;
                        // One LogSingleSMS call per list item, with the message text without the
                        // footer and the batch's JobID.
                        foreach (var item in lstRecipients.Items)
                            _SMSClient.LogSingleSMS(-1, item.ToString(), medtMessage.Text, smsUser.JobID, smsUser.ActionStart, smsUser.ActionEnd);

                        XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "The SMS was sent successfully.", "Send SMS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        EventBroker.OnMessageSent();
                        return true;
                    }
                    // After testing the network, Queue and SendOrQueue get false back so the
                    // caller can queue; only Send offers Retry.
                    _SMSClient.TestNetworkConnection();
                    if (_SMSClient.DeliveryMethod != clsSMSClient.DeliveryMethods.Send)
                        return false;

                    const string strMessage = "The SMS was not sent.\n\nReason: {0}";
                    // Retry sends the same batch again; Cancel sets _JobID to -1 and returns
                    // false.
                    if (XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, string.Format(strMessage, smsUser.GatewayErrMsg), "Send SMS", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk) != DialogResult.Cancel)
                        continue;
                    _JobID = -1;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                return done;
            }
        }

        /// <summary>
        /// When the SMS is sent to one (as opposed to many), save it in the queue.
        /// </summary>
        private bool QueueSMS()
        {
            try
            {
                AddNumberToList();

                var smsUser = new SMSUser();
                _SMSClient.BuildSMSHeader(smsUser, _User);
                smsUser.ActionStart = dateEditStart.DateTime;
                smsUser.ActionEnd = dateEditExpire.DateTime;
                BuildSMSBatch(smsUser);
                // The whole batch becomes one queue item holding its formatted request; Insert's
                // result picks the message shown and the return value.
                var success = Data.QueueData.Insert(new QueueItem(smsUser.FormattedRequest()));
                if (success)
                {
                    XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "The SMS was queued successfully.", "Send SMS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    EventBroker.OnQueueChange(-1);
                }
                else
                    XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "The SMS was not queued. Please confirm that the server is on-line.", "Send SMS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
        /// Break up the message and build the batch.
        /// </summary>
        private void BuildSMSBatch(SMSUser smsUser)
        {
            // Same joined text and part length as the preview, so the parts sent match its rows.
            var messageList = Classes.SMSMessage.SplitMessage($@"{medtMessage.Text} {medtFooter.Text}".Trim(), MAXSMSLENGTH);
            // Each recipient gets every part of the split message, so the batch holds recipients ×
            // parts SMS entries. "Send only one message to a number" drops a repeated number, as
            // AddSMS compares numbers, before its parts are added.
            var numbers = lstRecipients.Items.Cast<object>().Select(item => item.ToString());
            if (chkSendOnlyOne.Checked)
                numbers = numbers.GroupBy(number => number.Replace("-", "").Replace(" ", "")).Select(same => same.First());
            foreach (var number in numbers.ToList())
                for (var i = 0; i < messageList.Count; i++)
                    smsUser.AddSMS(number, "", messageList[i].MessageText, "", "", false);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// When the button "Add Recipient" was not clicked, add the contents of tedtCellularNo to the list of recipients.
        /// </summary>
        private void AddNumberToList()
        {
            // 12 is the length of the shortest full masked form, ddd-ddd-dddd; shorter text is
            // left out of the recipients.
            if (tedtCellularNo.EditValue != null && tedtCellularNo.EditValue.ToString().Length >= 12)
                btnAddNumber_Click(this, new EventArgs());
        }

        private void LoadUser()
        {
            // Looked up by the Windows user name; null means the defaults apply.
            _User = Data.UserData.Select(Environment.UserName);
            // The user's own footer when it is not blank, otherwise the client default, also when
            // there is no user.
            medtFooter.Text = _User != null ? _User.SMSFooter.Trim().Length == 0 ? _SMSClient.DefaultSMSFooter : _User.SMSFooter : _SMSClient.DefaultSMSFooter;
            // With no user record the checkbox keeps its current state.
            chkPrintConfirmation.Checked = _User != null ? _User.AutoPrintReport : chkPrintConfirmation.Checked;
        }

        private void EnableOKButton()
        {
            // Send is enabled once the number box holds a number of at least 12 characters, the
            // rule by which AddNumberToList adds it when sending, or once it is empty and the list
            // holds a number. A shorter number in the box keeps Send disabled, as it would be
            // dropped.
            btnOK.Enabled = (tedtCellularNo.Text.Length >= 12 || tedtCellularNo.Text.Length == 0 && lstRecipients.Items.Count > 0) && medtMessage.Text.Length > 0;
        }

        private void dateEditAfterOrExpire_DateTimeChanged(object sender, EventArgs e)
        {
            // Both date edits share this handler, so a change to either re-checks expiry, which is
            // moved and start never is. Expiry stays at least an hour after start and an hour from
            // now: start 10:00 with expiry 10:30 gives 11:00, or now plus one hour if that is
            // later.
            if (dateEditExpire.DateTime < dateEditStart.DateTime.AddHours(1))
                dateEditExpire.DateTime = dateEditStart.DateTime.AddHours(1);
            if (dateEditExpire.DateTime < DateTime.Now.AddHours(1))
                dateEditExpire.DateTime = DateTime.Now.AddHours(1);
        }

        private void PrintConfirmation()
        {
            var oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var list = new BindingList<Confirmation>();
                // One confirmation per list entry, not per de-duplicated number, with the message
                // joined to the footer untrimmed.
                foreach (var item in lstRecipients.Items)
                {
                    var confirmation = new Confirmation
                    {
                        CellNo = item.ToString(), Message = $@"{medtMessage.Text} {medtFooter.Text}",
                        FromDate = dateEditStart.DateTime, ToDate = dateEditExpire.DateTime,
                        OtherText = $"Remove duplicate numbers: {(chkSendOnlyOne.Checked ? "Yes" : "No")}\r\nSMS Sent by: {_User?.UserName ?? Environment.UserName}"
                    };
                    list.Add(confirmation);
                }

                // The client prints the whole list in one call.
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
