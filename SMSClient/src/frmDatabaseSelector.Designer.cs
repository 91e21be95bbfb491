namespace SMSClient
{
    partial class frmDatabaseSelector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bedtDatabase = new DevExpress.XtraEditors.ButtonEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedtDatabase.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Enabled = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.bedtDatabase);
            this.panelMain.Controls.Add(this.labelControl1);
            // 
            // lblMainInstructions
            // 
            this.lblMainInstructions.Text = "Select Database";
            // 
            // lblSecondaryInstructions
            // 
            this.lblSecondaryInstructions.Text = "Choose the database or backup file and click Ok";
            // 
            // picHeaderImage
            // 
            this.picHeaderImage.Image = global::SMSClient.Properties.Resources.Database_16x16;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "File:";
            // 
            // bedtDatabase
            // 
            this.bedtDatabase.Location = new System.Drawing.Point(70, 15);
            this.bedtDatabase.Name = "bedtDatabase";
            this.bedtDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bedtDatabase.Size = new System.Drawing.Size(389, 20);
            this.bedtDatabase.StyleController = this.styleController1;
            this.bedtDatabase.TabIndex = 1;
            this.bedtDatabase.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bedtDatabase_ButtonClick);
            this.bedtDatabase.EditValueChanged += new System.EventHandler(this.bedtDatabase_EditValueChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.CheckFileExists = false;
            this.openFileDialog1.Filter = "SMS Databases|*.db;*.bak;*.BAK|All Files|*.*";
            // 
            // frmDatabaseSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 180);
            this.Name = "frmDatabaseSelector";
            this.Text = "Select Database";
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            this.panelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedtDatabase.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit bedtDatabase;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
