/*
 * Drives the customer add/edit dialog. On load it binds the group and area lookups and, when a
 * Customer was supplied, copies its fields into the editors. On OK it copies the editors back,
 * validates the object, and then inserts or updates it before closing. A null _Customer selects
 * add mode, and UpdateDB creates the object only at save time. Validation failures are routed back
 * to individual editors by property name. Trade references and owners appear in two grids that are
 * requeried after changes made through _CustomersGUI, and a right-click menu on the group and area
 * lookups adds new entries and then rebinds both lookups.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Common.Data;

namespace Common.Customers.GUI
{
	internal partial class frmCustomers : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Null means the form opens in add mode; assign an existing customer before the form loads
		/// to open it in edit mode, since frmCustomers_Load chooses the mode from it. After a
		/// successful save it holds the inserted or updated object.
		/// </summary>
		public Customer Customer
		{
			get{ return _Customer; }
			set{ _Customer = value; }
		}

		private void frmCustomers_Load(object sender, System.EventArgs e)
		{
			// OK must not close the dialog by itself: UpdateDB closes it once the customer is saved.
			btnOK.DialogResult = DialogResult.None;
			// Lookups are bound before FillScreen so that setting EditValue to a stored group or
			// area ID has rows to match against.
			LoadLookups();
			if (_Customer == null)
			{
				this.Text = "Add Customer";
				// The form is made visible before Focus is called, because a control on a hidden
				// form cannot take focus.
				this.Show();
				tedtCustomerCode.Focus();
			}
			else
			{
				this.Text = "Edit Customer";
				// In edit mode the account code is locked, so UpdateDB writes back the loaded
				// AccNo unchanged.
				tedtCustomerCode.Enabled = false;
				FillScreen();
				this.Show();
				tedtCustomerName.Focus();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			UpdateDB();
		} 

		private void tedtCustomerCode_EditValueChanged(object sender, System.EventArgs e)
		{
			// OK stays disabled while the account code is empty.
			btnOK.Enabled = tedtCustomerCode.Text.Length > 0;
		}
		#region Update
		/// <summary>
		/// Copies the editors into _Customer (creating it in add mode) and runs the object's
		/// validation. Only if that passes does it insert or update and close the form; on failure
		/// the form stays open with errors marked, and _Customer keeps the edited values.
		/// </summary>
		private void UpdateDB()
		{
			if (_Customer == null)
			{
				_Customer = new Customer();
			}
			_Customer.AccNo = tedtCustomerCode.Text;
			_Customer.Name = tedtCustomerName.Text;
			_Customer.Salutation = tedtSalutation.Text;
			_Customer.Description = tedtDescription.Text;
			_Customer.Blocked = chkBlocked.Checked;
			_Customer.TaxNo = tedtTaxNo.Text;
			_Customer.Registration = tedtRegistration.Text;
			// Group and area IDs are read only from enabled lookups; when a lookup is disabled the
			// customer's previous ID is kept. The displayed text is mapped back to its key value.
			if (ledtGroup.Enabled)
			{
				_Customer.CustomerGroupID = Convert.ToInt32(ledtGroup.Properties.GetKeyValueByDisplayValue(ledtGroup.Text));
			}
			if (ledtArea.Enabled)
			{
				_Customer.CustomerAreaID = Convert.ToInt32(ledtArea.Properties.GetKeyValueByDisplayValue(ledtArea.Text));
			}
			// Terms are stored as the combo box position, not as an ID read from the item, so the
			// item order must match the TermsID values; FillScreen restores it the same way, and
			// no selection stores -1.
			_Customer.TermsID = cboTerms.SelectedIndex;
			// The calc editors hold decimals while Customer stores doubles, so each amount is
			// converted here and converted back in FillScreen.
			_Customer.CreditLimit = Convert.ToDouble(cedtCreditLimit.Value);
			_Customer.IntRate = Convert.ToDouble(cedtInterestRate.Value);
			_Customer.SettlementDisc = Convert.ToDouble(cedtSettlementDiscount.Value);
			_Customer.AutomaticDisc = Convert.ToDouble(cedtAutoDiscount.Value);
			_Customer.ChargeTax = chkChargeTax.Checked;
			_Customer.CheckTerms = chkCheckTerms.Checked;
			_Customer.Telephone1 = tedtPhone1.Text;
			_Customer.Telephone2 = tedtPhone2.Text;
			_Customer.Fax = tedtFax.Text;
			_Customer.Email = tedtEmail.Text;
			_Customer.Cell = tedtCellular.Text;
			_Customer.SMSOptOut = chkSMSOptOut.Checked;
			_Customer.Web = tedtWebAddress.Text;
			_Customer.AccountsName = tedtAccounts.Text;
			_Customer.AccountsEmail = tedtAccountsEmail.Text;
			_Customer.PurchasesName = tedtPurchases.Text;
			_Customer.PurchasesEmail = tedtPurchasesEmail.Text;
			_Customer.Box1 = tedtPOBox1.Text;
			_Customer.Box2 = tedtPOBox2.Text;
			_Customer.Box3 = tedtPOBox3.Text;
			_Customer.Box4 = tedtPOBox4.Text;
			_Customer.Add1 = tedtAddress1.Text;
			_Customer.Add2 = tedtAddress2.Text;
			_Customer.Add3 = tedtAddress3.Text;
			_Customer.Add4 = tedtAddress4.Text;
			_Customer.Delivery1 = tedtDelivery1.Text;
			_Customer.Delivery2 = tedtDelivery2.Text;
			_Customer.Delivery3 = tedtDelivery3.Text;
			_Customer.Delivery4 = tedtDelivery4.Text;
			_Customer.Bank = tedtBank.Text;
			_Customer.Branch = tedtBranchName.Text;
			_Customer.BranchCode = tedtBranchCode.Text;
			_Customer.AccountType = cboAccountType.Text;
			_Customer.TradingName = tedtTradingName.Text;
			_Customer.TypeOfBusiness = cboTypeOfBusiness.Text;
			_Customer.YearStarted = tedtYearStarted.Text;
			_Customer.BankTelephone = tedtBankTelephone.Text;
			_Customer.BankContact = tedtBankContact.Text;
			// Only the first character of the selected risk-code item is stored, e.g. an item
			// beginning with "B" saves "B"; index 0, or no selection, saves an empty string.
			_Customer.BankRiskCode = (cboBankRiskCode.SelectedIndex > 0? cboBankRiskCode.Text.Substring(0,1):"");
			_Customer.BankYearOpened = tedtYearAccOpened.Text;
			_Customer.Auditor = tedtAuditor.Text;
			_Customer.AuditorTelephone = tedtAuditorTelephone.Text;
			_Customer.AuditorContact = tedtAuditorContact.Text;
            _Customer.PrintStatements = chkPrintStatements.Checked;
            _Customer.RDCheques = chkRDCheques.Checked;
            _Customer.BankAccNo = tedtBankAccNo.Text;

			// ShowValidationErrors expects each result's Key to be the Customer property name,
			// which it uses to pick the editor to mark.
			ValidationResults results = _Customer.Validate();
			if (results.IsValid)
			{
				// A CustomerID below 1 means the record has not been stored yet, so it is
				// inserted; any positive ID is updated in place.
				if (_Customer.CustomerID < 1)
				{
					CustomerData.Insert(_Customer);
				}
				else
				{
					CustomerData.Update(_Customer);
				}
				// Closing only after a successful save keeps the form open on errors, since OK's
				// DialogResult is None; Cancel closes without touching the database.
				this.Close();
			}
			else
			{
				ShowValidationErrors(results);
			}
		}
		#endregion

		#region Fill Screen
		/// <summary>
		/// Copies _Customer into the editors, the reverse of UpdateDB, then loads the
		/// trade-reference and owner grids; does nothing when _Customer is null.
		/// </summary>
		private void FillScreen()
		{
			if (_Customer != null)
			{
				tedtCustomerCode.Text = _Customer.AccNo;
				tedtCustomerName.Text = _Customer.Name;
				tedtSalutation.Text = _Customer.Salutation;
				tedtDescription.Text = _Customer.Description;
				chkBlocked.Checked = _Customer.Blocked;
				tedtTaxNo.Text = _Customer.TaxNo;
				tedtRegistration.Text = _Customer.Registration;
				// Zero or negative IDs leave the lookup at its current value instead of selecting
				// a key that has no row.
				if (ledtGroup.Enabled && _Customer.CustomerGroupID > 0)
				{
					ledtGroup.EditValue = _Customer.CustomerGroupID;
				}
				if (ledtArea.Enabled && _Customer.CustomerAreaID > 0)
				{
					ledtArea.EditValue = _Customer.CustomerAreaID;
				}
				// Setting SelectedIndex from TermsID assumes the stored value is a valid position
				// in cboTerms.
				cboTerms.SelectedIndex = _Customer.TermsID;
				cedtCreditLimit.Value = Convert.ToDecimal(_Customer.CreditLimit);
				cedtInterestRate.Value = Convert.ToDecimal(_Customer.IntRate);
				cedtSettlementDiscount.Value = Convert.ToDecimal(_Customer.SettlementDisc);
				cedtAutoDiscount.Value = Convert.ToDecimal(_Customer.AutomaticDisc);
				chkChargeTax.Checked = _Customer.ChargeTax;
				chkCheckTerms.Checked = _Customer.CheckTerms;
				tedtPhone1.Text = _Customer.Telephone1;
				tedtPhone2.Text = _Customer.Telephone2;
				tedtFax.Text = _Customer.Fax;
				tedtEmail.Text = _Customer.Email;
				tedtCellular.Text = _Customer.Cell;
				chkSMSOptOut.Checked = _Customer.SMSOptOut;
				tedtWebAddress.Text = _Customer.Web;
				tedtAccounts.Text = _Customer.AccountsName;
				tedtAccountsEmail.Text = _Customer.AccountsEmail;
				tedtPurchases.Text = _Customer.PurchasesName;
				tedtPurchasesEmail.Text = _Customer.PurchasesEmail;
				tedtPOBox1.Text = _Customer.Box1;
				tedtPOBox2.Text = _Customer.Box2;
				tedtPOBox3.Text = _Customer.Box3;
				tedtPOBox4.Text = _Customer.Box4;
				tedtAddress1.Text = _Customer.Add1;
				tedtAddress2.Text = _Customer.Add2;
				tedtAddress3.Text = _Customer.Add3;
				tedtAddress4.Text = _Customer.Add4;
				tedtDelivery1.Text = _Customer.Delivery1;
				tedtDelivery2.Text = _Customer.Delivery2;
				tedtDelivery3.Text = _Customer.Delivery3;
				tedtDelivery4.Text = _Customer.Delivery4;
				tedtBank.Text = _Customer.Bank;
				tedtBranchName.Text = _Customer.Branch;
				tedtBranchCode.Text = _Customer.BranchCode;
				cboAccountType.Text = _Customer.AccountType;
				tedtTradingName.Text = _Customer.TradingName;
				cboTypeOfBusiness.Text = _Customer.TypeOfBusiness;
				tedtYearStarted.Text = _Customer.YearStarted;
				tedtBankTelephone.Text = _Customer.BankTelephone;
				tedtBankContact.Text = _Customer.BankContact;
				// "-" and the empty string both select the first item, which UpdateDB saves back
				// as an empty string.
				if (_Customer.BankRiskCode == "-" || _Customer.BankRiskCode == "")
				{
					cboBankRiskCode.SelectedIndex = 0;
				}
				else
				{
					// Scans from the second item, selecting each in turn and comparing its first
					// character with the stored code, and stops at the first match; e.g. stored
					// "B" with items "-", "A…", "B…" stops at index 2. With no match the last item
					// remains selected.
					for (int i = 1;i < cboBankRiskCode.Properties.Items.Count ; i++)
					{
						cboBankRiskCode.SelectedIndex = i;
						if(cboBankRiskCode.Text.Substring(0,1) == _Customer.BankRiskCode)
						{
							break;
						}
					}
				}
				tedtYearAccOpened.Text = _Customer.BankYearOpened;
				tedtAuditor.Text = _Customer.Auditor;
				tedtAuditorTelephone.Text = _Customer.AuditorTelephone;
				tedtAuditorContact.Text = _Customer.AuditorContact;
                chkPrintStatements.Checked = _Customer.PrintStatements;
                chkRDCheques.Checked = _Customer.RDCheques;
                tedtBankAccNo.Text = _Customer.BankAccNo;

				// The grids are filled only in edit mode, because they are queried by the loaded
				// CustomerID.
				FillTradeRef();
				FillOwners();
			}
		}
		#endregion

		/// <summary>
		/// Rebinds both lookups from fresh queries; called on load and again after a new area or
		/// group is added so that the new entry is listed.
		/// </summary>
		private void LoadLookups()
		{
			ledtGroup.Properties.DataSource = CustomerGroupData.SelectAll();
			ledtArea.Properties.DataSource = CustomerAreaData.SelectAll();
		}

		#region Validation Display
		/// <summary>
		/// Sets ErrorText on the editor matching each result's Key, then shows one summary warning.
		/// Keys with no case here, such as properties edited by check boxes or combo boxes, get no
		/// field marker but still lead to the message box.
		/// </summary>
		private void ShowValidationErrors( ValidationResults results )
		{
			foreach ( ValidationResult result in results )
			{
				switch (result.Key)
				{
					#region Customers
					case "Name":
						tedtCustomerName.ErrorText = result.Message;
						break;
					case "AccNo":
						tedtCustomerCode.ErrorText = result.Message;
						break;
					case "Salutation":
						tedtSalutation.ErrorText = result.Message;
						break;
					case "Description":
						tedtDescription.ErrorText = result.Message;
						break;
					case "TaxNo":
						tedtTaxNo.ErrorText = result.Message;
						break;
					case "Registration":
						tedtRegistration.ErrorText = result.Message;
						break;
					case "CreditLimit":
						cedtCreditLimit.ErrorText = result.Message;
						break;
					case "IntRate":
						cedtInterestRate.ErrorText = result.Message;
						break;
					case "SettlementDisc":
						cedtSettlementDiscount.ErrorText = result.Message;
						break;
					case "AutomaticDisc":
						cedtAutoDiscount.ErrorText = result.Message;
						break;
					case "Telephone1":
						tedtPhone1.ErrorText = result.Message;
						break;
					case "Telephone2":
						tedtPhone2.ErrorText = result.Message;
						break;
					case "Fax":
						tedtFax.ErrorText = result.Message;
						break;
					case "Email":
						tedtEmail.ErrorText = result.Message;
						break;
					case "Cell":
						tedtCellular.ErrorText = result.Message;
						break;
					case "Web":
						tedtWebAddress.ErrorText = result.Message;
						break;
					case "AccountsName":
						tedtAccounts.ErrorText = result.Message;
						break;
					case "AccountsEmail":
						tedtAccountsEmail.ErrorText = result.Message;
						break;
					case "PurchasesName":
						tedtPurchases.ErrorText = result.Message;
						break;
					case "PurchasesEmail":
						tedtPurchasesEmail.ErrorText = result.Message;
						break;
					case "Box1":
						tedtPOBox1.ErrorText = result.Message;
						break;
					case "Box2":
						tedtPOBox2.ErrorText = result.Message;
						break;
					case "Box3":
						tedtPOBox3.ErrorText = result.Message;
						break;
					case "Box4":
						tedtPOBox4.ErrorText = result.Message;
						break;
					case "Add1":
						tedtAddress1.ErrorText = result.Message;
						break;
					case "Add2":
						tedtAddress2.ErrorText = result.Message;
						break;
					case "Add3":
						tedtAddress3.ErrorText = result.Message;
						break;
					case "Add4":
						tedtAddress4.ErrorText = result.Message;
						break;
					case "Delivery1":
						tedtDelivery1.ErrorText = result.Message;
						break;
					case "Delivery2":
						tedtDelivery2.ErrorText = result.Message;
						break;
					case "Delivery3":
						tedtDelivery3.ErrorText = result.Message;
						break;
					case "Delivery4":
						tedtDelivery4.ErrorText = result.Message;
						break;
					case "Bank":
						tedtBank.ErrorText = result.Message;
						break;
					case "Branch":
						tedtBranchName.ErrorText = result.Message;
						break;
					case "BranchCode":
						tedtBranchCode.ErrorText = result.Message;
						break;
					case "TradingName":
						tedtTradingName.ErrorText = result.Message;
						break;
					case "YearStarted":
						tedtYearStarted.ErrorText = result.Message;
						break;
					case "BankTelephone":
						tedtBankTelephone.ErrorText = result.Message;
						break;
					case "BankContact":
						tedtBankContact.ErrorText = result.Message;
						break;
					case "BankYearOpened":
						tedtYearAccOpened.ErrorText = result.Message;
						break;
					case "Auditor":
						tedtAuditor.ErrorText = result.Message;
						break;
					case "AuditorTelephone":
						tedtAuditorTelephone.ErrorText = result.Message;
						break;
					case "AuditorContact":
						tedtAuditorContact.ErrorText = result.Message;
						break;
                    case "BankAccNo":
                        tedtBankAccNo.ErrorText = result.Message;
                        break;
					#endregion
				}
			}
			DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, "Validation failed. Please correct all errors before saving the record.", "Customer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		#endregion

		/// <summary>
		/// "Area" and "Group" both reload both lookups, since LoadLookups always rebinds the pair;
		/// any other popupParent value does nothing.
		/// </summary>
		private void PopupClicked(object sender, System.EventArgs e)
		{
			switch (popupParent)
			{
				case "Area":
					LoadLookups();
					break;
				case "Group":
					LoadLookups();
					break;
			}
		}

		#region Validate Amount Text Field
		/// <summary>
		/// KeyPress filter for amount editors: digits always pass, a decimal point passes only when
		/// the text has none yet, control keys such as Backspace pass, and any other key is
		/// swallowed by setting Handled. E.g. with "12.5" shown, typing "." is rejected while "7"
		/// is accepted.
		/// </summary>
		private void ValidateAmount(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			DevExpress.XtraEditors.CalcEdit edtBox = sender as DevExpress.XtraEditors.CalcEdit;
			//This Routine Limits users to Entering 
			//Only Digits or a single decimal point
      if ( !char.IsDigit ( e.KeyChar ) )                           
      {
        if ( e.KeyChar.ToString()  == "." )              
        {
          if( edtBox.Text.IndexOf ( "." ) != -1 )                 
            e.Handled = true;                                
        }
        else if( !Char.IsControl ( e.KeyChar ) )                            
          e.Handled = true;                                  
      }
		}

		/// <summary>
		/// Values above 99.99 are clamped on validation, so "150" becomes "99.99". A cleared field
		/// is left as it is.
		/// </summary>
		private void ValidatePercentage(object sender, System.ComponentModel.CancelEventArgs e)
		{
			DevExpress.XtraEditors.CalcEdit edtBox = sender as DevExpress.XtraEditors.CalcEdit;
			double percentage;
			// Parsing uses the current culture; text that does not parse is left as typed, and
			// e.Cancel is never set, so focus can always leave the editor.
			if (double.TryParse(edtBox.Text, out percentage) && percentage > 99.99)
				edtBox.Text = "99.99";
		}
		#endregion

		/// <summary>
		/// Rebinds the trade-reference grid for the current CustomerID and enables Edit and Delete
		/// only when the query returned a data source; needs a non-null _Customer.
		/// </summary>
		private void FillTradeRef()
		{
			gridTradeRef.DataSource = CustomerTradeRefData.SelectAllByCustomerID(_Customer.CustomerID);
			btnRefEdit.Enabled = gridTradeRef.DataSource != null;
			btnRefDelete.Enabled = gridTradeRef.DataSource != null;
		}

		private void FillOwners()
		{
			gridOwners.DataSource = CustomerOwnerData.SelectAllByCustomerID(_Customer.CustomerID);
			btnOwnerEdit.Enabled = gridOwners.DataSource != null;
			btnOwnerDelete.Enabled = gridOwners.DataSource != null;
		}

		/// <summary>
		/// The add dialog is run through _CustomersGUI with the customer's ID, then the grid is
		/// requeried so the new row shows.
		/// </summary>
		private void btnRefAdd_Click(object sender, System.EventArgs e)
		{
			_CustomersGUI.AddTradeReference(_Customer.CustomerID);
			FillTradeRef();
		}

		private void btnRefEdit_Click(object sender, System.EventArgs e)
		{
			// The focused grid row is the CustomerTradeRef object itself, so it is passed straight
			// to the edit dialog.
			_CustomersGUI.EditTradeReference((CustomerTradeRef)gridView1.GetFocusedRow());
			FillTradeRef();
		}

		private void btnRefDelete_Click(object sender, System.EventArgs e)
		{
			// Deletes only after a Yes answer, using the focused row's ID, and then requeries the
			// grid.
			if (DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel.ActiveLookAndFeel, 
				"Do you want to delete the selected trade reference?", "Delete Trade Reference", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				CustomerTradeRef custTradeRef = (CustomerTradeRef)gridView1.GetFocusedRow();
				CustomerTradeRefData.DeleteByCustomerTradeRefID(custTradeRef.CustomerTradeRefID);
				FillTradeRef();
			}

		}

		private void btnOwnerAdd_Click(object sender, System.EventArgs e)
		{
			_CustomersGUI.AddOwner(_Customer.CustomerID);
			FillOwners();
		}

		private void btnOwnerEdit_Click(object sender, System.EventArgs e)
		{
			// Owners are identified to the edit dialog by customer ID plus the focused row's Name
			// cell, not by a row object.
			_CustomersGUI.EditOwner(_Customer.CustomerID, gridView2.GetRowCellValue(gridView2.FocusedRowHandle, gridView2.Columns.ColumnByFieldName("Name")).ToString());
			FillOwners();
		}

		private void btnOwnerDelete_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// A right-click opens the shared popup menu at the pointer, converted from control to
		/// screen coordinates, and records that it came from the group lookup. Any other button
		/// clears that record, so the popup's Add does nothing.
		/// </summary>
		private void ledtGroup_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
			{
				popupMenu1.ShowPopup(ledtGroup.PointToScreen(new Point(e.X, e.Y)));
				_popupItem = popupItems.Groups;
			}
			else
				_popupItem = popupItems.None;
		}

		private void ledtArea_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
			{
				popupMenu1.ShowPopup(ledtArea.PointToScreen(new Point(e.X, e.Y)));
				_popupItem = popupItems.Areas;
			}
			else
				_popupItem = popupItems.None;
		}

		/// <summary>
		/// Runs the add dialog for whichever lookup opened the popup, then rebinds both lookups in
		/// every case so that a new area or group is selectable at once.
		/// </summary>
		private void barButtonItemPopupAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			switch (_popupItem)
			{
				case popupItems.Areas:
					_CustomersGUI.AddArea();
					break;
				case popupItems.Groups:
					_CustomersGUI.AddGroup();
					break;
				default:
					break;
			}
			LoadLookups();
		}

		/// <summary>
		/// Records which lookup the shared popup menu was opened from.
		/// </summary>
		private enum popupItems
		{
			None = 0,
			Areas = 1,
			Groups = 2
		}
	}
}
