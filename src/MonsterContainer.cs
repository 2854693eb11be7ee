/*
 * Reads the monster list from an XML text asset loaded from Resources, expecting a
 * MonsterCollection root whose Monsters element holds Monster entries.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Xml.Serialization;

[XmlRoot("MonsterCollection")]
public class MonsterContainer
{
    [XmlArray("Monsters"), XmlArrayItem("Monster")]
    public List<Monsters> monsters = new List<Monsters>();

    public static MonsterContainer Load(string path)
    {
        // A missing asset makes this null, and reading _xml.text then throws.
        TextAsset _xml = Resources.Load<TextAsset>(path);

        XmlSerializer serializer = new XmlSerializer(typeof(MonsterContainer));

        StringReader reader = new StringReader(_xml.text);

        MonsterContainer monsters = serializer.Deserialize(reader) as MonsterContainer;

        reader.Close();

        return monsters;
    }
}
