/*
 * Drives a four-chapter level-select screen. Awake finds the LevelData component under
 * "GameManagers", caches the AudioManager and enables level buttons from per-chapter unlock flags.
 * Start loads the level data, caches and hides the level panel, then runs the unlock pass again. A
 * chapter button records a level number and chapter and fills the info panel. Play then copies
 * these into LevelData's static fields, saves, and loads that chapter's scene, or shows the
 * out-of-lives prompt when no lives remain. A rewarded ad can add a life through a result
 * callback.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelManager1 : MonoBehaviour
{
	/// <summary>
	/// Found in Awake as a child component of the "GameManagers" object. If that object is absent,
	/// GameObject.Find returns null and Awake throws.
	/// </summary>
	private LevelData levelData;
	private AudioManager audioManager;

	[Serializable]
	public class StoryMode
	{
		/// <summary>
		/// Chapter buttons index this array with fixed indices 0 to 3, so it needs at least four
		/// entries for all four buttons to work.
		/// </summary>
		public LevelManager1.Chapters[] vChapter;
	}

	[Serializable]
	public class Chapters
	{
		public int order = 1;

		public string name = string.Empty;

		/// <summary>
		/// Indexed directly by the level argument of a chapter button, so that argument must be
		/// below this array's length.
		/// </summary>
		public LevelManager1.Levels[] vLevels = new LevelManager1.Levels[0];

		public string[] UnlockNextChapter = new string[0];
	}

	[Serializable]
	public class Levels
	{
		/// <summary>
		/// Shown after the "N - " prefix in the level number text, for example "Chapter 2\n2 - 4".
		/// </summary>
		public int order;

		/// <summary>
		/// Only printed to the console by chapter buttons two to four. It is not tied in code to
		/// the computed levelId.
		/// </summary>
		public int ID;

		public int Chapter;

		[TextArea(2, 2)]
		public string name = string.Empty;

		[TextArea(5, 6)]
		public string description = string.Empty;
	}

	/// <summary>
	/// Unity serializes this public field, so the chapter and level text read by the buttons comes
	/// from serialized scene or prefab data, not from code.
	/// </summary>
	public LevelManager1.StoryMode vStoryMode;

	/// <summary>
	/// Cached in Start because GameObject.Find cannot find an object once it has been deactivated.
	/// Chapter buttons and CloseLevel use this reference, so they need Start to have run first.
	/// </summary>
	private GameObject LevelPanel;

	/// <summary>
	/// Set together with the panel's active state by the chapter buttons and CloseLevel.
	/// </summary>
	public bool levelPanelActive;

	/// <summary>
	/// Global level number, computed as the chapter offset plus level plus one. Offsets are 0, 25,
	/// 50 and 75. ChapterTwoButton(3) gives 3 + 25 + 1 = 29. It stays 0 until a chapter button is
	/// pressed.
	/// </summary>
	private int levelId;

	/// <summary>
	/// Chapter number 1 to 4 set by the last chapter button pressed. Play uses it to pick the
	/// scene.
	/// </summary>
	private int chapterId;

	public Text levelNbr;

	public Text levelInfoName;

	public Text levelInfoDesc;

	/// <summary>
	/// Out-of-lives prompt. Play shows it; BuyLives, CloseNoLives and a finished ad hide it.
	/// </summary>
	public GameObject noLives;

	public GameObject livesMenu;

	/// <summary>
	/// Shown only when the ad result is Failed, and hidden again by CloseNoAds.
	/// </summary>
	public GameObject noAds;

	public float speed = 20f;

	private void Awake()
	{
		GameObject gameManagers = GameObject.Find("GameManagers");
		// GetComponentInChildren also searches the "GameManagers" object itself, and returns the
		// first LevelData it finds.
		this.levelData = (LevelData)gameManagers.GetComponentInChildren(typeof(LevelData));
		this.audioManager = AudioManager.instance;
		// The first unlock pass runs here, before LevelData.Load is called in Start.
		this.LoadChapterData();
	}

	private void Start()
	{
		// Loads before the second unlock pass below, so that pass reads the chapter flags as they
		// stand after this load.
		this.levelData.Load();
		// GameObject.Find only returns active objects, so "LevelPanel" must be active in the scene
		// when Start runs. It is hidden straight after being cached.
		this.LevelPanel = GameObject.Find("LevelPanel");
		this.LevelPanel.SetActive(false);
		this.LoadChapterData();
	}

	/// <summary>
	/// Each of the four chapter buttons records the chosen level for Play and fills the info panel.
	/// Only the chapter, its ID offset and title prefix, and the ID log of buttons two to four differ.
	/// </summary>
	public void ChapterOneButton(int level)
	{
		int chapterIndex = 0;
		// Chapter one has no offset: button argument 0 becomes level 1 and argument 24 becomes
		// level 25.
		this.levelId = level + 1;
		this.chapterId = 1;
		this.LevelPanel.SetActive(true);
		this.levelPanelActive = true;
		// The chapter index is always chapterId minus one. The level index must be within the
		// chapter's vLevels array.
		this.levelNbr.text = "Chapter 1\n1 - " + this.vStoryMode.vChapter[chapterIndex].vLevels[level].order.ToString();
		this.levelInfoName.text = string.Empty + this.vStoryMode.vChapter[chapterIndex].vLevels[level].name.ToString();
		this.levelInfoDesc.text = string.Empty + this.vStoryMode.vChapter[chapterIndex].vLevels[level].description.ToString();
	}

	public void ChapterTwoButton(int level)
	{
		int chapterIndex = 1;
		// Offset 25 places chapter two after chapter one's levels. Argument 0 gives 26.
		this.levelId = level + 25 + 1;
		this.chapterId = 2;
		this.LevelPanel.SetActive(true);
		this.levelPanelActive = true;
		// Logs the ID configured in vLevels, which can be compared with the computed levelId.
		print(this.vStoryMode.vChapter[chapterIndex].vLevels[level].ID);
		this.levelNbr.text = "Chapter 2\n2 - " + this.vStoryMode.vChapter[chapterIndex].vLevels[level].order.ToString();
		this.levelInfoName.text = string.Empty + this.vStoryMode.vChapter[chapterIndex].vLevels[level].name.ToString();
		this.levelInfoDesc.text = string.Empty + this.vStoryMode.vChapter[chapterIndex].vLevels[level].description.ToString();
	}

	public void ChapterThreeButton(int level)
	{
		int chapterIndex = 2;
		// Argument 0 gives 51.
		this.levelId = level + 50 + 1;
		this.chapterId = 3;
		this.LevelPanel.SetActive(true);
		this.levelPanelActive = true;
		print(this.vStoryMode.vChapter[chapterIndex].vLevels[level].ID);
		this.levelNbr.text = "Chapter 3\n3 - " + this.vStoryMode.vChapter[chapterIndex].vLevels[level].order.ToString();
		this.levelInfoName.text = string.Empty + this.vStoryMode.vChapter[chapterIndex].vLevels[level].name.ToString();
		this.levelInfoDesc.text = string.Empty + this.vStoryMode.vChapter[chapterIndex].vLevels[level].description.ToString();
	}

	public void ChapterFourButton(int level)
	{
		int chapterIndex = 3;
		// Argument 0 gives 76, and argument 24 gives 100.
		this.levelId = level + 75 + 1;
		this.chapterId = 4;
		this.LevelPanel.SetActive(true);
		this.levelPanelActive = true;
		print(this.vStoryMode.vChapter[chapterIndex].vLevels[level].ID);
		this.levelNbr.text = "Chapter 4\n4 - " + this.vStoryMode.vChapter[chapterIndex].vLevels[level].order.ToString();
		this.levelInfoName.text = string.Empty + this.vStoryMode.vChapter[chapterIndex].vLevels[level].name.ToString();
		this.levelInfoDesc.text = string.Empty + this.vStoryMode.vChapter[chapterIndex].vLevels[level].description.ToString();
	}

	public void CloseLevel()
	{
		// Re-reads the AudioManager singleton, which refreshes the reference Play uses for its
		// click sound.
		this.audioManager = AudioManager.instance;
		this.LevelPanel.SetActive(false);
		this.levelPanelActive = false;
	}

	public void Play()
	{
		// The click sound plays before the lives check, so it plays in both branches.
		this.audioManager.PlaySound("ButtonClick", false);
		if (LifeData.lives > 0)
		{
			// Copies the selection into LevelData's static fields and then saves, so the chosen
			// level and chapter are stored before the scene changes.
			LevelData.currentLevel = this.levelId;
			LevelData.chapter = this.chapterId;
			this.levelData.Save();
			this.levelData.Load();
			// Each chapter number maps to one scene name, and loading by name needs that scene in
			// the build. If no chapter button was pressed, chapterId is 0, no branch matches, and
			// no scene loads even though the save has already run.
			if (this.chapterId == 1)
			{
				SceneManager.LoadScene("ChapterOne");
			}
			if (this.chapterId == 2)
			{
				SceneManager.LoadScene("ChapterTwo");
			}
			if (this.chapterId == 3)
			{
				SceneManager.LoadScene("ChapterThree");
			}
			if (this.chapterId == 4)
			{
				SceneManager.LoadScene("ChapterFour");
			}
		}
		else
		{
			// The panel and the selection stay as they are, so Play can be pressed again once a
			// life has been added.
			this.noLives.SetActive(true);
		}
	}

	public void WatchVideo()
	{
		// The result arrives later through HandleShowResult rather than as a return value of Show.
		ShowOptions showOptions = new ShowOptions();
		showOptions.resultCallback = this.HandleShowResult;
		// Shows the Unity Ads placement "rewardedVideo".
		Advertisement.Show("rewardedVideo", showOptions);
	}

	/// <summary>
	/// Only a Finished result grants a life. Skipped only logs, and Failed also shows the noAds
	/// prompt.
	/// </summary>
	private void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Failed:
			Debug.LogError("The ad failed to be shown.");
			this.noAds.SetActive(true);
			break;
		case ShowResult.Skipped:
			Debug.Log("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Finished:
			Debug.Log("The ad was successfully shown.");
			// Adds a life and closes the out-of-lives prompt, but does not start the level. The
			// player must press Play again, and Play then rechecks LifeData.lives.
			LivesTimingManagement.AddLife();
			this.CloseNoLives();
			break;
		}
	}

	/// <summary>
	/// Swaps the out-of-lives prompt for the lives menu.
	/// </summary>
	public void BuyLives()
	{
		this.livesMenu.SetActive(true);
		this.noLives.SetActive(false);
	}

	public void CloseNoLives()
	{
		this.noLives.SetActive(false);
	}

	public void CloseNoAds()
	{
		this.noAds.SetActive(false);
	}

	/// <summary>
	/// Each flag levelN of a chapter's data class enables the button for the next level, named
	/// "chapter-(N+1)". level25 enables the first button of the next chapter. Buttons are only ever
	/// set to interactable here, never disabled, so a locked button depends on its initial state in
	/// the scene. Button "1-1" is never touched. Every target name must belong to an active object
	/// with a Button component, or the lookup throws a NullReferenceException.
	/// </summary>
	private void LoadChapterData()
	{
		if (Chapter1Data.level1)
		{
			// Completing level 1-1 (Chapter1Data.level1) unlocks button "1-2".
			GameObject.Find("1-2").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level2)
		{
			GameObject.Find("1-3").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level3)
		{
			GameObject.Find("1-4").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level4)
		{
			GameObject.Find("1-5").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level5)
		{
			GameObject.Find("1-6").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level6)
		{
			GameObject.Find("1-7").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level7)
		{
			GameObject.Find("1-8").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level8)
		{
			GameObject.Find("1-9").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level9)
		{
			GameObject.Find("1-10").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level10)
		{
			GameObject.Find("1-11").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level11)
		{
			GameObject.Find("1-12").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level12)
		{
			GameObject.Find("1-13").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level13)
		{
			GameObject.Find("1-14").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level14)
		{
			GameObject.Find("1-15").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level15)
		{
			GameObject.Find("1-16").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level16)
		{
			GameObject.Find("1-17").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level17)
		{
			GameObject.Find("1-18").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level18)
		{
			GameObject.Find("1-19").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level19)
		{
			GameObject.Find("1-20").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level20)
		{
			GameObject.Find("1-21").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level21)
		{
			GameObject.Find("1-22").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level22)
		{
			GameObject.Find("1-23").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level23)
		{
			GameObject.Find("1-24").GetComponent<Button>().interactable = true;
		}
		if (Chapter1Data.level24)
		{
			GameObject.Find("1-25").GetComponent<Button>().interactable = true;
		}
		// Chapter boundary: the last level flag of chapter one unlocks the first button of chapter
		// two.
		if (Chapter1Data.level25)
		{
			GameObject.Find("2-1").GetComponent<Button>().interactable = true;
		}
		// From here the flags come from Chapter2Data and follow the same pattern;
		// Chapter2Data.level1 unlocks "2-2".
		if (Chapter2Data.level1)
		{
			GameObject.Find("2-2").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level2)
		{
			GameObject.Find("2-3").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level3)
		{
			GameObject.Find("2-4").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level4)
		{
			GameObject.Find("2-5").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level5)
		{
			GameObject.Find("2-6").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level6)
		{
			GameObject.Find("2-7").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level7)
		{
			GameObject.Find("2-8").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level8)
		{
			GameObject.Find("2-9").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level9)
		{
			GameObject.Find("2-10").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level10)
		{
			GameObject.Find("2-11").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level11)
		{
			GameObject.Find("2-12").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level12)
		{
			GameObject.Find("2-13").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level13)
		{
			GameObject.Find("2-14").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level14)
		{
			GameObject.Find("2-15").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level15)
		{
			GameObject.Find("2-16").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level16)
		{
			GameObject.Find("2-17").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level17)
		{
			GameObject.Find("2-18").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level18)
		{
			GameObject.Find("2-19").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level19)
		{
			GameObject.Find("2-20").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level20)
		{
			GameObject.Find("2-21").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level21)
		{
			GameObject.Find("2-22").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level22)
		{
			GameObject.Find("2-23").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level23)
		{
			GameObject.Find("2-24").GetComponent<Button>().interactable = true;
		}
		if (Chapter2Data.level24)
		{
			GameObject.Find("2-25").GetComponent<Button>().interactable = true;
		}
		// The last flag of chapter two unlocks "3-1".
		if (Chapter2Data.level25)
		{
			GameObject.Find("3-1").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level1)
		{
			GameObject.Find("3-2").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level2)
		{
			GameObject.Find("3-3").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level3)
		{
			GameObject.Find("3-4").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level4)
		{
			GameObject.Find("3-5").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level5)
		{
			GameObject.Find("3-6").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level6)
		{
			GameObject.Find("3-7").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level7)
		{
			GameObject.Find("3-8").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level8)
		{
			GameObject.Find("3-9").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level9)
		{
			GameObject.Find("3-10").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level10)
		{
			GameObject.Find("3-11").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level11)
		{
			GameObject.Find("3-12").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level12)
		{
			GameObject.Find("3-13").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level13)
		{
			GameObject.Find("3-14").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level14)
		{
			GameObject.Find("3-15").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level15)
		{
			GameObject.Find("3-16").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level16)
		{
			GameObject.Find("3-17").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level17)
		{
			GameObject.Find("3-18").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level18)
		{
			GameObject.Find("3-19").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level19)
		{
			GameObject.Find("3-20").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level20)
		{
			GameObject.Find("3-21").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level21)
		{
			GameObject.Find("3-22").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level22)
		{
			GameObject.Find("3-23").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level23)
		{
			GameObject.Find("3-24").GetComponent<Button>().interactable = true;
		}
		if (Chapter3Data.level24)
		{
			GameObject.Find("3-25").GetComponent<Button>().interactable = true;
		}
		// The last flag of chapter three unlocks "4-1".
		if (Chapter3Data.level25)
		{
			GameObject.Find("4-1").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level1)
		{
			GameObject.Find("4-2").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level2)
		{
			GameObject.Find("4-3").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level3)
		{
			GameObject.Find("4-4").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level4)
		{
			GameObject.Find("4-5").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level5)
		{
			GameObject.Find("4-6").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level6)
		{
			GameObject.Find("4-7").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level7)
		{
			GameObject.Find("4-8").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level8)
		{
			GameObject.Find("4-9").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level9)
		{
			GameObject.Find("4-10").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level10)
		{
			GameObject.Find("4-11").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level11)
		{
			GameObject.Find("4-12").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level12)
		{
			GameObject.Find("4-13").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level13)
		{
			GameObject.Find("4-14").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level14)
		{
			GameObject.Find("4-15").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level15)
		{
			GameObject.Find("4-16").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level16)
		{
			GameObject.Find("4-17").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level17)
		{
			GameObject.Find("4-18").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level18)
		{
			GameObject.Find("4-19").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level19)
		{
			GameObject.Find("4-20").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level20)
		{
			GameObject.Find("4-21").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level21)
		{
			GameObject.Find("4-22").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level22)
		{
			GameObject.Find("4-23").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level23)
		{
			GameObject.Find("4-24").GetComponent<Button>().interactable = true;
		}
		if (Chapter4Data.level24)
		{
			GameObject.Find("4-25").GetComponent<Button>().interactable = true;
		}
		// The last flag of chapter four looks up a button named "5-1", following the same
		// chapter-boundary pattern.
		if (Chapter4Data.level25)
		{
			GameObject.Find("5-1").GetComponent<Button>().interactable = true;
		}
	}
}
