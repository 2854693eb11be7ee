/*
 * Plays a timed conversation of speech bubbles before a fight, then reveals the fight button.
 * Start reads the bubble count from whichever manager matches LevelData's endless flag and
 * chapter, shows bubble 0 and starts a coroutine. Every two seconds the coroutine advances the
 * shared convo counter and builds the next bubble from that manager's per-index sprite, name and
 * text. Update watches the same counter and, when it equals convoMax, plays the monster sound and
 * enables the fight button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Dialog : MonoBehaviour {
	/// <summary>
	/// Taken from the AudioManager singleton in Awake, so AudioManager.instance must already be set
	/// by the time this Awake runs.
	/// </summary>
	AudioManager audioManager;
	public EndlessManager endlessManager;
	public ChapterOneManager levelManager;
	public ChapterTwoManager levelManager2;
	public ChapterThreeManager levelManager3;
	public ChapterFourManager levelManager4;
	public GameObject thisGameObject;
	public GameObject characterDialogRight;
	Sprite characterRight;
	Text textRight;
	public GameObject characterDialogLeft;
	Sprite characterLeft;
	Text textLeft;
	public GameObject fightButton;
	/// <summary>
	/// Index of the latest bubble shown. Start shows index 0, the coroutine raises it to convoMax,
	/// and Update pushes it to convoMax + 1 once the fight button has been shown.
	/// </summary>
	private int convo = 0;
	/// <summary>
	/// The inspector value is kept only when no branch in Start matches, for example a chapter
	/// outside 1 to 4 with endless mode off; otherwise Start overwrites it from the chosen manager.
	/// </summary>
	public int convoMax;
	public Sprite test;

	void Awake (){
		audioManager = AudioManager.instance;
	}

	void Start () {
		// Endless mode wins over the chapter: each chapter branch also requires endlessMode to be
		// false, so at most one of these assignments runs.
		if (LevelData.endlessMode == true) {
			convoMax = endlessManager.convoMax;
		}
		if (LevelData.chapter == 1 && LevelData.endlessMode == false) {
			convoMax = levelManager.convoMax;
		}
		if (LevelData.chapter == 2 && LevelData.endlessMode == false) {
			convoMax = levelManager2.convoMax;
		}
		if (LevelData.chapter == 3 && LevelData.endlessMode == false) {
			convoMax = levelManager3.convoMax;
		}
		if (LevelData.chapter == 4 && LevelData.endlessMode == false) {
			convoMax = levelManager4.convoMax;
		}
		// Bubble 0 appears at once; the coroutine only builds bubbles 1 and up.
		DialogWorkings (convo);
		StartCoroutine(Conversation ());
	}

	void Update (){
		// With convoMax 4, the coroutine shows bubble 4 about eight seconds after Start and exits
		// its loop, and an Update after that sees 4 == 4. With convoMax 0 the loop never runs and
		// this fires on the first Update.
		if (convo == convoMax) {
			audioManager.PlaySound ("MonsterAppear", false);
			fightButton.SetActive (true);
			// Moves convo past convoMax so the equality fails on every later frame and the sound
			// and button are triggered once.
			convo++;
		}
	}
	IEnumerator Conversation(){
		// Checked after each increment, so the last bubble built has index convoMax and the loop
		// then ends.
		while(convo < convoMax){
			yield return new WaitForSeconds (2);
			convo = convo + 1;
			DialogWorkings (convo);
			print (convo);
		}
	}
	
	/// <summary>
	/// Builds the bubble of that index. Only indices 0 to 4 produce a bubble, so a convoMax above 4
	/// only adds silent two-second waits before the fight button appears.
	/// </summary>
	void DialogWorkings(int bubble){
		if (bubble == 0) {
			// Each bubble is a new instance, so earlier bubbles stay on screen and the
			// conversation builds up under thisGameObject.
			GameObject instObj = Instantiate (characterDialogRight);
			// SetParent keeps the world transform by default, so the local position, rotation and
			// scale set below replace what it computed.
			instObj.transform.SetParent (thisGameObject.transform);
			// The prefab's world position is used as the local position inside the parent, so the
			// template's placement is expected to be set up in those terms.
			instObj.transform.localPosition = characterDialogRight.transform.position;
			instObj.transform.localRotation = characterDialogRight.transform.rotation;
			// Resets the scale that SetParent adjusted to keep the world size, so every bubble
			// keeps the size authored inside the parent.
			instObj.transform.localScale = new Vector3 (1, 1, 1);
			// The manager branches repeat the same steps and differ only in which manager supplies
			// the sprite, name and text. When none matches, the bubble keeps the template's own
			// sprite and text.
			if (LevelData.endlessMode == true) {
				instObj.GetComponent<Image> ().sprite = endlessManager.dialog1Sprite;
				// The template needs at least two Text children. The code expects the message Text
				// to come first and the name Text second in the order GetComponentsInChildren
				// returns them.
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = endlessManager.dialog1Name;
				texts [0].text = endlessManager.dialog1Text;
			}
			if (LevelData.chapter == 1 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager.dialog1Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager.dialog1Name;
				texts [0].text = levelManager.dialog1Text;
			}
			if (LevelData.chapter == 2 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager2.dialog1Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager2.dialog1Name;
				texts [0].text = levelManager2.dialog1Text;
			}
			if (LevelData.chapter == 3 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager3.dialog1Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager3.dialog1Name;
				texts [0].text = levelManager3.dialog1Text;
			}
			if (LevelData.chapter == 4 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager4.dialog1Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager4.dialog1Name;
				texts [0].text = levelManager4.dialog1Text;
			}
		}
		// Odd indices use the left template and even indices the right one, so the speakers
		// alternate sides.
		if (bubble == 1) { 
			GameObject instObj = Instantiate (characterDialogLeft);
			instObj.transform.SetParent (thisGameObject.transform);
			instObj.transform.localPosition = characterDialogLeft.transform.position;
			instObj.transform.localRotation = characterDialogLeft.transform.rotation;
			instObj.transform.localScale = new Vector3 (1, 1, 1);
			if (LevelData.endlessMode == true) {
				instObj.GetComponent<Image> ().sprite = endlessManager.dialog2Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = endlessManager.dialog2Name;
				texts [0].text = endlessManager.dialog2Text;
			}
			if (LevelData.chapter == 1 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager.dialog2Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager.dialog2Name;
				texts [0].text = levelManager.dialog2Text;
			}
			if (LevelData.chapter == 2 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager2.dialog2Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager2.dialog2Name;
				texts [0].text = levelManager2.dialog2Text;
			}
			if (LevelData.chapter == 3 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager3.dialog2Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager3.dialog2Name;
				texts [0].text = levelManager3.dialog2Text;
			}
			if (LevelData.chapter == 4 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager4.dialog2Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager4.dialog2Name;
				texts [0].text = levelManager4.dialog2Text;
			}
		}
		// Bubbles 0 and 1 keep their templates' positions, while bubbles 2 to 4 replace only the
		// height and keep the template's x and z.
		if (bubble == 2) { 
			GameObject instObj = Instantiate (characterDialogRight);
			instObj.transform.SetParent (thisGameObject.transform);
			// Places bubble 2 at height 120 on the right side.
			instObj.transform.localPosition = new Vector3(characterDialogRight.transform.position.x, 120, characterDialogRight.transform.position.z);
			instObj.transform.localRotation = characterDialogRight.transform.rotation;
			instObj.transform.localScale = new Vector3 (1, 1, 1);
			if (LevelData.endlessMode == true) {
				instObj.GetComponent<Image> ().sprite = endlessManager.dialog3Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = endlessManager.dialog3Name;
				texts [0].text = endlessManager.dialog3Text;
			}
			if (LevelData.chapter == 1 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager.dialog3Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager.dialog3Name;
				texts [0].text = levelManager.dialog3Text;
			}
			if (LevelData.chapter == 2 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager2.dialog3Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager2.dialog3Name;
				texts [0].text = levelManager2.dialog3Text;
			}
			if (LevelData.chapter == 3 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager3.dialog3Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager3.dialog3Name;
				texts [0].text = levelManager3.dialog3Text;
			}
			if (LevelData.chapter == 4 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager4.dialog3Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager4.dialog3Name;
				texts [0].text = levelManager4.dialog3Text;
			}
		}
		// Builds bubble 3 on the left from the fourth dialog set of the chosen manager.
		if (bubble == 3) { 
			GameObject instObj = Instantiate (characterDialogLeft);
			instObj.transform.SetParent (thisGameObject.transform);
			// Places bubble 3 at height -45 on the left side.
			instObj.transform.localPosition = new Vector3(characterDialogLeft.transform.position.x, -45, characterDialogLeft.transform.position.z);
			instObj.transform.localRotation = characterDialogLeft.transform.rotation;
			instObj.transform.localScale = new Vector3 (1, 1, 1);
			if (LevelData.endlessMode == true) {
				instObj.GetComponent<Image> ().sprite = endlessManager.dialog4Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = endlessManager.dialog4Name;
				texts [0].text = endlessManager.dialog4Text;
			}
			if (LevelData.chapter == 1 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager.dialog4Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager.dialog4Name;
				texts [0].text = levelManager.dialog4Text;
			}
			if (LevelData.chapter == 2 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager2.dialog4Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager2.dialog4Name;
				texts [0].text = levelManager2.dialog4Text;
			}
			if (LevelData.chapter == 3 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager3.dialog4Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager3.dialog4Name;
				texts [0].text = levelManager3.dialog4Text;
			}
			if (LevelData.chapter == 4 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager4.dialog4Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager4.dialog4Name;
				texts [0].text = levelManager4.dialog4Text;
			}
		}
		// Builds bubble 4 on the right from the fifth dialog set. It is the highest index with
		// content, so bubbles past 4 are never built.
		if (bubble == 4) { 
			GameObject instObj = Instantiate (characterDialogRight);
			instObj.transform.SetParent (thisGameObject.transform);
			// Places bubble 4 at height -210 on the right, the lowest of the fixed heights 120,
			// -45 and -210.
			instObj.transform.localPosition = new Vector3(characterDialogRight.transform.position.x, -210, characterDialogRight.transform.position.z);
			instObj.transform.localRotation = characterDialogRight.transform.rotation;
			instObj.transform.localScale = new Vector3 (1, 1, 1);
			if (LevelData.endlessMode == true) {
				instObj.GetComponent<Image> ().sprite = endlessManager.dialog5Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = endlessManager.dialog5Name;
				texts [0].text = endlessManager.dialog5Text;
			}
			if (LevelData.chapter == 1 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager.dialog5Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager.dialog5Name;
				texts [0].text = levelManager.dialog5Text;
			}
			if (LevelData.chapter == 2 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager2.dialog5Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager2.dialog5Name;
				texts [0].text = levelManager2.dialog5Text;
			}
			if (LevelData.chapter == 3 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager3.dialog5Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager3.dialog5Name;
				texts [0].text = levelManager3.dialog5Text;
			}
			if (LevelData.chapter == 4 && LevelData.endlessMode == false) {
				instObj.GetComponent<Image> ().sprite = levelManager4.dialog5Sprite;
				Text[] texts = instObj.GetComponentsInChildren<Text> ();
				texts [1].text = levelManager4.dialog5Name;
				texts [0].text = levelManager4.dialog5Text;
			}
		}
	}
}
