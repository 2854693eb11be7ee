/*
 * Runs a skin shop screen: a paged list of forty skins with prices or an owned label, a detail
 * panel for one skin, purchase with gold coins, and assignment of a skin to player slot 1, 2 or 3.
 * Ownership is kept in static SkinData flags, prices in static SkinPrices fields and the balance
 * in static CoinManager.goldCoins; the SkinData and CoinManager components found in Awake are used
 * only for their Save and Load calls. CharacterSelect records the open skin, and PuchaseSkin and
 * ChangeSkinSpirte then act on it; a successful purchase and every assignment end in
 * CloseCharacterSelect, which saves. NextPage and PreviousPage swap three page objects, while
 * Update sets the arrow buttons every frame.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.SceneManagement;

public class SkinManager : MonoBehaviour {

	//Path
	private string path = "players";

	/// <summary>
	/// Filled once in Awake from path. CharacterSelect reads pc.player[character].texture from it,
	/// so its player list must cover every index a skin button can pass.
	/// </summary>
	PlayerContainer pc;
	/// <summary>
	/// This instance is used only for Save and Load; the owned flags themselves are read and
	/// written through static SkinData fields.
	/// </summary>
	SkinData skinData;
	/// <summary>
	/// Same split as skinData: this instance is used for Save and Load, while the balance is the
	/// static CoinManager.goldCoins.
	/// </summary>
	CoinManager coinManager;
	/// <summary>
	/// Assigned in the Inspector; ChangeSkinSpirte calls its Back after closing the info panel.
	/// </summary>
	public CharacterStatsManager characterStatsManager;
	AudioManager audioManager;

	/// <summary>
	/// One label per skin in list order, where priceText[i] shows skin i+1. CheckCharacterSkins
	/// writes indices 0 to 39, so the array needs at least forty entries.
	/// </summary>
	public Text [] priceText;
	/// <summary>
	/// Detail panel opened by CharacterSelect and hidden by CloseCharacterSelect. Inside it, locked
	/// and unlocked are shown one at a time, and both are hidden on close.
	/// </summary>
	public GameObject characterInfoPanel;
	public GameObject locked;
	public GameObject unlocked;
		
	/// <summary>
	/// Warning shown by PuchaseSkin when the balance is below the price; CharacterSelect and
	/// CloseNotEnough hide it again.
	/// </summary>
	public GameObject notEnough;
	/// <summary>
	/// Price on the detail panel, written only while the selected skin is locked.
	/// </summary>
	public Text price;
	public Image characterImage;
	
	/// <summary>
	/// Player slot that a chosen skin goes to. ChangeSkinSpirte acts only on 1, 2 or 3, so the
	/// default 0 changes no player. Because it is static, every instance shares it and loading a
	/// scene does not reset it.
	/// </summary>
	public static int playerSelected = 0;
	/// <summary>
	/// Index of the skin last opened in CharacterSelect, 0 to 39. PuchaseSkin and ChangeSkinSpirte
	/// act on it, so they rely on CharacterSelect having run first.
	/// </summary>
	int characterSelected = 0;

	public GameObject mainScreen;
	public GameObject characterSelection;

	/// <summary>
	/// Each page object holds part of the skin list; the page methods keep only the current one
	/// active.
	/// </summary>
	public GameObject page1;
	public GameObject page2;
	public GameObject page3;

	/// <summary>
	/// Arrow buttons. Update sets whether they are interactable every frame from page; the page
	/// methods do not.
	/// </summary>
	public Button next;
	public Button previous;
	/// <summary>
	/// Arrow captions: "&gt;&gt;" or "&lt;&lt;" at an end of the list, "-" on the blocked side, and
	/// "&gt;" and "&lt;" on the middle page.
	/// </summary>
	public Text rightText;
	public Text leftText;

	/// <summary>
	/// Current page, kept between 1 and maxPages by NextPage and PreviousPage. It starts at 1,
	/// which matches Start disabling previous.
	/// </summary>
	int page = 1;
	/// <summary>
	/// Must match the number of page objects. The page methods handle pages 1 to 3 only, so raising
	/// this value alone leaves higher pages with no display step.
	/// </summary>
	int maxPages = 3;


	// Use this for initialization
	void Awake () {
		//Load the card data
		pc = PlayerContainer.Load(path);	
		
		//Get the skin data
		GameObject gameManagers = GameObject.Find("GameManagers");
		// GameObject.Find returns null when no active object is named GameManagers, and this line
		// would then throw. GetComponentInChildren also searches the object itself, so SkinData
		// may sit on GameManagers or on a child, while CoinManager must be on GameManagers itself.
		skinData = gameManagers.GetComponentInChildren(typeof(SkinData)) as SkinData;
		coinManager = gameManagers.GetComponent(typeof(CoinManager)) as CoinManager;
		
		
		// Taken from the static instance. It must be set before this Awake runs, because the
		// button handlers play their sounds through it.
		audioManager = AudioManager.instance;
		
		
	}
	/// <summary>
	/// Start runs after every Awake in the scene, so pc, skinData and coinManager are already set.
	/// It fills all forty list labels once and disables previous because page begins at 1.
	/// </summary>
	void Start(){
		CheckCharacterSkins();
		previous.interactable = false;
	}
	
	/// <summary>
	/// Runs every frame, so the arrow buttons always reflect page however it was changed. With
	/// maxPages at 3 the two checks never both hold. On the middle page Update only re-enables both
	/// buttons and leaves the captions that NextPage or PreviousPage set.
	/// </summary>
	void Update(){
		//Switch pages
		if(page == maxPages){
			rightText.text = "-";
			leftText.text = "<<";
			next.interactable = false;
		} else{
			next.interactable = true;
		}
		
		if(page == 1){
			rightText.text = ">>";
			leftText.text = "-";
			previous.interactable = false;
		} else{
			previous.interactable = true;
		}
	}
	
	/// <summary>
	/// Steps forward, stopping at maxPages, then activates the page object for the new value and
	/// sets the captions. Pressing it on page 3 keeps page at 3 and repeats the page 3 step.
	/// </summary>
	public void NextPage (){
		if(page < maxPages){
			page ++;
		}
		
		if(page == 1){
			page1.SetActive (true);
			page2.SetActive(false);

			rightText.text = ">>";
			leftText.text = "-";
		}
		
		// Page 2 can be reached from either side, so this step hides both neighbours.
		if(page == 2){
			page1.SetActive (false);
			page2.SetActive(true);
			page3.SetActive(false);

			rightText.text = ">";
			leftText.text = "<";
		}
		
		// Only page2 needs hiding: page 3 is reached only from page 2, whose step has already
		// hidden page1.
		if(page == 3){
			page2.SetActive(false);
			page3.SetActive(true);

			rightText.text = "-";
			leftText.text = "<<";
		}
	}
	
	/// <summary>
	/// Mirrors NextPage, clamped at 1. The page 3 branch never runs, since the page is stepped
	/// down first and never rises above 3.
	/// </summary>
	public void PreviousPage(){
		if(page > 1){
			page--;
		}


		// Page 1 is reached only from page 2, whose step has already hidden page3.
		if(page == 1){
			page1.SetActive (true);
			page2.SetActive(false);

			rightText.text = ">>";
			leftText.text = "-";
		}
		
		// Coming down from page 3 lands here, and hiding page3 is what takes it off screen.
		if(page == 2){
			page1.SetActive (false);
			page2.SetActive(true);
			page3.SetActive(false);

			rightText.text = ">";
			leftText.text = "<";
		}
		
		if(page == 3){
			page2.SetActive(false);
			page3.SetActive(true);

			rightText.text = "-";
			leftText.text = "<<";
		}
	}
	
	/// <summary>
	/// Opens the detail panel for skin index character, 0 to 39. It shows the skin's image and
	/// picks locked or unlocked from the matching flag, where index n maps to flag and price skin
	/// n+1. The index is stored in characterSelected for PuchaseSkin and ChangeSkinSpirte.
	/// </summary>
	public void CharacterSelect(int character){
		//Play button sound
		audioManager.PlaySound("ButtonClick", false);

		characterSelected = character;
		characterInfoPanel.SetActive(true);
		// The sprite comes from LoadImagesC.textures at the texture index held in pc's entry for
		// this skin, so both must be filled before any skin button is pressed.
		characterImage.sprite = LoadImagesC.textures[pc.player[character].texture];
		// Clears any warning left over from an earlier failed purchase.
		notEnough.SetActive(false);
		
		// Each branch tests its flag once per state, so exactly one of unlocked and locked ends up
		// active. An index outside 0 to 39 matches no branch and leaves both as they were.
		if(character == 0){			
			if(SkinData.skin1){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin1){
				unlocked.SetActive(false);
				locked.SetActive(true);
				// N0 adds group separators and drops decimals for the current culture, so a price
				// of 12500 shows as "12,500G" under an English culture. Owned skins skip this
				// assignment and the price text is left unchanged.
				price.text =  ""+SkinPrices.skin1.ToString("N0")+"G";
			}
		}
		
		if(character == 1){			
			if(SkinData.skin2){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin2){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin2.ToString("N0")+"G";
			}
		}
		
		if(character == 2){			
			if(SkinData.skin3){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin3){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin3.ToString("N0")+"G";
			}
		}
		
		if(character == 3){			
			if(SkinData.skin4){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin4){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin4.ToString("N0")+"G";
			}
		}
		
		if(character == 4){			
			if(SkinData.skin5){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin5){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin5.ToString("N0")+"G";
			}
		}
		
		if(character == 5){			
			if(SkinData.skin6){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin6){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin6.ToString("N0")+"G";
			}
		}
		
		if(character == 6){			
			if(SkinData.skin7){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin7){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin7.ToString("N0")+"G";
			}
		}
		
		if(character == 7){			
			if(SkinData.skin8){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin8){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin8.ToString("N0")+"G";
			}
		}
		
		if(character == 8){			
			if(SkinData.skin9){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin9){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin9.ToString("N0")+"G";
			}
		}		
		
		if(character == 9){			
			if(SkinData.skin10){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin10){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin10.ToString("N0")+"G";
			}
		}
		
		if(character == 10){			
			if(SkinData.skin11){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin11){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin11.ToString("N0")+"G";
			}
		}
		
		if(character == 11){			
			if(SkinData.skin12){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin12){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin12.ToString("N0")+"G";
			}
		}
		
		if(character == 12){			
			if(SkinData.skin13){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin13){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin13.ToString("N0")+"G";
			}
		}
		
		if(character == 13){			
			if(SkinData.skin14){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin14){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin14.ToString("N0")+"G";
			}
		}
		
		if(character == 14){			
			if(SkinData.skin15){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin15){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin15.ToString("N0")+"G";
			}
		}
		
		if(character == 15){			
			if(SkinData.skin16){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin16){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin16.ToString("N0")+"G";
			}
		}
		
		if(character == 16){			
			if(SkinData.skin17){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin17){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin17.ToString("N0")+"G";
			}
		}
		
		if(character == 17){			
			if(SkinData.skin18){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin18){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin18.ToString("N0")+"G";
			}
		}
		
		if(character == 18){			
			if(SkinData.skin19){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin19){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin19.ToString("N0")+"G";
			}
		}
		
		if(character == 19){			
			if(SkinData.skin20){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin20){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin20.ToString("N0")+"G";
			}
		}
		
		if(character == 20){			
			if(SkinData.skin21){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin21){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin21.ToString("N0")+"G";
			}
		}
		
		if(character == 21){			
			if(SkinData.skin22){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin22){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin22.ToString("N0")+"G";
			}
		}
		
		if(character == 22){			
			if(SkinData.skin23){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin23){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin23.ToString("N0")+"G";
			}
		}
		
		if(character == 23){			
			if(SkinData.skin24){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin24){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin24.ToString("N0")+"G";
			}
			
		}
		
		if(character == 24){			
			if(SkinData.skin25){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin25){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin25.ToString("N0")+"G";
			}
		}
		
		if(character == 25){			
			if(SkinData.skin26){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin26){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin26.ToString("N0")+"G";
			}
		}
		
		if(character == 26){			
			if(SkinData.skin27){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin27){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin27.ToString("N0")+"G";
			}
		}
		
		if(character == 27){			
			if(SkinData.skin28){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin28){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin28.ToString("N0")+"G";
			}
		}
		
		if(character == 28){			
			if(SkinData.skin29){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin29){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin29.ToString("N0")+"G";
			}
		}
		
		if(character == 29){			
			if(SkinData.skin30){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin30){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin30.ToString("N0")+"G";
			}
		}
		
		if(character == 30){			
			if(SkinData.skin31){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin31){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin31.ToString("N0")+"G";
			}
		}
		
		if(character == 31){			
			if(SkinData.skin32){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin32){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin32.ToString("N0")+"G";
			}
		}
		
		if(character == 32){			
			if(SkinData.skin33){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin33){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin33.ToString("N0")+"G";
			}
		}
		
		if(character == 33){			
			if(SkinData.skin34){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin34){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin34.ToString("N0")+"G";
			}
		}
		
		if(character == 34){			
			if(SkinData.skin35){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin35){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin35.ToString("N0")+"G";
			}
		}
		
		if(character == 35){			
			if(SkinData.skin36){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin36){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin36.ToString("N0")+"G";
			}
		}
		
		if(character == 36){			
			if(SkinData.skin37){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin37){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin37.ToString("N0")+"G";
			}
		}
		
		if(character == 37){			
			if(SkinData.skin38){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin38){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin38.ToString("N0")+"G";
			}
		}
		
		if(character == 38){			
			if(SkinData.skin39){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin39){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin39.ToString("N0")+"G";
			}
		}
		
		if(character == 39){			
			if(SkinData.skin40){
				unlocked.SetActive(true);
				locked.SetActive(false);
			}
			
			if(!SkinData.skin40){
				unlocked.SetActive(false);
				locked.SetActive(true);
				price.text =  ""+SkinPrices.skin40.ToString("N0")+"G";
			}
		}
				
	}
	
	/// <summary>
	/// Assigns the open skin to the slot in playerSelected through the static PlayerData fields,
	/// then closes the panel and returns through characterStatsManager.Back. For example,
	/// playerSelected 2 with index 7 open sets PlayerData.playerTwoSkin to 7.
	/// </summary>
	public void ChangeSkinSpirte(){
		//Play button sound
		audioManager.PlaySound ("ButtonClick", false);

		if(playerSelected == 1){
			PlayerData.playerOneSkin = characterSelected;
		}
		
		if(playerSelected == 2){
			PlayerData.playerTwoSkin = characterSelected;
		}
		
		if(playerSelected == 3){
			PlayerData.playerThreeSkin = characterSelected;
		}

		// CloseCharacterSelect plays a second click and calls Save and Load on the skin and coin
		// components.
		CloseCharacterSelect ();
		characterStatsManager.Back ();
	}
	
	/// <summary>
	/// Walks through every priced skin from index 3 to 39 in turn. Only the step whose index
	/// matches characterSelected acts: with enough coins it sets the owned flag, subtracts the
	/// price, then closes and saves; otherwise it turns on notEnough. Indices 0 to 2 have no step
	/// here, so for them no coins or flags change.
	/// </summary>
	public void PuchaseSkin(){
		//Play button sound
		audioManager.PlaySound ("Purchase", false);

		// The balance is checked before the index, so each step reads the current total. After a
		// purchase the lower balance reaches the later steps, but only the step matching
		// characterSelected can act. Example: 1,000 coins, index 3 open, skin4 priced 600: the
		// flag is set, the balance drops to 400 and the panel closes and saves; with 500 coins
		// notEnough turns on and nothing changes.
		if(CoinManager.goldCoins >= SkinPrices.skin4){
			if(characterSelected == 3){
				// The flag is set and the coins taken before CloseCharacterSelect, so its Save
				// calls see the completed purchase.
				SkinData.skin4 = true;
				CoinManager.goldCoins -= SkinPrices.skin4;
				// Hides the panel, plays a click after the purchase sound, and calls Save and Load
				// on both components.
				CloseCharacterSelect();
			}
		} else if(characterSelected == 3){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin5){
			if(characterSelected == 4){
				SkinData.skin5 = true;
				CoinManager.goldCoins -= SkinPrices.skin5;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 4){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin6){
			if(characterSelected == 5){
				SkinData.skin6 = true;
				CoinManager.goldCoins -= SkinPrices.skin6;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 5){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin7){
			if(characterSelected == 6){
				SkinData.skin7 = true;
				CoinManager.goldCoins -= SkinPrices.skin7;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 6){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin8){
			if(characterSelected == 7){
				SkinData.skin8 = true;
				CoinManager.goldCoins -= SkinPrices.skin8;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 7){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin9){
			if(characterSelected == 8){
				SkinData.skin9 = true;
				CoinManager.goldCoins -= SkinPrices.skin9;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 8){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin10){
			if(characterSelected == 9){
				SkinData.skin10 = true;
				CoinManager.goldCoins -= SkinPrices.skin10;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 9){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin11){
			if(characterSelected == 10){
				SkinData.skin11 = true;
				CoinManager.goldCoins -= SkinPrices.skin11;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 10){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin12){
			if(characterSelected == 11){
				SkinData.skin12 = true;
				CoinManager.goldCoins -= SkinPrices.skin12;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 11){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin13){
			if(characterSelected == 12){
				SkinData.skin13 = true;
				CoinManager.goldCoins -= SkinPrices.skin13;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 12){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin14){
			if(characterSelected == 13){
				SkinData.skin14 = true;
				CoinManager.goldCoins -= SkinPrices.skin14;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 13){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin15){
			if(characterSelected == 14){
				SkinData.skin15 = true;
				CoinManager.goldCoins -= SkinPrices.skin15;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 14){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin16){
			if(characterSelected == 15){
				SkinData.skin16 = true;
				CoinManager.goldCoins -= SkinPrices.skin16;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 15){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin17){
			if(characterSelected == 16){
				SkinData.skin17 = true;
				CoinManager.goldCoins -= SkinPrices.skin17;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 16){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin18){
			if(characterSelected == 17){
				SkinData.skin18 = true;
				CoinManager.goldCoins -= SkinPrices.skin18;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 17){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin19){
			if(characterSelected == 18){
				SkinData.skin19 = true;
				CoinManager.goldCoins -= SkinPrices.skin19;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 18){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin20){
			if(characterSelected == 19){
				SkinData.skin20 = true;
				CoinManager.goldCoins -= SkinPrices.skin20;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 19){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin21){
			if(characterSelected == 20){
				SkinData.skin21 = true;
				CoinManager.goldCoins -= SkinPrices.skin21;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 20){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin22){
			if(characterSelected == 21){
				SkinData.skin22 = true;
				CoinManager.goldCoins -= SkinPrices.skin22;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 21){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin23){
			if(characterSelected == 22){
				SkinData.skin23 = true;
				CoinManager.goldCoins -= SkinPrices.skin23;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 22){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin24){
			if(characterSelected == 23){
				SkinData.skin24 = true;
				CoinManager.goldCoins -= SkinPrices.skin24;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 23){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin25){
			if(characterSelected == 24){
				SkinData.skin25 = true;
				CoinManager.goldCoins -= SkinPrices.skin25;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 24){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin26){
			if(characterSelected == 25){
				SkinData.skin26 = true;
				CoinManager.goldCoins -= SkinPrices.skin26;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 25){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin27){
			if(characterSelected == 26){
				SkinData.skin27 = true;
				CoinManager.goldCoins -= SkinPrices.skin27;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 26){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin28){
			if(characterSelected == 27){
				SkinData.skin28 = true;
				CoinManager.goldCoins -= SkinPrices.skin28;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 27){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin29){
			if(characterSelected == 28){
				SkinData.skin29 = true;
				CoinManager.goldCoins -= SkinPrices.skin29;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 28){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin30){
			if(characterSelected == 29){
				SkinData.skin30 = true;
				CoinManager.goldCoins -= SkinPrices.skin30;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 29){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin31){
			if(characterSelected == 30){
				SkinData.skin31 = true;
				CoinManager.goldCoins -= SkinPrices.skin31;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 30){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin32){
			if(characterSelected == 31){
				SkinData.skin32 = true;
				CoinManager.goldCoins -= SkinPrices.skin32;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 31){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin33){
			if(characterSelected == 32){
				SkinData.skin33 = true;
				CoinManager.goldCoins -= SkinPrices.skin33;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 32){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin34){
			if(characterSelected == 33){
				SkinData.skin34 = true;
				CoinManager.goldCoins -= SkinPrices.skin34;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 33){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin35){
			if(characterSelected == 34){
				SkinData.skin35 = true;
				CoinManager.goldCoins -= SkinPrices.skin35;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 34){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin36){
			if(characterSelected == 35){
				SkinData.skin36 = true;
				CoinManager.goldCoins -= SkinPrices.skin36;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 35){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin37){
			if(characterSelected == 36){
				SkinData.skin37 = true;
				CoinManager.goldCoins -= SkinPrices.skin37;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 36){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin38){
			if(characterSelected == 37){
				SkinData.skin38 = true;
				CoinManager.goldCoins -= SkinPrices.skin38;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 37){
			notEnough.SetActive(true);
		}
		
		if(CoinManager.goldCoins >= SkinPrices.skin39){
			if(characterSelected == 38){
				SkinData.skin39 = true;
				CoinManager.goldCoins -= SkinPrices.skin39;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 38){
			notEnough.SetActive(true);
		}
		
		// Last step, for index 39, the highest index CharacterSelect handles.
		if(CoinManager.goldCoins >= SkinPrices.skin40){
			if(characterSelected == 39){
				SkinData.skin40 = true;
				CoinManager.goldCoins -= SkinPrices.skin40;
				CloseCharacterSelect();
			}
		}else if(characterSelected == 39){
			notEnough.SetActive(true);
		}

		// Runs after every press, bought or not, so the list label of a newly owned skin switches
		// to Unlocked at once.
		CheckCharacterSkins();
	}
	
	/// <summary>
	/// Writes one list label per skin, index i from flag skin i+1: "Unlocked" when owned, otherwise
	/// the price above a second line, so 2500 becomes "2,500\nGold Coins" under an English culture.
	/// All forty entries are written on every call, so a shorter priceText throws
	/// IndexOutOfRangeException and the remaining labels are not updated.
	/// </summary>
	void CheckCharacterSkins(){

		if(SkinData.skin1){
			priceText[0].text = "Unlocked";
		}else{
			priceText[0].text =  ""+SkinPrices.skin1.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin2){
			priceText[1].text = "Unlocked";
		}else{
			priceText[1].text =  ""+SkinPrices.skin2.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin3){
			priceText[2].text = "Unlocked";
		}else{
			priceText[2].text =  ""+SkinPrices.skin3.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin4){
			priceText[3].text = "Unlocked";
		}else{
			priceText[3].text =  ""+SkinPrices.skin4.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin5){
			priceText[4].text = "Unlocked";
		}else{
			priceText[4].text =  ""+SkinPrices.skin5.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin6){
			priceText[5].text = "Unlocked";
		}else{
			priceText[5].text =  ""+SkinPrices.skin6.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin7){
			priceText[6].text = "Unlocked";
		}else{
			priceText[6].text =  ""+SkinPrices.skin7.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin8){
			priceText[7].text = "Unlocked";
		}else{
			priceText[7].text =  ""+SkinPrices.skin8.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin9){
			priceText[8].text = "Unlocked";
		}else{
			priceText[8].text =  ""+SkinPrices.skin9.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin10){
			priceText[9].text = "Unlocked";
		}else{
			priceText[9].text =  ""+SkinPrices.skin10.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin11){
			priceText[10].text = "Unlocked";
		}else{
			priceText[10].text =  ""+SkinPrices.skin11.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin12){
			priceText[11].text = "Unlocked";
		}else{
			priceText[11].text =  ""+SkinPrices.skin12.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin13){
			priceText[12].text = "Unlocked";
		}else{
			priceText[12].text =  ""+SkinPrices.skin13.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin14){
			priceText[13].text = "Unlocked";
		}else{
			priceText[13].text =  ""+SkinPrices.skin14.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin15){
			priceText[14].text = "Unlocked";
		}else{
			priceText[14].text =  ""+SkinPrices.skin15.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin16){
			priceText[15].text = "Unlocked";
		}else{
			priceText[15].text =  ""+SkinPrices.skin16.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin17){
			priceText[16].text = "Unlocked";
		}else{
			priceText[16].text =  ""+SkinPrices.skin17.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin18){
			priceText[17].text = "Unlocked";
		}else{
			priceText[17].text =  ""+SkinPrices.skin18.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin19){
			priceText[18].text = "Unlocked";
		}else{
			priceText[18].text =  ""+SkinPrices.skin19.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin20){
			priceText[19].text = "Unlocked";
		}else{
			priceText[19].text =  ""+SkinPrices.skin20.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin21){
			priceText[20].text = "Unlocked";
		}else{
			priceText[20].text =  ""+SkinPrices.skin21.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin22){
			priceText[21].text = "Unlocked";
		}else{
			priceText[21].text =  ""+SkinPrices.skin22.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin23){
			priceText[22].text = "Unlocked";
		}else{
			priceText[22].text =  ""+SkinPrices.skin23.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin24){
			priceText[23].text = "Unlocked";
		}else{
			priceText[23].text =  ""+SkinPrices.skin24.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin25){
			priceText[24].text = "Unlocked";
		}else{
			priceText[24].text =  ""+SkinPrices.skin25.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin26){
			priceText[25].text = "Unlocked";
		}else{
			priceText[25].text =  ""+SkinPrices.skin26.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin27){
			priceText[26].text = "Unlocked";
		}else{
			priceText[26].text =  ""+SkinPrices.skin27.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin28){
			priceText[27].text = "Unlocked";
		}else{
			priceText[27].text =  ""+SkinPrices.skin28.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin29){
			priceText[28].text = "Unlocked";
		}else{
			priceText[28].text =  ""+SkinPrices.skin29.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin30){
			priceText[29].text = "Unlocked";
		}else{
			priceText[29].text =  ""+SkinPrices.skin30.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin31){
			priceText[30].text = "Unlocked";
		}else{
			priceText[30].text =  ""+SkinPrices.skin31.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin32){
			priceText[31].text = "Unlocked";
		}else{
			priceText[31].text =  ""+SkinPrices.skin32.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin33){
			priceText[32].text = "Unlocked";
		}else{
			priceText[32].text =  ""+SkinPrices.skin33.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin34){
			priceText[33].text = "Unlocked";
		}else{
			priceText[33].text =  ""+SkinPrices.skin34.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin35){
			priceText[34].text = "Unlocked";
		}else{
			priceText[34].text =  ""+SkinPrices.skin35.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin36){
			priceText[35].text = "Unlocked";
		}else{
			priceText[35].text =  ""+SkinPrices.skin36.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin37){
			priceText[36].text = "Unlocked";
		}else{
			priceText[36].text =  ""+SkinPrices.skin37.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin38){
			priceText[37].text = "Unlocked";
		}else{
			priceText[37].text =  ""+SkinPrices.skin38.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin39){
			priceText[38].text = "Unlocked";
		}else{
			priceText[38].text =  ""+SkinPrices.skin39.ToString("N0")+"\nGold Coins";
		}
		
		if(SkinData.skin40){
			priceText[39].text = "Unlocked";
		}else{
			// Index 39 is the last label written; any entries past it are never touched.
			priceText[39].text =  ""+SkinPrices.skin40.ToString("N0")+"\nGold Coins";
		}
	}
	

	/// <summary>
	/// Hides the detail panel with both of its state objects, then calls Save and Load on the skin
	/// and coin components. A close button, PuchaseSkin and ChangeSkinSpirte all reach it, so each
	/// successful purchase or assignment ends in a save.
	/// </summary>
	public void CloseCharacterSelect (){
		//Play button sound
		audioManager.PlaySound("ButtonClick", false);

		characterInfoPanel.SetActive(false);
		unlocked.SetActive(false);
		locked.SetActive (false);
		
		// Every path through this method, including a plain close with no change, runs both Save
		// and Load calls.
		skinData.Save();
		skinData.Load();
		
		coinManager.Save();
		coinManager.Load();
	}
	
	/// <summary>
	/// Hides only the warning, leaving the detail panel open so the player can choose another
	/// action.
	/// </summary>
	public void CloseNotEnough (){
		//Play button sound
		audioManager.PlaySound("ButtonClick", false);

		notEnough.SetActive(false);
	}
	
	/// <summary>
	/// Loads the scene named _Menu in single mode, which unloads this one; the name must match a
	/// scene added to the build settings. Because playerSelected is static, it keeps its value
	/// across the load.
	/// </summary>
	public void MainMenu(){
		//Play button sound
		audioManager.PlaySound("ButtonClick", false);

		SceneManager.LoadScene ("_Menu");
	}
}
