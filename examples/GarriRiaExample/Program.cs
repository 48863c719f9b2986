/*
 * Builds a sample Auth request and a Pid block and prints each as XML through one XMLUtils
 * instance. When given an argument, it also reads an AuthRes response and prints its result, error
 * code and transaction id. The argument is read as a file path if such a file exists, and
 * otherwise taken as the XML text itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GarriRia;

namespace GarriRiaExample
{
    static class Program
    {
        // Usage: GarriRiaExample.exe <AuthRes XML, or a file holding it>
        static void Main(string[] args)
        {
            XMLUtils xml = new XMLUtils();

            Auth auth = new Auth
            {
                uid = "999999990019",
                TerminalId = "public",
                AuthCode = "public",
                ServiceAgent = "public",
                TransactionId = "txn-0001",
                LinkKey = "link-key",
                uses = new Uses { Biometric = YesNoType.Yes, BiometricType = "FMR" },
                meta = new Meta { UniqueDeviceCode = "device-1" },
                skey = new Skey { CertificateIdentifier = "20250101", value = "session-key" },
                data = new Data { type = DataType.X, value = "encrypted-pid" },
                hmac = new Hmac { value = "hmac" }
            };
            Console.WriteLine(xml.Serialize(typeof(Auth), auth));

            Pid pid = new Pid
            {
                Timestamp = "2026-01-01T10:00:00",
                demo = new Demo { PersonalIdentity = new PersonalIdentity { name = "A Resident" } },
                bios = new List<Bio> { new Bio { type = "FMR", posh = "LEFT_INDEX", value = "fingerprint-data" } }
            };
            Console.WriteLine(xml.Serialize(typeof(Pid), pid));

            if (args.Length > 0)
            {
                // Any string that names no existing file is parsed as XML. A mistyped path
                // therefore reaches Deserialize as text and fails there, not on the file read.
                string text = File.Exists(args[0]) ? File.ReadAllText(args[0]) : args[0];
                AuthRes res = (AuthRes)xml.Deserialize(typeof(AuthRes), text);
                Console.WriteLine("ret: " + res.Result + ", err: " + res.err + ", txn: " + res.TransactionId);
            }
        }
    }
}
