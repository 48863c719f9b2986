using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;

namespace RD_Biometric_Service
{
    class WebServer
    {
        /// <summary>
        /// Set to each prefix in turn, so it ends up holding the last one; ProcessRequest and Run
        /// compare it to two exact strings to choose info or capture handling.
        /// </summary>
        string url = ""; 
        private readonly HttpListener _listener = new HttpListener();
        private readonly Func<HttpListenerRequest, string> _responderMethod;

        public WebServer(string[] prefixes, Func<HttpListenerRequest, string> method)
        {
            // HttpListener is unavailable on some platforms, so the check fails early instead of
            // throwing later in Start.
            if (!HttpListener.IsSupported)
                throw new NotSupportedException(
                    "Needs Windows XP SP2, Server 2003 or later.");

            // URI prefixes are required, for example   
            // "http://localhost:8080/WebServer/".  
            if (prefixes == null ||
                prefixes.Length == 0)
                throw new ArgumentException("prefixes");

            // A responder method is required  
            if (method == null)
                throw new ArgumentException("method");

            foreach (string s in prefixes)
            {
                _listener.Prefixes.Add(s);
                // With several prefixes only the last decides behaviour; e.g. {"…/info/",
                // "…/capture/"} leaves url on the capture prefix, so every request on this
                // listener is handled as a capture.
                url = s;
            }

            _responderMethod = method;
            // Listening begins here, before Run is called; requests that arrive earlier wait until
            // Run's loop calls GetContext.
            _listener.Start();
        }

        /// <summary>
        /// Same as the main constructor, with the prefixes given as trailing arguments.
        /// </summary>
        public WebServer(Func<HttpListenerRequest, string> method, params string[] prefixes)
            : this(prefixes, method)
        { }

        public void Run()
        {
            // The accept loop runs on a pool thread, so Run returns at once.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                if (url.Equals("http://localhost:12347/rdService/info/"))
                {
                    Console.WriteLine("Info Service Running");
                }

                if (url.Equals("http://localhost:12347/rdService/capture/"))
                {
                    Console.WriteLine("Capture Service Running");
                }

                try
                {
                    while (_listener.IsListening)
                    {
                        // The argument _listener.GetContext() is evaluated before the item is
                        // queued, so the outer loop blocks here until a request arrives, and each
                        // request is then served on its own pool thread.
                        ThreadPool.QueueUserWorkItem((c) =>
                        {
                            var ctx = c as HttpListenerContext;
                            string rstr = "";
                            try
                            {

                                // The responder runs first for every request; the body actually
                                // sent comes from ProcessRequest or the error JSON below.
                                _responderMethod(ctx.Request);


                                // "0" marks an unknown device port; discovery is tried, and if it
                                // still yields "0" the client gets a status -1 JSON message
                                // without the authenticate(...) wrapper.
                                if (Service1.port.Equals("0"))
                                {
                                    Service1.port = Service1.PostDiscovery();

                                    if (Service1.port.Equals("0"))
                                    {
                                        var msg = new Newtonsoft.Json.Linq.JObject();
                                        msg.Add("status", -1);
                                        msg.Add("message", "Biometric RD Service not found.");
                                        rstr = msg.ToString();
                                    }
                                    else
                                    {
                                        rstr = ProcessRequest(ctx);
                                    }
                                }
                                else
                                {
                                    rstr = ProcessRequest(ctx);
                                }

                                // ContentLength64 must be set before writing and counts UTF-8
                                // bytes, not characters; "é" is one character but 2 bytes.
                                byte[] buf = Encoding.UTF8.GetBytes(rstr);
                                ctx.Response.ContentLength64 = buf.Length;
                                ctx.Response.OutputStream.Write(buf, 0, buf.Length);

                                return;
                            }
                            catch (Exception)
                            {
                                // Any failure while handling the request is answered with a status
                                // -1 JSON message; a failed write of that reply is ignored, and
                                // finally still closes the stream.
                                var msg = new Newtonsoft.Json.Linq.JObject();
                                msg.Add("status", -1);
                                msg.Add("message", "Plesae Ensure That Biometric RD Service is Running");
                                rstr = msg.ToString();
                                try
                                {
                                    byte[] buf = Encoding.UTF8.GetBytes(rstr);
                                    ctx.Response.ContentLength64 = buf.Length;
                                    ctx.Response.OutputStream.Write(buf, 0, buf.Length);
                                }
                                catch (Exception)
                                {
                                }
                                return;
                            }
                            finally
                            {
                                // always close the stream  
                                ctx.Response.OutputStream.Close();
                            }
                        }, _listener.GetContext());
                    }
                }
                catch
                {
                }

                return;

            });
        }

        public void Stop()
        {
            // Stop then Close releases the prefixes, and the pending GetContext in Run fails,
            // ending the loop.
            _listener.Stop();
            _listener.Close();
        }

        /// <summary>
        /// Dispatches on url, not on the request path; a url matching neither string returns "".
        /// </summary>
        private string ProcessRequest(HttpListenerContext ctx)
        {
            string v = "";
            if (url.Equals("http://localhost:12347/rdService/info/"))
            {
                Console.WriteLine("-----------------------INFO");
                v = GetInfoDetails();
            }

            if (url.Equals("http://localhost:12347/rdService/capture/"))
            {
                NameValueCollection qscoll = ctx.Request.QueryString;
                string fCount = "0";
                string iCount = "0";
                string type = "";

                Console.WriteLine("-----------------------CAPTURE");


                // For a repeated key such as iCount=1&iCount=2 only the first value, "1", is used;
                // absent keys keep the defaults "0", "0" and "".
                foreach (string key in qscoll.Keys)
                {

                    string[] values = qscoll.GetValues(key);

                    if (key.Equals("iCount"))
                    {
                        Console.WriteLine("ICount:" + values[0]);
                        iCount = values[0];
                    }
                    else if (key.Equals("fCount"))
                    {
                        Console.WriteLine("fCount:" + values[0]);
                        fCount = values[0];
                    }
                    else if (key.Equals("type"))
                    {
                        type = values[0];
                    }
                }

                v = GetCaptureDetails(fCount, iCount, type);
            }

            return v;
        }

        private string GetInfoDetails()
        {
            // The device's XML is returned as-is on success, or JSON on failure; both end up
            // inside authenticate(...).
            string result = "";
            try
            {
                HttpWebRequest hr = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + Service1.port + Service1.DEVICE_INFO_PATH);

                // DEVICEINFO is a custom HTTP verb rather than GET, and the empty ContentLength
                // matches the request having no body.
                hr.Method = "DEVICEINFO";
                hr.ContentType = "text/xml";
                hr.ContentLength = 0;

                HttpWebResponse response = (HttpWebResponse)hr.GetResponse();
                Stream stream = response.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream))
                {
                    string str = reader.ReadToEnd();
                    // CR and LF are stripped before parsing and also from the text that is
                    // returned.
                    str = str.Replace("\n", "");
                    str = str.Replace("\r", "");

                    XmlDocument xd = new XmlDocument();
                    // With no resolver, external DTDs or entities named in the reply are not
                    // fetched.
                    xd.XmlResolver = null;
                    xd.LoadXml(str);


                    // The absolute path needs DeviceInfo as the root element; otherwise the node
                    // is null and the attribute read throws, which yields the JSON error.
                    XmlNode deviceInfo = xd.DocumentElement.SelectSingleNode("/DeviceInfo");
                    string dpId = deviceInfo.Attributes["dpId"].InnerText;


                    Console.WriteLine("--" + deviceInfo.OuterXml);
                    result = str;
                }

            }
            catch (Exception w)
            {
                Console.WriteLine(w.ToString());
                var msg = new Newtonsoft.Json.Linq.JObject();
                msg.Add("status", -1);
                msg.Add("message", "Plesae Ensure That Biometric RD Service is Running");
                result = msg.ToString();
            }

            return "authenticate(" + result + ")";
        }

        /// <summary>
        /// Builds a PidOptions XML request from the query values, posts it with the CAPTURE verb,
        /// and maps the reply's Resp errCode/errInfo onto status/message.
        /// </summary>
        private string GetCaptureDetails(String fCount, String iCount, String type)
        {
            string result = "";
            var msg = new Newtonsoft.Json.Linq.JObject();
            msg.Add("version", Service1.version);
            try
            {

                string req = "";
                // Escaping keeps the values inside their attributes; a value of 1" becomes
                // 1&quot;.
                string fCountAttr = SecurityElement.Escape(fCount);
                string iCountAttr = SecurityElement.Escape(iCount);

                // Only types "a" and "k" build a request; any other type leaves req empty, so an
                // empty body is posted.
                if (type.Equals("a"))
                {
                    req = "<?xml version=\"1.0\"?><PidOptions ver=\"1.0\"><Opts fCount=\"" + fCountAttr + "\" fType=\"0\" iCount=\"" + iCountAttr + "\" pCount=\"0\" format=\"0\" pidVer=\"2.0\" timeout=\"10000\" posh=\"UNKNOWN\" env=\"P\" /><Demo/><CustOpts/></PidOptions>";
                }
                else if (type.Equals("k"))
                {
                    bool isIris = false;

                    // An fCount of "0" selects the iris statement for the wadh hash; e.g. fCount
                    // "2", iCount "0" uses the finger statement.
                    if (fCount.Equals("0"))
                    {
                        isIris = true;
                    }
                    req = "<?xml version=\"1.0\"?><PidOptions ver=\"1.0\"><Opts fCount=\"" + fCountAttr + "\" fType=\"0\" iCount=\"" + iCountAttr + "\" pCount=\"0\" format=\"0\" pidVer=\"2.0\" timeout=\"10000\" posh=\"UNKNOWN\" env=\"P\" wadh=\"" + WadhSHA256(isIris) + "\" /><Demo/><CustOpts/></PidOptions>";
                }

                HttpWebRequest hr = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + Service1.port + Service1.CAPTURE_PATH);

                hr.Method = "CAPTURE";
                hr.ContentType = "text/xml";
                ASCIIEncoding encoding = new ASCIIEncoding();
                // ASCII encoding turns any non-ASCII character into '?'.
                byte[] encReq = encoding.GetBytes(req);
                Stream requestStream = hr.GetRequestStream();
                requestStream.Write(encReq, 0, encReq.Length);
                requestStream.Close();

                HttpWebResponse response = (HttpWebResponse)hr.GetResponse();
                Stream stream = response.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream))
                {
                    // result keeps the raw reply, line breaks included, because that text is what
                    // gets Base64-encoded into data.
                    result = reader.ReadToEnd();

                    string str = result;

                    XmlDocument xd = new XmlDocument();
                    xd.XmlResolver = null;
                    str = str.Replace("\n", "");
                    str = str.Replace("\r", "");

                    xd.LoadXml(str);


                    XmlNode resp = xd.DocumentElement.SelectSingleNode("/PidData/Resp");
                    string errCode = resp.Attributes["errCode"].InnerText;
                    string errInfo = resp.Attributes["errInfo"].InnerText;

                    Console.WriteLine("--" + errCode + "--" + errInfo);

                    // errCode must parse as an integer, or the catch replaces the outcome with
                    // status -1; e.g. "0" gives status 0 and adds data, while any non-zero code
                    // gives that status and no data.
                    msg.Add("status", Convert.ToInt32(errCode));
                    msg.Add("message", errInfo);

                    if (Convert.ToInt32(errCode) == 0)
                    {
                        msg.Add("data", Convert.ToBase64String(Encoding.UTF8.GetBytes(result)));
                    }
                }

            }
            catch (Exception)
            {
                msg.Add("status", -1);
                msg.Add("message", "Plesae Ensure That Biometric RD Service is Running");
            }
            return "authenticate(" + msg.ToString() + ")";
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of a fixed statement with SHA-256 and returns Base64; the 32-byte
        /// digest always encodes to 44 characters ending in "=".
        /// </summary>
        private string WadhSHA256(bool isIris)
        {
             string statement;

             if (isIris)
             {
                 statement = "2.5IYNNN";
             }
             else
             {
                statement = "2.5FYNNN";
             }

           
            SHA256Managed managed = new SHA256Managed();

            return Convert.ToBase64String(managed.ComputeHash(Encoding.UTF8.GetBytes(statement), 0,
                Encoding.UTF8.GetByteCount(statement)));
           
        }
    }


     
}
