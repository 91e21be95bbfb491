/*
 * Models one job record as a settable entity: ids for the job, its status, its customer and an
 * external job, a cell number and user name, a message, and received, completed, last-checked and
 * action start/end timestamps. Objects are filled either field by field or through one of two
 * constructors. No setter or constructor checks anything; Validate runs the Enterprise Library
 * validation, which picks up the length attributes on CellNumber and UserName.
 */
namespace SMSClient.Classes {
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System;
    
    
    public class JobRegister {
        
        /// <summary>
        /// Private variables
        /// </summary>
        private long _JobID;
        private int _StatusID;
        private int _CustomerID;
        private string _CellNumber;
        private string _UserName;
        private DateTime _DateReceived;
        private DateTime _DateCompleted;
        private DateTime _DateLastChecked;
        private string _Message;
        private DateTime _ActionStart;
        private DateTime _ActionEnd;
        /// <summary>
        /// ExternalJobID is a separate id from JobID; both stay 0 unless a constructor or setter
        /// assigns them.
        /// </summary>
        private long _ExternalJobID;
        
        /// <summary>
        /// Public constructors
        /// </summary>
        public JobRegister() {
        }
        
        /// <summary>
        /// Takes every value except the job id, so JobID stays 0 until set. The arguments follow
        /// the field order, and with no checks here, a cell number longer than 50 characters is
        /// accepted.
        /// </summary>
        public JobRegister(int statusID, int customerID, string cellNumber, string userName, System.DateTime dateReceived, System.DateTime dateCompleted, System.DateTime dateLastChecked, string message, System.DateTime actionStart, System.DateTime actionEnd, long externalJobID) {
            this._StatusID = statusID;
            this._CustomerID = customerID;
            this._CellNumber = cellNumber;
            this._UserName = userName;
            this._DateReceived = dateReceived;
            this._DateCompleted = dateCompleted;
            this._DateLastChecked = dateLastChecked;
            this._Message = message;
            this._ActionStart = actionStart;
            this._ActionEnd = actionEnd;
            this._ExternalJobID = externalJobID;
        }
        
        /// <summary>
        /// Same as the previous constructor but also sets JobID; the eleven remaining arguments are
        /// assigned one for one in the same order.
        /// </summary>
        public JobRegister(long jobID, int statusID, int customerID, string cellNumber, string userName, System.DateTime dateReceived, System.DateTime dateCompleted, System.DateTime dateLastChecked, string message, System.DateTime actionStart, System.DateTime actionEnd, long externalJobID) {
            this._JobID = jobID;
            this._StatusID = statusID;
            this._CustomerID = customerID;
            this._CellNumber = cellNumber;
            this._UserName = userName;
            this._DateReceived = dateReceived;
            this._DateCompleted = dateCompleted;
            this._DateLastChecked = dateLastChecked;
            this._Message = message;
            this._ActionStart = actionStart;
            this._ActionEnd = actionEnd;
            this._ExternalJobID = externalJobID;
        }
        
        /// <summary>
        /// Validates this instance - ala EntLib 3.0
        /// </summary>
        public ValidationResults Validate() {
            // Returns a ValidationResults collection rather than throwing. A caller checks IsValid
            // or walks the results, for example with Utilities.BuildValidationError, which turns
            // each result into a 'Key: Message' line.
            return Validation.Validate<JobRegister>(this);
        }
        
        /// <summary>
        /// Public accessors
        /// </summary>
        public long JobID {
            get {
                return _JobID;
            }
            set {
                _JobID = value;
            }
        }
        
        public int StatusID {
            get {
                return _StatusID;
            }
            set {
                _StatusID = value;
            }
        }
        
        public int CustomerID {
            get {
                return _CustomerID;
            }
            set {
                _CustomerID = value;
            }
        }
        
        /// <summary>
        /// Checked only by Validate: a value of 51 characters yields a result with this message,
        /// while 50 passes. Assigning the property itself never fails.
        /// </summary>
        [StringLengthValidator(50, MessageTemplate="May not exceed 50 characters.")]
        public string CellNumber {
            get {
                return _CellNumber;
            }
            set {
                _CellNumber = value;
            }
        }
        
        [StringLengthValidator(50, MessageTemplate="May not exceed 50 characters.")]
        public string UserName {
            get {
                return _UserName;
            }
            set {
                _UserName = value;
            }
        }
        
        public DateTime DateReceived {
            get {
                return _DateReceived;
            }
            set {
                _DateReceived = value;
            }
        }
        
        /// <summary>
        /// DateCompleted, DateLastChecked and the action window are stored as given; nothing here
        /// orders them or fills them in.
        /// </summary>
        public DateTime DateCompleted {
            get {
                return _DateCompleted;
            }
            set {
                _DateCompleted = value;
            }
        }
        
        public DateTime DateLastChecked {
            get {
                return _DateLastChecked;
            }
            set {
                _DateLastChecked = value;
            }
        }
        
        public string Message {
            get {
                return _Message;
            }
            set {
                _Message = value;
            }
        }
        
        public DateTime ActionStart {
            get {
                return _ActionStart;
            }
            set {
                _ActionStart = value;
            }
        }
        
        public DateTime ActionEnd {
            get {
                return _ActionEnd;
            }
            set {
                _ActionEnd = value;
            }
        }
        
        public long ExternalJobID {
            get {
                return _ExternalJobID;
            }
            set {
                _ExternalJobID = value;
            }
        }
    }
}
