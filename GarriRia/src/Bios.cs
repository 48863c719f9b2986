/*
 * Wraps a list of Bio entries under a Bios root.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace GarriRia
{
    [DataContract(Name = "Bios", Namespace = "")]
    [XmlRoot(ElementName = "Bios")]
    public class Bios
    {
        /// <summary>
        /// XmlArray names the wrapper Bio, so XmlSerializer nests Bio items inside a Bio element
        /// within Bios; the JSON key is bio.
        /// </summary>
        [DataMember(Name = "bio", EmitDefaultValue = true)]
        [XmlArray(ElementName = "Bio")]
        public List<Bio> Items;
    }

}
