 using UnityEngine;
 
 
 /// <summary>
 /// Shows the enemies tutorial once, until it is closed and the seen flag is saved.
 /// </summary>
 public class EnemiesTutorial : MonoBehaviour
 {
 	//instance of game data and audio manager
     private GameData gameData;
 	private AudioManager audioManager;
 
 	//the tutorial gameobject
 	public GameObject tutorial;
 
 	void Awake ()
 	{
  		//find data instance
         GameObject gameManagers = GameObject.Find("GameManagers");
         // Throws in Awake if no object named "GameManagers" is in the scene.
         gameData = (GameData)gameManagers.GetComponentInChildren(typeof(GameData));
 
       		//find audio manager
  		audioManager = AudioManager.instance;
  	}
 
     void Start()
     {
         //close question if its been seen
 	 	if (GameData.enemies == true)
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
 
     public void Close ()
     {
 	 	//to close the tutorial and save that fact it has been done
  		audioManager.PlaySound("ButtonClick", false);
 
 		//update status and save
 	 	tutorial.SetActive (false);
 		// The flag must be set before saving or the tutorial shows again next launch.
 		GameData.enemies = true;
 		gameData.Save();
     }
 }
