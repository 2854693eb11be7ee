using UnityEngine;
using UnityEngine.UI;

// Chapter Four Manager.cs is a C# Script for chapter 4
// This script contains all of the information that is required for chapter four
//

public class ChapterFourManager : MonoBehaviour {

	/// <summary>
	/// Only Awake fills the fields of this component, so they describe the level that was current
	/// when it woke.
	/// </summary>
	private MonsterContainer mc;											// Sets a value for the monster container
	private PlayerContainer pc;												// Sets a vlaue for the player cotainer
	private string mPath = "monsters";										// Sets a Path to get the data about the monsters
	private string pPath = "Players";										// Sets a Path to get data about the player heroes

	public int level;														// Sets an int for the active level
	public int currentLevel;												// Sets a value for the current level
	public int levelCoins;													// Sets an int for the Coin Multiplyer
	public int levelExp;													// Sets an int for the exp reward
	public int levelCoinsWin;												// Sets an int for the amount of coins won from the level

	/// <summary>
	/// These index LoadImagesC.textures. The plain value gives the dialog portrait, and the value
	/// plus 4 gives the battle sprite.
	/// </summary>
	public int hero1Texture;												// Sets a value for player one's texture
	public int hero2Texture;												// Sets a value for player two's texture
	public int hero3Texture;												// Sets a value for player three's texture
	public Sprite hero1;													// Sets a value for a sprite vale for player one
	public Sprite hero2;													// Sets a vlaue for a sprite value for player two
	public Sprite hero3;													// Sets a value for a sprite value for player three

	public Sprite enemy1;													// Sets a value for the sprite of the first active enemy
	public Sprite enemy2;													// Sets a value for the sprite of the second active enemy
	public Sprite enemy3;													// Sets a value for the sprite of the third active enemy

	/// <summary>
	/// This is rolled from the first hero's level in GenerateEnemyAttackPower and then possibly
	/// scaled up by LevelControl.
	/// </summary>
	public int enemyHealth;													// Sets an int for the enemy health
	public int enemyAttackPower;											// Sets an int for the enemy attack power

	/// <summary>
	/// This is one less than the number of dialog lines the level fills in.
	/// </summary>
	public int convoMax;													// Sets an int for the maximum amount of convorsations
	public Sprite dialog1Sprite;											// Sets a value for the first sprite in the first convo
	public Sprite dialog2Sprite;											// Sets a value for the second sprite in the first convo
	public Sprite dialog3Sprite;											// Sets a value for the third sprite in the first convo
	public Sprite dialog4Sprite;											// Sets a value for the fourth sprite in the first convo
	public Sprite dialog5Sprite;											// Sets a value for the fifth sprite in the first convo

	public string dialog1Name;												// Sets a string to show the name of who is talking in the firstconvo
	public string dialog2Name;												// Sets a string to show the name of who is talking in the firstconvo
	public string dialog3Name;												// Sets a string to show the name of who is talking in the firstconvo
	public string dialog4Name;												// Sets a string to show the name of who is talking in the firstconvo
	public string dialog5Name;												// Sets a string to show the name of who is talking in the firstconvo

	public string dialog1Text;												// Sets a stirng to show the text in the first convo
	public string dialog2Text;												// Sets a string to show the text in the second convo
	public string dialog3Text;												// Sets a string to show the text in the third convo
	public string dialog4Text;												// Sets a string to show the text in the fourth convo
	public string dialog5Text;												// Sets a string to show the text in the fifth convo

	public int backgroundImage;												// Sets an int of which background image to show, should match the rest of the chapter

	/// <summary>
	/// These index pc.player for the three chosen heroes and are used to fetch their names for
	/// dialog lines.
	/// </summary>
	private int playerOneSkin;												// Sets an int for the player's selectedhero one
	private int playerTwoSkin;												// Sets an int for the player's selected hero two
	private int playerThreeSkin;											// Sets an int for the player's selected hero three

//		AWAKE

	void Awake ()															// This method is used when a script is first initialised
	{
		// Both containers are loaded before anything else in Awake, because every later step
		// indexes into mc.monsters or pc.player.
		mc = MonsterContainer.Load (mPath);									// This sets all of the monster information from the XML File
		pc = PlayerContainer.Load (pPath);									// This sets all the player info from the XML File

		// currentLevel is read once here. LevelControl compares it against 76 to 100, and any
		// other value leaves every level field at whatever it held before.
		currentLevel = LevelData.currentLevel;								// This sets the current level value to the value in LevelData
		// LoadHeros has to run after both containers are loaded, since it indexes pc.player. It
		// also has to run before LevelControl, which builds every hero dialog sprite and name from
		// the texture and skin indexes it fills in.
		LoadHeros ();														// This calls the LoadHeros Method
		// Enemy stats must be rolled before LevelControl runs, because several levels scale
		// enemyHealth and enemyAttackPower by a fraction of their current value. In the other
		// order the roll would overwrite the scaled numbers, and those levels would lose their
		// extra strength.
		GenerateEnemyAttackPower ();										// This calls the GenerateEnemyAttackPower Method
		LevelControl ();													// This calls the LevelControl Metod
	}

//		LoadHeros

	void LoadHeros()														// This method loads the selected heroes and their textures
	{
		// The skin indexes are kept in fields so LevelControl can look up each hero's name later.
		// The lines below read the same PlayerData values directly, so the two agree here.
		playerOneSkin = PlayerData.playerOneSkin;							// Sets a value for the selected hero 1
		playerTwoSkin = PlayerData.playerTwoSkin;							// Sets a value for the selected hero 2
		playerThreeSkin = PlayerData.playerThreeSkin;						// Sets a value for the selected hero 3

		// Each skin index must be a valid position in pc.player, or this throws before any enemy
		// or dialog is set.
		hero1Texture = pc.player[PlayerData.playerOneSkin].texture;			// Sets a value for hero one's texture
		hero2Texture = pc.player[PlayerData.playerTwoSkin].texture;			// Sets a value for hero two's texture
		hero3Texture = pc.player[PlayerData.playerThreeSkin].texture;		// Sets a value for hero three's texture
			
		// The battle sprite sits 4 entries after the hero's texture index in LoadImagesC.textures.
		// The dialog portraits in LevelControl use the unshifted index, so the list needs both
		// entries for every hero that can be chosen.
		hero1 = LoadImagesC.textures [hero1Texture + 4];					// Loads the texture from the list of preloaded textures, (4 reflects the height image marker in the XML File), sets the texture of hero one
		hero2 = LoadImagesC.textures [hero2Texture + 4];					// Loads the texture from the list of preloaded textures, (4 reflects the height image marker in the XML File), sets the texture of hero two
		hero3 = LoadImagesC.textures [hero3Texture + 4];					// Loads the texture from the list of preloaded textures, (4 reflects the height image marker in the XML File), sets the texture of hero three

	}

//		LevelControl

	void LevelControl()														// This method changes each off the attributes based off the current level
	{
		// Each block tests one exact level number, so at most one of the separate ifs runs. A
		// level outside 76 to 100 sets nothing: sprites, dialog, rewards and background keep their
		// earlier values, and the enemy stats stay as rolled.
		if(currentLevel == 76)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			// In every level convoMax is one less than the number of dialog lines filled in, as
			// here with four lines and convoMax 3. Keep that relation when adding or removing a
			// line.
			convoMax = 3;
			// Dialog portraits use the hero texture index directly, while the battle sprites in
			// LoadHeros use the same index plus 4. The two therefore come from different entries
			// of LoadImagesC.textures.
			dialog1Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			// Concatenating with an empty string turns a null name into an empty string, so the
			// name field is never left null.
			dialog1Name = "" + pc.player [playerThreeSkin].name;			// First autput on the first page of the? chat
			dialog1Text = "Wow this place is horrible!";					// First dialog

			dialog2Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog2Name = "" + pc.player [playerTwoSkin].name;				// Second autput on the first page of the? chat
			dialog2Text = "Glad we got away from the wisps, don't know what came over me!";	// Second dialog

			dialog3Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog3Name = "" + pc.player [playerOneSkin].name;				// Third autput on the first page of the? chat
			dialog3Text = "What are them glaring red eyes from in front of us?"; // Third dialog

			dialog4Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog4Name = "" + pc.player [playerTwoSkin].name;				// Fourth autput on the first page of the? chat
			dialog4Text = "We're about to find out...";						// Fourth dialog

			// Background 2 runs for levels 76 to 85, 1 for 86 to 90 and 3 for 91 to 100.
			backgroundImage = 2;

			levelCoins = 1000;
			// Experience steps up in tiers: 106 here, 116 for 77 to 82, 128 for 83 to 88, 141 for
			// 89 to 94 and 155 for 95 to 100. Each tier is about 10% above the one before; for
			// example, 116 times 1.1 is 127.6, rounded to 128.
			levelExp = 106;

			// levelCoinsWin is 1000 on every level but 90, which pays 2000, and 94, which pays
			// 5000. levelCoins stays 1000 throughout.
			levelCoinsWin = 1000;

			// Enemy sprites are looked up through each monster's textureID. mc.monsters must
			// therefore hold an entry for every index used in this chapter, up to 57, and
			// LoadImagesM.textures must hold an entry for each of their textureIDs.
			enemy1 = LoadImagesM.textures[mc.monsters [17].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [44].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [16].textureID];		// Third enemy

		}

		if(currentLevel == 77)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			// Only two dialog lines are set here, matching convoMax 1. The slots dialog3 to
			// dialog5 are left untouched and keep whatever they held before.
			convoMax = 1;

			dialog1Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog1Name = "" + pc.player [playerTwoSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "There is so much crawling around it even looks like the walls are moving!"; // First dialog

			dialog2Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog2Name = "" + pc.player [playerOneSkin].name;				// Second autput on the first page of the? chat
			dialog2Text = "Something IS crawling on the walls!!";			// Second dialog

			backgroundImage = 2;

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 116;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [2].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [0].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [16].textureID];		// Third enemy
		}

		if(currentLevel == 78)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog1Name = "" + pc.player [playerTwoSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "Is that light coming from around the next corner?"; // First dialog

			dialog2Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog2Name = "" + pc.player [playerThreeSkin].name;			// Second autput on the first page of the? chat
			dialog2Text = "Shh... we better be quiet as we find out what it is."; // Second dialog

			dialog3Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog3Name = "" + pc.player [playerOneSkin].name;				// Third autput on the first page of the? chat
			dialog3Text = "Looks like a golem, is he alone?";				// Third dialog

			// A monster can speak in the dialog. Its portrait comes from LoadImagesM by textureID
			// and its name from the monster entry, unlike hero lines, which use LoadImagesC.
			dialog4Sprite = LoadImagesM.textures[mc.monsters [7].textureID];// Loads the first image for the chat, Golem
			dialog4Name = "" + mc.monsters [7].name;						// Fourth autput on the first page of the? chat
			dialog4Text = "*Screech*";										// Fourth dialog

			dialog5Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog5Name = "" + pc.player [playerOneSkin].name;				// Fifth autput on the first page of the? chat
			dialog5Text = "Take that as a no...!";							// Fifth dialog text

			backgroundImage = 2;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 116;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			// The same monster may fill more than one enemy slot. Each slot only picks a sprite,
			// and this component stores a single enemyHealth and enemyAttackPower for all three.
			enemy1 = LoadImagesM.textures[mc.monsters [7].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [24].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [7].textureID];		// Third enemy

		}

		if(currentLevel == 79)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog1Name = "" + pc.player [playerThreeSkin].name;			// First autput on the first page of the? chat
			dialog1Text = "Shh!! There are a couple of wolves down here, they look like they are sleeping."; // First dialog

			// Consecutive lines may share a speaker, and each line still sets its own sprite and
			// name.
			dialog2Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog2Name = "" + pc.player [playerThreeSkin].name;			// Second autput on the first page of the? chat
			dialog2Text = "We can just sneak past them without them waking up."; // Second dialog

			dialog3Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog3Name = "" + pc.player [playerTwoSkin].name;				// Third autput on the first page of the? chat
			dialog3Text = "Ouch!!";											// Third dialog

			dialog4Sprite = LoadImagesM.textures[mc.monsters [15].textureID];// Loads the first image for the chat, Wolf
			dialog4Name = "" + mc.monsters [15].name;						// Fourth autput on the first page of the? chat
			dialog4Text = "*Grunt*";										// Fourth dialog

			dialog5Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog5Name = "" + pc.player [playerTwoSkin].name;				// Fifth autput on the first page of the? chat
			dialog5Text = "Damn, Them spikes are sharp!";					// Fifth dialog text

			backgroundImage = 2;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 116;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [47].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [15].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [47].textureID];		// Third enemy

		}

		// This is the first level in the chapter whose branch scales the rolled enemy stats.
		// Levels 76 to 79 use the roll as it is.
		if(currentLevel == 80)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog1Name = "" + pc.player [playerTwoSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "I'm sure we've been here before, that rock looks familiar."; // First dialog

			dialog2Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog2Name = "" + pc.player [playerThreeSkin].name;			// Second autput on the first page of the? chat
			dialog2Text = "It's a rock, they all look the same. We haven't been this far yet."; // Second dialog

			dialog3Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog3Name = "" + pc.player [playerOneSkin].name;				// Third autput on the first page of the? chat
			dialog3Text = "Look we're following the path, we should be all good. Just don't head down any of the other passages."; // Third dialog

			dialog4Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog4Name = "" + pc.player [playerTwoSkin].name;				// Fourth autput on the first page of the? chat
			dialog4Text = "Makes you wonder what could be down them.";		// Fourth dialog

			dialog5Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog5Name = "" + pc.player [playerOneSkin].name;				// Fifth autput on the first page of the? chat
			dialog5Text = "Would rather not find out to be honest...";		// Fifth dialog text

			backgroundImage = 2;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 116;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			// This level doubles health and raises attack by half. The halving is integer division
			// and truncates: a rolled attack of 83 becomes 83 + 41 = 124, and health 6075 becomes
			// 12150. With a player at level 80 this level can reach 19438 health and 186 attack.
			enemyHealth = enemyHealth + enemyHealth;						// Sets the value for the enemy health
			enemyAttackPower = enemyAttackPower + (enemyAttackPower / 2);	// Sets the enemy attack power

			enemy1 = LoadImagesM.textures[mc.monsters [33].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [42].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [33].textureID];		// Third enemy

		}

		if(currentLevel == 81)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog1Name = "" + pc.player [playerTwoSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "Brr, did you feel that cold chill then?";			// First dialog

			dialog2Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog2Name = "" + pc.player [playerOneSkin].name;				// Second autput on the first page of the? chat
			dialog2Text = "Nope\n...\nWait, just felt it now.";				// Second dialog

			dialog3Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog3Name = "" + pc.player [playerThreeSkin].name;			// Third autput on the first page of the? chat
			dialog3Text = "We're not alone guys! Look at ahead, it's a golem\nAre they dead bodies next to him?"; // Third dialog

			dialog4Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog4Name = "" + pc.player [playerOneSkin].name;				// Fourth autput on the first page of the? chat
			dialog4Text = "Why has he got red eyes? He looks possessed.";	// Fourth dialog

			dialog5Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog5Name = "" + pc.player [playerThreeSkin].name;			// Fifth autput on the first page of the? chat
			dialog5Text = "There's ghosts with him!";						// Fifth dialog text

			backgroundImage = 2;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 116;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [22].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [24].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [22].textureID];		// Third enemy

		}

		if(currentLevel == 82)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			// Three lines are filled and convoMax is 2, so dialog4 and dialog5 keep earlier
			// values.
			convoMax = 2;

			dialog1Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog1Name = "" + pc.player [playerOneSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "There's that blue glow again.";					// First dialog

			dialog2Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog2Name = "" + pc.player [playerThreeSkin].name;			// Second autput on the first page of the? chat
			dialog2Text = "Wisps! Don't let them fool you again!";			// Second dialog

			dialog3Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog3Name = "" + pc.player [playerOneSkin].name;				// Third autput on the first page of the? chat
			dialog3Text = "Wait, that one looks like it's on fire! This could be interesting"; // Third dialog

			backgroundImage = 2;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 116;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [20].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [21].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [20].textureID];		// Third enemy

		}

		if(currentLevel == 83)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog1Name = "" + pc.player [playerOneSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "With them wisps finally gone, it's gotten very dark in here all of a sudden."; // First dialog

			dialog2Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog2Name = "" + pc.player [playerThreeSkin].name;			// Second autput on the first page of the? chat
			dialog2Text = "Just give it a moment for our eye to adjust and we'll be able to see."; // Second dialog

			dialog3Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog3Name = "" + pc.player [playerOneSkin].name;				// Third autput on the first page of the? chat
			dialog3Text = "What was that?";									// Third dialog

			dialog4Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog4Name = "" + pc.player [playerTwoSkin].name;				// Fourth autput on the first page of the? chat
			dialog4Text = "Something just flew past me!";					// Fourth dialog

			dialog5Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog5Name = "" + pc.player [playerThreeSkin].name;			// Fifth autput on the first page of the? chat
			dialog5Text = "Looks like were not alone! I see them now.";		// Fifth dialog text

			backgroundImage = 2;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 128;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [7].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [0].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [7].textureID];		// Third enemy


		}

		if(currentLevel == 84)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 3;												

			dialog1Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog1Name = "" + pc.player [playerTwoSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "I think we have found the exit guys!";			// First dialog

			dialog2Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog2Name = "" + pc.player [playerThreeSkin].name;			// Second autput on the first page of the? chat
			dialog2Text = "It's very bright, seems a bit too bright to be outside..."; // Second dialog

			dialog3Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog3Name = "" + pc.player [playerOneSkin].name;				// Third autput on the first page of the? chat
			dialog3Text = "What on earth is that!";							// Third dialog

			dialog4Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog4Name = "" + pc.player [playerThreeSkin].name;			// Fourth autput on the first page of the? chat
			dialog4Text = "The whole cave seems like it's on fire!";		// Fourth dialog

			backgroundImage = 2;											// Sets the image for the background 				

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 128;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			// Both stats rise by half, with the half truncated. Health 6375 becomes 6375 + 3187 =
			// 9562, and attack 87 becomes 87 + 43 = 130.
			enemyHealth = enemyHealth + (enemyHealth / 2);					// Adds a modifier to the enemy health
			enemyAttackPower = enemyAttackPower + (enemyAttackPower / 2);	// Adds a modifier to the enemy attack power

			enemy1 = LoadImagesM.textures[mc.monsters [21].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [50].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [21].textureID];		// Third enemy

		}

		if(currentLevel == 85)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 2;													

			dialog1Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog1Name = "" + pc.player [playerTwoSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "Ah, the real exit, I can actually see the plains. They look so inviting!"; // First dialog

			dialog2Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog2Name = "" + pc.player [playerOneSkin].name;				// Second autput on the first page of the? chat
			dialog2Text = "Don't get too happy just yet, there is something moving in the shadows next to the exit."; // Second dialog

			dialog3Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog3Name = "" + pc.player [playerThreeSkin].name;			// Third autput on the first page of the? chat
			dialog3Text = "Looks like we've got one last fight before were out of here!"; // Third dialog

			backgroundImage = 2;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 128;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [33].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [37].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [47].textureID];		// Third enemy

		}

		if(currentLevel == 86)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 3;													

			dialog1Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog1Name = "" + pc.player [playerThreeSkin].name;			// First autput on the first page of the? chat
			dialog1Text = "It's so good to smell the fresh air again!";		// First dialog

			dialog2Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog2Name = "" + pc.player [playerOneSkin].name;				// Second autput on the first page of the? chat
			dialog2Text = "Yeah, even though we've had some hard battles on the plains, I'm glad to be out of that cave."; // Second dialog

			dialog3Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog3Name = "" + pc.player [playerTwoSkin].name;				// Third autput on the first page of the? chat
			dialog3Text = "We should start to look for somewhere to camp.";	// Third dialog

			dialog4Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog4Name = "" + pc.player [playerOneSkin].name;				// Fourth autput on the first page of the? chat
			dialog4Text = "That will have to wait for now...";				// Fourth dialog

			// The background switches from 2 to 1 here and stays there through level 90.
			backgroundImage = 1;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 128;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [30].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [4].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [15].textureID];		// Third enemy

		}

		if(currentLevel == 87)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			// Two lines are filled and convoMax is 1, so dialog3 to dialog5 keep earlier values.
			convoMax = 1;													

			dialog1Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog1Name = "" + pc.player [playerOneSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "Let's camp up here. It's been so long since we've been able to get some good rest."; // First dialog

			dialog2Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog2Name = "" + pc.player [playerThreeSkin].name;			// Second autput on the first page of the? chat
			dialog2Text = "Theres a few monsters about, but nothing we can't clear!"; // Second dialog

			backgroundImage = 1;											// Sets the image for the background 						

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 128;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [5].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [0].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [1].textureID];		// Third enemy

		}

		if(currentLevel == 88)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 4;													

			dialog1Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog1Name = "" + pc.player [playerOneSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "*Yawn*";											// First dialog

			dialog2Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog2Name = "" + pc.player [playerOneSkin].name;				// Second autput on the first page of the? chat
			dialog2Text = "That was a good rest.";							// Second dialog

			dialog3Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog3Name = "" + pc.player [playerTwoSkin].name;				// Third autput on the first page of the? chat
			dialog3Text = "I can see the castle off in the distance, that's our next stop.";// Third dialog

			dialog4Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog4Name = "" + pc.player [playerThreeSkin].name;			// Fourth autput on the first page of the? chat
			dialog4Text = "Let's get packed up and get moving then!";		// Fourth dialog

			dialog5Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog5Name = "" + pc.player [playerTwoSkin].name;				// Fifth autput on the first page of the? chat
			dialog5Text = "Ouch! Scorpions!";								// Fifth dialog text

			backgroundImage = 1;											// Sets the image for the background 			

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 128;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [3].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [3].textureID];		// Second enemy
			// All three enemy slots use monster 3, so the fight shows three copies of one sprite.
			enemy3 = LoadImagesM.textures[mc.monsters [3].textureID];		// Third enemy

		}

		if(currentLevel == 89)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 3;													

			dialog1Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog1Name = "" + pc.player [playerTwoSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "We're getting closer now, I can already smell the fresh sheets at the inn!"; // First dialog

			dialog2Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog2Name = "" + pc.player [playerOneSkin].name;				// Second autput on the first page of the? chat
			dialog2Text = "Remember we are in need of supplies before we start getting some home comforts."; // Second dialog

			dialog3Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog3Name = "" + pc.player [playerTwoSkin].name;				// Third autput on the first page of the? chat
			dialog3Text = "Yeah, yeah, I know! But I can dream can't I?";	// Third dialog

			dialog4Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog4Name = "" + pc.player [playerThreeSkin].name;			// Fourth autput on the first page of the? chat
			dialog4Text = "Well snap out of it for now, we're not quite there yet!";// Fourth dialog

			backgroundImage = 1;											// Sets the image for the background 			

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 141;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [33].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [48].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [6].textureID];		// Third enemy

		}

		if(currentLevel == 90)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 2;													

			dialog1Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog1Name = "" + pc.player [playerTwoSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "Wow this place is massive, just look at the keep!";// First dialog

			dialog2Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog2Name = "" + pc.player [playerOneSkin].name;				// Second autput on the first page of the? chat
			dialog2Text = "That's the biggest moat that I've ever seen around an castle before.";// Second dialog

			dialog3Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog3Name = "" + pc.player [playerThreeSkin].name;			// Third autput on the first page of the? chat
			dialog3Text = "Err, looks like some of the local monsters are coming to greet us...";// Third dialog

			backgroundImage = 1;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 141;													// Sets the value for the EXP

			// This level pays 2000 on a win, twice the usual amount.
			levelCoinsWin = 2000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [9].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [11].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [8].textureID];		// Third enemy

		}

		if(currentLevel == 91)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 4;													

			dialog1Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog1Name = "" + pc.player [playerOneSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "Hey, excuse me?";								// First dialog

			dialog2Sprite = LoadImagesM.textures[mc.monsters [36].textureID];// Loads the first image for the chat, King Bruce
			dialog2Name = "" + mc.monsters [36].name;						// Second autput on the first page of the? chat
			dialog2Text = "Who are you and what is your business here?";	// Second dialog

			dialog3Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog3Name = "" + pc.player [playerOneSkin].name;				// Third autput on the first page of the? chat
			dialog3Text = "We've been traveling and are looking to purchase supplies."; // Third dialog

			dialog4Sprite = LoadImagesM.textures[mc.monsters [57].textureID];// Loads the first image for the chat, Shagar
			// The speaker's name is a fixed placeholder string here and in the first line of level
			// 97, although the portrait is already monster 57's. Later lines use the monster
			// entry's own name, starting from the line where the character gives its name.
			dialog4Name = "?????";											// Fourth autput on the first page of the? chat
			dialog4Text = "Watch out for them, they are thieves!";			// Fourth dialog

			dialog5Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog5Name = "" + pc.player [playerThreeSkin].name;			// Fifth autput on the first page of the? chat
			dialog5Text = "Wait, What, We're not thieves!!";				// Fifth dialog text

			// Levels 91 to 100 use background 3.
			backgroundImage = 3;											// Sets the image for the background 			

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 141;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			// Both stats rise by half, truncated. A player at level 91 rolls at most 140 attack
			// and 11039 health, which become 210 and 16558.
			enemyHealth = enemyHealth + (enemyHealth / 2);					// Increases the value of the enemy health
			enemyAttackPower = enemyAttackPower + (enemyAttackPower / 2);	// Increases the value of the enemy attack power

			enemy1 = LoadImagesM.textures[mc.monsters [35].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [36].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [35].textureID];		// Third enemy

		}

		if(currentLevel == 92)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 4;													

			dialog1Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog1Name = "" + pc.player [playerOneSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "Who was that cloaked guy and why did he call us out as thieves?";// First dialog

			dialog2Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog2Name = "" + pc.player [playerThreeSkin].name;			// Second autput on the first page of the? chat
			dialog2Text = "I have no idea, but he'll be sorry if we run into him again!";// Second dialog

			// Non-hero speakers use fixed indexes into pc.player: 24 here, and 38, 9 and 19
			// elsewhere. The Players data must contain those entries, and the choice does not
			// depend on which heroes were picked.
			dialog3Sprite = LoadImagesC.textures[pc.player [24].texture];	// Loads the first image for the chat, Macon
			dialog3Name = "" + pc.player [24].name;							// Third autput on the first page of the? chat
			dialog3Text = "Excuse me? You look like your strong. Can you help me with a problem?";// Third dialog

			dialog4Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog4Name = "" + pc.player [playerTwoSkin].name;				// Fourth autput on the first page of the? chat
			dialog4Text = "Sure, what's up?";								// Fourth dialog

			dialog5Sprite = LoadImagesC.textures[pc.player [24].texture];	// Loads the first image for the chat, Macon
			dialog5Name = "" + pc.player [24].name;							// Fifth autput on the first page of the? chat
			dialog5Text = "My blacksmith has been over run by mushrooms and I'm in need of some help clearing them. The guards are useless!";// Fifth dialog text

			backgroundImage = 3;											// Sets the image for the background 	

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 141;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [17].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [16].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [17].textureID];		// Third enemy

		}

		if(currentLevel == 93)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 2;													

			dialog1Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog1Name = "" + pc.player [playerTwoSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "Macon warned us about the frogs, but I didn't expect there to be this many!";// First dialog

			dialog2Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog2Name = "" + pc.player [playerThreeSkin].name;			// Second autput on the first page of the? chat
			dialog2Text = "Yeah, there's loads about, how on earth do they even cope here.";// Second dialog

			dialog3Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog3Name = "" + pc.player [playerOneSkin].name;				// Third autput on the first page of the? chat
			dialog3Text = "Whoa these ones look a bit feisty!";				// Third dialog

			backgroundImage = 3;											// Sets the image for the background 	

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 141;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [12].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [13].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [12].textureID];		// Third enemy

		}

		if(currentLevel == 94)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 2;													

			dialog1Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog1Name = "" + pc.player [playerTwoSkin].name;				// First autput on the first page of the? chat
			dialog1Text = "Hey check this out!";							// First dialog

			dialog2Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog2Name = "" + pc.player [playerTwoSkin].name;				// Second autput on the first page of the? chat
			dialog2Text = "'Notice: We have a pest problem at the Castle Inn, If you can help remove them there is a 5000 Gold Coin Reward'";// Second dialog

			dialog3Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog3Name = "" + pc.player [playerThreeSkin].name;			// Third autput on the first page of the? chat
			dialog3Text = "Looks like some easy money...";					// Third dialog

			backgroundImage = 3;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 141;													// Sets the value for the EXP

			// The reward matches the 5000 quoted in the notice text above, so change both
			// together.
			levelCoinsWin = 5000;											// Sets the value of the coins won

			// Only health is doubled on this level, and attack keeps its rolled value.
			enemyHealth = enemyHealth + enemyHealth;						// Sets the value for the enemy health

			enemy1 = LoadImagesM.textures[mc.monsters [2].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [3].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [1].textureID];		// Third enemy

		}

		if(currentLevel == 95)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 3;													

			dialog1Sprite = LoadImagesC.textures[pc.player [38].texture];	// Loads the first image for the chat, Leon
			dialog1Name = "" + pc.player [38].name;							// First autput on the first page of the? chat
			dialog1Text = "Macon has told me that you guys are great at clearing out monsters?";// First dialog

			dialog2Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog2Name = "" + pc.player [playerThreeSkin].name;			// Second autput on the first page of the? chat
			dialog2Text = "Word gets around quickly! Yeah we can deal with anything.";// Second dialog

			dialog3Sprite = LoadImagesC.textures[pc.player [38].texture];	// Loads the first image for the chat, Leon
			dialog3Name = "" + pc.player [38].name;							// Third autput on the first page of the? chat
			dialog3Text = "Great, I've got a Bat infestation in my roof space, do you think you can get rid of them?";// Third dialog

			dialog4Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog4Name = "" + pc.player [playerOneSkin].name;				// Fourth autput on the first page of the? chat
			dialog4Text = "Sure, leave it to us. We'll have it done in a flash!";// Fourth dialog

			backgroundImage = 3;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 155;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			enemy1 = LoadImagesM.textures[mc.monsters [7].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [7].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [7].textureID];		// Third enemy

		}

		if(currentLevel == 96)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches
			convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[pc.player [9].texture];	// Loads the first image for the chat, Rophan
			dialog1Name = "" + pc.player [9].name;							// First autput on the first page of the? chat
			dialog1Text = "Hello again travelers. We meet again.";			// First dialog

			dialog2Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog2Name = "" + pc.player [playerOneSkin].name;				// Second autput on the first page of the? chat
			dialog2Text = "Ah Rophan, it's good to see you again. How are things?";// Second dialog

			dialog3Sprite = LoadImagesC.textures[pc.player [9].texture];	// Loads the first image for the chat, Rophan
			dialog3Name = "" + pc.player [9].name;							// Third autput on the first page of the? chat
			dialog3Text = "The King has requested your presents, can you follow me...";// Third dialog

			dialog4Sprite = LoadImagesC.textures[pc.player [19].texture];	// Loads the first image for the chat, Queen Mira
			dialog4Name = "" + pc.player [19].name;							// Fourth autput on the first page of the? chat
			dialog4Text = "Help! Help Me!!";								// Fourth dialog

			dialog5Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog5Name = "" + pc.player [playerThreeSkin].name;			// Fifth autput on the first page of the? chat
			dialog5Text = "Hey Guards are you not going to help?!?";		// Fifth dialog text

			backgroundImage = 3;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 155;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			// A third is added to each stat, truncated. An attack of 99 becomes 99 + 33 = 132, and
			// an attack of 100 becomes 133.
			enemyHealth = enemyHealth + (enemyHealth / 3);					// Sets the value for the enemy health
			enemyAttackPower = enemyAttackPower + (enemyAttackPower / 3);	// Sets the enemy attack power

			enemy1 = LoadImagesM.textures[mc.monsters [36].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [35].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [36].textureID];		// Third enemy

		}

		if(currentLevel == 97)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 4;

			// This line keeps the name hidden, as in level 91. From the third line onward the name
			// comes from mc.monsters[57].
			dialog1Sprite = LoadImagesM.textures[mc.monsters [57].textureID];// Loads the first image for the chat, Shagar
			dialog1Name = "?????";											// First autput on the first page of the? chat
			dialog1Text = "Stop struggling!";								// First dialog

			dialog2Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog2Name = "" + pc.player [playerOneSkin].name;				// Second autput on the first page of the? chat
			dialog2Text = "Hey it's that guy that got us attacked at the keep!";// Second dialog

			dialog3Sprite = LoadImagesM.textures[mc.monsters [57].textureID];// Loads the first image for the chat, Shagar
			dialog3Name = "" + mc.monsters [57].name;						// Third autput on the first page of the? chat
			dialog3Text = "The name is Shagar, and don't interfere or you'll get hurt!";// Third dialog

			dialog4Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog4Name = "" + pc.player [playerThreeSkin].name;			// Fourth autput on the first page of the? chat
			dialog4Text = "Ha ha\nDon't make us laugh! You've gotta pay for what you did earlier, never mind what your doing now!";// Fourth dialog

			dialog5Sprite = LoadImagesM.textures[mc.monsters [57].textureID];// Loads the first image for the chat, Shagar
			dialog5Name = "" + mc.monsters [57].name;						// Fifth autput on the first page of the? chat
			dialog5Text = "Minions!";										// Fifth dialog text

			backgroundImage = 3;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 155;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			// A quarter is added to each stat, truncated. An attack of 100 becomes 125, and health
			// 7350 becomes 7350 + 1837 = 9187.
			enemyHealth = enemyHealth + (enemyHealth / 4);					// Sets the value for the enemy health
			enemyAttackPower = enemyAttackPower + (enemyAttackPower / 4);	// Sets the enemy attack power

			enemy1 = LoadImagesM.textures[mc.monsters [24].textureID];		// First enemy
			// Monster 57 is both a dialog speaker and an enemy here, so its textureID drives both
			// the portrait and the enemy sprite.
			enemy2 = LoadImagesM.textures[mc.monsters [57].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [24].textureID];		// Third enemy

		}

		if(currentLevel == 98)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 2;													

			dialog1Sprite = LoadImagesM.textures[mc.monsters [57].textureID];// Loads the first image for the chat, Shagar
			dialog1Name = "" + mc.monsters [57].name;						// First autput on the first page of the? chat
			dialog1Text = "You guys are tougher then you look!";			// First dialog

			dialog2Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog2Name = "" + pc.player [playerTwoSkin].name;				// Second autput on the first page of the? chat
			dialog2Text = "Just stay down!";								// Second dialog

			dialog3Sprite = LoadImagesM.textures[mc.monsters [57].textureID];// Loads the first image for the chat, Shagar
			dialog3Name = "" + mc.monsters [57].name;						// Third autput on the first page of the? chat
			dialog3Text = "Stay down? I'm just getting warmed up...";		// Third dialog

			backgroundImage = 3;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 155;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			// A third is added again, truncated, so this level is slightly easier than the
			// quarter-plus-half pattern around it suggests. For example, health 7425 becomes 9900.
			enemyHealth = enemyHealth + (enemyHealth / 3);					// Sets the value for the enemy health
			enemyAttackPower = enemyAttackPower + (enemyAttackPower / 3);	// Sets the enemy attack power

			enemy1 = LoadImagesM.textures[mc.monsters [44].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [57].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [45].textureID];		// Third enemy

		}

		if(currentLevel == 99)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 3;													

			dialog1Sprite = LoadImagesM.textures[mc.monsters [57].textureID];// Loads the first image for the chat, Shagar
			dialog1Name = "" + mc.monsters [57].name;						// First autput on the first page of the? chat
			dialog1Text = "You are really testing my patience now!";		// First dialog

			dialog2Sprite = LoadImagesC.textures[hero3Texture];				// Loads the first image for the chat, player three
			dialog2Name = "" + pc.player [playerThreeSkin].name;			// Second autput on the first page of the? chat
			dialog2Text = "We can keep doing this all day!";				// Second dialog

			dialog3Sprite = LoadImagesM.textures[mc.monsters [57].textureID];// Loads the first image for the chat, Shagar
			dialog3Name = "" + mc.monsters [57].name;						// Third autput on the first page of the? chat
			dialog3Text = "Well I don't have that long. Warriors to my side!";// Third dialog

			dialog4Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog4Name = "" + pc.player [playerOneSkin].name;				// Fourth autput on the first page of the? chat
			dialog4Text = "Rat men! Damn this is gonna be harder then we thought!";// Fourth dialog

			backgroundImage = 3;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 155;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			// Half is added, truncated. Health 7500 becomes 11250, and attack 102 becomes 153.
			enemyHealth = enemyHealth + (enemyHealth / 2);					// Sets the value for the enemy health
			enemyAttackPower = enemyAttackPower + (enemyAttackPower / 2);	// Sets the enemy attack power

			enemy1 = LoadImagesM.textures[mc.monsters [26].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [57].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [27].textureID];		// Third enemy

		}

		if(currentLevel == 100)												// IF/ELSE Checks through all the levels in which have been uypdated for this chapter if the 
		{																	// current level matches	
			convoMax = 4;													

			dialog1Sprite = LoadImagesM.textures[mc.monsters [57].textureID];// Loads the first image for the chat, Shagar
			dialog1Name = "" + mc.monsters [57].name;						// First autput on the first page of the? chat
			dialog1Text = "Sorry guys, but it's time me and the queen were on our way.";// First dialog

			dialog2Sprite = LoadImagesC.textures[hero1Texture];				// Loads the first image for the chat, player one
			dialog2Name = "" + pc.player [playerOneSkin].name;				// Second autput on the first page of the? chat
			dialog2Text = "You can't get away that easily!";				// Second dialog

			dialog3Sprite = LoadImagesM.textures[mc.monsters [57].textureID];// Loads the first image for the chat, Shagar
			dialog3Name = "" + mc.monsters [57].name;						// Third autput on the first page of the? chat
			dialog3Text = "Don't worry, I've left you some of my strongest friends to play with.";// Third dialog

			dialog4Sprite = LoadImagesC.textures[pc.player [19].texture];	// Loads the first image for the chat, Queen
			dialog4Name = "" + pc.player [19].name;							// Fourth autput on the first page of the? chat
			dialog4Text = "Help...!";										// Fourth dialog

			dialog5Sprite = LoadImagesC.textures[hero2Texture];				// Loads the first image for the chat, player two
			dialog5Name = "" + pc.player [playerTwoSkin].name;				// Fifth autput on the first page of the? chat
			dialog5Text = "We can't escape this fight...";					// Fifth dialog text

			backgroundImage = 3;											// Sets the image for the background 		

			levelCoins = 1000;												// Sets the value for the coins
			levelExp = 155;													// Sets the value for the EXP

			levelCoinsWin = 1000;											// Sets the value of the coins won

			// Both stats are doubled, the largest scaling in this chapter. A player at level 100
			// can face up to 24238 health and 308 attack, still far inside int range.
			enemyHealth = enemyHealth + enemyHealth;						// Sets the value for the enemy health
			enemyAttackPower = enemyAttackPower + enemyAttackPower;			// Sets the enemy attack power

			enemy1 = LoadImagesM.textures[mc.monsters [37].textureID];		// First enemy
			enemy2 = LoadImagesM.textures[mc.monsters [37].textureID];		// Second enemy
			enemy3 = LoadImagesM.textures[mc.monsters [37].textureID];		// Third enemy

		}
	}

//		GenerateEnemyAttackPower

	void GenerateEnemyAttackPower()											// This method generates the enemy attack power and enemy health
	{
		// Only the first hero's level drives enemy strength, and the other two heroes' levels
		// never affect it. A level below 1 or above 100 matches no block, so enemyHealth and
		// enemyAttackPower keep their previous values, and LevelControl scales those instead.
		int lvl = PlayerData.playerOneLvl;									// Sets the current player level to the variable

		// Each block tests one exact level, so at most one of these separate ifs runs. Unity's
		// integer Random.Range never returns its upper bound, so at level 1 attack lands on 4 or 5
		// and health on 150 to 239. Across the table the health bounds are 75 and 120 times (lvl +
		// 1); for example, level 10 gives 825 to 1319. The attack range starts at lvl + 3, and its
		// upper bound is 1.5 times that, rounded up; for example, level 4 gives 7 to 10.
		if(lvl == 1)														// IF/ELSE takes in the current level from the player and generates the enemy attack power and heath based off the random range
		{
			enemyAttackPower = Random.Range (4, 6);
			enemyHealth = Random.Range (150, 240);
		}

		// Each level raises the health bounds by 75 and 120 over the one before, giving 225 to 359
		// here against 150 to 239 at level 1.
		if (lvl == 2) 
		{
			enemyAttackPower = Random.Range (5, 8);
			enemyHealth = Random.Range (225, 360);
		}

		if (lvl == 3) 
		{
			enemyAttackPower = Random.Range (6, 9);
			enemyHealth = Random.Range (300, 480);
		}

		if (lvl == 4) 
		{
			enemyAttackPower = Random.Range (7, 11);
			enemyHealth = Random.Range (375, 600);
		}

		if (lvl == 5) 
		{
			enemyAttackPower = Random.Range (8, 12);
			enemyHealth = Random.Range (450, 720);
		}

		if (lvl == 6) 
		{
			enemyAttackPower = Random.Range (9, 14);
			enemyHealth = Random.Range (525, 840);
		}

		if (lvl == 7) 
		{
			enemyAttackPower = Random.Range (10, 15);
			enemyHealth = Random.Range (600, 960);
		}

		if (lvl == 8) 
		{
			enemyAttackPower = Random.Range (11, 17);
			enemyHealth = Random.Range (675, 1080);
		}

		if (lvl == 9) 
		{
			enemyAttackPower = Random.Range (12, 18);
			enemyHealth = Random.Range (750, 1200);
		}

		// The attack upper bound rounds up from 1.5 times the lower bound, so 13 gives 20 and the
		// highest roll here is 19.
		if (lvl == 10) 
		{
			enemyAttackPower = Random.Range (13, 20);
			enemyHealth = Random.Range (825, 1320);
		}

		if (lvl == 11) 
		{
			enemyAttackPower = Random.Range (14, 21);
			enemyHealth = Random.Range (900, 1440);
		}

		if (lvl == 12) 
		{
			enemyAttackPower = Random.Range (15, 23);
			enemyHealth = Random.Range (975, 1560);
		}

		if (lvl == 13) 
		{
			enemyAttackPower = Random.Range (16, 24);
			enemyHealth = Random.Range (1050, 1680);
		}

		if (lvl == 14) 
		{
			enemyAttackPower = Random.Range (17, 26);
			enemyHealth = Random.Range (1125, 1800);
		}

		if (lvl == 15) 
		{
			enemyAttackPower = Random.Range (18, 27);
			enemyHealth = Random.Range (1200, 1920);
		}

		if (lvl == 16) 
		{
			enemyAttackPower = Random.Range (19, 29);
			enemyHealth = Random.Range (1275, 2040);
		}

		if (lvl == 17) 
		{
			enemyAttackPower = Random.Range (20, 30);
			enemyHealth = Random.Range (1350, 2160);
		}

		if (lvl == 18) 
		{
			enemyAttackPower = Random.Range (21, 32);
			enemyHealth = Random.Range (1425, 2280);
		}

		if (lvl == 19) 
		{
			enemyAttackPower = Random.Range (22, 33);
			enemyHealth = Random.Range (1500, 2400);
		}

		if (lvl == 20) 
		{
			enemyAttackPower = Random.Range (23, 35);
			enemyHealth = Random.Range (1575, 2520);
		}

		if (lvl == 21) 
		{
			enemyAttackPower = Random.Range (24, 36);
			enemyHealth = Random.Range (1650, 2640);
		}

		if (lvl == 22) 
		{
			enemyAttackPower = Random.Range (25, 38);
			enemyHealth = Random.Range (1725, 2760);
		}

		if (lvl == 23) 
		{
			enemyAttackPower = Random.Range (26, 39);
			enemyHealth = Random.Range (1800, 2880);
		}

		if (lvl == 24) 
		{
			enemyAttackPower = Random.Range (27, 41);
			enemyHealth = Random.Range (1875, 3000);
		}

		// For example, at level 25 the health bounds are 75 and 120 times 26, which is 1950 to
		// 3119 reachable.
		if (lvl == 25) 
		{
			enemyAttackPower = Random.Range (28, 42);
			enemyHealth = Random.Range (1950, 3120);
		}

		if (lvl == 26) 
		{
			enemyAttackPower = Random.Range (29, 44);
			enemyHealth = Random.Range (2025, 3240);
		}

		if (lvl == 27) 
		{
			enemyAttackPower = Random.Range (30, 45);
			enemyHealth = Random.Range (2100, 3360);
		}

		if (lvl == 28) 
		{
			enemyAttackPower = Random.Range (31, 47);
			enemyHealth = Random.Range (2175, 3480);
		}

		if (lvl == 29) 
		{
			enemyAttackPower = Random.Range (32, 48);
			enemyHealth = Random.Range (2250, 3600);
		}

		if (lvl == 30) 
		{
			enemyAttackPower = Random.Range (33, 50);
			enemyHealth = Random.Range (2325, 3720);
		}

		if (lvl == 31) 
		{
			enemyAttackPower = Random.Range (34, 51);
			enemyHealth = Random.Range (2400, 3840);
		}

		if (lvl == 32) 
		{
			enemyAttackPower = Random.Range (35, 53);
			enemyHealth = Random.Range (2475, 3960);
		}

		if (lvl == 33) 
		{
			enemyAttackPower = Random.Range (36, 54);
			enemyHealth = Random.Range (2550, 4080);
		}

		if (lvl == 34) 
		{
			enemyAttackPower = Random.Range (37, 56);
			enemyHealth = Random.Range (2625, 4200);
		}

		if (lvl == 35) 
		{
			enemyAttackPower = Random.Range (38, 57);
			enemyHealth = Random.Range (2700, 4320);
		}

		if (lvl == 36) 
		{
			enemyAttackPower = Random.Range (39, 59);
			enemyHealth = Random.Range (2775, 4440);
		}

		if (lvl == 37) 
		{
			enemyAttackPower = Random.Range (40, 60);
			enemyHealth = Random.Range (2850, 4560);
		}

		if (lvl == 38) 
		{
			enemyAttackPower = Random.Range (41, 62);
			enemyHealth = Random.Range (2925, 4680);
		}

		if (lvl == 39) 
		{
			enemyAttackPower = Random.Range (42, 63);
			enemyHealth = Random.Range (3000, 4800);
		}

		if (lvl == 40) 
		{
			enemyAttackPower = Random.Range (43, 65);
			enemyHealth = Random.Range (3075, 4920);
		}

		if (lvl == 41) 
		{
			enemyAttackPower = Random.Range (44, 66);
			enemyHealth = Random.Range (3150, 5040);
		}

		if (lvl == 42) 
		{
			enemyAttackPower = Random.Range (45, 68);
			enemyHealth = Random.Range (3225, 5160);
		}

		if (lvl == 43) 
		{
			enemyAttackPower = Random.Range (46, 69);
			enemyHealth = Random.Range (3300, 5280);
		}

		if (lvl == 44) 
		{
			enemyAttackPower = Random.Range (47, 71);
			enemyHealth = Random.Range (3375, 5400);
		}

		if (lvl == 45) 
		{
			enemyAttackPower = Random.Range (48, 72);
			enemyHealth = Random.Range (3450, 5520);
		}

		if (lvl == 46) 
		{
			enemyAttackPower = Random.Range (49, 74);
			enemyHealth = Random.Range (3525, 5640);
		}

		if (lvl == 47) 
		{
			enemyAttackPower = Random.Range (50, 75);
			enemyHealth = Random.Range (3600, 5760);
		}

		if (lvl == 48) 
		{
			enemyAttackPower = Random.Range (51, 77);
			enemyHealth = Random.Range (3675, 5880);
		}

		if (lvl == 49) 
		{
			enemyAttackPower = Random.Range (52, 78);
			enemyHealth = Random.Range (3750, 6000);
		}

		// At level 50 a roll gives attack 53 to 79 and health 3825 to 6119, before any story
		// scaling.
		if (lvl == 50) 
		{
			enemyAttackPower = Random.Range (53, 80);
			enemyHealth = Random.Range (3825, 6120);
		}

		if (lvl == 51) 
		{
			enemyAttackPower = Random.Range (54, 81);
			enemyHealth = Random.Range (3900, 6240);
		}

		if (lvl == 52) 
		{
			enemyAttackPower = Random.Range (55, 83);
			enemyHealth = Random.Range (3975, 6360);
		}

		if (lvl == 53) 
		{
			enemyAttackPower = Random.Range (56, 84);
			enemyHealth = Random.Range (4050, 6480);
		}

		if (lvl == 54) 
		{
			enemyAttackPower = Random.Range (57, 86);
			enemyHealth = Random.Range (4125, 6600);
		}

		if (lvl == 55) 
		{
			enemyAttackPower = Random.Range (58, 87);
			enemyHealth = Random.Range (4200, 6720);
		}

		if (lvl == 56) 
		{
			enemyAttackPower = Random.Range (59, 89);
			enemyHealth = Random.Range (4275, 6840);
		}

		if (lvl == 57) 
		{
			enemyAttackPower = Random.Range (60, 90);
			enemyHealth = Random.Range (4350, 6960);
		}

		if (lvl == 58) 
		{
			enemyAttackPower = Random.Range (61, 92);
			enemyHealth = Random.Range (4425, 7080);
		}

		if (lvl == 59) 
		{
			enemyAttackPower = Random.Range (62, 93);
			enemyHealth = Random.Range (4500, 7200);
		}

		if (lvl == 60) 
		{
			enemyAttackPower = Random.Range (63, 95);
			enemyHealth = Random.Range (4575, 7320);
		}

		if (lvl == 61) 
		{
			enemyAttackPower = Random.Range (64, 96);
			enemyHealth = Random.Range (4650, 7440);
		}

		if (lvl == 62) 
		{
			enemyAttackPower = Random.Range (65, 98);
			enemyHealth = Random.Range (4725, 7560);
		}

		if (lvl == 63) 
		{
			enemyAttackPower = Random.Range (66, 99);
			enemyHealth = Random.Range (4800, 7680);
		}

		if (lvl == 64) 
		{
			enemyAttackPower = Random.Range (67, 101);
			enemyHealth = Random.Range (4875, 7800);
		}

		if (lvl == 65) 
		{
			enemyAttackPower = Random.Range (68, 102);
			enemyHealth = Random.Range (4950, 7920);
		}

		if (lvl == 66) 
		{
			enemyAttackPower = Random.Range (69, 104);
			enemyHealth = Random.Range (5025, 8040);
		}

		if (lvl == 67) 
		{
			enemyAttackPower = Random.Range (70, 105);
			enemyHealth = Random.Range (5100, 8160);
		}

		if (lvl == 68) 
		{
			enemyAttackPower = Random.Range (71, 107);
			enemyHealth = Random.Range (5175, 8280);
		}

		if (lvl == 69) 
		{
			enemyAttackPower = Random.Range (72, 108);
			enemyHealth = Random.Range (5250, 8400);
		}

		if (lvl == 70) 
		{
			enemyAttackPower = Random.Range (73, 110);
			enemyHealth = Random.Range (5325, 8520);
		}

		if (lvl == 71) 
		{
			enemyAttackPower = Random.Range (74, 111);
			enemyHealth = Random.Range (5400, 8640);
		}

		if (lvl == 72) 
		{
			enemyAttackPower = Random.Range (75, 113);
			enemyHealth = Random.Range (5475, 8760);
		}

		if (lvl == 73) 
		{
			enemyAttackPower = Random.Range (76, 114);
			enemyHealth = Random.Range (5550, 8880);
		}

		if (lvl == 74) 
		{
			enemyAttackPower = Random.Range (77, 116);
			enemyHealth = Random.Range (5625, 9000);
		}

		if (lvl == 75) 
		{
			enemyAttackPower = Random.Range (78, 117);
			enemyHealth = Random.Range (5700, 9120);
		}

		if (lvl == 76) 
		{
			enemyAttackPower = Random.Range (79, 119);
			enemyHealth = Random.Range (5775, 9240);
		}

		if (lvl == 77) 
		{
			enemyAttackPower = Random.Range (80, 120);
			enemyHealth = Random.Range (5850, 9360);
		}

		if (lvl == 78) 
		{
			enemyAttackPower = Random.Range (81, 122);
			enemyHealth = Random.Range (5925, 9480);
		}

		if (lvl == 79) 
		{
			enemyAttackPower = Random.Range (82, 123);
			enemyHealth = Random.Range (6000, 9600);
		}

		if (lvl == 80) 
		{
			enemyAttackPower = Random.Range (83, 125);
			enemyHealth = Random.Range (6075, 9720);
		}

		if (lvl == 81) 
		{
			enemyAttackPower = Random.Range (84, 126);
			enemyHealth = Random.Range (6150, 9840);
		}

		if (lvl == 82) 
		{
			enemyAttackPower = Random.Range (85, 128);
			enemyHealth = Random.Range (6225, 9960);
		}

		if (lvl == 83) 
		{
			enemyAttackPower = Random.Range (86, 129);
			enemyHealth = Random.Range (6300, 10080);
		}

		if (lvl == 84) 
		{
			enemyAttackPower = Random.Range (87, 131);
			enemyHealth = Random.Range (6375, 10200);
		}

		if (lvl == 85) 
		{
			enemyAttackPower = Random.Range (88, 132);
			enemyHealth = Random.Range (6450, 10320);
		}

		if (lvl == 86) 
		{
			enemyAttackPower = Random.Range (89, 134);
			enemyHealth = Random.Range (6525, 10440);
		}

		if (lvl == 87) 
		{
			enemyAttackPower = Random.Range (90, 135);
			enemyHealth = Random.Range (6600, 10560);
		}

		if (lvl == 88) 
		{
			enemyAttackPower = Random.Range (91, 137);
			enemyHealth = Random.Range (6675, 10680);
		}

		if (lvl == 89) 
		{
			enemyAttackPower = Random.Range (92, 138);
			enemyHealth = Random.Range (6750, 10800);
		}

		if (lvl == 90) 
		{
			enemyAttackPower = Random.Range (93, 140);
			enemyHealth = Random.Range (6825, 10920);
		}

		if (lvl == 91) 
		{
			enemyAttackPower = Random.Range (94, 141);
			enemyHealth = Random.Range (6900, 11040);
		}

		if (lvl == 92) 
		{
			enemyAttackPower = Random.Range (95, 143);
			enemyHealth = Random.Range (6975, 11160);
		}

		if (lvl == 93) 
		{
			enemyAttackPower = Random.Range (96, 144);
			enemyHealth = Random.Range (7050, 11280);
		}

		if (lvl == 94) 
		{
			enemyAttackPower = Random.Range (97, 146);
			enemyHealth = Random.Range (7125, 11400);
		}

		if (lvl == 95) 
		{
			enemyAttackPower = Random.Range (98, 147);
			enemyHealth = Random.Range (7200, 11520);
		}

		if (lvl == 96) 
		{
			enemyAttackPower = Random.Range (99, 149);
			enemyHealth = Random.Range (7275, 11640);
		}

		if (lvl == 97) 
		{
			enemyAttackPower = Random.Range (100, 150);
			enemyHealth = Random.Range (7350, 11760);
		}

		if (lvl == 98) 
		{
			enemyAttackPower = Random.Range (101, 152);
			enemyHealth = Random.Range (7425, 11880);
		}

		if (lvl == 99) 
		{
			enemyAttackPower = Random.Range (102, 153);
			enemyHealth = Random.Range (7500, 12000);
		}

		// Level 100 is the last block, and any higher level rolls nothing. Its largest health
		// roll, 12119, stays well inside int range even after the doubling applied on story levels
		// 80, 94 and 100.
		if (lvl == 100) 
		{
			enemyAttackPower = Random.Range (103, 155);
			enemyHealth = Random.Range (7575, 12120);
		}
	}
}
