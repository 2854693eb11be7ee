/*
 * XML-mapped entry: an ID attribute plus Texture, Name and Information child elements.
 */
using UnityEngine;
using System.Xml;
using System.Xml.Serialization;

public class Monsters {

    [XmlAttribute("ID")]
    public int ID;

    [XmlElement("Texture")]
    public int textureID;

    [XmlElement("Name")]
    public string name;

     [XmlElement("Information")]
    public string information;
}
