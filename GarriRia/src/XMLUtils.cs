/*
 * Turns objects into XML text or an XmlDocument with XmlSerializer and back again, passing through
 * in-memory UTF-8 bytes; XmlDocSerialize builds on the string Serialize. Serialize,
 * XmlDocSerialize and the string overload of Deserialize rethrow failures as a plain Exception,
 * while the XmlDocument overload of Deserialize and XmlDocToString return null or "" instead. Each
 * method forces a garbage collection in its finally block.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace GarriRia
{
    public class XMLUtils
    {
        public string Serialize(Type classType, Object obj)
        {
            string retVal = null;
            XmlSerializer xs = new XmlSerializer(classType);
            MemoryStream ms = new MemoryStream();
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            try
            {
                // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding
                // its default xsi and xsd declarations to the root element.
                ns.Add(string.Empty, string.Empty);
                xs.Serialize(ms, obj, ns);
                // The serializer writes UTF-8, the same encoding that Deserialize(Type, String)
                // uses to turn text back into bytes.
                retVal = Encoding.UTF8.GetString(ms.ToArray());
                return retVal;
            }
            catch (Exception ex)
            {
                // The new Exception keeps only the original's text, type name and stack included,
                // so callers cannot catch the original exception type.
                throw new Exception(ex.ToString());
            }
            finally
            {
                // The return value is fixed before finally runs, so clearing retVal here does not
                // change what the caller receives.
                xs = null;
                ns = null;
                retVal = null;
                System.GC.Collect();
            }
        }

        public string Serialize(Type classType, Object obj, string ns2)
        {
            string retVal = null;
            XmlSerializer xs = new XmlSerializer(classType);
            MemoryStream ms = new MemoryStream();
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            try
            {
                // Declares prefix ns2 for the given namespace URI, so elements in that namespace
                // are written as ns2:name.
                ns.Add("ns2", ns2);
                xs.Serialize(ms, obj, ns);
                retVal = Encoding.UTF8.GetString(ms.ToArray());
                return retVal;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                xs = null;
                ns = null;
                retVal = null;
                System.GC.Collect();
            }
        }

        public XmlDocument XmlDocSerialize(Type classType, Object obj)
        {
            XmlDocument xmlDoc = null;
            try
            {
                string resXml = Serialize(classType, obj);
                xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(resXml);
                // Set after LoadXml, so it has no effect on how this text was parsed, only on
                // later loading or saving with this document.
                xmlDoc.PreserveWhitespace = true;
                return xmlDoc;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                xmlDoc = null;
                System.GC.Collect();
            }
        }

        public Object Deserialize(Type classType, String xml)
        {
            Object retVal = null;
            XmlSerializer xs = new XmlSerializer(classType);
            Stream s = null;
            try
            {
                s = new MemoryStream(Encoding.UTF8.GetBytes(xml));
                retVal = xs.Deserialize(s);
                return retVal;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                retVal = null;
                s = null;
                System.GC.Collect();
            }
        }

        public Object Deserialize(Type classType, XmlDocument xmlDoc)
        {
            Object retVal = null;
            XmlSerializer xs = new XmlSerializer(classType);
            Stream s = null;
            string xml = null;

            try
            {
                using (StringWriter sw = new StringWriter())
                {
                    // XmlSerializer applied to the XmlDocument itself yields its XML as text, with
                    // a declaration the StringWriter labels utf-16.
                    XmlSerializer serializer = new XmlSerializer(xmlDoc.GetType());
                    serializer.Serialize(sw, xmlDoc);
                    xml = sw.ToString();
                    sw.Close();
                    sw.Dispose();
                }
                // StringWriter declares utf-16, but the bytes below are produced with
                // Encoding.UTF8. Removing the declaration keeps the reader from trusting a
                // label that does not match the bytes.
                xml = xml.Replace("encoding=\"utf-16\"", string.Empty);
                // Also drops a utf-8 label, leaving the declaration without an encoding whichever
                // label it had; only these exact lowercase, double-quoted forms are matched.
                xml = xml.Replace("encoding=\"utf-8\"", string.Empty);
                s = new MemoryStream(Encoding.UTF8.GetBytes(xml));
                retVal = xs.Deserialize(s);
                return retVal;
            }
            catch (Exception)
            {
                // Unlike the string overload, any failure here, including a null xmlDoc or a root
                // element that does not match classType, yields null instead of an exception.
                return null;
            }
            finally
            {
                retVal = null;
                s = null;
                xml = null;
                System.GC.Collect();
            }
        }

        public String XmlDocToString(XmlDocument xmlDoc)
        {
            String retVal = null;
            try
            {
                using (StringWriter sw = new StringWriter())
                {
                    XmlSerializer serializer = new XmlSerializer(xmlDoc.GetType());
                    serializer.Serialize(sw, xmlDoc);
                    retVal = sw.ToString();
                    sw.Close();
                    sw.Dispose();
                }
                // Relabels the declaration as utf-8 although the text came from a StringWriter;
                // the label only holds if the caller writes the string out as UTF-8.
                retVal = retVal.Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"");
                return retVal;
            }
            catch (Exception)
            {
                // Any failure, including a null xmlDoc, returns "" rather than throwing.
                return "";
            }
            finally
            {
                retVal = null;
                System.GC.Collect();
            }
        }
    }
}
