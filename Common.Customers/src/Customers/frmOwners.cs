/*
 * A dialog that loads, edits and saves one owner record of a customer through
 * Common.Data.CustomerOwnerData. The caller sets CustomerID and OwnerName before the form loads,
 * because Load reads them to decide whether to fill the editors from the matching stored owner. OK
 * builds a CustomerOwner from the editors, validates it and inserts it. When OwnerName names an
 * existing owner, OK first rebuilds the customer's list without that owner. After a save,
 * OwnerName holds the saved name, which btnOK_Click tests to decide whether to close.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace Common.Customers
{
	/// <summary>
	/// Dialog for one owner, director or partner of the customer given by CustomerID.
	/// </summary>
	internal class frmOwners : Common.BaseFormNormal.FormNormal
	{
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.TextEdit tedtTelephone;
		private System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.TextEdit tedtAddress4;
		private DevExpress.XtraEditors.TextEdit tedtAddress3;
		private DevExpress.XtraEditors.TextEdit tedtAddress2;
		private DevExpress.XtraEditors.TextEdit tedtAddress1;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.TextEdit tedtName;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.TextEdit tedtPosition;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.TextEdit tedtID;
		private DevExpress.XtraEditors.CalcEdit cedtShareholding;
		/// <summary>
		/// -1 means no customer has been assigned yet.
		/// </summary>
		private int _customerID = -1;
		/// <summary>
		/// Name of the owner being edited, used to find the stored record; empty marks a new entry.
		/// </summary>
		private string _ownerName = "";

		public frmOwners()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOwners));
			this.cedtShareholding = new DevExpress.XtraEditors.CalcEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.tedtID = new DevExpress.XtraEditors.TextEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.tedtTelephone = new DevExpress.XtraEditors.TextEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.tedtAddress4 = new DevExpress.XtraEditors.TextEdit();
			this.tedtAddress3 = new DevExpress.XtraEditors.TextEdit();
			this.tedtAddress2 = new DevExpress.XtraEditors.TextEdit();
			this.tedtAddress1 = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.tedtName = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.tedtPosition = new DevExpress.XtraEditors.TextEdit();
			this.label6 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
			this.panelFooter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
			this.panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
			this.panelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHeaderImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cedtShareholding.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtTelephone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtAddress4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtAddress3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtAddress2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtAddress1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtPosition.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelFooter
			// 
			this.panelFooter.Location = new System.Drawing.Point(0, 327);
			this.panelFooter.Size = new System.Drawing.Size(430, 37);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(343, 6);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(262, 6);
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// panelHeader
			// 
			this.panelHeader.Size = new System.Drawing.Size(430, 72);
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.tedtPosition);
			this.panelMain.Controls.Add(this.label6);
			this.panelMain.Controls.Add(this.label5);
			this.panelMain.Controls.Add(this.label4);
			this.panelMain.Controls.Add(this.label3);
			this.panelMain.Controls.Add(this.label2);
			this.panelMain.Controls.Add(this.label1);
			this.panelMain.Controls.Add(this.cedtShareholding);
			this.panelMain.Controls.Add(this.tedtID);
			this.panelMain.Controls.Add(this.tedtTelephone);
			this.panelMain.Controls.Add(this.tedtAddress4);
			this.panelMain.Controls.Add(this.tedtAddress3);
			this.panelMain.Controls.Add(this.tedtAddress2);
			this.panelMain.Controls.Add(this.tedtAddress1);
			this.panelMain.Controls.Add(this.tedtName);
			this.panelMain.Size = new System.Drawing.Size(430, 255);
			// 
			// lblMainInstructions
			// 
			this.lblMainInstructions.Size = new System.Drawing.Size(136, 20);
			this.lblMainInstructions.Text = "Customer Owners";
			// 
			// lblSecondaryInstructions
			// 
			this.lblSecondaryInstructions.Size = new System.Drawing.Size(358, 24);
			this.lblSecondaryInstructions.Text = "Complete the screen and click Ok to save";
			// 
			// picHeaderImage
			// 
			this.picHeaderImage.Image = global::Common.Customers.Properties.Resources.Categories;
			// 
			// cedtShareholding
			// 
			this.cedtShareholding.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.cedtShareholding.Location = new System.Drawing.Point(80, 194);
			this.cedtShareholding.Name = "cedtShareholding";
			this.cedtShareholding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cedtShareholding.Properties.DisplayFormat.FormatString = "##0";
			this.cedtShareholding.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cedtShareholding.Properties.EditFormat.FormatString = "##0";
			this.cedtShareholding.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.cedtShareholding.Properties.MaxLength = 3;
			this.cedtShareholding.Properties.Precision = 2;
			this.cedtShareholding.Size = new System.Drawing.Size(140, 20);
			this.cedtShareholding.StyleController = this.styleController1;
			this.cedtShareholding.TabIndex = 25;
			this.cedtShareholding.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateShareholding);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 198);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(69, 13);
			this.label5.TabIndex = 24;
			this.label5.Text = "Shareholding";
			// 
			// tedtID
			// 
			this.tedtID.EditValue = "";
			this.tedtID.Location = new System.Drawing.Point(80, 168);
			this.tedtID.Name = "tedtID";
			this.tedtID.Properties.MaxLength = 30;
			this.tedtID.Size = new System.Drawing.Size(140, 20);
			this.tedtID.StyleController = this.styleController1;
			this.tedtID.TabIndex = 23;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 172);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 13);
			this.label4.TabIndex = 22;
			this.label4.Text = "ID Number";
			// 
			// tedtTelephone
			// 
			this.tedtTelephone.EditValue = "";
			this.tedtTelephone.Location = new System.Drawing.Point(80, 142);
			this.tedtTelephone.Name = "tedtTelephone";
			this.tedtTelephone.Properties.MaxLength = 20;
			this.tedtTelephone.Size = new System.Drawing.Size(140, 20);
			this.tedtTelephone.StyleController = this.styleController1;
			this.tedtTelephone.TabIndex = 21;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 146);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 13);
			this.label3.TabIndex = 20;
			this.label3.Text = "Telephone";
			// 
			// tedtAddress4
			// 
			this.tedtAddress4.EditValue = "";
			this.tedtAddress4.Location = new System.Drawing.Point(80, 116);
			this.tedtAddress4.Name = "tedtAddress4";
			this.tedtAddress4.Properties.MaxLength = 40;
			this.tedtAddress4.Size = new System.Drawing.Size(328, 20);
			this.tedtAddress4.StyleController = this.styleController1;
			this.tedtAddress4.TabIndex = 19;
			// 
			// tedtAddress3
			// 
			this.tedtAddress3.EditValue = "";
			this.tedtAddress3.Location = new System.Drawing.Point(80, 90);
			this.tedtAddress3.Name = "tedtAddress3";
			this.tedtAddress3.Properties.MaxLength = 40;
			this.tedtAddress3.Size = new System.Drawing.Size(328, 20);
			this.tedtAddress3.StyleController = this.styleController1;
			this.tedtAddress3.TabIndex = 18;
			// 
			// tedtAddress2
			// 
			this.tedtAddress2.EditValue = "";
			this.tedtAddress2.Location = new System.Drawing.Point(80, 65);
			this.tedtAddress2.Name = "tedtAddress2";
			this.tedtAddress2.Properties.MaxLength = 40;
			this.tedtAddress2.Size = new System.Drawing.Size(328, 20);
			this.tedtAddress2.StyleController = this.styleController1;
			this.tedtAddress2.TabIndex = 17;
			// 
			// tedtAddress1
			// 
			this.tedtAddress1.EditValue = "";
			this.tedtAddress1.Location = new System.Drawing.Point(80, 39);
			this.tedtAddress1.Name = "tedtAddress1";
			this.tedtAddress1.Properties.MaxLength = 40;
			this.tedtAddress1.Size = new System.Drawing.Size(328, 20);
			this.tedtAddress1.StyleController = this.styleController1;
			this.tedtAddress1.TabIndex = 16;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(46, 13);
			this.label2.TabIndex = 15;
			this.label2.Text = "Address";
			// 
			// tedtName
			// 
			this.tedtName.EditValue = "";
			this.tedtName.Location = new System.Drawing.Point(80, 13);
			this.tedtName.Name = "tedtName";
			this.tedtName.Properties.MaxLength = 50;
			this.tedtName.Size = new System.Drawing.Size(328, 20);
			this.tedtName.StyleController = this.styleController1;
			this.tedtName.TabIndex = 14;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 13);
			this.label1.TabIndex = 13;
			this.label1.Text = "Name";
			// 
			// tedtPosition
			// 
			this.tedtPosition.EditValue = "";
			this.tedtPosition.Location = new System.Drawing.Point(80, 220);
			this.tedtPosition.Name = "tedtPosition";
			this.tedtPosition.Properties.MaxLength = 30;
			this.tedtPosition.Size = new System.Drawing.Size(328, 20);
			this.tedtPosition.StyleController = this.styleController1;
			this.tedtPosition.TabIndex = 27;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 224);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(44, 13);
			this.label6.TabIndex = 26;
			this.label6.Text = "Position";
			// 
			// frmOwners
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = null;
			this.ClientSize = new System.Drawing.Size(430, 364);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmOwners";
			this.Text = "Owners/Directors/Partners";
			this.Load += new System.EventHandler(this.frmOwners_Load);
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
			((System.ComponentModel.ISupportInitialize)(this.cedtShareholding.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtTelephone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtAddress4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtAddress3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtAddress2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtAddress1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tedtPosition.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public int CustomerID
		{
			get{ return _customerID; }
			// Only stores the value; changing it after Load does not refill the editors.
			set{ if (_customerID != value) _customerID = value; }
		}

		public string OwnerName
		{
			get{ return _ownerName; }
			set
			{ 
				// Any non-empty value is kept as given, spaces included; only Load trims it, and
				// only for its test.
				if (value.Length > 0)
				{
					_ownerName = value;
				}
				else
				{
					_ownerName = "";
				}
			}
		}

		/// <summary>
		/// Saves the owner. Owners have no key of their own, so an edited owner is saved by
		/// rewriting the customer's owners with this one in place of the one named OwnerName. A
		/// failed validation keeps the form open with the errors in a box.
		/// </summary>
		private void UpdateDB()
		{
			// The decimal editor value becomes a double; the editor keeps two decimals but its ##0
			// format shows whole numbers.
			CustomerOwner owner = new CustomerOwner(_customerID, tedtName.Text, tedtAddress1.Text, tedtAddress2.Text, tedtAddress3.Text,
				tedtAddress4.Text, tedtTelephone.Text, tedtID.Text, Convert.ToDouble(cedtShareholding.Value), tedtPosition.Text);
			if (!Common.Data.CustomerOwnerData.Validate(owner))
			{
				XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, SMSClient.Classes.Utilities.BuildValidationError(Common.Data.CustomerOwnerData.ValidationResultDetails),
					"Owners/Directors/Partners", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (_ownerName != "")
			{
				// The list is read before the delete because the delete removes every row of the
				// customer. Every owner whose name differs is put back. For example, with owners
				// A, B and C, editing B into B2 leaves A, C, then B2.
				System.Collections.Generic.List<CustomerOwner> owners = Common.Data.CustomerOwnerData.SelectAllByCustomerID(_customerID);
				Common.Data.CustomerOwnerData.DeleteAllByCustomerID(_customerID);
				foreach (CustomerOwner other in owners)
				{
					// Every stored owner with the old name is dropped, not just the first.
					if (other.Name != _ownerName)
						Common.Data.CustomerOwnerData.Insert(other);
				}
			}
			Common.Data.CustomerOwnerData.Insert(owner);
			// Keeps the saved name so that a second OK on the same dialog replaces this row
			// instead of adding another.
			this.OwnerName = owner.Name;
		}

		/// <summary>
		/// Shows the customer's owner named OwnerName.
		/// </summary>
		private void FillScreen()
		{
			foreach (CustomerOwner owner in Common.Data.CustomerOwnerData.SelectAllByCustomerID(_customerID))
			{
				// If several owners share the name, each match overwrites the editors, so the last
				// one wins. With no match, the editors keep their designer defaults.
				if (owner.Name == _ownerName)
				{
					tedtName.Text = owner.Name;
					tedtAddress1.Text = owner.Address1;
					tedtAddress2.Text = owner.Address2;
					tedtAddress3.Text = owner.Address3;
					tedtAddress4.Text = owner.Address4;
					tedtTelephone.Text = owner.Telephone;
					tedtID.Text = owner.ID;
					cedtShareholding.EditValue = owner.Shareholding;
					tedtPosition.Text = owner.CompanyRole;
				}
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			UpdateDB();
			// The dialog closes only when an owner name is set. With an empty name, OK saves and
			// the form stays open.
			if (_ownerName!="") this.Close();
		}

		private void frmOwners_Load(object sender, System.EventArgs e)
		{
			// OK must not close the dialog by itself: btnOK_Click closes it once an owner is saved.
			btnOK.DialogResult = DialogResult.None;
			// FillScreen runs only for a non-blank name, so a name of only spaces opens the form
			// empty like a new entry.
			if (_ownerName.Trim()!="") FillScreen();
		}

		private void ValidateShareholding(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Values above 100 are pulled back to 100 when the editor loses focus, so the
			// shareholding never exceeds 100 percent. Lower values are left unchanged.
			if (cedtShareholding.Value > 100)
			{
				// For example, 150 becomes 100. The event is not cancelled, so focus still moves
				// on.
				cedtShareholding.Value = 100;
			}
		}
	}
}
