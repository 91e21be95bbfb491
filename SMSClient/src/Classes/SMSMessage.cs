namespace SMSClient.Classes {
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// One numbered part of a message that has been split for sending.
    /// </summary>
    internal class SMSMessage {

        /// <summary>
        /// Private variables
        /// </summary>
        private int _MessageNumber;
        private string _MessageText;
        
        /// <summary>
        /// Public constructors
        /// </summary>
        public SMSMessage() {
        }
        
        public SMSMessage(int messageNo, string message) {
            this._MessageNumber = messageNo;
            this._MessageText = message;
        }
        
        /// <summary>
        /// Public accessors
        /// </summary>
        public int MessageNumber {
            get {
                return _MessageNumber;
            }
            set {
                _MessageNumber = value;
            }
        }
        
        public string MessageText {
            get {
                return _MessageText;
            }
            set {
                _MessageText = value;
            }
        }
        
        /// <summary>
        /// Used to split a message into task sized chunks (ah yet another sms limitation story...).
        /// Returns a BindingList that encapsulated the message composition.
        /// </summary>
        /// <param name="smsMsg">The message to split</param>
        /// <param name="maxSMSLength">The maximum allowable length of a segmented message</param>
        public static BindingList<SMSMessage> SplitMessage(string smsMsg, int maxSMSLength) {            
            BindingList<SMSMessage> bl = new BindingList<SMSMessage>();
            string chunk = "";
            int seqNum = 1;
            
            // Each pass cuts off one part and shortens smsMsg until nothing is left; an empty
            // input gives an empty list, and a null input throws.
            while (smsMsg.Length > 0) {
                if (smsMsg.Length > maxSMSLength) {
                    // Searches backwards for a space from index max-3 over the first max-2
                    // characters, leaving room for the three-dot suffix; with max 10 it checks
                    // indexes 7 down to 0.
                    int i = smsMsg.LastIndexOf(' ', (maxSMSLength-3), (maxSMSLength-3));
                    // A space at index 0 counts as not found, so the part is never empty.
                    if (i > 0) {
                        // Breaks at the space and marks the cut with dots at the end of this part
                        // and the start of the next part.
                        chunk = string.Format("{0}...", smsMsg.Substring(0, i));
                        // The next part begins with "...", so it is three characters longer than
                        // the raw remainder.
                        smsMsg = "..." + smsMsg.Substring(i).Trim();
                    }
                    else {
                        // With no usable space, cuts hard at maxSMSLength characters and adds no
                        // dots.
                        chunk = smsMsg.Substring(0, maxSMSLength).Trim();
                        smsMsg = smsMsg.Substring(maxSMSLength).Trim();
                    }
                }
                else {
                    chunk = smsMsg.Trim();
                    smsMsg = "";
                }
                // Numbers the parts from 1 in order.
                bl.Add(new SMSMessage(seqNum, chunk));
                seqNum++;
            }
            
            return bl;
        }
    }
}
