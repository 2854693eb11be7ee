/*
 * Runs a story-mode chapter map. Each level node is given a sprite for its state, hidden or shown,
 * and joined to the next node by lines. Clicking a node opens a detail panel, and Play stores the
 * chosen level and chapter, then loads that chapter's scene. Completion flags are copied from
 * static per-chapter data into the serialized level tree by LoadChapterData. That method runs in
 * Awake and again in Start after levelData.Load(), before DrawChapter renders the map. Update and
 * ChapterOneButton fill the selection fields (vCurrentSelected, levelId, chapterId), and Play,
 * CloseLevel and CompleteLevel read or clear them. With no lives left, a panel offers a rewarded
 * ad whose Finished result adds a life.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class LevelManager1Ord : MonoBehaviour
{
    /// <summary>
    /// Root of the map data edited in the inspector. GetNextLevelPosition indexes vChapter by order
    /// - 1, so the chapter at index i must have order i + 1.
    /// </summary>
    [System.Serializable]
    public class StoryMode1
    {
        public Chapters1[] vChapter; 
    }

    [System.Serializable]
    public class Chapters1
    {
        /// <summary>
        /// One-based chapter number. Besides the indexing rule above, GetLevelByObject copies it
        /// into each clicked level's Chapter, which then picks the scene in Play.
        /// </summary>
        public int order = 1;
        public string name = string.Empty;
		public Levels1[] vLevels = new Levels1[0];
        /// <summary>
        /// Chapter numbers written as strings. Blank or whitespace entries are skipped. Any other
        /// entry goes through int.Parse and is used as index number - 1 into vChapter, so it must
        /// name an existing chapter. That chapter's vLevels[0] is the node that gets unlocked.
        /// </summary>
        public string[] UnlockNextChapter = new string[0];
    }

    [System.Serializable]
    public class Levels1
    {

        /// <summary>
        /// One-based position inside the chapter. The last level is the one whose order equals the
        /// vLevels count, and the following level is found by matching order + 1.
        /// </summary>
        public int order;
        /// <summary>
        /// Copied into levelId on a click and written to LevelData.currentLevel by Play.
        /// </summary>
        public int ID;
        [TextArea(2, 2)]
        public string name = string.Empty;
        [TextArea(5, 6)]
        public string description = string.Empty;
        public string score = "0";
        /// <summary>
        /// The node's scene object. Clicks are matched against it by reference, its children are
        /// destroyed on each redraw, and the name of its SpriteRenderer's sprite decides whether a
        /// click opens the panel.
        /// </summary>
        public GameObject vObject;
        /// <summary>
        /// Created on vObject by DrawChapter for the node's first outgoing line, then reused on
        /// later redraws.
        /// </summary>
        public LineRenderer vLineRenderer;
        public bool Completed = false;
        /// <summary>
        /// Keeps a node visible before anything in its chapter is completed. GetNextLevelPosition
        /// sets it on a chapter's first level once the final level of a chapter that lists it is
        /// completed.
        /// </summary>
        public bool CanShow = false;
        /// <summary>
        /// Overwritten with the owning chapter's order each time GetLevelByObject finds this level.
        /// </summary>
        public int Chapter;
    }

    private LevelData levelData;
    private  AudioManager audioManager;
    private  LevelManager1Ord levelManager;

    public StoryMode1 vStoryMode;
    public GameObject LineBTWChapter;
    public GameObject EmptyGameObject;

    private GameObject LevelPanel;

    /// <summary>
    /// Non-null while the panel is open from a node click. Update ignores clicks while it is set,
    /// and CloseLevel and CompleteLevel clear it.
    /// </summary>
    private Levels1 vCurrentSelected;
    /// <summary>
    /// The "FrontPanel" child of LevelPanel. Update finds its text fields by child-name paths under
    /// it.
    /// </summary>
    private Transform vPanel;
    public float speed = 20f;
    Ray ray;
    RaycastHit hit;
    /// <summary>
    /// Mirrors LevelPanel's active state. Every method that shows or hides the panel updates it
    /// too.
    /// </summary>
    public bool levelPanelActive = false;

    /// <summary>
    /// The pending selection that Play hands on to LevelData. Click selection stores the level's ID
    /// here; ChapterOneButton stores its array index instead.
    /// </summary>
    int levelId;
    int chapterId;

    public Text levelNbr;
    public Text levelInfoName;
    public Text levelInfoDesc;
    public GameObject noLives;
    public GameObject livesMenu;
    public GameObject noAds;

    void Awake()
    {
        // GameObject.Find returns only active objects, so "GameManagers" must be active in the
        // scene at Awake.
        GameObject gmanager = GameObject.Find("GameManagers");

        levelData = (LevelData)gmanager.GetComponentInChildren(typeof(LevelData));

        audioManager = AudioManager.instance;
        levelManager = this;

        // Applies stored completion flags as early as possible. Start repeats this after
        // levelData.Load().
        LoadChapterData();
    }

    // Use this for initialization
    void Start () {

        // Runs before the second LoadChapterData call, so whatever state it restores is in place
        // when the flags are copied and the map is drawn.
        levelData.Load();

        // GameObject.Find cannot see inactive objects, so LevelPanel must start active in the
        // scene. It is hidden straight after its "FrontPanel" child is looked up.
        LevelPanel = GameObject.Find("LevelPanel");
        vPanel = LevelPanel.transform.FindChild("FrontPanel");
        LevelPanel.SetActive(false);

        // LoadChapterData only ever sets Completed to true, so repeating it after Awake leaves
        // already-set levels unchanged.
        LoadChapterData();

        DrawChapter();
    }
	
	// Update is called once per frame
	void Update ()
    {
            ray = Camera.main.ScreenPointToRay(Input.mousePosition);

        // Physics.Raycast tests only 3D colliders, so a node is clickable only if it carries a 3D
        // collider.
        if (Physics.Raycast(ray, out hit))
        {
            if (Input.GetMouseButtonDown(0))
            {
                if (vCurrentSelected == null)
                {
                    // Maps the clicked collider's GameObject back to its Levels1 entry, refreshing
                    // its Chapter number as a side effect.
                    Levels1 level = GetLevelByObject(hit.collider.gameObject);

                    // The sprite name acts as the node's state as set by DrawChapter: "LevelNode"
                    // is available and "LevelNode2" is completed. Both branches fill the panel the
                    // same way, so locked "LevelNode3" nodes never open it.
                    if (level.vObject.GetComponent<SpriteRenderer>().sprite.name == "LevelNode")
                    {
                        audioManager.PlaySound("ButtonClick", false);

                        vCurrentSelected = level;

                        LevelPanel.SetActive(true);
                        levelPanelActive = true;

                        // The heading shows the chapter, then chapter and level order. For
                        // example, chapter 2, order 5 gives "Chapter 2" on one line and "2 - 5"
                        // below it.
                        vPanel.FindChild("LevelNbr").FindChild("Text").GetComponent<Text>().text = "Chapter " + level.Chapter.ToString() + "\n" + level.Chapter.ToString() + " - " + level.order.ToString();

                        vPanel.FindChild("LevelInfo").FindChild("Name").GetComponent<Text>().text = level.name;
                        vPanel.FindChild("LevelInfo").FindChild("Descr").GetComponent<Text>().text = level.description;

                        levelId = level.ID;
                        chapterId = level.Chapter;
                    }

                    if (level.vObject.GetComponent<SpriteRenderer>().sprite.name == "LevelNode2")
                    {
                        audioManager.PlaySound("ButtonClick", false);

                        vCurrentSelected = level;

                        LevelPanel.SetActive(true);
                        levelPanelActive = true;

                        vPanel.FindChild("LevelNbr").FindChild("Text").GetComponent<Text>().text = "Chapter " + level.Chapter.ToString() + "\n" + level.Chapter.ToString() + " - " + level.order.ToString();

                        vPanel.FindChild("LevelInfo").FindChild("Name").GetComponent<Text>().text = level.name;
                        vPanel.FindChild("LevelInfo").FindChild("Descr").GetComponent<Text>().text = level.description;

                        levelId = level.ID;
                        chapterId = level.Chapter;
                    }
                }
            }
        }        
    }

    /// <summary>
    /// Button hook for chapter 1 that opens the panel without a node click. level is a 0-based
    /// index into the first chapter's vLevels; for example, 4 selects vLevels[4]. That index, not
    /// the level's ID, goes into levelId, and chapterId is fixed to 1. vCurrentSelected is left
    /// untouched.
    /// </summary>
    public void ChapterOneButton(int level)
    {
        int chapter = 0;

        levelId = level;
        chapterId = 1;

        LevelPanel.SetActive(true);
        levelPanelActive = true;

        print(vStoryMode.vChapter[chapter].vLevels[level].ID);

        // Fills the inspector-assigned Text fields rather than the ones under vPanel that Update
        // looks up by name.
        levelNbr.text = "Chapter 1\n1 - " + vStoryMode.vChapter[chapter].vLevels[level].order.ToString();
        levelInfoName.text = string.Empty + vStoryMode.vChapter[chapter].vLevels[level].name.ToString();
        levelInfoDesc.text = string.Empty + vStoryMode.vChapter[chapter].vLevels[level].description.ToString();
    }

    /// <summary>
    /// Hides the panel and clears the selection, so the next click in Update can select a node
    /// again.
    /// </summary>
    public void CloseLevel()
    {
        audioManager = AudioManager.instance;

        LevelPanel.SetActive(false);
        levelPanelActive = false;

        vCurrentSelected = null;
    }

    /// <summary>
    /// Marks the clicked level complete in memory and redraws, so the next node switches to the
    /// available sprite and the lines change color. It needs vCurrentSelected set, which happens
    /// only when the panel was opened by clicking a node in Update.
    /// </summary>
    public void CompleteLevel()
    {
        LevelPanel.SetActive(false);
        levelPanelActive = false;

        vCurrentSelected.Completed = true;
        vCurrentSelected = null;

        DrawChapter();
    }

    /// <summary>
    /// Linear scan over every chapter and level. If several levels share the object, the last match
    /// wins, and the result is null when nothing matches.
    /// </summary>
    private Levels1 GetLevelByObject(GameObject vLevelObject)
    {
        Levels1 vLevelFound = null;

        foreach (Chapters1 vChapter in vStoryMode.vChapter)
        {
            foreach (Levels1 vLevel in vChapter.vLevels)
            {
                if (vLevel.vObject == vLevelObject)
                {
                    vLevelFound = vLevel;
                    vLevelFound.Chapter = vChapter.order;
                }
            }
        }
        return vLevelFound;
    }

    /// <summary>
    /// Returns the world positions the level's outgoing lines should end at, or an empty array when
    /// it has none. It also sets CanShow on the first level of each chapter it unlocks, so calling
    /// it changes state.
    /// </summary>
    public Vector3[] GetNextLevelPosition(Levels1 CuLevel, Chapters1 CuChapter)
    {
        Vector3[] vLevelPositions = new Vector3[0];

        //If the current Level is the Max of the Chapter and the Previous level is Completed take the First of the chapter to unlock
        if (CuLevel.order == vStoryMode.vChapter[CuChapter.order - 1].vLevels.Count() && CuLevel.Completed == true)
        {

            // The array is sized by all entries, blanks included. Skipped blanks leave
            // Vector3.zero slots, which DrawChapter ignores. For example, {"2", " "} gives length
            // 2, with [0] = chapter 2's first node and [1] = zero.
            vLevelPositions = new Vector3[vStoryMode.vChapter[CuChapter.order - 1].UnlockNextChapter.Count()];

            int unlockedCount = 0;

            foreach (string i in vStoryMode.vChapter[CuChapter.order - 1].UnlockNextChapter)
            {                
                    if (i.Trim() != string.Empty)
                    {
                        // The string is a one-based chapter number, so "3" reads vChapter[2].
                        vLevelPositions[unlockedCount] = vStoryMode.vChapter[int.Parse(i) - 1].vLevels[0].vObject.transform.position;

                        // DrawChapter walks chapters in array order, so a forward unlock is set
                        // before the target chapter is drawn and shows up in the same pass.
                        vStoryMode.vChapter[int.Parse(i) - 1].vLevels[0].CanShow = true;

                        unlockedCount++;
                    }             
            }
        }
        else//Else take the Next level 
        {
            // Reached both for non-final levels and for a final level that is not completed. In
            // the second case no level has order + 1, so the result stays empty and no line is
            // drawn.
            foreach (Chapters1 vChapter in vStoryMode.vChapter)
            {
                if (vChapter.order == CuChapter.order)
                {
                    foreach (Levels1 vLevel in vChapter.vLevels)
                    {
                        if (vLevel.order == CuLevel.order + 1)
                        {
                            vLevelPositions = new Vector3[1];
                            vLevelPositions[0] = vLevel.vObject.transform.position;
                        }
                    }
                }
            }
        }
        
        return vLevelPositions;
    }

    /// <summary>
    /// Redraws the whole map in two passes. The first removes every child under each node. The
    /// second sets each node's sprite and visibility, then draws lines to the positions from
    /// GetNextLevelPosition.
    /// </summary>
    public void DrawChapter()
    {
        foreach (Chapters1 vChapter in vStoryMode.vChapter)
        {
            foreach (Levels1 vLevel in vChapter.vLevels)
            {
                foreach (Transform vTransform in vLevel.vObject.transform)
                {
                    if(vLevel.vObject.transform != vTransform.transform)
                    Destroy(vTransform.gameObject);
                }
            }
        }
        
        foreach (Chapters1 vChapter in vStoryMode.vChapter)
        {
            //First Level is available
            bool firstLevel = true;
            Sprite lockedSprite = Resources.Load<Sprite>("Images/LevelNode3");       //LevelNode3 (white) = not Available
            Sprite doneSprite = Resources.Load<Sprite>("Images/LevelNode2");      //LevelNode2 (blue)  = Completed
            Sprite openSprite = Resources.Load<Sprite>("Images/LevelNode");       //LevelNode  (yellow)= Available

            // Stays true for the rest of the chapter once any level is completed or has CanShow.
            // Nodes before that point are hidden unless they have CanShow themselves. For example,
            // if only level 3 is completed, levels 1–2 are hidden and 3 onward show. With nothing
            // completed, a chapter appears only through CanShow.
            bool isComplete = false; 

            foreach(Levels1 vLevel in vChapter.vLevels)
            {
                // Re-enabled first, because an earlier redraw may have hidden the node.
                vLevel.vObject.SetActive(true);

                SpriteRenderer levelSprite = vLevel.vObject.GetComponent<SpriteRenderer>();

                if (vLevel.CanShow == true)
                {
                    isComplete = true;
                }

                if (vLevel.Completed)
                {
                    levelSprite.sprite = doneSprite;
                    isComplete = true;
                }
                else if(firstLevel)
                {
                    firstLevel = false;
                    levelSprite.sprite = openSprite;
                }
                else
                {
                    levelSprite.sprite = lockedSprite;
                }
                if (isComplete == false && vLevel.CanShow == false)
                {
                    levelSprite.gameObject.SetActive(false);
                }

                // May set CanShow on a later chapter's first level, which affects that chapter
                // when this loop reaches it.
                Vector3[] vNextLevelPosition = GetNextLevelPosition(vLevel, vChapter);

                if (vNextLevelPosition.Count() > 0)
                {
                    int linePosition = 0;

                    foreach (Vector3 vPosition in vNextLevelPosition)
                    {
                        // Skips the zero slots left by blank unlock entries. A target placed
                        // exactly at the world origin would be skipped as well.
                        if (vPosition != Vector3.zero)
                        {
                            // Provides only the line material. Links inside a chapter take it from
                            // this object's LineRenderer, and a chapter's final level takes it
                            // from LineBTWChapter.
                            LineRenderer lineRenderer = GetComponent<LineRenderer>();

                            if (vChapter.vLevels.Count() == vLevel.order)
                            {
                                lineRenderer = LineBTWChapter.GetComponent<LineRenderer>();
                            }

                            // A two-point LineRenderer draws one segment. The first link uses the
                            // renderer on the node itself, and each further link, which only a
                            // chapter end with several unlock targets produces, gets a new object
                            // cloned from EmptyGameObject with its own renderer.
                            if (linePosition > 0)
                            {
                                GameObject vEmptyGameObject = Instantiate(EmptyGameObject, vLevel.vObject.transform.position, Quaternion.identity) as GameObject;

                                vEmptyGameObject.AddComponent<LineRenderer>();

                                LineRenderer newLine = vEmptyGameObject.GetComponent<LineRenderer>();
                                newLine.material = lineRenderer.material;
                                newLine.SetWidth(0.2f,0.2f);

                                // Color priority: a chapter's final level uses vRoadBtwChapter,
                                // then completed levels use vRoadDone, and any other uses
                                // vRoadNotDone.
                                if (vChapter.vLevels.Count() == vLevel.order)
                                {
                                    newLine.SetColors(vRoadBtwChapter, vRoadBtwChapter);
                                }
                                else if (vLevel.Completed)
                                {
                                    newLine.SetColors(vRoadDone, vRoadDone);
                                }
                                else
                                {
                                    newLine.SetColors(vRoadNotDone, vRoadNotDone);
                                }

                                newLine.SetPosition(0, vLevel.vObject.transform.position);
                                newLine.SetPosition(1, vPosition);
                            }
                            else
                            {
                                // The renderer is added only once and cached in
                                // vLevel.vLineRenderer, so redraws reuse it.
                                if (vLevel.vObject.GetComponent<LineRenderer>() == null)
                                {
                                    vLevel.vObject.AddComponent<LineRenderer>();
                                    vLevel.vLineRenderer = vLevel.vObject.GetComponent<LineRenderer>();
                                }

                                vLevel.vLineRenderer.material = lineRenderer.material;
                                vLevel.vLineRenderer.SetWidth(0.2f, 0.2f);

                                if (vChapter.vLevels.Count() == vLevel.order)
                                {
                                    vLevel.vLineRenderer.SetColors(vRoadBtwChapter, vRoadBtwChapter);
                                }
                                else if (vLevel.Completed)
                                {
                                    vLevel.vLineRenderer.SetColors(vRoadDone, vRoadDone);
                                }
                                else
                                {
                                    vLevel.vLineRenderer.SetColors(vRoadNotDone, vRoadNotDone);
                                }

                                vLevel.vLineRenderer.SetPosition(0, vLevel.vObject.transform.position);
                                vLevel.vLineRenderer.SetPosition(1, vPosition);
                            }
                            // Counts only links actually drawn, since zero slots are skipped
                            // before this point.
                            linePosition++; 
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Needs LifeData.lives above zero. It writes the selection into LevelData's static fields,
    /// saves and reloads, then loads the scene for chapterId. Only chapters 1–4 have a scene; any
    /// other value loads nothing.
    /// </summary>
    public void Play()
    {
        //SFX
        audioManager.PlaySound("ButtonClick", false);

        if (LifeData.lives > 0)
        {
            // Assigned before Save() so these values are set when it runs.
            LevelData.currentLevel = levelId;
            LevelData.chapter = chapterId;

            levelData.Save();
            levelData.Load();

            if (chapterId == 1)
            {
                SceneManager.LoadScene("ChapterOne");
            }
            if (chapterId == 2)
            {
                SceneManager.LoadScene("ChapterTwo");
            }
            if (chapterId == 3)
            {
                SceneManager.LoadScene("ChapterThree");
            }

            if (chapterId == 4)
            {
                SceneManager.LoadScene("ChapterFour");
            }
        }
        else
        {
            noLives.SetActive(true);
        }

    }

    /// <summary>
    /// Shows the "rewardedVideo" placement; the outcome arrives in HandleShowResult through the
    /// callback.
    /// </summary>
    public void WatchVideo()
    {
        // Show with specified ShowOptions:
        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleShowResult;
        Advertisement.Show("rewardedVideo", options);
    }

    /// <summary>
    /// Only a Finished ad grants a life and closes the no-lives panel. A skipped ad changes
    /// nothing, and a failed one opens the noAds panel.
    /// </summary>
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                LivesTimingManagement.AddLife();
                CloseNoLives();
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                
                noAds.SetActive(true);

                break;
        }
    }

    /// <summary>
    /// Replaces the no-lives prompt with the lives menu.
    /// </summary>
    public void BuyLives()
    {
        livesMenu.SetActive(true);
        noLives.SetActive(false);
    }

    public void CloseNoLives()
    {
        noLives.SetActive(false);
    }
    public void CloseNoAds()
    {
        noAds.SetActive(false);
    }

    /// <summary>
    /// Copies four chapters' static levelN flags into vLevels[N - 1].Completed; for example,
    /// Chapter3Data.level7 sets vChapter[2].vLevels[6]. An index is touched only when its flag is
    /// true, so a chapter needs at least N levels once levelN is set. Flags are only ever applied
    /// as true, never cleared.
    /// </summary>
    private void LoadChapterData()
    {
        if(Chapter1Data.level1)
        {
            vStoryMode.vChapter[0].vLevels[0].Completed = true;
        }

        if (Chapter1Data.level2)
        {
           vStoryMode.vChapter[0].vLevels[1].Completed = true;
        }

        if (Chapter1Data.level3)
        {
            vStoryMode.vChapter[0].vLevels[2].Completed = true;
        }

        if (Chapter1Data.level4)
        {
            vStoryMode.vChapter[0].vLevels[3].Completed = true;
        }

        if (Chapter1Data.level5)
        {
            vStoryMode.vChapter[0].vLevels[4].Completed = true;
        }

        if (Chapter1Data.level6)
        {
            vStoryMode.vChapter[0].vLevels[5].Completed = true;
        }

        if (Chapter1Data.level7)
        {
            vStoryMode.vChapter[0].vLevels[6].Completed = true;
        }

        if (Chapter1Data.level8)
        {
            vStoryMode.vChapter[0].vLevels[7].Completed = true;
        }

        if (Chapter1Data.level9)
        {
            vStoryMode.vChapter[0].vLevels[8].Completed = true;
        }

        if (Chapter1Data.level10)
        {
            vStoryMode.vChapter[0].vLevels[9].Completed = true;
        }

        if (Chapter1Data.level11)
        {
            vStoryMode.vChapter[0].vLevels[10].Completed = true;
        }

        if (Chapter1Data.level12)
        {
            vStoryMode.vChapter[0].vLevels[11].Completed = true;
        }

        if (Chapter1Data.level13)
        {
            vStoryMode.vChapter[0].vLevels[12].Completed = true;
        }

        if (Chapter1Data.level14)
        {
            vStoryMode.vChapter[0].vLevels[13].Completed = true;
        }

        if (Chapter1Data.level15)
        {
            vStoryMode.vChapter[0].vLevels[14].Completed = true;
        }

        if (Chapter1Data.level16)
        {
            vStoryMode.vChapter[0].vLevels[15].Completed = true;
        }

        if (Chapter1Data.level17)
        {
            vStoryMode.vChapter[0].vLevels[16].Completed = true;
        }

        if (Chapter1Data.level18)
        {
            vStoryMode.vChapter[0].vLevels[17].Completed = true;
        }

        if (Chapter1Data.level19)
        {
            vStoryMode.vChapter[0].vLevels[18].Completed = true;
        }

        if (Chapter1Data.level20)
        {
            vStoryMode.vChapter[0].vLevels[19].Completed = true;
        }

        if (Chapter1Data.level21)
        {
            vStoryMode.vChapter[0].vLevels[20].Completed = true;
        }

        if (Chapter1Data.level22)
        {
            vStoryMode.vChapter[0].vLevels[21].Completed = true;
        }

        if (Chapter1Data.level23)
        {
            vStoryMode.vChapter[0].vLevels[22].Completed = true;
        }

        if (Chapter1Data.level24)
        {
            vStoryMode.vChapter[0].vLevels[23].Completed = true;
        }

        if (Chapter1Data.level25)
        {
            vStoryMode.vChapter[0].vLevels[24].Completed = true;
        }

        ///////////CHAPTER 2//////////

        if (Chapter2Data.level1)
        {
            vStoryMode.vChapter[1].vLevels[0].Completed = true;
        }

        if (Chapter2Data.level2)
        {
            vStoryMode.vChapter[1].vLevels[1].Completed = true;
        }

        if (Chapter2Data.level3)
        {
            vStoryMode.vChapter[1].vLevels[2].Completed = true;
        }

        if (Chapter2Data.level4)
        {
            vStoryMode.vChapter[1].vLevels[3].Completed = true;
        }

        if (Chapter2Data.level5)
        {
            vStoryMode.vChapter[1].vLevels[4].Completed = true;
        }

        if (Chapter2Data.level6)
        {
            vStoryMode.vChapter[1].vLevels[5].Completed = true;
        }

        if (Chapter2Data.level7)
        {
            vStoryMode.vChapter[1].vLevels[6].Completed = true;
        }

        if (Chapter2Data.level8)
        {
            vStoryMode.vChapter[1].vLevels[7].Completed = true;
        }

        if (Chapter2Data.level9)
        {
            vStoryMode.vChapter[1].vLevels[8].Completed = true;
        }

        if (Chapter2Data.level10)
        {
            vStoryMode.vChapter[1].vLevels[9].Completed = true;
        }

        if (Chapter2Data.level11)
        {
            vStoryMode.vChapter[1].vLevels[10].Completed = true;
        }

        if (Chapter2Data.level12)
        {
            vStoryMode.vChapter[1].vLevels[11].Completed = true;
        }

        if (Chapter2Data.level13)
        {
            vStoryMode.vChapter[1].vLevels[12].Completed = true;
        }

        if (Chapter2Data.level14)
        {
            vStoryMode.vChapter[1].vLevels[13].Completed = true;
        }

        if (Chapter2Data.level15)
        {
            vStoryMode.vChapter[1].vLevels[14].Completed = true;
        }

        if (Chapter2Data.level16)
        {
            vStoryMode.vChapter[1].vLevels[15].Completed = true;
        }

        if (Chapter2Data.level17)
        {
            vStoryMode.vChapter[1].vLevels[16].Completed = true;
        }

        if (Chapter2Data.level18)
        {
            vStoryMode.vChapter[1].vLevels[17].Completed = true;
        }

        if (Chapter2Data.level19)
        {
            vStoryMode.vChapter[1].vLevels[18].Completed = true;
        }

        if (Chapter2Data.level20)
        {
            vStoryMode.vChapter[1].vLevels[19].Completed = true;
        }

        if (Chapter2Data.level21)
        {
            vStoryMode.vChapter[1].vLevels[20].Completed = true;
        }

        if (Chapter2Data.level22)
        {
            vStoryMode.vChapter[1].vLevels[21].Completed = true;
        }

        if (Chapter2Data.level23)
        {
            vStoryMode.vChapter[1].vLevels[22].Completed = true;
        }

        if (Chapter2Data.level24)
        {
            vStoryMode.vChapter[1].vLevels[23].Completed = true;
        }

        if (Chapter2Data.level25)
        {
            vStoryMode.vChapter[1].vLevels[24].Completed = true;
        }

        ///////////Chapter 3

        if (Chapter3Data.level1)
        {
            vStoryMode.vChapter[2].vLevels[0].Completed = true;
        }

        if (Chapter3Data.level2)
        {
            vStoryMode.vChapter[2].vLevels[1].Completed = true;
        }

        if (Chapter3Data.level3)
        {
            vStoryMode.vChapter[2].vLevels[2].Completed = true;
        }

        if (Chapter3Data.level4)
        {
            vStoryMode.vChapter[2].vLevels[3].Completed = true;
        }

        if (Chapter3Data.level5)
        {
            vStoryMode.vChapter[2].vLevels[4].Completed = true;
        }

        if (Chapter3Data.level6)
        {
            vStoryMode.vChapter[2].vLevels[5].Completed = true;
        }

        if (Chapter3Data.level7)
        {
            vStoryMode.vChapter[2].vLevels[6].Completed = true;
        }

        if (Chapter3Data.level8)
        {
            vStoryMode.vChapter[2].vLevels[7].Completed = true;
        }

        if (Chapter3Data.level9)
        {
            vStoryMode.vChapter[2].vLevels[8].Completed = true;
        }

        if (Chapter3Data.level10)
        {
            vStoryMode.vChapter[2].vLevels[9].Completed = true;
        }

        if (Chapter3Data.level11)
        {
            vStoryMode.vChapter[2].vLevels[10].Completed = true;
        }

        if (Chapter3Data.level12)
        {
            vStoryMode.vChapter[2].vLevels[11].Completed = true;
        }

        if (Chapter3Data.level13)
        {
            vStoryMode.vChapter[2].vLevels[12].Completed = true;
        }

        if (Chapter3Data.level14)
        {
            vStoryMode.vChapter[2].vLevels[13].Completed = true;
        }

        if (Chapter3Data.level15)
        {
            vStoryMode.vChapter[2].vLevels[14].Completed = true;
        }

        if (Chapter3Data.level16)
        {
            vStoryMode.vChapter[2].vLevels[15].Completed = true;
        }

        if (Chapter3Data.level17)
        {
            vStoryMode.vChapter[2].vLevels[16].Completed = true;
        }

        if (Chapter3Data.level18)
        {
            vStoryMode.vChapter[2].vLevels[17].Completed = true;
        }

        if (Chapter3Data.level19)
        {
            vStoryMode.vChapter[2].vLevels[18].Completed = true;
        }

        if (Chapter3Data.level20)
        {
            vStoryMode.vChapter[2].vLevels[19].Completed = true;
        }

        if (Chapter3Data.level21)
        {
            vStoryMode.vChapter[2].vLevels[20].Completed = true;
        }

        if (Chapter3Data.level22)
        {
            vStoryMode.vChapter[2].vLevels[21].Completed = true;
        }

        if (Chapter3Data.level23)
        {
            vStoryMode.vChapter[2].vLevels[22].Completed = true;
        }

        if (Chapter3Data.level24)
        {
            vStoryMode.vChapter[2].vLevels[23].Completed = true;
        }

        if (Chapter3Data.level25)
        {
            vStoryMode.vChapter[2].vLevels[24].Completed = true;
        }

        ///////////Chapter 4

        if (Chapter4Data.level1)
        {
            vStoryMode.vChapter[3].vLevels[0].Completed = true;
        }

        if (Chapter4Data.level2)
        {
            vStoryMode.vChapter[3].vLevels[1].Completed = true;
        }

        if (Chapter4Data.level3)
        {
            vStoryMode.vChapter[3].vLevels[2].Completed = true;
        }

        if (Chapter4Data.level4)
        {
            vStoryMode.vChapter[3].vLevels[3].Completed = true;
        }

        if (Chapter4Data.level5)
        {
            vStoryMode.vChapter[3].vLevels[4].Completed = true;
        }

        if (Chapter4Data.level6)
        {
            vStoryMode.vChapter[3].vLevels[5].Completed = true;
        }

        if (Chapter4Data.level7)
        {
            vStoryMode.vChapter[3].vLevels[6].Completed = true;
        }

        if (Chapter4Data.level8)
        {
            vStoryMode.vChapter[3].vLevels[7].Completed = true;
        }

        if (Chapter4Data.level9)
        {
            vStoryMode.vChapter[3].vLevels[8].Completed = true;
        }

        if (Chapter4Data.level10)
        {
            vStoryMode.vChapter[3].vLevels[9].Completed = true;
        }

        if (Chapter4Data.level11)
        {
            vStoryMode.vChapter[3].vLevels[10].Completed = true;
        }

        if (Chapter4Data.level12)
        {
            vStoryMode.vChapter[3].vLevels[11].Completed = true;
        }

        if (Chapter4Data.level13)
        {
            vStoryMode.vChapter[3].vLevels[12].Completed = true;
        }

        if (Chapter4Data.level14)
        {
            vStoryMode.vChapter[3].vLevels[13].Completed = true;
        }

        if (Chapter4Data.level15)
        {
            vStoryMode.vChapter[3].vLevels[14].Completed = true;
        }

        if (Chapter4Data.level16)
        {
            vStoryMode.vChapter[3].vLevels[15].Completed = true;
        }

        if (Chapter4Data.level17)
        {
            vStoryMode.vChapter[3].vLevels[16].Completed = true;
        }

        if (Chapter4Data.level18)
        {
            vStoryMode.vChapter[3].vLevels[17].Completed = true;
        }

        if (Chapter4Data.level19)
        {
            vStoryMode.vChapter[3].vLevels[18].Completed = true;
        }

        if (Chapter4Data.level20)
        {
            vStoryMode.vChapter[3].vLevels[19].Completed = true;
        }

        if (Chapter4Data.level21)
        {
            vStoryMode.vChapter[3].vLevels[20].Completed = true;
        }

        if (Chapter4Data.level22)
        {
            vStoryMode.vChapter[3].vLevels[21].Completed = true;
        }

        if (Chapter4Data.level23)
        {
            vStoryMode.vChapter[3].vLevels[22].Completed = true;
        }

        if (Chapter4Data.level24)
        {
            vStoryMode.vChapter[3].vLevels[23].Completed = true;
        }

        if (Chapter4Data.level25)
        {
            vStoryMode.vChapter[3].vLevels[24].Completed = true;
        }
    }

    /// <summary>
    /// Line colors used by DrawChapter. Both road colors default to red, so done and not-done links
    /// look the same unless they are set in the inspector.
    /// </summary>
    public Color vRoadNotDone = Color.red;
    public Color vRoadDone = Color.red;
    public Color vRoadBtwChapter = Color.green;
}
