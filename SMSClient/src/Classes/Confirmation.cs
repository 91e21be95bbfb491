/*
 * Holds a confirmation's cell number, message text, a from/to date pair and extra text as plain
 * get/set properties, with no checks in any setter.
 */
namespace SMSClient.Classes {
    using System;
    
    
    public class Confirmation {
        
        /// <summary>
        /// Private variables
        /// </summary>
        private string _CellNo;
        private string _Message;
        /// <summary>
        /// Until set, FromDate and ToDate hold DateTime.MinValue, since nothing here initialises
        /// them, and nothing checks that FromDate comes before ToDate.
        /// </summary>
        private DateTime _FromDate;
        private DateTime _ToDate;
        private string _OtherText;
        
        /// <summary>
        /// Public properties
        /// </summary>
        public string CellNo {
            get {
                return _CellNo;
            }
            set {
                _CellNo = value;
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
        
        public DateTime FromDate {
            get {
                return _FromDate;
            }
            set {
                _FromDate = value;
            }
        }
        
        public DateTime ToDate {
            get {
                return _ToDate;
            }
            set {
                _ToDate = value;
            }
        }
        
        /// <summary>
        /// Free text beside Message, stored and returned as given, including null.
        /// </summary>
        public string OtherText {
            get {
                return _OtherText;
            }
            set {
                _OtherText = value;
            }
        }
    }
}
