/*
 * Keeps 75 on/off flags, monster1 through monster75, in static fields so all scripts read one
 * shared set, and persists them as JSON in monsterData.dat under the persistent data folder. Save
 * copies each static into a new MonsterDataSave, serializes it and overwrites the file. Load does
 * the reverse when the file exists, and Start calls Load, so the statics are refreshed from disk
 * whenever an instance starts. The statics, the MonsterDataSave fields and the copy lines in both
 * methods must list the same entries, or a flag silently stops being stored or restored.
 */
using System.IO;
using UnityEngine;

public class MonsterData : MonoBehaviour {

	/// <summary>
	/// Statics hold the live state for the whole run: they start false and keep their values across
	/// scene loads until Load overwrites them. JsonUtility skips static fields, which is why Save
	/// and Load route them through MonsterDataSave.
	/// </summary>
	public static bool monster1;
	public static bool monster2;
	public static bool monster3;
	public static bool monster4;
	public static bool monster5;
	public static bool monster6;
	public static bool monster7;
	public static bool monster8;
	public static bool monster9;
	public static bool monster10;
	public static bool monster11;
	public static bool monster12;
	public static bool monster13;
	public static bool monster14;
    public static bool monster15;
    public static bool monster16;
    public static bool monster17;
    public static bool monster18;
    public static bool monster19;
    public static bool monster20;
    public static bool monster21;
    public static bool monster22;
    public static bool monster23;
    public static bool monster24;
    public static bool monster25;
    public static bool monster26;
    public static bool monster27;
    public static bool monster28;
    public static bool monster29;
    public static bool monster30;
    public static bool monster31;
    public static bool monster32;
    public static bool monster33;
    public static bool monster34;
    public static bool monster35;
    public static bool monster36;
    public static bool monster37;
    public static bool monster38;
    public static bool monster39;
    public static bool monster40;
    public static bool monster41;
    public static bool monster42;
    public static bool monster43;
    public static bool monster44;
    public static bool monster45;
    public static bool monster46;
    public static bool monster47;
    public static bool monster48;
    public static bool monster49;
    public static bool monster50;
    public static bool monster51;
    public static bool monster52;
    public static bool monster53;
    public static bool monster54;
    public static bool monster55;
    public static bool monster56;
    public static bool monster57;
    public static bool monster58;
    public static bool monster59;
    public static bool monster60;
    public static bool monster61;
    public static bool monster62;
    public static bool monster63;
    public static bool monster64;
    public static bool monster65;
    public static bool monster66;
    public static bool monster67;
    public static bool monster68;
    public static bool monster69;
    public static bool monster70;
    public static bool monster71;
    public static bool monster72;
    public static bool monster73;
    public static bool monster74;
    /// <summary>
    /// A new flag needs a matching MonsterDataSave field plus a copy line in both Save and Load.
    /// </summary>
    public static bool monster75;

    /// <summary>
    /// Unity runs Start once per enabled instance before its first update. With several MonsterData
    /// components, each one reloads the file and replaces any unsaved changes made to the statics
    /// in the meantime.
    /// </summary>
    void Start () {
		Load();
	}

	/// <summary>
	/// Writes the current statics to disk. Nothing in this class calls it, so a flag change
	/// persists only if some caller invokes Save afterwards.
	/// </summary>
	public void Save () {

		// A fresh instance on each call, so the written JSON reflects only the 75 values copied
		// below.
		MonsterDataSave data = new MonsterDataSave ();
        // Copy order does not matter. Each value reaches the file under its MonsterDataSave field
        // name, so a flag set true appears as "monster1":true.
        data.monster1 = monster1;
        data.monster2 = monster2;
        data.monster3 = monster3;
        data.monster4 = monster4;
        data.monster5 = monster5;
        data.monster6 = monster6;
        data.monster7 = monster7;
        data.monster8 = monster8;
        data.monster9 = monster9;
        data.monster10 = monster10;
        data.monster11 = monster11;
        data.monster12 = monster12;
        data.monster13 = monster13;
        data.monster14 = monster14;
        data.monster15 = monster15;
        data.monster16 = monster16;
        data.monster17 = monster17;
        data.monster18 = monster18;
        data.monster19 = monster19;
        data.monster20 = monster20;
        data.monster21 = monster21;
        data.monster22 = monster22;
        data.monster23 = monster23;
        data.monster24 = monster24;
        data.monster25 = monster25;
        data.monster26 = monster26;
        data.monster27 = monster27;
        data.monster28 = monster28;
        data.monster29 = monster29;
        data.monster30 = monster30;
        data.monster31 = monster31;
        data.monster32 = monster32;
        data.monster33 = monster33;
        data.monster34 = monster34;
        data.monster35 = monster35;
        data.monster36 = monster36;
        data.monster37 = monster37;
        data.monster38 = monster38;
        data.monster39 = monster39;
        data.monster40 = monster40;
        data.monster41 = monster41;
        data.monster42 = monster42;
        data.monster43 = monster43;
        data.monster44 = monster44;
        data.monster45 = monster45;
        data.monster46 = monster46;
        data.monster47 = monster47;
        data.monster48 = monster48;
        data.monster49 = monster49;
        data.monster50 = monster50;
        data.monster51 = monster51;
        data.monster52 = monster52;
        data.monster53 = monster53;
        data.monster54 = monster54;
        data.monster55 = monster55;
        data.monster56 = monster56;
        data.monster57 = monster57;
        data.monster58 = monster58;
        data.monster59 = monster59;
        data.monster60 = monster60;
        data.monster61 = monster61;
        data.monster62 = monster62;
        data.monster63 = monster63;
        data.monster64 = monster64;
        data.monster65 = monster65;
        data.monster66 = monster66;
        data.monster67 = monster67;
        data.monster68 = monster68;
        data.monster69 = monster69;
        data.monster70 = monster70;
        data.monster71 = monster71;
        data.monster72 = monster72;
        data.monster73 = monster73;
        data.monster74 = monster74;
        data.monster75 = monster75;

        // WriteAllText creates or fully replaces the file, so the last Save wins. The path string
        // must match the one Load checks. IO errors such as a full disk surface as exceptions from
        // this call. The .dat file holds plain JSON text.
        File.WriteAllText (Application.persistentDataPath + "/monsterData.dat", JsonUtility.ToJson (data));
	}

	/// <summary>
	/// Replaces all 75 statics with the stored values when the file exists. When it does not, the
	/// statics keep whatever values they already had, false on a first run.
	/// </summary>
	public void Load () {

		// The existence check is the only guard: an unreadable or malformed file makes ReadAllText
		// or FromJson throw, which ends the load started from Start.
		if (File.Exists (Application.persistentDataPath + "/monsterData.dat")) {
			// FromJson builds a MonsterDataSave with default fields and fills only the keys
			// present in the text, so a key missing from the file reads as false.
			MonsterDataSave data = JsonUtility.FromJson<MonsterDataSave> (File.ReadAllText (Application.persistentDataPath + "/monsterData.dat"));
            
             // Worked case: a file containing {"monster7":true} sets monster7 true and every other
             // flag false, discarding in-memory true values that were never saved.
             monster1 = data.monster1;
             monster2 = data.monster2;
             monster3 = data.monster3;
             monster4 = data.monster4;
             monster5 = data.monster5;
             monster6 = data.monster6;
             monster7 = data.monster7;
             monster8 = data.monster8;
             monster9 = data.monster9;
             monster10 = data.monster10;
             monster11 = data.monster11;
             monster12 = data.monster12;
             monster13 = data.monster13;
             monster14 = data.monster14;
             monster15 = data.monster15;
             monster16 = data.monster16;
             monster17 = data.monster17;
             monster18 = data.monster18;
             monster19 = data.monster19;
             monster20 = data.monster20;
             monster21 = data.monster21;
             monster22 = data.monster22;
             monster23 = data.monster23;
             monster24 = data.monster24;
             monster25 = data.monster25;
             monster26 = data.monster26;
             monster27 = data.monster27;
             monster28 = data.monster28;
             monster29 = data.monster29;
             monster30 = data.monster30;
             monster31 = data.monster31;
             monster32 = data.monster32;
             monster33 = data.monster33;
             monster34 = data.monster34;
             monster35 = data.monster35;
             monster36 = data.monster36;
             monster37 = data.monster37;
             monster38 = data.monster38;
             monster39 = data.monster39;
             monster40 = data.monster40;
             monster41 = data.monster41;
             monster42 = data.monster42;
             monster43 = data.monster43;
             monster44 = data.monster44;
             monster45 = data.monster45;
             monster46 = data.monster46;
             monster47 = data.monster47;
             monster48 = data.monster48;
             monster49 = data.monster49;
             monster50 = data.monster50;
             monster51 = data.monster51;
             monster52 = data.monster52;
             monster53 = data.monster53;
             monster54 = data.monster54;
             monster55 = data.monster55;
             monster56 = data.monster56;
             monster57 = data.monster57;
             monster58 = data.monster58;
             monster59 = data.monster59;
             monster60 = data.monster60;
             monster61 = data.monster61;
             monster62 = data.monster62;
             monster63 = data.monster63;
             monster64 = data.monster64;
             monster65 = data.monster65;
             monster66 = data.monster66;
             monster67 = data.monster67;
             monster68 = data.monster68;
             monster69 = data.monster69;
             monster70 = data.monster70;
             monster71 = data.monster71;
             monster72 = data.monster72;
             monster73 = data.monster73;
             monster74 = data.monster74;
             monster75 = data.monster75;

        }
    }


}

/// <summary>
/// Plain serializable mirror of the statics. JsonUtility serializes its public instance fields, and
/// this is the form in which the flags reach the file.
/// </summary>
[System.Serializable]
class MonsterDataSave {

    /// <summary>
    /// Field names are the JSON keys, so renaming one leaves its stored value unread and it comes
    /// back as false.
    /// </summary>
    public bool monster1;
    public bool monster2;
    public bool monster3;
    public bool monster4;
    public bool monster5;
    public bool monster6;
    public bool monster7;
    public bool monster8;
    public bool monster9;
    public bool monster10;
    public bool monster11;
    public bool monster12;
    public bool monster13;
    public bool monster14;
    public bool monster15;
    public bool monster16;
    public bool monster17;
    public bool monster18;
    public bool monster19;
    public bool monster20;
    public bool monster21;
    public bool monster22;
    public bool monster23;
    public bool monster24;
    public bool monster25;
    public bool monster26;
    public bool monster27;
    public bool monster28;
    public bool monster29;
    public bool monster30;
    public bool monster31;
    public bool monster32;
    public bool monster33;
    public bool monster34;
    public bool monster35;
    public bool monster36;
    public bool monster37;
    public bool monster38;
    public bool monster39;
    public bool monster40;
    public bool monster41;
    public bool monster42;
    public bool monster43;
    public bool monster44;
    public bool monster45;
    public bool monster46;
    public bool monster47;
    public bool monster48;
    public bool monster49;
    public bool monster50;
    public bool monster51;
    public bool monster52;
    public bool monster53;
    public bool monster54;
    public bool monster55;
    public bool monster56;
    public bool monster57;
    public bool monster58;
    public bool monster59;
    public bool monster60;
    public bool monster61;
    public bool monster62;
    public bool monster63;
    public bool monster64;
    public bool monster65;
    public bool monster66;
    public bool monster67;
    public bool monster68;
    public bool monster69;
    public bool monster70;
    public bool monster71;
    public bool monster72;
    public bool monster73;
    public bool monster74;
    /// <summary>
    /// Pairs with the static monster75. A field without copy lines in Save and Load is written as
    /// false and ignored on read.
    /// </summary>
    public bool monster75;
}
