using UnityEngine;
using System.Xml.Serialization;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

/// <summary>
/// Builds one story stage's data when the scene wakes: hero portraits, the pre-battle conversation,
/// enemy sprites, background, rewards and enemy stats. Each stage is picked by
/// LevelData.currentLevel. The public fields are filled here and left for other scripts to read.
/// </summary>
public class ChapterOneManager : MonoBehaviour
{
	private string mPath = "monsters";
	private string pPath = "Players";
	private MonsterContainer mc;
	private PlayerContainer pc;

	public int level;
	public int currentLevel;
	public int levelCoins;
	public int levelExp;
	public int levelCoinsWin;
	
	//Hero Text
	public int hero1Texture; //hero one texture 
	public int hero2Texture; //hero two texture 
	public int hero3Texture; //hero three texture 

	//Hero Texture
	public Sprite hero1; //hero one sprite
	public Sprite hero2; //hero two sprite
	public Sprite hero3; //hero three sprite

	//Enemy Texture
	public Sprite enemy1; //enemy sprite
	public Sprite enemy2; //enemy sprite
	public Sprite enemy3; //enemy sprite
	
	//EnemyStats
	public int enemyHealth; //enemy health
	public int enemyAttackPower; //enemy attack power

	//Conversation
	public int convoMax; //how many sections in a conversation
	public Sprite dialog1Sprite; //dialog one sprite
	public Sprite dialog2Sprite; //dialog two sprite
	public Sprite dialog3Sprite; //dialog three sprite
	public Sprite dialog4Sprite; //dialog four sprite
	public Sprite dialog5Sprite; //dialog five sprite

	public string dialog1Name; //dialog one name
	public string dialog2Name; //dialog two name
	public string dialog3Name; //dialog three name
	public string dialog4Name; //dialog four name
	public string dialog5Name; //dialog five name

	public string dialog1Text; //dialog one text
	public string dialog2Text; //dialog two text
	public string dialog3Text; //dialog three text
	public string dialog4Text; //dialog four text
	public string dialog5Text; //dialog five text

	public int backgroundImage; //background texture number

	private int playerOneSkin; //hero one skin number
	private int playerTwoSkin; //hero two skin number
	private int playerThreeSkin; //hero three skin number

	/// <summary>
	/// The order matters. LoadHeros must run before LevelControl, because every stage reads
	/// hero1Texture..hero3Texture. GenerateEnemyAttackPower must also run before LevelControl,
	/// because stages 1, 5, 10, 19 and 25 read or scale enemyHealth and enemyAttackPower.
	/// </summary>
	void Awake() //load when app starts
	{
		// Both containers must be loaded before any other step, since every later step indexes
		// pc.player or mc.monsters.
		mc = MonsterContainer.Load( mPath);
		pc = PlayerContainer.Load( pPath);

		// Copied once here. If LevelData.currentLevel changes later, this scene does not rebuild.
		currentLevel = LevelData.currentLevel;
		LoadHeros();
		GenerateEnemyAttackPower();
		LevelControl();

	}

	/// <summary>
	/// The three skin numbers index pc.player directly, so each must be a valid index into that
	/// list, or the lookup throws.
	/// </summary>
	void LoadHeros() //load the hero data
	{
		playerOneSkin = PlayerData.playerOneSkin; //player one skin
		playerTwoSkin = PlayerData.playerTwoSkin; //player two skin
		playerThreeSkin = PlayerData.playerThreeSkin; //player three skin

		hero1Texture = pc.player[PlayerData.playerOneSkin].texture; //hero one texture number from player container
		hero2Texture = pc.player[PlayerData.playerTwoSkin].texture; //hero two texture number from player container
		hero3Texture = pc.player[PlayerData.playerThreeSkin].texture; //hero three texture number from player container

		// The battle sprite sits four slots after the same hero's conversation portrait in
		// LoadImagesC.textures. The stages use textures[hero1Texture] for dialog. So a texture
		// value of 0 gives portrait slot 0 and battle slot 4.
		hero1 = LoadImagesC.textures[hero1Texture+4]; //load the hero one sprite
		hero2 = LoadImagesC.textures[hero2Texture+4]; //load the hero two sprite
		hero3 = LoadImagesC.textures[hero3Texture+4]; //load the hero three sprite

	}

	/// <summary>
	/// Each stage is a separate if with no else. A currentLevel outside 1..25 matches none of them,
	/// and every field keeps whatever value it already held.
	/// </summary>
	void LevelControl()
	{
		// Stage 1 works out 1.5 times the rolled stats only to print them. enemyHealth and
		// enemyAttackPower are left unscaled here.
		if(currentLevel == 1) //first level
		{
			//Variables
			int enemyHealthMax = enemyHealth + (enemyHealth/2);
			int enemyAttackMax = enemyAttackPower + (enemyAttackPower/2);

			print(enemyHealth + " / "+ enemyHealthMax);
			print(enemyAttackPower + " / "+ enemyAttackMax);

			//Conversation
			convoMax = 4; //conversation length

			// Stages fill only as many dialog slots as they use. Slots a stage skips are not
			// cleared, so they keep earlier values.
			dialog1Sprite = LoadImagesC.textures[16]; //Knight sprite
			dialog2Sprite = LoadImagesC.textures[16]; //Knight sprite
			dialog3Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite 
			dialog4Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog5Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite

			// Prefixing "" turns the name into a string. A null name becomes an empty string
			// instead of null.
			dialog1Name = "" + pc.player[8].name; //Knight name
			// This text names heroes two and three by their skins, so it changes with the chosen
			// party.
			dialog1Text = "Welcome to Basic Training!\nYou are to be teamed up with " + pc.player[playerTwoSkin].name + " and " + pc.player[playerThreeSkin].name; //first comment from knight

			dialog2Name = "" + pc.player[8].name; //Knight name
			dialog2Text = "You will have to work together as a team, attack and defend as one. This will make you stronger!"; //second comment from knight

			dialog3Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog3Text = "OK! Hey guys, my name is " + pc.player[playerOneSkin].name; //hero one comment

			dialog4Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog4Text = "I'm " + pc.player[playerTwoSkin].name; //hero two comment

			dialog5Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog5Text = "And " + pc.player[playerThreeSkin].name + "! But enough of the idle chit chat, We've got slimes to deal with!!"; //hero three comment

			//Battle
			backgroundImage = 3; //battle background
			// levelCoins and levelCoinsWin are 1000 in every stage except 15 (win 2000) and 19
			// (win 6500).
			levelCoins = 1000; //coins per battle
			levelExp = 47; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle

			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID]; //enemy three sprite

		}

		if(currentLevel == 2)
		{
			//Conversation
			convoMax = 2; //conversation length
			dialog1Sprite = LoadImagesC.textures[16]; //Knight sprite 
			dialog2Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite 
			dialog3Sprite = LoadImagesC.textures[16]; //Knight sprite 

			dialog1Name = "" + pc.player[8].name; //Knight name 
			dialog1Text = "Well done students! You tackled them slims like professionals, but they are only slimes after all."; //first comment from knight

			dialog2Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog2Text = "Wow that was intense! What do we have to battle next?"; //hero one comment

			dialog3Name = "" + pc.player[8].name; //Knight name 
			dialog3Text = "I'm glad that you asked! Now we venture to the sewers to find the giant rats, they are quick and stronger then slimes."; //second comment from knight
			
			//Battle
			backgroundImage = 3; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 47; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle

			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[1].textureID]; //enemy one sprite 
			enemy2 = LoadImagesM.textures[mc.monsters[1].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[1].textureID]; //enemy three sprite
		}

		if(currentLevel == 3)
		{
			//Conversation
			convoMax = 3;

			dialog1Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog2Sprite = LoadImagesC.textures[16];
			// Monster sprites come from LoadImagesM through mc.monsters[i].textureID. Character
			// sprites come from LoadImagesC by direct index. The two tables must not be mixed up.
			dialog3Sprite = LoadImagesM.textures[mc.monsters[3].textureID];
			dialog4Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite 

			dialog1Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog1Text = "I think we are getting the hang of this now"; //first comment from hero three

			dialog2Name = "" + pc.player[8].name;
			dialog2Text = "Well if you think that was easy I'll just have to add a sting into the mix"; //second comment from knight

			dialog3Name = "" + mc.monsters[3].name;
			dialog3Text = ".....";

			dialog4Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog4Text = "Are they scorpions?!?"; //second comment from hero two
		
			//Battle
			backgroundImage = 3; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 51; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle

			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[3].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[3].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[3].textureID]; //enemy three sprite
		}

		if (currentLevel == 4)
		{
			//Conversation
			convoMax = 2; //conversation length

			dialog1Sprite = LoadImagesC.textures[16]; //Knight sprite
			dialog2Sprite = LoadImagesC.textures[16]; //Knight sprite
			dialog3Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			
			dialog1Name = "" + pc.player[8].name; //Knight name
			dialog1Text = "Basic Training has been completed! Time to notch it up a bit!"; //first comment from knight

			dialog2Name = "" + pc.player[8].name; //Knight name
			dialog2Text = "These feisty monsters were only caught this morning and are itching for a fight! Let's see how to get on with these!"; //second comment from knight

			dialog3Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog3Text = "We're ready!"; //hero one comment
			
			//Battle
			backgroundImage = 3; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 51; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
	
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[2].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[6].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[5].textureID]; //enemy three sprite
		}

		if(currentLevel == 5)
		{
			//Conversation
			convoMax = 3;
			
			dialog1Sprite = LoadImagesC.textures[16];
			dialog2Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog3Sprite = LoadImagesC.textures[16];
			dialog4Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
		
			dialog1Name = "" + pc.player[8].name; //Knight name
			dialog1Text = "Alright, you have got to the final stage of training! Know I will put your skills to the test myself.";
			
			dialog2Name = "" + pc.player[playerTwoSkin].name;
			dialog2Text = "What do you mean?";
			
			dialog3Name = "" + pc.player[8].name;
			dialog3Text = "Your next challenge is me! And my two wolves. If you can beat me then you full trained and ready for anything.";
			
			dialog4Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog4Text = "*Gulp*";
			
			//Battle
			enemyHealth = enemyHealth + (enemyHealth/2);
			enemyAttackPower = enemyAttackPower + (enemyAttackPower/2);
			backgroundImage = 3; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 56; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[47].textureID]; //enemy one sprite
			// The middle enemy here is drawn from the character table LoadImagesC, not the monster
			// table, so its index is a LoadImagesC slot.
			enemy2 = LoadImagesC.textures[16];
			enemy3 = LoadImagesM.textures[mc.monsters[48].textureID]; //enemy three sprite
		}

		if (currentLevel == 6)
		{
			//Conversation
			convoMax = 4;

			dialog1Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog2Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog3Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog4Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog5Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
		
			dialog1Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog1Text = "Have you ever wondered what was beyond the FlatTop Mountains?";
			
			dialog2Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog2Text = "My father once told me that there were orc's, demons and other unholy beyond there!";
			
			dialog3Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog3Text = "Yeah, I heard that as well, why you ask? Do you want to check it out?";
			
			dialog4Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog4Text = "Well we passed training with ease, I think we should at least check out the plateau on FlatTop Mountains.";
			
			dialog5Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog5Text = "Let's make it an adventure! Wait what has that rustling?!?";

			//Battle
			backgroundImage = 1; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 56; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[4].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[3].textureID]; //enemy three sprite
		}
		if(currentLevel == 7)
		{
			//Conversation
			convoMax = 1;
			
			dialog1Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog2Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite

			dialog1Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog1Text = "This is good training, we can improve our fighting skills while out in The Plains";
			
			dialog2Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog2Text = "Good thinking. Look over there! We can challenge them monsters.";

			//Battle
			backgroundImage = 1; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 61; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[2].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[6].textureID]; //enemy three sprite
		}
		if(currentLevel == 8)
		{
			//Conversation
			convoMax = 3;
			
			dialog1Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog2Sprite = LoadImagesC.textures[24];
			dialog3Sprite = LoadImagesC.textures[hero1Texture];//hero one sprite
			dialog4Sprite = LoadImagesC.textures[hero3Texture];//hero three sprite
			
			dialog1Name = "" + pc.player[playerTwoSkin].name;
			dialog1Text = "Look over there, is that a cart on it's side?";
			
			dialog2Name = "" + pc.player[12].name;
			dialog2Text = "Please Someone Help Me!!";
			
			dialog3Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog3Text = "Quick Let's check it out";
				
			dialog4Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog4Text = "Be on Guard Though!";

			//Battle
			backgroundImage = 1; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 61; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[47].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[48].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[47].textureID]; //enemy three sprite
		}
		if(currentLevel == 9)
		{
			//Conversation
			convoMax = 4;
			
			dialog1Sprite = LoadImagesC.textures[24]; //Cart 
			dialog2Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog3Sprite = LoadImagesC.textures[24]; //Cart 
			dialog4Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog5Sprite = LoadImagesC.textures[24]; //Cart 
			
			dialog1Name = "" + pc.player[12].name; //Cart name
			dialog1Text = "Thank you so much for helping me! I owe you guys big time, could I ask you for one more favor?";
			
			dialog2Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog2Text = "Sure, what do you need?";
				
			dialog3Name = "" + pc.player[12].name; //Cart name
			dialog3Text = "Can you help me get to the outpost ahead, it is where I was supposed to be taking the supplies";
			
			dialog4Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog4Text = "Yeah we can do that for you. Keep close.";
			
			dialog5Name = "" + pc.player[12].name; //Cart name
			dialog5Text = "Thanks so much!";

			//Battle
			backgroundImage = 1; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 67; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[2].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[1].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[2].textureID]; //enemy three sprite
		}
		if(currentLevel == 10)
		{
			//Conversation
			convoMax = 4;
			
			dialog1Sprite = LoadImagesC.textures[24]; //Cart 
			dialog2Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog3Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog4Sprite = LoadImagesC.textures[42]; //Bandit sprite 
			dialog5Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite

			dialog1Name = "" + pc.player[12].name; //Cart name
			dialog1Text = "Just hold up, I'll go tell the guys here what happened and that you guys helped me.";
			
			dialog2Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog2Text = "No Problem";
				
			dialog3Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog3Text = "...";
			
			dialog4Name = "" + pc.player[22].name; //Bandit name
			dialog4Text = "Looks like we have some fresh meat! They look like they have some valuable stuff, good work " + pc.player[12].name;
			
			dialog5Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog5Text = "What!?! A Ambush, you filthy scumbags!";

			//Battle
			enemyHealth = enemyHealth + (enemyHealth/2);
			enemyAttackPower = enemyAttackPower + (enemyAttackPower/2);
			backgroundImage = 1; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 67; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesC.textures[24]; //Cart sprite 
			enemy2 = LoadImagesC.textures[42]; //Bandit sprite 
			enemy3 = LoadImagesC.textures[59]; //Bandit sprite 

		}
		if(currentLevel == 11)
		{
			//Conversation
			convoMax = 2;
			
			dialog1Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog2Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog3Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			
			dialog1Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog1Text = "Who knew some people could be like that! I wonder how many unprepared people that have fallen for their trap.";
			
			dialog2Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog2Text = "I'm sure they have learnt their lesson now after trying it on us.";
				
			dialog3Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog3Text = "Well onward to the Town of New Cresthill";

			//Battle
			backgroundImage = 1; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 51; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[6].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[7].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[6].textureID]; //enemy three sprite
		}
		if(currentLevel == 12)
		{
			//Conversation
			convoMax = 2;
			
			dialog1Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog2Sprite = LoadImagesM.textures[mc.monsters[33].textureID]; //goat sprites
			dialog3Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			
			dialog1Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog1Text = "We better start looking for somewhere to camp for tonight!";
			
			dialog2Name = "" + mc.monsters[33].name; //Goat name
			dialog2Text = "Snort";
				
			dialog3Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog3Text = "Whoa, watch out!";

			//Battle
			backgroundImage = 1; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 51; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[1].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[33].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID]; //enemy three sprite
		}
		if(currentLevel == 13)
		{
			//Conversation
			convoMax = 3;
			
			dialog1Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog2Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog3Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog4Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			
			dialog1Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog1Text = "Yawn! What a good sleep.";
			
			dialog2Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog2Text = "Hey, whats with all the mushrooms around us? They weren't there last night was they!";
				
			dialog3Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog3Text = "Did that one just move ...";
			
			dialog4Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog4Text = "It's too early to be dealing with this ...";

			//Battle
			backgroundImage = 1; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 51; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[16].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[17].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[16].textureID]; //enemy three sprite
		}
		if(currentLevel == 14)
		{
			//Conversation
			convoMax = 4;
			
			dialog1Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog2Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog3Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog4Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog5Sprite = LoadImagesM.textures[mc.monsters[7].textureID]; //Cobra sprite
			
			dialog1Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog1Text = "Wow, would you look at the size of this place! Makes home look tiny.";
			
			dialog2Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog2Text = "That's New Cresthill, we need to go there for supplies, looks like were getting seriously low.";
				
			dialog3Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog3Text = "Yeah that's for sure. Looks like we've got to go through these guys before we get there though.";
			
			dialog4Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog4Text = "Lets make this quick";
				
			dialog5Name = "" + mc.monsters[7].name; //Cobra name
			dialog5Text = "Hisssss";

			
			//Battle
			backgroundImage = 1; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 55; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle

			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[6].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[7].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[6].textureID]; //enemy three sprite
		}
		if(currentLevel == 15)
		{
			//Conversation
			convoMax = 4;
			
			dialog1Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog2Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog3Sprite = LoadImagesC.textures[57];
			dialog4Sprite = LoadImagesC.textures[57];
			dialog5Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			
			dialog1Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog1Text = "Hey, Excuse Me? Huh. Hello? Can you help me?";
			
			dialog2Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog2Text = "What is wrong with these people here, can't seem to get their attention, all we need is a few supplies!";
				
			dialog3Name = "" + pc.player[29].name; //Guard name
			dialog3Text = "Hello Travelers,\nWelcome to New Cresthill, I can tell you have not been here before with that look on your faces.";
			
			dialog4Name = "" + pc.player[29].name; //Guard name
			dialog4Text = "If you want to get something here you have to do a favor, we don't need gold here. If you sort out my slime problem, I'll help you.";
				
			dialog5Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog5Text = "We're on it!";

			//Battle
			backgroundImage = 3; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 55; // xp per battle
			levelCoinsWin = 2000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[0].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[0].textureID]; //enemy three sprite
		}
		if(currentLevel == 16)
		{
			//Conversation
			convoMax = 4;
			
			dialog1Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog2Sprite = LoadImagesC.textures[51];
			dialog3Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog4Sprite = LoadImagesC.textures[51];
			dialog5Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			
			dialog1Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog1Text = "Excuse me Miss, we are in need of some of your supplies. Is there anything that you need doing?";
			
			dialog2Name = "" + pc.player[27].name;
			dialog2Text = "Are you strong?!";
				
			dialog3Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog3Text = "The Strongest!";
			
			dialog4Name = "" + pc.player[27].name;
			dialog4Text = "Well go to the river behind my shop and get rid of the monsters that are coming up the banks.";
				
			dialog5Name = "" + pc.player[playerOneSkin].name;
			dialog5Text = "Sure, we'll get on it now!";

			//Battle
			backgroundImage = 3; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 55; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[8].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[11].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[9].textureID]; //enemy three sprite
		}
		if(currentLevel == 17)
		{
			//Conversation
			convoMax = 3;
			
			dialog1Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog2Sprite = LoadImagesM.textures[mc.monsters[12].textureID]; //frog sprites
			dialog3Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog4Sprite = LoadImagesM.textures[mc.monsters[13].textureID]; //frog 5 sprite
			
			dialog1Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog1Text = "That's them out of the way! Let's go get our supplies.";
			
			dialog2Name = "" + mc.monsters[12].name; //frog name
			dialog2Text = "R...rippit!";
				
			dialog3Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog3Text = "Is it me or is there quite a lot of frogs around us?";
			
			dialog4Name = "" + mc.monsters[13].name; //frog 5 name
			dialog4Text = "R...ribbit, ribbit, ribbit!";

			//Battle
			backgroundImage = 3; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 61; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[12].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[13].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[12].textureID]; //enemy three sprite
		}
		if(currentLevel == 18)
		{
			//Conversation
			convoMax = 4;
			
			dialog1Sprite = LoadImagesC.textures[17]; //King sprite
			dialog2Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog3Sprite = LoadImagesC.textures[34]; //Guard sprite
			dialog4Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog5Sprite = LoadImagesC.textures[34]; //Guard sprite

			dialog1Name = "" + pc.player[9].name; //King name
			dialog1Text = "Travelers, You have been summoned by the King, he is currently visiting New Cresthill and requires your help";
			
			dialog2Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog2Text = "The King? Why would he need our help?";
				
			dialog3Name = "" + pc.player[18].name; //Guard name
			dialog3Text = "Ah, travelers, welcome! The town has been talking about you three and I want to know if you can help me with a problem we're having?";
			
			dialog4Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog4Text = "What do you need us to do? Your Highness.";
				
			dialog5Name = "" + pc.player[18].name; //Guard name
			dialog5Text = "We are being attacked from the west by golems and our forces could do with your skills. Please go help them!";
		
			//Battle
			backgroundImage = 3; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 61; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[25].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[24].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[25].textureID]; //enemy three sprite
		}
		if(currentLevel == 19)
		{
			//Conversation
			convoMax = 3;
			
			dialog1Sprite = LoadImagesM.textures[mc.monsters[37].textureID]; //Ogre
			dialog2Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog3Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog4Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			
			dialog1Name = "" + mc.monsters[37].name; //Ogre name
			dialog1Text = "Arghhh!";
			
			dialog2Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog2Text = "What was that?";
				
			dialog3Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog3Text = "Well what ever it is, is now coming straight for us!";
			
			dialog4Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog4Text = "He looks angry!";
			
			//Battle
			enemyHealth = enemyHealth + (enemyHealth/3);
			enemyAttackPower = enemyAttackPower + (enemyAttackPower/3);
			backgroundImage = 3; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 61; // xp per battle
			// The largest victory bonus in these stages.
			levelCoinsWin = 6500; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[25].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[37].textureID]; //enemy two sprite - Ogre
			enemy3 = LoadImagesM.textures[mc.monsters[25].textureID]; //enemy three sprite
		}
		if(currentLevel == 20)
		{
			//Conversation
			convoMax = 2;
			
			dialog1Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog2Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog3Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			
			dialog1Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog1Text = "W-w-w What is happening!?!";
			
			dialog2Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog2Text = "Are they Ghosts! They are coming back to life and straight for us!";
				
			dialog3Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog3Text = "How do we fight something that is already dead?";

			//Battle
			backgroundImage = 3; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 67; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[22].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[23].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[22].textureID]; //enemy three sprite
		}
		if(currentLevel == 21)
		{
			//Conversation
			convoMax = 4;
			
			dialog1Sprite = LoadImagesC.textures[34]; //Guard sprite
			dialog2Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog3Sprite = LoadImagesC.textures[34]; //Guard sprite
			dialog4Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog5Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			
			
			dialog1Name = "" + pc.player[18].name; // Guard name
			dialog1Text = "Thank you travelers, you will always be welcome in New Cresthill.";
			
			dialog2Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog2Text = "Thanks! But we must move on, we're heading for Flattop Mountain Plateau.";
				
			dialog3Name = "" + pc.player[18].name; // Guard name
			dialog3Text = "Ahh the Plateau, you have to travel through Pillarwood Forest to get there. Be sure to visit Mylene, she lives just outside the Forest!";
			
			dialog4Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog4Text = "Thanks very much again.";
				
			dialog5Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog5Text = "See you around!";

			//Battle
			backgroundImage = 1; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 67; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[0].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[6].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[3].textureID]; //enemy three sprite
		}
		if(currentLevel == 22)
		{
			//Conversation
			convoMax = 3;
			
			dialog1Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog2Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog3Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog4Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			
			
			dialog1Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog1Text = "We should do a bit more training while we are out on the plains! Remember what the Kings Guard said.";
			
			dialog2Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog2Text = "How can I forget, he went on and on 'Be careful on top of the mountain .... bla bla bla.'\nHis voice just kept droning on!";
				
			dialog3Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog3Text = "Well we might as well get the practice in now. No harm in being prepared!";
			
			dialog4Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog4Text = "Good point!";

			//Battle
			backgroundImage = 1; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 67; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[4].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[7].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[1].textureID]; //enemy three sprite
		}
		if(currentLevel == 23)
		{
			//Conversation
			convoMax = 4;
			
			dialog1Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog2Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog3Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog4Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog5Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			
			
			dialog1Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog1Text = "Wow it seems like we've been traveling for days! All this training has got me tired.";
			
			dialog2Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog2Text = "We should give it a rest for the day, we can make it to Mylene's place by lunch tomorrow.";
				
			dialog3Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog3Text = "Great! I'll do a quick perimeter check.";
			
			dialog4Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog4Text = "...";
			
			dialog5Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog5Text = "Whoa! Guys I need a hand";

			//Battle
			backgroundImage = 1; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 73; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[2].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[3].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[4].textureID]; //enemy three sprite
		}
		if(currentLevel == 24)
		{
			//Conversation
			convoMax = 3;
			
			dialog1Sprite = LoadImagesC.textures[hero1Texture]; //hero one sprite
			dialog2Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog3Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog4Sprite = LoadImagesM.textures[mc.monsters[47].textureID]; //Wolf sprite
			
			dialog1Name = "" + pc.player[playerOneSkin].name; //hero one name
			dialog1Text = "The smoke in the distance must be mylene's place, we're making good time!";
			
			dialog2Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog2Text = "It feels like we are being watched though, I'm swear that I've seen eyes in the forest.";
				
			dialog3Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog3Text = "Your just seeing things " + pc.player[playerTwoSkin].name;
			
			dialog4Name = "" + mc.monsters[47].name; //Wolf name
			dialog4Text = "Grrrrr ...";

			//Battle
			backgroundImage = 1; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 73; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[47].textureID]; //enemy one sprite
			enemy2 = LoadImagesM.textures[mc.monsters[47].textureID]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[47].textureID]; //enemy three sprite
		}
		if(currentLevel == 25)
		{
			//Conversation
			convoMax = 2;
			
			dialog1Sprite = LoadImagesC.textures[hero2Texture]; //hero two sprite
			dialog2Sprite = LoadImagesC.textures[hero3Texture]; //hero three sprite
			dialog3Sprite = LoadImagesC.textures[75];
			
			dialog1Name = "" + pc.player[playerTwoSkin].name; //hero two name
			dialog1Text = "Hello, Mylene! Are you here?";
			
			dialog2Name = "" + pc.player[playerThreeSkin].name; //hero three name
			dialog2Text = "Looks like there is no one around.";
				
			dialog3Name = "" + pc.player[39].name; //Skeleton 2
			dialog3Text = "Attack!!";

			//Battle
			enemyHealth = enemyHealth + (enemyHealth/2);
			enemyAttackPower = enemyAttackPower + (enemyAttackPower/2);
			backgroundImage = 3; //battle background
			levelCoins = 1000; //coins per battle
			levelExp = 73; // xp per battle
			levelCoinsWin = 1000; //victory bonus per battle
			
			//Enemy Sprites
			enemy1 = LoadImagesM.textures[mc.monsters[14].textureID]; //enemy one sprite
			// The middle enemy uses the same LoadImagesC slot as the dialog3 speaker of this
			// stage.
			enemy2 = LoadImagesC.textures[75]; //enemy two sprite
			enemy3 = LoadImagesM.textures[mc.monsters[14].textureID]; //enemy three sprite
		}
	}

	/// <summary>
	/// Rolls the base enemy stats from the lead hero's level, PlayerData.playerOneLvl.
	/// UnityEngine.Random.Range with int arguments excludes the upper bound. For levels 1..100 the
	/// table follows one pattern. Attack runs from level + 3 up to, but not including, ceil((level
	/// + 3) * 1.5). Health runs from 75 * (level + 1) up to, but not including, 120 * (level + 1).
	/// So level 10 gives attack 13..19 and health 825..1319. A level outside 1..100 matches no
	/// branch, so both fields keep their previous values, which are zero unless set elsewhere.
	/// </summary>
	void GenerateEnemyAttackPower() //the enemy stats that increase as you get to higher levels
	{
		int playerOneLvl = PlayerData.playerOneLvl; //hero one level

		if (playerOneLvl == 1) //level 1
		{
			// The upper bound is exclusive, so attack is 4 or 5 and health is 150..239.
			enemyAttackPower = UnityEngine.Random.Range (4, 6);
			enemyHealth = UnityEngine.Random.Range (150, 240);
		}
		if (playerOneLvl == 2) //level 2
		{
			enemyAttackPower = UnityEngine.Random.Range (5, 8);
			enemyHealth = UnityEngine.Random.Range (225, 360);
		}
		if (playerOneLvl == 3)
		{
			enemyAttackPower = UnityEngine.Random.Range (6, 9);
			enemyHealth = UnityEngine.Random.Range (300, 480);
		}
		if (playerOneLvl == 4)
		{
			enemyAttackPower = UnityEngine.Random.Range (7, 11);
			enemyHealth = UnityEngine.Random.Range (375, 600);
		}
		if (playerOneLvl == 5)
		{
			enemyAttackPower = UnityEngine.Random.Range (8, 12);
			enemyHealth = UnityEngine.Random.Range (450, 720);
		}
		if (playerOneLvl == 6)
		{
			enemyAttackPower = UnityEngine.Random.Range (9, 14);
			enemyHealth = UnityEngine.Random.Range (525, 840);
		}
		if (playerOneLvl == 7)
		{
			enemyAttackPower = UnityEngine.Random.Range (10, 15);
			enemyHealth = UnityEngine.Random.Range (600, 960);
		}
		if (playerOneLvl == 8)
		{
			enemyAttackPower = UnityEngine.Random.Range (11, 17);
			enemyHealth = UnityEngine.Random.Range (675, 1080);
		}
		if (playerOneLvl == 9)
		{
			enemyAttackPower = UnityEngine.Random.Range (12, 18);
			enemyHealth = UnityEngine.Random.Range (750, 1200);
		}
		if (playerOneLvl == 10) //level 10
		{
			enemyAttackPower = UnityEngine.Random.Range (13, 20);
			enemyHealth = UnityEngine.Random.Range (825, 1320);
		}
		if (playerOneLvl == 11)
		{
			enemyAttackPower = UnityEngine.Random.Range (14, 21);
			enemyHealth = UnityEngine.Random.Range (900, 1440);
		}
		if (playerOneLvl == 12)
		{
			enemyAttackPower = UnityEngine.Random.Range (15, 23);
			enemyHealth = UnityEngine.Random.Range (975, 1560);
		}
		if (playerOneLvl == 13)
		{
			enemyAttackPower = UnityEngine.Random.Range (16, 24);
			enemyHealth = UnityEngine.Random.Range (1050, 1680);
		}
		if (playerOneLvl == 14)
		{
			enemyAttackPower = UnityEngine.Random.Range (17, 26);
			enemyHealth = UnityEngine.Random.Range (1125, 1800);
		}
		if (playerOneLvl == 15) //level 15
		{
			enemyAttackPower = UnityEngine.Random.Range (18, 27);
			enemyHealth = UnityEngine.Random.Range (1200, 1920);
		}
		if (playerOneLvl == 16)
		{
			enemyAttackPower = UnityEngine.Random.Range (19, 29);
			enemyHealth = UnityEngine.Random.Range (1275, 2040);
		}
		if (playerOneLvl == 17)
		{
			enemyAttackPower = UnityEngine.Random.Range (20, 30);
			enemyHealth = UnityEngine.Random.Range (1350, 2160);
		}
		if (playerOneLvl == 18)
		{
			enemyAttackPower = UnityEngine.Random.Range (21, 32);
			enemyHealth = UnityEngine.Random.Range (1425, 2280);
		}
		if (playerOneLvl == 19)
		{
			enemyAttackPower = UnityEngine.Random.Range (22, 33);
			enemyHealth = UnityEngine.Random.Range (1500, 2400);
		}
		if (playerOneLvl == 20) //level 20
		{
			enemyAttackPower = UnityEngine.Random.Range (23, 35);
			enemyHealth = UnityEngine.Random.Range (1575, 2520);
		}
		if (playerOneLvl == 21)
		{
			enemyAttackPower = UnityEngine.Random.Range (24, 36);
			enemyHealth = UnityEngine.Random.Range (1650, 2640);
		}
		if (playerOneLvl == 22)
		{
			enemyAttackPower = UnityEngine.Random.Range (25, 38);
			enemyHealth = UnityEngine.Random.Range (1725, 2760);
		}
		if (playerOneLvl == 23)
		{
			enemyAttackPower = UnityEngine.Random.Range (26, 39);
			enemyHealth = UnityEngine.Random.Range (1800, 2880);
		}
		if (playerOneLvl == 24)
		{
			enemyAttackPower = UnityEngine.Random.Range (27, 41);
			enemyHealth = UnityEngine.Random.Range (1875, 3000);
		}
		if (playerOneLvl == 25) //level 25
		{
			enemyAttackPower = UnityEngine.Random.Range (28, 42);
			enemyHealth = UnityEngine.Random.Range (1950, 3120);
		}
		if (playerOneLvl == 26)
		{
			enemyAttackPower = UnityEngine.Random.Range (29, 44);
			enemyHealth = UnityEngine.Random.Range (2025, 3240);
		}
		if (playerOneLvl == 27)
		{
			enemyAttackPower = UnityEngine.Random.Range (30, 45);
			enemyHealth = UnityEngine.Random.Range (2100, 3360);
		}
		if (playerOneLvl == 28)
		{
			enemyAttackPower = UnityEngine.Random.Range (31, 47);
			enemyHealth = UnityEngine.Random.Range (2175, 3480);
		}
		if (playerOneLvl == 29)
		{
			enemyAttackPower = UnityEngine.Random.Range (32, 48);
			enemyHealth = UnityEngine.Random.Range (2250, 3600);
		}
		if (playerOneLvl == 30) //level 30
		{
			enemyAttackPower = UnityEngine.Random.Range (33, 50);
			enemyHealth = UnityEngine.Random.Range (2325, 3720);
		}
		if (playerOneLvl == 31)
		{
			enemyAttackPower = UnityEngine.Random.Range (34, 51);
			enemyHealth = UnityEngine.Random.Range (2400, 3840);
		}
		if (playerOneLvl == 32)
		{
			enemyAttackPower = UnityEngine.Random.Range (35, 53);
			enemyHealth = UnityEngine.Random.Range (2475, 3960);
		}
		if (playerOneLvl == 33)
		{
			enemyAttackPower = UnityEngine.Random.Range (36, 54);
			enemyHealth = UnityEngine.Random.Range (2550, 4080);
		}
		if (playerOneLvl == 34)
		{
			enemyAttackPower = UnityEngine.Random.Range (37, 56);
			enemyHealth = UnityEngine.Random.Range (2625, 4200);
		}
		if (playerOneLvl == 35) //level 35
		{
			enemyAttackPower = UnityEngine.Random.Range (38, 57);
			enemyHealth = UnityEngine.Random.Range (2700, 4320);
		}
		if (playerOneLvl == 36)
		{
			enemyAttackPower = UnityEngine.Random.Range (39, 59);
			enemyHealth = UnityEngine.Random.Range (2775, 4440);
		}
		if (playerOneLvl == 37)
		{
			enemyAttackPower = UnityEngine.Random.Range (40, 60);
			enemyHealth = UnityEngine.Random.Range (2850, 4560);
		}
		if (playerOneLvl == 38)
		{
			enemyAttackPower = UnityEngine.Random.Range (41, 62);
			enemyHealth = UnityEngine.Random.Range (2925, 4680);
		}
		if (playerOneLvl == 39)
		{
			enemyAttackPower = UnityEngine.Random.Range (42, 63);
			enemyHealth = UnityEngine.Random.Range (3000, 4800);
		}
		if (playerOneLvl == 40) //level 40
		{
			enemyAttackPower = UnityEngine.Random.Range (43, 65);
			enemyHealth = UnityEngine.Random.Range (3075, 4920);
		}
		if (playerOneLvl == 41)
		{
			enemyAttackPower = UnityEngine.Random.Range (44, 66);
			enemyHealth = UnityEngine.Random.Range (3150, 5040);
		}
		if (playerOneLvl == 42)
		{
			enemyAttackPower = UnityEngine.Random.Range (45, 68);
			enemyHealth = UnityEngine.Random.Range (3225, 5160);
		}
		if (playerOneLvl == 43)
		{
			enemyAttackPower = UnityEngine.Random.Range (46, 69);
			enemyHealth = UnityEngine.Random.Range (3300, 5280);
		}
		if (playerOneLvl == 44)
		{
			enemyAttackPower = UnityEngine.Random.Range (47, 71);
			enemyHealth = UnityEngine.Random.Range (3375, 5400);
		}
		if (playerOneLvl == 45) //level 45
		{
			enemyAttackPower = UnityEngine.Random.Range (48, 72);
			enemyHealth = UnityEngine.Random.Range (3450, 5520);
		}
		if (playerOneLvl == 46)
		{
			enemyAttackPower = UnityEngine.Random.Range (49, 74);
			enemyHealth = UnityEngine.Random.Range (3525, 5640);
		}
		if (playerOneLvl == 47)
		{
			enemyAttackPower = UnityEngine.Random.Range (50, 75);
			enemyHealth = UnityEngine.Random.Range (3600, 5760);
		}
		if (playerOneLvl == 48)
		{
			enemyAttackPower = UnityEngine.Random.Range (51, 77);
			enemyHealth = UnityEngine.Random.Range (3675, 5880);
		}
		if (playerOneLvl == 49)
		{
			enemyAttackPower = UnityEngine.Random.Range (52, 78);
			enemyHealth = UnityEngine.Random.Range (3750, 6000);
		}
		if (playerOneLvl == 50) //level 50
		{
			enemyAttackPower = UnityEngine.Random.Range (53, 80);
			enemyHealth = UnityEngine.Random.Range (3825, 6120);
		}
		if (playerOneLvl == 51)
		{
			enemyAttackPower = UnityEngine.Random.Range (54, 81);
			enemyHealth = UnityEngine.Random.Range (3900, 6240);
		}
		if (playerOneLvl == 52)
		{
			enemyAttackPower = UnityEngine.Random.Range (55, 83);
			enemyHealth = UnityEngine.Random.Range (3975, 6360);
		}
		if (playerOneLvl == 53)
		{
			enemyAttackPower = UnityEngine.Random.Range (56, 84);
			enemyHealth = UnityEngine.Random.Range (4050, 6480);
		}
		if (playerOneLvl == 54)
		{
			enemyAttackPower = UnityEngine.Random.Range (57, 86);
			enemyHealth = UnityEngine.Random.Range (4125, 6600);
		}
		if (playerOneLvl == 55) //level 55
		{
			enemyAttackPower = UnityEngine.Random.Range (58, 87);
			enemyHealth = UnityEngine.Random.Range (4200, 6720);
		}
		if (playerOneLvl == 56)
		{
			enemyAttackPower = UnityEngine.Random.Range (59, 89);
			enemyHealth = UnityEngine.Random.Range (4275, 6840);
		}
		if (playerOneLvl == 57)
		{
			enemyAttackPower = UnityEngine.Random.Range (60, 90);
			enemyHealth = UnityEngine.Random.Range (4350, 6960);
		}
		if (playerOneLvl == 58)
		{
			enemyAttackPower = UnityEngine.Random.Range (61, 92);
			enemyHealth = UnityEngine.Random.Range (4425, 7080);
		}
		if (playerOneLvl == 59)
		{
			enemyAttackPower = UnityEngine.Random.Range (62, 93);
			enemyHealth = UnityEngine.Random.Range (4500, 7200);
		}
		if (playerOneLvl == 60) //level 60
		{
			enemyAttackPower = UnityEngine.Random.Range (63, 95);
			enemyHealth = UnityEngine.Random.Range (4575, 7320);
		}
		if (playerOneLvl == 61)
		{
			enemyAttackPower = UnityEngine.Random.Range (64, 96);
			enemyHealth = UnityEngine.Random.Range (4650, 7440);
		}
		if (playerOneLvl == 62)
		{
			enemyAttackPower = UnityEngine.Random.Range (65, 98);
			enemyHealth = UnityEngine.Random.Range (4725, 7560);
		}
		if (playerOneLvl == 63)
		{
			enemyAttackPower = UnityEngine.Random.Range (66, 99);
			enemyHealth = UnityEngine.Random.Range (4800, 7680);
		}
		if (playerOneLvl == 64)
		{
			enemyAttackPower = UnityEngine.Random.Range (67, 101);
			enemyHealth = UnityEngine.Random.Range (4875, 7800);
		}
		if (playerOneLvl == 65) //level 65
		{
			enemyAttackPower = UnityEngine.Random.Range (68, 102);
			enemyHealth = UnityEngine.Random.Range (4950, 7920);
		}
		if (playerOneLvl == 66)
		{
			enemyAttackPower = UnityEngine.Random.Range (69, 104);
			enemyHealth = UnityEngine.Random.Range (5025, 8040);
		}
		if (playerOneLvl == 67)
		{
			enemyAttackPower = UnityEngine.Random.Range (70, 105);
			enemyHealth = UnityEngine.Random.Range (5100, 8160);
		}
		if (playerOneLvl == 68)
		{
			enemyAttackPower = UnityEngine.Random.Range (71, 107);
			enemyHealth = UnityEngine.Random.Range (5175, 8280);
		}
		if (playerOneLvl == 69)
		{
			enemyAttackPower = UnityEngine.Random.Range (72, 108);
			enemyHealth = UnityEngine.Random.Range (5250, 8400);
		}
		if (playerOneLvl == 70) //level 70
		{
			enemyAttackPower = UnityEngine.Random.Range (73, 110);
			enemyHealth = UnityEngine.Random.Range (5325, 8520);
		}
		if (playerOneLvl == 71)
		{
			enemyAttackPower = UnityEngine.Random.Range (74, 111);
			enemyHealth = UnityEngine.Random.Range (5400, 8640);
		}
		if (playerOneLvl == 72)
		{
			enemyAttackPower = UnityEngine.Random.Range (75, 113);
			enemyHealth = UnityEngine.Random.Range (5475, 8760);
		}
		if (playerOneLvl == 73)
		{
			enemyAttackPower = UnityEngine.Random.Range (76, 114);
			enemyHealth = UnityEngine.Random.Range (5550, 8880);
		}
		if (playerOneLvl == 74)
		{
			enemyAttackPower = UnityEngine.Random.Range (77, 116);
			enemyHealth = UnityEngine.Random.Range (5625, 9000);
		}
		if (playerOneLvl == 75) //level 75
		{
			enemyAttackPower = UnityEngine.Random.Range (78, 117);
			enemyHealth = UnityEngine.Random.Range (5700, 9120);
		}
		if (playerOneLvl == 76)
		{
			enemyAttackPower = UnityEngine.Random.Range (79, 119);
			enemyHealth = UnityEngine.Random.Range (5775, 9240);
		}
		if (playerOneLvl == 77)
		{
			enemyAttackPower = UnityEngine.Random.Range (80, 120);
			enemyHealth = UnityEngine.Random.Range (5850, 9360);
		}
		if (playerOneLvl == 78)
		{
			enemyAttackPower = UnityEngine.Random.Range (81, 122);
			enemyHealth = UnityEngine.Random.Range (5925, 9480);
		}
		if (playerOneLvl == 79)
		{
			enemyAttackPower = UnityEngine.Random.Range (82, 123);
			enemyHealth = UnityEngine.Random.Range (6000, 9600);
		}
		if (playerOneLvl == 80) //level 80
		{
			enemyAttackPower = UnityEngine.Random.Range (83, 125);
			enemyHealth = UnityEngine.Random.Range (6075, 9720);
		}
		if (playerOneLvl == 81)
		{
			enemyAttackPower = UnityEngine.Random.Range (84, 126);
			enemyHealth = UnityEngine.Random.Range (6150, 9840);
		}
		if (playerOneLvl == 82)
		{
			enemyAttackPower = UnityEngine.Random.Range (85, 128);
			enemyHealth = UnityEngine.Random.Range (6225, 9960);
		}
		if (playerOneLvl == 83)
		{
			enemyAttackPower = UnityEngine.Random.Range (86, 129);
			enemyHealth = UnityEngine.Random.Range (6300, 10080);
		}
		if (playerOneLvl == 84)
		{
			enemyAttackPower = UnityEngine.Random.Range (87, 131);
			enemyHealth = UnityEngine.Random.Range (6375, 10200);
		}
		if (playerOneLvl == 85) //level 85
		{
			enemyAttackPower = UnityEngine.Random.Range (88, 132);
			enemyHealth = UnityEngine.Random.Range (6450, 10320);
		}
		if (playerOneLvl == 86)
		{
			enemyAttackPower = UnityEngine.Random.Range (89, 134);
			enemyHealth = UnityEngine.Random.Range (6525, 10440);
		}
		if (playerOneLvl == 87)
		{
			enemyAttackPower = UnityEngine.Random.Range (90, 135);
			enemyHealth = UnityEngine.Random.Range (6600, 10560);
		}
		if (playerOneLvl == 88)
		{
			enemyAttackPower = UnityEngine.Random.Range (91, 137);
			enemyHealth = UnityEngine.Random.Range (6675, 10680);
		}
		if (playerOneLvl == 89)
		{
			enemyAttackPower = UnityEngine.Random.Range (92, 138);
			enemyHealth = UnityEngine.Random.Range (6750, 10800);
		}
		if (playerOneLvl == 90) //level 90
		{
			enemyAttackPower = UnityEngine.Random.Range (93, 140);
			enemyHealth = UnityEngine.Random.Range (6825, 10920);
		}
		if (playerOneLvl == 91)
		{
			enemyAttackPower = UnityEngine.Random.Range (94, 141);
			enemyHealth = UnityEngine.Random.Range (6900, 11040);
		}
		if (playerOneLvl == 92)
		{
			enemyAttackPower = UnityEngine.Random.Range (95, 143);
			enemyHealth = UnityEngine.Random.Range (6975, 11160);
		}
		if (playerOneLvl == 93)
		{
			enemyAttackPower = UnityEngine.Random.Range (96, 144);
			enemyHealth = UnityEngine.Random.Range (7050, 11280);
		}
		if (playerOneLvl == 94)
		{
			enemyAttackPower = UnityEngine.Random.Range (97, 146);
			enemyHealth = UnityEngine.Random.Range (7125, 11400);	
		}
		if (playerOneLvl == 95) //level 95
		{
			enemyAttackPower = UnityEngine.Random.Range (98, 147);
			enemyHealth = UnityEngine.Random.Range (7200, 11520);
		}
		if (playerOneLvl == 96)
		{
			enemyAttackPower = UnityEngine.Random.Range (99, 149);
			enemyHealth = UnityEngine.Random.Range (7275, 11640);
		}
		if (playerOneLvl == 97)
		{
			enemyAttackPower = UnityEngine.Random.Range (100, 150);
			enemyHealth = UnityEngine.Random.Range (7350, 11760);
		}
		if (playerOneLvl == 98)
		{
			enemyAttackPower = UnityEngine.Random.Range (101, 152);
			enemyHealth = UnityEngine.Random.Range (7425, 11880);
		}
		if (playerOneLvl == 99)
		{
			enemyAttackPower = UnityEngine.Random.Range (102, 153);
			enemyHealth = UnityEngine.Random.Range (7500, 12000);
		}
		if (playerOneLvl == 100) // max level 100
		{
			// The highest level handled. Attack is 103..154 and health is 7575..12119. Any level
			// above this leaves the stats unrolled.
			enemyAttackPower = UnityEngine.Random.Range (103, 155);
			enemyHealth = UnityEngine.Random.Range (7575, 12120);
		}
	}
}
