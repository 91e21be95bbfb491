/*
 * Lets the user pick a Pastel customer file and import it through
 * CustomerData.ImportPastelCustomers, passing the trimmed filename and whether existing details
 * are replaced. The OK button is enabled once the filename box holds non-blank text, whether it
 * was typed or chosen with the browse button. While the import runs, the form listens to the
 * shared EventBroker.ImportProgress event and advances a progress bar that stays hidden until OK
 * is clicked. The result is shown in a message box, and then the form closes itself.
 */
using Common;
using System;
using System.Windows.Forms;
namespace SMSClient.SMSClientGUI
{
    /// <summary>
    /// Import form for Pastel customer files. The checkbox sets whether existing customer details
    /// are replaced by the imported ones.
    /// </summary>
    public class frmImportPastelCustomers : Common.BaseFormNormal.FormNormal
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.ButtonEdit bedtFilename;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        public frmImportPastelCustomers()
        {
            this.InitializeComponent();
            // The subscription is made before any import starts, so progress raised during
            // ImportPastelCustomers reaches the bar.
            Common.EventBroker.ImportProgress += new Common.EventBroker.ImportProgressEventHandler(this.EventBroker_ImportProgress);
        }
        private void EventBroker_ImportProgress(object sender, EventArgs e, int total, int current)
        {
            // Integer percent, for example 37 of 200 gives 3700 / 200 = 18. The bar only moves
            // forward, and DoEvents runs only when the whole percent rises, so there are at most
            // about 100 repaints per import.
            int percent = current * 100 / total;
            if (Convert.ToInt32(this.progressBarControl1.EditValue) < percent)
            {
                this.progressBarControl1.EditValue = percent;
                // DoEvents lets the form repaint while the synchronous import call in btnOK_Click
                // is still running.
                Application.DoEvents();
            }
        }
        private void bedtFilename_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                this.bedtFilename.Text = this.openFileDialog1.FileName;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The cursor is restored in finally even if the import throws. In that case the
            // exception propagates and Close is not reached, so the form stays open.
            Cursor current = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The bar is shown here because the designer keeps it hidden until an import
                // starts.
                this.progressBarControl1.Visible = true;
                if (Common.Data.CustomerData.ImportPastelCustomers(this.bedtFilename.Text.Trim(), this.checkEdit1.Checked))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, "Import complete", "Import", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, "The import failed.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            finally
            {
                Cursor.Current = current;
            }
            // This line runs after either message, so a failed import also closes the form.
            base.Close();
        }
        private void bedtFilename_EditValueChanged(object sender, EventArgs e)
        {
            // A whitespace-only filename counts as empty and keeps OK disabled.
            this.btnOK.Enabled = (this.bedtFilename.Text.Trim().Length > 0);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// btnOK's DialogResult is set to None so a click does not close the form by itself, and
        /// btnOK_Click closes it only after the import returns.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SMSClientGUI.frmImportPastelCustomers));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bedtFilename = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.styleController1.BeginInit();
            this.panelFooter.BeginInit();
            this.panelFooter.SuspendLayout();
            this.panelHeader.BeginInit();
            this.panelHeader.SuspendLayout();
            this.panelMain.BeginInit();
            this.panelMain.SuspendLayout();
            this.picHeaderImage.BeginInit();
            this.bedtFilename.Properties.BeginInit();
            this.checkEdit1.Properties.BeginInit();
            this.progressBarControl1.Properties.BeginInit();
            base.SuspendLayout();
            this.btnOK.DialogResult = DialogResult.None;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.panelMain.Controls.Add(this.progressBarControl1);
            this.panelMain.Controls.Add(this.checkEdit1);
            this.panelMain.Controls.Add(this.bedtFilename);
            this.panelMain.Controls.Add(this.labelControl1);
            this.lblMainInstructions.Size = new System.Drawing.Size(247, 20);
            this.lblMainInstructions.Text = "Import Pastel Customer Accounts";
            this.lblSecondaryInstructions.Text = "Select the file to import and click Ok to perform the import";
            this.picHeaderImage.Image = ((System.Drawing.Image)resources.GetObject("picHeaderImage.Image"));
            this.labelControl1.Location = new System.Drawing.Point(12, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Filename:";
            this.bedtFilename.Location = new System.Drawing.Point(70, 15);
            this.bedtFilename.Name = "bedtFilename";
            this.bedtFilename.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            this.bedtFilename.Size = new System.Drawing.Size(389, 20);
            this.bedtFilename.StyleController = this.styleController1;
            this.bedtFilename.TabIndex = 1;
            this.bedtFilename.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bedtFilename_ButtonClick);
            this.bedtFilename.EditValueChanged += new System.EventHandler(this.bedtFilename_EditValueChanged);
            this.checkEdit1.Location = new System.Drawing.Point(68, 41);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Replace existing customer details with Pastel details";
            this.checkEdit1.Size = new System.Drawing.Size(369, 18);
            this.checkEdit1.StyleController = this.styleController1;
            this.checkEdit1.TabIndex = 2;
            this.openFileDialog1.Filter = "Text Files|*.txt|CSV Files|*.csv|All Files|*.*";
            this.progressBarControl1.Location = new System.Drawing.Point(70, 108);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.Size = new System.Drawing.Size(389, 18);
            this.progressBarControl1.StyleController = this.styleController1;
            this.progressBarControl1.TabIndex = 3;
            this.progressBarControl1.Visible = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(474, 280);
            base.Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
            base.Name = "frmImportPastelCustomers";
            this.Text = "Import Pastel Customers";
            this.styleController1.EndInit();
            this.panelFooter.EndInit();
            this.panelFooter.ResumeLayout(false);
            this.panelHeader.EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelMain.EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.picHeaderImage.EndInit();
            this.bedtFilename.Properties.EndInit();
            this.checkEdit1.Properties.EndInit();
            this.progressBarControl1.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
