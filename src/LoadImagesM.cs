/*
 * Loads all sprites under Resources/Images/Monsters into a static array at Awake.
 */
using UnityEngine;

public class LoadImagesM : MonoBehaviour {
	public static Sprite[] textures;

	private string imagePath = "Images/Monsters";

	void Awake () {
		textures = Resources.LoadAll<Sprite>(imagePath);
	}
}
