/*
 * Carries one delivery report: a numeric ID, the destination number, three timestamps for send,
 * submit and status, and a status string, each a plain get/set property with no checks.
 */
namespace SMSClient.Classes {
    using System;
    
    
    public class DeliveryStatus {
        
        /// <summary>
        /// Private variables
        /// </summary>
        private long _ID;
        private string _NumberTo;
        /// <summary>
        /// The three DateTime fields start at DateTime.MinValue and are independent of each other;
        /// setting one never updates the others, and their order is not enforced.
        /// </summary>
        private DateTime _SendDateTime;
        private DateTime _SubmittedDateTime;
        private DateTime _StatusDateTime;
        private string _Status;
        
        /// <summary>
        /// Public properties
        /// </summary>
        public long ID {
            get {
                return _ID;
            }
            set {
                _ID = value;
            }
        }
        
        public string NumberTo {
            get {
                return _NumberTo;
            }
            set {
                _NumberTo = value;
            }
        }
        
        public DateTime SendDateTime {
            get {
                return _SendDateTime;
            }
            set {
                _SendDateTime = value;
            }
        }
        
        public DateTime SubmittedDateTime {
            get {
                return _SubmittedDateTime;
            }
            set {
                _SubmittedDateTime = value;
            }
        }
        
        public DateTime StatusDateTime {
            get {
                return _StatusDateTime;
            }
            set {
                _StatusDateTime = value;
            }
        }
        
        /// <summary>
        /// Status is free text, not an enum, so any string, including null or empty, is kept
        /// unchanged.
        /// </summary>
        public string Status {
            get {
                return _Status;
            }
            set {
                _Status = value;
            }
        }
    }
}
