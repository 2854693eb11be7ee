/*
 * Runs one battle screen in which the three heroes share a single health pool against one enemy
 * pool, with damage scaled by the static betSize. Awake finds the shared data managers and the
 * level table. Start reads the saved hero stats and the level manager's enemy values into the
 * sliders and texts. HeroAttack, EnemyAttack and BonusAttack lower a pool and then call
 * EndGameCheck, which sets gameEnd and opens the win or lose screen; after that, HeroAttack and
 * EnemyAttack change nothing. On a win, GainExperience fills the three experience bars over time,
 * LevelUp raises all heroes at once, and NextLevel banks the coins and moves to the Story scene.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using CSFramework;
using System;
using CnControls;
using System.Xml.Serialization;
using DG.Tweening;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing.MiniJSON;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ChapterFourAttackManager : MonoBehaviour
{
	/// <summary>
	/// Filled in Awake from the GameManagers object. The handlers below call Load and Save on these
	/// instances, while most game values are read from static members of the same classes.
	/// </summary>
	PlayerData playerData;
	CoinManager coinManager;
	ItemData itemData;
	GameData gameData;
	LevelData levelData;
	AudioManager audioManager;
	public ChapterFourManager levelManager;
	public Chapter4Data chapterData;
	/// <summary>
	/// Level table loaded in Awake from the levels path. Level n reads its experience bounds from
	/// levels[n - 1], so a hero level of 0 or one past the table's end would index out of range.
	/// </summary>
	LevelContainer lc;

	//Textures for attack and receiving attack
	public Image hero1;
	public Image hero2;
	public Image hero3;
	/// <summary>
	/// Damage multiplier shared by both sides. CheckAttackMultiplier derives it again before every
	/// attack.
	/// </summary>
	float attackTimes;

	//Hero health
	public Slider heroHealthSlider;
	/// <summary>
	/// Pooled health of all three heroes; EndGameCheck treats zero or below as a loss.
	/// </summary>
	private float heroHealth;
	public Text heroHealthText;
	public float startingHeroHealth;
	//Enemy Health
	public Image enemy1;
	public Image enemy2;
	public Image enemy3;
	public Slider enemyHealthSlider;
	float enemyHealth;
	public Text enemyHealthText;
	int randomTarget;
	/// <summary>
	/// Set by EndGameCheck. Once true, HeroAttack and EnemyAttack skip their damage, and Update
	/// keeps refreshing the win totals until nextLevelClicked is set.
	/// </summary>
	bool gameEnd;
	public float startingEnemyHealth;

	//last minute heal
	public GameObject lastMinHeal;
	/// <summary>
	/// Set when the offer is taken or declined, so EnemyAttack offers the last-minute heal at most
	/// once per battle.
	/// </summary>
	bool usedLastMinHeal;

	//Game end
	public int levelExp;
	int gameBalance;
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
	/// Set first thing in NextLevel so Update stops rebuilding the totals from coins that already
	/// include the reward.
	/// </summary>
	bool nextLevelClicked;
	string path = "levels";

	public Image p1Lose;
	public Image p2Lose;
	public Image p3Lose;
	public Text loseText;

	//Bonus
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
	/// Never cleared in this class. Once AttackPowerUp sets it, every later HeroAttack in the
	/// battle deals its damage twice.
	/// </summary>
	bool doubleAttack;

	//Betting
	public static int betSize;
	public CSFramework.CustomSlot slot;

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
	/// All sprites under the Backgrounds resources folder; Start picks one by the level manager's
	/// index.
	/// </summary>
	Sprite[] backgroundImage;
	public Image gameBackground;

	void Awake()
	{
		// Awake runs before Start, so the level table, backgrounds and managers are ready for
		// Start and for every handler.
		lc = LevelContainer.Load(path);
		backgroundImage = Resources.LoadAll<Sprite>("Backgrounds");

		// The scene needs an active object with this name. PlayerData, GameData and LevelData may
		// sit on its children, but CoinManager and ItemData must be on the object itself, since
		// those use GetComponent.
		GameObject gameManagers = GameObject.Find("GameManagers");
		playerData = gameManagers.GetComponentInChildren (typeof (PlayerData)) as PlayerData;
		coinManager = gameManagers.GetComponent (typeof (CoinManager)) as CoinManager;
		itemData = gameManagers.GetComponent (typeof (ItemData)) as ItemData;
		gameData = gameManagers.GetComponentInChildren (typeof (GameData)) as GameData;
		levelData = gameManagers.GetComponentInChildren (typeof (LevelData)) as LevelData;
		audioManager = AudioManager.instance;
	}

	// Use this for initialization
	void Start ()
	{
		comboText.text = string.Empty;
		// Starts at plain damage. Because CheckAttackMultiplier leaves the value alone for
		// unlisted bets, an unlisted betSize keeps 1 until a listed one is seen.
		attackTimes = 1;
		//Set the sounds
		audioManager.FadeOutMusic ("Music");
		audioManager.FadeInMusic ("BattleMusic");
		// Called once every time this battle starts, before any result is known.
		LivesTimingManagement.loseALife();

		// Load runs before the static stats are read, so the pool uses saved values. Example: hero
		// healths 40, 35 and 25 give a pool and slider maximum of 100 and the text 100/100.
		playerData.Load ();
		heroHealth = PlayerData.playerOneHealth + PlayerData.playerTwoHealth + PlayerData.playerThreeHealth;
		heroHealthSlider.maxValue = heroHealth;
		heroHealthSlider.value = heroHealth;
		startingHeroHealth = heroHealth;
		heroHealthText.text = string.Empty + heroHealth.ToString ("F0") + "/" + startingHeroHealth.ToString ("F0");
		//Creating the enemy
		enemyHealth = levelManager.enemyHealth;
		enemyHealthSlider.maxValue = enemyHealth;
		enemyHealthSlider.value = enemyHealth;
		startingEnemyHealth = enemyHealth;
		enemyHealthText.text = string.Empty + enemyHealth.ToString ("F0") + "/" + startingEnemyHealth.ToString ("F0");

		//Set Textures for characters
		hero1.GetComponent<Image> ().sprite = levelManager.hero1;
		hero2.GetComponent<Image> ().sprite = levelManager.hero2;
		hero3.GetComponent<Image> ().sprite = levelManager.hero3;
		enemy1.GetComponent<Image>().sprite = levelManager.enemy1;
		enemy2.GetComponent<Image>().sprite = levelManager.enemy2;
		enemy3.GetComponent<Image>().sprite = levelManager.enemy3;

		//Set the background
		// The index from the level manager must fall inside the sprites loaded from Backgrounds in
		// Awake.
		gameBackground.sprite = backgroundImage[levelManager.backgroundImage];

		//Power-ups
		healPowerUp.text = string.Empty + ItemData.healAll;
		if (ItemData.healAll == 0) {
			healButton.interactable = false;
			healPowerUpImage.color = new Color (1, 1, 1, 0.5f);
		}
		attackPowerUp.text = string.Empty + ItemData.doubleAttack;
		if (ItemData.doubleAttack == 0) {
			attackButton.interactable = false;
			attackPowerUpImage.color = new Color (1, 1, 1, 0.5f);
		}
		spinsPowerUp.text = string.Empty + ItemData.freeSpins;
		if (ItemData.freeSpins == 0) {
			spinsButton.interactable = false;
			spinsPowerUpImage.color = new Color (1, 1, 1, 0.5f);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		//Check the game end
		if (gameEnd) {
			if (!nextLevelClicked) {
				levelCoinsWon.text = "Beating Level: " + levelManager.levelCoinsWin.ToString ("N0");
				coinsWon.text = "Total Coins Won: " + (GameInfo.staticBalance + levelManager.levelCoinsWin).ToString ("N0");
				totalCoins.text = "Total Coins" + "\n" + (CoinManager.goldCoins + (levelManager.levelCoinsWin + GameInfo.staticBalance)).ToString ("N0");
			}
		}

	}

	public void HeroAttack ()
	{
		CheckAttackMultiplier ();
		if (!gameEnd) {
			// The flash runs over the following frames, while the damage below lands at once.
			StartCoroutine (Attacked ("enemy"));
			// Damage is the heroes' summed attack times the multiplier. Example: attacks 10, 8 and
			// 6 at betSize 5 give 24 × 1.25 = 30, or 60 with doubleAttack. Health may go below
			// zero; the slider clamps what it shows, but the text shows the negative number.
			enemyHealth = enemyHealth - ((PlayerData.playerOneAttack + PlayerData.playerTwoAttack + PlayerData.playerThreeAttack) * attackTimes);
			if (doubleAttack) {
				enemyHealth = enemyHealth - ((PlayerData.playerOneAttack + PlayerData.playerTwoAttack + PlayerData.playerThreeAttack) * attackTimes);
			}
			enemyHealthText.text = string.Empty + enemyHealth.ToString ("F0") + "/" + startingEnemyHealth.ToString ("F0");
			enemyHealthSlider.value = enemyHealth;
			// Passing 0 lets only the two health checks end the battle; the value 1 is the
			// out-of-coins loss.
			EndGameCheck (0);
		}
	}

	public void EnemyAttack ()
	{
		CheckAttackMultiplier ();
		if (!gameEnd) {
			StartCoroutine (Attacked ("player"));
			// Example: enemy attack power 12 at betSize 25 deals 12 × 2.5 = 30 to the shared pool.
			heroHealth = heroHealth - (levelManager.enemyAttackPower * attackTimes);
			heroHealthText.text = string.Empty + heroHealth.ToString ("F0") + "/" + startingHeroHealth.ToString ("F0");
			heroHealthSlider.value = heroHealth;
			// The end check runs before the heal offer, and the offer also tests gameEnd, so a
			// killing blow ends the battle instead of offering a heal.
			EndGameCheck (0);
			if (!usedLastMinHeal && !gameEnd) {
				// Example: a starting pool of 200 gives a threshold of 20. The offer appears at 20
				// or less, and only while GameInfo.staticBalance is above 1500, the same amount
				// LastMinHeal passes to TakeCost.
				float tenPercentHp = (startingHeroHealth / 100) * 10;
				if (heroHealth <= tenPercentHp && GameInfo.staticBalance > 1500) {
					lastMinHeal.SetActive(true);
				}
			}
		}
	}

	/// <summary>
	/// Flashes all three sprites of the side that was hit. Each flash keeps its own targets, so a
	/// second flash started mid-flash leaves the first one's side alone.
	/// </summary>
	IEnumerator Attacked (string who)
	{
		// Six toggles 0.1 s apart, so one flash lasts about 0.6 s. An even count leaves the
		// sprites at the alpha they started with.
		int flashes = 6;
		Image attacked1 = null, attacked2 = null, attacked3 = null;
		// who must be "player" or "enemy"; any other string leaves all three targets null.
		if (who == "player") {
			attacked1 = hero1;
			attacked2 = hero2;
			attacked3 = hero3;
		}
		if (who == "enemy") {
			attacked1 = enemy1;
			attacked2 = enemy2;
			attacked3 = enemy3;
		}

		while (flashes > 0) {
			//Sets the alpha of the character attacked
			switch (attacked1.color.a.ToString ()) {
			case "0":
				{
					flashes--;
					attacked1.color = new Color (1, 1, 1, 1f);
					attacked2.color = new Color (1, 1, 1, 1f);
					attacked3.color = new Color (1, 1, 1, 1f);
					yield return new WaitForSeconds (0.1f);
					break;
				}
			case "1":
				{
					flashes--;
					attacked1.color = new Color (1, 1, 1, 0f);
					attacked2.color = new Color (1, 1, 1, 0f);
					attacked3.color = new Color (1, 1, 1, 0f);
					yield return new WaitForSeconds (0.1f);
					break;
				}
			}
		}
	}

	public void LastMinHeal ()
	{
		// Sets the pool to half of the starting health instead of adding to it. Example: a start
		// of 200 puts the pool at 100, whatever it was before.
		heroHealth = startingHeroHealth / 2;
		heroHealthSlider.value = startingHeroHealth / 2;
		heroHealthText.text = string.Empty + heroHealth.ToString ("F0") + "/" + startingHeroHealth.ToString ("F0");
		// Passes -1500 to the slot's game info.
		slot.gameInfo.TakeCost (-1500);
		lastMinHeal.SetActive (false);
		usedLastMinHeal = true;
	}

	public void CloseLastMinHeal()
	{
		lastMinHeal.SetActive (false);
		usedLastMinHeal = true;
	}

	void CheckAttackMultiplier ()
	{
		// Maps the bet to a multiplier: 1→1, 2→1.1, 5→1.25, 10→1.75, 25→2.5, 100→10, 1000→100. Any
		// other value leaves attackTimes unchanged.
		if (betSize == 1) {
			print ("Bet size is 1");
			attackTimes = 1;
		} else if (betSize == 2) {
			print ("Bet size is 2");
			attackTimes = 1.1f;
		} else if (betSize == 5) {
			print ("Bet size is 5");
			attackTimes = 1.25f;
		} else if (betSize == 10) {
			print ("Bet size is 10");
			attackTimes = 1.75f;
		} else if (betSize == 25) {
			print ("Bet size is 25");
			attackTimes = 2.5f;
		}
		else if (betSize == 100)
		{
			print ("Bet size is 25");
			attackTimes = 10f;
		}
		else if (betSize == 1000)
		{
			print ("Bet size is 25");
			attackTimes = 100f;
		}
	}

	public void HealPowerUp ()
	{
		// Refills the pool to its starting value and uses one stored heal, which is saved at once.
		// This method checks neither the count nor gameEnd; disabling the button at zero is what
		// stops its use.
		heroHealth = startingHeroHealth;
		heroHealthSlider.value = startingHeroHealth;
		heroHealthText.text = string.Empty + heroHealth.ToString ("F0") + "/" + startingHeroHealth.ToString ("F0");
		ItemData.healAll -= 1;
		itemData.Save ();
		healPowerUp.text = string.Empty + ItemData.healAll;
		if (ItemData.healAll == 0) {
			healButton.interactable = false;
			healPowerUpImage.color = new Color (1, 1, 1, 0.5f);
		}
	}

	public void AttackPowerUp()
	{
		// Takes effect from the next HeroAttack and stays on for the rest of the battle.
		doubleAttack = true;
		ItemData.doubleAttack -= 1;
		itemData.Save ();
		attackPowerUp.text = string.Empty + ItemData.doubleAttack;
		if (ItemData.doubleAttack == 0) {
			attackButton.interactable = false;
			attackPowerUpImage.color = new Color (1, 1, 1, 0.5f);
		}
	}

	public void SpinsPowerUp()
	{
		// Adds five free spins to the slot and switches its mode before the stored count is spent.
		slot.AddFreeSpin (5);
		slot.SwitchMode ();
		ItemData.freeSpins -= 1;
		itemData.Save ();
		spinsPowerUp.text = string.Empty + ItemData.freeSpins;
		if (ItemData.freeSpins == 0) {
			spinsButton.interactable = false;
			spinsPowerUpImage.color = new Color (1, 1, 1, 0.5f);
		}
	}

	public void InGameMenu ()
	{
		audioManager.PlaySound("ButtonClick");
		inGameMenuPanel.SetActive (true);
		// The button for the current state is disabled, so only the opposite choice can be
		// pressed.
		if (GameData.gameAudio == true) {
			audioOn.interactable = false;
			audioOff.interactable = true;
		} else {
			audioOn.interactable = true;
			audioOff.interactable = false;
		}
		if (GameData.gameSFX == true) {
			SFXOn.interactable = false;
			SFXOff.interactable = true;
		} else {
			SFXOn.interactable = true;
			SFXOff.interactable = false;
		}
	}

	public void GameMusicOn ()
	{
		GameData.gameAudio = true;
		// Saves and then reloads, so the static flag and the stored setting agree before the
		// buttons change.
		gameData.Save ();
		gameData.Load ();
		audioOn.interactable = false;
		audioOff.interactable = true;

		// MuteMusic takes no argument and is called the same way by On and Off; only the gameAudio
		// flag just saved differs between the two.
		audioManager.MuteMusic ();

	}

	public void GameMusicOff ()
	{
		GameData.gameAudio = false;
		gameData.Save ();
		gameData.Load ();	
		audioOn.interactable = true;
		audioOff.interactable = false;
		audioManager.MuteMusic ();
	}

	public void GameSFXOn ()
	{
		GameData.gameSFX = true;
		gameData.Save ();
		gameData.Load ();	
		SFXOn.interactable = false;
		SFXOff.interactable = true;
		
		// The same call is made for On and Off; only the gameSFX flag just saved differs between
		// the two.
		audioManager.MuteSFX ();
	}

	public void GameSFXOff ()
	{
		GameData.gameSFX = false;
		gameData.Save ();
		gameData.Load ();
		SFXOn.interactable = true;
		SFXOff.interactable = false;
		audioManager.MuteSFX ();
	}

	public void RetryMenu ()
	{
		audioManager.PlaySound("ButtonClick");
		// Reloads the ChapterFour scene only while at least one life remains; otherwise both
		// no-lives panels open.
		if (LifeData.lives > 0) {
			audioManager.FadeOutMusic("BattleMusic");
			audioManager.FadeOutMusic("LoseBGM");
			audioManager.FadeInMusic("Music");
			SceneManager.LoadScene ("ChapterFour");
		} else {
			noLivesPanelRetry.SetActive (true);
			noLivesPanel.SetActive (true);
		}
	}

	public void RetryEndGame ()
	{
		audioManager.PlaySound("ButtonClick");
		// Same life check and scene reload as RetryMenu.
		if (LifeData.lives > 0) {
			audioManager.FadeOutMusic("BattleMusic");
			audioManager.FadeOutMusic("LoseBGM");
			audioManager.FadeInMusic("Music");
			SceneManager.LoadScene ("ChapterFour");
		} else {
			noLivesPanelRetry.SetActive (true);
			noLivesPanel.SetActive (true);
		}
	}

	public void BuyFullLives ()
	{
		// Costs 40,000 gold; the check uses >=, so exactly 40,000 is enough and leaves 0. The new
		// gold amount is saved right after the deduction.
		if (CoinManager.goldCoins >= 40000) {
			LivesTimingManagement.refillLivesPurchased ();			
			CoinManager.goldCoins -= 40000;
			coinManager.Save ();
   			noLivesPanel.SetActive (false);
			noLivesPanelRetry.SetActive (false);
		} else {
			// Reuses the no-ads panels to tell the player the coins are short.
			noAds.SetActive (true);
			noAdsRetry.SetActive (true);
			noAdsText.text = "Sorry" + "\n" + "You do not have enough gold coins for this.";
			noAdsRetryText.text = "Sorry" + "\n" + "You do not have enough gold coins for this.";
		}
	}

	public void WatchVideo ()
	{
		// The outcome arrives later through HandleShowResult, the callback placed in these
		// options.
		ShowOptions options = new ShowOptions {resultCallback = HandleShowResult};
		Advertisement.Show ("rewardedVideo", options);
	}

	void HandleShowResult (ShowResult result)
	{
		switch (result) {
		// Only a finished ad adds a life and closes the no-lives panels. A skipped ad changes
		// nothing, and a failed one shows its message on the no-ads panels.
		case ShowResult.Finished:
			Debug.Log ("The ad was successfully shown.");
			LivesTimingManagement.AddLife ();
			CloseNoLivesPanel ();
            break;
		case ShowResult.Skipped:
			Debug.Log ("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError ("The ad failed to be shown.");
			noAds.SetActive (true);
			noAdsRetry.SetActive (true);
			noAdsText.text = "Sorry" + "\n" + "We current have no ads to show at the moment.";
			noAdsRetryText.text = "Sorry" + "\n" + "We current have no ads to show at the moment.";
            break;
		}
	}

	public void CloseNoAd ()
	{
		noAds.SetActive (false);
		noAdsRetry.SetActive (false);
	}

	public void CloseNoLivesPanel ()
	{
		noAds.SetActive (false);
		noAdsRetry.SetActive (false);
		noLivesPanel.SetActive (false);
		noLivesPanelRetry.SetActive (false);
	}

	public void Quit ()
	{
		// Fades out both the battle and lose tracks, since either may be playing, before returning
		// to the menu scene.
		audioManager.FadeOutMusic("BattleMusic");
		audioManager.FadeOutMusic("LoseBGM");
		audioManager.FadeInMusic("Music");
		audioManager.PlaySound("ButtonClick");
		SceneManager.LoadScene ("_Menu");
	}

	void OnApplicationQuit ()
	{
	}

	public void CloseInGameMenu ()
	{
		audioManager.PlaySound("ButtonClick");
		inGameMenuPanel.SetActive (false);
	}

	public void EndGameCheck (int gameOver)
	{
		// The three checks are separate ifs, not else-if, so more than one branch can run in a
		// single call. A win calls AddLife; the two loss branches do not.
		if (enemyHealth <= 0) {
			LivesTimingManagement.AddLife ();
			gameEnd = true;
			// Each ending clears the slot's bonuses and free spins before the end screen opens.
			slot.gameInfo.bonuses = 0;
			slot.gameInfo.freeSpins = 0;
			endGameScreen.SetActive (true);
			winScreen.SetActive (true);
			audioManager.FadeOutMusic("BattleMusic");
			audioManager.FadeInMusic("WinBGM");

			//Player Role
			endScreenP1.sprite = LoadImagesC.textures [levelManager.hero1Texture];
			endScreenP2.sprite = LoadImagesC.textures [levelManager.hero2Texture];
			endScreenP3.sprite = LoadImagesC.textures [levelManager.hero3Texture];
			//Level and Health and Attack
			//Player One
			p1Health.text = string.Empty + PlayerData.playerOneHealth;
			p1Attack.text = string.Empty + PlayerData.playerOneAttack;
			p1Level.text = "Level: " + PlayerData.playerOneLvl;
			// Each bar starts at its hero's current level bounds and current experience. Example:
			// level 3 reads lc.levels[2].
			p1Slider.minValue = lc.levels [PlayerData.playerOneLvl - 1].minValue;
			p1Slider.maxValue = lc.levels [PlayerData.playerOneLvl - 1].maxValue;
			p1Slider.value = PlayerData.playerOneExp;
			//Player Two
			p2Health.text = string.Empty + PlayerData.playerTwoHealth;
			p2Attack.text = string.Empty + PlayerData.playerTwoAttack;
			p2Level.text = "Level: " + PlayerData.playerTwoLvl;
			p2Slider.minValue = lc.levels [PlayerData.playerTwoLvl - 1].minValue;
			p2Slider.maxValue = lc.levels [PlayerData.playerTwoLvl - 1].maxValue;
			p2Slider.value = PlayerData.playerTwoExp;
			//Player three
			p3Health.text = string.Empty + PlayerData.playerThreeHealth;
			p3Attack.text = string.Empty + PlayerData.playerThreeAttack;
			p3Level.text = "Level: " + PlayerData.playerThreeLvl;
			p3Slider.minValue = lc.levels [PlayerData.playerThreeLvl - 1].minValue;
			p3Slider.maxValue = lc.levels [PlayerData.playerThreeLvl - 1].maxValue;
			p3Slider.value = PlayerData.playerThreeExp;

			levelExp = levelManager.levelExp;
			// The experience animation runs over later frames, after this method has returned.
			StartCoroutine (GainExperience (levelExp));
			levelCoinsWon.text = "Beating Level: " + levelManager.levelCoinsWin.ToString ("N0");
			coinsWon.text = "Total Coins Won: " + (GameInfo.staticBalance + levelManager.levelCoinsWin).ToString ("N0");
			totalCoins.text = "Total Coins" + "\n" + (CoinManager.goldCoins + (levelManager.levelCoinsWin + GameInfo.staticBalance)).ToString ("N0");
		}
		if (heroHealth <= 0) {
			gameEnd = true;
			slot.gameInfo.bonuses = 0;
			slot.gameInfo.freeSpins = 0;
			endGameScreen.SetActive (true);
			loseScreen.SetActive (true);
			audioManager.FadeOutMusic("BattleMusic");
			audioManager.FadeInMusic("LoseBGM");

			//lose
			p1Lose.sprite = LoadImagesC.textures [levelManager.hero1Texture];
			p2Lose.sprite = LoadImagesC.textures [levelManager.hero2Texture];
			p3Lose.sprite = LoadImagesC.textures [levelManager.hero3Texture];
			// The lives count is read at the moment of losing.
			loseText.text = "Oh No!" + "\n" + "The monsters killed you!" + "\n" + "\n" + "You have " + LifeData.lives + " lives left to try again!";
		}
		// Both calls in this class pass 0, so this branch only runs when 1 is passed from outside
		// the class.
		if (gameOver == 1) {
			gameEnd = true;
			slot.gameInfo.bonuses = 0;
			slot.gameInfo.freeSpins = 0;
			endGameScreen.SetActive (true);
			loseScreen.SetActive (true);
			audioManager.FadeOutMusic("BattleMusic");
			audioManager.FadeInMusic("LoseBGM");

			//lose
			p1Lose.sprite = LoadImagesC.textures [levelManager.hero1Texture];
			p2Lose.sprite = LoadImagesC.textures [levelManager.hero2Texture];
			p3Lose.sprite = LoadImagesC.textures [levelManager.hero3Texture];
			loseText.text = "Unlucky" + "\n" + "You ran out of coins!" + "\n" + "\n" + "You have " + LifeData.lives + " left to try again!";
		}
	}

	IEnumerator GainExperience (int levelExp)
	{
		// Each tick adds one point to every hero, 0.025 s apart, so 200 experience takes about 5
		// s. playerData.Save runs once, after the loop.
		int exp = levelExp;
		while (exp > 0) {
			// When a bar is full, its bounds are reloaded for the hero's current level. For hero
			// three, LevelUp runs first and raises all three levels. Heroes one and two were checked
			// earlier in the tick, so they take the new bounds on the next tick, their bar still full.
			if (p1Slider.value == p1Slider.maxValue) {
				p1Slider.minValue = lc.levels [PlayerData.playerOneLvl - 1].minValue;
				p1Slider.maxValue = lc.levels [PlayerData.playerOneLvl - 1].maxValue;
			}
			// Slider values are clamped to maxValue, so a full bar stays full until its bounds are
			// reloaded.
			p1Slider.value += 1;
			// The stored experience is copied from the clamped slider, not counted on its own.
			PlayerData.playerOneExp = (int)p1Slider.value;

			if (p2Slider.value == p2Slider.maxValue) {
				p2Slider.minValue = lc.levels [PlayerData.playerTwoLvl - 1].minValue;
				p2Slider.maxValue = lc.levels [PlayerData.playerTwoLvl - 1].maxValue;
			}
			p2Slider.value += 1;
			PlayerData.playerTwoExp = (int)p2Slider.value;

			if (p3Slider.value == p3Slider.maxValue) {
				LevelUp ();
				p3Slider.minValue = lc.levels [PlayerData.playerThreeLvl - 1].minValue;
				p3Slider.maxValue = lc.levels [PlayerData.playerThreeLvl - 1].maxValue;
			}
			p3Slider.value += 1;
			PlayerData.playerThreeExp = (int)p3Slider.value;
			exp--;
			yield return new WaitForSeconds (0.025f);
		}
		playerData.Save ();
	}
		
	void LevelUp ()
	{
		// Raises all three heroes together by one level, 5 health and 1 attack, and refreshes
		// their texts. Example: level 4 with 30 health and 6 attack becomes level 5 with 35 health
		// and 7 attack. Its only caller is hero three's full-bar check.
		PlayerData.playerOneLvl += 1;
		p1Level.text = "Level: " + PlayerData.playerOneLvl;
		PlayerData.playerOneHealth += 5;
		PlayerData.playerOneAttack += 1;
		p1Health.text = string.Empty + PlayerData.playerOneHealth;
		p1Attack.text = string.Empty + PlayerData.playerOneAttack;

		PlayerData.playerTwoLvl += 1;
		p2Level.text = "Level: " + PlayerData.playerTwoLvl;
		PlayerData.playerTwoHealth += 5;
		PlayerData.playerTwoAttack += 1;
		p2Health.text = string.Empty + PlayerData.playerTwoHealth;
		p2Attack.text = string.Empty + PlayerData.playerTwoAttack;

		PlayerData.playerThreeLvl += 1;
		p3Level.text = "Level: " + PlayerData.playerThreeLvl;
		PlayerData.playerThreeHealth += 5;
		PlayerData.playerThreeAttack += 1;
		p3Health.text = string.Empty + PlayerData.playerThreeHealth;
		p3Attack.text = string.Empty + PlayerData.playerThreeAttack;
	}

	public void BonusAttack ()
	{
		// The integer Random.Range excludes its upper bound, so roll is 1 to 4 and the combo is 2,
		// 4, 6 or 8 hits.
		int roll = UnityEngine.Random.Range (1, 5);
		if (roll == 1) {
			StartCoroutine (AttackAttack (2));
		}
		if (roll == 2) {
			StartCoroutine (AttackAttack (4));
		} 
		if (roll == 3) {
			StartCoroutine (AttackAttack (6));
		} 
		if (roll == 4) {
			StartCoroutine (AttackAttack (8));
		}
		if (roll == 5) {
			StartCoroutine (AttackAttack (10));
		}
		// Hidden as soon as the combo starts; the hits then land over the next seconds.
		bonusZone.SetActive (false);
	}

	/// <summary>
	/// Hits land one second apart and stop dealing damage once gameEnd is set, because HeroAttack
	/// checks it.
	/// </summary>
	IEnumerator AttackAttack (int hits)
	{
		int combo = 0;
		int attacks = hits;

		while (attacks > 0) {
			HeroAttack ();
			attacks--;
			combo++;
			// Shows the running count, for example 3x combo after the third hit.
			comboText.text = string.Empty + combo + "x combo";
			yield return new WaitForSeconds (1);
		}
		// Reached after the one-second wait that follows the last hit, so the final combo count
		// stays on screen for that second.
		if(attacks == 0)
		{
			comboText.text = string.Empty;
		}
	}

	public void MainMenu ()
	{
		audioManager.FadeOutMusic("BattleMusic");
		audioManager.FadeOutMusic("LoseBGM");
		audioManager.FadeInMusic("Music");
		audioManager.PlaySound("ButtonClick");
		SceneManager.LoadScene ("_Menu");
	}

	public void NextLevel ()
	{
		nextLevelClicked = true;
		audioManager.PlaySound("ButtonClick");
		// Banks the level reward plus the slot balance into gold once, then saves and reloads the
		// coins.
		CoinManager.goldCoins += (levelManager.levelCoinsWin + GameInfo.staticBalance);
		coinManager.Save ();
		coinManager.Load();
		audioManager.FadeOutMusic("BattleMusic");
		audioManager.FadeOutMusic("WinBGM");
		audioManager.FadeInMusic("Music");
		// Levels 76 to 100 map in order to chapter flags level1 to level25 (level minus 75). Each
		// one marks its flag, records levelOn, saves both, and loads the Story scene. When the
		// checked flag is already true, the Story scene is loaded at the end.
		if (LevelData.currentLevel == 76) {
			if (Chapter4Data.level1 == false) {
				Chapter4Data.level1 = true;
				chapterData.Save ();
				LevelData.levelOn = 76;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 77) {
			if (Chapter4Data.level2 == false) {
				Chapter4Data.level2 = true;
				chapterData.Save ();
				LevelData.levelOn = 77;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 78) {
			if (Chapter4Data.level3 == false) {
				Chapter4Data.level3 = true;
				chapterData.Save ();
				LevelData.levelOn = 78;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 79) {
			if (Chapter4Data.level4 == false) {
				Chapter4Data.level4 = true;
				chapterData.Save ();
				LevelData.levelOn = 79;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 80) {
			if (Chapter4Data.level5 == false) {
				Chapter4Data.level5 = true;
				chapterData.Save ();
				LevelData.levelOn = 80;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 81) {
			if (Chapter4Data.level6 == false) {
				Chapter4Data.level6 = true;
				chapterData.Save ();
				LevelData.levelOn = 81;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 82) {
			if (Chapter4Data.level7 == false) {
				Chapter4Data.level7 = true;
				chapterData.Save ();
				LevelData.levelOn = 82;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 83) {
			if (Chapter4Data.level8 == false) {
				Chapter4Data.level8 = true;
				chapterData.Save ();
				LevelData.levelOn = 83;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 84) {
			if (Chapter4Data.level9 == false) {
				Chapter4Data.level9 = true;
				chapterData.Save ();
				LevelData.levelOn = 84;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 85) {
			if (Chapter4Data.level10 == false) {
				Chapter4Data.level10 = true;
				chapterData.Save ();
				LevelData.levelOn = 85;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 86) {
			if (Chapter4Data.level11 == false) {
				Chapter4Data.level11 = true;
				chapterData.Save ();
				LevelData.levelOn = 86;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 87) {
			if (Chapter4Data.level12 == false) {
				Chapter4Data.level12 = true;
				chapterData.Save ();
				LevelData.levelOn = 87;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 88) {
			if (Chapter4Data.level13 == false) {
				Chapter4Data.level13 = true;
				chapterData.Save ();
				LevelData.levelOn = 88;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 89) {
			if (Chapter4Data.level14 == false) {
				Chapter4Data.level14 = true;
				chapterData.Save ();
				LevelData.levelOn = 89;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 90) {
			if (Chapter4Data.level15 == false) {
				Chapter4Data.level15 = true;
				chapterData.Save ();
				LevelData.levelOn = 90;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 91) {
			if (Chapter4Data.level16 == false) {
				Chapter4Data.level16 = true;
				chapterData.Save ();
				LevelData.levelOn = 91;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 92) {
			if (Chapter4Data.level17 == false) {
				Chapter4Data.level17 = true;
				chapterData.Save ();
				LevelData.levelOn = 92;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 93) {
			if (Chapter4Data.level18 == false) {
				Chapter4Data.level18 = true;
				chapterData.Save ();
				LevelData.levelOn = 93;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 94) {
			if (Chapter4Data.level19 == false) {
				Chapter4Data.level19 = true;
				chapterData.Save ();
				LevelData.levelOn = 94;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 95) {
			if (Chapter4Data.level20 == false) {
				Chapter4Data.level20 = true;
				chapterData.Save ();
				LevelData.levelOn = 95;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 96) {
			if (Chapter4Data.level21 == false) {
				Chapter4Data.level21 = true;
				chapterData.Save ();
				LevelData.levelOn = 96;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 97) {
			if (Chapter4Data.level22 == false) {
				Chapter4Data.level22 = true;
				chapterData.Save ();
				LevelData.levelOn = 97;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 98) {
			if (Chapter4Data.level23 == false) {
				Chapter4Data.level23 = true;
				chapterData.Save ();
				LevelData.levelOn = 98;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 99) {
			if (Chapter4Data.level24 == false) {
				Chapter4Data.level24 = true;
				chapterData.Save ();
				LevelData.levelOn = 99;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		if (LevelData.currentLevel == 100) {
			if (Chapter4Data.level25 == false) {
				Chapter4Data.level25 = true;
				chapterData.Save ();
				LevelData.levelOn = 100;
				levelData.Save ();
				SceneManager.LoadScene ("Story");
			}
		}
		// Levels outside 76 to 100 reach this line too and load Story without setting any flag.
		SceneManager.LoadScene ("Story");
	}
}
