/*
 * Reads the level list from an XML text asset under a Resources folder: a LevelCollection root
 * with a Levels element holding one Level element per entry.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Xml.Serialization;

[XmlRoot("LevelCollection")]
public class LevelContainer
{
    [XmlArray("Levels"), XmlArrayItem("Level")]
    public List<Levels> levels = new List<Levels>();

    public static LevelContainer Load(string path)
    {
        // Resources.Load returns null for a missing asset, and _xml.text would then throw.
        TextAsset _xml = Resources.Load<TextAsset>(path);

        XmlSerializer serializer = new XmlSerializer(typeof(LevelContainer));

        StringReader reader = new StringReader(_xml.text);

        LevelContainer levels = serializer.Deserialize(reader) as LevelContainer;

        reader.Close();

        return levels;
    }
}
