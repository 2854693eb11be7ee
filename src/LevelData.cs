/*
 * Persists level progress and endless-mode state as static fields written to levelData.dat,
 * copying them into levelDataSave on Save and back out on Load. Load runs on Start and leaves the
 * fields as they are when no file exists.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System;

public class LevelData : MonoBehaviour
{
    public static int levelOn;
    public static int currentLevel;
    public static int chapter;
    public static int endlessScore;
    public static bool endlessMode;  

    private void Start()
    {
        Load();
    }

    public void Save()
    {
        BinaryFormatter formatter = new BinaryFormatter();
        // Creates or overwrites the file on each call.
        FileStream stream = File.Create(Application.persistentDataPath + "/levelData.dat");

        levelDataSave saveFile = new levelDataSave();

        saveFile.levelOn = levelOn;
        saveFile.currentLevel = currentLevel;
        saveFile.chapter = chapter;
        saveFile.endlessScore = endlessScore;
        saveFile.endlessMode = endlessMode;

        formatter.Serialize(stream, saveFile);
        stream.Close();
    }

    public void Load()
    {
        if (File.Exists(Application.persistentDataPath + "/levelData.dat"))
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // Only levelDataSave may come out of the file; any other type throws a
            // SerializationException.
            formatter.Binder = new SaveDataBinder(typeof(levelDataSave));
            using FileStream stream = File.Open(Application.persistentDataPath + "/levelData.dat", FileMode.Open);
            levelDataSave saveFile = (levelDataSave)formatter.Deserialize(stream);

            levelOn = saveFile.levelOn;
            currentLevel = saveFile.currentLevel;
            chapter = saveFile.chapter;
            endlessScore = saveFile.endlessScore;
            endlessMode = saveFile.endlessMode;
        }
    }
}

/// <summary>
/// Must list the same fields as LevelData, since a static not copied here is lost on restart.
/// </summary>
[Serializable]
class levelDataSave
{
    public int levelOn;
    public int currentLevel;
    public int chapter;
    public int endlessScore;
    public bool endlessMode;
}
