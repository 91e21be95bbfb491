/*
 * Lets the user view and change the server, database, user and password held in the application's
 * connection strings. Load fills the four fields from the current strings, and any edit disables
 * OK until Test succeeds. Test first writes the fields back to the config file, refreshes the
 * cached section and then asks clsSMSClient to read the configuration. OK only sets SettingsOK and
 * closes, so a caller reads SettingsOK after the form closes to learn whether a tested setting was
 * accepted.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace SMSClient {
    internal partial class frmConnectionSettings : Common.BaseFormNormal.FormNormal {
        /// <summary>
        /// Used here only to check the saved settings through ReadConfiguration.
        /// </summary>
        clsSMSClient _SMSClient = new clsSMSClient();
        /// <summary>
        /// Becomes true only in btnOK_Click, which is reachable only after a successful test, since
        /// OK starts disabled and every field edit disables it again.
        /// </summary>
        bool _SettingsOK = false;

        public frmConnectionSettings() {
            InitializeComponent();
        }

        public bool SettingsOK {
            get {
                return _SettingsOK;
            }
        }

        private void frmConnectionSettings_Load(object sender, EventArgs e) {
            // Splits every connection string into key=value pairs on ';' and '='. Keys are
            // compared in lower case, so "Server" and "server" both match. A later string's values
            // overwrite fields set by an earlier one.
            for (int i = 0; i < ConfigurationManager.ConnectionStrings.Count; i++) {
                String[] settings = ConfigurationManager.ConnectionStrings[i].ConnectionString.Split(';');
                foreach (String setting in settings) {
                    String[] parts = setting.Split('=');
                    // Stops reading the current string once it names the logging database, so that
                    // string does not supply the database name. Pairs before that point have
                    // already been applied to the fields.
                    if ((parts[0].ToLower() == "database") && (parts[1].ToLower() == "logging"))
                        break;
                    switch (parts[0].ToLower()) {
                        case "server":
                            tedtServerName.Text = parts[1];
                            break;
                        case "database":
                            tedtDatabase.Text = parts[1];
                            break;
                        case "user id":
                            tedtUserName.Text = parts[1];
                            break;
                        case "password":
                            tedtPassword.Text = parts[1];
                            break;
                    }
                }
            }
        }

        private void btnTest_Click(object sender, EventArgs e) {
            Cursor currentCursor = Cursor.Current;
            try {
                Cursor.Current = Cursors.WaitCursor;
                // The new values are written to the config file before the test, because
                // ReadConfiguration reads the saved settings, not the fields. When they cannot be
                // saved, the old settings are not tested and OK stays disabled.
                if (!SaveNewConnectionString()) {
                    btnOK.Enabled = false;
                    return;
                }
                lblConnectionStatus.Text = "Testing connection...";
                // Drops the cached connectionStrings section so that ReadConfiguration sees the
                // file just saved rather than the cached values.
                ConfigurationManager.RefreshSection("connectionStrings");
                // Lets the status label repaint before the blocking test runs.
                Application.DoEvents();

                if (_SMSClient.ReadConfiguration()) {
                    lblConnectionStatus.Text = "Connection succeeded";
                    btnOK.Enabled = true;
                }
                else {
                    lblConnectionStatus.Text = "Connection failed";
                    btnOK.Enabled = false;
                }
            }
            catch (Exception)
            {
                // Any exception while saving or testing leaves OK disabled.
                btnOK.Enabled = false;
            }
            finally {
                // Restores the cursor on every path, including the early return after a failed
                // save.
                Cursor.Current = currentCursor;
            }
        }

        private void btnOK_Click(object sender, EventArgs e) {
            _SettingsOK = true;
            this.Close();
        }

        /// <summary>
        /// Rebuilds each connection string key by key, keeping its key order and original key
        /// spelling, replacing server, database, user id and password with the field values and
        /// copying other pairs as found. A string naming the "logging" database is left as it is,
        /// as Load leaves it out of the fields. Returns false when the settings were not saved.
        /// </summary>
        private bool SaveNewConnectionString() {
            // Holds one rebuilt string at a time. It is reset after each write so that pairs do
            // not carry over into the next entry.
            String connectionString = "";

            try {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                for (int i = 0; i < config.ConnectionStrings.ConnectionStrings.Count; i++) {
                    String[] settings = config.ConnectionStrings.ConnectionStrings[i].ConnectionString.Split(';');

                    for (int j = 0; j < settings.Length; j++) {
                        String[] parts = settings[j].Split('=');
                        // Clearing the partial result makes the emptiness check below skip this
                        // entry, so the logging string stays unchanged in the file.
                        if ((parts[0].ToLower() == "database") && (parts[1].ToLower() == "logging")) {
                            connectionString = "";
                            break;
                        }

                        switch (parts[0].ToLower()) {
                            case "server":
                                // Keeps the key as spelled in the file. For example,
                                // "Server=A;Database=B;Trusted=yes" with fields X and Y becomes
                                // "Server=X;Database=Y;Trusted=yes;".
                                connectionString += String.Format("{0}={1};", parts[0], tedtServerName.Text);
                                break;
                            case "database":
                                connectionString += String.Format("{0}={1};", parts[0], tedtDatabase.Text);
                                break;
                            case "user id":
                                connectionString += String.Format("{0}={1};", parts[0], tedtUserName.Text);
                                break;
                            case "password":
                                connectionString += String.Format("{0}={1};", parts[0], tedtPassword.Text);
                                break;
                            default:
                                // Skips the empty piece that a trailing ';' leaves after Split, so
                                // the output gains no extra ';'.
                                if (settings[j] != "")
                                    connectionString += String.Format("{0}={1};", parts[0], parts[1]);
                                break;
                        }
                    }

                    if (connectionString != "") {
                        // Returns before Save is reached, so entries already changed in memory are
                        // not written to the file.
                        if (config.ConnectionStrings.ConnectionStrings[i].IsReadOnly()) {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, "Connection strings are read-only", "Connection Settings", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return false;
                        }

                        config.ConnectionStrings.ConnectionStrings[i].ConnectionString = connectionString;
                        // Only the entry named "SQL Server" is also copied to the
                        // CommonAppDataRegistry value "SMSClient ConnectionString".
                        if (config.ConnectionStrings.ConnectionStrings[i].Name == "SQL Server")
                            Application.CommonAppDataRegistry.SetValue("SMSClient ConnectionString", connectionString);
                        connectionString = "";
                    }
                }

                // Modified mode writes only the changed sections back to the executable's config
                // file.
                config.Save(ConfigurationSaveMode.Modified);
                return true;
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, "Connection settings could not be saved.\nReason: " + ex.Message, "Save Connection Settings", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        private void Field_EditValueChanged(object sender, EventArgs e) {
            // Any change to the four fields voids an earlier test, so OK can be enabled again only
            // by a successful Test.
            btnOK.Enabled = false;
            lblConnectionStatus.Text = "Connection not tested";
        }
    }
}
