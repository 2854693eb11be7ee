/*
 * Initializes the Facebook SDK once, or just activates the app if it is already initialized, and
 * pauses game time while Facebook hides the game.
 */
using UnityEngine;
using Facebook.Unity;

public class LoadFacebook : MonoBehaviour {

	void Awake(){
		if (!FB.IsInitialized)
		{
			FB.Init(InitCallback, OnHideUnity);
		}
		else
		{
			FB.ActivateApp();
		}
	}

	private void InitCallback()
	{
		if (FB.IsInitialized)
		{
			FB.ActivateApp();
		} else
		{
			Debug.Log("Failed");
		}
	}

	private void OnHideUnity(bool isGameShown)
	{
		if (!isGameShown)
		{
			Time.timeScale = 0;
		} 
		else
		{
			Time.timeScale = 1;
		}
	}

}
