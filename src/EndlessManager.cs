/*
 * Builds an endless-mode scene setup once on Awake by loading the player container from "Players",
 * then resolving the three chosen heroes and filling five dialog slots and fixed enemy stats.
 * LoadHeros must run before LevelControl, because the dialog sprites and names read the hero
 * fields it sets.
 */
using UnityEngine;

public class EndlessManager : MonoBehaviour {

	PlayerContainer pc;

	public int levelCoins;

	public int level;
	public int currentLevel;

	public int	 hero1Texture;
	public Sprite hero1;
	public int   hero2Texture;
	public Sprite hero2;
	public int   hero3Texture;
	public Sprite hero3;

	public int enemyHealth;
	public int enemyAttackPower;

	public int convoMax;

	public Sprite dialog1Sprite,
				  dialog2Sprite,
				  dialog3Sprite,
				  dialog4Sprite,
				  dialog5Sprite;

	public string
	dialog1Name, dialog2Name, dialog3Name, dialog4Name, dialog5Name,
	dialog1Text, dialog2Text, dialog3Text, dialog4Text, dialog5Text;

	int playerOneSkin, playerTwoSkin, playerThreeSkin;

	string pPath = "Players";

	void Awake () {
		pc = PlayerContainer.Load(pPath);
		LoadHeros();
		LevelControl();
	}

	private void LoadHeros(){
		playerOneSkin 	= PlayerData.playerOneSkin;
		playerTwoSkin 	= PlayerData.playerTwoSkin;
		playerThreeSkin	= PlayerData.playerThreeSkin;

		// Each PlayerData skin value indexes pc.player, and that entry's texture is itself an
		// index into LoadImagesC.textures.
		hero1Texture 	= pc.player[PlayerData.playerOneSkin].texture;
		hero2Texture 	= pc.player[PlayerData.playerTwoSkin].texture;
		hero3Texture 	= pc.player[PlayerData.playerThreeSkin].texture;

		// The battle sprite sits four entries after the hero's portrait, so a texture of 2 reads
		// textures[6].
		hero1 	= LoadImagesC.textures[hero1Texture+4];
		hero2 	= LoadImagesC.textures[hero2Texture+4];
		hero3 	= LoadImagesC.textures[hero3Texture+4];
	}

	void LevelControl()
	{
		convoMax		   = 4;

		dialog1Sprite 	   = LoadImagesC.textures[34];
		dialog2Sprite 	   = LoadImagesC.textures[34];
		// Portraits use the hero texture index unshifted, unlike the +4 battle sprites.
		dialog3Sprite 	   = LoadImagesC.textures[hero1Texture];
		dialog4Sprite 	   = LoadImagesC.textures[hero2Texture];
		dialog5Sprite 	   = LoadImagesC.textures[hero3Texture];

		// Concatenating with string.Empty makes a null name become an empty string.
		dialog1Name 	   = string.Empty + pc.player[18].name;
		dialog1Text 	   = "Welcome to the endless mode!\nthis is a special area where you are challenged by waves of enemies!";	
		dialog2Name 	   = string.Empty + pc.player[18].name;
		// The best score is read once at Awake, so it shows the value from scene load.
		dialog2Text 	   = "Your previous best was " + LevelData.endlessScore + "!\nDo you think you can beat it this time?";
		dialog3Name 	   = string.Empty + pc.player[playerOneSkin].name;
		dialog3Text 	   = "Sure!";	
		dialog4Name 	   = string.Empty + pc.player[playerTwoSkin].name;
		dialog4Text 	   = "Bring it on!";
		dialog5Name 	   = string.Empty + pc.player[playerThreeSkin].name;
		dialog5Text 	   = "We're ready!";

		// These stats are set to constants and do not depend on level or currentLevel here.
		levelCoins 		   = 1000;
		enemyHealth 	   = 100;
		enemyAttackPower   = 2;
	}
}
