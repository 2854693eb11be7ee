/*
 * XML-mapped entry: ID attribute with Name and Texture child elements.
 */
using UnityEngine;
using System.Xml;
using System.Xml.Serialization;


public class Players {

    [XmlAttribute("ID")]
    public int ID;

    [XmlElement("Name")]
    public string name;

    [XmlElement("Texture")]
    public int texture;

}
