using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MenuManager : MonoBehaviour {

	private LevelData levelData;
	private GameData gameData;

	private AudioManager audioManager;

	private DateTime bonusExpiryTime;
	private DateTime coinsExpiryTime;
	public Button bonusButton;
	public Button coinButton;

	public Button endlessButton;
	public Text endlessButtonText;

	public GameObject dailySpinGO;

	public Image coinsImage;
	public Image bonusImage;

	// Use this for initialization
	void Awake () {
		// Throws if no GameManagers object exists. LevelData and GameData may sit on any child of
		// it.
		GameObject gameManager = GameObject.Find ("GameManagers");
		levelData = (LevelData)gameManager.GetComponentInChildren (typeof(LevelData));
		gameData = (GameData)gameManager.GetComponentInChildren (typeof(GameData));

		audioManager = AudioManager.instance; 
	}

	void Start () {
		// Endless mode stays locked until the story flag is set. The smaller font fits the
		// three-line hint.
		if (GameData.story == false) {
			endlessButton.interactable = false;
			endlessButtonText.fontSize = 45;
			endlessButtonText.text = ("Endless Mode\nPlay the first level\nto unlock");
		} else {
			endlessButton.interactable = true;
			endlessButtonText.fontSize = 100;
			endlessButtonText.text = ("Endless Mode");
		}
		ReadTimestamp ();
		ReadTimestamp2 ();
	}

	void Update () {
		// Until a timestamp is read, bonusExpiryTime is DateTime.MinValue, so the button starts
		// enabled. It dims to half alpha while the expiry is in the future.
		if (DateTime.Now > bonusExpiryTime) {
			bonusButton.interactable = true;
			bonusImage.color = new Color (1f, 1f, 1f, 1f);
		} else {
			bonusButton.interactable = false;
			bonusImage.color = new Color (1f, 1f, 1f, 0.5f);
		}

		if (DateTime.Now > coinsExpiryTime) {
			coinButton.interactable = true;
			coinsImage.color = new Color (1f, 1f, 1f, 1f);
		} else {
			coinButton.interactable = false;
			coinsImage.color = new Color (1f, 1f, 1f, 0.5f);
		}
	}

	/// <summary>
	/// The stored value is a DateTime.ToBinary long. Zero means never collected: bonusExpiryTime
	/// keeps its default, the bonus stays available, and false is returned.
	/// </summary>
	public bool ReadTimestamp()
	{
		long temp = Convert.ToInt64(GameData.dailyBonusCollected); // Retrieve the old value
		if (temp == 0) 
		{
			return false;
		}
		bonusExpiryTime = DateTime.FromBinary(temp); // convert from your binary representation
		return true;
	}

	/// <summary>
	/// Same rule as ReadTimestamp, applied to the daily coin button.
	/// </summary>
	public bool ReadTimestamp2()
	{
		long temp = Convert.ToInt64(GameData.dailyCoinsCollected); // Retrieve the old value
		if (temp == 0) 
		{
			return false;
		}
		coinsExpiryTime = DateTime.FromBinary(temp); // convert from your binary representation
		return true;
	}

	public void StoryMode(){
		audioManager.PlaySound ("ButtonClick");
		// The mode flag is set and saved before LoadScene replaces this scene.
		LevelData.endlessMode = false;
		levelData.Save ();
		SceneManager.LoadScene ("Story");
	}

	public void EndlessMode(){
		audioManager.PlaySound ("ButtonClick");
		LevelData.endlessMode = true;
		levelData.Save ();
		SceneManager.LoadScene ("_Endless");
	}

	public void CharacterStats(){
		audioManager.PlaySound ("ButtonClick");
		SceneManager.LoadScene ("Character");
	}

	public void Enemies(){
		audioManager.PlaySound ("ButtonClick");
		SceneManager.LoadScene ("Enemies");
	}

	public void TheShop(){
		audioManager.PlaySound ("ButtonClick");
		SceneManager.LoadScene ("Shop");
	}

	public void Settings(){
		audioManager.PlaySound ("ButtonClick");
		SceneManager.LoadScene ("Settings");
	}

	public void DailySpin(){
		audioManager.PlaySound ("ButtonClick");
		// Saved, then reloaded, so the static flag matches what is stored before the panel opens.
		GameData.dailyBonus = true;
		gameData.Save ();
		gameData.Load ();
		dailySpinGO.SetActive (true);
	}

	public void CloseDailySpin(){
		audioManager.PlaySound ("ButtonClick");
		dailySpinGO.SetActive (false);
		// Cleared and saved after the panel closes, using the same save-then-load order as
		// DailySpin.
		GameData.dailyBonus = false;
		gameData.Save ();
		gameData.Load ();
	}

	public void CoinClicker(){
		audioManager.PlaySound ("ButtonClick");
		SceneManager.LoadScene ("CoinClicker");
	}

	public void TestLifeGiver(){
		LivesTimingManagement.AddLife ();
	}
}
