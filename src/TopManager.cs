 /*
  * Keeps the top bar's coin label in step with the static coin total, and opens or closes the
  * unlimited and coin purchase panels, each with a click sound.
  */
 using System.Runtime.Serialization.Formatters.Binary;
 using UnityEngine;
 using UnityEngine.UI;
 
 public class TopManager : MonoBehaviour
 {
 	//instances of the data, physical text, UI GameObjects and audiomanager are called
     public Text coins;
     public GameObject buyUnlimited;
     public GameObject buyCoins;
 	private AudioManager audioManager;
 
  	void Awake ()
  	{
         	audioManager = AudioManager.instance;
  	}
 
  	void Update ()
  	{
  	    //displays the coin count
  	    coins.text = "" + CoinManager.goldCoins.ToString ("N0");
 	}
 
  	public void OpenUnlimited ()
  	{
  		audioManager.PlaySound("ButtonClick", false);
 		buyUnlimited.SetActive (true);
  	}
 
  	public void CloseUnlimited ()
  	{
  		audioManager.PlaySound("ButtonClick", false);
 		buyUnlimited.SetActive (false);
  	}
 
  	public void OpenCoins ()
  	{
  		audioManager.PlaySound("ButtonClick", false);
 		buyCoins.SetActive (true);
  	}
 
  	public void CloseCoins ()
  	{
  		audioManager.PlaySound("ButtonClick", false);
 		buyCoins.SetActive (false);
  	}
 }
