/*
 * Runs one chapter-three battle scene in which the heroes' pooled health and the enemies' pooled
 * health are worn down by HeroAttack and EnemyAttack, each scaled by the multiplier that
 * CheckAttackMultiplier takes from the static betSize. Awake finds the shared managers and loads
 * the level table; Start then spends a life, loads the hero stats and builds both health bars from
 * them and from levelManager. Every attack flashes the side that was hit, updates its bar and
 * text, and calls EndGameCheck. EndGameCheck sets gameEnd and shows the win or lose screen; a win
 * refunds the life and runs GainExperience. NextLevel banks the coins, records chapter progress
 * and loads the Story scene, while the power-up, menu, lives and ad handlers change saved counts
 * and panels along the way.
 */
using CSFramework;
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Each retry reloads the "ChapterThree" scene, so every battle starts with a fresh instance whose
/// private fields begin at their defaults; only static values carry across.
/// </summary>
public class ChapterThreeAttackManager : MonoBehaviour
{
    /// <summary>
    /// These manager references are null until Awake fills them from the "GameManagers" object.
    /// </summary>
    PlayerData playerData;
    CoinManager coinManager;
    ItemData itemData;
    GameData gameData;
    LevelData levelData;

    public CustomSlot slot;
    AudioManager audioManager;
    public ChapterThreeManager levelManager;
    public Chapter3Data chapterData;

    /// <summary>
    /// Static, so the value set before a scene load still holds in the battle;
    /// CheckAttackMultiplier reads it before every attack.
    /// </summary>
    public static int betSize;

    string path = "levels";
    /// <summary>
    /// Level table indexed by hero level minus one; it gives each experience bar its minimum and
    /// maximum.
    /// </summary>
    LevelContainer lc;

    public Image hero1;
    public Image hero2;
    public Image hero3;
    /// <summary>
    /// Damage multiplier, set to 1 in Start and recomputed from betSize at the start of each
    /// attack.
    /// </summary>
    float attackTimes;
    public Slider heroHealthSlider;
    /// <summary>
    /// One shared pool for all three heroes, not separate health per hero.
    /// </summary>
    float heroHealth;
    public Text heroHealthText;
    /// <summary>
    /// Overwritten in Start with the summed hero health, so any value set in the Inspector is
    /// replaced.
    /// </summary>
    public float startingHeroHealth;
    
    public Image enemy1;
    public Image enemy2;
    public Image enemy3;
    public Slider enemyHealthSlider;
    float enemyHealth;
    public Text enemyHealthText;
    int randomTarget;
    /// <summary>
    /// Set by EndGameCheck when the battle ends; after that both attack methods do nothing and
    /// Update keeps refreshing the coin labels.
    /// </summary>
    bool gameEnd;
    public float startingEnemyHealth;
    public GameObject lastMinHeal;
    /// <summary>
    /// Becomes true when the last-minute heal is taken or declined, so the offer appears at most
    /// once per battle.
    /// </summary>
    bool usedLastMinHeal;

    public int levelExp;
    private int gameBalance;
    public GameObject endGameScreen;
    public GameObject winScreen;
    public GameObject loseScreen;
    public Image endScreenP1;
    public Image endScreenP2;
    public Image endScreenP3;
    public Text p1Health;
    public Text p1Attack;
    public Text p1Level;
    public Text p2Health;
    public Text p2Attack;
    public Text p2Level;
    public Text p3Health;
    public Text p3Attack;
    public Text p3Level;
    public Slider p1Slider;
    public Slider p2Slider;
    public Slider p3Slider;
    public Text coinsWon;
    public Text levelCoinsWon;
    public Text totalCoins;
    /// <summary>
    /// Set by NextLevel after the coins are added to goldCoins; Update stops at that point, because
    /// its total would otherwise count the level's coins twice.
    /// </summary>
    bool nextLevelClicked;

    public Image p1Lose;
    public Image p2Lose;
    public Image p3Lose;
    public Text loseText;

    public Image bonusEnemy1;
    public Image bonusEnemy2;
    public Image bonusEnemy3;
    public GameObject bonusZone;
    public Text comboText;

    public Text healPowerUp;
    public Text attackPowerUp;
    public Text spinsPowerUp;
    public Button healButton;
    public Button attackButton;
    public Button spinsButton;
    public Image healPowerUpImage;
    public Image attackPowerUpImage;
    public Image spinsPowerUpImage;
    /// <summary>
    /// Once set, this flag stays true for the rest of the battle, and every later HeroAttack deals
    /// its damage twice.
    /// </summary>
    bool doubleAttack;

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

    /// <summary>
    /// Every sprite under Resources/Backgrounds; Start picks one with levelManager.backgroundImage
    /// as the index.
    /// </summary>
    private Sprite[] backgroundImage;
    public Image gameBackground;

    /// <summary>
    /// Runs before Start, so the managers and the level table already exist when Start loads player
    /// data. If no object named "GameManagers" is found, the component lookups throw a
    /// NullReferenceException.
    /// </summary>
    void Awake()
    {
        lc = LevelContainer.Load(path);
        backgroundImage = Resources.LoadAll<Sprite>("Backgrounds");
        GameObject gameManagers = GameObject.Find("GameManagers");
        // PlayerData, GameData and LevelData may sit on child objects, but CoinManager and
        // ItemData are looked up only on the "GameManagers" object itself.
        playerData = (PlayerData)gameManagers.GetComponentInChildren(typeof(PlayerData));
        coinManager = (CoinManager)gameManagers.GetComponent(typeof(CoinManager));
        itemData = (ItemData)gameManagers.GetComponent(typeof(ItemData));
        gameData = (GameData)gameManagers.GetComponentInChildren(typeof(GameData));
        levelData = (LevelData)gameManagers.GetComponentInChildren(typeof(LevelData));

        audioManager = AudioManager.instance;
    }

    /// <summary>
    /// Order matters here: playerData.Load must run before the static hero stats are summed into
    /// the health pool. The life spent by loseALife at the start is given back only by a win in
    /// EndGameCheck.
    /// </summary>
    void Start()
    {
        comboText.text = string.Empty;
        attackTimes = 1;
        audioManager.FadeOutMusic("Music");
        audioManager.FadeInMusic("BattleMusic");

        LivesTimingManagement.loseALife();

        
        playerData.Load();

        // Example: hero healths 40, 35 and 25 give a pool of 100, a slider running from 100 at
        // full, and the text "100/100".
        heroHealth = PlayerData.playerOneHealth + PlayerData.playerTwoHealth + PlayerData.playerThreeHealth;
        heroHealthSlider.maxValue = heroHealth;
        heroHealthSlider.value = heroHealth;
        startingHeroHealth = heroHealth;

        // "F0" rounds the float health to a whole number for display only; the float value keeps
        // its fraction.
        heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");

        enemyHealth = levelManager.enemyHealth;
        enemyHealthSlider.maxValue = enemyHealth;
        enemyHealthSlider.value = enemyHealth;
        startingEnemyHealth = enemyHealth;
        enemyHealthText.text = string.Empty + enemyHealth.ToString("F0") + "/" + startingEnemyHealth.ToString("F0");
        
        hero1.GetComponent<Image>().sprite = levelManager.hero1;
        hero2.GetComponent<Image>().sprite = levelManager.hero2;
        hero3.GetComponent<Image>().sprite = levelManager.hero3;
        enemy1.GetComponent<Image>().sprite = levelManager.enemy1;
        enemy2.GetComponent<Image>().sprite = levelManager.enemy2;
        enemy3.GetComponent<Image>().sprite = levelManager.enemy3;
        // levelManager.backgroundImage must be a valid index into the sprites loaded from
        // Backgrounds.
        gameBackground.sprite = backgroundImage[levelManager.backgroundImage];

        // A power-up whose saved count is zero starts disabled and dimmed to half alpha; the
        // handlers below run the same check after each use.
        healPowerUp.text = string.Empty + ItemData.healAll;
        if (ItemData.healAll == 0)
        {
            healButton.interactable = false;
            healPowerUpImage.color = new Color(1, 1, 1, 0.5f);
        }
        attackPowerUp.text = string.Empty + ItemData.doubleAttack;
        if (ItemData.doubleAttack == 0)
        {
            attackButton.interactable = false;
            attackPowerUpImage.color = new Color(1, 1, 1, 0.5f);
        }
        spinsPowerUp.text = string.Empty + ItemData.freeSpins;
        if (ItemData.freeSpins == 0)
        {
            spinsButton.interactable = false;
            spinsPowerUpImage.color = new Color(1, 1, 1, 0.5f);
        }
    }

    /// <summary>
    /// While the end screen is up and NextLevel hasn't run, these labels are rebuilt every frame
    /// from the static balances. Example: levelCoinsWin 500, staticBalance 2000 and goldCoins 10000
    /// show "Total Coins Won: 2,500" and a total of 12,500.
    /// </summary>
    void Update()
    {
        if (gameEnd && nextLevelClicked == false)
        {
            levelCoinsWon.text = "Beating Level: " + levelManager.levelCoinsWin.ToString("N0");
            coinsWon.text = "Total Coins Won: " + (GameInfo.staticBalance + levelManager.levelCoinsWin).ToString("N0");
            totalCoins.text = "Total Coins\n" + (CoinManager.goldCoins + (levelManager.levelCoinsWin + GameInfo.staticBalance)).ToString("N0");
        }
    }

    /// <summary>
    /// The multiplier is refreshed first, so damage always follows the current betSize. Damage is
    /// the sum of the three hero attack stats times attackTimes, applied a second time under
    /// doubleAttack. Example: attacks 5, 4 and 3 at betSize 5 give 12 × 1.25 = 15, or 30 when
    /// doubled.
    /// </summary>
    public void HeroAttack() //The Heroes attack, ie ENTERED BY USER
    {
        CheckAttackMultiplier();

        if (!gameEnd)
        {
            StartCoroutine(Attacked("enemy"));
            // Enemy health may drop below zero; EndGameCheck treats any value of zero or less as a
            // win, and the text then shows the negative number.
            enemyHealth = enemyHealth - ((PlayerData.playerOneAttack + PlayerData.playerTwoAttack + PlayerData.playerThreeAttack) * attackTimes);
            if (doubleAttack == true)
            {
                enemyHealth = enemyHealth - ((PlayerData.playerOneAttack + PlayerData.playerTwoAttack + PlayerData.playerThreeAttack) * attackTimes);
            }
            enemyHealthText.text = string.Empty + enemyHealth.ToString("F0") + "/" + startingEnemyHealth.ToString("F0");
            enemyHealthSlider.value = enemyHealth;
            EndGameCheck(0);
        }
    }

    /// <summary>
    /// Enemy damage is levelManager.enemyAttackPower times the same bet multiplier, so a higher bet
    /// makes the enemy hit harder too. The last-minute heal is offered only if this hit did not end
    /// the battle.
    /// </summary>
    public void EnemyAttack() //The Enemy's attack, ie. COMPUTER ENTERED
    {
        CheckAttackMultiplier();

        if (!gameEnd)
        {
            StartCoroutine(Attacked("player"));
            heroHealth = heroHealth - (levelManager.enemyAttackPower * attackTimes);
            heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");
            heroHealthSlider.value = heroHealth;
            EndGameCheck(0);

            if (usedLastMinHeal == false && gameEnd == false)
            {
                // Ten percent of the starting pool; for example, a start of 200 gives a threshold
                // of 20.
                float tenPercentHp = (startingHeroHealth / 100 * 10);
                
                // Both conditions are needed: health at or below the threshold and a balance
                // strictly above 1500, which matches the 1500 that LastMinHeal charges.
                if (heroHealth <= tenPercentHp && GameInfo.staticBalance > 1500)
                {
                    lastMinHeal.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Blinks the three images of the side that was hit six times, 0.1 seconds apart, for 0.6
    /// seconds in all. The first image's alpha, read as text "0" or "1", picks the next state for
    /// all three. With an even count of toggles, the images end at the alpha they started with.
    /// Only "player" and "enemy" select targets.
    /// </summary>
    IEnumerator Attacked(string who)
    {
        var flashes = 6;
        // Local targets: a flash of the other side started meanwhile keeps its own.
        Image attacked1 = null, attacked2 = null, attacked3 = null;
        if (who == "player")
        {
            attacked1 = hero1;
            attacked2 = hero2;
            attacked3 = hero3;
        }
        if (who == "enemy")
        {
            attacked1 = enemy1;
            attacked2 = enemy2;
            attacked3 = enemy3;
        }
        while (flashes > 0)
        {
            switch (attacked1.color.a.ToString())
            {
                case "0":
                    flashes--;
                    attacked1.color = new Color(1, 1, 1, 1);
                    attacked2.color = new Color(1, 1, 1, 1);
                    attacked3.color = new Color(1, 1, 1, 1);
                    yield return new WaitForSeconds(0.1f);
                    break;
                case "1":
                    flashes--;
                    attacked1.color = new Color(1, 1, 1, 0);
                    attacked2.color = new Color(1, 1, 1, 0);
                    attacked3.color = new Color(1, 1, 1, 0);
                    yield return new WaitForSeconds(0.1f);
                    break;
            }
        }
    }

    /// <summary>
    /// Sets health to half the starting pool rather than adding to it; for example, a start of 200
    /// leaves 100 whatever was left before. It then calls slot.gameInfo.TakeCost with -1500 and
    /// marks the offer as used.
    /// </summary>
    public void LastMinHeal()
    {
        heroHealth = startingHeroHealth / 2;
        heroHealthSlider.value = startingHeroHealth / 2;
        heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");
        slot.gameInfo.TakeCost(-1500);
        lastMinHeal.SetActive(false);
        usedLastMinHeal = true;
    }

    /// <summary>
    /// Declining also sets usedLastMinHeal, so EnemyAttack won't show the offer again in this
    /// battle.
    /// </summary>
    public void CloseLastMinHeal()
    {
        lastMinHeal.SetActive(false);
        usedLastMinHeal = true;
    }

    /// <summary>
    /// Maps bet sizes to multipliers: 1→1, 2→1.1, 5→1.25, 10→1.75, 25→2.5, 100→10, 1000→100. Any
    /// other betSize leaves attackTimes at its last value, which is 1 from Start if nothing matched
    /// yet.
    /// </summary>
    void CheckAttackMultiplier()
    {
        if (betSize == 1)
        {
            print("Bet size is 1");
            attackTimes = 1;
        }

        else if (betSize == 2)
        {
            print("Bet size is 2");
            attackTimes = 1.1f;
        }

        else if (betSize == 5)
        {
            print("Bet size is 5");
            attackTimes = 1.25f;
        }

        else if (betSize == 10)
        {
            print("Bet size is 10");
            attackTimes = 1.75f;
        }

        else if (betSize == 25)
        {
            print("Bet size is 25");
            attackTimes = 2.5f;
        }

        else if (betSize == 100)
        {
            print("Bet size is 25");
            attackTimes = 10;
        }

        else if (betSize == 1000)
        {
            print("Bet size is 25");
            attackTimes = 100;
        }
    }

    /// <summary>
    /// Restores the full starting pool, then spends one saved heal. This method does not check the
    /// count itself; the button being disabled at zero is what stops further use.
    /// </summary>
    public void HealPowerUp()
    {
        heroHealth = startingHeroHealth;
        heroHealthSlider.value = startingHeroHealth;
        heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");
        ItemData.healAll--;
        itemData.Save();
        healPowerUp.text = string.Empty + ItemData.healAll;
        if (ItemData.healAll == 0)
        {
            healButton.interactable = false;
            healPowerUpImage.color = new Color(1, 1, 1, 0.5f);
        }
    }

    /// <summary>
    /// Only sets the flag and spends one saved item; the doubling takes effect inside HeroAttack on
    /// every later hit.
    /// </summary>
    public void AttackPowerUp()
    {
        doubleAttack = true;

        ItemData.doubleAttack--;
        itemData.Save();
        attackPowerUp.text = string.Empty + ItemData.doubleAttack;
        if (ItemData.doubleAttack == 0)
        {
            attackButton.interactable = false;
            attackPowerUpImage.color = new Color(1, 1, 1, 0.5f);
        }
    }

    /// <summary>
    /// Gives the slot five free spins and calls its SwitchMode, then spends one saved item and
    /// saves the count.
    /// </summary>
    public void SpinsPowerUp()
    {
        slot.AddFreeSpin(5);
        slot.SwitchMode();
        ItemData.freeSpins--;
        itemData.Save();
        spinsPowerUp.text = string.Empty + ItemData.freeSpins;
        if (ItemData.freeSpins == 0)
        {
            spinsButton.interactable = false;
            spinsPowerUpImage.color = new Color(1, 1, 1, 0.5f);
        }
    }

    /// <summary>
    /// Disables the button that matches the stored setting, so only the opposite choice can be
    /// clicked.
    /// </summary>
    public void InGameMenu()
    {
        audioManager.PlaySound("ButtonClick", false);
        inGameMenuPanel.SetActive(true);
        if (GameData.gameAudio == true)
        {
            audioOn.interactable = false;
            audioOff.interactable = true;
        }
        else
        {

            audioOn.interactable = true;
            audioOff.interactable = false;
        }

        if (GameData.gameSFX == true)
        {
            SFXOn.interactable = false;
            SFXOff.interactable = true;
        }
        else
        {

            SFXOn.interactable = true;
            SFXOff.interactable = false;
        }
    }

    /// <summary>
    /// The flag is stored and read back before audioManager.MuteMusic runs; the On and Off handlers
    /// both call the same MuteMusic after changing the flag.
    /// </summary>
    public void GameMusicOn()
    {
        GameData.gameAudio = true;
        gameData.Save();
        gameData.Load();
        audioOn.interactable = false;
        audioOff.interactable = true;
        audioManager.MuteMusic();
    }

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
    /// Same pattern as the music handlers, using the SFX flag and MuteSFX.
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
    /// A retry reloads the "ChapterThree" scene, and its Start spends another life. With no lives
    /// left, both no-lives panels are shown instead.
    /// </summary>
    public void RetryMenu() {
        audioManager.PlaySound("ButtonClick", false);
        if (LifeData.lives > 0)
        {
            audioManager.FadeOutMusic("BattleMusic");
            audioManager.FadeOutMusic("LoseBGM");
            audioManager.FadeInMusic("Music");
            SceneManager.LoadScene("ChapterThree");
        }
        else
        {
            noLivesPanelRetry.SetActive(true);
            noLivesPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Same behaviour as RetryMenu, for the button on the end-game screen.
    /// </summary>
    public void RetryEndGame() {
        audioManager.PlaySound("ButtonClick", false);
        if (LifeData.lives > 0)
        {
            audioManager.FadeOutMusic("BattleMusic");
            audioManager.FadeOutMusic("LoseBGM");
            audioManager.FadeInMusic("Music");
            SceneManager.LoadScene("ChapterThree");
        }
        else
        {
            noLivesPanelRetry.SetActive(true);
            noLivesPanel.SetActive(true);
        }
    }

    /// <summary>
    /// A full refill costs 40000 gold; the check is &gt;=, so exactly 40000 is enough and leaves 0.
    /// Otherwise both "no ads" panels show the not-enough-coins message.
    /// </summary>
    public void BuyFullLives()
    {
        if (CoinManager.goldCoins >= 40000)
        {
            LivesTimingManagement.refillLivesPurchased();
            CoinManager.goldCoins -= 40000;
            coinManager.Save();
            noLivesPanel.SetActive(false);
            noLivesPanelRetry.SetActive(false);
        }
        else
        {
            noAds.SetActive(true);
            noAdsRetry.SetActive(true);
            noAdsText.text = "Sorry\nYou do not have enough gold coins for this.";
            noAdsRetryText.text = "Sorry\nYou do not have enough gold coins for this.";
        }
    }

    /// <summary>
    /// Shows the Unity Ads "rewardedVideo" placement; the outcome arrives later through
    /// HandleShowResult.
    /// </summary>
    public void WatchVideo()
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleShowResult;
        Advertisement.Show("rewardedVideo", options);
    }

    /// <summary>
    /// Only a finished ad grants a life and closes the panels. A skipped ad gives nothing, and a
    /// failed one shows the no-ads message on both panels.
    /// </summary>
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                LivesTimingManagement.AddLife();
                CloseNoLivesPanel();
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                noAds.SetActive(true);
                noAdsRetry.SetActive(true);
                noAdsText.text = "Sorry\nWe current have no ads to show at the moment.";
                noAdsRetryText.text = "Sorry\nWe current have no ads to show at the moment.";
                break;
        }
    }

    public void CloseNoAd()
    {
        noAds.SetActive(false);
        noAdsRetry.SetActive(false);
    }

    /// <summary>
    /// Closes both the no-ads and the no-lives panels, including their retry copies.
    /// </summary>
    public void CloseNoLivesPanel()
    {
        noAds.SetActive(false);
        noAdsRetry.SetActive(false);
        noLivesPanel.SetActive(false);
        noLivesPanelRetry.SetActive(false);
    }

    /// <summary>
    /// Switches the music back and returns to the "_Menu" scene; MainMenu does the same.
    /// </summary>
    public void Quit()
    {
        audioManager.FadeOutMusic("BattleMusic");
        audioManager.FadeOutMusic("LoseBGM");
        audioManager.FadeInMusic("Music");
        audioManager.PlaySound("ButtonClick", false);
        SceneManager.LoadScene("_Menu");
    }

    private void OnApplicationQuit()
    {
    }

    public void CloseInGameMenu()
    {
        audioManager.PlaySound("ButtonClick", false);
        inGameMenuPanel.SetActive(false);    
    }

    /// <summary>
    /// Runs three independent checks: enemy health at zero or below (win), hero health at zero or
    /// below (loss), and gameOver == 1 (loss by running out of coins). Every call in this class
    /// passes 0. Each branch sets gameEnd and clears the slot's bonuses and free spins.
    /// </summary>
    public void EndGameCheck(int gameOver)
    {
        if (enemyHealth <= 0)
        {
            // add a life for winning
            LivesTimingManagement.AddLife();
            audioManager.FadeOutMusic("BattleMusic");
            audioManager.FadeInMusic("WinBGM");
            gameEnd = true;
            slot.gameInfo.bonuses = 0;
            slot.gameInfo.freeSpins = 0;
            endGameScreen.SetActive(true);
            winScreen.SetActive(true);
            // LoadImagesC.textures is indexed by the level's hero texture indices, so those
            // indices must be in range.
            endScreenP1.sprite = LoadImagesC.textures[levelManager.hero1Texture];
            endScreenP2.sprite = LoadImagesC.textures[levelManager.hero2Texture];
            endScreenP3.sprite = LoadImagesC.textures[levelManager.hero3Texture];
            p1Health.text = string.Empty + PlayerData.playerOneHealth;
            p1Attack.text = string.Empty + PlayerData.playerOneAttack;
            p1Level.text = "Level: " + PlayerData.playerOneLvl;
            // Hero levels start at 1, so level 1 reads table entry 0; a level above the table size
            // would go out of range.
            p1Slider.minValue = lc.levels[PlayerData.playerOneLvl - 1].minValue;
            p1Slider.maxValue = lc.levels[PlayerData.playerOneLvl - 1].maxValue;
            p1Slider.value = PlayerData.playerOneExp;
            p2Health.text = string.Empty + PlayerData.playerTwoHealth;
            p2Attack.text = string.Empty + PlayerData.playerTwoAttack;
            p2Level.text = "Level: " + PlayerData.playerTwoLvl;
            p2Slider.minValue = lc.levels[PlayerData.playerTwoLvl - 1].minValue;
            p2Slider.maxValue = lc.levels[PlayerData.playerTwoLvl - 1].maxValue;
            p2Slider.value = PlayerData.playerTwoExp;
            p3Health.text = string.Empty + PlayerData.playerThreeHealth;
            p3Attack.text = string.Empty + PlayerData.playerThreeAttack;
            p3Level.text = "Level: " + PlayerData.playerThreeLvl;
            p3Slider.minValue = lc.levels[PlayerData.playerThreeLvl - 1].minValue;
            p3Slider.maxValue = lc.levels[PlayerData.playerThreeLvl - 1].maxValue;
            p3Slider.value = PlayerData.playerThreeExp;

            // The level's experience reward is copied here and then animated into the bars by
            // GainExperience.
            levelExp = levelManager.levelExp;
            StartCoroutine(GainExperience(levelExp));

            levelCoinsWon.text = "Beating Level: " + levelManager.levelCoinsWin.ToString("N0");
            coinsWon.text = "Total Coins Won: " + (GameInfo.staticBalance + levelManager.levelCoinsWin).ToString("N0");
            totalCoins.text = "Total Coins\n" + (CoinManager.goldCoins + (levelManager.levelCoinsWin + GameInfo.staticBalance)).ToString("N0");
        }

        // No life is added on a loss, so the life spent in Start stays spent.
        if (heroHealth <= 0)
        {
            audioManager.FadeOutMusic("BattleMusic");
            audioManager.FadeInMusic("LoseBGM");
            gameEnd = true;
            slot.gameInfo.bonuses = 0;
            slot.gameInfo.freeSpins = 0;
            endGameScreen.SetActive(true);
            loseScreen.SetActive(true);
            p1Lose.sprite = LoadImagesC.textures[levelManager.hero1Texture];
            p2Lose.sprite = LoadImagesC.textures[levelManager.hero2Texture];
            p3Lose.sprite = LoadImagesC.textures[levelManager.hero3Texture];
            loseText.text = "Oh No!\nThe monsters killed you!\n\nYou have " + LifeData.lives + " lives left to try again!";
        }

        // Shows the same lose screen as a hero defeat, with a message about running out of coins.
        if (gameOver == 1)
        {
            audioManager.FadeOutMusic("BattleMusic");
            audioManager.FadeInMusic("LoseBGM");
            gameEnd = true;
            slot.gameInfo.bonuses = 0;
            slot.gameInfo.freeSpins = 0;
            endGameScreen.SetActive(true);
            loseScreen.SetActive(true);
            p1Lose.sprite = LoadImagesC.textures[levelManager.hero1Texture];
            p2Lose.sprite = LoadImagesC.textures[levelManager.hero2Texture];
            p3Lose.sprite = LoadImagesC.textures[levelManager.hero3Texture];
            loseText.text = "Unlucky\nYou ran out of coins!\n\nYou have " + LifeData.lives + " left to try again!";
        }
    }

    /// <summary>
    /// Adds one experience point per step to each of the three bars, one step every 0.025 seconds;
    /// for example, 40 points take about one second. When a bar is already full before a step, its
    /// range is reloaded from the level table. All three heroes level up together through LevelUp,
    /// which is triggered by the third bar. Player data is saved once, after the loop ends.
    /// </summary>
    IEnumerator GainExperience(int levelExp)
    {
        var exp = levelExp;
        while (exp > 0)
        {
            if (p1Slider.value == p1Slider.maxValue)
            {
                p1Slider.minValue = lc.levels[PlayerData.playerOneLvl - 1].minValue;
                p1Slider.maxValue = lc.levels[PlayerData.playerOneLvl - 1].maxValue;
            }
            p1Slider.value = p1Slider.value + 1;
            // The bar's value is the stored experience, so the static value follows the animation
            // point by point.
            PlayerData.playerOneExp = (int)p1Slider.value;

            if (p2Slider.value == p2Slider.maxValue)
            {
                p2Slider.minValue = lc.levels[PlayerData.playerTwoLvl - 1].minValue;
                p2Slider.maxValue = lc.levels[PlayerData.playerTwoLvl - 1].maxValue;
            }
            p2Slider.value = p2Slider.value + 1;
            PlayerData.playerTwoExp = (int)p2Slider.value;

            if (p3Slider.value == p3Slider.maxValue)
            {
                // LevelUp runs before the range is reloaded, so the new range comes from the next
                // level's table entry.
                LevelUp();
                p3Slider.minValue = lc.levels[PlayerData.playerThreeLvl - 1].minValue;
                p3Slider.maxValue = lc.levels[PlayerData.playerThreeLvl - 1].maxValue;
            }
            p3Slider.value = p3Slider.value + 1;
            PlayerData.playerThreeExp = (int)p3Slider.value;
            exp--;
            yield return new WaitForSeconds(0.025f);
        }
        playerData.Save();
    }

    /// <summary>
    /// Raises every hero by one level, 5 health and 1 attack; for example, level 3 with 40 health
    /// and attack 5 becomes level 4 with 45 and 6. The battle's health pool only uses the new stats
    /// when a later Start sums them again.
    /// </summary>
    void LevelUp()
    {
        PlayerData.playerOneLvl++;
        p1Level.text = "Level: " + PlayerData.playerOneLvl;
        PlayerData.playerOneHealth = PlayerData.playerOneHealth + 5;
        PlayerData.playerOneAttack = PlayerData.playerOneAttack + 1;
        p1Health.text = string.Empty + PlayerData.playerOneHealth;
        p1Attack.text = string.Empty + PlayerData.playerOneAttack;

        PlayerData.playerTwoLvl++;
        p2Level.text = "Level: " + PlayerData.playerTwoLvl;
        PlayerData.playerTwoHealth = PlayerData.playerTwoHealth + 5;
        PlayerData.playerTwoAttack = PlayerData.playerTwoAttack + 1;
        p2Health.text = string.Empty + PlayerData.playerTwoHealth;
        p2Attack.text = string.Empty + PlayerData.playerTwoAttack;

        PlayerData.playerThreeLvl++;
        p3Level.text = "Level: " + PlayerData.playerThreeLvl;
        PlayerData.playerThreeHealth = PlayerData.playerThreeHealth + 5;
        PlayerData.playerThreeAttack = PlayerData.playerThreeAttack + 1;
        p3Health.text = string.Empty + PlayerData.playerThreeHealth;
        p3Attack.text = string.Empty + PlayerData.playerThreeAttack;
    }

    /// <summary>
    /// Random.Range with integers excludes the upper bound, so the roll is 1 to 5 and the hit count
    /// is twice the roll: 2, 4, 6, 8 or 10. The bonus zone is hidden at once while the hits play
    /// out.
    /// </summary>
    public void BonusAttack()
    {
        int randomAttackTimes = Random.Range(1, 6);
        if (randomAttackTimes == 1)
        {
            StartCoroutine(AttackAttack(2));
        }
        if (randomAttackTimes == 2)
        {
            StartCoroutine(AttackAttack(4));
        }
        if (randomAttackTimes == 3)
        {
            StartCoroutine(AttackAttack(6));
        }
        if (randomAttackTimes == 4)
        {
            StartCoroutine(AttackAttack(8));
        }
        if (randomAttackTimes == 5)
        {
            StartCoroutine(AttackAttack(10));
        }
        bonusZone.SetActive(false);
    }

    /// <summary>
    /// Calls HeroAttack once per second and counts the combo in comboText. Once gameEnd is set, the
    /// remaining hits deal no damage, but the combo count still runs to the end and the text is
    /// then cleared.
    /// </summary>
    IEnumerator AttackAttack(int hits)
    {
         var combo = 0;
         var attacks = hits;
         while (attacks > 0)
         {
            HeroAttack();
            attacks--;
            combo++;
            comboText.text = string.Empty + combo + "x combo";
            yield return new WaitForSeconds(1);
         }
        if (attacks == 0)
        {
            comboText.text = string.Empty;
        }
    }

    /// <summary>
    /// Returns to the "_Menu" scene, the same way Quit does.
    /// </summary>
    public void MainMenu()
    {
        audioManager.FadeOutMusic("BattleMusic");
        audioManager.FadeOutMusic("LoseBGM");
        audioManager.FadeInMusic("Music");
        audioManager.PlaySound("ButtonClick", false);
        SceneManager.LoadScene("_Menu");
    }

    /// <summary>
    /// Banks the win: goldCoins grows by levelCoinsWin plus staticBalance, then it is saved and
    /// reloaded. Example: 10000 + 500 + 2000 = 12500. Setting nextLevelClicked first stops Update
    /// from adding these coins into the total a second time.
    /// </summary>
    public void NextLevel()
    {
        nextLevelClicked = true;
        audioManager.PlaySound("ButtonClick", false);
        // Add bonus coins and total coins to coin manager
        CoinManager.goldCoins += (levelManager.levelCoinsWin + GameInfo.staticBalance);
        coinManager.Save();
        coinManager.Load();

        audioManager.FadeOutMusic("BattleMusic");
        audioManager.FadeOutMusic("WinBGM");
        audioManager.FadeInMusic("Music");

        // Levels 51 to 75 map to Chapter3Data flags level1 to level25 (flag number = currentLevel
        // − 50); for example, 57 sets level7. The first win on a level sets its flag and levelOn,
        // saves both, and loads Story.
        if (LevelData.currentLevel == 51 && Chapter3Data.level1 == false)
        {
            Chapter3Data.level1 = true;
            chapterData.Save();
            LevelData.levelOn = 51;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 52 && Chapter3Data.level2 == false)
        {
            Chapter3Data.level2 = true;
            chapterData.Save();
            LevelData.levelOn = 52;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 53 && Chapter3Data.level3 == false)
        {
            Chapter3Data.level3 = true;
            chapterData.Save();
            LevelData.levelOn = 53;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 54 && Chapter3Data.level4 == false)
        {
            Chapter3Data.level4 = true;
            chapterData.Save();
            LevelData.levelOn = 54;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 55 && Chapter3Data.level5 == false)
        {
            Chapter3Data.level5 = true;
            chapterData.Save();
            LevelData.levelOn = 55;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 56 && Chapter3Data.level6 == false)
        {
            Chapter3Data.level6 = true;
            chapterData.Save();
            LevelData.levelOn = 56;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 57 && Chapter3Data.level7 == false)
        {
            Chapter3Data.level7 = true;
            chapterData.Save();
            LevelData.levelOn = 57;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 58 && Chapter3Data.level8 == false)
        {
            Chapter3Data.level8 = true;
            chapterData.Save();
            LevelData.levelOn = 58;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 59 && Chapter3Data.level9 == false)
        {
            Chapter3Data.level9 = true;
            chapterData.Save();
            LevelData.levelOn = 59;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 60 && Chapter3Data.level10 == false)
        {
            Chapter3Data.level10 = true;
            chapterData.Save();
            LevelData.levelOn = 60;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 61 && Chapter3Data.level11 == false)
        {
            Chapter3Data.level11 = true;
            chapterData.Save();
            LevelData.levelOn = 61;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 62 && Chapter3Data.level12 == false)
        {
            Chapter3Data.level12 = true;
            chapterData.Save();
            LevelData.levelOn = 62;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 63 && Chapter3Data.level13 == false)
        {
            Chapter3Data.level13 = true;
            chapterData.Save();
            LevelData.levelOn = 63;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 64 && Chapter3Data.level14 == false)
        {
            Chapter3Data.level14 = true;
            chapterData.Save();
            LevelData.levelOn = 64;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 65 && Chapter3Data.level15 == false)
        {
            Chapter3Data.level15 = true;
            chapterData.Save();
            LevelData.levelOn = 65;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 66 && Chapter3Data.level16 == false)
        {
            Chapter3Data.level16 = true;
            chapterData.Save();
            LevelData.levelOn = 66;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 67 && Chapter3Data.level17 == false)
        {
            Chapter3Data.level17 = true;
            chapterData.Save();
            LevelData.levelOn = 67;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 68 && Chapter3Data.level18 == false)
        {
            Chapter3Data.level18 = true;
            chapterData.Save();
            LevelData.levelOn = 68;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 69 && Chapter3Data.level19 == false)
        {
            Chapter3Data.level19 = true;
            chapterData.Save();
            LevelData.levelOn = 69;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 70 && Chapter3Data.level20 == false)
        {
            Chapter3Data.level20 = true;
            chapterData.Save();
            LevelData.levelOn = 70;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 71 && Chapter3Data.level21 == false)
        {
            Chapter3Data.level21 = true;
            chapterData.Save();
            LevelData.levelOn = 71;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 72 && Chapter3Data.level22 == false)
        {
            Chapter3Data.level22 = true;
            chapterData.Save();
            LevelData.levelOn = 72;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 73 && Chapter3Data.level23 == false)
        {
            Chapter3Data.level23 = true;
            chapterData.Save();
            LevelData.levelOn = 73;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        if (LevelData.currentLevel == 74 && Chapter3Data.level24 == false)
        {
            Chapter3Data.level24 = true;
            chapterData.Save();
            LevelData.levelOn = 74;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }

        // Last level of the chapter: 75 maps to flag level25.
        if (LevelData.currentLevel == 75 && Chapter3Data.level25 == false)
        {
            Chapter3Data.level25 = true;
            chapterData.Save();
            LevelData.levelOn = 75;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        // A level beaten before goes back to the story scene too.
        SceneManager.LoadScene("Story");
    }
}
