/*
 * Holds one trade reference given for a customer: its own key, the customer's key, name, address,
 * contact and telephone text, and numeric credit limit, terms and rating values. The text fields
 * carry Enterprise Library length checks that run only when validation is invoked. The numeric
 * fields have no checks at all, so any value, negative ones included, is stored and passes
 * validation.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Common
{
	/// <summary> 
	///This object represents the properties and methods of a Customer Trade Ref.
	///</summary>
	///<remarks>  
    /// <br />The Customer Trade Ref object is used to capture trade references on a prospective customer.
    /// </remarks>		
	public class CustomerTradeRef
	{
		#region Declarations
		/// <summary>
		/// Key of the reference itself, distinct from CustomerID, which points at the customer the
		/// reference is given for.
		/// </summary>
		private int _customerTradeRefID;
		private int _customerID;
		private string _name;
		private string _address1;
		private string _address2;
		private string _address3;
		private string _address4;
		private string _telephone;
		private string _contact;
		private double _creditLimit;
		private int _termsID;
		private int _rating;	
		#endregion
		
        #region Default Constructor
        /// <summary>
        /// All numbers start at 0 and all strings at null.
        /// </summary>
        public CustomerTradeRef()
		{
		}
		#endregion
		
		#region Constructors


		#region Constructor (all fields)
		
		/// <summary>
		/// There is no constructor that omits the key; callers without one either pass a value here
		/// or use the default constructor and setters.
		/// </summary>
		public CustomerTradeRef(int customerTradeRefID, int customerID, string name, string address1, string address2, string address3, string address4, string telephone, string contact, double creditLimit, int termsID, int rating)
		{
			_customerTradeRefID = customerTradeRefID;
			_customerID = customerID;
			_name = name;
			_address1 = address1;
			_address2 = address2;
			_address3 = address3;
			_address4 = address4;
			_telephone = telephone;
			_contact = contact;
			_creditLimit = creditLimit;
			_termsID = termsID;
			_rating = rating;
		}

		#endregion
		

		#endregion
		#region VirtualProperties

		public virtual int CustomerTradeRefID
		{
			get{ return _customerTradeRefID;}
			set{ _customerTradeRefID = value;}	
		}

		public virtual int CustomerID
		{
			get{ return _customerID;}
			set{ _customerID = value;}	
		}

		/// <summary>
		/// Like every text field in this class, only an upper bound of 50 is set, so an empty name
		/// passes and 51 characters fail.
		/// </summary>
		[StringLengthValidatorAttribute(50, 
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

		[StringLengthValidatorAttribute(50, 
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

		[StringLengthValidatorAttribute(50, 
			 MessageTemplate = "Maximum length is 50 characters")]
		public virtual string Contact
		{
			get{ return _contact;}
			set{ _contact = value;}	
		}

        /// <summary>
        /// No validator is attached, so a zero or negative limit is accepted.
        /// </summary>
        public virtual double CreditLimit
		{
			get{ return _creditLimit;}
			set{ _creditLimit = value;}	
		}

		/// <summary>
		/// Stored only as a number; nothing here checks it against any terms record.
		/// </summary>
		public virtual int TermsID
		{
			get{ return _termsID;}
			set{ _termsID = value;}	
		}

		/// <summary>
		/// No range is enforced on the rating.
		/// </summary>
		public virtual int Rating
		{
			get{ return _rating;}
			set{ _rating = value;}	
		}
		#endregion
	}
}
