/*
 * Keeps 40 flags, skin1 through skin40, in static fields shared across the game and stores them as
 * JSON in skinData.dat under the persistent data folder. Save copies the statics into a fresh
 * SkinDataSave and overwrites the file. Load copies the stored values back when the file exists,
 * and Start runs Load. The statics, the SkinDataSave fields and both copy blocks must list the
 * same 40 entries.
 */
using System.IO;
using UnityEngine;

public class SkinData : MonoBehaviour {

	/// <summary>
	/// Static, so one set serves every instance and survives scene loads. JsonUtility ignores
	/// statics, hence the SkinDataSave mirror used for the file.
	/// </summary>
	public static bool skin1;
	public static bool skin2;
	public static bool skin3;
	public static bool skin4;
	public static bool skin5;
	public static bool skin6;
	public static bool skin7;
	public static bool skin8;
	public static bool skin9;
	public static bool skin10;
	public static bool skin11;
	public static bool skin12;
	public static bool skin13;
	public static bool skin14;
    public static bool skin15;
    public static bool skin16;
    public static bool skin17;
    public static bool skin18;
    public static bool skin19;
    public static bool skin20;
    public static bool skin21;
    public static bool skin22;
    public static bool skin23;
    public static bool skin24;
    public static bool skin25;
    public static bool skin26;
    public static bool skin27;
    public static bool skin28;
    public static bool skin29;
    public static bool skin30;
    public static bool skin31;
    public static bool skin32;
    public static bool skin33;
    public static bool skin34;
    public static bool skin35;
    public static bool skin36;
    public static bool skin37;
    public static bool skin38;
    public static bool skin39;
    public static bool skin40;

    /// <summary>
    /// Each enabled instance reloads on start, replacing flags changed in memory but not yet saved.
    /// </summary>
    void Start () {
		Load();
	}

	/// <summary>
	/// Flag changes reach disk only when a caller invokes Save. It always writes all 40 values, not
	/// just the changed ones.
	/// </summary>
	public void Save () {

		SkinDataSave data = new SkinDataSave ();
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

        // Replaces the whole file. The name must match the one Load reads, or saved flags are
        // never found.
        File.WriteAllText (Application.persistentDataPath + "/skinData.dat", JsonUtility.ToJson (data));
	}

	/// <summary>
	/// With no file, as on a first run, the statics keep their current values, false by default.
	/// </summary>
	public void Load () {

		if (File.Exists (Application.persistentDataPath + "/skinData.dat")) {
			// Keys absent from the JSON keep SkinDataSave defaults. For example, a file holding
			// only {"skin2":true} leaves skin2 true and resets the other 39 to false.
			SkinDataSave data = JsonUtility.FromJson<SkinDataSave> (File.ReadAllText (Application.persistentDataPath + "/skinData.dat"));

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
/// Instance-field copy of the statics for JsonUtility. Each field name is the key its value is
/// stored under, so renaming one orphans saved values.
/// </summary>
[System.Serializable]
class SkinDataSave {

	public bool skin1;
    public bool skin2;
    public bool skin3;
    public bool skin4;
    public bool skin5;
    public bool skin6;
    public bool skin7;
    public bool skin8;
    public bool skin9;
    public bool skin10;
    public bool skin11;
    public bool skin12;
    public bool skin13;
    public bool skin14;
    public bool skin15;
    public bool skin16;
    public bool skin17;
    public bool skin18;
    public bool skin19;
    public bool skin20;
    public bool skin21;
    public bool skin22;
    public bool skin23;
    public bool skin24;
    public bool skin25;
    public bool skin26;
    public bool skin27;
    public bool skin28;
    public bool skin29;
    public bool skin30;
    public bool skin31;
    public bool skin32;
    public bool skin33;
    public bool skin34;
    public bool skin35;
    public bool skin36;
    public bool skin37;
    public bool skin38;
    public bool skin39;
    /// <summary>
    /// Adding skin41 means a field here, a static above and a copy line in both Save and Load.
    /// </summary>
    public bool skin40;

}
