/*
 * Keeps stats for three players (skin, level, health, attack, defence and experience) in static
 * fields and saves them to disk as JSON. Save copies the fields into a PlayerDataSave object and
 * writes it to playerData.dat under Application.persistentDataPath. Load reads that file back into
 * the same fields, and Awake calls Load.
 */
using UnityEngine;
using System.IO;

public class PlayerData : MonoBehaviour
{
	/// <summary>
	/// The fields are static, so every PlayerData instance and any other script share one copy of
	/// each value.
	/// </summary>
	public static int playerOneSkin;
	public static int playerOneLvl;
	public static int playerOneHealth;
	public static int playerOneAttack;
	public static int playerOneDefence;
	public static int playerOneExp;

	public static int playerTwoSkin;
	public static int playerTwoLvl;
	public static int playerTwoHealth;
	public static int playerTwoAttack;
	public static int playerTwoDefence;
	public static int playerTwoExp;

	public static int playerThreeSkin;
	public static int playerThreeLvl;
	public static int playerThreeHealth;
	public static int playerThreeAttack;
	public static int playerThreeDefence;
	public static int playerThreeExp;

	/// <summary>
	/// Each new PlayerData instance reloads from disk, so if the file exists, any values changed in
	/// memory but not yet saved are overwritten.
	/// </summary>
	void Awake()
	{
		Load();
	}

	public void Save()
	{
		PlayerDataSave data = new PlayerDataSave ();

		data.playerOneSkin = playerOneSkin;
		data.playerOneLvl = playerOneLvl;
		data.playerOneHealth = playerOneHealth;
		data.playerOneAttack = playerOneAttack;
		data.playerOneDefence = playerOneDefence;
		data.playerOneExp = playerOneExp;

		data.playerTwoSkin = playerTwoSkin;
		data.playerTwoLvl = playerTwoLvl;
		data.playerTwoHealth = playerTwoHealth;
		data.playerTwoAttack = playerTwoAttack;
		data.playerTwoDefence = playerTwoDefence;
		data.playerTwoExp = playerTwoExp;

		data.playerThreeSkin = playerThreeSkin;
		data.playerThreeLvl = playerThreeLvl;
		data.playerThreeHealth = playerThreeHealth;
		data.playerThreeAttack = playerThreeAttack;
		data.playerThreeDefence = playerThreeDefence;
		data.playerThreeExp = playerThreeExp;

		// WriteAllText replaces the whole file, so it holds only the snapshot from the latest Save
		// call.
		File.WriteAllText (Application.persistentDataPath + "/playerData.dat", JsonUtility.ToJson (data));

	}

	public void Load()
	{
		// With no file, for example on a first run before any Save, the static fields keep their
		// current values.
		if (File.Exists (Application.persistentDataPath + "/playerData.dat")) 
		{
			string json = File.ReadAllText (Application.persistentDataPath + "/playerData.dat");
			PlayerDataSave data = JsonUtility.FromJson<PlayerDataSave> (json);

			playerOneSkin = data.playerOneSkin;
			playerOneLvl = data.playerOneLvl;
			playerOneHealth = data.playerOneHealth;
			playerOneAttack = data.playerOneAttack;
			playerOneDefence = data.playerOneDefence;
			playerOneExp = data.playerOneExp;
			
			playerTwoSkin = data.playerTwoSkin;
			playerTwoLvl = data.playerTwoLvl;
			playerTwoHealth = data.playerTwoHealth;
			playerTwoAttack = data.playerTwoAttack;
			playerTwoDefence = data.playerTwoDefence;
			playerTwoExp = data.playerTwoExp;
			
			playerThreeSkin = data.playerThreeSkin;
			playerThreeLvl = data.playerThreeLvl;
			playerThreeHealth = data.playerThreeHealth;
			playerThreeAttack = data.playerThreeAttack;
			playerThreeDefence = data.playerThreeDefence;
			playerThreeExp = data.playerThreeExp;
		}
	}


}
