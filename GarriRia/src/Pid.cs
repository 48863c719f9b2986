/*
 * Models a Pid element bundling a timestamp and a version with optional Demo, Bios and Pv
 * sections.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace GarriRia
{
    [XmlRoot(ElementName = "Pid")]
    [DataContract(Name = "Pid", Namespace = "")]
    public class Pid
    {
        [XmlAttribute(AttributeName = "ts")]
        [DataMember(Name = "ts", EmitDefaultValue = true)]
        public string Timestamp;
        [XmlElement(ElementName = "Demo")]
        [DataMember(EmitDefaultValue = true)]
        public Demo demo;
        /// <summary>
        /// This uses the same Bios wrapper shape as BiometricBlock: each entry becomes a Bio
        /// element under XmlSerializer.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [XmlArray(ElementName = "Bios")]
        public List<Bio> bios;
        [XmlElement(ElementName = "Pv")]
        [DataMember(Name = "pv", EmitDefaultValue = true)]
        public PersonalVerification Verification;

        /// <summary>
        /// DataMember emits by default even without EmitDefaultValue; the "1.0" default holds only
        /// when a constructor runs.
        /// </summary>
        [DataMember(Name = "ver")]
        [XmlAttribute(AttributeName = "ver")]
        public string Version = "1.0";
    }
}
