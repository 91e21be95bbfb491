// Stand-in for the SMS provider's SOAP web service (RENVETRAGateway.asmx), which can't be had here.
// It serves the one operation `string Service(string request)` (SOAP 1.1, document/literal wrapped,
// namespace http://www.sms-gateway.example/) with HttpListener, keeps one account in memory, and
// does the work that SMSConsumer.SMSUser asks of it. No SMS leaves this machine.
//
// Start: SmsGateway.exe USERID PASSWORD CREDITS [prefix]   (prefix defaults to http://127.0.0.1:80/)
// It prints "listening on <prefix>" when ready, and stops on Enter, when its input closes, or when killed.
//
// Requests are the ENVELOPE documents that SMSUser writes (notes/sms-client-gaps.md §5). Every answer
// is one RESPONSE element; the client reads only the root's attributes, except where noted.
//
//   Any failure          <RESPONSE TYPE="ERROR" DESCRIPTION="Invalid user ID or password."/>
//                        (wrong USERID/PASSWORD, unreadable request, unknown TYPE, bad window dates,
//                        no SMS, too few credits, unknown JOBID)
//   ECHO                 <RESPONSE TYPE="SUCCESS"/>
//   SENDSMS              <RESPONSE TYPE="SUCCESS" JOBNO="1001" SMSCOUNT="2" CREDITS="98"/>
//                        JOBNO counts up from 1001; each SMS spends one credit; CREDITS is what is left.
//                        A job whose SMS outnumber the credits is refused whole and spends nothing.
//   SMSCREDIT            <RESPONSE TYPE="SUCCESS" CREDITS="98"/>
//                        (GetResponseCount reads CREDITS from the root, as there is no ASSEMBLYRESPONSE.)
//
//   GETSMSDELIVERYSTATUS JOBID="1001": one SMS element for each SMS of that job, in the order sent.
//     <RESPONSE TYPE="SUCCESS" JOBID="1001">
//       <SMS ID="1" NUMBERTO="082-123-4567" SENDDATETIME="2026-03-01T08:00:00"
//            SUBMITTEDDATETIME="2026-03-01T07:55:12" STATUSDATETIME="2026-03-01T08:00:00" STATUS="Delivered"/>
//     </RESPONSE>
//     The attributes are the fields of SMSClient.Classes.DeliveryStatus. Times are local, written
//     yyyy-MM-ddTHH:mm:ss. SUBMITTEDDATETIME is when the job arrived; SENDDATETIME is the later of
//     that and ACTIONWINDOWSTART. STATUS is "Scheduled" (STATUSDATETIME = submitted) until the send
//     time has come, then "Delivered" (STATUSDATETIME = send time).
//
//   GETSMSACCOUNTING PERIOD="3": one PERIOD element for each calendar month, this month first,
//   counting the SMS accepted in that month and the credits they spent.
//     <RESPONSE TYPE="SUCCESS" PERIODS="3">
//       <PERIOD MONTH="2026-03" SMSCOUNT="2" CREDITSUSED="2"/>
//       <PERIOD MONTH="2026-02" SMSCOUNT="0" CREDITSUSED="0"/>
//       <PERIOD MONTH="2026-01" SMSCOUNT="0" CREDITSUSED="0"/>
//     </RESPONSE>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace SmsGateway
{
    internal static class Program
    {
        private static readonly XNamespace ServiceNs = "http://www.sms-gateway.example/";
        private static readonly XNamespace SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private static int Main(string[] args)
        {
            int credits;
            if (args.Length < 3 || !int.TryParse(args[2], out credits))
            {
                Console.Error.WriteLine("usage: SmsGateway USERID PASSWORD CREDITS [prefix]");
                return 2;
            }
            Gateway gateway = new Gateway(args[0], args[1], credits);
            string prefix = args.Length > 3 ? args[3] : "http://127.0.0.1:80/";

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() => Serve(listener, gateway)) { IsBackground = true }.Start();
            Console.WriteLine("listening on " + prefix);

            Console.In.ReadLine();
            listener.Close();
            return 0;
        }

        private static void Serve(HttpListener listener, Gateway gateway)
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;     // the listener was closed
                }
                ThreadPool.QueueUserWorkItem(state => Answer(context, gateway));
            }
        }

        /// <summary>
        /// Takes the request string out of the SOAP envelope, and wraps the gateway's answer in a
        /// ServiceResponse envelope. A body that isn't a Service call answers 400.
        /// </summary>
        private static void Answer(HttpListenerContext context, Gateway gateway)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();

                XElement request = null;
                try
                {
                    request = XDocument.Parse(body).Descendants(ServiceNs + "request").FirstOrDefault();
                }
                catch (XmlException)
                {
                }
                byte[] bytes;
                if (request == null)
                {
                    response.StatusCode = 400;
                    response.ContentType = "text/plain; charset=utf-8";
                    bytes = Encoding.UTF8.GetBytes("Expected a SOAP call of Service(string request).");
                }
                else
                {
                    XDocument envelope = new XDocument(new XDeclaration("1.0", "utf-8", null),
                        new XElement(SoapNs + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", SoapNs),
                            new XElement(SoapNs + "Body",
                                new XElement(ServiceNs + "ServiceResponse",
                                    new XElement(ServiceNs + "ServiceResult", gateway.Service(request.Value))))));
                    response.ContentType = "text/xml; charset=utf-8";
                    bytes = new UTF8Encoding(false).GetBytes(envelope.Declaration + envelope.ToString(SaveOptions.DisableFormatting));
                }
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }
            finally
            {
                response.Close();
            }
        }
    }

    /// <summary>
    /// The account, its jobs and every SMS it sent. One lock guards them all.
    /// </summary>
    internal class Gateway
    {
        private class Sms
        {
            public long ID;
            public string Number, Message, CustomerCode, CustomerName;
        }

        private class Job
        {
            public long JobNo;
            public DateTime Submitted, WindowStart, WindowEnd;
            public List<Sms> Sms = new List<Sms>();
        }

        private readonly object _Lock = new object();
        private readonly string _UserID;
        private readonly string _Password;
        private int _Credits;
        private long _NextJobNo = 1001;
        private long _NextSmsID = 1;
        private readonly Dictionary<long, Job> _Jobs = new Dictionary<long, Job>();

        public Gateway(string userID, string password, int credits)
        {
            _UserID = userID;
            _Password = password;
            _Credits = credits;
        }

        /// <summary>
        /// Answers one request document with one RESPONSE document.
        /// </summary>
        public string Service(string requestXml)
        {
            XElement envelope, request;
            try
            {
                envelope = XDocument.Parse(requestXml).Root;
                request = envelope.Element("REQUEST");
            }
            catch (XmlException)
            {
                return Error("The request is not well-formed XML.").ToString();
            }
            if ((string)envelope.Attribute("USERID") != _UserID || (string)envelope.Attribute("PASSWORD") != _Password)
                return Error("Invalid user ID or password.").ToString();
            if (request == null)
                return Error("The envelope holds no REQUEST.").ToString();

            lock (_Lock)
            {
                string type = (string)request.Attribute("TYPE");
                switch (type)
                {
                    case "ECHO": return Success().ToString();
                    case "SENDSMS": return SendSms(envelope, request).ToString();
                    case "SMSCREDIT": return Success(new XAttribute("CREDITS", _Credits)).ToString();
                    case "GETSMSDELIVERYSTATUS": return DeliveryStatus(request).ToString();
                    case "GETSMSACCOUNTING": return Accounting(request).ToString();
                    default: return Error("Unknown request type: " + type).ToString();
                }
            }
        }

        private XElement SendSms(XElement envelope, XElement request)
        {
            DateTime start, end, now = DateTime.Now;
            if (!ParseDate((string)request.Attribute("ACTIONWINDOWSTART"), out start)
                || !ParseDate((string)request.Attribute("ACTIONWINDOWEND"), out end))
                return Error("ACTIONWINDOWSTART and ACTIONWINDOWEND must be dates (dd MMM yyyy HH:mm:ss).");
            if (end < start)
                return Error("The action window ends before it starts.");
            if (end < now)
                return Error("The action window has already ended.");

            List<XElement> elements = envelope.Elements("PACKAGE").Elements("SMS").ToList();
            if (elements.Count == 0)
                return Error("The request holds no SMS.");
            if (elements.Any(e => string.IsNullOrWhiteSpace((string)e.Attribute("NUMBER"))))
                return Error("Every SMS needs a NUMBER.");
            if (elements.Count > _Credits)
                return Error(string.Format("Not enough credits: {0} SMS, {1} credits left.", elements.Count, _Credits));

            Job job = new Job { JobNo = _NextJobNo++, Submitted = now, WindowStart = start, WindowEnd = end };
            foreach (XElement e in elements)
            {
                job.Sms.Add(new Sms
                {
                    ID = _NextSmsID++,
                    Number = (string)e.Attribute("NUMBER"),
                    Message = (string)e.Attribute("MSG") ?? "",
                    CustomerCode = (string)e.Attribute("CUSTOMERCODE") ?? "",
                    CustomerName = (string)e.Attribute("CUSTOMERNAME") ?? ""
                });
            }
            _Jobs.Add(job.JobNo, job);
            _Credits -= job.Sms.Count;
            return Success(new XAttribute("JOBNO", job.JobNo), new XAttribute("SMSCOUNT", job.Sms.Count), new XAttribute("CREDITS", _Credits));
        }

        private XElement DeliveryStatus(XElement request)
        {
            long jobNo;
            Job job;
            if (!long.TryParse((string)request.Attribute("JOBID"), out jobNo) || !_Jobs.TryGetValue(jobNo, out job))
                return Error("Unknown JOBID: " + (string)request.Attribute("JOBID"));

            DateTime now = DateTime.Now;
            DateTime send = job.WindowStart > job.Submitted ? job.WindowStart : job.Submitted;
            bool sent = send <= now;
            XElement answer = Success(new XAttribute("JOBID", job.JobNo));
            foreach (Sms sms in job.Sms)
            {
                answer.Add(new XElement("SMS",
                    new XAttribute("ID", sms.ID),
                    new XAttribute("NUMBERTO", sms.Number),
                    new XAttribute("SENDDATETIME", Format(send)),
                    new XAttribute("SUBMITTEDDATETIME", Format(job.Submitted)),
                    new XAttribute("STATUSDATETIME", Format(sent ? send : job.Submitted)),
                    new XAttribute("STATUS", sent ? "Delivered" : "Scheduled")));
            }
            return answer;
        }

        private XElement Accounting(XElement request)
        {
            int periods;
            if (!int.TryParse((string)request.Attribute("PERIOD"), out periods) || periods < 1)
                periods = 1;
            XElement answer = Success(new XAttribute("PERIODS", periods));
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            for (int i = 0; i < periods && month > DateTime.MinValue; i++, month = month.AddMonths(-1))
            {
                DateTime from = month;
                int count = _Jobs.Values.Where(j => j.Submitted >= from && j.Submitted < from.AddMonths(1)).Sum(j => j.Sms.Count);
                answer.Add(new XElement("PERIOD",
                    new XAttribute("MONTH", month.ToString("yyyy-MM", CultureInfo.InvariantCulture)),
                    new XAttribute("SMSCOUNT", count),
                    new XAttribute("CREDITSUSED", count)));     // one credit for each SMS
            }
            return answer;
        }

        /// <summary>
        /// Reads a window date as SMSUser writes it: dd MMM yyyy HH:mm:ss in the current culture,
        /// falling back to invariant parsing.
        /// </summary>
        private static bool ParseDate(string text, out DateTime value)
        {
            return DateTime.TryParseExact(text, "dd MMM yyyy HH:mm:ss", CultureInfo.CurrentCulture, DateTimeStyles.None, out value)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
        }

        private static string Format(DateTime value)
        {
            return value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }

        private static XElement Success(params object[] content)
        {
            return new XElement("RESPONSE", new XAttribute("TYPE", "SUCCESS"), content);
        }

        private static XElement Error(string description)
        {
            return new XElement("RESPONSE", new XAttribute("TYPE", "ERROR"), new XAttribute("DESCRIPTION", description));
        }
    }
}
