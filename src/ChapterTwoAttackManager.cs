/*
 * Runs one battle of chapter two. Heroes and enemies each share one pooled health bar, and every
 * attack multiplies its damage by a factor taken from the static bet size. After each hit,
 * EndGameCheck decides whether the battle is won or lost. Awake gathers the shared data components
 * and Start reads from them, so that order is required: Start loads hero stats, copies the enemy's
 * health and sprites from levelManager, and spends a life. A win plays an experience coroutine
 * that fills the bars, raises levels and saves. NextLevel then banks the coins, marks the level as
 * cleared the first time and loads the story scene.
 */
using System.Collections;
using System.Collections.Generic;
using CSFramework;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
/// <summary>
/// Scene component that the UI buttons, the slot and the chapter level manager call into. It keeps
/// the battle's health totals and its end state in the fields below.
/// </summary>
public class ChapterTwoAttackManager : MonoBehaviour
{
//--------------------------IMPORT SCRIPTS-----------------------
    PlayerData playerData;
    /// <summary>
    /// Found on the object named "GameManagers" in Awake. Used here to save the gold balance after
    /// a purchase or a win.
    /// </summary>
    CoinManager coinManager;
    /// <summary>
    /// Only its Save is called here. The power-up counts themselves are read and changed through
    /// ItemData's static fields.
    /// </summary>
    ItemData itemData;
    /// <summary>
    /// Saved and reloaded each time a music or SFX setting changes. The settings themselves are
    /// GameData's static flags.
    /// </summary>
    GameData gameData;
    /// <summary>
    /// Saved after NextLevel sets LevelData.levelOn.
    /// </summary>
    LevelData levelData;
    /// <summary>
    /// The slot's gameInfo is changed by LastMinHeal and EndGameCheck, and SpinsPowerUp adds free
    /// spins to the slot.
    /// </summary>
    public CustomSlot slot;
    AudioManager audioManager;
    /// <summary>
    /// Source of this battle's enemy health, enemy attack power, sprites, background index, hero
    /// texture indices, experience and coin reward.
    /// </summary>
    public ChapterTwoManager levelManager;
    /// <summary>
    /// Saved in NextLevel after one of its static level flags is set.
    /// </summary>
    public Chapter2Data chapterData;

    /// <summary>
    /// Read by CheckAttackMultiplier before every attack. Because it is static, it is shared across
    /// instances and keeps its value across scene loads. It is not reset in this class.
    /// </summary>
    public static int betSize;

    /// <summary>
    /// Resource path handed to LevelContainer.Load. The loaded levels list is indexed by hero level
    /// minus one.
    /// </summary>
    string path = "levels";
    /// <summary>
    /// Its levels entries give the minimum and maximum experience of each hero level, which the
    /// end-screen sliders use as their range.
    /// </summary>
    LevelContainer lc;

//--------------------------HEROES--------------------------
//HEROES
    public Image hero1;
    public Image hero2;
    public Image hero3;
    /// <summary>
    /// Damage multiplier set from betSize. Start sets it to 1, so a bet size that is not in
    /// CheckAttackMultiplier's list keeps whatever value it had before.
    /// </summary>
    float attackTimes;
//HERO HEALTH
    public Slider heroHealthSlider;
    /// <summary>
    /// Sum of the three heroes' health. Enemy hits lower it, and the power-ups reset it to half or
    /// to full.
    /// </summary>
    float heroHealth;
    public Text heroHealthText;
    /// <summary>
    /// Public, but Start overwrites it with the summed hero health. It is the full-health value
    /// that heals restore to and that the last-minute threshold is based on.
    /// </summary>
    public float startingHeroHealth;

//--------------------------ENEMIES--------------------------
    //ENEMIES
    public Image enemy1;
    public Image enemy2;
    public Image enemy3;
    //ENEMY HEALTH
    public Slider enemyHealthSlider;
    /// <summary>
    /// Set from levelManager.enemyHealth in Start and lowered by every hero attack. It can go below
    /// zero, and the win check tests for &lt;= 0.
    /// </summary>
    float enemyHealth;
    public Text enemyHealthText;

    int randomTarget;
    /// <summary>
    /// Set by any end branch in EndGameCheck. Once set, HeroAttack and EnemyAttack do nothing, and
    /// Update starts refreshing the coin texts.
    /// </summary>
    private bool gameEnd;
    /// <summary>
    /// Overwritten in Start with the level's enemy health. Only the health text uses it, as the
    /// "/max" part.
    /// </summary>
    public float startingEnemyHealth;

    /// <summary>
    /// Panel offering the paid last-minute heal. EnemyAttack shows it, and LastMinHeal or
    /// CloseLastMinHeal hides it.
    /// </summary>
    public GameObject lastMinHeal;
    /// <summary>
    /// Set by both LastMinHeal and CloseLastMinHeal, so the offer appears at most once per battle
    /// whether it is taken or declined.
    /// </summary>
    bool usedLastMinHeal;

//level experience
    public int levelExp;

//--------------------------GAME END--------------------------
    //BALANCES
    int gameBalance;
    //panels
    public GameObject endGameScreen;
    public GameObject winScreen;
    public GameObject loseScreen;
    //images
    public Image endScreenP1;
    public Image endScreenP2;
    public Image endScreenP3;
    //TEXT
    // heroes stats
    public Text p1Health;
    public Text p1Attack;
    public Text p1Level;
    public Text p2Health;
    public Text p2Attack;
    public Text p2Level;
    public Text p3Health;
    public Text p3Attack;
    public Text p3Level;
    //sliders
    public Slider p1Slider;
    public Slider p2Slider;
    public Slider p3Slider;
    //coins
    public Text coinsWon;
    public Text levelCoinsWon;
    public Text totalCoins;
    /// <summary>
    /// Set by NextLevel so that Update stops rewriting the coin texts once the coins have been
    /// banked.
    /// </summary>
    private bool nextLevelClicked;
    //image lose screen
    public Image p1Lose;
    public Image p2Lose;
    public Image p3Lose;
    public Text loseText;

//--------------------------BONUS RANDOM--------------------------
    //ENEMIES
    public Image bonusEnemy1;
    public Image bonusEnemy2;
    public Image bonusEnemy3;
    public GameObject bonusZone;
    public Text comboText;

//--------------------------POWER UPS--------------------------
    //text
    public Text healPowerUp;
    public Text attackPowerUp;
    public Text spinsPowerUp;
    //buttons
    public Button healButton;
    public Button attackButton;
    public Button spinsButton;
    //high lighting
    public Image healPowerUpImage;
    public Image attackPowerUpImage;
    public Image spinsPowerUpImage;
    //BOOL
    bool doubleAttack;

//--------------------------PANELS--------------------------
    //PANELS
    public GameObject inGameMenuPanel;
    public GameObject noLivesPanel;
    public GameObject noAds;
    public GameObject noAdsRetry;
    public GameObject noLivesPanelRetry;

    public Button audioOn;
    public Button audioOff;
    public Button SFXOn;
    public Button SFXOff;
    public Text noAdsText;
    public Text noAdsRetryText;

//--------------------------BACKGROUND--------------------------
    Sprite[] backgroundImage;
    public Image gameBackground;

//--------------------------AWAKE--------------------------
    void Awake()
    {
        //resources import
        lc = LevelContainer.Load(path);
        // LoadAll returns every sprite in the Backgrounds resource folder. Start picks one of them
        // by levelManager's index.
        backgroundImage = Resources.LoadAll<Sprite>("Backgrounds");
        //SCRIPT IMPORTS
        GameObject gameManager = GameObject.Find("GameManagers");
        // Each lookup depends on an object named "GameManagers" being present in the scene.
        // PlayerData, GameData and LevelData are searched for in children, while CoinManager and
        // ItemData must sit on that object itself.
        playerData = gameManager.GetComponentInChildren<PlayerData>();
        coinManager = gameManager.GetComponent<CoinManager>();
        itemData = gameManager.GetComponent<ItemData>();
        gameData = gameManager.GetComponentInChildren<GameData>();
        levelData = gameManager.GetComponentInChildren<LevelData>();
        audioManager = AudioManager.instance;
    }//awake

//--------------------------START--------------------------
    // Start is called before the first frame update
    void Start()
    {
        // Clears the combo counter left over from scene setup. AttackAttack fills it in during
        // bonus hits.
        comboText.text = string.Empty;
        attackTimes = 1;
        audioManager.FadeOutMusic("Music");
        audioManager.FadeInMusic("BattleMusic");
        // Entering a battle spends one life. A win gives it back through AddLife in EndGameCheck,
        // and a retry from the lose screen requires at least one remaining life.
        LivesTimingManagement.loseALife();
    //player stats for attack
        //LOAD PLAYER
        playerData.Load();
        //HERO HEALTH
        heroHealth = PlayerData.playerOneHealth + PlayerData.playerTwoHealth + PlayerData.playerThreeHealth;
        // The slider range and value both start at the combined hero health. Example: heroes at
        // 100, 120 and 80 give a bar of 300, shown as "300/300".
        heroHealthSlider.maxValue = heroHealth;
        heroHealthSlider.value = heroHealth;
        startingHeroHealth = heroHealth;
        heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");
        //ENEMY HEALTH
        enemyHealth = levelManager.enemyHealth;
        // Enemy health is per level and comes from levelManager, not from saved data. The slider's
        // maxValue is fixed at this starting value for the whole battle.
        enemyHealthSlider.maxValue = enemyHealth;
        enemyHealthSlider.value = enemyHealth;
        startingEnemyHealth = enemyHealth;
        enemyHealthText.text = string.Empty + enemyHealth.ToString("F0") + "/" + startingEnemyHealth.ToString("F0");
    //---------------------------SPRITES
        //HEROES
        hero1.GetComponent<Image>().sprite = levelManager.hero1;
        hero2.GetComponent<Image>().sprite = levelManager.hero2;
        hero3.GetComponent<Image>().sprite = levelManager.hero3;
        //ENEMIES
        enemy1.GetComponent<Image>().sprite = levelManager.enemy1;
        enemy2.GetComponent<Image>().sprite = levelManager.enemy2;
        enemy3.GetComponent<Image>().sprite = levelManager.enemy3;
        //BACKGROUND
        // Index into the sprites loaded from the Backgrounds resource folder, in LoadAll's order.
        // It must be below the number of sprites in that folder.
        gameBackground.sprite = backgroundImage[levelManager.backgroundImage];
    //---------------------------POWER UPS
        //heal all - uses one
        healPowerUp.text = string.Empty + ItemData.healAll;
        // A power-up with a count of zero starts disabled, with its icon at half alpha. The same
        // rule is applied again after each use below.
        if(ItemData.healAll == 0)
        {
            healButton.interactable = false;
            healPowerUpImage.color = new Color(1f,1f,1f,0.5f);
        }
        //double attack - uses one
        attackPowerUp.text = string.Empty + ItemData.doubleAttack;
        if(ItemData.doubleAttack == 0)
        {
            attackButton.interactable = false;
            attackPowerUpImage.color = new Color(1f,1f,1f,0.5f);
        }
        //5 Spins free - uses one
        spinsPowerUp.text = string.Empty + ItemData.freeSpins;
        if(ItemData.freeSpins == 0)
        {
            spinsButton.interactable = false;
            spinsPowerUpImage.color = new Color(1f,1f,1f,0.5f);
        }
    }//start

//--------------------------UPDATE--------------------------
    // Update is called once per frame
    void Update()
    {
        // Runs every frame after the battle ends, so the coin texts keep following
        // GameInfo.staticBalance until NextLevel is pressed. The totals are levelCoinsWin plus
        // staticBalance, and the gold total adds CoinManager.goldCoins on top.
        if(gameEnd && !nextLevelClicked)
        {
            levelCoinsWon.text = "Beating Level: " + levelManager.levelCoinsWin.ToString("N0");
            coinsWon.text = "Total Coins Won: " + (GameInfo.staticBalance + levelManager.levelCoinsWin).ToString("N0");
            totalCoins.text = "Total Coins\n" + (CoinManager.goldCoins + (levelManager.levelCoinsWin + GameInfo.staticBalance)).ToString("N0");
        }
    }//update

//--------------------------ATTACKS & DEFENCE--------------------------
    //ATTACKS
    //ATTACK PLAYERS BUTTON
    public void HeroAttack()
    {
        // The multiplier is refreshed on every call, even after the battle has ended, so it always
        // matches the current betSize.
        CheckAttackMultiplier();

        if(!gameEnd){
            StartCoroutine(Attacked("enemy"));
            //SET HEALTH SLIDER AND TEXT
            enemyHealth -= (PlayerData.playerOneAttack + PlayerData.playerTwoAttack + PlayerData.playerThreeAttack) * attackTimes;
            // Once the double-attack power-up is used, the flag stays set, so every later hit this
            // battle deals twice the damage.
            if(doubleAttack)
            {
                enemyHealth -= (PlayerData.playerOneAttack + PlayerData.playerTwoAttack + PlayerData.playerThreeAttack) * attackTimes;
            }
            // The health bar is redrawn after both subtractions. Example: attacks of 10, 12 and 8
            // at bet size 5 deal 30 × 1.25 = 37.5, or 75 with doubleAttack, and the text rounds
            // the result with "F0".
            enemyHealthText.text = string.Empty + enemyHealth.ToString("F0") + "/" + startingEnemyHealth.ToString("F0");
            enemyHealthSlider.value = enemyHealth;
        //---------CHECK WINNER
            EndGameCheck(0); //checks if game is over by winner = 0 / loser = 1
        }
    }
    //ATTACK ENEMY BUTTON
    public void EnemyAttack()
    {
        // Enemy damage is levelManager.enemyAttackPower scaled by the same bet-size multiplier the
        // heroes use. Example: power 20 at bet size 10 removes 35 health.
        CheckAttackMultiplier();
        if(!gameEnd){
        //player defence
            StartCoroutine(Attacked("player"));
            //defend - take from attack 
            heroHealth -= levelManager.enemyAttackPower * attackTimes;  
            // heroHealth is not clamped at zero. EndGameCheck below turns any value <= 0 into a
            // loss.
            heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");
            heroHealthSlider.value = heroHealth;
        //---------CHECK WINNER
            EndGameCheck(0); //checks if game is over by winner = 0 / loser = 1
        //---------CHECK IF LAST MIN HEAL GONE
            if(!usedLastMinHeal && !gameEnd)
            {
                // The threshold is ten percent of full hero health. With 300 starting health, the
                // offer appears once health is at or below 30, but only if the balance is above
                // 1500 and the battle has not just ended.
                float tenPercentHp = (startingHeroHealth/100) * 10;
                if(heroHealth <= tenPercentHp && GameInfo.staticBalance > 1500)
                {
                    lastMinHeal.SetActive(true);
                }
            }
        }
    }//attackenemy
    

//--------------------------RETURN FUNCTIONS--------------------------
    //FLASH ANIMATION
    IEnumerator Attacked(string who)
    {
        // Six toggles at 0.1 seconds each make the three sprites flash for about 0.6 seconds. An
        // even count leaves them at the alpha they started with.
        int flashes = 6;
        // Local targets: a flash of the other side started meanwhile keeps its own.
        Image attacked1 = null, attacked2 = null, attacked3 = null;

        if(who == "player")
        {
            attacked1 = hero1;
            attacked2 = hero2;
            attacked3 = hero3;
        }
        if(who == "enemy")
        {
            attacked1 = enemy1;
            attacked2 = enemy2;
            attacked3 = enemy3;
        }

        while(flashes > 0)
        {
                // The next state is chosen from the first sprite's alpha as text. "0" makes all
                // three visible, "1" hides all three, and each toggle uses up one flash.
                switch(attacked1.color.a.ToString())
                {
                    case "0":
                        flashes--;
                        attacked1.color = new Color(1f,1f,1f,1f);
                        attacked2.color = new Color(1f,1f,1f,1f);
                        attacked3.color = new Color(1f,1f,1f,1f);
                        yield return new WaitForSeconds(0.1f);
                    break;
                    case "1":
                        flashes--;
                        attacked1.color = new Color(1f,1f,1f,0f);
                        attacked2.color = new Color(1f,1f,1f,0f);
                        attacked3.color = new Color(1f,1f,1f,0f);
                        yield return new WaitForSeconds(0.1f);
                    break;
                }
        }
        
    }//hit animation

    /// <summary>
    /// Sets hero health to half of full, whatever it was before. Example: 300 full health becomes
    /// 150, shown as "150/300".
    /// </summary>
    public void LastMinHeal()
    {
        heroHealth = startingHeroHealth/2;
        heroHealthSlider.value = startingHeroHealth/2;
        heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");
        // Passes -1500 to the slot's game info as the cost. The offer is only shown while
        // staticBalance is above 1500.
        slot.gameInfo.TakeCost(-1500);
        lastMinHeal.SetActive(false);
        usedLastMinHeal = true;
    }
    /// <summary>
    /// Declining the offer also marks it as used, so EnemyAttack does not show it again in this
    /// battle.
    /// </summary>
    public void CloseLastMinHeal()
    {
        lastMinHeal.SetActive(false);
        usedLastMinHeal = true;
    }
    /// <summary>
    /// Maps bet sizes 1, 2, 5, 10, 25, 100 and 1000 to multipliers 1, 1.1, 1.25, 1.75, 2.5, 10 and
    /// 100. Any other size leaves attackTimes as it was.
    /// </summary>
    void CheckAttackMultiplier()
    {
        if(betSize == 1)
        {
            print("Bet size is 1");
            attackTimes = 1;
        }
        else if(betSize == 2)
        {
            print("Bet size is 2");
            attackTimes = 1.1f;
        }
        else if(betSize == 5)
        {
            print("Bet size is 5");
            attackTimes = 1.25f;
        }
        else if(betSize == 10)
        {
            print("Bet size is 10");
            attackTimes = 1.75f;
        }
        else if(betSize == 25)
        {
            print("Bet size is 25");
            attackTimes = 2.5f;
        }
        else if(betSize == 100)
        {
            print("Bet size is 25");
            attackTimes = 10;
        }
        else if(betSize == 1000)
        {
            print("Bet size is 25");
            attackTimes = 100;
        }
    }

    /// <summary>
    /// Restores hero health to the full starting value, then spends one healAll item and saves the
    /// item counts right away.
    /// </summary>
    public void HealPowerUp()
    {
        heroHealth = startingHeroHealth;
        heroHealthSlider.value = startingHeroHealth;
        heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");
        // The decrement is saved at once, so the item stays spent even if the battle is abandoned.
        ItemData.healAll--;
        itemData.Save();
        healPowerUp.text = string.Empty + ItemData.healAll;
        if(ItemData.healAll == 0)
        {
            healButton.interactable = false;
            healPowerUpImage.color = new Color(1f,1f,1f,0.5f);
        }
    }
    /// <summary>
    /// Sets the flag that HeroAttack checks. The flag is never cleared here, and the count is saved
    /// right after the decrement.
    /// </summary>
    public void AttackPowerUp()
    {
        doubleAttack = true;
        ItemData.doubleAttack--;
        itemData.Save();
        attackPowerUp.text = string.Empty + ItemData.doubleAttack;
        if(ItemData.doubleAttack == 0)
        {
            attackButton.interactable = false;
            attackPowerUpImage.color = new Color(1f,1f,1f,0.5f);
        }
    }
    /// <summary>
    /// Adds five free spins to the slot and switches its mode, then spends one freeSpins item and
    /// saves.
    /// </summary>
    public void SpinsPowerUp()
    {
        //add 5 free spins
        slot.AddFreeSpin(5);
        slot.SwitchMode();
        ItemData.freeSpins--;
        itemData.Save();
        spinsPowerUp.text = string.Empty + ItemData.freeSpins;
        if(ItemData.freeSpins == 0)
        {
            spinsButton.interactable = false;
            spinsPowerUpImage.color = new Color(1f,1f,1f,0.5f);
        }
    }
    
//--------------------------PANELS--------------------------
    public void InGameMenu()
    {
        // Opens the pause menu and disables whichever audio button matches the current setting, so
        // only the opposite choice can be pressed.
        audioManager.PlaySound("ButtonClick");
        inGameMenuPanel.SetActive(true);
        //audio
        if(GameData.gameAudio)
        {
            audioOn.interactable = false;
            audioOff.interactable = true;
        }else{
            audioOn.interactable = true;
            audioOff.interactable = false;
        }
        //SFX
        if(GameData.gameSFX)
        {
            SFXOn.interactable = false;
            SFXOff.interactable = true;
        }else{
            SFXOn.interactable = true;
            SFXOff.interactable = false;
        }
    }
    //music setting
    public void GameMusicOn()
    {
        // The flag is saved and reloaded before MuteMusic is called. The on and off handlers call
        // the same audio method, so only the stored flag tells them apart.
        GameData.gameAudio = true;
        gameData.Save();
        gameData.Load();
        audioOn.interactable = false;
        audioOff.interactable = true;
        audioManager.MuteMusic();
        
    }
    /// <summary>
    /// Mirror of GameMusicOn with the flag set to false.
    /// </summary>
    public void GameMusicOff()
    {
        GameData.gameAudio = false;
        gameData.Save();
        gameData.Load();
        audioOn.interactable = true;
        audioOff.interactable = false;
        audioManager.MuteMusic();
    }

    /// <summary>
    /// Same save, reload and button pattern as the music handlers, applied to the SFX flag and
    /// MuteSFX.
    /// </summary>
    public void GameSFXOn()
    {
        GameData.gameSFX = true;
        gameData.Save();
        gameData.Load();
        SFXOn.interactable = false;
        SFXOff.interactable = true;
        audioManager.MuteSFX();
    }
    /// <summary>
    /// Mirror of GameSFXOn with the SFX flag set to false.
    /// </summary>
    public void GameSFXOff()
    {
        GameData.gameSFX = false;
        gameData.Save();
        gameData.Load();
        SFXOn.interactable = true;
        SFXOff.interactable = false;
        audioManager.MuteSFX();
    }

    /// <summary>
    /// Retry from the pause menu. It reloads the ChapterTwo scene, which runs Start again and so
    /// spends another life.
    /// </summary>
    public void RetryMenu()
    {
        //click sound
        audioManager.PlaySound("ButtonClick");

        // A retry needs a life in hand. With no lives left, the buy-or-watch-ad panels are opened
        // instead.
        if(LifeData.lives > 0)
        {
            //reload this level
            //stop music
            audioManager.FadeOutMusic("BattleMusic");
            audioManager.FadeOutMusic("LoseBGM");
            audioManager.FadeInMusic("Music");
            // Reloading the scene rebuilds this component, resetting all battle fields. The static
            // betSize and ItemData counts keep their values.
            SceneManager.LoadScene("ChapterTwo");
        }else{
            noLivesPanelRetry.SetActive(true);
            noLivesPanel.SetActive(true);
        }
    }
    /// <summary>
    /// Retry from the end screen. It follows the same lives rule and the same scene reload as
    /// RetryMenu.
    /// </summary>
    public void RetryEndGame()
    {
        //click sound
        audioManager.PlaySound("ButtonClick");

        // With no lives left, both no-lives panels are opened, so whichever one is visible from
        // either screen appears.
        if(LifeData.lives > 0)
        {
            //reload this level
            //stop music
            audioManager.FadeOutMusic("BattleMusic");
            audioManager.FadeOutMusic("LoseBGM");
            audioManager.FadeInMusic("Music");
            SceneManager.LoadScene("ChapterTwo");
        }else{
            noLivesPanelRetry.SetActive(true);
            noLivesPanel.SetActive(true);
        }
    }

    //buy back full life
    //no lives panel - this one opens when user wants to retry
    public void BuyFullLives()
    {
        // A full refill costs 40000 gold coins, deducted and saved straight away. With fewer
        // coins, both no-ads panels show a message instead.
        if(CoinManager.goldCoins >= 40000)
        {
            LivesTimingManagement.refillLivesPurchased();
            CoinManager.goldCoins -= 40000;
            coinManager.Save();
            noLivesPanel.SetActive(false);
            noLivesPanelRetry.SetActive(false);
        }else{
            noAds.SetActive(true);
            noAdsRetry.SetActive(true);
            noAdsText.text = "Sorry\nYou do not have enough gold coins for this.";
            noAdsRetryText.text = "Sorry\nYou do not have enough gold coins for this.";
        }
        
    }

    /// <summary>
    /// Shows a Unity Ads rewarded video. HandleShowResult is called with the result once the ad
    /// closes.
    /// </summary>
    public void WatchVideo()
    {
        var options = new ShowOptions {resultCallback = HandleShowResult};
        Advertisement.Show("rewardedVideo", options);
    }
    /// <summary>
    /// Only a finished ad gives a life. A skipped ad gives nothing, and a failed one shows the
    /// no-ads message.
    /// </summary>
    private void HandleShowResult (ShowResult result) {
        switch (result)
        {
            // The life is added before the panels close, so a retry pressed afterwards sees
            // LifeData.lives above zero.
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                //give life
                LivesTimingManagement.AddLife();
                CloseNoLivesPanel();
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                //no ads panel pops up
                noAds.SetActive(true);
                noAdsRetry.SetActive(true);
                noAdsText.text = "Sorry\nWe current have no ads to show at the moment.";
                noAdsRetryText.text = "Sorry\nWe current have no ads to show at the moment.";
                break;
        }
    }

    //no ads panel
    public void CloseNoAd()
    {
        // Hides both variants of the no-ads panel, leaving any no-lives panel as it is.
        noAds.SetActive(false);
        noAdsRetry.SetActive(false);
    }

    //no lives panel specificially
    public void CloseNoLivesPanel()
    {
        // Hides every no-ads and no-lives panel at once. It is also called after a finished
        // rewarded ad.
        noAds.SetActive(false);
        noAdsRetry.SetActive(false);
        noLivesPanel.SetActive(false);
        noLivesPanelRetry.SetActive(false);
    }

    //quit
    public void Quit()
    {
        // Leaves for the _Menu scene, fading out both battle tracks and fading in the menu music
        // first.
        audioManager.FadeOutMusic("BattleMusic");
        audioManager.FadeOutMusic("LoseBGM");
        audioManager.FadeInMusic("Music");
        audioManager.PlaySound("ButtonClick");
        SceneManager.LoadScene("_Menu");
    }

    void OnApplicationQuit()
    {
    }

    /// <summary>
    /// Hides the pause menu. No other battle state is touched.
    /// </summary>
    public void CloseInGameMenu()
    {
        audioManager.PlaySound("ButtonClick");
        inGameMenuPanel.SetActive(false);
    }

//--------------------------ENDING THE GAME--------------------------
    
    public void EndGameCheck(int gameOver)
    {
        //check enemy health
        if(enemyHealth <= 0)
        {
            // The enemy-dead branch gives back the life spent in Start and clears the slot's
            // bonuses and free spins. It then fills the win panel with each hero's stats and
            // current experience range.
            LivesTimingManagement.AddLife();
            audioManager.FadeOutMusic("BattleMusic");
            audioManager.FadeInMusic("WinBGM");
            gameEnd = true;
            slot.gameInfo.bonuses = 0;
            slot.gameInfo.freeSpins = 0;
            //show end panel
            endGameScreen.SetActive(true);
            winScreen.SetActive(true);
            //exp updation on end game
            //get current player images
            endScreenP1.sprite = LoadImagesC.textures[levelManager.hero1Texture];
            // The hero texture indices from levelManager select sprites from LoadImagesC.textures,
            // and each index must be within that array.
            endScreenP2.sprite = LoadImagesC.textures[levelManager.hero2Texture];
            endScreenP3.sprite = LoadImagesC.textures[levelManager.hero3Texture];
            //player 1
            p1Health.text = string.Empty + PlayerData.playerOneHealth;
            p1Attack.text = string.Empty + PlayerData.playerOneAttack;
            p1Level.text = "Level: " + PlayerData.playerOneLvl;
            // Hero levels are 1-based, so level 1 reads lc.levels[0]. A hero level above the
            // number of entries would fall outside the list.
            p1Slider.minValue = lc.levels[PlayerData.playerOneLvl-1].minValue;
            p1Slider.maxValue = lc.levels[PlayerData.playerOneLvl-1].maxValue;
            p1Slider.value = PlayerData.playerOneExp;
            //player 2
            p2Health.text = string.Empty + PlayerData.playerTwoHealth;
            p2Attack.text = string.Empty + PlayerData.playerTwoAttack;
            p2Level.text = "Level: " + PlayerData.playerTwoLvl;
            p2Slider.minValue = lc.levels[PlayerData.playerTwoLvl-1].minValue;
            p2Slider.maxValue = lc.levels[PlayerData.playerTwoLvl-1].maxValue;
            p2Slider.value = PlayerData.playerTwoExp;
            //player 3
            p3Health.text = string.Empty + PlayerData.playerThreeHealth;
            p3Attack.text = string.Empty + PlayerData.playerThreeAttack;
            p3Level.text = "Level: " + PlayerData.playerThreeLvl;
            p3Slider.minValue = lc.levels[PlayerData.playerThreeLvl-1].minValue;
            p3Slider.maxValue = lc.levels[PlayerData.playerThreeLvl-1].maxValue;
            p3Slider.value = PlayerData.playerThreeExp;
            //level gained exp
            levelExp = levelManager.levelExp;
            //start coroutine
            StartCoroutine(GainExperience(levelExp));
            //show level coins
            levelCoinsWon.text = "Beating Level: " + levelManager.levelCoinsWin.ToString("N0");
            // The same coin texts are written here at once. Update then keeps refreshing them
            // until NextLevel is pressed.
            coinsWon.text = "Total Coins Won: " + ((GameInfo.staticBalance + levelManager.levelCoinsWin)).ToString("N0");
            totalCoins.text = "Total Coins\n" + (CoinManager.goldCoins + (levelManager.levelCoinsWin + GameInfo.staticBalance)).ToString("N0");
        }
        // Checked independently of the win branch above. A hero health of zero or less shows the
        // lose panel along with the remaining lives.
        if(heroHealth <= 0)
        {
            audioManager.FadeOutMusic("BattleMusic");
            audioManager.FadeInMusic("LoseBGM");
            gameEnd = true;
            slot.gameInfo.bonuses = 0;
            slot.gameInfo.freeSpins = 0;
            //show end panel
            endGameScreen.SetActive(true);
            loseScreen.SetActive(true);
            //get current player images
            p1Lose.sprite = LoadImagesC.textures[levelManager.hero1Texture];
            p2Lose.sprite = LoadImagesC.textures[levelManager.hero2Texture];
            p3Lose.sprite = LoadImagesC.textures[levelManager.hero3Texture];
            loseText.text = "Oh No!\nThe monsters killed you!\n\nYou have " + LifeData.lives + " lives left to try again!";
        }
        //for running out of balance
        if(gameOver == 1)
        {
            // A gameOver of 1 ends the battle as a coin loss whatever the health values are. Every
            // caller in this class passes 0.
            audioManager.FadeOutMusic("BattleMusic");
            audioManager.FadeInMusic("LoseBGM");
            gameEnd = true;
            slot.gameInfo.bonuses = 0;
            slot.gameInfo.freeSpins = 0;
            //show end panel
            endGameScreen.SetActive(true);
            loseScreen.SetActive(true);
            //get current player images
            p1Lose.sprite = LoadImagesC.textures[levelManager.hero1Texture];
            p2Lose.sprite = LoadImagesC.textures[levelManager.hero2Texture];
            p3Lose.sprite = LoadImagesC.textures[levelManager.hero3Texture];
            loseText.text = "Unlucky\nYou ran out of coins!\n\nYou have " + LifeData.lives + " left to try again!";
        }
    }//end game check

    /// <summary>
    /// Adds the level's experience one point per tick to all three heroes' bars. Each tick takes
    /// 0.025 seconds, so 100 experience takes about 2.5 seconds.
    /// </summary>
    IEnumerator GainExperience(int levelExp)
    {
        // Works on a local copy, leaving the levelExp field as levelManager's value.
        int exp = levelExp;
        while(exp > 0)
        {
            //EXP STUFF
            //player 1
            if(p1Slider.value == p1Slider.maxValue)
            {
                // When player one's bar is full, its range is reloaded from the entry for its
                // current level. That level only changes inside LevelUp.
                p1Slider.minValue = lc.levels[PlayerData.playerOneLvl-1].minValue;
                p1Slider.maxValue = lc.levels[PlayerData.playerOneLvl-1].maxValue;
            }
            // Unity's Slider clamps value into its range, and the clamped value is what gets
            // stored as player one's experience.
            p1Slider.value++;
            PlayerData.playerOneExp = (int) p1Slider.value;
            //player 2
            if(p2Slider.value == p2Slider.maxValue)
            {
                p2Slider.minValue = lc.levels[PlayerData.playerTwoLvl-1].minValue;
                p2Slider.maxValue = lc.levels[PlayerData.playerTwoLvl-1].maxValue;
            }
            p2Slider.value++;
            PlayerData.playerTwoExp = (int) p2Slider.value;
            //player 3
            if(p3Slider.value == p3Slider.maxValue)
            {
                // Player three's full bar is the trigger for LevelUp, which raises all three
                // heroes by one level. The new range then comes from player three's next level
                // entry.
                LevelUp();
                p3Slider.minValue = lc.levels[PlayerData.playerThreeLvl-1].minValue;
                p3Slider.maxValue = lc.levels[PlayerData.playerThreeLvl-1].maxValue;
            }
            p3Slider.value++;
            PlayerData.playerThreeExp = (int) p3Slider.value;
            // One point of the level's experience is used up per tick, no matter how many bars
            // moved.
            exp--;

            yield return new WaitForSeconds(0.025f);
            
        }
        // Experience and any level-ups are saved once, after the last tick. Leaving the scene
        // before then stops this coroutine before the save is reached.
        playerData.Save();
    }//enumerator

    //level up
    void LevelUp()
    {
        //PLAYER 1
        PlayerData.playerOneLvl++;
        // Each hero gains one level, 5 health and 1 attack. Example: a hero at level 3 with 50
        // health and 10 attack becomes level 4 with 55 health and 11 attack.
        p1Level.text = "Level: " + PlayerData.playerOneLvl;
        //stats up
        PlayerData.playerOneHealth += 5;
        // The stat texts on the win panel are updated right away. The stats are written to disk
        // only by playerData.Save at the end of GainExperience.
        PlayerData.playerOneAttack += 1;
        p1Health.text = string.Empty + PlayerData.playerOneHealth;
        p1Attack.text = string.Empty + PlayerData.playerOneAttack;
        //PLAYER 2
        PlayerData.playerTwoLvl++;
        p2Level.text = "Level: " + PlayerData.playerTwoLvl;
        //stats up
        PlayerData.playerTwoHealth += 5;
        PlayerData.playerTwoAttack += 1;
        p2Health.text = string.Empty + PlayerData.playerTwoHealth;
        p2Attack.text = string.Empty + PlayerData.playerTwoAttack;
        //PLAYER 3
        PlayerData.playerThreeLvl++;
        p3Level.text = "Level: " + PlayerData.playerThreeLvl;
        //stats up
        PlayerData.playerThreeHealth += 5;
        PlayerData.playerThreeAttack += 1;
        p3Health.text = string.Empty + PlayerData.playerThreeHealth;
        p3Attack.text = string.Empty + PlayerData.playerThreeAttack;
    }//levelup

//--------------------------BONUS RANDOM--------------------------

    public void BonusAttack()
    {

        // Unity's integer Random.Range excludes its upper bound, so the roll is 1 to 5 and gives
        // twice that many hits. Example: a roll of 3 gives 6 hits.
        int randomBonusTimes = Random.Range(1,6);
        if(randomBonusTimes == 1)
        {
            StartCoroutine(AttackAttack(2));
        }
        if(randomBonusTimes == 2)
        {
            StartCoroutine(AttackAttack(4));
        }
        if(randomBonusTimes == 3)
        {
            StartCoroutine(AttackAttack(6));
        }
        if(randomBonusTimes == 4)
        {
            StartCoroutine(AttackAttack(8));
        }
        if(randomBonusTimes == 5)
        {
            StartCoroutine(AttackAttack(10));
        }


        //bonus zone becomes in active again
        bonusZone.SetActive(false);
    }//bonus

    /// <summary>
    /// Runs the given number of hero attacks one second apart, with the combo text counting them
    /// up.
    /// </summary>
    IEnumerator AttackAttack(int hits)
    {

        // The combo counts the hits made so far. Example: with 4 hits, the text goes "1x combo"
        // through "4x combo".
        int combo = 0;
        int attacks = hits;
        while(attacks > 0)
        {
            //attack
            HeroAttack();
            // After a hit that ends the battle, the remaining HeroAttack calls return without
            // dealing damage, but the combo text keeps counting.
            attacks--;
            combo++;
            comboText.text = string.Empty + combo + "x combo";
            yield return new WaitForSeconds(1f);
        }
        // The loop always leaves attacks at zero here, so the combo text is cleared after the last
        // hit.
        if(attacks == 0)
        {
            comboText.text = string.Empty;
        }

    }//enumerator

    /// <summary>
    /// Same music hand-over and _Menu load as Quit.
    /// </summary>
    public void MainMenu()
    {
        //stop music
        audioManager.FadeOutMusic("BattleMusic");
        audioManager.FadeOutMusic("LoseBGM");
        audioManager.FadeInMusic("Music");
        audioManager.PlaySound("ButtonClick");
        SceneManager.LoadScene("_Menu");
    }

    /// <summary>
    /// Adds the level reward and the slot's staticBalance to the gold coins and saves them. If this
    /// is the first clear of the level, it records that before returning to the story scene.
    /// </summary>
    public void NextLevel()
    {
        // Stops Update from rewriting the coin texts while the scene changes.
        nextLevelClicked = true;
        audioManager.PlaySound("ButtonClick");
        //add balance too
        CoinManager.goldCoins += levelManager.levelCoinsWin + GameInfo.staticBalance;
        coinManager.Save();
        // Save and then Load keep CoinManager's static balance the same as what is stored.
        coinManager.Load();
        //stop music
        audioManager.FadeOutMusic("BattleMusic");
        audioManager.FadeOutMusic("WinBGM");
        audioManager.FadeInMusic("Music");
        // Each chapter level is recorded only the first time it is beaten. The level flag is saved
        // before the scene loads, and levelOn tells the story scene where the player stands.
        if(LevelData.currentLevel == 26 && !Chapter2Data.level1)
        {
            // Levels 26 to 50 map to Chapter2Data flags level1 to level25, that is currentLevel
            // minus 25. Example: currentLevel 30 sets level5 and stores 30 as levelOn.
            Chapter2Data.level1 = true;
            chapterData.Save();
            LevelData.levelOn = 26;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 27 && !Chapter2Data.level2)
        {
            Chapter2Data.level2 = true;
            chapterData.Save();
            LevelData.levelOn = 27;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 28 && !Chapter2Data.level3)
        {
            Chapter2Data.level3 = true;
            chapterData.Save();
            LevelData.levelOn = 28;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 29 && !Chapter2Data.level4)
        {
            Chapter2Data.level4 = true;
            chapterData.Save();
            LevelData.levelOn = 29;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 30 && !Chapter2Data.level5)
        {
            Chapter2Data.level5 = true;
            chapterData.Save();
            LevelData.levelOn = 30;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 31 && !Chapter2Data.level6)
        {
            Chapter2Data.level6 = true;
            chapterData.Save();
            LevelData.levelOn = 31;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 32 && !Chapter2Data.level7)
        {
            Chapter2Data.level7 = true;
            chapterData.Save();
            LevelData.levelOn = 32;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 33 && !Chapter2Data.level8)
        {
            Chapter2Data.level8 = true;
            chapterData.Save();
            LevelData.levelOn = 33;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 34 && !Chapter2Data.level9)
        {
            Chapter2Data.level9 = true;
            chapterData.Save();
            LevelData.levelOn = 34;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 35 && !Chapter2Data.level10)
        {
            Chapter2Data.level10 = true;
            chapterData.Save();
            LevelData.levelOn = 35;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 36 && !Chapter2Data.level11)
        {
            Chapter2Data.level11 = true;
            chapterData.Save();
            LevelData.levelOn = 36;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 37 && !Chapter2Data.level12)
        {
            Chapter2Data.level12 = true;
            chapterData.Save();
            LevelData.levelOn = 37;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 38 && !Chapter2Data.level13)
        {
            Chapter2Data.level13 = true;
            chapterData.Save();
            LevelData.levelOn = 38;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 39 && !Chapter2Data.level14)
        {
            Chapter2Data.level14 = true;
            chapterData.Save();
            LevelData.levelOn = 39;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 40 && !Chapter2Data.level15)
        {
            Chapter2Data.level15 = true;
            chapterData.Save();
            LevelData.levelOn = 40;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 41 && !Chapter2Data.level16)
        {
            Chapter2Data.level16 = true;
            chapterData.Save();
            LevelData.levelOn = 41;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 42 && !Chapter2Data.level17)
        {
            Chapter2Data.level17 = true;
            chapterData.Save();
            LevelData.levelOn = 42;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 43 && !Chapter2Data.level18)
        {
            Chapter2Data.level18 = true;
            chapterData.Save();
            LevelData.levelOn = 43;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 44 && !Chapter2Data.level19)
        {
            Chapter2Data.level19 = true;
            chapterData.Save();
            LevelData.levelOn = 44;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 45 && !Chapter2Data.level20)
        {
            Chapter2Data.level20 = true;
            chapterData.Save();
            LevelData.levelOn = 45;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 46 && !Chapter2Data.level21)
        {
            Chapter2Data.level21 = true;
            chapterData.Save();
            LevelData.levelOn = 46;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 47 && !Chapter2Data.level22)
        {
            Chapter2Data.level22 = true;
            chapterData.Save();
            LevelData.levelOn = 47;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 48 && !Chapter2Data.level23)
        {
            Chapter2Data.level23 = true;
            chapterData.Save();
            LevelData.levelOn = 48;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 49 && !Chapter2Data.level24)
        {
            Chapter2Data.level24 = true;
            chapterData.Save();
            LevelData.levelOn = 49;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if(LevelData.currentLevel == 50 && !Chapter2Data.level25)
        {
            Chapter2Data.level25 = true;
            chapterData.Save();
            LevelData.levelOn = 50;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        // A level beaten before goes back to the story scene too.
        SceneManager.LoadScene("Story");
    }
}//egl
