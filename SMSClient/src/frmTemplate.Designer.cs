namespace SMSClient
{
    partial class frmTemplate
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
            this.medtTemplate = new DevExpress.XtraEditors.MemoEdit();
            this.lblAvailableChars = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medtTemplate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Text = "&Save";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.lblAvailableChars);
            this.panelMain.Controls.Add(this.medtTemplate);
            // 
            // lblMainInstructions
            // 
            this.lblMainInstructions.Text = "SMS Template";
            // 
            // lblSecondaryInstructions
            // 
            this.lblSecondaryInstructions.Text = "Type the message; <Name>, <AccNo> and <Salutation> are filled in for each customer";
            // 
            // picHeaderImage
            // 
            this.picHeaderImage.Image = global::SMSClient.Properties.Resources.Symbol_Edit;
            // 
            // medtTemplate
            // 
            this.medtTemplate.Location = new System.Drawing.Point(12, 12);
            this.medtTemplate.Name = "medtTemplate";
            this.medtTemplate.Properties.MaxLength = 500;
            this.medtTemplate.Size = new System.Drawing.Size(406, 200);
            this.medtTemplate.StyleController = this.styleController1;
            this.medtTemplate.TabIndex = 0;
            this.medtTemplate.EditValueChanged += new System.EventHandler(this.medtTemplate_EditValueChanged);
            // 
            // lblAvailableChars
            // 
            this.lblAvailableChars.Location = new System.Drawing.Point(12, 218);
            this.lblAvailableChars.Name = "lblAvailableChars";
            this.lblAvailableChars.Size = new System.Drawing.Size(150, 13);
            this.lblAvailableChars.StyleController = this.styleController1;
            this.lblAvailableChars.TabIndex = 1;
            this.lblAvailableChars.Text = "500 characters available";
            // 
            // frmTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 364);
            this.Name = "frmTemplate";
            this.Text = "Template";
            this.Load += new System.EventHandler(this.frmTemplate_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.medtTemplate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit medtTemplate;
        private DevExpress.XtraEditors.LabelControl lblAvailableChars;
    }
}
