/*
 * Models an Rbd element carrying a timestamp, a version and a list of Bio entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [XmlRoot(ElementName = "Rbd")]
    [DataContract(Name = "Rbd", Namespace = "")]
    public class BiometricBlock
    {
        [DataMember(Name = "ts", EmitDefaultValue = true)]
        [XmlAttribute(AttributeName = "ts")]
        public string Timestamp;
        /// <summary>
        /// XmlArray wraps the entries in a Bios element, each named Bio after its type;
        /// XmlSerializer writes no wrapper for a null list.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlArray(ElementName = "Bios")]
        public List<Bio> bios;

        /// <summary>
        /// The "1.0" default holds only when a constructor runs; DataContractSerializer leaves it
        /// null if ver is absent.
        /// </summary>
        [DataMember(Name = "ver")]
        [XmlAttribute(AttributeName = "ver")]
        public string Version = "1.0";
    }
}
