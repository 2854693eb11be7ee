/*
 * One level entry from XML: an ID attribute plus MinValue and MaxValue elements.
 */
using System.Xml.Serialization;
using UnityEngine;

public class Levels
{
    [XmlAttribute("ID")]
    public int ID;
    [XmlElement("MinValue")]
    public int minValue;
    [XmlElement("MaxValue")]
    public int maxValue;
}
