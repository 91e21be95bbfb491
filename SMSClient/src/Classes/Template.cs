/*
 * Holds a template id and text, and raises an IsDirty flag whenever either is set to a different
 * value.
 */
namespace SMSClient.Classes {
    
    
    public class Template {
        
        /// <summary>
        /// Private variables
        /// </summary>
        private bool _IsDirty;
        private int _TemplateID;
        private string _TemplateText;
        
        /// <summary>
        /// Public properties
        /// </summary>
        public bool IsDirty {
            get {
                return _IsDirty;
            }
            // The setters only ever raise the flag, so resetting it is up to whoever reads it.
            set {
                _IsDirty = value;
            }
        }
        
        public int TemplateID {
            get {
                return _TemplateID;
            }
            set {
                if ((this._TemplateID != value)) {
                    this._TemplateID = value;
                    this._IsDirty = true;
                }
            }
        }
        
        public string TemplateText {
            get {
                return _TemplateText;
            }
            set {
                // Strings compare by value: setting 'a' over 'a' leaves the flag as it was, while
                // setting 'b' raises it. On a new object, assigning null keeps it clean.
                if ((this._TemplateText != value)) {
                    this._TemplateText = value;
                    this._IsDirty = true;
                }
            }
        }
    }
}
