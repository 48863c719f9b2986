using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    [CollectionDefinition("service", DisableParallelization = true)]
    public class ServiceCollection { }

    /// <summary>
    /// Runs the built service under mono-service and the device stand-in from stubs/ as child processes.
    /// </summary>
    [Collection("service")]
    public class ServiceTests
    {
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        const string Info = "http://localhost:12347/rdService/info/";
        const string Capture = "http://localhost:12347/rdService/capture/";

        static Process Start(string file, string args, string dir, int port)
        {
            Process p = Process.Start(new ProcessStartInfo(file, args) { WorkingDirectory = dir, UseShellExecute = false });
            // Polls up to 200 times at 100 ms, about 20 seconds. Any listener on the port passes,
            // including one left by another process.
            for (int i = 0; i < 200; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) return p;
                }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // The child is stopped before throwing so it cannot keep the port for the next test.
            Stop(p);
            throw new TimeoutException(file + " " + args + " did not open port " + port);
        }

        static Process StartDevice()
        {
            return Start("mono", Path.Combine(Bin, "RDService.exe"), Bin, 11100);
        }

        static Process StartService(string dir)
        {
            string exe = Path.Combine(Bin, "RDBiometricService.exe");
            // -l: puts mono-service's lock file in the test folder, where Stop watches for it to
            // vanish. The working directory is that folder too.
            return Start("mono-service", "--debug -l:" + LockFile(dir) + " " + exe, dir, 12347);
        }

        static string LockFile(string dir)
        {
            return Path.Combine(dir, "rd.lock");
        }

        // The service has stopped once the process has exited or mono-service, after OnStop, has
        // deleted its lock file as its Main ends. The Mono runtime can then hang in its exit,
        // so a process still there a few seconds later is killed.
        static void Stop(Process p, string lockFile = null)
        {
            Process.Start("kill", "-TERM " + p.Id).WaitForExit();
            // && binds tighter than ||, so this reads HasExited || (lockFile given && file gone).
            // Without a lock file, only exit counts.
            Func<bool> stopped = () => p.HasExited || lockFile != null && !File.Exists(lockFile);
            for (int i = 0; i < 200 && !stopped(); i++) Thread.Sleep(100);
            // done is captured before any forced kill, so a process that needed Kill still fails
            // the assert.
            bool done = stopped();
            if (!p.WaitForExit(5000))
            {
                p.Kill();
                p.WaitForExit();
            }
            Assert.True(done);
        }

        static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        static string Get(string url)
        {
            // WebClient throws WebException on a refused connection or an error status, which
            // StopClosesTheEndpoints relies on.
            return new WebClient().DownloadString(url);
        }

        static T Run<T>(bool device, Func<T> calls)
        {
            Process stub = device ? StartDevice() : null;
            string dir = NewFolder();
            Process service = StartService(dir);
            try
            {
                return calls();
            }
            finally
            {
                try
                {
                    Stop(service, LockFile(dir));
                }
                finally
                {
                    if (stub != null) Stop(stub);
                }
            }
        }

        static string Unwrap(string answer)
        {
            Assert.StartsWith("authenticate(", answer);
            Assert.EndsWith(")", answer);
            // Drops the 13 characters of "authenticate(" and the closing bracket. For
            // "authenticate(X)", length 15, Substring(13, 1) gives X.
            return answer.Substring(13, answer.Length - 14);
        }

        [Fact]
        public void StartAndDeviceInfo()
        {
            string answer = Run(true, () => Get(Info));
            XElement info = XElement.Parse(Unwrap(answer));
            Assert.Equal("DeviceInfo", info.Name.LocalName);
            Assert.NotNull(info.Attribute("dpId"));
        }

        [Fact]
        public void CaptureCarriesTheWadhForItsType()
        {
            string[] queries = { "fCount=1&iCount=0&type=k", "fCount=0&iCount=1&type=k", "fCount=1&iCount=0&type=a" };
            // The wadh is the base64 SHA-256 of a statement, and the two statements differ only by
            // F or I, matching fCount=1 or iCount=1. Type a must send no wadh at all.
            string[] wadhs = { Wadh("2.5FYNNN"), Wadh("2.5IYNNN"), null };
            string[] answers = Run(true, () => Array.ConvertAll(queries, q => Get(Capture + "?" + q)));

            for (int i = 0; i < queries.Length; i++)
            {
                JObject msg = JObject.Parse(Unwrap(answers[i]));
                Assert.Equal(0, (int)msg["status"]);
                // data is the base64 of the device's PidData, and message must repeat its Resp
                // errInfo.
                XElement resp = XElement.Parse(Encoding.UTF8.GetString(Convert.FromBase64String((string)msg["data"]))).Element("Resp");
                Assert.Equal((string)resp.Attribute("errInfo"), (string)msg["message"]);
                // "fCount=" has 7 characters, so this takes the digit after it, and the expected
                // fCounts are 1, 0 and 1.
                Assert.Equal(queries[i].Substring(7, 1), (string)resp.Attribute("fCount"));
                Assert.Equal(wadhs[i], (string)resp.Attribute("wadh"));
            }
        }

        static string Wadh(string statement)
        {
            return Convert.ToBase64String(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(statement)));
        }

        [Fact]
        public void CaptureWithoutTypeReturnsTheDeviceError()
        {
            JObject msg = JObject.Parse(Unwrap(Run(true, () => Get(Capture + "?fCount=1"))));
            Assert.NotEqual(0, (int)msg["status"]);
            Assert.NotEmpty((string)msg["message"]);
            Assert.Null(msg["data"]);
        }

        [Fact]
        public void DeviceNotFoundUntilItIsUp()
        {
            string[] answers = Run(false, () =>
            {
                string missing = Get(Info);
                Process stub = StartDevice();
                try
                {
                    return new[] { missing, Get(Info) };
                }
                finally
                {
                    Stop(stub);
                }
            });
            JObject msg = JObject.Parse(answers[0]);
            Assert.Equal(-1, (int)msg["status"]);
            Assert.Equal("Biometric RD Service not found.", (string)msg["message"]);
            // The device started after the service is still found, so the lookup must happen again
            // on later requests.
            Assert.StartsWith("authenticate(<DeviceInfo ", answers[1]);
        }

        [Fact]
        public void StopClosesTheEndpoints()
        {
            Run(false, () => Get(Info));
            // Run has stopped the service by now, so both endpoints must refuse connections.
            Assert.Throws<WebException>(() => Get(Info));
            Assert.Throws<WebException>(() => Get(Capture));
        }

        [Fact]
        public void DebugFileTurnsOnTheLog()
        {
            // A file named debug next to the binaries turns logging on. It is deleted in finally
            // so later tests run without it.
            string flag = Path.Combine(Bin, "debug");
            string dir = NewFolder();
            File.WriteAllText(flag, "");
            try
            {
                Stop(StartService(dir), LockFile(dir));
            }
            finally
            {
                File.Delete(flag);
            }
            // The literal holds D:, then two backslashes, then bio_log.txt. It is not rooted on
            // Linux, so Path.Combine treats it as one file name inside the test folder, which is
            // also the service's working directory.
            string log = File.ReadAllText(Path.Combine(dir, "D:\\\\bio_log.txt"));
            Assert.Contains("Log Entry : ", log);
            Assert.Contains(":PostDiscovery", log);
            Assert.Contains(" Query PORT:11120", log);
        }
    }
}
