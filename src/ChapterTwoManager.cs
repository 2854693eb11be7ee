using UnityEngine;

/// <summary>
/// Sets up one story level of chapters two and three when the scene wakes. It picks the party
/// portraits, the pre-fight conversation, the enemy pictures, the coin and experience rewards and
/// the background, after rolling enemy attack and health from the lead hero's level. Every value
/// comes from static data read in Awake, so the scene has to be loaded after LevelData, PlayerData
/// and the image tables are filled.
/// </summary>
public class ChapterTwoManager : MonoBehaviour
{
    //Access the monster comtainer script
    private MonsterContainer mc;
    //Access the palyer container script
    private PlayerContainer pc;

    //Guess, empt data saved to current level
    public int level;
    //pulls data from LevelData on what level the player is on
    public int currentLevel;
    //empty data that we read from level system to tell us how many coins the current level is worth to win, avaible coins
    public int levelCoins;
    //empty data that we read from level system to tell us how much experience the current level is worth to win, avaible experience
    public int levelExp;
    //level coins received by level
    public int levelCoinsWin;


    //This is the texture data for which hero The pary is using
    public int hero1Texture;
    public int hero2Texture;
    public int hero3Texture;

    //Images saved as sprites  that we are going to load the player with
    public Sprite hero1;
    public Sprite hero2;
    public Sprite hero3;

    //This is the images for the enemies that we are fighting in the level
    public Sprite enemy1;
    public Sprite enemy2;
    public Sprite enemy3;

    //Enemy health is the stat of the most attacked monster
    public int enemyHealth;
    //Enemy attack power of the strongest monster
    public int enemyAttackPower;
    //Conversation max, the index of the last bubble to show for the level.
    public int convoMax;

    //This is the dialog data that we are going to load the level with, I've done a few levels this way, but it's a bit slack to stuff everything in the "switch" method below
    //Dialogs sprites
    public Sprite dialog1Sprite;
    public Sprite dialog2Sprite;
    public Sprite dialog3Sprite;
    public Sprite dialog4Sprite;
    public Sprite dialog5Sprite;

    //Dialogs name
    public string dialog1Name;
    public string dialog2Name;
    public string dialog3Name;
    public string dialog4Name;
    public string dialog5Name;

    //Dialogs text
    public string dialog1Text;
    public string dialog2Text;
    public string dialog3Text;
    public string dialog4Text;
    public string dialog5Text;

    //This is the saved image number for the background image that we will be using
    public int backgroundImage;

    private int playerOneSkin;
    private int playerTwoSkin;
    private int playerThreeSkin;

    //Monster path in the system
    private string mPath = "monsters";
    //Player path in the root system
    private string pPath = "Players";

    // Use this for initialization
    void Awake()
    {
        // The containers are loaded before anything else because every later step indexes into
        // mc.monsters or pc.player.
        mc = MonsterContainer.Load(mPath);
        pc = PlayerContainer.Load(pPath);
        // This copy is taken once at wake. A later change to LevelData.currentLevel does not reach
        // this scene until it is loaded again.
        currentLevel = LevelData.currentLevel;
        // LoadHeros has to run before LevelControl, because the dialog blocks read hero1Texture to
        // hero3Texture and the playerSkin fields that it sets. With the calls swapped, every
        // portrait would use texture index zero and every name would use skin zero.
        LoadHeros();
        // When the lead hero's level is outside 1 to 100, no branch matches and enemyAttackPower
        // and enemyHealth keep the values they had before.
        GenerateEnemyAttackPower();
        // LevelControl runs after GenerateEnemyAttackPower, so the per-level health and attack
        // boosts act on the rolled values.
        LevelControl();
    } //End Awake

    /// <summary>
    /// Reads the three chosen skins and turns each into a texture index and a card sprite.
    /// PlayerData skin values are used directly as indices into pc.player, so each one must lie
    /// within that array.
    /// </summary>
    void LoadHeros()
    {
        //Data for the players
        playerOneSkin = PlayerData.playerOneSkin;
        playerTwoSkin = PlayerData.playerTwoSkin;
        playerThreeSkin = PlayerData.playerThreeSkin;

        // The texture number comes from the player entry, not from the skin value itself. Two
        // skins can therefore share art if their entries hold the same texture.
        hero1Texture = pc.player[PlayerData.playerOneSkin].texture;
        hero2Texture = pc.player[PlayerData.playerTwoSkin].texture;
        hero3Texture = pc.player[PlayerData.playerThreeSkin].texture;

        //Assigns the char images to the player cards
        hero1 = LoadImagesC.textures[hero1Texture + 4];
        hero2 = LoadImagesC.textures[hero2Texture + 4];
        hero3 = LoadImagesC.textures[hero3Texture + 4];
    }

    /// <summary>
    /// Fills the level's dialog, rewards, background and enemies for levels 26 to 50. Each level is
    /// a separate if, not an else chain, but the values are distinct, so at most one block runs.
    /// For any other level nothing is set, and every field keeps its inspector or default value.
    /// </summary>
    void LevelControl()
    {

        //CHAPTER 2 - THE FLATTOPS

        if (currentLevel == 26)//26
        {
            //------------------LEVEL 26-----------
            //There is an alt convo on this level, convoMax = 3!
            convoMax = 3;
            
            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            // Prefixing the empty string turns the value into a string. It yields text even when
            // the right-hand side is not already a string.
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = ("Alright, if we head directly north from here we will reach the lake.");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            dialog2Text = ("Then we need to head west to get out. That's what mylene said would be the best route for us to take.");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero3Texture];
            dialog3Name = "" + pc.player[playerThreeSkin].name;
            dialog3Text = ("It doesn't seem too bad in here.");

            //Dialog 4
            dialog4Sprite = LoadImagesM.textures[mc.monsters[14].textureID];
            dialog4Name = "" + mc.monsters[14].name;
            dialog4Text = ("*Grunt*");

            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 62;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];//Flattop Deer
            enemy2 = LoadImagesM.textures[mc.monsters[14].textureID];//Imp
            enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];//Flattop Deer
        }

        if (currentLevel == 27)//27
        {
            //------------------LEVEL 27-----------
            //There is an alt convo on this level, convoMax = 3!
            convoMax = 3;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = ("Does that mushroom look familiar to you?");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = ("It's a mushroom, they all look the same!");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            // The name of hero one is built into the line at wake. If the party changes, the text
            // changes with it only when this scene is loaded again.
            dialog3Text = ("But look, that's the slice mark that " + pc.player[playerOneSkin].name + " made in that mushroom we encountered the other day!");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero1Texture];
            dialog4Name = "" + pc.player[playerOneSkin].name;
            dialog4Text = ("Whoa! You just might be right there. Look out they look angry!");

            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 62;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[16].textureID];//Rabid Toadstool
            enemy2 = LoadImagesM.textures[mc.monsters[17].textureID];//Blanaka Toadstool
            enemy3 = LoadImagesM.textures[mc.monsters[16].textureID];//Rabid Toadstool
        }

        if (currentLevel == 28)//28
        {
            //------------------LEVEL 28-----------
            //There is an alt convo on this level, convoMax = 4!
            convoMax = 4;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = ("" + pc.player[playerTwoSkin].name + " Look out!");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            dialog2Text = ("Hey it's got a hold of my leg!! I can't get free!");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero1Texture];
            dialog3Name = "" + pc.player[playerOneSkin].name;
            dialog3Text = ("I've got your back, don't worry.");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = ("Watch out for the snakes as well, they are coming from the long grass.");

            //Dialog 5
            dialog5Sprite = LoadImagesC.textures[hero1Texture];
            dialog5Name = "" + pc.player[playerOneSkin].name;
            dialog5Text = ("goddamn this place...");


            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 62;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[5].textureID]; //Mushroom
            enemy2 = LoadImagesM.textures[mc.monsters[18].textureID]; //Spiky Vine
            enemy3 = LoadImagesM.textures[mc.monsters[2].textureID]; //Angry Tree
        }

        if (currentLevel == 29)//29
        {
            //------------------LEVEL 29-----------
            //There is an alt convo on this level, convoMax = 3!
            convoMax = 3;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = ("This is a nice big clearing, didn't expect something like this in the forest.");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = ("We should get a bit of rest here while there shouldn't be anything coming at us.");

            //Dialog 3
            dialog3Sprite = LoadImagesM.textures[mc.monsters[30].textureID];
            dialog3Name = "" + mc.monsters[30].name;
            dialog3Text = ("Squawk");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = ("Had to open my mouth didn't I!");


            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 62;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[30].textureID]; //Vulture
            enemy2 = LoadImagesM.textures[mc.monsters[33].textureID]; //Cawmel
            enemy3 = LoadImagesM.textures[mc.monsters[30].textureID]; //Vulture
        }

        if (currentLevel == 30)//30
        {
            //------------------LEVEL 30-----------
            //There is an alt convo on this level, convoMax = 2!
            convoMax = 2;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = ("Shh... It's a golem. Could it be a straggler from the New Cresthill?");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero1Texture];
            dialog2Name = "" + pc.player[playerOneSkin].name;
            dialog2Text = ("Hmm, something seems different with this one. Are them monsters under his control?");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero3Texture];
            dialog3Name = "" + pc.player[playerThreeSkin].name;
            dialog3Text = ("Come on let's just get him!");


            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 67;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[7].textureID]; //Flowery Stoat
            enemy2 = LoadImagesM.textures[mc.monsters[24].textureID]; //Lone Wolf
            enemy3 = LoadImagesM.textures[mc.monsters[4].textureID]; //Waffler
        }

        if (currentLevel == 31)//31
        {
            //------------------LEVEL 31-----------
            //There is an alt convo on this level, convoMax = 3!
            convoMax = 3;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero3Texture];
            dialog1Name = "" + pc.player[playerThreeSkin].name;
            dialog1Text = ("Wow would you look at the size of this lake! It's massive.");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            dialog2Text = ("And it is completely clear, I can see to the bottom.");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero1Texture];
            dialog3Name = "" + pc.player[playerOneSkin].name;
            dialog3Text = ("You didn't see them frogs though did you!");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero2Texture];
            dialog4Name = "" + pc.player[playerTwoSkin].name;
            dialog4Text = ("Oops, my bad...");


            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 67;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[12].textureID]; //Strawberry Imp
            enemy2 = LoadImagesM.textures[mc.monsters[12].textureID]; //Strawberry Imp
            enemy3 = LoadImagesM.textures[mc.monsters[12].textureID]; //Strawberry Imp
        }

        if (currentLevel == 32)//32
        {
            //------------------LEVEL 32-----------
            //There is an alt convo on this level, convoMax = 4!
            convoMax = 4;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = ("Is it me or is the water getting a bit choppy?");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = ("I see what you mean, it was perfectly still when we arrived.");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero1Texture];
            dialog3Name = "" + pc.player[playerOneSkin].name;
            dialog3Text = ("Now it's gone still again, this is very strange! What could be doing such a thing?");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero2Texture];
            dialog4Name = "" + pc.player[playerTwoSkin].name;
            dialog4Text = ("Are they bubbles of water?");

            //Dialog 5
            dialog5Sprite = LoadImagesM.textures[mc.monsters[49].textureID];
            dialog5Name = "" + mc.monsters[49].name;
            dialog5Text = ("LEAVE!");

            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 67;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //We are going to up the enemy difficulty slightly on this level to match the experience points gained
            enemyHealth = enemyHealth + (enemyHealth / 2);
            // Same half increase for attack. Values of 0 or 1 gain nothing, since 1 / 2 is 0.
            enemyAttackPower = enemyAttackPower + (enemyAttackPower / 2);

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[10].textureID]; //Lucy
            enemy2 = LoadImagesM.textures[mc.monsters[49].textureID]; //The Walrus
            enemy3 = LoadImagesM.textures[mc.monsters[10].textureID]; //Lucy
        }

        if (currentLevel == 33)//33
        {
            //------------------LEVEL 33-----------
            //There is an alt convo on this level, convoMax = 4!
            convoMax = 4;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = ("Watch out for them crocodiles.");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero1Texture];
            dialog2Name = "" + pc.player[playerOneSkin].name;
            dialog2Text = ("Looks like they are resting, we can sneak past them with out them knowing.");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = ("Crunch!");

            //Dialog 4
            dialog4Sprite = LoadImagesM.textures[mc.monsters[11].textureID];
            dialog4Name = "" + mc.monsters[11].name;
            dialog4Text = ("Grrrrr");

            //Dialog 5
            dialog5Sprite = LoadImagesC.textures[hero3Texture];
            dialog5Name = "" + pc.player[playerThreeSkin].name;
            dialog5Text = ("Great! Get ready!");

            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 67;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[11].textureID]; //Gronk
            enemy2 = LoadImagesM.textures[mc.monsters[9].textureID]; //Muddler
            enemy3 = LoadImagesM.textures[mc.monsters[11].textureID]; //Gronk
        }

        if (currentLevel == 34)//34
        {
            //------------------LEVEL 34-----------
            //There is an alt convo on this level, convoMax = 4!
            convoMax = 4;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = ("Phew, that's enough of the lake for me. Hope we don't have to see that again any time soon!");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero1Texture];
            dialog2Name = "" + pc.player[playerOneSkin].name;
            dialog2Text = ("Don't worry, we're heading west now out of the forest.");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = ("How long do you think it'll take? Would really love to get out of this place.");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = ("It'll take as long as it takes for your to shift you ass into gear!");

            //Dialog 5
            dialog5Sprite = LoadImagesC.textures[hero1Texture];
            dialog5Name = "" + pc.player[playerOneSkin].name;
            dialog5Text = ("Ha ha");

            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 74;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[16].textureID]; //Rabid Toadstool
            enemy2 = LoadImagesM.textures[mc.monsters[0].textureID]; //Flop
            enemy3 = LoadImagesM.textures[mc.monsters[5].textureID]; //Mushroom
        }

        if (currentLevel == 35)//35
        {
            //------------------LEVEL 35-----------
            //There is no alt convo on this level, convoMax = 0!
            convoMax = 0;
            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero3Texture];
            dialog1Name = "" + pc.player[playerThreeSkin].name;
            dialog1Text = ("Can't we just have a few moments without something trying to kill us?");

            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 74;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[48].textureID]; //Golbin
            enemy2 = LoadImagesM.textures[mc.monsters[31].textureID]; //Wild Boar
            enemy3 = LoadImagesM.textures[mc.monsters[33].textureID]; //Cawmel
        }

        if (currentLevel == 36)//36
        {
            //------------------LEVEL 36-----------
            //There is an alt convo on this level, convoMax = 3!
            convoMax = 3;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero3Texture];
            dialog1Name = "" + pc.player[playerThreeSkin].name;
            dialog1Text = ("Is that smoke I can see up ahead?");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero1Texture];
            dialog2Name = "" + pc.player[playerOneSkin].name;
            dialog2Text = ("Yeah it looks like it, wonder what it is?");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = ("Must be a camp or something. Hope they are friendly!");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = ("We'll have to check later, these little critters are in our way...");


            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 74;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[14].textureID]; //Imp
            enemy2 = LoadImagesM.textures[mc.monsters[6].textureID]; //Whisper Flower
            enemy3 = LoadImagesM.textures[mc.monsters[12].textureID]; //Strawberry Imp
        }

        if (currentLevel == 37)//37
        {
            //------------------LEVEL 37-----------
            //There is an alt convo on this level, convoMax = 4!
            convoMax = 4;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero3Texture];
            dialog1Name = "" + pc.player[playerThreeSkin].name;
            // The \n forces a line break inside the dialog box.
            dialog1Text = ("Gonna just put this out there...\n These are not the 'Friendly' type we we're hoping for.");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero1Texture];
            dialog2Name = "" + pc.player[playerOneSkin].name;
            dialog2Text = ("A whole camp of Golems. Let's see do our best to go around them, no need to fight them if we don't have to.");

            //Dialog 3
            dialog3Sprite = LoadImagesM.textures[mc.monsters[25].textureID];
            dialog3Name = "" + mc.monsters[25].name;
            dialog3Text = ("Grunt!");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero2Texture];
            dialog4Name = "" + pc.player[playerTwoSkin].name;
            dialog4Text = ("Oh No! We've been spotted!");


            //Dialog 5
            dialog5Sprite = LoadImagesC.textures[hero3Texture];
            dialog5Name = "" + pc.player[playerThreeSkin].name;
            dialog5Text = ("We'll have to fight our way through them now.");

            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 74;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[24].textureID]; //Lone Wolf
            enemy2 = LoadImagesM.textures[mc.monsters[25].textureID]; //Grunt
            enemy3 = LoadImagesM.textures[mc.monsters[24].textureID]; //Lone Wolf
        }

        if (currentLevel == 38)//38
        {
            //------------------LEVEL 38-----------
            //There is an alt convo on this level, convoMax = 3!
            convoMax = 3;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = ("*Thud*");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero1Texture];
            dialog2Name = "" + pc.player[playerOneSkin].name;
            dialog2Text = ("Ouch! What the hell, that tree just moved and got in my way!!");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero3Texture];
            dialog3Name = "" + pc.player[playerThreeSkin].name;
            dialog3Text = ("That's not a tree, it's a golem.");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero2Texture];
            dialog4Name = "" + pc.player[playerTwoSkin].name;
            dialog4Text = ("Whoa, how do we deal with that!");

            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 81;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //We are going to up the enemy difficulty slightly on this level to match the experience points gained
            enemyHealth = enemyHealth + (enemyHealth / 3);
            enemyAttackPower = enemyAttackPower + (enemyAttackPower / 3);

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[38].textureID]; //Oaken Golem
            enemy2 = LoadImagesM.textures[mc.monsters[25].textureID]; //Grunt
            enemy3 = LoadImagesM.textures[mc.monsters[38].textureID]; //Oaken Golem
        }

        if (currentLevel == 39)//39
        {
            //------------------LEVEL 39-----------
            //There is an alt convo on this level, convoMax = 3!
            convoMax = 3;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = ("Run!");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = ("What do you think we are doing? We're already in front of you.");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = ("Wait for me guys!");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero1Texture];
            dialog4Name = "" + pc.player[playerOneSkin].name;
            dialog4Text = ("Phew, we've lost them. Let's take a moment to catch our bre...");


            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 81;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[0].textureID]; //Flop
            enemy2 = LoadImagesM.textures[mc.monsters[2].textureID]; //Angry Tree
            enemy3 = LoadImagesM.textures[mc.monsters[0].textureID]; //Flop
        }

        if (currentLevel == 40)//40
        {
            //------------------LEVEL 40-----------
            //There is an alt convo on this level, convoMax = 3!
            convoMax = 3;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = ("The Plains! I can see the Plains. We are free of this place.");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = ("The exit seems to be getting smaller and smalled, whats going on?");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero1Texture];
            dialog3Name = "" + pc.player[playerOneSkin].name;
            dialog3Text = ("The Trees!! They are blocking our path.");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = ("No Problem, let's just go through them!");

            //This levels background is number 0
            backgroundImage = 0;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 81;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 2000;

            //This last part of the level is given a boost in enemy stats to keep the level challenging
            enemyHealth = enemyHealth + (enemyHealth / 2);
            enemyAttackPower = enemyAttackPower + (enemyAttackPower);

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[46].textureID]; //Smallmior
            // All three slots use the same monster on this level.
            enemy2 = LoadImagesM.textures[mc.monsters[46].textureID]; //Smallmior
            enemy3 = LoadImagesM.textures[mc.monsters[46].textureID]; //Smallmior
        }

        //------CHAPTER 3 - NEW CRESTHILL-------

        if (currentLevel == 41)//41
        {
            //------------------LEVEL 41-----------
            //There is an alt convo on this level, convoMax = 3!
            convoMax = 3;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = ("Finally we are out of the hell forest! We can even see the start of Flattop Mountains in the distance!");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = ("Still looks quite far away from us.");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = ("I want to be that far away from this forest right now!");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero1Texture];
            dialog4Name = "" + pc.player[playerOneSkin].name;
            dialog4Text = ("True. Let's keep going.");

            //This levels background is number 1
            backgroundImage = 1;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 81;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[1].textureID]; //Foliant
            enemy2 = LoadImagesM.textures[mc.monsters[6].textureID]; //Whisper Flower
            enemy3 = LoadImagesM.textures[mc.monsters[2].textureID]; //Angry Tree
        }

        if (currentLevel == 42)//42
        {
            //------------------LEVEL 42-----------
            //There is an alt convo on this level, convoMax = 3!
            convoMax = 3;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = ("This looks like a good place to set up camp, we are far enough from the forest and we are quite secure.");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = ("Just in time as well. It's starting to rain.");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = ("Do you feel that rumbling under your feet?");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = ("Yeah, what on earth...");

            //This levels background is number 1
            backgroundImage = 1;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 89;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[4].textureID]; //Waffler
            enemy2 = LoadImagesM.textures[mc.monsters[4].textureID]; //Waffler
            enemy3 = LoadImagesM.textures[mc.monsters[4].textureID]; //Waffler
        }

        if (currentLevel == 43)//43
        {
            //------------------LEVEL 43-----------
            //There is an alt convo on this level, convoMax = 4!
            convoMax = 4;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = ("*Yawn*");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            dialog2Text = ("Hey what's that noise...");

            //Dialog 3
            dialog3Sprite = LoadImagesM.textures[mc.monsters[48].textureID];
            dialog3Name = "" + mc.monsters[48].name;
            dialog3Text = ("*Rustle, Rustle*");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero2Texture];
            dialog4Name = "" + pc.player[playerTwoSkin].name;
            dialog4Text = ("Err... Guy's get up we've got company!");

            //Dialog 5
            dialog5Sprite = LoadImagesC.textures[hero3Texture];
            dialog5Name = "" + pc.player[playerThreeSkin].name;
            dialog5Text = ("Give me 5 more minutes... zZz");

            //This levels background is number 1
            backgroundImage = 1;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 89;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[47].textureID]; //Bandit
            enemy2 = LoadImagesM.textures[mc.monsters[48].textureID]; //Goblin
            enemy3 = LoadImagesM.textures[mc.monsters[47].textureID]; //Bandit
        }

        if (currentLevel == 44)//44
        {
            //------------------LEVEL 44-----------
            //There is an alt convo on this level, convoMax = 4!
            convoMax = 4;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = ("We need to get out of this sun for a bit! It's brutal!");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero1Texture];
            dialog2Name = "" + pc.player[playerOneSkin].name;
            dialog2Text = ("Over there, we can take shelter under that large tree.");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = ("Perfect!");

            //Dialog 4
            dialog4Sprite = LoadImagesM.textures[mc.monsters[32].textureID];
            dialog4Name = "" + mc.monsters[32].name;
            dialog4Text = ("Squawk! Squawk!");

            //Dialog 5
            dialog5Sprite = LoadImagesC.textures[hero3Texture];
            dialog5Name = "" + pc.player[playerThreeSkin].name;
            dialog5Text = ("Looks like we're not the first here!");

            //This levels background is number 1
            backgroundImage = 1;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 89;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 6500;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[32].textureID]; //The Sunchaser
            enemy2 = LoadImagesM.textures[mc.monsters[6].textureID]; //Whisper Flower
            enemy3 = LoadImagesM.textures[mc.monsters[32].textureID]; //The Sunchaser
        }

        if (currentLevel == 45)//45
        {
            //------------------LEVEL 45-----------
            //There is an alt convo on this level, convoMax = 2!
            convoMax = 2;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = ("Look, another outpost is coming up ahead of us.");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = ("We better be on guard, don't want a ambush like the last one we came up against!");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero1Texture];
            dialog3Name = "" + pc.player[playerOneSkin].name;
            dialog3Text = ("We've got a few other problems to deal before we get there through...");

            //This levels background is number 1
            backgroundImage = 1;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 89;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[30].textureID]; //Vulture
            enemy2 = LoadImagesM.textures[mc.monsters[33].textureID]; //Cawmel
            enemy3 = LoadImagesM.textures[mc.monsters[30].textureID]; //Vulture
        }
        if (currentLevel == 46)//46
        {
            //------------------LEVEL 46-----------
            //There is an alt convo on this level, convoMax = 4!
            convoMax = 4;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = ("This place looks abandoned!");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = ("Wouldn't surprise me, there is nothing else out here.");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = ("Did you see that?! There is someone or something up there.");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = ("Come out! We know you are up there.");

            //Dialog 5
            dialog5Sprite = LoadImagesC.textures[hero1Texture];
            dialog5Name = "" + pc.player[playerOneSkin].name;
            dialog5Text = ("Does he have green skin???");

            //This levels background is number 1
            backgroundImage = 1;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 79;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //This last part of the level is given a boost in enemy stats to keep the level challenging
            enemyHealth = enemyHealth + (enemyHealth);
            enemyAttackPower = enemyAttackPower + (enemyAttackPower / 4);



            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[15].textureID]; //Orc
            enemy2 = LoadImagesM.textures[mc.monsters[53].textureID]; //Orcward Guard
            enemy3 = LoadImagesM.textures[mc.monsters[15].textureID]; //Orc
            
        }

        if (currentLevel == 47)//47
        {
            //------------------LEVEL 47-----------
            //There is an alt convo on this level, convoMax = 4!
            convoMax = 4;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = ("You know what, I think that was an Orc.");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            dialog2Text = ("An Orc! Didn't think that they even existed anymore.");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero1Texture];
            dialog3Name = "" + pc.player[playerOneSkin].name;
            dialog3Text = ("Well do you need any more evidence then what we just fought?");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero2Texture];
            dialog4Name = "" + pc.player[playerTwoSkin].name;
            dialog4Text = ("No thanks, hope that is the only one we ever see!");

            //Dialog 5
            dialog5Sprite = LoadImagesC.textures[hero3Texture];
            dialog5Name = "" + pc.player[playerThreeSkin].name;
            dialog5Text = ("Keep it down guys, your attracting the local wild life...");

            //This levels background is number 1
            backgroundImage = 1;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 79;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[4].textureID]; //Waffler
            enemy2 = LoadImagesM.textures[mc.monsters[0].textureID]; //Flop
            enemy3 = LoadImagesM.textures[mc.monsters[7].textureID]; //Flowry Stoat
        }

        if (currentLevel == 48)//48
        {
            //------------------LEVEL 48-----------
            //There is an alt convo on this level, convoMax = 4!
            convoMax = 4;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero3Texture];
            dialog1Name = "" + pc.player[playerThreeSkin].name;
            dialog1Text = ("We better be careful here, the grass is a bit longer.");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero1Texture];
            dialog2Name = "" + pc.player[playerOneSkin].name;
            dialog2Text = ("Watch out! Theres some rustling up ahead.");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero3Texture];
            dialog3Name = "" + pc.player[playerThreeSkin].name;
            dialog3Text = ("Wait...\nTheres more to our right!");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero2Texture];
            dialog4Name = "" + pc.player[playerTwoSkin].name;
            dialog4Text = ("And now behind us!");

            //Dialog 5
            dialog5Sprite = LoadImagesC.textures[hero1Texture];
            dialog5Name = "" + pc.player[playerOneSkin].name;
            dialog5Text = ("We're surrounded, backs together guys, watch each others backs!");

            //This levels background is number 1
            backgroundImage = 1;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 79;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[44].textureID]; //Dodo
            enemy2 = LoadImagesM.textures[mc.monsters[45].textureID]; //Kangaroo
            enemy3 = LoadImagesM.textures[mc.monsters[44].textureID]; //Dodo
        }

        if (currentLevel == 49)//49
        {
            //------------------LEVEL 49-----------
            //There is an alt convo on this level, convoMax = 3!
            convoMax = 3;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = ("I remember being told that the mountain was massive, but being up close to it I can really see it now.");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = ("Just think, we've still got to climb that!");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero1Texture];
            dialog3Name = "" + pc.player[playerOneSkin].name;
            dialog3Text = ("Oh god yeah, I had forgotten about that minor detail.");

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = ("We've gotta pass through the mountain pass first though.");

            //This levels background is number 1
            backgroundImage = 1;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 79;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[1].textureID]; //Foliant
            enemy2 = LoadImagesM.textures[mc.monsters[2].textureID]; //Angry Tree
            enemy3 = LoadImagesM.textures[mc.monsters[3].textureID]; //Evil Tree
        }

        if (currentLevel == 50)
        {
            //------------------LEVEL 50-----------
            //There is an alt convo on this level, convoMax = 3!
            convoMax = 3;

            //Dialog 1
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = ("Would you look at that pass, it's as if it's been cut right out of the floor with a sword.");

            //Dialog 2
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = ("Looks like a great place for an ambush to me.");

            //Dialog 3
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = ("Always gotta bring a downer on it don't you " + pc.player[playerThreeSkin].name);

            //Dialog 4
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = ("Just stating the facts, we better be careful when we enter.");

            //This levels background is number 1
            backgroundImage = 1;

            //Coins up for grabs
            levelCoins = 1000;
            //Experience points available to win from this level
            levelExp = 79;

            //level win coins based on level difficulties the more coins the higher xp
            levelCoinsWin = 1000;

            //Enemy graphics
            enemy1 = LoadImagesM.textures[mc.monsters[6].textureID]; //Whisper Flower
            enemy2 = LoadImagesM.textures[mc.monsters[45].textureID]; //Kangaroo
            enemy3 = LoadImagesM.textures[mc.monsters[0].textureID]; //Flop
        }
    }

    /// <summary>
    /// Rolls enemy attack and health from the lead hero's level, with one branch per level from 1
    /// to 100. UnityEngine.Random.Range with int arguments excludes the upper bound. Range(4, 6)
    /// gives 4 or 5, and Range(150, 240) gives 150 to 239.
    /// </summary>
    void GenerateEnemyAttackPower()
    {
        int enemyLevel;
        //get the players level so we can generate a attack ability that matches the level
        enemyLevel = PlayerData.playerOneLvl;

        //level 1
        if (enemyLevel == 1)
        {
            // For most rows the attack minimum is the level plus 3, and the exclusive maximum is
            // about one and a half times that minimum, rounded up. Level 1 gives 4 to 6, so attack
            // is 4 or 5. Level 2 gives 5 to 8, from 7.5 rounded up to 8.
            enemyAttackPower = UnityEngine.Random.Range(4, 6);
            // For most rows the health minimum is 75 times (level + 1), and the exclusive maximum
            // is 120 times (level + 1). Level 1 gives 150 and 240, so health is 150 to 239.
            enemyHealth = UnityEngine.Random.Range(150, 240);
        }

        //level 2
        if (enemyLevel == 2)
        {
            enemyAttackPower = UnityEngine.Random.Range(5, 8);
            enemyHealth = UnityEngine.Random.Range(225, 360);
        }

        //level 3
        if (enemyLevel == 3)
        {
            enemyAttackPower = UnityEngine.Random.Range(6, 9);
            enemyHealth = UnityEngine.Random.Range(300, 480);
        }

        //level 4
        if (enemyLevel == 4)
        {
            enemyAttackPower = UnityEngine.Random.Range(7, 11);
            enemyHealth = UnityEngine.Random.Range(375, 600);

        }

        //level 5
        if (enemyLevel == 5)
        {
            enemyAttackPower = UnityEngine.Random.Range(8, 12);
            enemyHealth = UnityEngine.Random.Range(450, 720);
        }
        //level 6
        if (enemyLevel == 6)
        {
            enemyAttackPower = UnityEngine.Random.Range(9, 14);
            enemyHealth = UnityEngine.Random.Range(525, 840);
        }
        //level 7
        if (enemyLevel == 7)
        {
            enemyAttackPower = UnityEngine.Random.Range(10, 15);
            enemyHealth = UnityEngine.Random.Range(600, 960);
        }
        //level 8
        if (enemyLevel == 8)
        {
            enemyAttackPower = UnityEngine.Random.Range(11, 17);
            enemyHealth = UnityEngine.Random.Range(675, 1080);
        }
        //level 9
        if (enemyLevel == 9)
        {
            enemyAttackPower = UnityEngine.Random.Range(12, 18);
            enemyHealth = UnityEngine.Random.Range(750, 1200);
        }
        //level 10
        if (enemyLevel == 10)
        {
            enemyAttackPower = UnityEngine.Random.Range(13, 20);
            // Level 10's health minimum is 852 rather than the 825 the pattern would give.
            enemyHealth = UnityEngine.Random.Range(852, 1320);
        }
        //level 11
        if (enemyLevel == 11)
        {
            enemyAttackPower = UnityEngine.Random.Range(14, 21);
            enemyHealth = UnityEngine.Random.Range(900, 1440);
        }
        //level 12
        if (enemyLevel == 12)
        {
            enemyAttackPower = UnityEngine.Random.Range(15, 23);
            enemyHealth = UnityEngine.Random.Range(975, 1560);
        }
        //level 13
        if (enemyLevel == 13)
        {
            enemyAttackPower = UnityEngine.Random.Range(16, 24);
            enemyHealth = UnityEngine.Random.Range(1050, 1680);
        }
        //level 14
        if (enemyLevel == 14)
        {
            enemyAttackPower = UnityEngine.Random.Range(17, 26);
            enemyHealth = UnityEngine.Random.Range(1125, 1800);
        }
        //level 15
        if (enemyLevel == 15)
        {
            enemyAttackPower = UnityEngine.Random.Range(18, 27);
            enemyHealth = UnityEngine.Random.Range(1200, 1920);
        }
        //level 16
        if (enemyLevel == 16)
        {
            enemyAttackPower = UnityEngine.Random.Range(19, 29);
            enemyHealth = UnityEngine.Random.Range(1275, 2040);
        }
        //level 17
        if (enemyLevel == 17)
        {
            enemyAttackPower = UnityEngine.Random.Range(20, 30);
            enemyHealth = UnityEngine.Random.Range(1350, 2160);
        }
        //level 18
        if (enemyLevel == 18)
        {
            enemyAttackPower = UnityEngine.Random.Range(21, 32);
            enemyHealth = UnityEngine.Random.Range(1425, 2280);
        }
        //level 19
        if (enemyLevel == 19)
        {
            enemyAttackPower = UnityEngine.Random.Range(22, 33);
            enemyHealth = UnityEngine.Random.Range(1500, 2400);
        }
        //level 20
        if (enemyLevel == 20)
        {
            enemyAttackPower = UnityEngine.Random.Range(23, 35);
            enemyHealth = UnityEngine.Random.Range(1575, 2520);
        }
        //level 21
        if (enemyLevel == 21)
        {
            enemyAttackPower = UnityEngine.Random.Range(24, 36);
            enemyHealth = UnityEngine.Random.Range(1650, 2640);
        }
        //level 22
        if (enemyLevel == 22)
        {
            enemyAttackPower = UnityEngine.Random.Range(25, 38);
            enemyHealth = UnityEngine.Random.Range(1725, 2760);
        }
        //level 23
        if (enemyLevel == 23)
        {
            enemyAttackPower = UnityEngine.Random.Range(26, 39);
            enemyHealth = UnityEngine.Random.Range(1800, 2880);
        }
        //level 24
        if (enemyLevel == 24)
        {
            enemyAttackPower = UnityEngine.Random.Range(27, 41);
            enemyHealth = UnityEngine.Random.Range(1875, 3000);
        }
        //level 25
        if (enemyLevel == 25)
        {
            enemyAttackPower = UnityEngine.Random.Range(28, 42);
            enemyHealth = UnityEngine.Random.Range(1950, 3120);
        }
        //level 26
        if (enemyLevel == 26)
        {
            enemyAttackPower = UnityEngine.Random.Range(29, 44);
            enemyHealth = UnityEngine.Random.Range(2025, 3240);
        }
        //level 27
        if (enemyLevel == 27)
        {
            enemyAttackPower = UnityEngine.Random.Range(30, 45);
            enemyHealth = UnityEngine.Random.Range(2100, 3360);
        }
        //level 28
        if (enemyLevel == 28)
        {
            enemyAttackPower = UnityEngine.Random.Range(31, 47);
            enemyHealth = UnityEngine.Random.Range(2175, 3480);
        }
        //level 29
        if (enemyLevel == 29)
        {
            enemyAttackPower = UnityEngine.Random.Range(32, 48);
            enemyHealth = UnityEngine.Random.Range(2250, 3600);
        }
        //level 30
        if (enemyLevel == 30)
        {
            enemyAttackPower = UnityEngine.Random.Range(33, 50);
            enemyHealth = UnityEngine.Random.Range(2325, 3720);
        }
        //level 31
        if (enemyLevel == 31)
        {
            enemyAttackPower = UnityEngine.Random.Range(34, 51);
            enemyHealth = UnityEngine.Random.Range(2400, 3840);
        }
        //level 32
        if (enemyLevel == 32)
        {
            enemyAttackPower = UnityEngine.Random.Range(35, 53);
            enemyHealth = UnityEngine.Random.Range(2475, 3960);
        }
        //level 33
        if (enemyLevel == 33)
        {
            enemyAttackPower = UnityEngine.Random.Range(36, 54);
            enemyHealth = UnityEngine.Random.Range(2550, 4080);
        }
        //level 34
        if (enemyLevel == 34)
        {
            enemyAttackPower = UnityEngine.Random.Range(37, 56);
            enemyHealth = UnityEngine.Random.Range(2625, 4200);
        }
        //level 35
        if (enemyLevel == 35)
        {
            enemyAttackPower = UnityEngine.Random.Range(38, 57);
            enemyHealth = UnityEngine.Random.Range(2700, 4320);
        }
        //level 36
        if (enemyLevel == 36)
        {
            enemyAttackPower = UnityEngine.Random.Range(39, 59);
            enemyHealth = UnityEngine.Random.Range(2775, 4440);
        }
        //level 37
        if (enemyLevel == 37)
        {
            enemyAttackPower = UnityEngine.Random.Range(40, 60);
            enemyHealth = UnityEngine.Random.Range(2850, 4560);
        }
        //level 38
        if (enemyLevel == 38)
        {
            enemyAttackPower = UnityEngine.Random.Range(41, 62);
            enemyHealth = UnityEngine.Random.Range(2925, 4680);
        }
        //level 39
        if (enemyLevel == 39)
        {
            enemyAttackPower = UnityEngine.Random.Range(42, 63);
            enemyHealth = UnityEngine.Random.Range(3000, 4800);
        }
        //level 40
        if (enemyLevel == 40)
        {
            enemyAttackPower = UnityEngine.Random.Range(43, 65);
            enemyHealth = UnityEngine.Random.Range(3075, 4920);
        }
        //level 41
        if (enemyLevel == 41)
        {
            enemyAttackPower = UnityEngine.Random.Range(44, 66);
            enemyHealth = UnityEngine.Random.Range(3150, 5040);
        }
        //level 42
        if (enemyLevel == 42)
        {
            enemyAttackPower = UnityEngine.Random.Range(45, 68);
            enemyHealth = UnityEngine.Random.Range(3225, 5160);
        }
        //level 43
        if (enemyLevel == 43)
        {
            enemyAttackPower = UnityEngine.Random.Range(46, 69);
            enemyHealth = UnityEngine.Random.Range(3300, 5280);
        }
        //level 44
        if (enemyLevel == 44)
        {
            enemyAttackPower = UnityEngine.Random.Range(47, 71);
            enemyHealth = UnityEngine.Random.Range(3375, 5400);
        }
        //level 45
        if (enemyLevel == 45)
        {
            enemyAttackPower = UnityEngine.Random.Range(48, 72);
            enemyHealth = UnityEngine.Random.Range(3450, 5520);
        }
        //level 46
        if (enemyLevel == 46)
        {
            enemyAttackPower = UnityEngine.Random.Range(49, 74);
            enemyHealth = UnityEngine.Random.Range(3525, 5640);
        }
        //level 47
        if (enemyLevel == 47)
        {
            enemyAttackPower = UnityEngine.Random.Range(50, 75);
            enemyHealth = UnityEngine.Random.Range(3600, 5760);
        }
        //level 48
        if (enemyLevel == 48)
        {
            enemyAttackPower = UnityEngine.Random.Range(51, 77);
            enemyHealth = UnityEngine.Random.Range(3675, 5880);
        }
        //level 49
        if (enemyLevel == 49)
        {
            enemyAttackPower = UnityEngine.Random.Range(52, 78);
            enemyHealth = UnityEngine.Random.Range(3750, 6000);
        }
        //level 50
        if (enemyLevel == 50)
        {
            enemyAttackPower = UnityEngine.Random.Range(53, 80);
            enemyHealth = UnityEngine.Random.Range(3825, 6120);
        }
        //level 51
        if (enemyLevel == 51)
        {
            enemyAttackPower = UnityEngine.Random.Range(54, 81);
            enemyHealth = UnityEngine.Random.Range(3900, 6240);
        }
        //level 52
        if (enemyLevel == 52)
        {
            enemyAttackPower = UnityEngine.Random.Range(55, 83);
            enemyHealth = UnityEngine.Random.Range(3975, 6360);
        }
        //level 53
        if (enemyLevel == 53)
        {
            enemyAttackPower = UnityEngine.Random.Range(56, 84);
            enemyHealth = UnityEngine.Random.Range(4050, 6480);
        }
        //level 54
        if (enemyLevel == 54)
        {
            enemyAttackPower = UnityEngine.Random.Range(57, 86);
            enemyHealth = UnityEngine.Random.Range(4125, 6600);
        }
        //level 55
        if (enemyLevel == 55)
        {
            enemyAttackPower = UnityEngine.Random.Range(58, 87);
            enemyHealth = UnityEngine.Random.Range(4200, 6720);
        }
        //level 56
        if (enemyLevel == 56)
        {
            enemyAttackPower = UnityEngine.Random.Range(59, 89);
            enemyHealth = UnityEngine.Random.Range(4275, 6840);
        }
        //level 57
        if (enemyLevel == 57)
        {
            enemyAttackPower = UnityEngine.Random.Range(60, 90);
            enemyHealth = UnityEngine.Random.Range(4350, 6960);
        }
        //level 58
        if (enemyLevel == 58)
        {
            enemyAttackPower = UnityEngine.Random.Range(61, 92);
            enemyHealth = UnityEngine.Random.Range(4425, 7080);
        }
        //level 59
        if (enemyLevel == 59)
        {
            enemyAttackPower = UnityEngine.Random.Range(62, 93);
            enemyHealth = UnityEngine.Random.Range(4500, 7200);
        }
        //level 60
        if (enemyLevel == 60)
        {
            enemyAttackPower = UnityEngine.Random.Range(63, 95);
            enemyHealth = UnityEngine.Random.Range(4575, 7320);
        }
        //level 61
        if (enemyLevel == 61)
        {
            enemyAttackPower = UnityEngine.Random.Range(64, 96);
            enemyHealth = UnityEngine.Random.Range(4650, 7440);
        }
        //level 62
        if (enemyLevel == 62)
        {
            enemyAttackPower = UnityEngine.Random.Range(65, 98);
            enemyHealth = UnityEngine.Random.Range(4725, 7560);
        }
        //level 63
        if (enemyLevel == 63)
        {
            enemyAttackPower = UnityEngine.Random.Range(66, 99);
            enemyHealth = UnityEngine.Random.Range(4800, 7680);
        }
        //level 64
        if (enemyLevel == 64)
        {
            enemyAttackPower = UnityEngine.Random.Range(67, 101);
            enemyHealth = UnityEngine.Random.Range(4875, 7800);
        }
        //level 65
        if (enemyLevel == 65)
        {
            enemyAttackPower = UnityEngine.Random.Range(68, 102);
            enemyHealth = UnityEngine.Random.Range(4950, 7920);
        }
        //level 66
        if (enemyLevel == 66)
        {
            enemyAttackPower = UnityEngine.Random.Range(69, 104);
            enemyHealth = UnityEngine.Random.Range(5025, 8040);
        }
        //level 67
        if (enemyLevel == 67)
        {
            enemyAttackPower = UnityEngine.Random.Range(70, 105);
            enemyHealth = UnityEngine.Random.Range(5100, 8160);
        }
        //level 68
        if (enemyLevel == 68)
        {
            enemyAttackPower = UnityEngine.Random.Range(71, 107);
            enemyHealth = UnityEngine.Random.Range(5175, 8280);
        }
        //level 69
        if (enemyLevel == 69)
        {
            enemyAttackPower = UnityEngine.Random.Range(72, 108);
            enemyHealth = UnityEngine.Random.Range(5250, 8400);
        }
        //level 70
        if (enemyLevel == 70)
        {
            enemyAttackPower = UnityEngine.Random.Range(73, 110);
            enemyHealth = UnityEngine.Random.Range(5325, 8520);
        }
        //level 71
        if (enemyLevel == 71)
        {
            enemyAttackPower = UnityEngine.Random.Range(74, 111);
            enemyHealth = UnityEngine.Random.Range(5400, 8640);
        }
        //level 72
        if (enemyLevel == 72)
        {
            enemyAttackPower = UnityEngine.Random.Range(75, 113);
            enemyHealth = UnityEngine.Random.Range(5475, 8760);
        }
        //level 73
        if (enemyLevel == 73)
        {
            enemyAttackPower = UnityEngine.Random.Range(76, 114);
            enemyHealth = UnityEngine.Random.Range(5550, 8880);
        }
        //level 74
        if (enemyLevel == 74)
        {
            enemyAttackPower = UnityEngine.Random.Range(77, 116);
            enemyHealth = UnityEngine.Random.Range(5625, 9000);
        }
        //level 75
        if (enemyLevel == 75)
        {
            enemyAttackPower = UnityEngine.Random.Range(78, 117);
            enemyHealth = UnityEngine.Random.Range(5700, 9120);
        }
        //level 76
        if (enemyLevel == 76)
        {
            enemyAttackPower = UnityEngine.Random.Range(79, 119);
            enemyHealth = UnityEngine.Random.Range(5775, 9240);
        }
        //level 77
        if (enemyLevel == 77)
        {
            enemyAttackPower = UnityEngine.Random.Range(80, 120);
            enemyHealth = UnityEngine.Random.Range(5850, 9360);
        }
        //level 78
        if (enemyLevel == 78)
        {
            enemyAttackPower = UnityEngine.Random.Range(81, 122);
            enemyHealth = UnityEngine.Random.Range(5925, 9480);
        }
        //level 79
        if (enemyLevel == 79)
        {
            enemyAttackPower = UnityEngine.Random.Range(82, 123);
            enemyHealth = UnityEngine.Random.Range(6000, 9600);
        }
        //level 80
        if (enemyLevel == 80)
        {
            enemyAttackPower = UnityEngine.Random.Range(83, 125);
            enemyHealth = UnityEngine.Random.Range(6075, 9720);
        }
        //level 81
        if (enemyLevel == 81)
        {
            enemyAttackPower = UnityEngine.Random.Range(84, 126);
            enemyHealth = UnityEngine.Random.Range(6150, 9840);
        }
        //level 82
        if (enemyLevel == 82)
        {
            enemyAttackPower = UnityEngine.Random.Range(85, 128);
            enemyHealth = UnityEngine.Random.Range(6225, 9960);
        }
        //level 83
        if (enemyLevel == 83)
        {
            enemyAttackPower = UnityEngine.Random.Range(86, 129);
            enemyHealth = UnityEngine.Random.Range(6300, 10080);
        }
        //level 84
        if (enemyLevel == 84)
        {
            enemyAttackPower = UnityEngine.Random.Range(87, 131);
            enemyHealth = UnityEngine.Random.Range(6375, 10200);
        }
        //level 85
        if (enemyLevel == 85)
        {
            enemyAttackPower = UnityEngine.Random.Range(88, 132);
            enemyHealth = UnityEngine.Random.Range(6450, 10320);
        }
        //level 86
        if (enemyLevel == 86)
        {
            enemyAttackPower = UnityEngine.Random.Range(89, 134);
            enemyHealth = UnityEngine.Random.Range(6525, 10440);
        }
        //level 87
        if (enemyLevel == 87)
        {
            enemyAttackPower = UnityEngine.Random.Range(90, 135);
            enemyHealth = UnityEngine.Random.Range(6600, 10560);
        }
        //level 88
        if (enemyLevel == 88)
        {
            enemyAttackPower = UnityEngine.Random.Range(91, 137);
            enemyHealth = UnityEngine.Random.Range(6675, 10680);
        }
        //level 89
        if (enemyLevel == 89)
        {
            enemyAttackPower = UnityEngine.Random.Range(92, 138);
            enemyHealth = UnityEngine.Random.Range(6750, 10800);
        }
        //level 90
        if (enemyLevel == 90)
        {
            enemyAttackPower = UnityEngine.Random.Range(93, 140);
            enemyHealth = UnityEngine.Random.Range(6825, 10920);
        }
        //level 91
        if (enemyLevel == 91)
        {
            enemyAttackPower = UnityEngine.Random.Range(94, 141);
            enemyHealth = UnityEngine.Random.Range(6900, 11040);
        }
        //level 92
        if (enemyLevel == 92)
        {
            enemyAttackPower = UnityEngine.Random.Range(95, 143);
            enemyHealth = UnityEngine.Random.Range(6975, 11160);
        }
        //level 93
        if (enemyLevel == 93)
        {
            enemyAttackPower = UnityEngine.Random.Range(96, 144);
            enemyHealth = UnityEngine.Random.Range(7050, 11280);
        }
        //level 94
        if (enemyLevel == 94)
        {
            enemyAttackPower = UnityEngine.Random.Range(97, 146);
            enemyHealth = UnityEngine.Random.Range(7125, 11400);
        }
        //level 95
        if (enemyLevel == 95)
        {
            enemyAttackPower = UnityEngine.Random.Range(98, 147);
            enemyHealth = UnityEngine.Random.Range(7200, 11520);
        }
        //level 96
        if (enemyLevel == 96)
        {
            enemyAttackPower = UnityEngine.Random.Range(99, 149);
            enemyHealth = UnityEngine.Random.Range(7275, 11640);
        }
        //level 97
        if (enemyLevel == 97)
        {
            enemyAttackPower = UnityEngine.Random.Range(100, 150);
            enemyHealth = UnityEngine.Random.Range(7350, 11760);
        }
        //level 98
        if (enemyLevel == 98)
        {
            enemyAttackPower = UnityEngine.Random.Range(101, 152);
            enemyHealth = UnityEngine.Random.Range(7425, 11880);
        }
        //level 99
        if (enemyLevel == 99)
        {
            enemyAttackPower = UnityEngine.Random.Range(102, 153);
            enemyHealth = UnityEngine.Random.Range(7500, 12000);
        }
        //level 100
        if (enemyLevel == 100)
        {
            enemyAttackPower = UnityEngine.Random.Range(103, 155);
            // Level 100 is the last row. Attack is 103 to 154 and health is 7575 to 12119, and
            // higher levels fall through with no roll.
            enemyHealth = UnityEngine.Random.Range(7575, 12120);
        }
    }//EndGenerateEnemyAttackPower
}
