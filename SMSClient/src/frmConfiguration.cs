/*
 * Shows and edits the SMS gateway settings, the delivery and history options, and the options of
 * the Windows user running the program. On load or refresh, the form reads the shared settings
 * into the form's clsSMSClient instance and looks up the user's record in UserData by
 * Environment.UserName. It fills the editors from both and then turns Save off. Any edit turns
 * Save back on. Save copies the editors back, writes the settings and saves the user record,
 * creating the record if none exists.
 */
using System;
using System.Windows.Forms;

namespace SMSClient
{
    public partial class frmConfiguration : Common.BaseFormDefault.frmBaseFormDefault
    {
        /// <summary>
        /// One instance lives as long as the form; RefreshConfiguration fills it through
        /// ReadConfiguration, and Save sets its properties and writes them back through
        /// WriteConfiguration.
        /// </summary>
        private clsSMSClient _SMSClient = new clsSMSClient();

        /// <summary>
        /// The Load handler and the change handlers of the editors are wired inside
        /// InitializeComponent, so nothing else is needed here.
        /// </summary>
        public frmConfiguration() { InitializeComponent(); }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
               components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer also raises Load, and the DesignMode check keeps it from reading settings
        /// or the user table there.
        /// </summary>
        private void frmConfiguration_Load(object sender, EventArgs e)
        {
            // Check that we are not in design mode
            //
            if (DesignMode == false)
            {   
                //Load the current configuration
                //
                RefreshConfiguration();
            }
        }

        /// <summary>
        /// Loads the current configuration
        /// </summary>
        private void RefreshConfiguration()
        {
            Cursor oldCursor = Cursor.Current;

            // The outer finally puts the cursor back even when the read throws.
            try
            {
                //Swicth cursor
                //
                Cursor.Current = Cursors.WaitCursor;

                // A failed read is logged and not shown to the user. Fields filled before the
                // failure keep their new values, and Save is turned off, so that they are not
                // saved over the stored settings.
                try
                {
                    //Read the current configuration
                    //
                    _SMSClient.ReadConfiguration();

                    //Display the configuration
                    //
                    this.tedtGatewayURL.Text = _SMSClient.SMSGatewayURL.Trim();
                    this.tedtUserID.Text = _SMSClient.UserID.Trim();
                    this.tedtPassword.Text = _SMSClient.UserPassword.Trim();
                    // The enum is stored as its integer so it matches the radio items 0, 1 and 2
                    // built in the designer.
                    this.rgrpDeliveryMethod.EditValue = (int)_SMSClient.DeliveryMethod;
                    this.tedtEmailAddress.EditValue = _SMSClient.EmailAddress.Trim();
                    this.tedtEmailUser.EditValue = _SMSClient.EmailUserName.Trim();
                    this.tedtProxyServer.EditValue = _SMSClient.ProxyServer.Trim();
                    this.tedtProxyUserName.EditValue = _SMSClient.ProxyUsername.Trim();
                    this.tedtProxyPassword.EditValue = _SMSClient.ProxyPassword.Trim();
                    this.checkEditSaveNonCustomerHistory.EditValue = _SMSClient.SaveNonCustomerSMSHistory;
                    this.checkEditSaveCustomerHistory.EditValue = _SMSClient.SaveCustomerSMSHistory;
                    // The designer limits both spin editors to whole numbers from 1 to 999.
                    this.spinEditClearHistoryDays.EditValue = _SMSClient.MaxHistoryAge;
                    // Each assignment here can raise EditValueChanged, which enables Save; that is
                    // why Save is turned off again once every field is filled.
                    this.spinEditMessageExpiryDays.EditValue = _SMSClient.DefaultMessageExpireDays;

                    //Display the user options
                    //
                    Classes.User user = Data.UserData.Select(Environment.UserName);
                    // The user name is shown even when no record exists for it.
                    this.tedtCurrentUsername.Text = Environment.UserName;
                    // With no record the current-user fields are left as they were, so after a
                    // refresh they may still hold earlier values.
                    if (user != null)
                    {
                        // Unlike the gateway fields, these values are used as stored, without
                        // Trim.
                        this.tedtCurrentEmailAddress.Text = user.Email;
                        this.tedtCurrentEmailUsername.Text = user.EmailUsername;
                        this.tedtCurrentProxyPassword.Text = user.ProxyPassword;
                        this.tedtCurrentProxyUsername.Text = user.ProxyUsername;
                        this.tedtCurrentSMSFooter.Text = user.SMSFooter;
                        this.chkCurrentAutoPrint.Checked = user.AutoPrintReport;
                    }
                    
                    //Disable the save button
                    //
                    this.barButtonItemSave.Enabled = false;
                }
                catch (Exception ex)
                {
                    //Log the exception
                    //
                    Classes.Utilities.LogException(ex, false);
                    this.barButtonItemSave.Enabled = false;
                }
            }
            finally
            {
                //Switch back cursor
                //
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// Reading again replaces any unsaved edits with the stored values and turns Save off.
        /// </summary>
        protected override void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Refresh the configuration
            //
            RefreshConfiguration(); 
        }

        /// <summary>
        /// Runs only when Save is enabled, which happens after an edit raises
        /// Parameter_EditValueChanged.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Set the configuration values
            //
            _SMSClient.SMSGatewayURL = this.tedtGatewayURL.Text.Trim();
            _SMSClient.UserID = this.tedtUserID.Text.Trim();
            _SMSClient.UserPassword = this.tedtPassword.Text.Trim();
            // EditValue holds the item value 0, 1 or 2, converted to int and then cast back to the
            // enum.
            _SMSClient.DeliveryMethod = (clsSMSClient.DeliveryMethods)Convert.ToInt32(this.rgrpDeliveryMethod.EditValue);
            _SMSClient.EmailAddress = this.tedtEmailAddress.Text.Trim();
            _SMSClient.EmailUserName = this.tedtEmailUser.Text.Trim();
            _SMSClient.ProxyServer = this.tedtProxyServer.Text.Trim();
            _SMSClient.ProxyUsername = this.tedtProxyUserName.Text.Trim();
            _SMSClient.ProxyPassword = this.tedtProxyPassword.Text.Trim();
            _SMSClient.SaveNonCustomerSMSHistory = this.checkEditSaveNonCustomerHistory.Checked;
            _SMSClient.SaveCustomerSMSHistory = this.checkEditSaveCustomerHistory.Checked;
            // The spin editors hold decimal values, so Convert.ToInt32 turns them into whole days,
            // for example 30m becomes 30.
            _SMSClient.MaxHistoryAge = Convert.ToInt32(this.spinEditClearHistoryDays.EditValue);
            _SMSClient.DefaultMessageExpireDays = Convert.ToInt32(this.spinEditMessageExpiryDays.EditValue);

            //Create / Update the user configuration
            //
            Classes.User user = Data.UserData.Select(Environment.UserName);
            
            //No record means this is the first time this user has saved it's configuration. So create a new record
            //
            if (user == null)
            {
                //Create a new record
                //
                user = new Classes.User();
                // A new record is keyed by the Windows user name, the same key that Select uses.
                user.UserName = Environment.UserName;
            }
           
            //Set the parameter
            //
            user.Email = this.tedtCurrentEmailAddress.Text;
            user.EmailUsername = this.tedtCurrentEmailUsername.Text;
            user.ProxyPassword = this.tedtCurrentProxyPassword.Text;
            user.ProxyUsername = this.tedtCurrentProxyUsername.Text;
            user.SMSFooter = this.tedtCurrentSMSFooter.Text;
            // The && means the user record is saved only if WriteConfiguration succeeds. If either
            // step fails, Save stays enabled and an error is shown. OnUserChanged is raised only
            // when both steps succeed.
            user.AutoPrintReport = this.chkCurrentAutoPrint.Checked;

            //Save configuration
            //
            if (_SMSClient.WriteConfiguration() && Data.UserData.Save(user))
            {
                //Disable the save button
                //
                this.barButtonItemSave.Enabled = false;

                //Inform other processes that the user details have been chnaged
                //
               EventBroker.OnUserChanged();
            }
            else
            {
                //Warn user that the save failed
                //
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, "Saving the configuration failed. Please contact software support.", "SMS Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region "Event Handlers"

        /// <summary>
        /// Shared by every editable field, including chkCurrentAutoPrint through CheckedChanged;
        /// the read-only user name field is not wired to it.
        /// </summary>
        private void Parameter_EditValueChanged(object sender, EventArgs e) { this.barButtonItemSave.Enabled = true; }

        #endregion
    }
}
