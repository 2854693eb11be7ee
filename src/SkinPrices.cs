/*
 * Holds 40 integers, skin1 through skin40, as statics shared across the game and saves them as
 * JSON in skinPriceData.dat under the persistent data folder. Save snapshots them into a new
 * SkinPriceData and overwrites the file. Load restores them when the file exists, and Start
 * triggers Load. These fields share names with SkinData's flags but are separate ints in a
 * separate file, so setting one does not touch the other.
 */
using System.IO;
using UnityEngine;

public class SkinPrices : MonoBehaviour {

	/// <summary>
	/// Ints default to 0 and stay 0 until set in code or loaded. JsonUtility skips statics, so
	/// SkinPriceData carries them to the file.
	/// </summary>
	public static int skin1;
	public static int skin2;
	public static int skin3;
	public static int skin4;
	public static int skin5;
	public static int skin6;
	public static int skin7;
	public static int skin8;
	public static int skin9;
	public static int skin10;
	public static int skin11;
	public static int skin12;
	public static int skin13;
	public static int skin14;
    public static int skin15;
    public static int skin16;
    public static int skin17;
    public static int skin18;
    public static int skin19;
    public static int skin20;
    public static int skin21;
    public static int skin22;
    public static int skin23;
    public static int skin24;
    public static int skin25;
    public static int skin26;
    public static int skin27;
    public static int skin28;
    public static int skin29;
    public static int skin30;
    public static int skin31;
    public static int skin32;
    public static int skin33;
    public static int skin34;
    public static int skin35;
    public static int skin36;
    public static int skin37;
    public static int skin38;
    public static int skin39;
    public static int skin40;

    /// <summary>
    /// Runs once per enabled instance. Each reload overwrites values set in memory since the last
    /// Save.
    /// </summary>
    void Start () {
		Load();
	}

	/// <summary>
	/// Writes all 40 current values whether or not they changed, so the file holds nothing newer
	/// than the last call.
	/// </summary>
	public void Save () {

		SkinPriceData data = new SkinPriceData ();
        data.skin1 = skin1;
        data.skin2 = skin2;
        data.skin3 = skin3;
        data.skin4 = skin4;
        data.skin5 = skin5;
        data.skin6 = skin6;
        data.skin7 = skin7;
        data.skin8 = skin8;
        data.skin9 = skin9;
        data.skin10 = skin10;
        data.skin11 = skin11;
        data.skin12 = skin12;
        data.skin13 = skin13;
        data.skin14 = skin14;
        data.skin15 = skin15;
        data.skin16 = skin16;
        data.skin17 = skin17;
        data.skin18 = skin18;
        data.skin19 = skin19;
        data.skin20 = skin20;
        data.skin21 = skin21;
        data.skin22 = skin22;
        data.skin23 = skin23;
        data.skin24 = skin24;
        data.skin25 = skin25;
        data.skin26 = skin26;
        data.skin27 = skin27;
        data.skin28 = skin28;
        data.skin29 = skin29;
        data.skin30 = skin30;
        data.skin31 = skin31;
        data.skin32 = skin32;
        data.skin33 = skin33;
        data.skin34 = skin34;
        data.skin35 = skin35;
        data.skin36 = skin36;
        data.skin37 = skin37;
        data.skin38 = skin38;
        data.skin39 = skin39;
        data.skin40 = skin40;

        // WriteAllText creates or replaces the file. Load checks the same path string, so both
        // must change together.
        File.WriteAllText (Application.persistentDataPath + "/skinPriceData.dat", JsonUtility.ToJson (data));
	}

	/// <summary>
	/// No file means no change: the statics keep their current values, 0 on a first run.
	/// </summary>
	public void Load () {

		if (File.Exists (Application.persistentDataPath + "/skinPriceData.dat")) {
			// FromJson fills only the keys present. For example, a file with {"skin3":250} sets
			// skin3 to 250 and the other 39 to 0, replacing values already in memory.
			SkinPriceData data = JsonUtility.FromJson<SkinPriceData> (File.ReadAllText (Application.persistentDataPath + "/skinPriceData.dat"));

             skin1 = data.skin1;
             skin2 = data.skin2;
             skin3 = data.skin3;
             skin4 = data.skin4;
             skin5 = data.skin5;
             skin6 = data.skin6;
             skin7 = data.skin7;
             skin8 = data.skin8;
             skin9 = data.skin9;
             skin10 = data.skin10;
             skin11 = data.skin11;
             skin12 = data.skin12;
             skin13 = data.skin13;
             skin14 = data.skin14;
             skin15 = data.skin15;
             skin16 = data.skin16;
             skin17 = data.skin17;
             skin18 = data.skin18;
             skin19 = data.skin19;
             skin20 = data.skin20;
             skin21 = data.skin21;
             skin22 = data.skin22;
             skin23 = data.skin23;
             skin24 = data.skin24;
             skin25 = data.skin25;
             skin26 = data.skin26;
             skin27 = data.skin27;
             skin28 = data.skin28;
             skin29 = data.skin29;
             skin30 = data.skin30;
             skin31 = data.skin31;
             skin32 = data.skin32;
             skin33 = data.skin33;
             skin34 = data.skin34;
             skin35 = data.skin35;
             skin36 = data.skin36;
             skin37 = data.skin37;
             skin38 = data.skin38;
             skin39 = data.skin39;
             skin40 = data.skin40;
        }
	}
}

/// <summary>
/// Serializable instance mirror of the statics. Field names become JSON keys, so renaming one makes
/// its saved value load as 0.
/// </summary>
[System.Serializable]
class SkinPriceData {

	public int skin1;
    public int skin2;
    public int skin3;
    public int skin4;
    public int skin5;
    public int skin6;
    public int skin7;
    public int skin8;
    public int skin9;
    public int skin10;
    public int skin11;
    public int skin12;
    public int skin13;
    public int skin14;
    public int skin15;
    public int skin16;
    public int skin17;
    public int skin18;
    public int skin19;
    public int skin20;
    public int skin21;
    public int skin22;
    public int skin23;
    public int skin24;
    public int skin25;
    public int skin26;
    public int skin27;
    public int skin28;
    public int skin29;
    public int skin30;
    public int skin31;
    public int skin32;
    public int skin33;
    public int skin34;
    public int skin35;
    public int skin36;
    public int skin37;
    public int skin38;
    public int skin39;
    /// <summary>
    /// Each new entry needs a field here, a static above and copy lines in both Save and Load.
    /// </summary>
    public int skin40;

}
