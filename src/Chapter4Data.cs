/*
 * Keeps 25 per-level flags in static fields that any code can read or set, and stores them as JSON
 * in a file under Application.persistentDataPath. Start calls Load, so saved flags replace the
 * in-memory ones when the component starts. Save must be called explicitly to write them. Both
 * methods copy the flags field by field through Chapter4DataSave, because JsonUtility does not
 * serialize static fields.
 */
using System;
using UnityEngine;
using System.IO;

public class Chapter4Data : MonoBehaviour {

	/// <summary>
	/// Static, so every instance of this component shares the same flags. They stay false until
	/// Load or other code sets them.
	/// </summary>
	public static bool level1;
	public static bool level2;
	public static bool level3;
	public static bool level4;		
	public static bool level5;
	public static bool level6;
	public static bool level7;
	public static bool level8;
	public static bool level9;
	public static bool level10;
	public static bool level11;
	public static bool level12;
	public static bool level13;
	public static bool level14;
	public static bool level15;
	public static bool level16;
	public static bool level17;
	public static bool level18;
	public static bool level19;
	public static bool level20;
	public static bool level21;
	public static bool level22;
	public static bool level23;
	public static bool level24;
	public static bool level25;
	
	void Start() {
		Load ();
	}

	public void Save() {
				
		// File.Create creates the file or truncates an existing one, so each save fully replaces
		// the earlier contents.
		FileStream ch4File = File.Create(Application.persistentDataPath + "/Chapter4Data.dat");
		
		Chapter4DataSave ch4Save = new Chapter4DataSave();
		ch4Save.level1 = level1;
		ch4Save.level2 = level2;
		ch4Save.level3 = level3;
		ch4Save.level4 = level4;
		ch4Save.level5 = level5;
		ch4Save.level6 = level6;
		ch4Save.level7 = level7;
		ch4Save.level8 = level8;
		ch4Save.level9 = level9;
		ch4Save.level10 = level10;
		ch4Save.level11 = level11;
		ch4Save.level12 = level12;
		ch4Save.level13 = level13;
		ch4Save.level14 = level14;
		ch4Save.level15 = level15;
		ch4Save.level16 = level16;
		ch4Save.level17 = level17;
		ch4Save.level18 = level18;
		ch4Save.level19 = level19;
		ch4Save.level20 = level20;
		ch4Save.level21 = level21;
		ch4Save.level22 = level22;
		ch4Save.level23 = level23;
		ch4Save.level24 = level24;
		ch4Save.level25 = level25;
		
		StreamWriter ch4 = new StreamWriter(ch4File);
		ch4.Write(JsonUtility.ToJson(ch4Save));
		// Flush moves the writer's buffered text into the stream before the stream is closed.
		// Without it, the file could be left empty or partly written.
		ch4.Flush();
		ch4File.Close();
	}
	
	public void Load() {
		// When no file exists, the flags keep their current values.
		if (File.Exists(Application.persistentDataPath + "/Chapter4Data.dat") ) {
			FileStream ch4File = File.Open(Application.persistentDataPath + "/Chapter4Data.dat",FileMode.Open);
			StreamReader ch4 = new StreamReader(ch4File);
			string ch4Json = ch4.ReadToEnd();
			
			// The whole text is read before the file is closed, so parsing does not depend on the
			// open stream.
			ch4File.Close();

			Chapter4DataSave ch4Save;
			// Malformed JSON throws ArgumentException. On that or on a null result, Load returns
			// with every flag unchanged rather than applying part of the data.
			try {
				ch4Save = JsonUtility.FromJson<Chapter4DataSave>(ch4Json);
			} catch (ArgumentException) {
				return;
			}
			if (ch4Save == null) {
				return;
			}

			// A key missing from the JSON leaves that field false in ch4Save, so the matching flag
			// is reset to false here.
			level1 = ch4Save.level1;
			level2 = ch4Save.level2;
			level3 = ch4Save.level3;
			level4 = ch4Save.level4;
			level5 = ch4Save.level5;
			level6 = ch4Save.level6;
			level7 = ch4Save.level7;
			level8 = ch4Save.level8;
			level9 = ch4Save.level9;
			level10 = ch4Save.level10;
			level11 = ch4Save.level11;
			level12 = ch4Save.level12;
			level13 = ch4Save.level13;
			level14 = ch4Save.level14;
			level15 = ch4Save.level15;
			level16 = ch4Save.level16;
			level17 = ch4Save.level17;
			level18 = ch4Save.level18;
			level19 = ch4Save.level19;
			level20 = ch4Save.level20;
			level21 = ch4Save.level21;
			level22 = ch4Save.level22;
			level23 = ch4Save.level23;
			level24 = ch4Save.level24;
			level25 = ch4Save.level25;
		}
	}
}

/// <summary>
/// JsonUtility writes only the public fields of this Serializable class; each levelN matches the
/// static flag of the same name.
/// </summary>
[Serializable]
class Chapter4DataSave {
	public bool level1;
	public bool level2;
	public bool level3;
	public bool level4;
	public bool level5;
	public bool level6;
	public bool level7;
	public bool level8;
	public bool level9;
	public bool level10;
	public bool level11;
	public bool level12;
	public bool level13;
	public bool level14;
	public bool level15;
	public bool level16;
	public bool level17;
	public bool level18;
	public bool level19;
	public bool level20;
	public bool level21;
	public bool level22;
	public bool level23;
	public bool level24;
	public bool level25;
}
