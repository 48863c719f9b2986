/*
 * Describes one biometric item for XmlSerializer only: position and type as attributes, content as
 * a child element.
 */
using System.Xml.Serialization;
using System.Xml;
using GarriRia;

namespace MeldeVia
{
	public class BiometricData
	{
		[XmlAttribute]
		public BiometricPosition position;
		
		[XmlAttribute]
		public BiometricType type;

		[XmlElement(ElementName = "biometricContent")]
		public string biometricContent;
	}
}
