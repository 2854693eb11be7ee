/*
 * Stores the lives system's state in static fields and saves or loads it through LifeDataSave in
 * livesData.dat, loading on Start. Unlike the other save classes it keeps a DateTime field
 * directly instead of as text.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System;

public class LifeData : MonoBehaviour
{
    public static bool firstTime;
    public static int maxlives; //max lives available at the moment
    public static DateTime lastLifeTime; //the time the last life was lost
    public static int lives; //number of lives the player has
    public static float completeLivesRefillTimespan;
    public static string fullLives;

    private void Start()
    {
        Load();
    }

    public void Save()
    {
        BinaryFormatter formatter = new BinaryFormatter();
        // Overwrites livesData.dat on each call.
        FileStream stream = File.Create(Application.persistentDataPath + "/livesData.dat");

        LifeDataSave saveFile = new LifeDataSave();

        saveFile.firstTime = firstTime;
        saveFile.maxlives = maxlives;
        saveFile.lastLifeTime = lastLifeTime;
        saveFile.lives = lives;
        saveFile.completeLivesRefillTimespan = completeLivesRefillTimespan;
        saveFile.fullLives = fullLives;

        formatter.Serialize(stream, saveFile);
        stream.Close();
    }

    public void Load()
    {
        if (File.Exists(Application.persistentDataPath + "/livesData.dat"))
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // Restricts what the file may produce to LifeDataSave; a file holding another type
            // throws.
            formatter.Binder = new SaveDataBinder(typeof(LifeDataSave));
            using FileStream stream = File.Open(Application.persistentDataPath + "/livesData.dat", FileMode.Open);
            LifeDataSave saveFile = (LifeDataSave)formatter.Deserialize(stream);

            // With no file none of these are assigned, so lives and maxlives stay 0 and firstTime
            // stays false.
            firstTime = saveFile.firstTime;

            maxlives = saveFile.maxlives;
            lastLifeTime = saveFile.lastLifeTime;
            lives = saveFile.lives;
            completeLivesRefillTimespan = saveFile.completeLivesRefillTimespan;
            fullLives = saveFile.fullLives;
        }
    }
}

[Serializable]
class LifeDataSave
{
    public bool firstTime;

    public int maxlives;
    public DateTime lastLifeTime;
    public int lives;
    public float completeLivesRefillTimespan;
    public string fullLives;
}
