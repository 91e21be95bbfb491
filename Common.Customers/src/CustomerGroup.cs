/*
 * Holds one customer group as a mutable object with a key, a code, a description, a DiscMtrxRow
 * integer and a timestamp. The setters store anything. The length rules apply only when Enterprise
 * Library validation is run on the object.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Common
{
	/// <summary> 
	///This object represents the properties and methods of a Customer Group.
	///</summary>
	///<remarks>  
    /// <br />The Customer Group object is used to hold information for the customers type.
    /// </remarks>		
	public class CustomerGroup
	{
		#region Declarations
		private int _groupID;
		private string _groupCode;
		private string _description;
		private int _discMtrxRow;
		private DateTime _groupsTimeStamp;	
		#endregion
		
        #region Default Constructor
        /// <summary>
        /// Fields keep their defaults here: GroupID and DiscMtrxRow are 0, the strings are null and
        /// GroupsTimeStamp is DateTime.MinValue.
        /// </summary>
        public CustomerGroup()
		{
		}
		#endregion
		
		#region Constructors

		#region Constructor (4 mandatory fields)
		
		/// <summary>
		/// Leaves GroupID at 0; every other field comes from the caller.
		/// </summary>
		public CustomerGroup(string groupCode, string description, int discMtrxRow, DateTime groupsTimeStamp)
		{
			_groupCode = groupCode;
			_description = description;
			_discMtrxRow = discMtrxRow;
			_groupsTimeStamp = groupsTimeStamp;
		}
		#endregion
		#region Constructor (all fields)
		
		public CustomerGroup(int groupID, string groupCode, string description, int discMtrxRow, DateTime groupsTimeStamp)
		{
			_groupID = groupID;
			_groupCode = groupCode;
			_description = description;
			_discMtrxRow = discMtrxRow;
			_groupsTimeStamp = groupsTimeStamp;
		}

		#endregion
		

		#endregion
		#region VirtualProperties

		public virtual int GroupID
		{
			get{ return _groupID;}
			set{ _groupID = value;}	
		}

		/// <summary>
		/// The two-number form sets inclusive bounds of 1 and 50, so an empty code fails and a
		/// 50-character code passes.
		/// </summary>
		[StringLengthValidatorAttribute(1, 50, 
			 MessageTemplate = "Field may not be empty and the maximum length is 50 characters")]
		public virtual string GroupCode
		{
			get{ return _groupCode;}
			set{ _groupCode = value;}	
		}

		/// <summary>
		/// With only an upper bound given, the lower bound is ignored, so an empty description
		/// passes while 51 characters fail.
		/// </summary>
		[StringLengthValidatorAttribute(50, 
			 MessageTemplate = "Maximum length is 50 characters")]
		public virtual string Description
		{
			get{ return _description;}
			set{ _description = value;}	
		}

		public virtual int DiscMtrxRow
		{
			get{ return _discMtrxRow;}
			set{ _discMtrxRow = value;}	
		}

		public virtual DateTime GroupsTimeStamp
		{
			get{ return _groupsTimeStamp;}
			set{ _groupsTimeStamp = value;}	
		}
		#endregion
	}
}
