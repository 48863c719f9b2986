// Stand-in for the biometric device's local service, which these machines do not have.
// It answers only the three methods that RD_Biometric_Service sends: RDSERVICE, DEVICEINFO and CAPTURE.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace RDServiceStandIn
{
    static class Program
    {
        const string InfoPath = "/rd/info";
        const string CapturePath = "/rd/capture";

        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "11100";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("RD service stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                string body;
                using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                string method = ctx.Request.HttpMethod;
                string path = ctx.Request.Url.AbsolutePath;
                string answer = null;
                if (method == "RDSERVICE" && path == "/")
                {
                    answer = "<RDService status=\"READY\" info=\"RD service stand-in\">"
                        + "<Interface id=\"DEVICEINFO\" path=\"" + InfoPath + "\"/>"
                        + "<Interface id=\"CAPTURE\" path=\"" + CapturePath + "\"/></RDService>";
                }
                else if (method == "DEVICEINFO" && path == InfoPath)
                {
                    answer = DeviceInfo();
                }
                else if (method == "CAPTURE" && path == CapturePath)
                {
                    answer = Capture(body);
                }
                if (answer == null)
                {
                    ctx.Response.StatusCode = 404;
                    answer = "";
                }
                byte[] buf = Encoding.UTF8.GetBytes(answer);
                ctx.Response.ContentType = "text/xml";
                ctx.Response.ContentLength64 = buf.Length;
                ctx.Response.OutputStream.Write(buf, 0, buf.Length);
                ctx.Response.OutputStream.Close();
            }
        }

        static string DeviceInfo()
        {
            // Fixed identity with an empty mc. A real RD service reports its own provider, model
            // and device certificate here.
            return "<DeviceInfo dpId=\"STANDIN\" rdsId=\"STANDIN.RD\" rdsVer=\"1.0\" mi=\"STANDIN\" mc=\"\" dc=\"stand-in\"/>";
        }

        static string Capture(string body)
        {
            XmlElement opts;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(body);
                opts = doc.SelectSingleNode("/PidOptions/Opts") as XmlElement;
            }
            catch (XmlException e)
            {
                return Error("PidOptions could not be read: " + e.Message);
            }
            if (opts == null)
            {
                return Error("PidOptions with an Opts element expected");
            }
            StringBuilder resp = new StringBuilder("<Resp errCode=\"0\" errInfo=\"Capture Success\"");
            foreach (string name in new[] { "fCount", "fType", "iCount", "pCount", "wadh" })
            {
                if (opts.HasAttribute(name))
                {
                    resp.Append(" " + name + "=\"" + SecurityElement.Escape(opts.GetAttribute(name)) + "\"");
                }
            }
            // No biometric is captured. A real RD service's PidData also carries the Skey, Hmac
            // and encrypted Data of the capture, while this stub returns only the Resp with the
            // echoed options and the fixed DeviceInfo.
            return "<PidData>" + resp + "/>" + DeviceInfo() + "</PidData>";
        }

        static string Error(string why)
        {
            return "<PidData><Resp errCode=\"1\" errInfo=\"" + SecurityElement.Escape(why) + "\"/></PidData>";
        }
    }
}
