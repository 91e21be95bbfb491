using System;
using System.Windows.Forms;

namespace Common.BaseFormNormal
{
    /// <summary>
    /// Base dialog: a header with a picture and two lines of instructions, a main panel for the
    /// derived form's controls, and a footer with OK and Cancel. OK answers DialogResult.OK and
    /// Cancel closes the dialog, unless a derived form changes them.
    /// </summary>
    public partial class FormNormal : DevExpress.XtraEditors.XtraForm
    {
        public FormNormal()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            panelFooter_Resize(this, e);
        }

        /// <summary>
        /// Keeps OK and Cancel at the right of the footer, whatever width the derived form has.
        /// </summary>
        private void panelFooter_Resize(object sender, EventArgs e)
        {
            this.btnCancel.Left = this.panelFooter.Width - this.btnCancel.Width - 8;
            this.btnOK.Left = this.btnCancel.Left - this.btnOK.Width - 6;
        }
    }
}
