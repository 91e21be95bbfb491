using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace SMSClient
{
    /// <summary>
    /// Lets the user choose a database or backup file, to back up to or restore from. The file
    /// need not exist yet, so a new backup can be named.
    /// </summary>
    internal partial class frmDatabaseSelector : Common.BaseFormNormal.FormNormal
    {
        #region Declarations
        private bool _SelectionCancelled = true;
        private string _FullDatabasePath = string.Empty;
        #endregion

        #region Constructors
        public frmDatabaseSelector()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// True until a file is chosen with OK, so closing the dialog any other way cancels.
        /// </summary>
        public bool SelectionCancelled
        {
            get { return _SelectionCancelled; }
        }

        /// <summary>
        /// The chosen file, or string.Empty when none was chosen.
        /// </summary>
        public string FullDatabasePath
        {
            get { return _FullDatabasePath; }
        }
        #endregion

        #region Event Handlers
        private void bedtDatabase_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                bedtDatabase.Text = openFileDialog1.FileName;
        }

        private void bedtDatabase_EditValueChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = bedtDatabase.Text.Trim().Length > 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _FullDatabasePath = bedtDatabase.Text.Trim();
            _SelectionCancelled = false;
            Close();
        }
        #endregion
    }
}
