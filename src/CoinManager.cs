/*
 * Keeps the player's gold in a static field shared by every screen and persists it as a binary
 * file in the persistent data folder. Load runs on Start and replaces the field only when the file
 * exists; otherwise the value in memory is kept.
 */
using UnityEngine;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System;

public class CoinManager : MonoBehaviour
{
    private void Start()
    {
        Load();
    }

    public static long goldCoins;

    public void Save()
    {
        BinaryFormatter formatter = new BinaryFormatter();
        // File.Create overwrites any earlier save, so each call writes the full amount.
        FileStream stream = File.Create(Application.persistentDataPath + "/coinsData.dat");

        goldCoinsSave saveFile = new goldCoinsSave();
        saveFile.goldCoins = goldCoins;

        formatter.Serialize(stream, saveFile);
        stream.Close();
    }

    public void Load()
    {
        if (File.Exists(Application.persistentDataPath + "/coinsData.dat"))
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // The binder lets only goldCoinsSave out of the file.
            formatter.Binder = new SaveDataBinder(typeof(goldCoinsSave));
            using FileStream stream = File.Open(Application.persistentDataPath + "/coinsData.dat", FileMode.Open);
            goldCoinsSave saveFile = (goldCoinsSave)formatter.Deserialize(stream);

            goldCoins = saveFile.goldCoins;
        }
    }
}



[Serializable]
class goldCoinsSave
{
    public long goldCoins;
}

// Only lets the expected save type be read back from a save file
class SaveDataBinder : SerializationBinder
{
    private readonly Type allowedType;

    public SaveDataBinder(Type allowedType)
    {
        this.allowedType = allowedType;
    }

    public override Type BindToType(string assemblyName, string typeName)
    {
        // Only the type name is compared and the assembly name is ignored; any other type in the
        // stream throws, so Load stops instead of building it.
        if (typeName == allowedType.FullName)
        {
            return allowedType;
        }
        throw new SerializationException("Unexpected type in save data: " + typeName);
    }
}
