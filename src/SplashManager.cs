 using System.Runtime.Serialization.Formatters.Binary;
 using UnityEngine;
 using UnityEngine.SceneManagement;
 
 /// <summary>
 /// Splash scene entry point: seeds default save data on the first start (while the saved
 /// GameData.loading flag is false), applies stored audio settings and opens "_Menu" after a two
 /// second delay.
 /// </summary>
 public class SplashManager : MonoBehaviour
 {   
     //instances of data storages
 	private PlayerData playerData;
     private SkinData skinData;
     private SkinPrices skinPrices;
 	private CoinManager coinManager;

     private LifeData lifeData;
     private LevelData levelData;
 	private GameData gameData;
 
 	private AudioManager audioManager;
 
 	void Awake()
 	{
 	 	//finds data sources
         GameObject gameManagers = GameObject.Find("GameManagers");
 	 	// Some sources come from child objects and some from the root object itself, so moving a
 	 	// component on the "GameManagers" hierarchy breaks the matching lookup here.
 	 	playerData = (PlayerData)gameManagers.GetComponentInChildren(typeof(PlayerData));
 	 	coinManager = (CoinManager)gameManagers.GetComponent(typeof(CoinManager));
 	 	lifeData = (LifeData)gameManagers.GetComponent(typeof(LifeData));
 	 	skinData = (SkinData)gameManagers.GetComponentInChildren(typeof(SkinData));
 	 	skinPrices = (SkinPrices)gameManagers.GetComponentInChildren(typeof(SkinPrices));
 	 	levelData = (LevelData)gameManagers.GetComponentInChildren(typeof(LevelData));
        gameData = (GameData)gameManagers.GetComponentInChildren(typeof(GameData));
 	 	
  		//find and call the audio manager
          GameObject audioObj = GameObject.Find("AudioManager");
 	 	// Throws at startup if no object named "AudioManager" exists in the scene.
 	 	audioManager = (AudioManager)audioObj.GetComponent(typeof(AudioManager));
 
 		//catch previously set data (audio level)
 		gameData.Load();
 	 	
 	}

     /// <summary>
     /// Runs after Awake, so gameData.Load has already filled the static audio flags read further
     /// down.
     /// </summary>
     void Start()
     {
 	 	//to ensure that data is set only once (live data prevents this script from being called each time you go to a (new) scene
 		if (GameData.loading == false)
 		{
 		    //set data
 			SetUpPlayerData ();
 			// Each step writes static fields and then saves its own store, so a failure part way
 			// leaves the earlier stores already overwritten with defaults.
 			SetUpSkins ();
 			SetUpSkinPrices ();
 			SetUpCoins ();
 			SetUpLevelData ();
 			SetUpLives ();
 			SetUpGameData ();
 		
 		    //finish and save data
 			GameData.loading = true;
 			// Set before saving so the saved game data records that defaults were applied; when
 			// that flag comes back true, the defaults are skipped.
 			print ("Game Data Loaded");
 			gameData.Save();
 
 		    //load next scene
 			Invoke("loadNextScene", 2f);
 		}
 		else
 		{
 		    //load next scene
 			print ("Game Data Already Loaded");
 			// Both branches wait two seconds, so the splash screen shows for the same time whether
 			// or not defaults were written.
 			Invoke("loadNextScene", 2f);
 
 		}
 	 
  		//attempt to mute music and whole game if previously done so
         if (GameData.gameAudio == true)
  		{
  	           // Both branches make the same call, so the stored gameAudio value has no effect on
  	           // this step.
  	           audioManager.MuteMusic();
  		}
  		else
  		{
  	           audioManager.MuteMusic();
  		}
 
  		if (GameData.gameSFX == true)
  		{
  	           // As with the music, the gameSFX value does not change what is called here.
  	           audioManager.MuteSFX();
  		}
  		else
  		{
  	           audioManager.MuteSFX();
  		}
  
  		// Runs after the mute calls, so the music starts under whatever mute state was just
  		// applied.
  		audioManager.FadeInMusic("Music");
     }
 
     //set all the default player data
     void SetUpPlayerData ()
     {
         // Skins 0, 1 and 2 go to the three starting players and match the three skins unlocked in
         // SetUpSkins.
         PlayerData.playerOneSkin = 0;
         PlayerData.playerOneLvl = 1;
         PlayerData.playerOneHealth = 20;
         PlayerData.playerOneAttack = 2;
         PlayerData.playerOneDefence = 2;
         PlayerData.playerOneExp = 0;

         PlayerData.playerTwoSkin = 1;
         PlayerData.playerTwoLvl = 1;
         PlayerData.playerTwoHealth = 20;
         PlayerData.playerTwoAttack = 2;
         PlayerData.playerTwoDefence = 2;
         PlayerData.playerTwoExp = 0;

         PlayerData.playerThreeSkin = 2;
         PlayerData.playerThreeLvl = 1;
         PlayerData.playerThreeHealth = 20;
         PlayerData.playerThreeAttack = 2;
         PlayerData.playerThreeDefence = 2;
         PlayerData.playerThreeExp = 0;
	     
 	 	playerData.Save();
     }
 
     //sets the three starting skins
     void SetUpSkins ()
     {
         SkinData.skin1 = true;
         SkinData.skin2 = true;
         SkinData.skin3 = true;
 
 	 	skinData.Save();
     }
 
     //sets the prices of all skins - do not change prices of a skin once set
     void SetUpSkinPrices ()
     {
 	     // The three free prices match the three skins unlocked at start; all other skins must be
 	     // bought.
 	     SkinPrices.skin1 = 0;
 	     SkinPrices.skin2 = 0;
 	     SkinPrices.skin3 = 0;
 	     SkinPrices.skin4 = 150000;
 	     SkinPrices.skin5 = 150000;
 	     SkinPrices.skin6 = 150000;
 	     SkinPrices.skin7 = 450000;
 	     SkinPrices.skin8 = 450000;
 	     SkinPrices.skin9 = 900000;
 	     SkinPrices.skin10 = 2250000;
 	     SkinPrices.skin11 = 900000;
 	     SkinPrices.skin12 = 300000;
 	     SkinPrices.skin13 = 1500000;
 	     SkinPrices.skin14 = 450000;
 	     SkinPrices.skin15 = 900000;
 	     SkinPrices.skin16 = 1750000;
 	     SkinPrices.skin17 = 2250000;
 	     SkinPrices.skin18 = 1500000;
 	     SkinPrices.skin19 = 7500000;
 	     SkinPrices.skin20 = 7500000;
 	     SkinPrices.skin21 = 225000;
 	     SkinPrices.skin22 = 225000;
 	     SkinPrices.skin23 = 300000;
 	     SkinPrices.skin24 = 200000;
 	     SkinPrices.skin25 = 150000;
 	     SkinPrices.skin26 = 900000;
 	     SkinPrices.skin27 = 900000;
 	     SkinPrices.skin28 = 450000;
 	     SkinPrices.skin29 = 900000;
 	     SkinPrices.skin30 = 1500000;
 	     SkinPrices.skin31 = 1500000;
 	     SkinPrices.skin32 = 900000;
 	     SkinPrices.skin33 = 2250000;
 	     SkinPrices.skin34 = 1500000;
 	     SkinPrices.skin35 = 450000;
 	     SkinPrices.skin36 = 450000;
 	     SkinPrices.skin37 = 900000;
 	     SkinPrices.skin38 = 900000;
 	     SkinPrices.skin39 = 1500000;
 	     SkinPrices.skin40 = 300000;
 
 	 	skinPrices.Save();
     }
 
     void SetUpCoins ()
     {
         // Starting balance of 1000 coins for a new save.
         CoinManager.goldCoins = 1000;
 	 	coinManager.Save();
     }
 
     void SetUpLevelData ()
     {
         LevelData.currentLevel = 1;
         LevelData.endlessScore = 0;
         LevelData.chapter = 0;
 	 	levelData.Save();
     }
 
     //set health for endless mode
     void SetUpLives ()
     {
         // Lives begin full, with lives equal to maxlives.
         LifeData.lives = 5;
         LifeData.maxlives = 5;
 	 	lifeData.Save();
     }
 
     //set up audio
     void SetUpGameData ()
     {
         // Defaults to true for both music and sound effects.
         GameData.gameAudio = true;
         GameData.gameSFX = true;
 	 	gameData.Save();
     }
 
     void loadNextScene()
     {
 	 	// The scene name must match a scene included in the build.
 	 	SceneManager.LoadScene("_Menu");
     }
 
 }
