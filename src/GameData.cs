/*
 * Holds the game's settings, progress flags and reward timestamps in static fields so any script
 * can read them, and copies them field by field into gameDataSave to write gameData.dat, or back
 * out of it on Load. Load runs on Start; with no file the statics keep their defaults of false,
 * null and 0. A new field has to be added to both classes and to both copy lists, or it won't
 * survive a restart.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System;

public class GameData : MonoBehaviour
{
    public static bool gameAudio;
    public static bool gameSFX;

    public static bool loading;
    public static bool shop;
    public static bool enemies;
    public static bool characters;
    public static bool endless;
    public static bool story;
    public static bool playing;
    public static bool dailyBonus;
    public static string dailyBonusCollected;
    public static bool dailyCoins;
    /// <summary>
    /// Holds the DateTime.ToBinary text of a time one day after the last coin-clicker collection,
    /// written by ClickerManager.
    /// </summary>
    public static string dailyCoinsCollected;
    public static string lastRewardTime;
    public static int lastReward;

    private void Start()
    {
        Load();
    }

    public void Save()
    {
        BinaryFormatter formatter = new BinaryFormatter();
        // File.Create replaces the previous file, so each save writes the whole set.
        FileStream stream = File.Create(Application.persistentDataPath + "/gameData.dat");

        gameDataSave saveFile = new gameDataSave();
        saveFile.gameAudio = gameAudio;
        saveFile.gameSFX = gameSFX;
        saveFile.loading = loading;
        saveFile.shop = shop;
        saveFile.enemies = enemies;
        saveFile.characters = characters;
        saveFile.endless = endless;
        saveFile.story = story;
        saveFile.playing = playing;
        saveFile.dailyBonus = dailyBonus;
        saveFile.dailyBonusCollected = dailyBonusCollected;
        saveFile.dailyCoins = dailyCoins;
        saveFile.dailyCoinsCollected = dailyCoinsCollected;
        saveFile.lastRewardTime = lastRewardTime;
        saveFile.lastReward = lastReward;

        formatter.Serialize(stream, saveFile);
        stream.Close();
    }

    public void Load()
    {
        if (File.Exists(Application.persistentDataPath + "/gameData.dat"))
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // The binder accepts only gameDataSave, so a file holding any other type throws
            // instead of loading.
            formatter.Binder = new SaveDataBinder(typeof(gameDataSave));
            using FileStream stream = File.Open(Application.persistentDataPath + "/gameData.dat", FileMode.Open);
            gameDataSave saveFile = (gameDataSave)formatter.Deserialize(stream);

            gameAudio = saveFile.gameAudio;
            gameSFX = saveFile.gameSFX;

            loading = saveFile.loading;
            shop = saveFile.shop;
            enemies = saveFile.enemies;
            characters = saveFile.characters;
            endless = saveFile.endless;
            story = saveFile.story;
            playing = saveFile.playing;
            dailyBonus = saveFile.dailyBonus;
            dailyBonusCollected = saveFile.dailyBonusCollected;
            dailyCoins = saveFile.dailyCoins;
            dailyCoinsCollected = saveFile.dailyCoinsCollected;
            lastRewardTime = saveFile.lastRewardTime;
            lastReward = saveFile.lastReward;
        }
    }
}

[Serializable]
class gameDataSave
{
    /// <summary>
    /// These initial values apply only to a freshly created gameDataSave; Save overwrites them from
    /// the statics before writing.
    /// </summary>
    public bool gameAudio = true;
    public bool gameSFX = true;

    public bool loading;
    public bool shop;
    public bool enemies;
    public bool characters;
    public bool endless;
    public bool story;
    public bool playing;
    public bool dailyBonus;
    public string dailyBonusCollected;
    public bool dailyCoins;
    public string dailyCoinsCollected;
    public string lastRewardTime;
    public int lastReward;
}
