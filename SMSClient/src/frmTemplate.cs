using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SMSClient.Classes;
using SMSClient.Data;

namespace SMSClient
{
    /// <summary>
    /// Dialog for one SMS template. Without a Template it adds a new one.
    /// </summary>
    internal partial class frmTemplate : Common.BaseFormNormal.FormNormal
    {
        #region Declarations
        private const int MAXTEMPLATELENGTH = 500;
        private Template _Template;
        #endregion

        #region Constructors
        public frmTemplate()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Null means the form opens in add mode. Assign an existing template before the form
        /// loads to open it for editing.
        /// </summary>
        public Template Template
        {
            get { return _Template; }
            set { _Template = value; }
        }
        #endregion

        #region Event Handlers
        private void frmTemplate_Load(object sender, EventArgs e)
        {
            if (_Template != null)
                medtTemplate.Text = _Template.TemplateText;
            EnableOKButton();
        }

        private void medtTemplate_EditValueChanged(object sender, EventArgs e)
        {
            lblAvailableChars.Text = $@"{MAXTEMPLATELENGTH - medtTemplate.Text.Length} characters available";
            EnableOKButton();
        }

        /// <summary>
        /// Saves through TemplateData, then closes. A failed save leaves the form open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (_Template == null)
                {
                    _Template = new Template { TemplateText = medtTemplate.Text.Trim() };
                    TemplateData.Insert(_Template);
                }
                else
                {
                    _Template.TemplateText = medtTemplate.Text.Trim();
                    if (_Template.IsDirty)
                        TemplateData.Update(_Template);
                }
                _Template.IsDirty = false;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Utilities.LogException(ex, false);
                XtraMessageBox.Show(LookAndFeel.ActiveLookAndFeel, "The template was not saved.\n\nReason: " + ex.Message, "Template", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Private Methods
        private void EnableOKButton()
        {
            btnOK.Enabled = medtTemplate.Text.Trim().Length > 0;
        }
        #endregion
    }
}
