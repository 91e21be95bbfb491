/*
 * Holds one owner or shareholder tied to a customer by CustomerID, with a name, four address
 * lines, a telephone, an ID string, a percentage shareholding and a role. Nothing is checked on
 * assignment. The attributes only take effect when Enterprise Library validation runs. Then every
 * text field is held to at most 50 characters with no minimum, so empty text passes, and the
 * shareholding must fall in a percentage range.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Common
{
	/// <summary> 
	///This object represents the properties and methods of a Customer Owner.
	///</summary>
	///<remarks>  
    /// <br />The Customer Owner object is used to store owner information against Sales objects.  
    /// <br />The Owner/Shareholder represents the owners or shareholders of the organization or individual represented by the Sales object.
    /// </remarks> 		
	public class CustomerOwner
	{
		#region Declarations
		/// <summary>
		/// Links this owner to its customer record by that customer's number.
		/// </summary>
		private int _customerID;
		private string _name;
		private string _address1;
		private string _address2;
		private string _address3;
		private string _address4;
		private string _telephone;
		private string _iD;
		private double _shareholding;
		private string _companyRole;	
		#endregion
		
        #region Default Constructor
        /// <summary>
        /// Shareholding starts at 0 here. That is below the validated minimum, so it has to be set
        /// before validation can pass.
        /// </summary>
        public CustomerOwner()
		{
		}
		#endregion
		
		#region Constructors


		#region Constructor (all fields)
		
		/// <summary>
		/// Every field must be supplied, since there is no partial constructor; code that has only
		/// some values uses the default constructor and the setters.
		/// </summary>
		public CustomerOwner(int customerID, string name, string address1, string address2, string address3, string address4, string telephone, string iD, double shareholding, string companyRole)
		{
			_customerID = customerID;
			_name = name;
			_address1 = address1;
			_address2 = address2;
			_address3 = address3;
			_address4 = address4;
			_telephone = telephone;
			_iD = iD;
			_shareholding = shareholding;
			_companyRole = companyRole;
		}

		#endregion
		

		#endregion
		#region VirtualProperties

		public virtual int CustomerID
		{
			get{ return _customerID;}
			set{ _customerID = value;}	
		}

		[StringLengthValidatorAttribute( 50, 
			 MessageTemplate = "Maximum length is 50 characters")]
		public virtual string Name
		{
			get{ return _name;}
			set{ _name = value;}	
		}

		[StringLengthValidatorAttribute(50, 
			 MessageTemplate = "Maximum length is 50 characters")]
		public virtual string Address1
		{
			get{ return _address1;}
			set{ _address1 = value;}	
		}

		[StringLengthValidatorAttribute( 50, 
			 MessageTemplate = "Maximum length is 50 characters")]
		public virtual string Address2
		{
			get{ return _address2;}
			set{ _address2 = value;}	
		}

		[StringLengthValidatorAttribute(50, 
			 MessageTemplate = "Maximum length is 50 characters")]
		public virtual string Address3
		{
			get{ return _address3;}
			set{ _address3 = value;}	
		}

		[StringLengthValidatorAttribute(50, 
			 MessageTemplate = "Maximum length is 50 characters")]
		public virtual string Address4
		{
			get{ return _address4;}
			set{ _address4 = value;}	
		}

		[StringLengthValidatorAttribute(50, 
			 MessageTemplate = "Maximum length is 50 characters")]
		public virtual string Telephone
		{
			get{ return _telephone;}
			set{ _telephone = value;}	
		}

		[StringLengthValidatorAttribute( 50, 
			 MessageTemplate = "Maximum length is 50 characters")]
		public virtual string ID
		{
			get{ return _iD;}
			set{ _iD = value;}	
		}

		/// <summary>
		/// Bounds are inclusive and counted in percentage points, not fractions: 0.01 and 100 pass,
		/// while 0 and 100.5 fail. A value of 0.25 passes as 0.25 percent, not as a quarter.
		/// </summary>
		[RangeValidator(0.01, RangeBoundaryType.Inclusive, 100d, RangeBoundaryType.Inclusive,
			MessageTemplate = "Percentage should be 0.01% to 100% maximum")]
		public virtual double Shareholding
		{
			get{ return _shareholding;}
			set{ _shareholding = value;}	
		}

		[StringLengthValidatorAttribute(50, 
			 MessageTemplate = "Maximum length is 50 characters")]
		public virtual string CompanyRole
		{
			get{ return _companyRole;}
			set{ _companyRole = value;}	
		}
		#endregion
	}
}
