/*
 * Runs one endless-mode battle in which a pooled three-hero party and a trio of random monsters
 * trade hits, each hit scaled by a multiplier chosen from the static bet size. Awake gathers the
 * shared data components and asset sets, and Start fills in the health bars, sprites and power-up
 * counts. After that, the public methods HeroAttack, EnemyAttack, BonusAttack and EndGameCheck are
 * the entry points. Each attack ends in EndGameCheck. It either spawns a tougher wave, or, once
 * hero health reaches zero, sets gameEnd, shows the lose screen, saves a new best wave count and
 * marks one seen monster as caught. Once gameEnd is set, later attack calls do nothing.
 */
using System.Collections;
using System.Collections.Generic;
using CSFramework;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class EndlessAttackManager : MonoBehaviour
{
	private PlayerData playerData;
	private ItemData itemData;
	private GameData gameData;
	private LevelData levelData;
	private MonsterData monsterData;
	public CustomSlot slot;
	private AudioManager audioManager;
	/// <summary>
	/// Supplies the first wave's enemy health and attack, plus the hero sprites and hero texture
	/// ids.
	/// </summary>
	public EndlessManager levelManager;
	/// <summary>
	/// Read by CheckAttackMultiplier to pick the damage multiplier; this class only reads it, and
	/// as a static it is shared across instances and scene loads.
	/// </summary>
	public static int betSize;

	private string mPath = "monsters";
	private MonsterContainer mc;

	//Battle
	public Image hero1;
	public Image hero2;
	public Image hero3;
	/// <summary>
	/// Damage multiplier for both hero and enemy hits. Start sets it to 1, and it keeps its last
	/// value when betSize matches none of the listed sizes.
	/// </summary>
	private float attackTimes;

	public Slider heroHealthSlider;
	private float heroHealth;
	public Text heroHealthText;
	public float startingHeroHealth;

	public Image enemy1;
	public Image enemy2;
	public Image enemy3;
	public Slider enemyHealthSlider;
	private float enemyHealth;
	public Text enemyHealthText;

	private int randomTarget;
	/// <summary>
	/// Set when the heroes die or when EndGameCheck(1) is called; from then on HeroAttack and
	/// EnemyAttack return without effect, which also makes pending bonus combo hits do nothing.
	/// </summary>
	private bool gameEnd;

	public float startingEnemyHealth;
	public GameObject lastMinHeal;
	/// <summary>
	/// Set by either choice on the last-minute heal offer, so the offer appears at most once per
	/// battle.
	/// </summary>
	private bool usedLastMinHeal;
	private int enemyAttackPower;

	public int levelExp;
	private int gameBalance;

	public GameObject endGameScreen;
	public GameObject loseScreen;
	/// <summary>
	/// Count of defeated enemy trios; shown on the lose screen, compared with the saved endless
	/// best, and required to be above zero for a catch.
	/// </summary>
	private int waves;

	/// <summary>
	/// Indices of every monster shown, three per wave including the first. Repeats are kept, so a
	/// monster that appeared twice is twice as likely to be picked for the catch.
	/// </summary>
	public List<int> monsterSeen;

	public GameObject caughtPanel;
	public Image caughtMonster;
	public Text caughtText;

	public Image bonusEnemy1;
	public Image bonusEnemy2;
	public Image bonusEnemy3;
	public GameObject bonusZone;
	public Text comboText;

	public Image p1Lose;
	public Image p2Lose;
	public Image p3Lose;
	public Text loseText;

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
	/// Once AttackPowerUp sets this, every later HeroAttack deals its damage twice; nothing in this
	/// class clears it.
	/// </summary>
	private bool doubleAttack;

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

	private Sprite[] backgroundImage;
	public Image gameBackground;

	/// <summary>
	/// Runs before Start, so the data components and asset arrays found here are ready when Start
	/// reads them. ItemData is taken from the GameManagers object itself, while the others may sit
	/// on its children.
	/// </summary>
	void Awake() 
	{
		mc = MonsterContainer.Load(mPath);

		// Every sprite under the Backgrounds resource folder; Start shows one at random.
		backgroundImage = Resources.LoadAll<Sprite>("Backgrounds");

		GameObject gameManagers = GameObject.Find("GameManagers");
		playerData = gameManagers.GetComponentInChildren<PlayerData>();
		itemData = gameManagers.GetComponent<ItemData>();
		gameData = gameManagers.GetComponentInChildren<GameData>();
		levelData = gameManagers.GetComponentInChildren<LevelData>();
		monsterData = gameManagers.GetComponentInChildren<MonsterData>();
		audioManager = AudioManager.instance;
	}

	void Start()
	{
		comboText.text = string.Empty;
		attackTimes = 1;

		audioManager.FadeOutMusic("Music");
		audioManager.FadeInMusic("BattleMusic");

		// Loads before the pool is summed, so the static hero stats below hold stored values.
		playerData.Load();

		//Player
		heroHealth = PlayerData.playerOneHealth + PlayerData.playerTwoHealth + PlayerData.playerThreeHealth;
		heroHealthSlider.maxValue = heroHealth;
		heroHealthSlider.value = heroHealth;
		startingHeroHealth = heroHealth;
		heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");

		//Enemy
		enemyHealth = levelManager.enemyHealth;
		enemyHealthSlider.maxValue = enemyHealth;
		enemyHealthSlider.value = enemyHealth;
		startingEnemyHealth = enemyHealth; 
		enemyHealthText.text = string.Empty + enemyHealth.ToString("F0") + "/" + startingEnemyHealth.ToString("F0");
		enemyAttackPower = levelManager.enemyAttackPower;

		//Image
		hero1.GetComponent<Image>().sprite = levelManager.hero1;
		hero2.GetComponent<Image>().sprite = levelManager.hero2;
		hero3.GetComponent<Image>().sprite = levelManager.hero3;

		// The integer Random.Range excludes its upper bound, so each index is 1 to 72. The three
		// draws are independent and may repeat, and each is recorded so it can be caught later.
		int i = Random.Range(1, 73);
		monsterSeen.Add(i);

		int j = Random.Range(1, 73);
		monsterSeen.Add(j);

		int k = Random.Range(1, 73);
		monsterSeen.Add(k);

		// The monster's textureID, not its index, selects the sprite; the bonus-zone images mirror
		// the same trio.
		enemy1.GetComponent<Image>().sprite = LoadImagesM.textures[mc.monsters[i].textureID];
		enemy2.GetComponent<Image>().sprite = LoadImagesM.textures[mc.monsters[j].textureID];
		enemy3.GetComponent<Image>().sprite = LoadImagesM.textures[mc.monsters[k].textureID];

		bonusEnemy1.sprite = LoadImagesM.textures[mc.monsters[i].textureID];
		bonusEnemy2.sprite = LoadImagesM.textures[mc.monsters[j].textureID];
		bonusEnemy3.sprite = LoadImagesM.textures[mc.monsters[k].textureID];

		// The index runs from 0 to Length - 1, so any loaded background can be chosen.
		gameBackground.sprite = backgroundImage[Random.Range(0, backgroundImage.Length)];

		//Item
		healPowerUp.text = string.Empty + ItemData.healAll;
		if(ItemData.healAll == 0)
		{
			healButton.interactable = false;
			healPowerUpImage.color = new Color(1, 1, 1, 0.5f);
		}

		attackPowerUp.text = string.Empty + ItemData.doubleAttack;
		if(ItemData.doubleAttack == 0)
		{
			attackButton.interactable = false;
			attackPowerUpImage.color = new Color(1, 1, 1, 0.5f);
		}

		spinsPowerUp.text = string.Empty + ItemData.freeSpins;
		if(ItemData.freeSpins == 0)
		{
			spinsButton.interactable = false;
			spinsPowerUpImage.color = new Color(1, 1, 1, 0.5f);
		}
	}

	/// <summary>
	/// Subtracts the heroes' combined attack times the bet multiplier from enemy health, twice when
	/// doubleAttack is set. For example, attacks 10 + 12 + 8 = 30 at betSize 5 (1.25) deal 37.5, or
	/// 75 when doubled. Health may drop below zero; EndGameCheck then starts the next wave.
	/// </summary>
	public void HeroAttack()
	{
		//** Calculate enemy HP **//
		CheckAttackMultiplier();

		if(!gameEnd)
		{
			StartCoroutine(Attacked("enemy"));

			enemyHealth = enemyHealth - ((PlayerData.playerOneAttack + PlayerData.playerTwoAttack + PlayerData.playerThreeAttack) * attackTimes);
			if(doubleAttack)
			{
				enemyHealth = enemyHealth - ((PlayerData.playerOneAttack + PlayerData.playerTwoAttack + PlayerData.playerThreeAttack) * attackTimes);
			}
			enemyHealthText.text = string.Empty + enemyHealth.ToString("F0") + "/" + startingEnemyHealth.ToString("F0");
			enemyHealthSlider.value = enemyHealth;

			EndGameCheck(0);
		}
	}

	/// <summary>
	/// Takes enemyAttackPower times the same bet multiplier off the hero pool; for example, power 5
	/// at betSize 10 (1.75) removes 8.75. After EndGameCheck, if the heroes still live, it may show
	/// the one-time heal offer.
	/// </summary>
	public void EnemyAttack()
	{
		//** Calculate Hero HP **//
		CheckAttackMultiplier();

		if(!gameEnd)
		{
			StartCoroutine(Attacked("player"));
			// enemyAttackPower rises by 1 each wave, so damage grows linearly with waves while
			// enemy health grows 1.5 times per wave.
			heroHealth = heroHealth - (enemyAttackPower * attackTimes);
			heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");
			heroHealthSlider.value = heroHealth;

			EndGameCheck(0);

			if(!usedLastMinHeal && !gameEnd)
			{
				// Dividing by 100 and multiplying by 10 gives ten percent, e.g. 30 for a 300 pool.
				// The offer also needs the static balance to exceed 1500.
				float lastMinHealAllow = startingHeroHealth / 100 * 10;
				if(heroHealth <= lastMinHealAllow && GameInfo.staticBalance > 1500)
				{
					lastMinHeal.SetActive(true);
				}
			}
		}
	}

	/// <summary>
	/// Blinks the three images of the named side by flipping their alpha between 0 and 1 every 0.1
	/// seconds. Six flips take 0.6 seconds, and starting from opaque the images end opaque.
	/// </summary>
	IEnumerator Attacked(string who)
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
			// The alpha is matched by its string form; each case sets all three images to the
			// opposite alpha and counts one flash.
			switch (attacked1.color.a.ToString())
			{
				case "0":
					flashes --;
					attacked1.color = new Color(1f, 1f, 1f, 1f);
					attacked2.color = new Color(1f, 1f, 1f, 1f);
					attacked3.color = new Color(1f, 1f, 1f, 1f);
					yield return new WaitForSeconds(0.1f);
					break;

				case "1":
					flashes --;
					attacked1.color = new Color(1f, 1f, 1f, 0f);
					attacked2.color = new Color(1f, 1f, 1f, 0f);
					attacked3.color = new Color(1f, 1f, 1f, 0f);
					yield return new WaitForSeconds(0.1f);
					break;
			}
		}
	}

	/// <summary>
	/// Sets hero health to half the starting pool whatever it was before, e.g. 150 of 300, and
	/// passes -1500 to the slot's TakeCost. usedLastMinHeal stops EnemyAttack from showing the
	/// offer again.
	/// </summary>
	public void LastMinHeal()
	{
		heroHealth = startingHeroHealth/2;
		heroHealthSlider.value = startingHeroHealth/2;
		heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");
		slot.gameInfo.TakeCost(-1500, null);
		lastMinHeal.SetActive(false);
		usedLastMinHeal = true;
	}

	/// <summary>
	/// Declining uses up the offer just as accepting does.
	/// </summary>
	public void CloseLastMinHeal()
	{
		lastMinHeal.SetActive(false);
		usedLastMinHeal = true;
	}

	/// <summary>
	/// Maps betSize 1, 2, 5, 10, 25, 100 and 1000 to multipliers 1, 1.1, 1.25, 1.75, 2.5, 10 and
	/// 100. Both sides use the result, so a larger bet makes heroes and monsters hit harder alike.
	/// </summary>
	void CheckAttackMultiplier()
	{
		if(betSize == 1)
		{
			print("Bet size is 1");
			attackTimes = 1f;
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
			attackTimes = 10f;
		}
		else if(betSize == 1000)
		{
			print("Bet size is 25");
			attackTimes = 100f;
		}
 	}

	//Power Up
	public void HealPowerUp()
	{
		heroHealth = startingHeroHealth;
		heroHealthSlider.value = startingHeroHealth;
		heroHealthText.text = string.Empty + heroHealth.ToString("F0") + "/" + startingHeroHealth.ToString("F0");

		ItemData.healAll--;
		itemData.Save();
		healPowerUp.text = string.Empty + ItemData.healAll;
		if(ItemData.healAll == 0)
		{
			healButton.interactable = false;
		}
	}

	/// <summary>
	/// Spends one item so that every later hero hit lands twice for the rest of the battle.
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
		}
	}

	/// <summary>
	/// Passes five free spins to the slot and calls SwitchMode, then spends one item and saves the
	/// count.
	/// </summary>
	public void SpinsPowerUp()
	{
		slot.AddFreeSpin(5);
		slot.SwitchMode();
		ItemData.freeSpins--;
		itemData.Save();
		spinsPowerUp.text = string.Empty + ItemData.freeSpins;
		if(ItemData.freeSpins == 0)
		{
			spinsButton.interactable = false;
		}
	}

	/// <summary>
	/// The button for the current setting is disabled, so only the one that would change it can be
	/// pressed.
	/// </summary>
	public void InGameMenu()
	{
		audioManager.PlaySound("ButtonClick", false);
		inGameMenuPanel.SetActive(true);

		if(GameData.gameAudio == true)
		{
			audioOn.interactable = false;
			audioOff.interactable = true;
		}
		else
		{
			audioOn.interactable = true;
			audioOff.interactable = false;
		}

		if(GameData.gameSFX == true)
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
	/// The flag is saved and reloaded before MuteMusic is called on the audio manager; the three
	/// toggles below follow the same order.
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
	/// Both the battle and the lose music are faded, because either may be playing depending on
	/// whether this is used mid-battle or from the lose screen. Reloading the scene resets every
	/// non-static field, while static values such as betSize carry over.
	/// </summary>
	public void Retry()
	{
		audioManager.PlaySound("ButtonClick", false);
		audioManager.FadeOutMusic("BattleMusic");
		audioManager.FadeOutMusic("LoseBGM");
		audioManager.FadeInMusic("Music");
		SceneManager.LoadScene("_Endless");
	}

	public void Quit()
	{
		audioManager.PlaySound("ButtonClick", false);
		audioManager.FadeOutMusic("BattleMusic");
		audioManager.FadeOutMusic("LoseBGM");
		audioManager.FadeInMusic("Music");
		SceneManager.LoadScene("_Menu");
	}

	public void CloseInGameMenu()
	{
		audioManager.PlaySound("ButtonClick", false);
		inGameMenuPanel.SetActive(false);
	}

	/// <summary>
	/// Checks three outcomes in order: enemy defeated, heroes dead, and a forced end when gameOver
	/// is 1, which shows the out-of-coins text. The attack methods pass 0, so for them only health
	/// decides.
	/// </summary>
	public void EndGameCheck(int gameOver)
	{
		if(enemyHealth <= 0)
		{
			audioManager.PlaySound("MonsterAppear", false);

			// Each new wave gets 1.5 times the previous maximum, e.g. 100, 150, 225. Any negative
			// leftover health is discarded rather than carried over.
			enemyHealth = startingEnemyHealth * 1.5f;
			startingEnemyHealth = enemyHealth;

			enemyHealthSlider.maxValue = enemyHealth;
			enemyHealthSlider.value = enemyHealth;
			enemyHealthText.text = string.Empty + enemyHealth.ToString("F0") + "/" + startingEnemyHealth.ToString("F0");

			// Same index rules as in Start: 1 to 72, repeats allowed, each recorded in
			// monsterSeen.
			int i = Random.Range(1, 73);
			monsterSeen.Add(i);

			int j = Random.Range(1, 73);
			monsterSeen.Add(j);

			int k = Random.Range(1, 73);
			monsterSeen.Add(k);

			enemy1.GetComponent<Image>().sprite = LoadImagesM.textures[mc.monsters[i].textureID];
			enemy2.GetComponent<Image>().sprite = LoadImagesM.textures[mc.monsters[j].textureID];
			enemy3.GetComponent<Image>().sprite = LoadImagesM.textures[mc.monsters[k].textureID];

			bonusEnemy1.GetComponent<Image>().sprite = LoadImagesM.textures[mc.monsters[i].textureID];
			bonusEnemy2.GetComponent<Image>().sprite = LoadImagesM.textures[mc.monsters[j].textureID];
			bonusEnemy3.GetComponent<Image>().sprite = LoadImagesM.textures[mc.monsters[k].textureID];

			enemyAttackPower = enemyAttackPower + 1;

			waves++;

		}

		// Setting gameEnd here stops later enemy attacks and pending bonus hits; the slot's
		// bonuses and free spins are also zeroed.
		if(heroHealth <= 0)
		{
			audioManager.FadeOutMusic("BattleMusic");
			audioManager.FadeInMusic("LoseBGM");
			levelData.Load();

			gameEnd = true;
			slot.gameInfo.bonuses = 0;
			slot.gameInfo.freeSpins = 0;

			endGameScreen.SetActive(true);
			loseScreen.SetActive(true);
			// The lose portraits come from a separate texture set, indexed by the level manager's
			// hero texture ids.
			p1Lose.sprite = LoadImagesC.textures[levelManager.hero1Texture];
			p2Lose.sprite = LoadImagesC.textures[levelManager.hero2Texture];
			p3Lose.sprite = LoadImagesC.textures[levelManager.hero3Texture];
			loseText.text = "Oh No!\nThe monsters killed you!\n\nYou Managed to survive " + waves + " waves of enemies!";


			//Record Best Record
			if(waves > LevelData.endlessScore)
			{
				LevelData.endlessScore = waves;
				levelData.Save();
			}

			// With zero waves nothing is caught. Otherwise one monsterSeen entry is picked
			// uniformly, shown, and passed on as s + 1, because ChangeToCaught numbers its flags
			// from 1; e.g. index 4 sets monster5.
			if(waves > 0)
			{
				caughtPanel.SetActive(true);
				int randomS = Random.Range(0, monsterSeen.Count);
				int s = monsterSeen[randomS];
				caughtMonster.sprite = LoadImagesM.textures[mc.monsters[s].textureID];
				caughtText.text = "You've Managed to Capture A\n" + mc.monsters[s].name;
				ChangeToCaught(s + 1);
			}
		}

		// Same end sequence as the hero-death branch, but with the out-of-coins message; it also
		// logs the caught monster's index and name.
		if(gameOver == 1)
		{
			audioManager.FadeOutMusic("BattleMusic");
			audioManager.FadeInMusic("LoseBGM");
			levelData.Load();

			gameEnd = true;
			slot.gameInfo.bonuses = 0;
			slot.gameInfo.freeSpins = 0;

			endGameScreen.SetActive(true);
			loseScreen.SetActive(true);
			p1Lose.sprite = LoadImagesC.textures[levelManager.hero1Texture];
			p2Lose.sprite = LoadImagesC.textures[levelManager.hero2Texture];
			p3Lose.sprite = LoadImagesC.textures[levelManager.hero3Texture];
			loseText.text = "Unlucky\nYou ran out of coins!\n\nYou Managed to survive " + waves + " waves of enemies!";


			//Record Best Record
			if(waves > LevelData.endlessScore)
			{
				LevelData.endlessScore = waves;
				levelData.Save();
			}

			if(waves > 0)
			{
				caughtPanel.SetActive(true);

				int randomS =Random.Range(0, monsterSeen.Count);
				int s = monsterSeen[randomS];
				caughtMonster.sprite = LoadImagesM.textures[mc.monsters[s].textureID];
				caughtText.text = "You've Managed to Capture A\n" + mc.monsters[s].name;
				print("Monster ID = " + s + "! Monster Name = " + mc.monsters[s].name);
				ChangeToCaught(s + 1);
			}
		}
	}

	/// <summary>
	/// Draws 1 to 5 (the upper bound is excluded) and starts a combo of twice that many hits, 2 to
	/// 10. The bonus zone is hidden at once while the combo runs.
	/// </summary>
	public void BonusAttack()
	{
		int rng = Random.Range(1, 6);

		if(rng == 1)
		{
			StartCoroutine(AttackAttack(2));
		}
		if(rng == 2)
		{
			StartCoroutine(AttackAttack(4));
		}
		if(rng == 3)
		{
			StartCoroutine(AttackAttack(6));
		}
		if(rng == 4)
		{
			StartCoroutine(AttackAttack(8));
		}
		if(rng == 5)
		{
			StartCoroutine(AttackAttack(10));
		}
		bonusZone.SetActive(false);

	}

	/// <summary>
	/// Calls HeroAttack once a second and shows the running combo count, so 10 hits take about 10
	/// seconds; each hit uses the multiplier in force at that moment. The loop always exits with
	/// attacks at zero, so the combo text is then cleared.
	/// </summary>
	IEnumerator AttackAttack(int hits)
	{
		int combo = 0;
		int attacks = hits;
		while(attacks > 0)
		{
			HeroAttack();
			attacks--;
			combo++;
			comboText.text = string.Empty + combo + "x combo";
			yield return new WaitForSeconds(1f);
		}
		if(attacks == 0)
		{
			comboText.text = string.Empty;
		}
	}

	public void CloseCaughtPanel()
	{
		caughtPanel.SetActive(false);
	}

	public void MainMenu()
	{
		audioManager.FadeOutMusic("BattleMusic");
		audioManager.FadeOutMusic("LoseBGM");
		audioManager.FadeInMusic("Music");
		audioManager.PlaySound("ButtonClick", false);
		SceneManager.LoadScene("_Menu");
	}

	/// <summary>
	/// Sets the static caught flag whose number equals monster and saves the monster data; e.g. 5
	/// sets monster5. Each branch checks a different value from 1 to 73, so at most one flag
	/// changes, and a value outside that range changes nothing.
	/// </summary>
	void ChangeToCaught(int monster)
	{
		print("Change To Caught Monster ID = " + monster);

		//Map

		if(monster == 1)
		{
			MonsterData.monster1 = true;
			monsterData.Save();
		}

		if(monster == 2)
		{
			MonsterData.monster2 = true;
			monsterData.Save();
		}

		if(monster == 3)
		{
			MonsterData.monster3 = true;
			monsterData.Save();
		}

		if(monster == 4)
		{
			MonsterData.monster4 = true;
			monsterData.Save();
		}

		if(monster == 5)
		{
			MonsterData.monster5 = true;
			monsterData.Save();
		}

		if(monster == 6)
		{
			MonsterData.monster6 = true;
			monsterData.Save();
		}
		if(monster == 7)
		{
			MonsterData.monster7 = true;
			monsterData.Save();
		}

		if(monster == 8)
		{
			MonsterData.monster8 = true;
			monsterData.Save();
		}

		if(monster == 9)
		{
			MonsterData.monster9 = true;
			monsterData.Save();
		}

		if(monster == 10)
		{
			MonsterData.monster10 = true;
			monsterData.Save();
		}

		if(monster == 11)
		{
			MonsterData.monster11 = true;
			monsterData.Save();
		}

		if(monster == 12)
		{
			MonsterData.monster12 = true;
			monsterData.Save();
		}
		if(monster == 13)
		{
			MonsterData.monster13 = true;
			monsterData.Save();
		}

		if(monster == 14)
		{
			MonsterData.monster14 = true;
			monsterData.Save();
		}

		if(monster == 15)
		{
			MonsterData.monster15 = true;
			monsterData.Save();
		}

		if(monster == 16)
		{
			MonsterData.monster16 = true;
			monsterData.Save();
		}

		if(monster == 17)
		{
			MonsterData.monster17 = true;
			monsterData.Save();
		}

		if(monster == 18)
		{
			MonsterData.monster18 = true;
			monsterData.Save();
		}

		if(monster == 19)
		{
			MonsterData.monster19 = true;
			monsterData.Save();
		}

		if(monster == 20)
		{
			MonsterData.monster20 = true;
			monsterData.Save();
		}
		if(monster == 21)
		{
			MonsterData.monster21 = true;
			monsterData.Save();
		}

		if(monster == 22)
		{
			MonsterData.monster22 = true;
			monsterData.Save();
		}

		if(monster == 23)
		{
			MonsterData.monster23 = true;
			monsterData.Save();
		}

		if(monster == 24)
		{
			MonsterData.monster24 = true;
			monsterData.Save();
		}

		if(monster == 25)
		{
			MonsterData.monster25 = true;
			monsterData.Save();
		}

		if(monster == 26)
		{
			MonsterData.monster26 = true;
			monsterData.Save();
		}
		if(monster == 27)
		{
			MonsterData.monster27 = true;
			monsterData.Save();
		}

		if(monster == 28)
		{
			MonsterData.monster28 = true;
			monsterData.Save();
		}

		if(monster == 29)
		{
			MonsterData.monster29 = true;
			monsterData.Save();
		}
		if(monster == 30)
		{
			MonsterData.monster30 = true;
			monsterData.Save();
		}
		if(monster == 31)
		{
			MonsterData.monster31 = true;
			monsterData.Save();
		}
		if(monster == 32)
		{
			MonsterData.monster32 = true;
			monsterData.Save();
		}
		if(monster == 33)
		{
			MonsterData.monster33 = true;
			monsterData.Save();
		}
		if(monster == 34)
		{
			MonsterData.monster34 = true;
			monsterData.Save();
		}
		if(monster == 35)
		{
			MonsterData.monster35 = true;
			monsterData.Save();
		}
		if(monster == 36)
		{
			MonsterData.monster36 = true;
			monsterData.Save();
		}
		if(monster == 37)
		{
			MonsterData.monster37 = true;
			monsterData.Save();
		}
		if(monster == 38)
		{
			MonsterData.monster38 = true;
			monsterData.Save();
		}
		if(monster == 39)
		{
			MonsterData.monster39 = true;
			monsterData.Save();
		}
		if(monster == 40)
		{
			MonsterData.monster40 = true;
			monsterData.Save();
		}
		if(monster == 41)
		{
			MonsterData.monster41 = true;
			monsterData.Save();
		}
		if(monster == 42)
		{
			MonsterData.monster42 = true;
			monsterData.Save();
		}
		if(monster == 43)
		{
			MonsterData.monster43 = true;
			monsterData.Save();
		}
		if(monster == 44)
		{
			MonsterData.monster44 = true;
			monsterData.Save();
		}
		if(monster == 45)
		{
			MonsterData.monster45 = true;
			monsterData.Save();
		}
		if(monster == 46)
		{
			MonsterData.monster46 = true;
			monsterData.Save();
		}
		if(monster == 47)
		{
			MonsterData.monster47 = true;
			monsterData.Save();
		}
		if(monster == 48)
		{
			MonsterData.monster48 = true;
			monsterData.Save();
		}
		if(monster == 49)
		{
			MonsterData.monster49 = true;
			monsterData.Save();
		}
		if(monster == 50)
		{
			MonsterData.monster50 = true;
			monsterData.Save();
		}
		if(monster == 51)
		{
			MonsterData.monster51 = true;
			monsterData.Save();
		}
		if(monster == 52)
		{
			MonsterData.monster52 = true;
			monsterData.Save();
		}
		if(monster == 53)
		{
			MonsterData.monster53 = true;
			monsterData.Save();
		}
		if(monster == 54)
		{
			MonsterData.monster54 = true;
			monsterData.Save();
		}
		if(monster == 55)
		{
			MonsterData.monster55 = true;
			monsterData.Save();
		}
		if(monster == 56)
		{
			MonsterData.monster56 = true;
			monsterData.Save();
		}
		if(monster == 57)
		{
			MonsterData.monster57 = true;
			monsterData.Save();
		}
		if(monster == 58)
		{
			MonsterData.monster58 = true;
			monsterData.Save();
		}
		if(monster == 59)
		{
			MonsterData.monster59 = true;
			monsterData.Save();
		}
		if(monster == 60)
		{
			MonsterData.monster60 = true;
			monsterData.Save();
		}
		if(monster == 61)
		{
			MonsterData.monster61 = true;
			monsterData.Save();
		}
		if(monster == 62)
		{
			MonsterData.monster62 = true;
			monsterData.Save();
		}
		if(monster == 63)
		{
			MonsterData.monster63 = true;
			monsterData.Save();
		}
		if(monster == 64)
		{
			MonsterData.monster64 = true;
			monsterData.Save();
		}
		if(monster == 65)
		{
			MonsterData.monster65 = true;
			monsterData.Save();
		}
		if(monster == 66)
		{
			MonsterData.monster66 = true;
			monsterData.Save();
		}
		if(monster == 67)
		{
			MonsterData.monster67 = true;
			monsterData.Save();
		}
		if(monster == 68)
		{
			MonsterData.monster68 = true;
			monsterData.Save();
		}
		if(monster == 69)
		{
			MonsterData.monster69 = true;
			monsterData.Save();
		}
		if(monster == 70)
		{
			MonsterData.monster70 = true;
			monsterData.Save();
		}
		if(monster == 71)
		{
			MonsterData.monster71 = true;
			monsterData.Save();
		}
		if(monster == 72)
		{
			MonsterData.monster72 = true;
			monsterData.Save();
		}
		if(monster == 73)
		{
			MonsterData.monster73 = true;
			monsterData.Save();
		}
	}
}
