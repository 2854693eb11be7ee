/*
 * Sets up one battle level's data when the scene object wakes. Awake loads a monster container and
 * a player container, copies the current level number from LevelData, and turns the three skins
 * chosen in PlayerData into hero sprites. LevelControl then fills the public fields with dialog,
 * background, reward and enemy values for that level. LoadHeros must run before LevelControl,
 * because level 1's dialog names index pc.player with the skin numbers that LoadHeros copies.
 * Other components read the results from the public fields. Nothing here recalculates them after
 * Awake.
 */
using UnityEngine;

/// <summary>
/// As a MonoBehaviour, all its setup runs from Unity's Awake callback, so the fields are only
/// filled once the component sits on an object that becomes active.
/// </summary>
public class DoNotDelete : MonoBehaviour {

    /// <summary>
    /// Assigned once in Awake from MonsterContainer.Load(mPath). Every level block reads
    /// mc.monsters[n].textureID from it to pick the enemy sprite.
    /// </summary>
    MonsterContainer mc;
    /// <summary>
    /// Assigned once in Awake from PlayerContainer.Load(pPath). pc.player is indexed by the copied
    /// skin numbers in LoadHeros and level 1, and by index 0 for the dialog names.
    /// </summary>
    PlayerContainer pc;
    public int level;
    /// <summary>
    /// Overwritten in Awake from LevelData.currentLevel, so a value set in the Inspector never
    /// reaches LevelControl. It picks the single if-block that fills the level fields.
    /// </summary>
    public int currentLevel;

    /// <summary>
    /// Every block sets levelCoins to 1000. levelExp runs from 30 (level 1) to 100 (level 25).
    /// levelCoinsWin is 1000 except level 15 (2000) and level 19 (6500).
    /// </summary>
    public int levelCoins;
    public int levelExp;
    public int levelCoinsWin;

    /// <summary>
    /// The texture numbers read from pc.player for each chosen skin, stored before the offset of 4
    /// is added to pick the hero sprite.
    /// </summary>
    public int hero1Texture;
    public int hero2Texture;
    public int hero3Texture;
    /// <summary>
    /// Filled in LoadHeros from LoadImagesC.textures at the hero's texture number plus 4.
    /// </summary>
    public Sprite hero1;
	public Sprite hero2;
	public Sprite hero3;
	/// <summary>
	/// In every level block all three enemies get the same sprite, taken from one monster entry's
	/// textureID.
	/// </summary>
	public Sprite enemy1;
	public Sprite enemy2;
	public Sprite enemy3;
	/// <summary>
	/// Set per level, from 84 (levels 1 and 19) up to 25000 (level 25). For example, level 13 sets
	/// 1100.
	/// </summary>
	public int enemyHealth;
	/// <summary>
	/// Set per level: 4 for levels 2 and 3, 5 for levels 4 and 5, and 3 for every other level from
	/// 1 to 25.
	/// </summary>
	public int enemyAttackPower;

	/// <summary>
	/// Set to 4 in every level block, the index of the fifth and last dialog slot.
	/// </summary>
	public int convoMax;
	/// <summary>
	/// Every level block assigns LoadImagesC.textures[0] to all five dialog sprites.
	/// </summary>
	public Sprite dialog1Sprite;
	public Sprite dialog2Sprite;
	public Sprite dialog3Sprite;
	public Sprite dialog4Sprite;
	public Sprite dialog5Sprite;
	/// <summary>
	/// Slots 1 to 3 take the names of the chosen heroes only in level 1. In every other case the
	/// blocks use pc.player[0].name.
	/// </summary>
	public string dialog1Name;
	public string dialog2Name;
	public string dialog3Name;
	public string dialog4Name;
	public string dialog5Name;

	/// <summary>
	/// Each level block assigns all five texts together with the names and sprites, so no dialog
	/// slot keeps a value from another level.
	/// </summary>
	public string dialog1Text;
	public string dialog2Text;
	public string dialog3Text;
	public string dialog4Text;
	public string dialog5Text;

	/// <summary>
	/// Set to 0 by every level block.
	/// </summary>
	public int backgroundImage;

    /// <summary>
    /// Copied from PlayerData in LoadHeros. Only level 1's dialog names read these copies. The hero
    /// texture lookups read PlayerData directly, which gives the same indices.
    /// </summary>
    private int playerOneSkin;
    private int playerTwoSkin;
    private int playerThreeSkin;

    /// <summary>
    /// Resource paths passed to MonsterContainer.Load and PlayerContainer.Load in Awake.
    /// </summary>
    private string mPath = "monsters";
    private string pPath = "Players";

    /// <summary>
    /// The order matters here. The containers must be loaded before LoadHeros and LevelControl
    /// index into them, and currentLevel must be copied before LevelControl chooses a block.
    /// </summary>
    void Awake()
    {
        // If the load fails and returns nothing, every later mc.monsters access in LevelControl
        // fails, so this call must succeed first.
        mc = MonsterContainer.Load (mPath);
        pc = PlayerContainer.Load (pPath);
        // Read once here. A later change to LevelData.currentLevel has no effect unless
        // LevelControl runs again with a fresh copy.
        currentLevel = LevelData.currentLevel;

        // Must come before LevelControl, because level 1 needs playerOneSkin, playerTwoSkin and
        // playerThreeSkin to be set first.
        LoadHeros ();
        LevelControl ();

    }

    /// <summary>
    /// Copies the three skin indices, reads each skin's texture number from pc.player, and offsets
    /// that number by 4 to pick the hero sprite from LoadImagesC.textures. Each skin index must be
    /// a valid index into pc.player.
    /// </summary>
    void LoadHeros()
    {
        playerOneSkin = PlayerData.playerOneSkin;
        playerTwoSkin = PlayerData.playerTwoSkin;
        playerThreeSkin = PlayerData.playerThreeSkin;

        // Each skin number picks an entry of pc.player, and that entry's texture field is kept.
        // For example, a skin of 2 reads pc.player[2].texture.
        hero1Texture = pc.player[PlayerData.playerOneSkin].texture;
        hero2Texture = pc.player[PlayerData.playerTwoSkin].texture;
        hero3Texture = pc.player[PlayerData.playerThreeSkin].texture;

        // The sprite index is the texture number plus 4. A texture number of 1 reads
        // LoadImagesC.textures[5], and 3 reads slot 7, so the array needs an entry at each shifted
        // index.
        hero1 = LoadImagesC.textures[(hero1Texture + 4)];
		hero2 = LoadImagesC.textures[(hero2Texture + 4)];
		hero3 = LoadImagesC.textures[(hero3Texture + 4)];

    }

	/// <summary>
	/// Each block is a separate if, not an else-if, for one level from 1 (easy 1) to 25 (hard 10).
	/// For any other level none runs, and all level fields keep their previous values.
	/// </summary>
	void LevelControl()
	{
		//Level easy 1
		if (currentLevel == 1)
		{
			//coins and Exp
            convoMax = 4;

			// Only this level names dialog slots 1 to 3 after the three chosen heroes, through the
			// skin copies. Slots 4 and 5 use pc.player[0].
			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ playerOneSkin ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ playerTwoSkin].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ playerThreeSkin].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			

			// Level 1 rewards are 1000 coins, 30 exp and 1000 win coins, the lowest exp of any
			// level.
			backgroundImage = 0;

			levelCoins = 1000;
			levelExp = 30;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 1 has 84 health and 3 attack, the weakest enemy stats among levels 1 to 18.
			enemyHealth = 84;
			enemyAttackPower = 3;
		}
		
		//Level Easy 2
		if (currentLevel == 2)
		{
			//coins and Exp
            convoMax = 4;

			// From this level on, all five dialog names come from pc.player[0] rather than the
			// chosen heroes.
			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 35;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[1].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[1].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[1].textureID];
			// Level 2 rises to 90 health and 4 attack.
			enemyHealth = 90;
			enemyAttackPower = 4;
		}
		
		//Level Easy 3
		if (currentLevel == 3)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 40;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[2].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[2].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[2].textureID];
			// Level 3 keeps attack 4 and raises health to 100.
			enemyHealth = 100;
			enemyAttackPower = 4;
		}
		
		//Level Easy 4
		if (currentLevel == 4)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 40;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 4 has 120 health, and level 5 rises to 130.
			enemyHealth = 120;
			enemyAttackPower = 5;
		}
		
		//Level Easy 5
		if (currentLevel == 5)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 40;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemyHealth = 130;
			enemyAttackPower = 5;
		}

		//Level Med 1
		if (currentLevel == 6)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 40;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// The medium levels start here. Health jumps to 250 and attack drops back to 3, which
			// every level from 6 to 25 keeps.
			enemyHealth = 250;
			enemyAttackPower = 3;
		}
		
		//Level Med 2
		if (currentLevel == 7)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 40;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemyHealth = 270;
			enemyAttackPower = 3;
		}
		
		//Level Med 3
		if (currentLevel == 8)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			// Level 8 gives 60 exp, more than the 45 of levels 9 to 11 that follow it.
			levelExp = 60;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Medium-level health climbs 250, 270, 400, 450, 500, 700, 800, 1100 and 1400 through
			// levels 6 to 14, reaching 2000 at level 15.
			enemyHealth = 400;
			enemyAttackPower = 3;
		}
		
		//Level Med 4
		if (currentLevel == 9)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 45;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 9 sets 450 health and 45 exp.
			enemyHealth = 450;
			enemyAttackPower = 3;
		}
		
		//Level Med 5
		if (currentLevel == 10)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 45;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 10 sets 500 health, with the same 45 exp and 1000 win coins as level 9.
			enemyHealth = 500;
			enemyAttackPower = 3;
		}
		
		//Level Med 6
		if (currentLevel == 11)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 45;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 11 sets 700 health.
			enemyHealth = 700;
			enemyAttackPower = 3;
		}
		
		//Level Med 7
		if (currentLevel == 12)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 60;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 12 goes back to 60 exp, and levels 13 to 15 keep that value.
			enemyHealth = 800;
			enemyAttackPower = 3;
		}
		
		//Level Med 8
		if (currentLevel == 13)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 60;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 13 sets 1100 health.
			enemyHealth = 1100;
			enemyAttackPower = 3;
		}
		
		//Level Med 9
		if (currentLevel == 14)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 60;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 14 sets 1400 health.
			enemyHealth = 1400;
			enemyAttackPower = 3;
		}
		
		//Level Med 10
		if (currentLevel == 15)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 60;
			// Level 15 is one of only two levels whose levelCoinsWin differs from 1000. It sets
			// 2000.
			levelCoinsWin = 2000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemyHealth = 2000;
			enemyAttackPower = 3;
		}

		//Level hard 1
		if (currentLevel == 16)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			// The hard levels start at 50 exp, lower than the 60 of levels 12 to 15.
			levelExp = 50;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 16 sets 2500 health, and level 17 rises to 3000.
			enemyHealth = 2500;
			enemyAttackPower = 3;
		}
		
		//Level hard 2
		if (currentLevel == 17)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 50;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemyHealth = 3000;
			enemyAttackPower = 3;
		}
		
		//Level hard 3
		if (currentLevel == 18)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 55;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 18 sets 5000 health with 55 exp.
			enemyHealth = 5000;
			enemyAttackPower = 3;
		}
		
		//Level hard 4
		if (currentLevel == 19)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 75;
			// Level 19 sets the largest win reward, 6500, and 75 exp.
			levelCoinsWin = 6500;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 19 uses 84 health, the same value as level 1. Levels 20 to 25 then rise from
			// 8000.
			enemyHealth = 84;
			enemyAttackPower = 3;
		}
		
		//Level hard 5
		if (currentLevel == 20)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 60;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 20 sets 8000 health with 60 exp.
			enemyHealth = 8000;
			enemyAttackPower = 3;
		}
		
		//Level hard 6
		if (currentLevel == 21)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 60;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 21 sets 10500 health.
			enemyHealth = 10500;
			enemyAttackPower = 3;
		}
		
		//Level hard 7
		if (currentLevel == 22)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			// Levels 22 and 23 both give 70 exp.
			levelExp = 70;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 22 sets 12500 health, and level 23 sets 15000.
			enemyHealth = 12500;
			enemyAttackPower = 3;
		}
		
		//Level hard 8
		if (currentLevel == 23)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			levelExp = 70;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemyHealth = 15000;
			enemyAttackPower = 3;
		}
		
		//Level hard 9
		if (currentLevel == 24)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			// Level 24 sets 80 exp and 20000 health.
			levelExp = 80;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemyHealth = 20000;
			enemyAttackPower = 3;
		}
		
		//Level hard 10
		if (currentLevel == 25)
		{
			//coins and Exp
            convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[0];
			dialog1Name = ""+pc.player[ 0 ].name;
			dialog1Text = "";
			dialog2Sprite = LoadImagesC.textures[0];
			dialog2Name = ""+pc.player[ 0].name;
			dialog2Text = "";
			dialog3Sprite = LoadImagesC.textures[0];
			dialog3Name = ""+pc.player[ 0].name;
			dialog3Text = "";
			dialog4Sprite = LoadImagesC.textures[0];
			dialog4Name = ""+pc.player[ 0 ].name;
			dialog4Text = "";			
			dialog5Sprite = LoadImagesC.textures[0];
			dialog5Name = ""+pc.player[ 0 ].name;
			dialog5Text = "";
			
			backgroundImage = 0;
			
			levelCoins = 1000;
			// Level 25 gives the most exp of any level, 100.
			levelExp = 100;
			levelCoinsWin = 1000;
			
			//Monsters
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
			// Level 25 has the highest health, 25000. A currentLevel above 25 reaches no block, so
			// the earlier field values stay.
			enemyHealth = 25000;
			enemyAttackPower = 3;
		}


	}
}
