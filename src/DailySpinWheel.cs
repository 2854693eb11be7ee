using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The daily spin panel: a spin picks one of the wheel's prizes, adds it to the saved gold or
/// items, and keeps the time of the next spin in GameData.dailyBonusCollected.
/// </summary>
public class DailySpinWheel : MonoBehaviour
{
    private CoinManager coinManager;
    private ItemData itemData;
    private GameData gameData;
    public MenuManager menuManager;

    // The prizes on the wheel, set in the inspector: ID 0 and 1 are gold coins, 2 to 4 the power
    // ups; the chances together make at most 100.
    public BonusItem[] bonusItems;
    public Button spinButton;
    public Text prizeText;

    DateTime expiryTime;

    AudioManager audioManager;

    private void Awake()
    {
        GameObject managers = GameObject.Find("GameManagers");
        coinManager = (CoinManager)managers.GetComponent(typeof(CoinManager));
        itemData = (ItemData)managers.GetComponent(typeof(ItemData));
        gameData = (GameData)managers.GetComponentInChildren(typeof(GameData));
        audioManager = AudioManager.instance;
    }

    public void Spin()
    {
        audioManager.PlaySound("BonusSpin", false);
        // One spin a day: the button stays off, and the menu's bonus button is dimmed below
        spinButton.interactable = false;
        // ChoiceRandom sorts bonusItems in place and returns an index into that order
        BonusItem prize = bonusItems[ProbabilityController.ChoiceRandom(bonusItems)];
        prizeText.text = "You have just been given\n" + prize.Name;
        coinManager.Load();
        itemData.Load();
        if (prize.ID == 0)
        {
            CoinManager.goldCoins += 1000;
        }
        if (prize.ID == 1)
        {
            CoinManager.goldCoins += 5000;
        }
        if (prize.ID == 2)
        {
            ItemData.healAll++;
        }
        if (prize.ID == 3)
        {
            ItemData.freeSpins++;
        }
        if (prize.ID == 4)
        {
            ItemData.doubleAttack++;
        }
        coinManager.Save();
        itemData.Save();
        ScheduleTimer();
        menuManager.ReadTimestamp();
    }

    private void ScheduleTimer()
    {
        // set the expiry date to 1 day
        expiryTime = DateTime.Now.AddDays(1);
        WriteTimestamp();
    }

    private void WriteTimestamp()
    {
        // Stored as the ToBinary form of the expiry time, which MenuManager.ReadTimestamp reads
        GameData.dailyBonusCollected = expiryTime.ToBinary().ToString();
        gameData.Save();
        gameData.Load();
    }
}
