 using UnityEngine;
 
 
 /// <summary>
 /// Story tutorial with eight pages shown in sequence; the seen flag is saved only when it is
 /// closed.
 /// </summary>
 public class GameTutorial : MonoBehaviour
 {
 	//instance of game data and audio manager
     private GameData gameData;
 	private AudioManager audioManager;
 
 	//the tutorial gameobject and each of its 8 states
 	public GameObject tutorial;
 	public GameObject tutorial1;
 	public GameObject tutorial2;
 	public GameObject tutorial3;
 	public GameObject tutorial4;
 	public GameObject tutorial5;
 	public GameObject tutorial6;
 	public GameObject tutorial7;
 	public GameObject tutorial8;
 
 	void Awake ()
 	{
  		//find data instance
         GameObject gameManagers = GameObject.Find("GameManagers");
         gameData = (GameData)gameManagers.GetComponentInChildren(typeof(GameData));
 
       		//find audio manager
  		audioManager = AudioManager.instance;
  	}
  
     void Start()
     {
         //close question if its been seen
 	 	if (GameData.story == true)
 		{
 			//set status to inactive
 	 		tutorial.SetActive (false);
 		}
 		else
 		{
 			//set status to active
 	 		tutorial.SetActive (true);
 		}
     }
 
     /// <summary>
     /// Each key hides the page before it and shows the next, so the keys must arrive in order from
     /// "Coins" to "Last". An unknown key changes nothing, and no key leads back to an earlier
     /// page.
     /// </summary>
     public void Next (string next)
     {
         //move between each state of the tutorial
 		if (next == "Coins")
 		{
 			//update states
 			tutorial1.SetActive (false);
 			tutorial2.SetActive (true);
 		}
 
 		if (next == "BetnLines")
 		{
 			//update states
 			tutorial2.SetActive (false);
 			tutorial3.SetActive (true);
 		}
 
 		if (next == "BottomStuff")
 		{
 			//update states
 			tutorial3.SetActive (false);
 			tutorial4.SetActive (true);
 		}
 
 
 		if (next == "PowerUps")
 		{
 			//update states
 			tutorial4.SetActive (false);
 			tutorial5.SetActive (true);
 		}
 
 		if (next == "EnemyHealth")
 		{
 			//update states
 			tutorial5.SetActive (false);
 			tutorial6.SetActive (true);
 		}
 
 		if (next == "PlayerHealth")
 		{
 			//update states
 			tutorial6.SetActive (false);
 			tutorial7.SetActive (true);
 		}
 
 		if (next == "Last")
 		{
 			//update states
 			tutorial7.SetActive (false);
 			tutorial8.SetActive (true);
 		}
 	}
 
 	public void Close ()
     	{
 	 	//to close the tutorial and save that fact it has been done
  		audioManager.PlaySound("ButtonClick", false);
 		// Closing is possible from any page, and any close marks the whole tutorial as seen.
 		tutorial.SetActive (false);
 		GameData.story = true;
 		gameData.Save();
     }
 }
