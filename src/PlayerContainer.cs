/*
 * Loads a text asset through Resources and deserializes it with XmlSerializer into a
 * PlayerCollection root whose Players list holds Player elements.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

[XmlRoot("PlayerCollection")]
public class PlayerContainer {

    [XmlArray("Players")]
    [XmlArrayItem("Player")]

    public List<Players> player = new List<Players>();

    public static PlayerContainer Load(string path)
    {
        // A missing asset returns null, so the text access below throws.
        TextAsset _xml = Resources.Load<TextAsset>(path);

        XmlSerializer serializer = new XmlSerializer(typeof(PlayerContainer));

        StringReader reader = new StringReader(_xml.text);

        PlayerContainer items = serializer.Deserialize(reader) as PlayerContainer;

        reader.Close();

        return items;
    }
}
