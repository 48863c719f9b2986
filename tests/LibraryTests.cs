/*
 * Unit tests pin the wire format of the GarriRia and MeldeVia types. They cover the names and
 * order of the elements and attributes that XMLUtils writes, the values a type supplies when left
 * unset, and how responses are read back. They also check how the same types map under
 * DataContract JSON and protobuf-net. Each test builds objects, serializes or deserializes them,
 * and asserts on the resulting XElement tree or on object fields. One test swaps the process-wide
 * Encoding.Default through reflection and restores it in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using GarriRia;
using MeldeVia;
using ProtoBuf;
using Xunit;

namespace Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so no XMLUtils state carries from one
        /// test to the next.
        /// </summary>
        readonly XMLUtils xml = new XMLUtils();

        [Fact]
        public void AuthRequestToXml()
        {
            Auth auth = new Auth
            {
                uid = "999999990019", TerminalId = "public", AuthCode = "ac1", ServiceAgent = "sa1",
                TransactionId = "txn1", LinkKey = "lk1", uses = new Uses(), Token = new Token { type = "001", value = "t" },
                meta = new Meta(), skey = new Skey { CertificateIdentifier = "ci1", value = "key" },
                data = new Data { value = "enc" }, hmac = new Hmac { value = "mac" }
            };
            string text = xml.Serialize(typeof(Auth), auth);

            // With no namespace argument the output must hold no namespace declaration of any kind
            // (SerializeWithNs2Prefix covers the other case).
            Assert.DoesNotContain("xmlns", text);
            XElement root = XElement.Parse(text);
            // Order is checked, not just presence. ver comes last and was never set on the object,
            // so the type itself must supply 1.6.
            Assert.Equal(new[] { "uid", "tid", "ac", "sa", "txn", "lk", "ver" }, root.Attributes().Select(a => a.Name.LocalName));
            Assert.Equal("1.6", (string)root.Attribute("ver"));
            Assert.Equal("txn1", (string)root.Attribute("txn"));
            // Tkn sits between Uses and Meta only because Token was set. Element order is part of
            // the expected format.
            Assert.Equal(new[] { "Uses", "Tkn", "Meta", "Skey", "Data", "Hmac" }, root.Elements().Select(e => e.Name.LocalName));
            XElement uses = root.Element("Uses");
            // A bare new Uses() must write each of these six flags as No, so each has that as its
            // default.
            foreach (string flag in new[] { "pi", "pa", "pfa", "bio", "pin", "otp" })
            {
                Assert.Equal("No", (string)uses.Attribute(flag));
            }
            // Meta was created empty, yet lot must read Group, which is another default of the
            // type.
            Assert.Equal("Group", (string)root.Element("Meta").Attribute("lot"));
            Assert.Equal("key", root.Element("Skey").Value);
        }

        [Fact]
        public void PidBlockToXml()
        {
            Pid pid = new Pid
            {
                Timestamp = "2026-01-01T10:00:00",
                demo = new Demo
                {
                    lang = "06",
                    PersonalIdentity = new PersonalIdentity { name = "A Resident", gender = Gender.F },
                    PersonalAddress = new PersonalAddress { PostalCode = "012345" },
                    PersonalFuzzyMatch = new PersonalFuzzyMatch { MatchStrategy = MatchingStrategy.Fuzzy, AttributeValue = "street 1" }
                },
                bios = new List<Bio> { new Bio { type = "FMR", posh = "LEFT_INDEX", value = "AAEC" }, new Bio { type = "IIR", value = "AwQF" } },
                Verification = new PersonalVerification { OneTimePassword = "012345" }
            };
            XElement root = XElement.Parse(xml.Serialize(typeof(Pid), pid));

            // ver is not set in the initializer, so 1.0 is the Pid default, unlike the 1.6 of
            // Auth.
            Assert.Equal("1.0", (string)root.Attribute("ver"));
            // The List<Bio> property is expected as a single Bios element, and Verification
            // appears as Pv after it.
            Assert.Equal(new[] { "Demo", "Bios", "Pv" }, root.Elements().Select(e => e.Name.LocalName));
            XElement demo = root.Element("Demo");
            // Enum values such as Gender.F and MatchingStrategy.Fuzzy are written by name, not by
            // number.
            Assert.Equal("F", (string)demo.Element("Pi").Attribute("gender"));
            Assert.Equal("012345", (string)demo.Element("Pa").Attribute("pc"));
            Assert.Equal("Fuzzy", (string)demo.Element("Pfa").Attribute("ms"));
            // Each Bio's value becomes its element text, kept in list order.
            Assert.Equal(new[] { "AAEC", "AwQF" }, root.Element("Bios").Elements("Bio").Select(b => b.Value));
            Assert.Equal("012345", (string)root.Element("Pv").Attribute("otp"));
        }

        [Fact]
        public void AuthResponseFromXml()
        {
            // ret maps to the YesNoType Result. The absent info attribute leaves the field null.
            AuthRes res = (AuthRes)xml.Deserialize(typeof(AuthRes), "<AuthRes ret=\"No\" code=\"c1\" txn=\"txn1\" err=\"300\" ts=\"t\"/>");
            Assert.Equal(YesNoType.No, res.Result);
            Assert.Equal("300", res.err);
            Assert.Equal("txn1", res.TransactionId);
            Assert.Null(res.info);

            // "y" is no YesNoType name, so reading fails. Assert.Throws needs exactly
            // System.Exception, not a subclass, so Deserialize is expected to wrap the error and
            // name InvalidOperationException in the message.
            Exception e = Assert.Throws<Exception>(() => xml.Deserialize(typeof(AuthRes), "<AuthRes ret=\"y\"/>"));
            Assert.Contains("InvalidOperationException", e.Message);
        }

        [Fact]
        public void KycResponseReadThroughToUidData()
        {
            string kyc = "<KycRes ret=\"y\" txn=\"txn1\"><UidData uid=\"999999990019\">"
                + "<Poi name=\"A Resident\" dob=\"01-01-1990\" gender=\"F\"/><Poa co=\"B\" street=\"Main\" pc=\"012345\"/>"
                + "<LData lang=\"06\" name=\"local\" vtc=\"town\"/><Pht>cGhvdG8=</Pht></UidData></KycRes>";
            // The KYC reply arrives base64-encoded inside the kycRes element of an outer Resp. The
            // test builds that nesting by hand.
            string resp = "<Resp status=\"0\" ko=\"KUA\" txn=\"txn1\"><kycRes>" + Convert.ToBase64String(Encoding.UTF8.GetBytes(kyc)) + "</kycRes></Resp>";

            Resp outer = (Resp)xml.Deserialize(typeof(Resp), resp);
            Assert.Equal("KUA", outer.KeyOpen);
            // outer.kycRes holds the bytes decoded from the base64 text. They are turned back into
            // UTF-8 text and read as a second document.
            KycRes res = (KycRes)xml.Deserialize(typeof(KycRes), Encoding.UTF8.GetString(outer.kycRes));
            // Unlike AuthRes, KycRes keeps ret as a plain string, so the same "y" that fails above
            // is accepted here.
            Assert.Equal("y", res.Result);
            Assert.Equal(Gender.F, res.uidData.PersonalInfo.gender);
            Assert.Equal("012345", res.uidData.PostalAddress.PostalCode);
            Assert.Equal("town", res.uidData.lData.VillageTownCity);
            // The Pht text stays as its base64 string and is not decoded to bytes.
            Assert.Equal("cGhvdG8=", res.uidData.Photo);
        }

        [Fact]
        public void XmlDocumentPaths()
        {
            XmlDocument doc = xml.XmlDocSerialize(typeof(Hmac), new Hmac { value = "mac" });
            Assert.Equal("Hmac", doc.DocumentElement.Name);

            // Deserialize also takes an XmlDocument. Asking it for a type whose root name differs,
            // such as Skey from an Hmac document, must give null rather than throw.
            Assert.Equal("mac", ((Hmac)xml.Deserialize(typeof(Hmac), doc)).value);
            Assert.Null(xml.Deserialize(typeof(Skey), doc));

            string text = xml.XmlDocToString(doc);
            // XmlDocToString must write an XML declaration naming utf-8.
            Assert.Contains("encoding=\"utf-8\"", text);
            Assert.Contains("<Hmac>mac</Hmac>", text);
        }

        [Fact]
        public void NonAsciiTextOnANonUtf8DefaultCodePage()
        {
            // Encoding.Default is set to Latin-1 for this test, as on a system whose code page is not UTF-8.
            FieldInfo field = typeof(Encoding).GetField("defaultEncoding", BindingFlags.NonPublic | BindingFlags.Static);
            Encoding saved = Encoding.Default;
            // From here until finally the whole process sees Latin-1 as the default. Each path
            // below must keep ë and é intact regardless of that default.
            field.SetValue(null, Encoding.GetEncoding("iso-8859-1"));
            try
            {
                string text = xml.Serialize(typeof(PersonalIdentity), new PersonalIdentity { name = "Zo\u00eb" });
                Assert.Equal("Zo\u00eb", (string)XElement.Parse(text).Attribute("name"));

                // The declaration says utf-8 while é is already a char in the string, so the
                // string overload must return it unchanged.
                AuthRes res = (AuthRes)xml.Deserialize(typeof(AuthRes), "<?xml version=\"1.0\" encoding=\"utf-8\"?><AuthRes ret=\"Yes\" txn=\"t\u00e9\"/>");
                Assert.Equal("t\u00e9", res.TransactionId);

                XmlDocument doc = xml.XmlDocSerialize(typeof(Hmac), new Hmac { value = "m\u00e9" });
                Assert.Equal("m\u00e9", ((Hmac)xml.Deserialize(typeof(Hmac), doc)).value);
            }
            finally
            {
                // Restored in finally so a failed assert cannot leave Latin-1 as the default for
                // later tests.
                field.SetValue(null, saved);
            }
        }

        [Fact]
        public void SerializeWithNs2Prefix()
        {
            // The third argument is a namespace URI, and the root must bind it to the prefix ns2.
            XElement root = XElement.Parse(xml.Serialize(typeof(Token), new Token { type = "001" }, "http://example.org/ns"));
            Assert.Equal("http://example.org/ns", root.GetNamespaceOfPrefix("ns2").NamespaceName);
            // Attribute("type") matches only an unqualified name, so type must stay outside the
            // namespace.
            Assert.Equal("001", (string)root.Attribute("type"));
        }

        [Fact]
        public void RbdAndBiosWrapperToXml()
        {
            BiometricBlock rbd = new BiometricBlock { Timestamp = "t", bios = new List<Bio> { new Bio { type = "FMR", value = "AAEC" } } };
            XElement root = XElement.Parse(xml.Serialize(typeof(BiometricBlock), rbd));
            // BiometricBlock's root is named Rbd, with ver defaulting to 1.0 like Pid.
            Assert.Equal("Rbd", root.Name.LocalName);
            Assert.Equal("1.0", (string)root.Attribute("ver"));
            Assert.Equal("AAEC", root.Element("Bios").Element("Bio").Value);

            Bios bios = new Bios { Items = new List<Bio> { new Bio { type = "IIR", value = "AwQF" } } };
            root = XElement.Parse(xml.Serialize(typeof(Bios), bios));
            // A standalone Bios is expected to nest one Bio element inside another, with the value
            // as the inner element's text.
            Assert.Equal("AwQF", root.Element("Bio").Element("Bio").Value);
        }

        [Fact]
        public void DataContractNames()
        {
            Auth auth = new Auth { TerminalId = "public", Token = new Token { type = "001" }, uses = new Uses(), meta = new Meta() };
            MemoryStream ms = new MemoryStream();
            // DataContractJsonSerializer uses the data contract names, so TerminalId appears as
            // tid and Token as tkn.
            new DataContractJsonSerializer(typeof(Auth)).WriteObject(ms, auth);
            string json = Encoding.UTF8.GetString(ms.ToArray());

            Assert.Contains("\"tid\":\"public\"", json);
            Assert.Contains("\"tkn\":{", json);
            Assert.Contains("\"ver\":\"1.6\"", json);
            // This serializer writes enums as their numeric value, so the default pi flag appears
            // as 1, not as a name.
            Assert.Contains("\"pi\":1", json);

            // A fresh stream over the written bytes is read back. Token and the Group default of
            // meta must survive.
            Auth back = (Auth)new DataContractJsonSerializer(typeof(Auth)).ReadObject(new MemoryStream(ms.ToArray()));
            Assert.Equal("001", back.Token.type);
            Assert.Equal(LotType.Group, back.meta.LotType);
        }

        [Fact]
        public void ProtoPidAndRbdRoundTrip()
        {
            // GarriRia.Proto holds separate protobuf classes with their own member names, such as
            // Demographics and a Dob with a numeric year.
            GarriRia.Proto.Pid pid = new GarriRia.Proto.Pid
            {
                Version = "2.0", Timestamp = "t",
                Demographics = new GarriRia.Proto.Demo
                {
                    lang = GarriRia.Proto.LangCode.Hindi,
                    Info = new GarriRia.Proto.PersonalInfo { name = "A Resident", gender = GarriRia.Proto.PersonalInfo.Gender.M, BirthDate = new GarriRia.Proto.Dob { year = 1990 } }
                },
                bios = new GarriRia.Proto.Bios(),
                Verification = new GarriRia.Proto.PinVerification { Pin = "0123" }
            };
            // BioList is already a list after new Bios(), so Add needs no list created first.
            pid.bios.BioList.Add(new GarriRia.Proto.Bio { type = GarriRia.Proto.BioType.FIR, Position = GarriRia.Proto.Position.RIGHT_THUMB, content = new byte[] { 1, 2 } });

            GarriRia.Proto.Pid back = RoundTrip(pid);
            Assert.Equal("2.0", back.Version);
            Assert.Equal(GarriRia.Proto.LangCode.Hindi, back.Demographics.lang);
            Assert.Equal(GarriRia.Proto.PersonalInfo.Gender.M, back.Demographics.Info.gender);
            Assert.Equal(1990, back.Demographics.Info.BirthDate.year);
            GarriRia.Proto.Bio bio = Assert.Single(back.bios.BioList);
            Assert.Equal(GarriRia.Proto.Position.RIGHT_THUMB, bio.Position);
            Assert.Equal(new byte[] { 1, 2 }, bio.content);
            Assert.Equal("0123", back.Verification.Pin);

            GarriRia.Proto.RegistrationBundle rbd = new GarriRia.Proto.RegistrationBundle { ver = "1.0", ts = "t", BiometricBios = new GarriRia.Proto.BfdBios() };
            rbd.BiometricBios.BfdBioList.Add(new GarriRia.Proto.BfdBio { NfiqQuality = 3, NumberOfAttempts = 1, FingerPos = GarriRia.Proto.FingerPosition.LEFT_RING, content = new byte[] { 9 } });
            GarriRia.Proto.BfdBio finger = Assert.Single(RoundTrip(rbd).BiometricBios.BfdBioList);
            Assert.Equal(3, finger.NfiqQuality);
            Assert.Equal(GarriRia.Proto.FingerPosition.LEFT_RING, finger.FingerPos);
            Assert.Equal(new byte[] { 9 }, finger.content);
        }

        /// <summary>
        /// The write leaves the stream at its end. Without the rewind to 0, Deserialize would start
        /// there and find no data.
        /// </summary>
        static T RoundTrip<T>(T value)
        {
            MemoryStream ms = new MemoryStream();
            Serializer.Serialize(ms, value);
            ms.Position = 0;
            return Serializer.Deserialize<T>(ms);
        }

        [Fact]
        public void MeldeViaBiometricDataRoundTrip()
        {
            BiometricData data = new BiometricData { position = BiometricPosition.RIGHT_IRIS, type = BiometricType.IIR, biometricContent = "AwQF" };
            string text = xml.Serialize(typeof(BiometricData), data);
            XElement root = XElement.Parse(text);
            // position is written as an attribute by enum name, and biometricContent as a child
            // element.
            Assert.Equal("RIGHT_IRIS", (string)root.Attribute("position"));
            Assert.Equal("AwQF", root.Element("biometricContent").Value);

            BiometricData back = (BiometricData)xml.Deserialize(typeof(BiometricData), text);
            Assert.Equal(BiometricType.IIR, back.type);
            Assert.Equal("AwQF", back.biometricContent);
        }

        [Fact]
        public void ParseEnum()
        {
            // Matching ignores case, so "no" gives No. A number string is taken as the underlying
            // value, so 2 gives Gender.T. A name that doesn't exist, such as G, throws even though
            // Group starts with it.
            Assert.Equal(YesNoType.No, clsGeneralUtil.ParseEnum<YesNoType>("no"));
            Assert.Equal(Gender.T, clsGeneralUtil.ParseEnum<Gender>("2"));
            Assert.Throws<ArgumentException>(() => clsGeneralUtil.ParseEnum<LotType>("G"));
        }
    }
}
