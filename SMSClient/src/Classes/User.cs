/*
 * Holds a user's name, email, email login, SMS footer, report-printing choice and proxy
 * credentials, with Enterprise Library length attributes on all six string properties. No Validate
 * method is defined here, so those limits apply only when a caller runs the validation block over
 * a User; setters and constructors store values unchecked.
 */
namespace SMSClient.Classes {
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    
    
    public class User {
        
        /// <summary>
        /// Private variables
        /// </summary>
        private int _UserID;
        private string _UserName;
        private string _Email;
        /// <summary>
        /// EmailUsername, ProxyUsername and ProxyPassword are set by no constructor, so they stay
        /// null until assigned through their properties.
        /// </summary>
        private string _EmailUsername;
        private string _SMSFooter;
        private bool _AutoPrintReport;
        private string _ProxyUsername;
        private string _ProxyPassword;
        
        /// <summary>
        /// Public constructors
        /// </summary>
        public User() {
            // Both constructors without an id start UserID at -1 rather than 0. The five-argument
            // constructor takes the id as given, including 0 or a negative.
            _UserID = -1;
        }
        
        public User(string username, string email, string smsFooter, bool autoPrintReport) {
            _UserID = -1;
            this._UserName = username;
            this._Email = email;
            this._SMSFooter = smsFooter;
            this._AutoPrintReport = autoPrintReport;
        }
        
        public User(int userID, string username, string email, string smsFooter, bool autoPrintReport) {
            this._UserID = userID;
            this._UserName = username;
            this._Email = email;
            this._SMSFooter = smsFooter;
            this._AutoPrintReport = autoPrintReport;
        }
        
        /// <summary>
        /// Public accessors
        /// </summary>
        public int UserID {
            get {
                return _UserID;
            }
            set {
                _UserID = value;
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
        
        [StringLengthValidator(50, MessageTemplate="May not exceed 50 characters.")]
        public string Email {
            get {
                return _Email;
            }
            set {
                _Email = value;
            }
        }
        
        /// <summary>
        /// EmailUsername allows 100 characters, twice the 50 allowed for each other string
        /// property. A 60-character value passes here but would fail on Email.
        /// </summary>
        [StringLengthValidator(100, MessageTemplate="May not exceed 100 characters.")]
        public string EmailUsername {
            get {
                return _EmailUsername;
            }
            set {
                _EmailUsername = value;
            }
        }
        
        [StringLengthValidator(50, MessageTemplate="May not exceed 50 characters.")]
        public string SMSFooter {
            get {
                return _SMSFooter;
            }
            set {
                _SMSFooter = value;
            }
        }
        
        /// <summary>
        /// AutoPrintReport defaults to false unless it is passed to a constructor or set.
        /// </summary>
        public bool AutoPrintReport {
            get {
                return _AutoPrintReport;
            }
            set {
                _AutoPrintReport = value;
            }
        }
        
        /// <summary>
        /// Proxy credentials are kept as plain strings like the other fields, and the 50-character
        /// limit is the only rule attached.
        /// </summary>
        [StringLengthValidator(50, MessageTemplate="May not exceed 50 characters.")]
        public string ProxyUsername {
            get {
                return _ProxyUsername;
            }
            set {
                _ProxyUsername = value;
            }
        }
        
        [StringLengthValidator(50, MessageTemplate="May not exceed 50 characters.")]
        public string ProxyPassword {
            get {
                return _ProxyPassword;
            }
            set {
                _ProxyPassword = value;
            }
        }
    }
}
