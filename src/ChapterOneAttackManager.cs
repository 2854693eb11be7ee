/*
 * Runs one slot-driven battle scene: three heroes share one health pool and fight three enemies
 * whose stats, sprites and rewards come from levelManager. HeroAttack and EnemyAttack are the two
 * damage paths; both scale damage by the multiplier that CheckAttackMultiplier picks from the
 * static betSize, and both end in EndGameCheck. EndGameCheck sets gameEnd, which blocks any later
 * damage and opens the win or lose screen. On a win it also starts GainExperience, which fills the
 * heroes' experience sliders, and NextLevel then banks the coins and records progress. The
 * remaining public methods handle power-ups, audio toggles, lives, rewarded ads and scene changes.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using CSFramework;
using DG.Tweening;

public class ChapterOneAttackManager : MonoBehaviour
{
    /// <summary>
    /// Found in Awake as components on or under the "GameManagers" object; most game values
    /// themselves are read through static members of these classes.
    /// </summary>
    private PlayerData playerData;
	private CoinManager coinManager;
	private ItemData itemData;
    private GameData gameData;
    private LevelData levelData;
    public CustomSlot slot;
    private AudioManager audioManager;
    public ChapterOneManager levelManager;
    public Chapter1Data chapterData;

    /// <summary>
    /// Read by CheckAttackMultiplier before every attack. Only 1, 2, 5, 10, 25, 100 and 1000 map to
    /// a multiplier; any other value leaves attackTimes as it was.
    /// </summary>
    public static int betSize;

	private string path = "levels";
	/// <summary>
	/// Per-level experience ranges, indexed by hero level minus one when the experience sliders are
	/// set up.
	/// </summary>
	private LevelContainer lc;

    public Image hero1;
    public Image hero2;
    public Image hero3;
	/// <summary>
	/// Damage multiplier for both sides. Start sets it to 1 and CheckAttackMultiplier overwrites
	/// it.
	/// </summary>
	float attackTimes;
    public Slider heroHealthSlider;
    /// <summary>
    /// Combined remaining health of all three heroes. There is a single pool, not one value per
    /// hero.
    /// </summary>
    private float heroHealth;
    public Text heroHealthText;
    /// <summary>
    /// Public, but Start overwrites it with the summed hero health, so an Inspector value has no
    /// effect.
    /// </summary>
    public float startingHeroHealth;

    public Image enemy1;
    public Image enemy2;
    public Image enemy3;
    public Slider enemyHealthSlider;
    private float enemyHealth;
    public Text enemyHealthText;
    private int randomTarget;

    /// <summary>
    /// Set by EndGameCheck. Once true, HeroAttack and EnemyAttack change nothing, and Update starts
    /// refreshing the coin texts.
    /// </summary>
    private bool gameEnd = false;
    public float startingEnemyHealth;

	public GameObject lastMinHeal;
	/// <summary>
	/// Limits the last-minute heal offer to once per battle; LastMinHeal and CloseLastMinHeal both
	/// set it.
	/// </summary>
	private bool usedLastMinHeal = false;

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
    /// Set by NextLevel so Update stops rewriting the coin texts once the coins have been added to
    /// goldCoins.
    /// </summary>
    private bool nextLevelClicked = false;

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
    /// Set by AttackPowerUp and never cleared by any method of this class, so every later
    /// HeroAttack in this battle deals damage twice.
    /// </summary>
    private bool doubleAttack = false;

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
    /// Filled from the Resources "Backgrounds" folder in Awake and indexed in Start by
    /// levelManager.backgroundImage.
    /// </summary>
    Sprite[] backgroundImage;
    public Image gameBackground;

    void Awake(){

		// Loads the level ranges here rather than in Start, because EndGameCheck and
		// GainExperience index lc.levels.
		lc = LevelContainer.Load(path);

        backgroundImage = Resources.LoadAll<Sprite>("Backgrounds");

        // Every manager lookup below depends on this object being found; if it is absent, GM is
        // null and the first GetComponent call throws.
        GameObject GM = GameObject.Find("GameManagers");

        // PlayerData, GameData and LevelData are searched on GM and its children, whereas
        // CoinManager and ItemData must sit on GM itself.
        playerData = GM.GetComponentInChildren(typeof(PlayerData)) as PlayerData;
		coinManager = GM.GetComponent(typeof(CoinManager)) as CoinManager;
		itemData = GM.GetComponent(typeof(ItemData)) as ItemData;
        gameData = GM.GetComponentInChildren(typeof(GameData)) as GameData;
        levelData = GM.GetComponentInChildren(typeof(LevelData)) as LevelData;

        audioManager = AudioManager.instance;           

    }

    // Use this for initialization
    void Start () {
        comboText.text = string.Empty;
		attackTimes = 1;
        // Swaps the menu music for battle music; Retry, Quit, MainMenu and NextLevel reverse this.
        audioManager.FadeOutMusic("Music");
        audioManager.FadeInMusic("BattleMusic");

		// A life is spent on every entry to this scene, including the reloads made by RetryMenu
		// and RetryEndGame.
		LivesTimingManagement.loseALife ();

		// Player stats must be loaded before the pool is summed below. For example, heroes with
		// 40, 35 and 25 health give a pool and maximum of 100.
		playerData.Load ();

        heroHealth = PlayerData.playerOneHealth + PlayerData.playerTwoHealth + PlayerData.playerThreeHealth;
        heroHealthSlider.maxValue = heroHealth;
        heroHealthSlider.value = heroHealth;
        startingHeroHealth = heroHealth;
        heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");

        // The enemy side also uses one pool, taken from levelManager, with its starting value kept
        // as the maximum for the text and the slider.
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

        bonusEnemy1.sprite = levelManager.enemy1;
        bonusEnemy2.sprite = levelManager.enemy2;
        bonusEnemy3.sprite = levelManager.enemy3;

        // The index must be within the number of sprites found in Backgrounds, or this line
        // throws.
        gameBackground.sprite = backgroundImage[levelManager.backgroundImage];

        // Each power-up shows its stored count. At zero, its button is disabled and its icon drawn
        // at half alpha, which is the only guard against using a power-up with none left.
        healPowerUp.text = string.Empty + ItemData.healAll;
        if(ItemData.healAll == 0)
        {
            healButton.interactable = false;
            healPowerUpImage.color = new Color(1f, 1f, 1f, 0.5f);
        }
        attackPowerUp.text = string.Empty + ItemData.doubleAttack;        
        if(ItemData.doubleAttack == 0)
        {
            attackButton.interactable = false;
            attackPowerUpImage.color = new Color(1f, 1f, 1f, 0.5f);
        }
        spinsPowerUp.text = string.Empty + ItemData.freeSpins;
        if(ItemData.freeSpins == 0)
        {
            spinsButton.interactable = false;
            spinsPowerUpImage.color = new Color(1f, 1f, 1f, 0.5f);
        }
	}

    private void Update()
    {
        // Recomputes the win texts every frame after the battle ends, so they follow any change to
        // GameInfo.staticBalance or goldCoins until NextLevel is pressed. This also runs after a
        // loss, since gameEnd is set either way.
        if (gameEnd == true && nextLevelClicked == false)
        {
            levelCoinsWon.text = "Beating Level: " + levelManager.levelCoinsWin.ToString("N0");
            coinsWon.text = "Total Coins Won: " + (levelManager.levelCoinsWin + GameInfo.staticBalance).ToString("N0");
            totalCoins.text = "Total Coins\n" + (CoinManager.goldCoins + (levelManager.levelCoinsWin + GameInfo.staticBalance)).ToString("N0");
        }

    }

    /// <summary>
    /// The multiplier is refreshed before the gameEnd check, so it always reflects the current
    /// betSize.
    /// </summary>
    public void HeroAttack()
    {
        CheckAttackMultiplier();
        if(gameEnd == false)
        {
            StartCoroutine(Attacked("enemy"));
            // Damage is the sum of the three heroes' attack times the multiplier. For example,
            // attacks of 10, 8 and 12 at betSize 10 (×1.75) remove 52.5, or 105 when doubleAttack
            // is set.
            enemyHealth = enemyHealth - (PlayerData.playerOneAttack + PlayerData.playerTwoAttack + PlayerData.playerThreeAttack) * attackTimes;
            if(doubleAttack)
            {
                enemyHealth = enemyHealth - (PlayerData.playerOneAttack + PlayerData.playerTwoAttack + PlayerData.playerThreeAttack) * attackTimes;
            }
            enemyHealthText.text = string.Empty + enemyHealth.ToString("F0") + "/" + startingEnemyHealth.ToString("F0");
            enemyHealthSlider.value = enemyHealth;
            // Passing 0 means only the health checks can end the game; 1 is the out-of-coins loss.
            EndGameCheck(0);
        }        
    }

    public void EnemyAttack()
    {
        CheckAttackMultiplier();
        if(gameEnd == false)
        {
            StartCoroutine(Attacked("player"));
            // The enemy always deals levelManager.enemyAttackPower times the same multiplier, so a
            // higher bet raises the damage taken as well as the damage dealt.
            heroHealth = heroHealth - (levelManager.enemyAttackPower * attackTimes);
            heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");
            heroHealthSlider.value = heroHealth;
            // The end check runs before the heal offer; a killing blow sets gameEnd, which keeps
            // the offer hidden.
            EndGameCheck(0);
            if(usedLastMinHeal == false && gameEnd == false)
            {
                // Offered when health is at or below 10% of the start. For example, with a
                // starting pool of 300 it appears at 30 or less, and only if
                // GameInfo.staticBalance exceeds 1500.
                if (heroHealth <= ((startingHeroHealth / 100) * 10) && GameInfo.staticBalance > 1500)
                {
                    lastMinHeal.SetActive(true);
                }
            }
            
        }        
    }

    /// <summary>
    /// Blinks the three images of the side that was hit by switching their alpha between 0 and 1
    /// every 0.1 s. Starting from alpha 1, six toggles give 1→0→1→0→1→0→1, so the images end
    /// visible after 0.6 s.
    /// </summary>
    private IEnumerator Attacked(string who)
    {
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
            // The branch is chosen by the alpha value formatted as text, so only values that print
            // exactly as "0" or "1" toggle and count down.
            switch(attacked1.color.a.ToString())
            {
                case "0":
                    flashes--;
                    attacked1.color = new Color(1f, 1f, 1f, 1f);
                    attacked2.color = new Color(1f, 1f, 1f, 1f);
                    attacked3.color = new Color(1f, 1f, 1f, 1f);
                    yield return new WaitForSeconds(0.1f);
                    break;
                case "1":
                    flashes--;
                    attacked1.color = new Color(1f, 1f, 1f, 0f);
                    attacked2.color = new Color(1f, 1f, 1f, 0f);
                    attacked3.color = new Color(1f, 1f, 1f, 0f);
                    yield return new WaitForSeconds(0.1f);
                    break;
            }
        }        
    }

	/// <summary>
	/// Sets the pool to half its starting value, not to full; a start of 300 gives 150. It then
	/// calls TakeCost with -1500, which matches the balance threshold checked in EnemyAttack.
	/// </summary>
	public void LastMinHeal(){
		heroHealth = startingHeroHealth / 2;
		heroHealthSlider.value = startingHeroHealth / 2;
		heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");
		slot.gameInfo.TakeCost(-1500);
		lastMinHeal.SetActive (false);
		usedLastMinHeal = true;
	}

	/// <summary>
	/// Declining still uses up the one offer, so it does not return in this battle.
	/// </summary>
	public void CloseLastMinHeal(){
		lastMinHeal.SetActive (false);
		usedLastMinHeal = true;
	}

	/// <summary>
	/// Maps the bet to a damage multiplier: 1→1, 2→1.1, 5→1.25, 10→1.75, 25→2.5, 100→10 and
	/// 1000→100. The print lines only write to the console.
	/// </summary>
	void CheckAttackMultiplier(){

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
            attackTimes = 10f;
        }
        else if (betSize == 1000)
        {
            print("Bet size is 25");
            attackTimes = 100f;
        }
    }

    /// <summary>
    /// Restores the full starting pool, then spends one stored heal and saves it right away, so the
    /// count persists even if the battle is left.
    /// </summary>
    public void HealPowerUp(){
		heroHealth = startingHeroHealth;
		heroHealthSlider.value = startingHeroHealth;
		heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");
        ItemData.healAll--;
		itemData.Save ();
        healPowerUp.text = string.Empty + ItemData.healAll;
        if(ItemData.healAll == 0)
        {
            healButton.interactable = false;
            healPowerUpImage.color = new Color(1f, 1f, 1f, 0.5f);
        }
	}

    /// <summary>
    /// Has no lasting cost beyond the one stored item: the flag stays set for the rest of this
    /// battle, so every later hero attack deals double damage.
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
            attackPowerUpImage.color = new Color(1f, 1f, 1f, 0.5f);
        }
    }

    /// <summary>
    /// Adds five free spins to the slot and switches its mode, then spends one stored item the same
    /// way as the other power-ups.
    /// </summary>
    public void SpinsPowerUp(){

        slot.AddFreeSpin(5);
        slot.SwitchMode();
        ItemData.freeSpins--;
        itemData.Save();
        spinsPowerUp.text = string.Empty + ItemData.freeSpins;
        if (ItemData.freeSpins == 0)
        {
            spinsButton.interactable = false;
            spinsPowerUpImage.color = new Color(1f, 1f, 1f, 0.5f);
        }
    }

    /// <summary>
    /// Each On button is disabled while its setting is on, and each Off button while it is off, so
    /// only the button that changes the state can be pressed.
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
    /// The flag is changed, saved and reloaded before MuteMusic runs; the On and Off methods both
    /// call the same MuteMusic method.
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
    /// Follows the same order as the music toggles: set the flag, save and reload it, update the
    /// buttons, then call MuteSFX.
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
    /// Reloading ChapterOne runs Start again, which spends another life. With no lives left, both
    /// no-lives panels open instead.
    /// </summary>
    public void RetryMenu()
    {
        audioManager.PlaySound("ButtonClick", false);
        if (LifeData.lives > 0)
        {
            audioManager.FadeOutMusic("BattleMusic");
            audioManager.FadeOutMusic("LoseBGM");
            audioManager.FadeInMusic("Music");
            SceneManager.LoadScene("ChapterOne");
        }
        else
        {
            noLivesPanelRetry.SetActive(true);
            noLivesPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Same logic as RetryMenu, wired to the end-game screen's retry button.
    /// </summary>
    public void RetryEndGame()
    {
        audioManager.PlaySound("ButtonClick", false);
        if (LifeData.lives > 0)
        {
            audioManager.FadeOutMusic("BattleMusic");
            audioManager.FadeOutMusic("LoseBGM");
            audioManager.FadeInMusic("Music");
            SceneManager.LoadScene("ChapterOne");
        }
        else
        {
            noLivesPanelRetry.SetActive(true);
            noLivesPanel.SetActive(true);
        }
    }

    /// <summary>
    /// A full refill costs 40000 gold coins, deducted and saved at once. With fewer coins, both "no
    /// ads" panels open with a not-enough-coins message.
    /// </summary>
    public void BuyFullLives()
    {
        if(CoinManager.goldCoins >= 40000)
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
    /// Shows the Unity Ads placement "rewardedVideo"; the result arrives later in HandleShowResult.
    /// </summary>
    public void WatchVideo()
    {
        var options = new ShowOptions { resultCallback = HandleShowResult };

        Advertisement.Show("rewardedVideo", options);
    }

    /// <summary>
    /// Only a finished ad grants a life and closes the no-lives panels. A skipped ad does nothing,
    /// and a failed one opens the notice panels.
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
    /// Closes all four lives and ads panels, both the in-battle and the retry versions.
    /// </summary>
    public void CloseNoLivesPanel()
    {
        noAds.SetActive(false);
        noAdsRetry.SetActive(false);
        noLivesPanel.SetActive(false);
        noLivesPanelRetry.SetActive(false);
    }

    /// <summary>
    /// Matches MainMenu except that the click sound plays after the music fades start.
    /// </summary>
    public void Quit()
    {
        audioManager.FadeOutMusic("BattleMusic");
        audioManager.FadeOutMusic("LoseBGM");
        audioManager.FadeInMusic("Music");
        audioManager.PlaySound("ButtonClick", false);
        SceneManager.LoadScene("_Menu");
    }


	void OnApplicationQuit(){
	}

    public void CloseInGameMenu()
    {
        audioManager.PlaySound("ButtonClick", false);
        inGameMenuPanel.SetActive(false);
    }

    /// <summary>
    /// The three checks are independent, so more than one branch can run in a single call. Each
    /// ending sets gameEnd, clears the slot's bonuses and free spins, and opens the end screen.
    /// </summary>
    public void EndGameCheck(int gameOver)
    {
        if(enemyHealth <= 0)
        {
            // A win calls AddLife, while Start called loseALife on entering the battle.
            LivesTimingManagement.AddLife();            
            audioManager.FadeOutMusic("BattleMusic");
            audioManager.FadeInMusic("WinBGM");
            gameEnd = true;
            slot.gameInfo.bonuses = 0;
            slot.gameInfo.freeSpins = 0;
            endGameScreen.SetActive(true);
            winScreen.SetActive(true);
			endScreenP1.sprite = LoadImagesC.textures[levelManager.hero1Texture];
			endScreenP2.sprite = LoadImagesC.textures[levelManager.hero2Texture];
			endScreenP3.sprite = LoadImagesC.textures[levelManager.hero3Texture];
			p1Health.text = string.Empty + PlayerData.playerOneHealth;
            p1Attack.text = string.Empty + PlayerData.playerOneAttack;
            p1Level.text = "Level: " + PlayerData.playerOneLvl;
			// Levels are 1-based, so level 1 reads lc.levels[0]. Each hero's level must lie
			// between 1 and the number of entries in lc.levels.
			p1Slider.minValue = lc.levels [PlayerData.playerOneLvl - 1].minValue;
			p1Slider.maxValue = lc.levels [PlayerData.playerOneLvl - 1].maxValue;
            p1Slider.value = PlayerData.playerOneExp;
			p2Health.text = string.Empty + PlayerData.playerTwoHealth;
            p2Attack.text = string.Empty + PlayerData.playerTwoAttack;
            p2Level.text = "Level: " + PlayerData.playerTwoLvl;
			p2Slider.minValue = lc.levels [PlayerData.playerTwoLvl - 1].minValue;
			p2Slider.maxValue = lc.levels [PlayerData.playerTwoLvl - 1].maxValue;
			p2Slider.value = PlayerData.playerTwoExp;
			p3Health.text = string.Empty + PlayerData.playerThreeHealth;
            p3Attack.text = string.Empty + PlayerData.playerThreeAttack;
            p3Level.text = "Level: " + PlayerData.playerThreeLvl;
			p3Slider.minValue = lc.levels [PlayerData.playerThreeLvl - 1].minValue;
			p3Slider.maxValue = lc.levels [PlayerData.playerThreeLvl - 1].maxValue;
			p3Slider.value = PlayerData.playerThreeExp;
            levelExp = levelManager.levelExp;
			// The sliders must be set up above before the experience animation starts, because it
			// increments their values.
			StartCoroutine (GainExperience (levelExp));
            // Writes the same three texts as Update, so they are correct on the first frame of the
            // win screen.
            levelCoinsWon.text = "Beating Level: " + levelManager.levelCoinsWin.ToString("N0");
			coinsWon.text = "Total Coins Won: " + (levelManager.levelCoinsWin + GameInfo.staticBalance).ToString("N0");
            totalCoins.text = "Total Coins\n" + (CoinManager.goldCoins + (levelManager.levelCoinsWin + GameInfo.staticBalance)).ToString("N0");
        }
        if(heroHealth <= 0)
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
        // Only an external call with 1 reaches this branch; HeroAttack and EnemyAttack always pass
        // 0.
        if(gameOver == 1)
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
	/// Adds one experience point per step, 0.025 s apart, to all three sliders at once; 200
	/// experience therefore takes about 5 s. The static experience values follow each step, but
	/// playerData.Save runs only after the loop ends.
	/// </summary>
	IEnumerator GainExperience(int levelExp){
		int exp = levelExp;
		while (exp > 0) {
			// A slider at its maximum reloads its range for the hero's current level. Because
			// Slider clamps its value into [minValue, maxValue], an increment at the maximum with
			// an unchanged range leaves it there.
			if (p1Slider.value == p1Slider.maxValue) {
				p1Slider.minValue = lc.levels [PlayerData.playerOneLvl - 1].minValue;
				p1Slider.maxValue = lc.levels [PlayerData.playerOneLvl - 1].maxValue;
			}
			p1Slider.value++;
			PlayerData.playerOneExp = (int)p1Slider.value;
			if (p2Slider.value == p2Slider.maxValue) {
				p2Slider.minValue = lc.levels [PlayerData.playerTwoLvl - 1].minValue;
				p2Slider.maxValue = lc.levels [PlayerData.playerTwoLvl - 1].maxValue;
			}
			p2Slider.value++;
			PlayerData.playerTwoExp = (int)p2Slider.value;
			// Only the third slider reaching its maximum calls LevelUp, which raises all three
			// heroes. The new ranges for the third slider are then read at the raised level.
			if (p3Slider.value == p3Slider.maxValue) {
				LevelUp();
				p3Slider.minValue = lc.levels [PlayerData.playerThreeLvl - 1].minValue;
				p3Slider.maxValue = lc.levels [PlayerData.playerThreeLvl - 1].maxValue;
			}
			p3Slider.value++;
			PlayerData.playerThreeExp = (int)p3Slider.value;
			exp--;
			yield return new WaitForSeconds(0.025f);
		}
		playerData.Save ();
	}

    /// <summary>
    /// Each hero gains one level, 5 health and 1 attack; for example, 20 health and 4 attack become
    /// 25 and 5. The win screen texts are updated to match.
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
    /// UnityEngine.Random.Range with ints excludes the maximum, so i is 1 to 5 and the combo length
    /// is 2·i: 2, 4, 6, 8 or 10 hits. The bonus zone closes right after the coroutine starts.
    /// </summary>
    public void BonusAttack()
    {
        var i = UnityEngine.Random.Range(1, 6);
        if(i == 1)
        {
            StartCoroutine(AttackAttack(2));
        }
        if (i == 2)
        {
            StartCoroutine(AttackAttack(4));
        }
        if (i == 3)
        {
            StartCoroutine(AttackAttack(6));
        }
        if (i == 4)
        {
            StartCoroutine(AttackAttack(8));
        }
        if (i == 5)
        {
            StartCoroutine(AttackAttack(10));
        }
        bonusZone.SetActive(false);
    }

    /// <summary>
    /// Hits are one second apart; the loop keeps counting after the battle ends, but HeroAttack
    /// does nothing once gameEnd is set.
    /// </summary>
    private IEnumerator AttackAttack(int hits)
    {
        int combo = 0;
        int attacks = hits;
        while(attacks > 0)
        {
            HeroAttack();
            attacks--;
            combo++;
            // Shows the running count, for example "3x combo" after the third hit, and clears it
            // once the coroutine finishes.
            comboText.text = string.Empty + combo + "x combo";
            yield return new WaitForSeconds(1);
        }
        if(attacks == 0)
        {
            comboText.text = string.Empty;
        }        
    }

	public void MainMenu(){
        audioManager.FadeOutMusic("BattleMusic");
        audioManager.FadeOutMusic("LoseBGM");
        audioManager.FadeInMusic("Music");
        audioManager.PlaySound("ButtonClick", false);
        SceneManager.LoadScene("_Menu");
	}

	/// <summary>
	/// Banks the level reward plus GameInfo.staticBalance into goldCoins and saves it before any
	/// scene change. For example, a reward of 500 and a balance of 1200 add 1700.
	/// </summary>
	public void NextLevel(){
        nextLevelClicked = true;
        audioManager.PlaySound("ButtonClick", false);
        CoinManager.goldCoins = CoinManager.goldCoins + (levelManager.levelCoinsWin + GameInfo.staticBalance);
        coinManager.Save();
        coinManager.Load();
        audioManager.FadeOutMusic("BattleMusic");
        audioManager.FadeOutMusic("WinBGM");
        audioManager.FadeInMusic("Music");

        // When the current level has not been marked complete, it is marked, LevelData.levelOn is
        // set to its number, both are saved and the Story scene loads. Only the block matching
        // currentLevel can run.
        if (LevelData.currentLevel == 1 && Chapter1Data.level1 == false)
        {
            Chapter1Data.level1 = true;
            chapterData.Save();
            LevelData.levelOn = 1;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 2 && Chapter1Data.level2 == false)
        {
            Chapter1Data.level2 = true;
            chapterData.Save();
            LevelData.levelOn = 2;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 3 && Chapter1Data.level3 == false)
        {
            Chapter1Data.level3 = true;
            chapterData.Save();
            LevelData.levelOn = 3;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 4 && Chapter1Data.level4 == false)
        {
            Chapter1Data.level4 = true;
            chapterData.Save();
            LevelData.levelOn = 4;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 5 && Chapter1Data.level5 == false)
        {
            Chapter1Data.level5 = true;
            chapterData.Save();
            LevelData.levelOn = 5;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 6 && Chapter1Data.level6 == false)
        {
            Chapter1Data.level6 = true;
            chapterData.Save();
            LevelData.levelOn = 6;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 7 && Chapter1Data.level7 == false)
        {
            Chapter1Data.level7 = true;
            chapterData.Save();
            LevelData.levelOn = 7;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 8 && Chapter1Data.level8 == false)
        {
            Chapter1Data.level8 = true;
            chapterData.Save();
            LevelData.levelOn = 8;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 9 && Chapter1Data.level9 == false)
        {
            Chapter1Data.level9 = true;
            chapterData.Save();
            LevelData.levelOn = 9;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 10 && Chapter1Data.level10 == false)
        {
            Chapter1Data.level10 = true;
            chapterData.Save();
            LevelData.levelOn = 10;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 11 && Chapter1Data.level11 == false)
        {
            Chapter1Data.level11 = true;
            chapterData.Save();
            LevelData.levelOn = 11;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 12 && Chapter1Data.level12 == false)
        {
            Chapter1Data.level12 = true;
            chapterData.Save();
            LevelData.levelOn = 12;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 13 && Chapter1Data.level13 == false)
        {
            Chapter1Data.level13 = true;
            chapterData.Save();
            LevelData.levelOn = 13;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 14 && Chapter1Data.level14 == false)
        {
            Chapter1Data.level14 = true;
            chapterData.Save();
            LevelData.levelOn = 14;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 15 && Chapter1Data.level15 == false)
        {
            Chapter1Data.level15 = true;
            chapterData.Save();
            LevelData.levelOn = 15;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 16 && Chapter1Data.level16 == false)
        {
            Chapter1Data.level16 = true;
            chapterData.Save();
            LevelData.levelOn = 16;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 17 && Chapter1Data.level17 == false)
        {
            Chapter1Data.level17 = true;
            chapterData.Save();
            LevelData.levelOn = 17;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 18 && Chapter1Data.level18 == false)
        {
            Chapter1Data.level18 = true;
            chapterData.Save();
            LevelData.levelOn = 18;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 19 && Chapter1Data.level19 == false)
        {
            Chapter1Data.level19 = true;
            chapterData.Save();
            LevelData.levelOn = 19;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 20 && Chapter1Data.level20 == false)
        {
            Chapter1Data.level20 = true;
            chapterData.Save();
            LevelData.levelOn = 20;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 21 && Chapter1Data.level21 == false)
        {
            Chapter1Data.level21 = true;
            chapterData.Save();
            LevelData.levelOn = 21;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 22 && Chapter1Data.level22 == false)
        {
            Chapter1Data.level22 = true;
            chapterData.Save();
            LevelData.levelOn = 22;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 23 && Chapter1Data.level23 == false)
        {
            Chapter1Data.level23 = true;
            chapterData.Save();
            LevelData.levelOn = 23;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 24 && Chapter1Data.level24 == false)
        {
            Chapter1Data.level24 = true;
            chapterData.Save();
            LevelData.levelOn = 24;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        if (LevelData.currentLevel == 25 && Chapter1Data.level25 == false)
        {
            Chapter1Data.level25 = true;
            chapterData.Save();
            LevelData.levelOn = 25;
            levelData.Save();
            SceneManager.LoadScene("Story");
        }
        else
        {
            print("Already done that level");
            SceneManager.LoadScene("Story");
        }
    }
}
