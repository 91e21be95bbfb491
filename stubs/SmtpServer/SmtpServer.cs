// Stand-in for the support mail server (smtp.errorlogs.example) that SendLog mails rolling.log to.
// Mono's SmtpClient ignores the program config's mail settings for a host given in code, so the
// host name is pointed at this machine (an /etc/hosts line, see the README) and this small SMTP
// server takes the mail on 127.0.0.1, port 25. Each message is written, as received, to a .eml
// file in the folder given.
//
// Start: SmtpServer.exe FOLDER [port]
// It prints "listening on <port>" when ready, and stops on Enter, when its input closes, or when killed.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpServer
{
    internal static class Program
    {
        private static int _Count;

        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: SmtpServer.exe FOLDER [port]");
                return 2;
            }
            string folder = Path.GetFullPath(args[0]);
            Directory.CreateDirectory(folder);
            TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 1 ? int.Parse(args[1]) : 25);
            listener.Start();
            Console.WriteLine("listening on " + ((IPEndPoint)listener.LocalEndpoint).Port);
            Console.Out.Flush();

            Thread server = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client, folder)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                }
            }) { IsBackground = true };
            server.Start();
            while (Console.In.ReadLine() != null)
            {
            }
            listener.Stop();
            return 0;
        }

        /// <summary>
        /// Speaks the server's side of SMTP: greeting, HELO/EHLO, MAIL, RCPT, DATA up to the lone
        /// ".", RSET, NOOP and QUIT.
        /// </summary>
        private static void Serve(TcpClient client, string folder)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
            using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                writer.WriteLine("220 localhost SMTP stand-in");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string command = line.Length < 4 ? line.ToUpperInvariant() : line.Substring(0, 4).ToUpperInvariant();
                    switch (command)
                    {
                        case "EHLO":
                        case "HELO":
                            writer.WriteLine("250 localhost");
                            break;
                        case "MAIL":
                        case "RCPT":
                        case "RSET":
                        case "NOOP":
                            writer.WriteLine("250 OK");
                            break;
                        case "DATA":
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            StringBuilder message = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                                message.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                            string file = Path.Combine(folder, string.Format("{0:yyyyMMddHHmmss}-{1}.eml", DateTime.Now, Interlocked.Increment(ref _Count)));
                            File.WriteAllText(file, message.ToString());
                            writer.WriteLine("250 OK: kept as " + Path.GetFileName(file));
                            break;
                        case "QUIT":
                            writer.WriteLine("221 Bye");
                            return;
                        default:
                            writer.WriteLine("502 Command not implemented");
                            break;
                    }
                }
            }
        }
    }
}
