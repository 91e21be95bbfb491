/*
 * Represents one queued request: a stored request string, an id, a status from the nested
 * QueueStatus enum, an action window and a message. StatusValue exposes the status as a plain int,
 * and Validate hands the object to the Enterprise Library Validation block.
 */
namespace SMSClient.Classes {
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using System;

    public class QueueItem {
        
        /// <summary>
        /// Private variables
        /// </summary>
        private long _ID;
        private string _FormattedRequest;
        /// <summary>
        /// Defaults to QueueStatus.New, because New is the enum's zero value and no constructor
        /// sets a status.
        /// </summary>
        private QueueStatus _Status;
        private DateTime _ActionWindowStart;
        private DateTime _ActionWindowEnd;
        private string _Message;
        
        /// <summary>
        /// Used to identify the status of the Queue record
        /// </summary>
        public enum QueueStatus {
            /// <summary>
            /// The explicit numbers are what StatusValue returns, so renumbering a member changes
            /// the integer handed to callers.
            /// </summary>
            New = 0,
            Processing = 1,
            Cancelled = 2,
        }
        
        /// <summary>
        /// Public constructors
        /// </summary>
        public QueueItem() {
        }
        
        /// <summary>
        /// ID stays 0 here; only the two-argument constructor sets it.
        /// </summary>
        public QueueItem(string formattedRequest) {
            this._FormattedRequest = formattedRequest;
        }
        
        public QueueItem(long iD, string formattedRequest) {
            this._ID = iD;
            this._FormattedRequest = formattedRequest;
        }
        
        /// <summary>
        /// Validates this instance - ala EntLib 3.0
        /// </summary>
        public ValidationResults Validate() {
            return Validation.Validate<QueueItem>(this);
        }
        
        /// <summary>
        /// Public accessors
        /// </summary>
        public long ID {
            get {
                return _ID;
            }
            set {
                _ID = value;
            }
        }
        
        public string FormattedRequest {
            get {
                return _FormattedRequest;
            }
            set {
                _FormattedRequest = value;
            }
        }
        
        public QueueStatus Status {
            get {
                return _Status;
            }
            set {
                _Status = value;
            }
        }
        
        /// <summary>
        /// Returns the back-end equivalent of the Status property
        /// </summary>
        public int StatusValue {
            get {
                // A plain cast: Processing gives 1 and Cancelled gives 2. There is no setter, so
                // changes go through Status.
                return (int)_Status;
            }
        }
        
        /// <summary>
        /// Start and end of the action window are independent values; nothing checks that the end
        /// falls after the start.
        /// </summary>
        public DateTime ActionWindowStart {
            get {
                return _ActionWindowStart;
            }
            set {
                _ActionWindowStart = value;
            }
        }
        
        public DateTime ActionWindowEnd {
            get {
                return _ActionWindowEnd;
            }
            set {
                _ActionWindowEnd = value;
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
    }
}
