/*
 * Keeps counts of three items in static fields and saves or loads them through ItemDataSave in
 * itemData.dat, loading on Start. A missing file leaves the counts as they are.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System;

public class ItemData : MonoBehaviour
{
    /// <summary>
    /// Static, so the counts stay in memory across scene loads for any script to read.
    /// </summary>
    public static int healAll;
    public static int doubleAttack;
    public static int freeSpins;

    private void Start()
    {
        Load();
    }

    public void Save()
    {
        BinaryFormatter formatter = new BinaryFormatter();
        // Overwrites any previous itemData.dat.
        FileStream stream = File.Create(Application.persistentDataPath + "/itemData.dat");

        ItemDataSave saveFile = new ItemDataSave();
        saveFile.healAll = healAll;
        saveFile.doubleAttack = doubleAttack;
        saveFile.freeSpins = freeSpins;

        formatter.Serialize(stream, saveFile);
        stream.Close();
    }

    public void Load()
    {
        if (File.Exists(Application.persistentDataPath + "/itemData.dat"))
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // Limits what the file may produce to ItemDataSave; any other type throws.
            formatter.Binder = new SaveDataBinder(typeof(ItemDataSave));
            using FileStream stream = File.Open(Application.persistentDataPath + "/itemData.dat", FileMode.Open);
            ItemDataSave saveFile = (ItemDataSave)formatter.Deserialize(stream);

            healAll = saveFile.healAll;
            doubleAttack = saveFile.doubleAttack;
            freeSpins = saveFile.freeSpins;
        }
    }
}

[Serializable]
class ItemDataSave
{
    public int healAll;
    public int doubleAttack;
    public int freeSpins;
}
