/*
 * Runs the main window of the SMS client and keeps the screens it opens. The constructor links the
 * customer screens' SMS requests to the SMS screens and fills the navigation tree. Load then makes
 * sure the configuration can be read, upgrades the database, subscribes to the static EventBroker
 * events and starts the connection test and queue. Those events arrive off the UI thread, so every
 * status-bar update goes through BeginInvoke, and the subscriptions are removed again on
 * FormClosed. Child screens are cached in fields, and ShowChild swaps in a fresh instance once a
 * cached one has been closed.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Common.Customers.GUI;
using DevExpress.XtraEditors;
using SMSClient.Classes;
using SMSClient.SMSClientGUI;

namespace SMSClient
{
    /// <summary>
    /// The main window: the navigation tree on the left opens each screen, the Tools menu holds
    /// what the tree doesn't reach, and the status bar shows the gateway connection, the SMS
    /// credits and the time of the last SMS.
    /// </summary>
    public partial class frmSMSClient : XtraForm
    {
        #region Declarations
        /// <summary>
        /// Shared by Load, the Tools menu and the status bar for configuration, database and
        /// gateway work.
        /// </summary>
        private readonly clsSMSClient _SMSClient = new clsSMSClient();
        private readonly clsSMSClientGUI _SMSClientGUI = new clsSMSClientGUI();
        private readonly CustomersGUI _CustomersGUI = new CustomersGUI();
        /// <summary>
        /// Each is created on first use and reassigned from ShowChild's result, which may be a new
        /// instance.
        /// </summary>
        private frmHistory _History;
        private frmOutbox _Outbox;
        private frmTemplatesEnquiry _Templates;
        private frmConfiguration _Configuration;
        #endregion

        #region Constructors
        public frmSMSClient()
        {
            InitializeComponent();

            _SMSClientGUI.MdiParent = this;
            _CustomersGUI.MdiParent = this;
            // Both handlers read _CustomersGUI.CustomerID when the event fires, so the customer
            // chosen at that moment is the one used.
            _CustomersGUI.CustomerSMS += new EventHandler(CustomersGUI_CustomerSMS);
            _CustomersGUI.CustomerSMSHistory += new EventHandler(CustomersGUI_CustomerSMSHistory);

            // The navigation images, in the order of NavigationRecord.IconNDX.
            imageListNavigation.Images.AddRange(new Image[] {
                Properties.Resources.Cellphone_16x16,
                Properties.Resources.History,
                Properties.Resources.Configuration,
                Properties.Resources.User_Group_Diverse,
                Properties.Resources.Globe,
                Properties.Resources.Symbol_Edit,
                Properties.Resources.Clock_Alarm });
            // The tree is bound to the loaded menu records, and the Click handler reads the
            // focused row back as a NavigationRecord.
            treeListNavigation.DataSource = new Navigation().LoadMenu();
        }
        #endregion

        #region Start
        /// <summary>
        /// Reads the configuration (asking for the connection settings when the database can't be
        /// read), upgrades the database, tests the gateway connection, trims the history and sends
        /// what is queued.
        /// </summary>
        private void frmSMSClient_Load(object sender, EventArgs e)
        {
            // Keeps the designer from reading the configuration or touching the database.
            if (DesignMode)
                return;

            if (!_SMSClient.ReadConfiguration())
            {
                frmConnectionSettings settings = new frmConnectionSettings();
                settings.ShowDialog(this);
                // If the dialog is cancelled or the settings still can't be read, the window
                // closes before any database work starts.
                if (!settings.SettingsOK || !_SMSClient.ReadConfiguration())
                {
                    Close();
                    return;
                }
            }
            _SMSClient.UpgradeDB();
            // Read again so the configuration matches the database after its upgrade.
            _SMSClient.ReadConfiguration();

            // Subscribed before the connection test and queue run, so their first status and sent
            // notices reach the status bar.
            EventBroker.ConnectionStatusChanged += new EventBroker.ConnectionStatusChangedEventHandler(EventBroker_ConnectionStatusChanged);
            EventBroker.MessageSent += new EventBroker.MessageSentEventHandler(EventBroker_MessageSent);
            _SMSClient.TestNetworkConnection();
            _SMSClient.MaintainHistory();
            _SMSClient.ProcessQueue();
            ShowLastSMS();
        }

        private void frmSMSClient_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate instance removes the handler because delegates compare by target and
            // method. The events are static, so without this they would keep calling into the
            // closed form.
            EventBroker.ConnectionStatusChanged -= new EventBroker.ConnectionStatusChangedEventHandler(EventBroker_ConnectionStatusChanged);
            EventBroker.MessageSent -= new EventBroker.MessageSentEventHandler(EventBroker_MessageSent);
        }
        #endregion

        #region Navigation
        private void treeListNavigation_Click(object sender, EventArgs e)
        {
            // The focused row may be null or not a NavigationRecord, and then nothing opens.
            NavigationRecord record = treeListNavigation.FocusedRow as NavigationRecord;
            if (record != null)
                OpenMenu(record.MenuKey);
        }

        /// <summary>
        /// Opens the screen of a navigation key; keys of branches open nothing.
        /// </summary>
        internal void OpenMenu(string menuKey)
        {
            try
            {
                // An unknown key matches no case and does nothing.
                switch (menuKey)
                {
                    case "SMS001":
                        _SMSClientGUI.ShowSingleSMS();
                        break;
                    case "SMS002":
                        _SMSClientGUI.ShowCustomerSMS();
                        break;
                    case "SMS003":
                        // The ?? creates the screen on first open only, and the field takes
                        // ShowChild's result because a closed screen comes back as a new instance.
                        _History = (frmHistory)ShowChild(_History ?? new frmHistory());
                        break;
                    case "SMS004":
                        _Outbox = (frmOutbox)ShowChild(_Outbox ?? new frmOutbox());
                        break;
                    case "CUSTMAINT001":
                        _CustomersGUI.CustomerEnquiry();
                        break;
                    case "CUSTMAINT002":
                        _CustomersGUI.AreaEnquiry();
                        break;
                    case "CUSTMAINT003":
                        _CustomersGUI.GroupEnquiry();
                        break;
                    case "TEMPLATES":
                        _Templates = (frmTemplatesEnquiry)ShowChild(_Templates ?? new frmTemplatesEnquiry());
                        break;
                    case "CONFIGURATION":
                        _Configuration = (frmConfiguration)ShowChild(_Configuration ?? new frmConfiguration());
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and shown as a warning, so they don't escape the click
                // handler.
                Utilities.LogException(ex, false);
                XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "The screen could not be opened.\n\nReason: " + ex.Message, "SMS Client", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows a screen as a child window, once: a screen already open is brought to the front.
        /// A closed screen is replaced by a new one.
        /// </summary>
        private Form ShowChild(Form child)
        {
            // A child window closed with Close is disposed and can't be shown again. A new one of
            // the same type is built with its parameterless constructor. Example: close History,
            // choose SMS003, _History is disposed, so a new frmHistory opens.
            if (child.IsDisposed)
                child = (Form)Activator.CreateInstance(child.GetType());
            // Set every time so a freshly created instance also opens inside this window.
            child.MdiParent = this;
            child.Show();
            child.BringToFront();
            child.Activate();
            return child;
        }

        private void CustomersGUI_CustomerSMS(object sender, EventArgs e)
        {
            _SMSClientGUI.ShowCustomerSMS(_CustomersGUI.CustomerID);
        }

        private void CustomersGUI_CustomerSMSHistory(object sender, EventArgs e)
        {
            _SMSClientGUI.ShowCustomerSMSHistory(_CustomersGUI.CustomerID);
        }
        #endregion

        #region Tools menu
        private void barButtonItemImportPastel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new frmImportPastelCustomers().ShowDialog(this);
        }

        private void barButtonItemConnectionSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmConnectionSettings settings = new frmConnectionSettings();
            settings.ShowDialog(this);
            // The configuration is only reread when the dialog reports OK.
            if (settings.SettingsOK)
                _SMSClient.ReadConfiguration();
        }

        private void barButtonItemBackup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string backupFile = _SMSClientGUI.ShowDatabaseSelector(string.Empty);
            // An empty path is treated as nothing chosen, and a failed BackupDB shows no message
            // here.
            if (backupFile.Length > 0 && _SMSClient.BackupDB(backupFile))
                XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "The database was backed up to " + backupFile, "Backup Database", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Brings a copy of the database back. The open screens close, so that each shows the
        /// restored data when it opens again.
        /// </summary>
        private void barButtonItemRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string backupFile = _SMSClientGUI.ShowDatabaseSelector(string.Empty);
            if (backupFile.Length == 0)
                return;
            if (XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "Replace the database with " + backupFile + "?", "Restore Database", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // MdiChildren returns an array, so closing windows inside the loop doesn't disturb it.
            // If RestoreDB then fails, the screens stay closed.
            foreach (Form child in MdiChildren)
                child.Close();
            if (_SMSClient.RestoreDB(backupFile))
            {
                // The configuration and last-SMS time are read again from the restored database.
                _SMSClient.ReadConfiguration();
                ShowLastSMS();
                XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "The database was restored from " + backupFile, "Restore Database", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void barButtonItemSendErrorLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The finally restores the old cursor even if sending throws, and the exception still
            // leaves the handler.
            Cursor oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                new SendLog().SendErrorLog();
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }
        #endregion

        #region Status bar
        /// <summary>
        /// Raised by the connection test's thread. When connected, the credits are asked for on
        /// another background thread.
        /// </summary>
        private void EventBroker_ConnectionStatusChanged(object sender, EventArgs e, bool connected)
        {
            // The event can arrive after the form is closed or before its handle exists, and
            // BeginInvoke needs a live handle.
            if (IsDisposed || !IsHandleCreated)
                return;
            BeginInvoke(new MethodInvoker(delegate
            {
                barStaticItemConnection.Caption = connected ? "Connected" : "Not connected";
                barStaticItemConnection.Glyph = connected ? Properties.Resources.Connected : null;
                // Credits show "-" until ShowCredits reports a value.
                barStaticItemCredits.Caption = "Credits: -";
            }));
            if (connected)
                new Thread(ShowCredits).Start();
        }

        private void ShowCredits()
        {
            try
            {
                // Runs on its own thread and touches controls only through BeginInvoke. A negative
                // count shows as "-": -1 gives "Credits: -", and 250 gives "Credits: 250".
                SMSConsumer.SMSUser smsUser = new SMSConsumer.SMSUser();
                _SMSClient.BuildSMSHeader(smsUser);
                int credits = smsUser.GetSMSCredits();
                if (!IsDisposed && IsHandleCreated)
                    BeginInvoke(new MethodInvoker(delegate { barStaticItemCredits.Caption = "Credits: " + (credits < 0 ? "-" : credits.ToString()); }));
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the caption stays at "Credits: -".
                Utilities.LogException(ex, false);
            }
        }

        private void EventBroker_MessageSent(object sender, EventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            // ShowLastSMS sets a caption, so it is queued to the UI thread. The connection test
            // that follows raises ConnectionStatusChanged again, which refreshes the credits after
            // each message.
            BeginInvoke(new MethodInvoker(ShowLastSMS));
            _SMSClient.TestNetworkConnection();
        }

        private void ShowLastSMS()
        {
            DateTime lastSMS = _SMSClient.LastSMSSubmitted();
            // DateTime.MinValue stands for no SMS yet, and "g" prints the short date and time of
            // the current culture.
            barStaticItemLastSMS.Caption = "Last SMS: " + (lastSMS == DateTime.MinValue ? "none" : lastSMS.ToString("g"));
        }
        #endregion
    }
}
