 /*
  * Drives a screen that shows how many of each power-up the player holds, opens an info panel
  * about a chosen power-up, and loads the shop or menu scene. Every button handler plays the click
  * sound through the shared AudioManager instance fetched in Awake.
  */
 using UnityEngine;
 using UnityEngine.UI;
 using UnityEngine.SceneManagement;
 
 public class StoryLevelManager : MonoBehaviour
 {
 	//instances of the data, physical text, UI GameObjects and audiomanager are called
     public Text healPowerUp;
     public Text attackPowerUp;
     public Text spinsPowerUp;
     public GameObject purchasePanel;
     public Text purchaseTitle;
     public Text purchaseInfo;
 
     private AudioManager audioManager;
 
  	void Awake ()
  	{
         	audioManager = AudioManager.instance;
  	}
 
     void Start()
     {
 	 	// Counts are read from the static ItemData fields once, so the labels keep the values they
 	 	// had when the scene started.
 	 	healPowerUp.text = "" + ItemData.healAll;
 	 	attackPowerUp.text = "" + ItemData.doubleAttack;
 	 	spinsPowerUp.text = "" + ItemData.freeSpins;
     }
 
  	public void OpenPurchasePanel (string powerUp)
  	{
  		audioManager.PlaySound("ButtonClick", false);
 		purchasePanel.SetActive(true);
 
 		// The panel is shown before the key is checked, so a key other than Heal, Attack or Spins
 		// opens it with whatever text it held last.
 		if (powerUp == "Heal")
 		{
 			purchaseTitle.text = "Power Up - Heal";
 		    purchaseInfo.text = "This power up can be used at any point to heal your team up to full health again\nGet more at the shop!";
 		}
 
 		if (powerUp == "Attack")
 		{
 			purchaseTitle.text = "Power Up - Attack";
 		    purchaseInfo.text = "This power up doubles your attack for the level!\n\nGet more at the shop!";
 		}
 
 		if (powerUp == "Spins")
 		{
 			purchaseTitle.text = "Power Up - Spins";
 		    purchaseInfo.text = "This power up gives you 5 Free Spins, attack and gain coins without spending any\nGet more at the shop!";
 		}
  	}
 
 	public void ClosePurchasePanel ()
  	{
  		audioManager.PlaySound("ButtonClick", false);
 		purchasePanel.SetActive(false);
  	}
 
 	public void GoToShop ()
 	{
  		audioManager.PlaySound("ButtonClick", false);
 	  	SceneManager.LoadScene("Shop");
 	}
 
 	public void Menu ()
 	{
  		audioManager.PlaySound("ButtonClick", false);
 	  	SceneManager.LoadScene("_Menu");
 	}
 }
