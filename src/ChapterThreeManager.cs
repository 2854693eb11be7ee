/*
 * Builds the data for one battle stage from two loaded containers and from shared static state.
 * Awake loads the monster and player containers and copies the stage number from LevelData. It
 * then maps the three party skins from PlayerData to texture numbers and battle sprites, and rolls
 * base enemy stats from the first party member's level. Last, LevelControl writes the stage's
 * dialogue, rewards, background and enemy sprites, and scales the rolled stats. Hero portraits and
 * sprites come from LoadImagesC.textures; monster sprites come from LoadImagesM.textures, looked
 * up through each monster's textureID. All results are left in public fields, and nothing here
 * draws anything or runs a fight.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using System.Xml.Serialization;
using TUIOsharp;

/// <summary>
/// Sets up one stage of the third chapter (stages 51 to 75). It rolls enemy attack and health from
/// the first hero's level, then fills in the dialogue, portraits, rewards, background and enemy
/// sprites for the stage. Everything runs once, in Awake.
/// </summary>
public class ChapterThreeManager : MonoBehaviour
{
    /// <summary>
    /// Name passed to MonsterContainer.Load. The container this loads supplies every enemy sprite
    /// and every monster speaker in LevelControl by fixed index, so those indices have to stay
    /// within its monsters list.
    /// </summary>
    private string mPath = "monsters";
    /// <summary>
    /// Name passed to PlayerContainer.Load. The container it returns is indexed by the party's skin
    /// numbers in LoadHeros and in LevelControl.
    /// </summary>
    private string pPath = "Players";
    /// <summary>
    /// Assigned once in Awake and only read after that. LevelControl uses monsters[i].textureID as
    /// an index into LoadImagesM.textures and monsters[i].name for speaker labels.
    /// </summary>
    private MonsterContainer mc;
    /// <summary>
    /// Assigned once in Awake. player[skin] supplies both the texture number and the display name
    /// of a party member.
    /// </summary>
    private PlayerContainer pc;

    public int level;
    /// <summary>
    /// Copy of LevelData.currentLevel taken in Awake. LevelControl compares it against 51 to 75,
    /// and any other value leaves every stage field as it was.
    /// </summary>
    public int currentLevel;
    /// <summary>
    /// levelCoins is 1000 in every stage. levelCoinsWin is also 1000, except stage 65 (2000) and
    /// stage 69 (6500).
    /// </summary>
    public int levelCoins;
    /// <summary>
    /// Rises in groups of five stages: 87 for 51 to 55, 95 for 56 to 60, 104 for 61 to 65 and 115
    /// for 66 to 70, then falls to 106 for 71 to 75.
    /// </summary>
    public int levelExp;
    public int levelCoinsWin;

    /// <summary>
    /// Texture numbers read from the player container for each chosen skin. LevelControl uses each
    /// number unchanged as a portrait index into LoadImagesC.textures, and LoadHeros adds 4 to the
    /// same number for the battle sprite.
    /// </summary>
    public int hero1Texture;
    public int hero2Texture;
    public int hero3Texture;

    /// <summary>
    /// Battle sprites for the three party slots. Each is taken from LoadImagesC.textures four
    /// entries after that hero's portrait entry.
    /// </summary>
    public Sprite hero1;
    public Sprite hero2;
    public Sprite hero3;

    /// <summary>
    /// Three enemy sprites per stage. A stage may repeat a monster, and stage 75 uses the same one
    /// in all three slots.
    /// </summary>
    public Sprite enemy1;
    public Sprite enemy2;
    public Sprite enemy3;

    /// <summary>
    /// Rolled in GenerateEnemyAttackPower, before LevelControl boosts them for some stages. Any
    /// level outside 1 to 100 leaves the earlier value in place.
    /// </summary>
    public int enemyHealth;
    public int enemyAttackPower;

    /// <summary>
    /// Set per stage next to up to five dialog slots: one less than the number of lines set, so
    /// check it against the slots whenever you edit a stage.
    /// </summary>
    public int convoMax;
    /// <summary>
    /// Slot n holds the portrait for the nth line of the conversation. Hero portraits come from
    /// LoadImagesC and monster portraits from LoadImagesM, so the two sources can alternate within
    /// one conversation.
    /// </summary>
    public Sprite dialog1Sprite;
    public Sprite dialog2Sprite;
    public Sprite dialog3Sprite;
    public Sprite dialog4Sprite;
    public Sprite dialog5Sprite;
    /// <summary>
    /// Speaker labels are built as "" + name. In C#, concatenating with null gives an empty string,
    /// so a missing name shows as blank instead of null.
    /// </summary>
    public string dialog1Name;
    public string dialog2Name;
    public string dialog3Name;
    public string dialog4Name;
    public string dialog5Name;
    /// <summary>
    /// Stages 55, 73 and 75 embed party members' names in the text when the stage is set up, so the
    /// wording follows whichever skins are chosen. \n inside a text marks a line break.
    /// </summary>
    public string dialog1Text;
    public string dialog2Text;
    public string dialog3Text;
    public string dialog4Text;
    public string dialog5Text;

    /// <summary>
    /// 3 for stages 51 to 54, 1 for stages 55 to 74, and 2 for stage 75 only.
    /// </summary>
    public int backgroundImage;

    /// <summary>
    /// Skin indices copied from PlayerData in LoadHeros. LevelControl reads them to look up hero
    /// names, so LoadHeros must have run first.
    /// </summary>
    private int playerOneSkin;
    private int playerTwoSkin;
    private int playerThreeSkin;

    /// <summary>
    /// The order matters. The containers must be loaded before LoadHeros and LevelControl index
    /// into them. LoadHeros must run before LevelControl, which reads the hero texture numbers and
    /// skins. GenerateEnemyAttackPower runs before LevelControl, so the stage boosts act on its
    /// rolled enemyAttackPower and enemyHealth.
    /// </summary>
    void Awake()
    {
        // Both containers are loaded on every Awake. Every later index into mc.monsters or
        // pc.player depends on these loads returning filled containers.
        mc = MonsterContainer.Load(mPath);
        pc = PlayerContainer.Load(pPath);

        // Copied once, so changing LevelData.currentLevel after Awake does not reconfigure this
        // stage.
        currentLevel = LevelData.currentLevel;
        LoadHeros();
        GenerateEnemyAttackPower();
        LevelControl();
    }

    /// <summary>
    /// Reads the three skins from PlayerData, maps each through pc.player to a texture number, and
    /// turns that number into a battle sprite. For example, a skin whose texture is 2 gets portrait
    /// index 2 in LevelControl and battle sprite LoadImagesC.textures[6] here. The three slots are
    /// handled the same way and independently, so two slots with the same skin get identical
    /// sprites.
    /// </summary>
    void LoadHeros()
    {
        playerOneSkin = PlayerData.playerOneSkin;
        playerTwoSkin = PlayerData.playerTwoSkin;
        playerThreeSkin = PlayerData.playerThreeSkin;

        // These lookups read PlayerData directly instead of the copies just stored. Both give the
        // same numbers because nothing runs in between.
        hero1Texture = pc.player[PlayerData.playerOneSkin].texture;
        hero2Texture = pc.player[PlayerData.playerTwoSkin].texture;
        hero3Texture = pc.player[PlayerData.playerThreeSkin].texture;
        // The + 4 offset keeps the battle sprite apart from the portrait that LevelControl takes
        // at the unshifted index.
        hero1 = LoadImagesC.textures[hero1Texture + 4];
        hero2 = LoadImagesC.textures[hero2Texture + 4];
        hero3 = LoadImagesC.textures[hero3Texture + 4];
    }

    /// <summary>
    /// Each stage has its own if block, and because currentLevel holds one number, at most one
    /// block runs. A block sets convoMax and the dialog slots in speaking order, then the
    /// background, rewards, any stat boosts and the three enemy sprites. Boosts use integer
    /// division on the values GenerateEnemyAttackPower rolled, so small stats round down: an attack
    /// of 5 plus 5 / 4 becomes 6, not 6.25. Stages without boost lines fight at the rolled values.
    /// In shorter conversations the unused later slots are not written and keep whatever they held.
    /// </summary>
    void LevelControl()
    {
        // Two-line opening in which both stats rise by a quarter. With a level 1 roll of health
        // 200 and attack 5, the result is 200 + 50 = 250 health and 5 + 1 = 6 attack.
        if (currentLevel == 51)
        {
            convoMax = 1;
            // Hero portraits use the texture number directly as the LoadImagesC index. LoadHeros
            // shifted the same number by 4 for the battle sprite.
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "Watch out! Looks like we have company.";
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = "Told you that we needed to watch out for ambushes!";
            backgroundImage = 3;
            levelCoins = 1000;
            levelExp = 87;
            levelCoinsWin = 1000;
            enemyHealth += enemyHealth / 4;
            enemyAttackPower += enemyAttackPower / 4;
            // Each enemy sprite is found in two steps: monster index, then textureID, then
            // LoadImagesM.textures. The monster index must fall within the monster list, and the
            // textureID must fall within the sprite array.
            enemy1 = LoadImagesM.textures[mc.monsters[6].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[26].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[2].textureID];
        }

        // Five lines in which monsters 26 and 30 speak, and monster 30 also leads the enemy row.
        // It uses the same quarter boost as stage 51.
        if (currentLevel == 52)
        {
            convoMax = 4;
            dialog1Sprite = LoadImagesC.textures[hero3Texture];
            dialog1Name = "" + pc.player[playerThreeSkin].name;
            dialog1Text = "On to the next one.";
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            dialog2Text = "Looks like this guy is on his own, should be easy.";
            // A monster speaker takes its portrait from LoadImagesM through textureID and its
            // label from the monster's own name, while hero lines use LoadImagesC and pc.player.
            dialog3Sprite = LoadImagesM.textures[mc.monsters[26].textureID];
            dialog3Name = "" + mc.monsters[26].name;
            dialog3Text = "*Whistle*";
            dialog4Sprite = LoadImagesM.textures[mc.monsters[30].textureID];
            dialog4Name = "" + mc.monsters[30].name;
            dialog4Text = "Squawk!";
            dialog5Sprite = LoadImagesC.textures[hero2Texture];
            dialog5Name = "" + pc.player[playerTwoSkin].name;
            dialog5Text = "Spoke too soon...";
            backgroundImage = 3;
            levelCoins = 1000;
            levelExp = 87;
            levelCoinsWin = 1000;
            enemyHealth += enemyHealth / 4;
            enemyAttackPower += enemyAttackPower / 4;
            enemy1 = LoadImagesM.textures[mc.monsters[30].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[26].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[31].textureID];
        }

        // The boost rises to a third. Integer division drops the remainder, so health 301 gains
        // 100 and reaches 401.
        if (currentLevel == 53)
        {
            convoMax = 2;
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "Check this guy out, he looks different from the last two that we've come up against.";
            dialog2Sprite = LoadImagesM.textures[mc.monsters[27].textureID];
            dialog2Name = "" + mc.monsters[27].name;
            dialog2Text = "We are the warriors!";
            dialog3Sprite = LoadImagesC.textures[hero3Texture];
            dialog3Name = "" + pc.player[playerThreeSkin].name;
            dialog3Text = "Warriors you say, well let's see what you've got!";
            backgroundImage = 3;
            levelCoins = 1000;
            levelExp = 87;
            levelCoinsWin = 1000;
            enemyHealth += enemyHealth / 3;
            enemyAttackPower += enemyAttackPower / 3;
            enemy1 = LoadImagesM.textures[mc.monsters[7].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[27].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[33].textureID];
        }

        // Monster 47 speaks the third line and fills both outer enemy slots around monster 27.
        // Both stats again rise by a third.
        if (currentLevel == 54)
        {
            convoMax = 3;
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "Looks like their camp is up ahead, slightly up the side of the mountain.";
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = "Just this one guy stands in our way.";
            dialog3Sprite = LoadImagesM.textures[mc.monsters[47].textureID];
            dialog3Name = "" + mc.monsters[47].name;
            dialog3Text = "Grrrrr";
            dialog4Sprite = LoadImagesC.textures[hero2Texture];
            dialog4Name = "" + pc.player[playerTwoSkin].name;
            dialog4Text = "Wolves! Better watch out for them.";
            backgroundImage = 3;
            levelCoins = 1000;
            levelExp = 87;
            levelCoinsWin = 1000;
            enemyHealth += enemyHealth / 3;
            enemyAttackPower += enemyAttackPower / 3;
            enemy1 = LoadImagesM.textures[mc.monsters[47].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[27].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[47].textureID];
        }

        // Largest boost so far, half of each rolled stat: an attack of 7 gains 3 and becomes 10.
        // The background switches from 3 to 1 here and stays at 1 until stage 75.
        if (currentLevel == 55)
        {
            convoMax = 4;
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "Come on guys, we've taken out four of you already. Do you really think you stand a chance?";
            dialog2Sprite = LoadImagesM.textures[mc.monsters[27].textureID];
            dialog2Name = "" + mc.monsters[27].name;
            dialog2Text = "We will avenge our fallen comrades!";
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = "Just let us pass...";
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = "Come at us!";
            dialog5Sprite = LoadImagesC.textures[hero2Texture];
            dialog5Name = "" + pc.player[playerTwoSkin].name;
            // The third party member's name is placed inside the second member's line, so the text
            // changes with the chosen skins.
            dialog5Text = "" + pc.player[playerThreeSkin].name + " there must another way.";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 87;
            levelCoinsWin = 1000;
            enemyHealth += enemyHealth / 2;
            enemyAttackPower += enemyAttackPower / 2;
            enemy1 = LoadImagesM.textures[mc.monsters[26].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[27].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[26].textureID];
        }

        // No stat boost from here through stage 67, so enemies fight at the rolled values.
        // Experience rises to 95.
        if (currentLevel == 56)
        {
            convoMax = 4;
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = "That was a well needed rest! Thanks for the camp rat men!";
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = "They are long gone now and they caused us more trouble then it was worth, no point thanking them!";
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = "Very true.\nDo you hear that?";
            dialog4Sprite = LoadImagesM.textures[mc.monsters[6].textureID];
            dialog4Name = "" + mc.monsters[6].name;
            dialog4Text = "buzzzzz...";
            dialog5Sprite = LoadImagesC.textures[hero1Texture];
            dialog5Name = "" + pc.player[playerOneSkin].name;
            dialog5Text = "Wasps!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 95;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[6].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[15].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[6].textureID];
        }

        // Monster 32 speaks the last line and stands in the middle enemy slot, between monsters 30
        // and 31.
        if (currentLevel == 57)
        {
            convoMax = 4;
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "Look at all the nests that are in the mountain side. There must be 100s of birds up here.";
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = "Look like they young in them, we better be careful not to disturb any of them.";
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = "Awww, look this one has fallen out of it's nest. I'll just give it a hand...";
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = "Noooooooo...!";
            dialog5Sprite = LoadImagesM.textures[mc.monsters[32].textureID];
            dialog5Name = "" + mc.monsters[32].name;
            dialog5Text = "Squawk!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 95;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[30].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[32].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[31].textureID];
        }

        // Only three lines, so convoMax is 2 and dialog4 and dialog5 are not written. Monster 25
        // fills both outer slots.
        if (currentLevel == 58)
        {
            convoMax = 2;
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "Come on guys, one foot in front of the other, I think we are about halfway.";
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = "Ergh! Doesn't anything slow you down?";
            dialog3Sprite = LoadImagesC.textures[hero1Texture];
            dialog3Name = "" + pc.player[playerOneSkin].name;
            dialog3Text = "They do!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 95;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[25].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[37].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[25].textureID];
        }

        // Three hero lines with no monster speaker. The three enemy slots hold three different
        // monsters.
        if (currentLevel == 59)
        {
            convoMax = 2;
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "We are getting there, look we've seen these monsters on the plains.";
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = "Bit of training wouldn't go a miss. Should be some easy targets.";
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = "Must mean we're getting close to the top!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 95;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[4].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[0].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[5].textureID];
        }

        // Four lines, all spoken by heroes. Monster 44 fills the outer enemy slots around monster
        // 45, the same row that stage 70 reuses.
        if (currentLevel == 60)
        {
            convoMax = 3;
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = "Raptors!";
            dialog2Sprite = LoadImagesC.textures[hero1Texture];
            dialog2Name = "" + pc.player[playerOneSkin].name;
            dialog2Text = "Where?";
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = "On the rocks up to the left, looks like they are eying us up for easy prey.";
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = "Let's see them try!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 95;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[44].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[45].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[44].textureID];
        }

        // Experience rises to 104 for stages 61 to 65. Monster 0 fills both outer slots around
        // monster 26.
        if (currentLevel == 61)
        {
            convoMax = 2;
            dialog1Sprite = LoadImagesC.textures[hero3Texture];
            dialog1Name = "" + pc.player[playerThreeSkin].name;
            dialog1Text = "What do we have here? Looks like a rat man camp.";
            dialog2Sprite = LoadImagesC.textures[hero1Texture];
            dialog2Name = "" + pc.player[playerOneSkin].name;
            dialog2Text = "Must be a scout to watch out from attacked from behind.";
            dialog3Sprite = LoadImagesC.textures[hero3Texture];
            dialog3Name = "" + pc.player[playerThreeSkin].name;
            dialog3Text = "Too bad we took care of his friends at the bottom of the mountain!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 104;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[26].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
        }

        // Monster 33 fills both outer slots around monster 31, with no boost.
        if (currentLevel == 62)
        {
            convoMax = 3;
            dialog1Sprite = LoadImagesC.textures[hero3Texture];
            dialog1Name = "" + pc.player[playerThreeSkin].name;
            dialog1Text = "So glad we were able to use that camp, that climb was murder!";
            dialog2Sprite = LoadImagesC.textures[hero1Texture];
            dialog2Name = "" + pc.player[playerOneSkin].name;
            dialog2Text = "Yeah! But look at this place, it's amazing.";
            dialog3Sprite = LoadImagesC.textures[hero2Texture];
            dialog3Name = "" + pc.player[playerTwoSkin].name;
            dialog3Text = "I wonder what this place has in store for us?";
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = "Nothing that we can't handle!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 104;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[33].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[31].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[33].textureID];
        }

        // Three lines from two heroes. The enemy slots hold three different monsters.
        if (currentLevel == 63)
        {
            convoMax = 2;
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "You can see for absolute miles up here! I think I can even make out some sort of building over there!";
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            dialog2Text = "Let's head towards that. Means we can't get lost, right?";
            dialog3Sprite = LoadImagesC.textures[hero1Texture];
            dialog3Name = "" + pc.player[playerOneSkin].name;
            dialog3Text = "Seems like a plan. Let's go!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 104;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[44].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[16].textureID];
        }

        // Monster 24 speaks the fourth line and holds the middle enemy slot. The first party
        // member speaks the lines on either side of it.
        if (currentLevel == 64)
        {
            convoMax = 4;
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = "Are these guys everywhere? We can't go anywhere with out running into one!";
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = "I would of thought they would be scared of us by now.";
            dialog3Sprite = LoadImagesC.textures[hero1Texture];
            dialog3Name = "" + pc.player[playerOneSkin].name;
            dialog3Text = "Ha ha\nYou have a point there.";
            dialog4Sprite = LoadImagesM.textures[mc.monsters[24].textureID];
            dialog4Name = "" + mc.monsters[24].name;
            dialog4Text = "*Grunt*";
            dialog5Sprite = LoadImagesC.textures[hero1Texture];
            dialog5Name = "" + pc.player[playerOneSkin].name;
            dialog5Text = "This one isn't though...";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 104;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[16].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[24].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[15].textureID];
        }

        // One of only two stages where levelCoinsWin differs from levelCoins, here 2000 against
        // 1000. Monster 45 speaks and also holds the middle slot.
        if (currentLevel == 65)
        {
            convoMax = 3;
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = "This place is just breath taking.";
            dialog2Sprite = LoadImagesC.textures[hero1Texture];
            dialog2Name = "" + pc.player[playerOneSkin].name;
            dialog2Text = "It's quite Beautiful indeed.";
            dialog3Sprite = LoadImagesM.textures[mc.monsters[45].textureID];
            dialog3Name = "" + mc.monsters[45].name;
            dialog3Text = "Grrrrr!";
            dialog4Sprite = LoadImagesC.textures[hero1Texture];
            dialog4Name = "" + pc.player[playerOneSkin].name;
            dialog4Text = "Well except for them though!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 104;
            levelCoinsWin = 2000;
            enemy1 = LoadImagesM.textures[mc.monsters[1].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[45].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[5].textureID];
        }

        // Experience rises to 115 for stages 66 to 70. Four hero lines with no monster speaker.
        if (currentLevel == 66)
        {
            convoMax = 3;
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "I've noticed that it's quite hard to fight up here.";
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            dialog2Text = "It must be due to being so high up, the air is thinner up here.";
            dialog3Sprite = LoadImagesC.textures[hero3Texture];
            dialog3Name = "" + pc.player[playerThreeSkin].name;
            dialog3Text = "Well look at them over there, let's get some practice in and see if we can get better.";
            dialog4Sprite = LoadImagesC.textures[hero1Texture];
            dialog4Name = "" + pc.player[playerOneSkin].name;
            dialog4Text = "Good idea!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 115;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[3].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[2].textureID];
        }

        // Four hero lines. The enemy slots hold monsters 7, 48 and 6, with no boost.
        if (currentLevel == 67)
        {
            convoMax = 3;
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = "I can see that building a lot better now! It looks like some sort of tower.";
            dialog2Sprite = LoadImagesC.textures[hero1Texture];
            dialog2Name = "" + pc.player[playerOneSkin].name;
            dialog2Text = "I wonder who lives there? There's nothing else around!";
            dialog3Sprite = LoadImagesC.textures[hero3Texture];
            dialog3Name = "" + pc.player[playerThreeSkin].name;
            dialog3Text = "We better be cautious, if someone wants to live in the middle of nowhere, it's for a reason.";
            dialog4Sprite = LoadImagesC.textures[hero1Texture];
            dialog4Name = "" + pc.player[playerOneSkin].name;
            dialog4Text = "Well we are still a way off it, but we'll keep heading towards that direction.";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 115;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[7].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[48].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[6].textureID];
        }

        // Mixed boost: health gains half and attack gains a third. A roll of health 400 and attack
        // 9 becomes 600 and 12. Here the boost lines come before the reward lines, which changes
        // nothing because they write different fields.
        if (currentLevel == 68)
        {
            convoMax = 4;
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "Whoa what was that!";
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            dialog2Text = "It was a arrow from behind us.";
            dialog3Sprite = LoadImagesM.textures[mc.monsters[27].textureID];
            dialog3Name = "" + mc.monsters[27].name;
            dialog3Text = "Fight Me!";
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            dialog4Text = "Would you look at that, it's one of the rat warriors from earlier. Looks like he wants some more";
            dialog5Sprite = LoadImagesM.textures[mc.monsters[27].textureID];
            dialog5Name = "" + mc.monsters[27].name;
            dialog5Text = "Fight Me... Now!!";
            enemyHealth += enemyHealth / 2;
            enemyAttackPower += enemyAttackPower / 3;
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 115;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[30].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[27].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[0].textureID];
        }

        // Each stat is added to itself, which doubles it, and levelCoinsWin is 6500, the highest
        // in this chapter. At the top roll for level 100, health 12119 becomes 24238, well within
        // int range. Monster 72 speaks and holds the middle slot, with monster 52 on both sides.
        if (currentLevel == 69)
        {
            convoMax = 4;
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "Wow!\nThis tower is massive. Wonder if anyone is home?";
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            dialog2Text = "Hello?!";
            dialog3Sprite = LoadImagesC.textures[hero1Texture];
            dialog3Name = "" + pc.player[playerOneSkin].name;
            dialog3Text = "Whoa!";
            dialog4Sprite = LoadImagesM.textures[mc.monsters[72].textureID];
            dialog4Name = "" + mc.monsters[72].name;
            dialog4Text = "...";
            dialog5Sprite = LoadImagesC.textures[hero1Texture];
            dialog5Name = "" + pc.player[playerOneSkin].name;
            dialog5Text = "He looks angry...";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 115;
            levelCoinsWin = 6500;
            enemyHealth += enemyHealth;
            enemyAttackPower += enemyAttackPower;
            enemy1 = LoadImagesM.textures[mc.monsters[52].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[72].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[52].textureID];
        }

        // Same enemy row as stage 60, again with no boost.
        if (currentLevel == 70)
        {
            convoMax = 2;
            dialog1Sprite = LoadImagesC.textures[hero2Texture];
            dialog1Name = "" + pc.player[playerTwoSkin].name;
            dialog1Text = "That was a wizard, right?";
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = "Sure was! No wonder he's up here on his own. Not the friendliest guy we'll ever meet.";
            dialog3Sprite = LoadImagesC.textures[hero1Texture];
            dialog3Name = "" + pc.player[playerOneSkin].name;
            dialog3Text = "Think we are just about far enough away...";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 115;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[44].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[45].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[44].textureID];
        }

        // Experience drops to 106 for stages 71 to 75, below the 115 of the previous five stages.
        if (currentLevel == 71)
        {
            convoMax = 3;
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "Phew, I think we are in the clear now guys!";
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            dialog2Text = "I think your right.";
            dialog3Sprite = LoadImagesC.textures[hero3Texture];
            dialog3Name = "" + pc.player[playerThreeSkin].name;
            dialog3Text = "Err, not quite right...";
            dialog4Sprite = LoadImagesC.textures[hero1Texture];
            dialog4Name = "" + pc.player[playerOneSkin].name;
            dialog4Text = "Goddamn!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 106;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[0].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[47].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[17].textureID];
        }

        // Monster 19 fills both outer slots around monster 18, with no boost.
        if (currentLevel == 72)
        {
            convoMax = 2;
            dialog1Sprite = LoadImagesC.textures[hero3Texture];
            dialog1Name = "" + pc.player[playerThreeSkin].name;
            dialog1Text = "Didn't we see one of them in Pillarwood Forest?";
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            dialog2Text = "Yeah, but what are them things that are next to it?";
            dialog3Sprite = LoadImagesC.textures[hero3Texture];
            dialog3Name = "" + pc.player[playerThreeSkin].name;
            dialog3Text = "No idea, but if they are anywhere near as dangerous as the middle one, we're in for a hell of a fight!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 106;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[19].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[18].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[19].textureID];
        }

        // Five hero lines. The enemy row is three bird-type monsters, 31, 32 and 30, with no
        // boost.
        if (currentLevel == 73)
        {
            convoMax = 4;
            dialog1Sprite = LoadImagesC.textures[hero3Texture];
            dialog1Name = "" + pc.player[playerThreeSkin].name;
            dialog1Text = "These birds are getting on my nerves now!";
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            // The third party member's name is built into the second member's line.
            dialog2Text = "Calm down " + pc.player[playerThreeSkin].name + "! They are just birds.";
            dialog3Sprite = LoadImagesC.textures[hero3Texture];
            dialog3Name = "" + pc.player[playerThreeSkin].name;
            dialog3Text = "But they have been circling us for hours now, what are they doing? Waiting for us to die?";
            dialog4Sprite = LoadImagesC.textures[hero1Texture];
            dialog4Name = "" + pc.player[playerOneSkin].name;
            dialog4Text = "Just forget about them, if they come near is we'll just whack them!";
            dialog5Sprite = LoadImagesC.textures[hero2Texture];
            dialog5Name = "" + pc.player[playerTwoSkin].name;
            dialog5Text = "Don't throw stones at them for god sake...!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 106;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[31].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[32].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[30].textureID];
        }

        // Two lines, so convoMax is 1, as in stage 51. No boost.
        if (currentLevel == 74)
        {
            convoMax = 1;
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "Another Golem! Looks like he's guarding the cave ahead!";
            dialog2Sprite = LoadImagesC.textures[hero3Texture];
            dialog2Name = "" + pc.player[playerThreeSkin].name;
            dialog2Text = "He wont be for much longer!";
            backgroundImage = 1;
            levelCoins = 1000;
            levelExp = 106;
            levelCoinsWin = 1000;
            enemy1 = LoadImagesM.textures[mc.monsters[7].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[25].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[4].textureID];
        }

        // The only stage with background 2, and monster 20 fills all three enemy slots. Stats rise
        // by a third, so an attack of 6 gains 2 and becomes 8.
        if (currentLevel == 75)
        {
            convoMax = 3;
            dialog1Sprite = LoadImagesC.textures[hero1Texture];
            dialog1Name = "" + pc.player[playerOneSkin].name;
            dialog1Text = "The cave entrance! That should take us down the mountain and back on to the plains.";
            dialog2Sprite = LoadImagesC.textures[hero2Texture];
            dialog2Name = "" + pc.player[playerTwoSkin].name;
            dialog2Text = "Would you look at that blue light...\nIt looks so...";
            dialog3Sprite = LoadImagesC.textures[hero1Texture];
            dialog3Name = "" + pc.player[playerOneSkin].name;
            dialog3Text = "...enchanting.";
            dialog4Sprite = LoadImagesC.textures[hero3Texture];
            dialog4Name = "" + pc.player[playerThreeSkin].name;
            // The first and second party members' names are placed inside the third member's line.
            dialog4Text = "Oi, " + pc.player[playerOneSkin].name + ", " + pc.player[playerTwoSkin].name + " snap out of it!";
            backgroundImage = 2;
            levelCoins = 1000;
            levelExp = 106;
            levelCoinsWin = 1000;
            enemyHealth += enemyHealth / 3;
            enemyAttackPower += enemyAttackPower / 3;
            enemy1 = LoadImagesM.textures[mc.monsters[20].textureID];
            enemy2 = LoadImagesM.textures[mc.monsters[20].textureID];
            enemy3 = LoadImagesM.textures[mc.monsters[20].textureID];
        }
    }

    /// <summary>
    /// Picks attack and health from a band set only by PlayerData.playerOneLvl; the second and
    /// third heroes' levels play no part. Unity's Random.Range with int arguments excludes the
    /// upper bound, so level 1 gives attack 4 or 5 and health 150 to 239. For a level n, attack
    /// runs from n + 3 up to, but not including, 1.5 × (n + 3) rounded up. Health's exclusive upper
    /// bound is 120 × (n + 1), and at most levels its lower bound is 75 × (n + 1).
    /// </summary>
    void GenerateEnemyAttackPower()
    {
        // Read once into a local, so PlayerData is not consulted again during the roll.
        int playerOneLvl = PlayerData.playerOneLvl;

        if (playerOneLvl == 1)
        {
            // Range(4, 6) returns 4 or 5 because the int upper bound is exclusive.
            enemyAttackPower = Random.Range(4, 6);
            // Gives health from 150 to 239. A stage boost in LevelControl later scales whatever
            // value lands here.
            enemyHealth = Random.Range(150, 240);
        }

        if (playerOneLvl == 2)
        {
            enemyAttackPower = Random.Range(5, 8);
            enemyHealth = Random.Range(225, 360);
        }

        if (playerOneLvl == 3)
        {
            enemyAttackPower = Random.Range(6, 9);
            enemyHealth = Random.Range(300, 480);
        }

        if (playerOneLvl == 4)
        {
            enemyAttackPower = Random.Range(7, 11);
            enemyHealth = Random.Range(375, 600);
        }

        if (playerOneLvl == 5)
        {
            enemyAttackPower = Random.Range(8, 12);
            enemyHealth = Random.Range(450, 720);
        }

        if (playerOneLvl == 6)
        {
            enemyAttackPower = Random.Range(9, 14);
            enemyHealth = Random.Range(525, 840);
        }

        if (playerOneLvl == 7)
        {
            enemyAttackPower = Random.Range(10, 15);
            enemyHealth = Random.Range(600, 960);
        }

        if (playerOneLvl == 8)
        {
            enemyAttackPower = Random.Range(11, 17);
            enemyHealth = Random.Range(675, 1080);
        }

        if (playerOneLvl == 9)
        {
            enemyAttackPower = Random.Range(12, 18);
            enemyHealth = Random.Range(750, 1200);
        }

        if (playerOneLvl == 10)
        {
            enemyAttackPower = Random.Range(13, 20);
            enemyHealth = Random.Range(852, 1320);
        }

        if (playerOneLvl == 11)
        {
            enemyAttackPower = Random.Range(14, 21);
            enemyHealth = Random.Range(900, 1440);
        }

        if (playerOneLvl == 12)
        {
            enemyAttackPower = Random.Range(15, 23);
            enemyHealth = Random.Range(975, 1560);
        }

        if (playerOneLvl == 13)
        {
            enemyAttackPower = Random.Range(16, 24);
            enemyHealth = Random.Range(1050, 1680);
        }

        if (playerOneLvl == 14)
        {
            enemyAttackPower = Random.Range(17, 26);
            enemyHealth = Random.Range(1125, 1800);
        }

        if (playerOneLvl == 15)
        {
            enemyAttackPower = Random.Range(18, 27);
            enemyHealth = Random.Range(1200, 1920);
        }

        if (playerOneLvl == 16)
        {
            enemyAttackPower = Random.Range(19, 29);
            enemyHealth = Random.Range(1275, 2040);
        }

        if (playerOneLvl == 17)
        {
            enemyAttackPower = Random.Range(20, 30);
            enemyHealth = Random.Range(1350, 2160);
        }

        if (playerOneLvl == 18)
        {
            enemyAttackPower = Random.Range(21, 32);
            enemyHealth = Random.Range(1425, 2280);
        }

        if (playerOneLvl == 19)
        {
            enemyAttackPower = Random.Range(22, 33);
            enemyHealth = Random.Range(1500, 2400);
        }

        // Worked case: level 20 gives attack 23 to 34 and health 1575 to 2519. At stage 55, an
        // attack roll of 34 becomes 34 + 17 = 51.
        if (playerOneLvl == 20)
        {
            enemyAttackPower = Random.Range(23, 35);
            enemyHealth = Random.Range(1575, 2520);
        }

        if (playerOneLvl == 21)
        {
            enemyAttackPower = Random.Range(24, 36);
            enemyHealth = Random.Range(1650, 2640);
        }

        if (playerOneLvl == 22)
        {
            enemyAttackPower = Random.Range(25, 38);
            enemyHealth = Random.Range(1725, 2760);
        }

        if (playerOneLvl == 23)
        {
            enemyAttackPower = Random.Range(26, 39);
            enemyHealth = Random.Range(1800, 2880);
        }

        if (playerOneLvl == 24)
        {
            enemyAttackPower = Random.Range(27, 41);
            enemyHealth = Random.Range(1875, 3000);
        }

        if (playerOneLvl == 25)
        {
            enemyAttackPower = Random.Range(28, 42);
            enemyHealth = Random.Range(1950, 3120);
        }

        if (playerOneLvl == 26)
        {
            enemyAttackPower = Random.Range(29, 44);
            enemyHealth = Random.Range(2025, 3240);
        }

        if (playerOneLvl == 27)
        {
            enemyAttackPower = Random.Range(30, 45);
            enemyHealth = Random.Range(2100, 3360);
        }

        if (playerOneLvl == 28)
        {
            enemyAttackPower = Random.Range(31, 47);
            enemyHealth = Random.Range(2175, 3480);
        }

        if (playerOneLvl == 29)
        {
            enemyAttackPower = Random.Range(32, 48);
            enemyHealth = Random.Range(2250, 3600);
        }

        if (playerOneLvl == 30)
        {
            enemyAttackPower = Random.Range(33, 50);
            enemyHealth = Random.Range(2325, 3720);
        }

        if (playerOneLvl == 31)
        {
            enemyAttackPower = Random.Range(34, 51);
            enemyHealth = Random.Range(2400, 3840);
        }

        if (playerOneLvl == 32)
        {
            enemyAttackPower = Random.Range(35, 53);
            enemyHealth = Random.Range(2475, 3960);
        }

        if (playerOneLvl == 33)
        {
            enemyAttackPower = Random.Range(36, 54);
            enemyHealth = Random.Range(2550, 4080);
        }

        if (playerOneLvl == 34)
        {
            enemyAttackPower = Random.Range(37, 56);
            enemyHealth = Random.Range(2625, 4200);
        }

        if (playerOneLvl == 35)
        {
            enemyAttackPower = Random.Range(38, 57);
            enemyHealth = Random.Range(2700, 4320);
        }

        if (playerOneLvl == 36)
        {
            enemyAttackPower = Random.Range(39, 59);
            enemyHealth = Random.Range(2775, 4440);
        }

        if (playerOneLvl == 37)
        {
            enemyAttackPower = Random.Range(40, 60);
            enemyHealth = Random.Range(2850, 4560);
        }

        if (playerOneLvl == 38)
        {
            enemyAttackPower = Random.Range(41, 62);
            enemyHealth = Random.Range(2925, 4680);
        }

        if (playerOneLvl == 39)
        {
            enemyAttackPower = Random.Range(42, 63);
            enemyHealth = Random.Range(3000, 4800);
        }

        if (playerOneLvl == 40)
        {
            enemyAttackPower = Random.Range(43, 65);
            enemyHealth = Random.Range(3075, 4920);
        }

        if (playerOneLvl == 41)
        {
            enemyAttackPower = Random.Range(44, 66);
            enemyHealth = Random.Range(3150, 5040);
        }

        if (playerOneLvl == 42)
        {
            enemyAttackPower = Random.Range(45, 68);
            enemyHealth = Random.Range(3225, 5160);
        }

        if (playerOneLvl == 43)
        {
            enemyAttackPower = Random.Range(46, 69);
            enemyHealth = Random.Range(3300, 5280);
        }

        if (playerOneLvl == 44)
        {
            enemyAttackPower = Random.Range(47, 71);
            enemyHealth = Random.Range(3375, 5400);
        }

        if (playerOneLvl == 45)
        {
            enemyAttackPower = Random.Range(48, 72);
            enemyHealth = Random.Range(3450, 5520);
        }

        if (playerOneLvl == 46)
        {
            enemyAttackPower = Random.Range(49, 74);
            enemyHealth = Random.Range(3525, 5640);
        }

        if (playerOneLvl == 47)
        {
            enemyAttackPower = Random.Range(50, 75);
            enemyHealth = Random.Range(3600, 5760);
        }

        if (playerOneLvl == 48)
        {
            enemyAttackPower = Random.Range(51, 77);
            enemyHealth = Random.Range(3675, 5880);
        }

        if (playerOneLvl == 49)
        {
            enemyAttackPower = Random.Range(52, 78);
            enemyHealth = Random.Range(3750, 6000);
        }

        // Worked case: level 50 gives attack 53 to 79 and health 3825 to 6119. Stage 69 doubles an
        // attack of 79 to 158.
        if (playerOneLvl == 50)
        {
            enemyAttackPower = Random.Range(53, 80);
            enemyHealth = Random.Range(3825, 6120);
        }

        if (playerOneLvl == 51)
        {
            enemyAttackPower = Random.Range(54, 81);
            enemyHealth = Random.Range(3900, 6240);
        }

        if (playerOneLvl == 52)
        {
            enemyAttackPower = Random.Range(55, 83);
            enemyHealth = Random.Range(3975, 6360);
        }

        if (playerOneLvl == 53)
        {
            enemyAttackPower = Random.Range(56, 84);
            enemyHealth = Random.Range(4050, 6480);
        }

        if (playerOneLvl == 54)
        {
            enemyAttackPower = Random.Range(57, 86);
            enemyHealth = Random.Range(4125, 6600);
        }

        if (playerOneLvl == 55)
        {
            enemyAttackPower = Random.Range(58, 87);
            enemyHealth = Random.Range(4200, 6720);
        }

        if (playerOneLvl == 56)
        {
            enemyAttackPower = Random.Range(59, 89);
            enemyHealth = Random.Range(4275, 6840);
        }

        if (playerOneLvl == 57)
        {
            enemyAttackPower = Random.Range(60, 90);
            enemyHealth = Random.Range(4350, 6960);
        }

        if (playerOneLvl == 58)
        {
            enemyAttackPower = Random.Range(61, 92);
            enemyHealth = Random.Range(4425, 7080);
        }

        if (playerOneLvl == 59)
        {
            enemyAttackPower = Random.Range(62, 93);
            enemyHealth = Random.Range(4500, 7200);
        }

        if (playerOneLvl == 60)
        {
            enemyAttackPower = Random.Range(63, 95);
            enemyHealth = Random.Range(4575, 7320);
        }

        if (playerOneLvl == 61)
        {
            enemyAttackPower = Random.Range(64, 96);
            enemyHealth = Random.Range(4650, 7440);
        }

        if (playerOneLvl == 62)
        {
            enemyAttackPower = Random.Range(65, 98);
            enemyHealth = Random.Range(4725, 7560);
        }

        if (playerOneLvl == 63)
        {
            enemyAttackPower = Random.Range(66, 99);
            enemyHealth = Random.Range(4800, 7680);
        }

        if (playerOneLvl == 64)
        {
            enemyAttackPower = Random.Range(67, 101);
            enemyHealth = Random.Range(4875, 7800);
        }

        if (playerOneLvl == 65)
        {
            enemyAttackPower = Random.Range(68, 102);
            enemyHealth = Random.Range(4950, 7920);
        }

        if (playerOneLvl == 66)
        {
            enemyAttackPower = Random.Range(69, 104);
            enemyHealth = Random.Range(5025, 8040);
        }

        if (playerOneLvl == 67)
        {
            enemyAttackPower = Random.Range(70, 105);
            enemyHealth = Random.Range(5100, 8160);
        }

        if (playerOneLvl == 68)
        {
            enemyAttackPower = Random.Range(71, 107);
            enemyHealth = Random.Range(5175, 8280);
        }

        if (playerOneLvl == 69)
        {
            enemyAttackPower = Random.Range(72, 108);
            enemyHealth = Random.Range(5250, 8400);
        }

        if (playerOneLvl == 70)
        {
            enemyAttackPower = Random.Range(73, 110);
            enemyHealth = Random.Range(5325, 8520);
        }

        if (playerOneLvl == 71)
        {
            enemyAttackPower = Random.Range(74, 111);
            enemyHealth = Random.Range(5400, 8640);
        }

        if (playerOneLvl == 72)
        {
            enemyAttackPower = Random.Range(75, 113);
            enemyHealth = Random.Range(5475, 8760);
        }

        if (playerOneLvl == 73)
        {
            enemyAttackPower = Random.Range(76, 114);
            enemyHealth = Random.Range(5550, 8880);
        }

        if (playerOneLvl == 74)
        {
            enemyAttackPower = Random.Range(77, 116);
            enemyHealth = Random.Range(5625, 9000);
        }

        // Check of the attack formula: 1.5 × (75 + 3) is 117, the exclusive bound used here, so
        // attack runs from 78 to 116.
        if (playerOneLvl == 75)
        {
            enemyAttackPower = Random.Range(78, 117);
            enemyHealth = Random.Range(5700, 9120);
        }

        if (playerOneLvl == 76)
        {
            enemyAttackPower = Random.Range(79, 119);
            enemyHealth = Random.Range(5775, 9240);
        }

        if (playerOneLvl == 77)
        {
            enemyAttackPower = Random.Range(80, 120);
            enemyHealth = Random.Range(5850, 9360);
        }

        if (playerOneLvl == 78)
        {
            enemyAttackPower = Random.Range(81, 122);
            enemyHealth = Random.Range(5925, 9480);
        }

        if (playerOneLvl == 79)
        {
            enemyAttackPower = Random.Range(82, 123);
            enemyHealth = Random.Range(6000, 9600);
        }

        if (playerOneLvl == 80)
        {
            enemyAttackPower = Random.Range(83, 125);
            enemyHealth = Random.Range(6075, 9720);
        }

        if (playerOneLvl == 81)
        {
            enemyAttackPower = Random.Range(84, 126);
            enemyHealth = Random.Range(6150, 9840);
        }

        if (playerOneLvl == 82)
        {
            enemyAttackPower = Random.Range(85, 128);
            enemyHealth = Random.Range(6225, 9960);
        }

        if (playerOneLvl == 83)
        {
            enemyAttackPower = Random.Range(86, 129);
            enemyHealth = Random.Range(6300, 10080);
        }

        if (playerOneLvl == 84)
        {
            enemyAttackPower = Random.Range(87, 131);
            enemyHealth = Random.Range(6375, 10200);
        }

        if (playerOneLvl == 85)
        {
            enemyAttackPower = Random.Range(88, 132);
            enemyHealth = Random.Range(6450, 10320);
        }

        if (playerOneLvl == 86)
        {
            enemyAttackPower = Random.Range(89, 134);
            enemyHealth = Random.Range(6525, 10440);
        }

        if (playerOneLvl == 87)
        {
            enemyAttackPower = Random.Range(90, 135);
            enemyHealth = Random.Range(6600, 10560);
        }

        if (playerOneLvl == 88)
        {
            enemyAttackPower = Random.Range(91, 137);
            enemyHealth = Random.Range(6675, 10680);
        }

        if (playerOneLvl == 89)
        {
            enemyAttackPower = Random.Range(92, 138);
            enemyHealth = Random.Range(6750, 10800);
        }

        if (playerOneLvl == 90)
        {
            enemyAttackPower = Random.Range(93, 140);
            enemyHealth = Random.Range(6825, 10920);
        }

        if (playerOneLvl == 91)
        {
            enemyAttackPower = Random.Range(94, 141);
            enemyHealth = Random.Range(6900, 11040);
        }

        if (playerOneLvl == 92)
        {
            enemyAttackPower = Random.Range(95, 143);
            enemyHealth = Random.Range(6975, 11160);
        }

        if (playerOneLvl == 93)
        {
            enemyAttackPower = Random.Range(96, 144);
            enemyHealth = Random.Range(7050, 11280);
        }

        if (playerOneLvl == 94)
        {
            enemyAttackPower = Random.Range(97, 146);
            enemyHealth = Random.Range(7125, 11400);
        }

        if (playerOneLvl == 95)
        {
            enemyAttackPower = Random.Range(98, 147);
            enemyHealth = Random.Range(7200, 11520);
        }

        if (playerOneLvl == 96)
        {
            enemyAttackPower = Random.Range(99, 149);
            enemyHealth = Random.Range(7275, 11640);
        }

        if (playerOneLvl == 97)
        {
            enemyAttackPower = Random.Range(100, 150);
            enemyHealth = Random.Range(7350, 11760);
        }

        if (playerOneLvl == 98)
        {
            enemyAttackPower = Random.Range(101, 152);
            enemyHealth = Random.Range(7425, 11880);
        }

        if (playerOneLvl == 99)
        {
            enemyAttackPower = Random.Range(102, 153);
            enemyHealth = Random.Range(7500, 12000);
        }

        // Highest level handled: attack 103 to 154 and health 7575 to 12119.
        if (playerOneLvl == 100)
        {
            enemyAttackPower = Random.Range(103, 155);
            enemyHealth = Random.Range(7575, 12120);
        }
    }

}
