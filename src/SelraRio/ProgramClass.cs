/*
 * Holds one record of six values, each property read and written by XmlSerializer as a child
 * element with the name shown.
 */
using System;
using System.Xml.Serialization;

namespace SelraRio
{
    /// <summary>
    /// No constructor is declared, so the implicit parameterless one lets XmlSerializer create
    /// instances.
    /// </summary>
    public class ProgramClass
    {
        [XmlElement("ProductionName")]
        public String ProductionName { get; set; }
        /// <summary>
        /// If the element is absent when reading, the int keeps its default of 0.
        /// </summary>
        [XmlElement("PropID")]
        public int PropID { get; set; }
        [XmlElement("PropName")]
        public String PropName { get; set; }
        [XmlElement("ControlName")]
        public String ControlName { get; set; }
        [XmlElement("PropValue")]
        public String PropValue { get; set; }
        [XmlElement("OrderNo")]
        public int OrderNo { get; set; }
    }
}
