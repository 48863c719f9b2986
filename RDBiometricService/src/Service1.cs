/*
 * Runs the Windows service. On start it probes local ports 11100 to 11120 with the custom
 * RDSERVICE HTTP method and keeps, in static fields, the first port whose XML reply parses, along
 * with the device-info and capture paths from that reply. It then starts two WebServer instances
 * on localhost:12347, both handled by SendResponse. OnStop stops both servers, so it relies on
 * OnStart having created them. LogWrite writes diagnostics only when a debug marker file exists.
 */
using System;
using System.ServiceProcess;
using System.Text;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;

namespace RD_Biometric_Service
{
    public  class Service1 : ServiceBase
    {
        private WebServer wsDeviceInfo;
        private WebServer wsCapture;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the discovered port as text; it stays "0" when no port in the range answers.
        /// </summary>
        public static string port = "0";
        public static string version = "0.1";
        /// <summary>
        /// PostDiscovery fills this from the reply's Interface elements, and it stays empty if no
        /// matching id appears.
        /// </summary>
        public static string DEVICE_INFO_PATH = "";
        public static string CAPTURE_PATH = "";

        public Service1()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // Discovery runs before the listeners start, so startup waits on up to 21 sequential
            // probes.
            port = PostDiscovery();
            wsDeviceInfo = new WebServer(SendResponse, new string[] { @"http://localhost:12347/rdService/info/" });
            wsDeviceInfo.Run();
            wsCapture = new WebServer(SendResponse, new string[] { @"http://localhost:12347/rdService/capture/" });
            wsCapture.Run();
            Console.WriteLine("A simple webserver. Press a key to quit.");
        }

        protected override void OnStop()
        {
            wsDeviceInfo.Stop();
            wsCapture.Stop();
        }

        /// <summary>
        /// Echoes the request body back as the response text, decoded with the request's own
        /// content encoding.
        /// </summary>
        public static string SendResponse(HttpListenerRequest request)
        {
            string input;
            using (System.IO.StreamReader reader = new System.IO.StreamReader(request.InputStream, request.ContentEncoding))
            {
                input = reader.ReadToEnd();
            }
            return input;
        }

        public static string PostDiscovery()
        {
            LogWrite($"PostDiscovery");
            Int32 port_start = 11100;
            Int32 port_end = 11120;
            string port = "0";
            // Ports are tried in ascending order, and the break below ends the loop at the first
            // reply that parses, so later ports are not queried.
            for (Int32 i = port_start; i <= port_end; i++)
            {
                LogWrite($" Query PORT:{i}");
                try
                {
                    var userAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2;)";
                    var url = $"http://127.0.0.1:{i}";
                    var webRequest = (HttpWebRequest)WebRequest.Create(url);
                    webRequest.Method = "RDSERVICE";
                    webRequest.UserAgent = userAgent;
                    webRequest.ContentType = "text/xml; charset=utf-8";
                    webRequest.Accept = "*/*";
                    webRequest.KeepAlive = true;
                    webRequest.ContentLength = 0;
                    // GetResponse throws on a refused connection or an error status, and the catch
                    // logs this and moves on to the next port.
                    using (StreamReader reader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                    {
                        string text = reader.ReadToEnd();
                        XmlDocument xmlDocument = new XmlDocument();
                        text = text.Replace("\n", "");
                        text = text.Replace("\r", "");
                        xmlDocument.LoadXml(text);

                        // Only Interface children of a root RDService element are read, and a
                        // reply with none still ends discovery successfully.
                        XmlNodeList interfaceNodes = xmlDocument.DocumentElement.SelectNodes("/RDService/Interface");

                        foreach (XmlNode node in interfaceNodes)
                        {
                            String id = node.Attributes["id"].InnerText;
                            String path = node.Attributes["path"].InnerText;

                            int index = path.IndexOf(":");
                            if (index != -1)
                            {
                                path = path.Substring(index + 1);
                                index = path.IndexOf(@"/");
                                path = path.Substring(index);
                            }

                            // A bare "rd/info" becomes "/rd/info", so stored paths begin with a
                            // slash.
                            if (!path.StartsWith(@"/"))
                            {
                                path = @"/" + path;
                            }
                            // Other ids are ignored, and a repeated id overwrites the earlier
                            // path.
                            if (id.Equals("DEVICEINFO"))
                            {
                                DEVICE_INFO_PATH = path;
                            }
                            else if (id.Equals("CAPTURE"))
                            {
                                CAPTURE_PATH = path;
                            }

                        }

                        port = Convert.ToString(i);
                        break;
                    }
                }
                catch (Exception e)
                {
                    LogWrite(e.ToString());
                }
            }
            return port;
        }


        public static void LogWrite(string logMessage)
        {
            // Logging is switched on only by a file named debug in the entry executable's folder,
            // and write failures are swallowed.
            if (File.Exists(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "/debug"))
            {     
                string drive = "D:\\";
                try
                {
                    using (StreamWriter w = File.AppendText(drive + "\\bio_log.txt"))
                    {
                        Log(logMessage, w);
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Each entry is a header with local time and date, then the message, then a dashed
        /// separator.
        /// </summary>
        public static void Log(string logMessage, TextWriter txtWriter)
        {
            try
            {
                txtWriter.Write("\r\nLog Entry : ");
                txtWriter.WriteLine("{0} {1}", DateTime.Now.ToLongTimeString(),
                    DateTime.Now.ToLongDateString());
                txtWriter.WriteLine("  :");
                txtWriter.WriteLine("  :{0}", logMessage);
                txtWriter.WriteLine("-------------------------------");
            }
            catch (Exception) { }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }

        #endregion
    }
}
