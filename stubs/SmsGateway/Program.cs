// Stand-in for the SMS gateway that the main program sends its messages through (frmSMS, AutoSMSHelper).
// The real gateway is an outside service reached over HTTP with the HOSettings login; this one listens on
// http://127.0.0.1:<port>/ and takes a message as a form post (or query string) with the fields
// user, password, siteid, authkey, route, sender, mobile and message. Each message it accepts is appended
// to the messages file as one line: time, mobile, sender, text (tab-separated, line breaks in the text as \n),
// and the call is answered "OK <n>" (n: the messages kept so far); a call without mobile or message gets
// 400 and "ERROR ...".
// Usage: SmsGateway <port> <messages file>
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace SmsGatewayStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: SmsGateway <port> <messages file>");
                return 2;
            }
            string file = Path.GetFullPath(args[1]);
            int count = File.Exists(file) ? File.ReadAllLines(file).Length : 0;
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("SMS gateway stand-in on 127.0.0.1:" + args[0] + ", messages kept in " + file);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                var fields = HttpUtility.ParseQueryString(context.Request.Url.Query);
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    fields.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));
                string mobile = fields["mobile"], message = fields["message"], answer;
                if (string.IsNullOrWhiteSpace(mobile) || string.IsNullOrEmpty(message))
                {
                    context.Response.StatusCode = 400;
                    answer = "ERROR mobile and message are required";
                }
                else
                {
                    File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + mobile.Trim() + "\t" + fields["sender"] + "\t"
                        + message.Replace("\r", "").Replace("\n", "\\n") + "\n");
                    answer = "OK " + (++count);
                }
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/plain";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
