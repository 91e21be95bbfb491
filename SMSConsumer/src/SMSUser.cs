/*
 * Builds XML requests for an SMS gateway web service, sends them through the Service method of a
 * Gateway.RENVETRAGateway client, and reads the XML replies. A caller sets the credentials,
 * endpoint, proxy and action window, queues messages with AddSMS, then calls SendBatch, or takes
 * the text from FormattedRequest and later passes it to SendBatch(string). Every request is an
 * ENVELOPE root carrying USERID and PASSWORD, with one REQUEST child naming its TYPE. IsSuccess
 * reads the TYPE of a reply and records the outcome in GatewayErrMsg and JobID, which later calls
 * such as GetSMSDeliveryStatus use.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Net;

namespace SMSConsumer
{
    public class SMSUser
    {
        /// <summary>
        /// The default window is as wide as DateTime allows. Unless ActionStart and ActionEnd are
        /// set, BuildRequestSB writes it as "01 Jan 0001 00:00:00" to "31 Dec 9999 23:59:59".
        /// </summary>
        private DateTime _ActionStart = System.DateTime.MinValue;
        private DateTime _ActionEnd = System.DateTime.MaxValue;
        /// <summary>
        /// Default endpoint, replaced through TargetURL. GetGateway reads it each time it makes a
        /// client, so a change applies from the next call.
        /// </summary>
        private string _URL = "https://web01.gateway.example/Gateway/Gateway.asmx";
        /// <summary>
        /// ProxyAddress and ProxyUserName start empty rather than null because GetGateway calls
        /// Trim on them with no null check. Assigning null to either makes every gateway call throw
        /// NullReferenceException.
        /// </summary>
        private string _ProxyAddress = "";
        private string _ProxyUserName = "";
        private string _ProxyPassword = "";

        /// <summary>
        /// Messages waiting for the next send, kept in the order added. AddSMS and ZapAll set
        /// _SMSCount to the list's Count.
        /// </summary>
        private List<SMS> _SMSs;
        private int _SMSCount;
        private string _UserID;
        private string _PassWord;
        private string _RequestType;
        private string _GatewayErrMsg;
        /// <summary>
        /// IsSuccess writes this from the JOBNO attribute of a SUCCESS reply, or sets -1 when that
        /// reply has no JOBNO.
        /// </summary>
        private long _JobID;
        private string _UserName;
        private string _Email;
        private string _EmailName;
        private string _WorkstationName;
        private string _ClientVersion;
        private string _SerialNo;

        public SMSUser()
        {
            _SMSs = new List<SMS>();
            _ActionStart = System.DateTime.MinValue;
            _ActionEnd   = System.DateTime.MaxValue;
        }
 
        public string UserID
        {
            set { _UserID = value; }
            get { return _UserID; }
        }

        public string Password
        {
            set { _PassWord = value; }
            get { return _PassWord; }
        }

        private string RequestType
        {
            set { _RequestType = value; }
            get { return _RequestType; }
        }

        public DateTime ActionStart
        {
            set { _ActionStart = value; }
            get { return _ActionStart; }
        }

        public DateTime ActionEnd
        {
            set { _ActionEnd = value; }
            get { return _ActionEnd; }
        }
      
        public string TargetURL
        {
            set { _URL = value; }
            get { return _URL; }
        }

        /// <summary>
        /// Every IsSuccess call that finds a TYPE attribute overwrites this. It becomes empty on
        /// SUCCESS, takes the DESCRIPTION or "Unknown error" on ERROR, and takes a message quoting
        /// the value for any other TYPE. A reply with no TYPE leaves the previous text in place.
        /// </summary>
        public string GatewayErrMsg
        {
            set { _GatewayErrMsg = value; }
            get { return _GatewayErrMsg; }
        }

        public string ProxyAddress
        {
            set { _ProxyAddress = value; }
            get { return _ProxyAddress; }
        }

        public string ProxyUserName
        {
            set { _ProxyUserName = value; }
            get { return _ProxyUserName; }
        }

        public string ProxyPassword
        {
            set { _ProxyPassword = value; }
            get { return _ProxyPassword; }
        }

        /// <summary>
        /// Pass this to GetSMSDeliveryStatus after SendBatch. GetSMSCredits and GetEcho also run
        /// IsSuccess, so a later successful reply to either replaces it.
        /// </summary>
        public long JobID
        {
            set { _JobID = value; }
            get { return _JobID; }
        }
        /// <summary>
        /// Send name of User
        /// </summary>
        public string UserName 
        {
            set { _UserName = value; }
            get { return _UserName; }
        }
        /// <summary>
        /// Send Email Address of Sender
        /// </summary>
        public string Email 
        {
            set { _Email = value; }
            get { return _Email; }
        }
        /// <summary>
        /// Send Email User Name of Sender
        /// </summary>
        public string EmailName
        {
            set { _EmailName = value; }
            get { return _EmailName; }
        }
        /// <summary>
        /// Send Workstation Name
        /// </summary>
        public string WorkstationName 
        {
            set { _WorkstationName = value; }
            get { return _WorkstationName; }
        }
        /// <summary>
        /// Send Client Version
        /// </summary>
        public string ClientVersion
        {
            set { _ClientVersion = value; }
            get { return _ClientVersion; }
        }
        /// <summary>
        /// Send Machine SerialNumber
        /// </summary>
        public string SerialNo
        {
            set { _SerialNo = value; }
            get { return _SerialNo; }
        }


        /// <summary>
        /// Return a count for the tag requested
        /// in the response. Returns -1 on failure.
        /// </summary>
        public long GetResponseCount(string response,
                                        string attributeName)
        {
            // The reply is parsed from the string, so text that is not well-formed XML throws
            // XmlException here rather than returning -1.
            XmlDocument xmlresp = new XmlDocument();
            // With no resolver, DTDs or external entities named in a reply are not fetched while
            // it loads.
            xmlresp.XmlResolver = null;
            xmlresp.LoadXml(response);
            switch (attributeName)
            { 
                // For CREDITS the count sits one level down. The root's ASSEMBLYRESPONSE attribute
                // holds a second XML document as text, and xmlresp is reloaded from it, so the
                // lookup below reads CREDITS from that inner root. For example, an
                // ASSEMBLYRESPONSE whose text is an element with CREDITS="250" yields 250. Without
                // ASSEMBLYRESPONSE, CREDITS is read from the outer root.
                case "CREDITS":
                    XmlNode creditsResponse = xmlresp.DocumentElement.Attributes.GetNamedItem("ASSEMBLYRESPONSE");
                    if (creditsResponse != null)
                    {
                        xmlresp.LoadXml(creditsResponse.Value);
                    }
                    break;
                default:
                    break;
            } 
            // Other names, such as JOBNO, are read directly from the reply's root, and the names
            // match case-sensitively.
            XmlNode attribute = xmlresp.DocumentElement.Attributes.GetNamedItem(attributeName);
            if (attribute != null)
            {
                // A value that is not a whole number makes Convert.ToInt64 throw. Only a missing
                // attribute gives -1.
                return Convert.ToInt64(attribute.Value);
            }
            return -1;
        }

        /// <summary>
        ///  Tests the response from the SMS Service to determine if
        ///  the action was accepted and what that actions status is.
        /// </summary>
        public bool IsSuccess(string response)
        {
            // Parses the reply independently and looks only at attributes of its root element. A
            // root with no TYPE attribute counts as success and leaves GatewayErrMsg and JobID
            // untouched.
            XmlDocument xmlresp = new XmlDocument();
            xmlresp.XmlResolver = null;
            xmlresp.LoadXml(response);
            //type the attribute that defines success
            XmlNode attribute = xmlresp.DocumentElement.Attributes.GetNamedItem("TYPE");

            if (attribute != null)
            {
                //Determine the result and if ligitimate response then do something - optional
                switch (attribute.Value)
                {
                    case "ERROR":
                        //error response
                        attribute = xmlresp.DocumentElement.Attributes.GetNamedItem("DESCRIPTION");
                        if (attribute != null)
                        {
                            GatewayErrMsg = attribute.Value;
                        } 
                        else
                        {
                            GatewayErrMsg = "Unknown error";
                        }
                        return false;
                    case "SUCCESS":
                        //success response 
                        GatewayErrMsg = "";
                        // GetResponseCount parses the reply a second time to read JOBNO. A success
                        // reply without JOBNO sets JobID to -1.
                        _JobID = GetResponseCount(response, "JOBNO");
                        break;
                    // Any other value fails, and the match is case-sensitive. For example,
                    // TYPE="Success" sets GatewayErrMsg to "Unknown return type value. Value:
                    // Success" and returns false.
                    default:
                        //something responded but it wasn't in the
                        //expected format
                        GatewayErrMsg = String.Format("Unknown return type value. Value: {0}", attribute.Value);
                        return false;
                }
            }
            return true;
        }
       
        /// <summary>
        /// Zap all SMSs queued for sending.
        /// </summary>
        public void ZapAll()
        {
            // Only the queue is reset. Credentials, the action window and JobID carry over to the
            // next batch.
            _SMSs.Clear();
            _SMSCount = _SMSs.Count;
        }

        /// <summary>
        /// The overloads chain together. This one passes an empty customer code and name, which
        /// BuildRequestSB leaves out of the SMS element. The five-argument form then turns
        /// duplicate removal on.
        /// </summary>
        public void AddSMS(string cellNumber, string trackingReference, string smsMessage)
        {
            AddSMS(cellNumber, trackingReference, smsMessage, string.Empty, string.Empty);
        }

        public void AddSMS(string cellNumber, string trackingReference, string smsMessage, string customerCode, string customerName)
        {
            AddSMS(cellNumber, trackingReference, smsMessage, customerCode, customerName, true);
        }

        /// <summary>
        /// When duplicate removal is on, a number that matches one already queued, once hyphens and
        /// spaces are removed, is dropped silently and the earlier message is kept. For example,
        /// "082-555 1234" queued after "0825551234" adds nothing. Other characters, such as "+" or
        /// brackets, are compared as they are. A null cellNumber throws here once the queue is
        /// non-empty.
        /// </summary>
        public void AddSMS(string cellNumber, string trackingReference, string smsMessage, string customerCode, string customerName, bool removeDuplicateCellNo)
        {
            if (removeDuplicateCellNo)
            {
                foreach (SMS sms in _SMSs)
                {
                    if (sms.CellNumber.Replace("-", "").Replace(" ", "") == cellNumber.Replace("-", "").Replace(" ", ""))
                    {
                        return;
                    }
                }
            }
            // Values are stored as given. The number keeps its hyphens and spaces, which only the
            // comparison above strips.
            _SMSs.Add(new SMS(cellNumber, trackingReference, smsMessage, customerCode, customerName, false));
            _SMSCount = _SMSs.Count;
        }
    
        /// <summary>
        /// Returns the XML SendBatch would build from the current queue and settings. The text is a
        /// snapshot, so messages queued afterwards do not change what SendBatch(string) sends with
        /// it.
        /// </summary>
        public string FormattedRequest()
        {
            return BuildRequestSB();
        }

        public bool SendBatch()
        {
            return SendBatch(string.Empty);
        }

        /// <summary>
        /// An empty or all-whitespace argument makes it build the request from the current queue,
        /// while null throws on Trim. The result comes from IsSuccess, so GatewayErrMsg and JobID
        /// reflect this send. The queue is not cleared.
        /// </summary>
        public bool SendBatch(string formattedRequest)
        {
            Gateway.RENVETRAGateway gateway = GetGateway();
            if(formattedRequest.Trim().Length == 0)
                formattedRequest = BuildRequestSB();
            return IsSuccess(gateway.Service(formattedRequest));
        }

        /// <summary>
        /// Returns -1 when the reply is not a success or carries no CREDITS. A count outside the
        /// Int32 range makes Convert.ToInt32 throw OverflowException.
        /// </summary>
        public int GetSMSCredits()
        {
            Gateway.RENVETRAGateway gateway = GetGateway();
            string response = gateway.Service(BuildSMSCreditRequestSB());
            if (IsSuccess(response)) 
                return Convert.ToInt32(GetResponseCount(response, "CREDITS"));
            return -1;
        }

        /// <summary>
        /// Makes a new client on every call, pointed at the current URL. With a proxy address, a
        /// WebProxy for that address is assigned, set to bypass local addresses. With a proxy user
        /// name, credentials are attached and the proxy is assigned even when no address was given.
        /// With neither, the client's Proxy is not touched.
        /// </summary>
        private Gateway.RENVETRAGateway GetGateway()
        {
            // Setup web service
            Gateway.RENVETRAGateway gateway = new Gateway.RENVETRAGateway();
            gateway.Url = _URL;
            WebProxy wp;
            if (_ProxyAddress.Trim().Length > 0)
                wp = new WebProxy(_ProxyAddress, true);
            else 
                wp = new WebProxy();
            if (_ProxyUserName.Trim().Length > 0)
            {
                
                wp.Credentials = new NetworkCredential(_ProxyUserName, _ProxyPassword);
                gateway.Proxy = wp;
            }
            else if (_ProxyAddress.Trim().Length > 0)
                gateway.Proxy = wp;
            return gateway;
        }
        
        public string GetSMSAccounting()
        { 
            return GetSMSAccounting(1);
        }
        
        public string GetSMSAccounting(int noOfPeriods)
        {
            Gateway.RENVETRAGateway gateway = GetGateway();
            // Zero or negative counts are sent as 1, so GetSMSAccounting(0) and
            // GetSMSAccounting(-3) both send PERIOD="1". The raw reply is returned without
            // IsSuccess, so GatewayErrMsg and JobID stay unchanged.
            return gateway.Service(BuildSMSAccountingRequestSB(noOfPeriods > 0 ? noOfPeriods : 1));
        }
       
        public string GetSMSDeliveryStatus(long jobID)
        {
            Gateway.RENVETRAGateway gateway = GetGateway();
            // The raw reply is returned unchecked, so an error in it does not update
            // GatewayErrMsg.
            return gateway.Service(BuildSMSDeliveryStatusRequestSB(jobID));
        }

        public bool GetEcho()
        {
            Gateway.RENVETRAGateway gateway = GetGateway();
            // Returns true for a SUCCESS reply and also for a reply with no TYPE attribute.
            return IsSuccess(gateway.Service(BuildEchoRequestSB()));
        }

        /// <summary>
        /// Writes ENVELOPE with the credentials, then REQUEST with TYPE SENDSMS, the window and any
        /// sender details. After it, as a sibling, comes a PACKAGE holding one SMS element per
        /// queued message in queue order. The writer escapes attribute values, so message text may
        /// contain quotes, ampersands or angle brackets.
        /// </summary>
        private string BuildRequestSB()
        {
            XmlWriterSettings XSettings = new XmlWriterSettings();
            XSettings.Indent = true;
            XSettings.CloseOutput = true;
            StringBuilder sb = new StringBuilder();
            XmlWriter xmlwriter = XmlWriter.Create(sb, XSettings);
            xmlwriter.WriteStartElement("ENVELOPE");
            xmlwriter.WriteAttributeString("USERID", _UserID);
            xmlwriter.WriteAttributeString("PASSWORD", _PassWord);
            xmlwriter.WriteStartElement("REQUEST");
            xmlwriter.WriteAttributeString("TYPE", "SENDSMS");
            // The window is written with English month names, whatever the culture of this machine.
            xmlwriter.WriteAttributeString("ACTIONWINDOWSTART", _ActionStart.ToString("dd MMM yyyy HH:mm:ss", CultureInfo.InvariantCulture));
            xmlwriter.WriteAttributeString("ACTIONWINDOWEND", _ActionEnd.ToString("dd MMM yyyy HH:mm:ss", CultureInfo.InvariantCulture));
            // Each optional sender attribute is written only when its value is non-null and not
            // blank. A null or "   " UserName therefore leaves USERNAME out instead of writing it
            // empty.
            if(_UserName != null && _UserName.Trim().Length > 0)
                xmlwriter.WriteAttributeString("USERNAME", _UserName);
            if (_Email != null && _Email.Trim().Length > 0)
                xmlwriter.WriteAttributeString("EMAIL", _Email);
            if (EmailName != null && EmailName.Trim().Length > 0)
                xmlwriter.WriteAttributeString("EMAILUSERNAME", EmailName);
            if (_WorkstationName != null && _WorkstationName.Trim().Length > 0)
                xmlwriter.WriteAttributeString("WORKSTATIONNAME", _WorkstationName);
            if (_ClientVersion != null && _ClientVersion.Trim().Length > 0)
                xmlwriter.WriteAttributeString("CLIENTVERSION", _ClientVersion);
            if (_SerialNo != null && _SerialNo.Trim().Length > 0)
                xmlwriter.WriteAttributeString("SERIALNO", _SerialNo);
            // REQUEST is closed here so that PACKAGE follows it inside ENVELOPE rather than
            // nesting within it.
            xmlwriter.WriteEndElement(); //close REQUEST
            // With an empty queue the envelope is still built and sent, only without a PACKAGE
            // element.
            if (_SMSs.Count > 0)
            {
                xmlwriter.WriteStartElement("PACKAGE");
                foreach (SMS sms in _SMSs)
                {
                    xmlwriter.WriteStartElement("SMS");
                    xmlwriter.WriteAttributeString("NUMBER", sms.CellNumber);
                    xmlwriter.WriteAttributeString("REF", sms.SMSRef);
                    xmlwriter.WriteAttributeString("MSG", sms.SMSMessage);
                    if (sms.CustomerCode != null && sms.CustomerCode.Trim().Length > 0)
                        xmlwriter.WriteAttributeString("CUSTOMERCODE", sms.CustomerCode);
                    if (sms.CustomerName != null && sms.CustomerName.Trim().Length > 0)
                        xmlwriter.WriteAttributeString("CUSTOMERNAME", sms.CustomerName);
                    xmlwriter.WriteEndElement(); //close SMS
                }
                xmlwriter.WriteEndElement(); //close PACKAGE
            }
            xmlwriter.WriteEndElement(); //close ENVELOPE
            // Close flushes the writer into the StringBuilder. Reading sb before this could give
            // incomplete XML.
            xmlwriter.Close();
            return sb.ToString();
        }

        /// <summary>
        /// The request builders from here on write the same ENVELOPE and credentials, with a
        /// REQUEST that has only a TYPE, plus PERIOD or JOBID where the request needs one.
        /// </summary>
        private string BuildSMSCreditRequestSB()
        {
            XmlWriterSettings XSettings = new XmlWriterSettings();
            XSettings.Indent = true;
            XSettings.CloseOutput = true;
            StringBuilder stringBuilder = new StringBuilder();
            XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, XSettings);
            xmlWriter.WriteStartElement("ENVELOPE");
            xmlWriter.WriteAttributeString("USERID", _UserID);
            xmlWriter.WriteAttributeString("PASSWORD", _PassWord);
            xmlWriter.WriteStartElement("REQUEST");
            xmlWriter.WriteAttributeString("TYPE", "SMSCREDIT");
            xmlWriter.WriteEndElement();//close REQUEST
            xmlWriter.WriteEndElement();//close ENVELOPE
            xmlWriter.Close();
            return stringBuilder.ToString();
        }

        private string BuildSMSAccountingRequestSB(int noOfPeriods)
        {
            XmlWriterSettings XSettings = new XmlWriterSettings();
            XSettings.Indent = true;
            XSettings.CloseOutput = true;
            StringBuilder stringBuilder = new StringBuilder();
            XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, XSettings);
            xmlWriter.WriteStartElement("ENVELOPE");
            xmlWriter.WriteAttributeString("USERID", _UserID);
            xmlWriter.WriteAttributeString("PASSWORD", _PassWord);
            xmlWriter.WriteStartElement("REQUEST");
            xmlWriter.WriteAttributeString("TYPE", "GETSMSACCOUNTING");
            xmlWriter.WriteAttributeString("PERIOD", noOfPeriods.ToString());
            xmlWriter.WriteEndElement();//close REQUEST
            xmlWriter.WriteEndElement();//close ENVELOPE
            xmlWriter.Close();
            return stringBuilder.ToString();
        }

        private string BuildSMSDeliveryStatusRequestSB(long jobID)
        {
            XmlWriterSettings XSettings = new XmlWriterSettings();
            XSettings.Indent = true;
            XSettings.CloseOutput = true;
            StringBuilder stringBuilder = new StringBuilder();
            XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, XSettings);
            xmlWriter.WriteStartElement("ENVELOPE");
            xmlWriter.WriteAttributeString("USERID", _UserID);
            xmlWriter.WriteAttributeString("PASSWORD", _PassWord);
            xmlWriter.WriteStartElement("REQUEST");
            xmlWriter.WriteAttributeString("TYPE", "GETSMSDELIVERYSTATUS");
            xmlWriter.WriteAttributeString("JOBID", jobID.ToString());
            xmlWriter.WriteEndElement();//close REQUEST
            xmlWriter.WriteEndElement();//close ENVELOPE
            xmlWriter.Close();
            return stringBuilder.ToString();
        }

        private string BuildEchoRequestSB()
        {
            XmlWriterSettings XSettings = new XmlWriterSettings();
            XSettings.Indent = true;
            XSettings.CloseOutput = true;
            StringBuilder stringBuilder = new StringBuilder();
            XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, XSettings);
            xmlWriter.WriteStartElement("ENVELOPE");
            xmlWriter.WriteAttributeString("USERID", _UserID);
            xmlWriter.WriteAttributeString("PASSWORD", _PassWord);
            xmlWriter.WriteStartElement("REQUEST");
            xmlWriter.WriteAttributeString("TYPE", "ECHO");
            xmlWriter.WriteEndElement();//close REQUEST
            xmlWriter.WriteEndElement();//close ENVELOPE
            xmlWriter.Close();
            return stringBuilder.ToString();
        }

        /// <summary>
        /// SMS class is a private class used to store SMS content.
        /// </summary> 
        private class SMS
        {
            private string _CellNumber;
            private string _SMSRef;
            private string _SMSMessage;
            private string _CustomerCode;
            private string _CustomerName;

            public string CellNumber
            {
                set { _CellNumber = value; }
                get { return _CellNumber; }
            }

            public string SMSRef
            {
                set { _SMSRef = value; }
                get { return _SMSRef; }
            }

            public string SMSMessage
            {
                set { _SMSMessage = value; }
                get { return _SMSMessage; }
            }

            public string CustomerCode
            {
                set { _CustomerCode = value; }
                get { return _CustomerCode; }
            }

            public string CustomerName
            {
                set { _CustomerName = value; }
                get { return _CustomerName; }
            }

            public SMS(string cellNumber, string trackingReference, string smsMessage, string customerCode, string customerName)
            {
                _CellNumber = cellNumber;
                _SMSRef = trackingReference;
                _SMSMessage = smsMessage;
                _CustomerCode = customerCode;
                _CustomerName = customerName;
            }

            public SMS(string cellNumber, string trackingReference, string smsMessage, string customerCode, string customerName, bool encrypt)
            {
                _CellNumber = encrypt ? EncryptString(cellNumber) : cellNumber;
                _SMSRef = encrypt ? EncryptString(trackingReference) : trackingReference;
                _SMSMessage = encrypt ? EncryptString(smsMessage) : smsMessage;
                _CustomerCode = encrypt ? EncryptString(customerCode) : customerCode;
                _CustomerName = encrypt ? EncryptString(customerName) : customerName;
            }

            private string EncryptString(string inputString)
            {
                return null;
            }
        }
    }
}
