namespace SMSClient {
    partial class frmConnectionSettings {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConnectionSettings));
            this.label1 = new System.Windows.Forms.Label();
            this.tedtServerName = new DevExpress.XtraEditors.TextEdit();
            this.tedtDatabase = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.tedtUserName = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.tedtPassword = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.btnTest = new DevExpress.XtraEditors.SimpleButton();
            this.lblConnectionStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtServerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFooter
            // 
            this.panelFooter.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.TabIndex = 0;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.lblConnectionStatus);
            this.panelMain.Controls.Add(this.btnTest);
            this.panelMain.Controls.Add(this.tedtPassword);
            this.panelMain.Controls.Add(this.label4);
            this.panelMain.Controls.Add(this.tedtUserName);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.tedtDatabase);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.tedtServerName);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.TabIndex = 1;
            // 
            // lblMainInstructions
            // 
            this.lblMainInstructions.Size = new System.Drawing.Size(164, 20);
            this.lblMainInstructions.Text = "Database Connection";
            // 
            // lblSecondaryInstructions
            // 
            this.lblSecondaryInstructions.Text = "Enter the connection settings and click OK to accept ";
            // 
            // picHeaderImage
            // 
            this.picHeaderImage.Image = ((System.Drawing.Image)(resources.GetObject("picHeaderImage.Image")));
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Server Name:";
            // 
            // tedtServerName
            // 
            this.tedtServerName.Location = new System.Drawing.Point(91, 16);
            this.tedtServerName.Name = "tedtServerName";
            this.tedtServerName.Size = new System.Drawing.Size(281, 20);
            this.tedtServerName.StyleController = this.styleController1;
            this.tedtServerName.TabIndex = 1;
            this.tedtServerName.EditValueChanged += new System.EventHandler(this.Field_EditValueChanged);
            // 
            // tedtDatabase
            // 
            this.tedtDatabase.Location = new System.Drawing.Point(91, 42);
            this.tedtDatabase.Name = "tedtDatabase";
            this.tedtDatabase.Size = new System.Drawing.Size(281, 20);
            this.tedtDatabase.StyleController = this.styleController1;
            this.tedtDatabase.TabIndex = 3;
            this.tedtDatabase.EditValueChanged += new System.EventHandler(this.Field_EditValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Database:";
            // 
            // tedtUserName
            // 
            this.tedtUserName.Location = new System.Drawing.Point(91, 68);
            this.tedtUserName.Name = "tedtUserName";
            this.tedtUserName.Size = new System.Drawing.Size(145, 20);
            this.tedtUserName.StyleController = this.styleController1;
            this.tedtUserName.TabIndex = 5;
            this.tedtUserName.EditValueChanged += new System.EventHandler(this.Field_EditValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "User Name:";
            // 
            // tedtPassword
            // 
            this.tedtPassword.Location = new System.Drawing.Point(91, 94);
            this.tedtPassword.Name = "tedtPassword";
            this.tedtPassword.Properties.PasswordChar = '*';
            this.tedtPassword.Size = new System.Drawing.Size(145, 20);
            this.tedtPassword.StyleController = this.styleController1;
            this.tedtPassword.TabIndex = 7;
            this.tedtPassword.EditValueChanged += new System.EventHandler(this.Field_EditValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Password:";
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(91, 128);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.TabIndex = 8;
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // lblConnectionStatus
            // 
            this.lblConnectionStatus.Location = new System.Drawing.Point(178, 133);
            this.lblConnectionStatus.Name = "lblConnectionStatus";
            this.lblConnectionStatus.Size = new System.Drawing.Size(289, 13);
            this.lblConnectionStatus.TabIndex = 9;
            this.lblConnectionStatus.Text = "Connection not tested";
            // 
            // frmConnectionSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 280);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmConnectionSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database  Connection";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmConnectionSettings_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.tedtServerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtPassword.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblConnectionStatus;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraEditors.TextEdit tedtPassword;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit tedtUserName;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit tedtDatabase;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit tedtServerName;
        private System.Windows.Forms.Label label1;




    }
}
