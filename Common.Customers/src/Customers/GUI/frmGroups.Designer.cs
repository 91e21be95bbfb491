namespace Common.Customers.GUI
{
    partial class frmGroups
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
            this.label1 = new System.Windows.Forms.Label();
            this.tedtGroupCode = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.tedtDescription = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeaderImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.tedtGroupCode);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.tedtDescription);
            this.panelMain.Controls.Add(this.label2);
            // 
            // lblMainInstructions
            // 
            this.lblMainInstructions.Text = "Customer Groups";
            // 
            // lblSecondaryInstructions
            // 
            this.lblSecondaryInstructions.Text = "Complete the screen and click Ok to save";
            // 
            // picHeaderImage
            // 
            this.picHeaderImage.Image = global::Common.Customers.Properties.Resources.Categories;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 17);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Code";
            // 
            // tedtGroupCode
            // 
            this.tedtGroupCode.Location = new System.Drawing.Point(80, 13);
            this.tedtGroupCode.Name = "tedtGroupCode";
            this.tedtGroupCode.Properties.MaxLength = 50;
            this.tedtGroupCode.Size = new System.Drawing.Size(328, 20);
            this.tedtGroupCode.StyleController = this.styleController1;
            this.tedtGroupCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 43);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Description";
            // 
            // tedtDescription
            // 
            this.tedtDescription.Location = new System.Drawing.Point(80, 39);
            this.tedtDescription.Name = "tedtDescription";
            this.tedtDescription.Properties.MaxLength = 50;
            this.tedtDescription.Size = new System.Drawing.Size(328, 20);
            this.tedtDescription.StyleController = this.styleController1;
            this.tedtDescription.TabIndex = 3;
            // 
            // frmGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 194);
            this.Name = "frmGroups";
            this.Text = "Customer Group";
            this.Load += new System.EventHandler(this.frmGroups_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.tedtGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit tedtGroupCode;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit tedtDescription;
    }
}
