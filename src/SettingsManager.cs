/*
 * Settings screen that toggles music and sound effects, opens two Facebook pages and returns to
 * the menu. Each toggle writes a static GameData flag, saves and reloads it, then calls the
 * AudioManager. Update copies the flags onto the On/Off button pairs every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SettingsManager : MonoBehaviour {

	private GameData gameData;
	private AudioManager audioManager;
	public Button audioOn;
	public Button audioOff;
	public Button SFXOn;
	public Button SFXOff;

	// Use this for initialization
	void Awake () {
		GameObject gameManager = GameObject.Find ("GameManagers");
		gameData = (GameData)gameManager.GetComponentInChildren (typeof(GameData));
		GameObject audioManagerObject = GameObject.Find ("AudioManager");
		audioManager = (AudioManager)audioManagerObject.GetComponent (typeof(AudioManager));
	}

	void Update () {
		// The button for the current state is disabled, so only the opposite choice can be
		// pressed; with music on, for example, only Off is clickable.
		if (GameData.gameAudio == true) {
			audioOn.interactable = false;
			audioOff.interactable = true;
		} else {
			audioOn.interactable = true;
			audioOff.interactable = false;
		}

		if (GameData.gameSFX == true ) {
			SFXOn.interactable = false;
			SFXOff.interactable = true;
		} else {
			SFXOn.interactable = true;
			SFXOff.interactable = false;
		}
	}

	public void GameMusicOn(){
		GameData.gameAudio = true;
		// The flag is saved and reloaded before the AudioManager call, so that call runs after the
		// new value is stored.
		gameData.Save ();
		gameData.Load ();
		audioManager.MuteMusic ();
	}

	public void GameMusicOff(){
		GameData.gameAudio = false;
		gameData.Save ();
		gameData.Load ();
		audioManager.MuteMusic ();
	}

	public void GameSFXOn(){
		GameData.gameSFX = true;
		gameData.Save ();
		gameData.Load ();
		audioManager.MuteSFX ();
	}

	public void GameSFXOff(){
		GameData.gameSFX = false;
		gameData.Save ();
		gameData.Load ();
		audioManager.MuteSFX ();
	}

	public void FacebookPixelMonsters(){
		audioManager.PlaySound ("ButtonClick");
		Application.OpenURL("http://m.facebook.com/PixelMonsters");
	}

	public void FacebookPelnetorGames(){
		audioManager.PlaySound ("ButtonClick");
		Application.OpenURL("http://m.facebook.com/PelnetorGames");
	}

	public void Back(){
		audioManager.PlaySound ("ButtonClick");
		SceneManager.LoadScene ("_Menu");
	}
}
