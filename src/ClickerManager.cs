/*
 * Runs a 30-second coin-catching mini game: StartButton zeroes the static coin counters and starts
 * two coroutines, one dropping a random coin prefab every 0.125 seconds and one counting down.
 * Coin objects raise the static totals when tapped; when the countdown reaches zero the drop loop
 * stops and Finished turns the totals into a coin value. Collect adds that value to the saved
 * gold, stores a one-day expiry time in GameData and returns to the menu.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ClickerManager : MonoBehaviour
{
    private CoinManager coinManager;
    private GameData gameData;
    public GameObject bronzeCoinPrefab;
    public GameObject silverCoinPrefab;
    public GameObject goldCoinPrefab;

    /// <summary>
    /// Set by CountDown at zero; StartCoins checks it before each drop.
    /// </summary>
    bool stop = false;

    public Transform coinHolder;
    public GameObject coinClickerInfoPanel;
    public GameObject finishedPanel;
    public Text countdownText; 

    /// <summary>
    /// Static so each Coin can add to them directly when tapped.
    /// </summary>
    public static int bronzeTotal;
    public static int silverTotal;
    public static int goldTotal;
    int Total;
    public Text bronzeTotalText;
    public Text silverTotalText;
    public Text goldTotalText;
    public Text totalText;

    DateTime expiryTime;

    AudioManager audioManager;

    private void Awake()
    {
        GameObject managers = GameObject.Find("GameManagers");
        coinManager = (CoinManager)managers.GetComponent(typeof(CoinManager));
        // Needs an active GameManagers object holding CoinManager, with GameData on it or a child.
        gameData = (GameData)managers.GetComponentInChildren(typeof(GameData));
        audioManager = AudioManager.instance;
    }

    public void StartButton ()
    {
        audioManager.PlaySound("ButtonClick", false);
        bronzeTotal = 0;
        silverTotal = 0;
        goldTotal = 0;
        StartCoroutine(StartCoins());
        StartCoroutine(CountDown());
        coinClickerInfoPanel.SetActive(false);
    }

    IEnumerator StartCoins()
    {
        while(!stop)
        {
            // Integer Range excludes 100, giving 0 to 99: 1-59 drop bronze (59 in 100), 71-99
            // silver (29), 61-69 gold (9), and 0, 60 and 70 drop nothing that tick.
            int randomNumber = UnityEngine.Random.Range(0, 100);
            if(randomNumber > 0 && randomNumber < 60)
            {
                // Integer Range gives -330 to 329; SetParent with false keeps this as a local
                // position, so coins start 700 units above coinHolder's origin.
                float randomX = UnityEngine.Random.Range(-330, 330);
                Vector3 position = new Vector3(randomX, 700.0f, 0.0f);
                GameObject bronzeCoin = Instantiate(bronzeCoinPrefab, position, Quaternion.identity) as GameObject;
                bronzeCoin.transform.SetParent(coinHolder, false);
            }
            if (randomNumber > 70 && randomNumber < 100)
            {
                float randomX = UnityEngine.Random.Range(-330, 330);
                Vector3 position = new Vector3(randomX, 700.0f, 0.0f);
                GameObject silverCoin = Instantiate(silverCoinPrefab, position, Quaternion.identity) as GameObject;
                silverCoin.transform.SetParent(coinHolder, false);
            }
            if (randomNumber > 60 && randomNumber < 70)
            {
                float randomX = UnityEngine.Random.Range(-330, 330);
                Vector3 position = new Vector3(randomX, 700.0f, 0.0f);
                GameObject goldCoin = Instantiate(goldCoinPrefab, position, Quaternion.identity) as GameObject;
                goldCoin.transform.SetParent(coinHolder, false);
            }
            // About eight drop attempts a second until stop is set.
            yield return new WaitForSeconds(0.125f);
        }
    }

    IEnumerator CountDown()
    {
        // Shows 30 down to 1, one per second; seconds reaches 0 only after the last wait, so 0 is
        // never shown and the round ends about 30 seconds after starting.
        int seconds = 30;
        while (seconds > 0)
        {
            countdownText.text = "" + seconds;
            seconds--;
            yield return new WaitForSeconds(1);
            if (seconds == 0)
            {
                stop = true;
                Finished();
            }
        }        
    }

    void Finished()
    {
        finishedPanel.SetActive(true);
        bronzeTotalText.text = "Bronze Coins = " + bronzeTotal;
        silverTotalText.text = "Silver Coins = " + silverTotal;
        goldTotalText.text = "Gold Coins = " + goldTotal;
        // Bronze is worth 1, silver 5 and gold 25: for example 10 bronze, 4 silver and 1 gold give
        // 10 + 20 + 25 = 55.
        Total = (bronzeTotal * 1) + (silverTotal * 5) + (goldTotal * 25);
        totalText.text = "" + Total + " Coins";
    }

    public void Collect()
    {
        audioManager.PlaySound("ButtonClick", false);
        ScheduleTimer();
        // Gold is reloaded from disk before adding, so the sum starts from the saved value.
        coinManager.Load();
        CoinManager.goldCoins += Total;
        coinManager.Save();
        SceneManager.LoadScene("_Menu");
    }

    private void ScheduleTimer()
    {
        // set the expiry date to 1 day
        expiryTime = DateTime.Now.AddDays(1);
        WriteTimestamp();
    }

    private void WriteTimestamp()
    {
        // Stored as the text of DateTime.ToBinary, so a reader has to parse a long and convert it
        // back with DateTime.FromBinary.
        GameData.dailyCoinsCollected = expiryTime.ToBinary().ToString();
        gameData.Save();
        gameData.Load();
    }
}
