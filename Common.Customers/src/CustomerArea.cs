/*
 * Holds one sales area as a mutable object: an integer key plus a code and a description. The
 * setters store any value. The length rules on the text properties only apply when Enterprise
 * Library validation is run against the object.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Common
{
	/// <summary> 
	///This object represents the properties and methods of a Customer Area.
	///</summary>
	///<remarks>  
    /// <br />The Customer Area object is used to capture the sales area where the customers/prospects reside.
    /// </remarks>		
	public class CustomerArea
	{
		#region Declarations
		private int _areaID;
		private string _areaCode;
		private string _description;	
		#endregion
		
        #region Default Constructor
        public CustomerArea()
		{
		}
		#endregion
		
		#region Constructors

		#region Constructor (2 mandatory fields)
		
		/// <summary>
		/// Leaves AreaID at its default of 0; only the code and description are supplied.
		/// </summary>
		public CustomerArea(string areaCode, string description)
		{
			_areaCode = areaCode;
			_description = description;
		}
		#endregion
		#region Constructor (all fields)
		
		public CustomerArea(int areaID, string areaCode, string description)
		{
			_areaID = areaID;
			_areaCode = areaCode;
			_description = description;
		}

		#endregion
		


		#endregion
		#region VirtualProperties

		public virtual int AreaID
		{
			get{ return _areaID;}
			set{ _areaID = value;}	
		}

        /// <summary>
        /// Validation passes only for lengths 1 to 20, with both ends included: a one-character
        /// code passes, an empty string fails and a 21-character code fails.
        /// </summary>
        [StringLengthValidatorAttribute(1, RangeBoundaryType.Inclusive,
            20, RangeBoundaryType.Inclusive,
            MessageTemplate = "The field may not be empty or exceed 20 characters")]
		public virtual string AreaCode
		{
			get{ return _areaCode;}
			set{ _areaCode = value;}	
		}

        /// <summary>
        /// Same inclusive rule as AreaCode but with a 30-character ceiling, so 30 characters pass
        /// and 31 fail.
        /// </summary>
        [StringLengthValidatorAttribute(1, RangeBoundaryType.Inclusive,
            30, RangeBoundaryType.Inclusive,
            MessageTemplate = "The field may not be empty or exceed 30 characters")]
		public virtual string Description
		{
			get{ return _description;}
			set{ _description = value;}	
		}
		#endregion
	}
}
