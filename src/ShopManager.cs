/*
 * Shop screen for buying three power-ups with gold coins and for a one-time Facebook share reward.
 * Heal, Attack and Spins open a shared purchase box and write the power-up name into its title;
 * Buy reads that title to choose the item, so the box must be opened first. Counts and coins are
 * static ItemData and CoinManager fields, saved through the instances on GameManagers. The
 * PlayerPrefs key "Shared" records that the share reward was paid.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Facebook.Unity;

public class ShopManager : MonoBehaviour {

	private CoinManager coinManager;
	private ItemData itemData;
	private AudioManager audioManager;

	public Button shareButton;

	public Text healAllText;
	public Text doubleAttackText;
	public Text freeSpinsText;

	public GameObject purchasePowerUp;
	public GameObject notEnough;

	public Text powerUpName;
	public Text powerUpInfo;

	public Text facebookShareText;
	public Text facebookPriceText;


	// Use this for initialization
	void Awake () {
		GameObject gameManager = GameObject.Find ("GameManagers");
		coinManager = (CoinManager)gameManager.GetComponent (typeof(CoinManager));
		itemData = (ItemData)gameManager.GetComponent (typeof(ItemData));

		audioManager = AudioManager.instance;
	}
	
	void Start () {
		UpdateItems ();

		// A Shared value of 1 means the reward was already paid, so the share button starts
		// disabled; a missing key reads as 0.
		if (PlayerPrefs.GetInt("Shared") == 1) {
			shareButton.interactable = false;
			facebookShareText.text = "Thank You\nFor\nSharing!";
			facebookPriceText.text = string.Empty;
		}
	}

	void UpdateItems(){
		healAllText.text = "" + ItemData.healAll;
		doubleAttackText.text = "" + ItemData.doubleAttack;
		freeSpinsText.text = "" + ItemData.freeSpins;
	}
		

	/// This box opens and will uptate the values needed
	public void Heal(){
		purchasePowerUp.SetActive (true);
		powerUpName.text = "Hero Heal";
		powerUpInfo.text = "Heals your team to full health during battle.\n\ncost\n30,000 coins";
	}

	public void Attack(){
		purchasePowerUp.SetActive (true);
		powerUpName.text = "Double Attack";
		powerUpInfo.text = "This doubles your characters attack for the rest of the round.\n\ncost\n30,000 coins";
	}

	public void Spins(){
		purchasePowerUp.SetActive (true);
		powerUpName.text = "Free Spins";
		powerUpInfo.text = "Get instant 5 Free Spins while taking no damage from enemies.\n\ncost\n30,000 coins";
	}

	public void Buy(){
		// The purchase sound plays before any check, even when nothing is bought. Each branch
		// below matches the exact title set by Heal, Attack or Spins; after Cancel clears it, no
		// branch matches.
		audioManager.PlaySound ("Purchase");

		/// checks to see what power up is being bought
		if (powerUpName.text == "Hero Heal") {
			/// checks to see if player can afford it
			if (CoinManager.goldCoins >= 30000) {
				ItemData.healAll += 1;
				// The check above keeps the balance from going negative: 45,000 coins becomes
				// 15,000 and the item count rises by one.
				CoinManager.goldCoins -= 30000;

				// Coins and items are saved before the labels refresh and the box closes; with too
				// few coins neither changes and the notEnough box opens over the purchase box.
				coinManager.Save ();
				itemData.Save ();
				UpdateItems ();
				purchasePowerUp.SetActive (false);
			} else {
				print ("No Money for this");
				notEnough.SetActive (true);
			}
		}

		if (powerUpName.text == "Double Attack") {
			if (CoinManager.goldCoins >= 30000) {
				ItemData.doubleAttack += 1;
				CoinManager.goldCoins -= 30000;

				coinManager.Save ();
				itemData.Save ();
				UpdateItems ();
				purchasePowerUp.SetActive (false);
			} else {
				print ("No Money for this");
				notEnough.SetActive (true);
			}
		}

		if (powerUpName.text == "Free Spins") {
			if (CoinManager.goldCoins >= 30000) {
				ItemData.freeSpins += 1;
				CoinManager.goldCoins -= 30000;

				coinManager.Save ();
				itemData.Save ();
				UpdateItems ();
				purchasePowerUp.SetActive (false);
			} else {
				print ("No Money for this");
				notEnough.SetActive (true);
			}
		}
	}

	/// this just cancels the buy and closes the box and clears the text.

	public void Cancel(){
		audioManager.PlaySound ("ButtonClick");

		purchasePowerUp.SetActive (false);

		powerUpName.text = string.Empty;
		powerUpInfo.text = string.Empty;
	}

	public void CloseNotEnough(){
		notEnough.SetActive (false);
	}
		
	public void FreeCoins(){
		audioManager.PlaySound ("ButtonClick");

		// Only an unpaid reward starts a share; otherwise the button is just disabled and
		// relabeled.
		if (PlayerPrefs.GetInt ("Shared") == 0) {
			FB.ShareLink (new Uri("https://play.google.com/store/apps/details?id=com.PelnetorGames.PixelMonsterSlots"),
				      contentTitle: "10,000 Free Coins",
				      contentDescription: "Hey, I've just received 10,000 free coins for Pixel Monsters: Slots. Come join me and get 10,000 free yourself!",
				      photoURL: new Uri("http://pelnetor.example/PixelMonstersFB.png"),
				      callback: ShareCallback
			);
		} else {
			shareButton.interactable = false;
			facebookShareText.text = "Thank You\nFor\nSharing!";
			facebookPriceText.text = string.Empty;
		}
	}

	private void ShareCallback (IShareResult result)
	{
		// Coins are paid only in the last branch: not cancelled, no error, no post identifier, and
		// Shared still 0, so the 10,000 reward is paid once.
		if (result.Cancelled || !String.IsNullOrEmpty (result.Error)) {
			Debug.Log ("ShareLink Error: " + result.Error);
		} else if (!String.IsNullOrEmpty (result.PostId)) {
			// Print post identifier of the shared content
			Debug.Log (result.PostId);
		} else if (PlayerPrefs.GetInt ("Shared") == 0) {

			CoinManager.goldCoins += 10000;

			coinManager.Save ();

			// Setting Shared to 1 after saving coins blocks any later payout and keeps the button
			// disabled on future visits.
			PlayerPrefs.SetInt("Shared", 1);

			// Share succeeded without postID
			Debug.Log ("ShareLink success!");

			shareButton.interactable = false;
			facebookShareText.text = "Thank You\nFor\nSharing!";
			facebookPriceText.text = string.Empty;
		}
	}

	public void Back(){
		audioManager.PlaySound ("ButtonClick");
		SceneManager.LoadScene ("_Menu");
	}


}
