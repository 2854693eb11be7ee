/*
 * Drives a paged catalogue of monsters: sixteen slot images with buttons, a details panel, and
 * previous and next controls. Awake loads the sprites under Resources/Images/Monsters into
 * textures. ChangePage draws one of five pages: it copies hard-coded texture indices into the slot
 * images and wires each button to EnemyInformation with a fixed monster ID. A PageXCheck method
 * then reads static MonsterData flags to show each slot at full or half opacity with the captured
 * or not-captured label. Update reads the shared page field each frame to enable or disable the
 * arrow buttons, and MainMenu leaves for the menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Page state lives only in the page field. Slot sprites, colours, labels and runtime click
/// listeners are rewritten as a whole each time ChangePage runs.
/// </summary>
public class EnemiesManager : MonoBehaviour
{

    /// <summary>
    /// Taken from AudioManager.instance once in Awake and used for every click sound. That instance
    /// must already be set when this Awake runs, or the later PlaySound calls have nothing to call
    /// on.
    /// </summary>
    private AudioManager audioManager;

    /// <summary>
    /// Public, but Awake overwrites it with the loaded sprites, so anything assigned in the
    /// inspector is replaced. The grid indexes it up to 137, so the folder must yield at least 138
    /// sprites. The hard-coded indices are positions in this loaded array, so adding or removing
    /// sprites in that folder can shift which picture each index points at.
    /// </summary>
    public Sprite[] textures;
    /// <summary>
    /// These four fields form the details view. EnemyInformation shows the panel and fills the
    /// avatar, name and information text from the loaded container, and EnemyInformationClose hides
    /// it again.
    /// </summary>
    public GameObject enemyInformationPanel;
    public Image enemyAvatar;
    public Text enemyName;
    public Text enemyInformation;
    /// <summary>
    /// Update sets their interactable state every frame from page: previous is off on page 1 and
    /// next is off on page 5.
    /// </summary>
    public Button next;
    public Button previous;
    /// <summary>
    /// These show how many pages remain on each side, one arrow per page. For page 3 there are 5 -
    /// 3 = 2 right arrows ("&gt;&gt;") and 3 - 1 = 2 left ("&lt;&lt;"), and "-" stands for zero.
    /// </summary>
    public Text rightText;
    public Text leftText;
    /// <summary>
    /// The code addresses indices 0 to 15, so at least sixteen buttons are needed. Button i pairs
    /// with characterPlaceholder[i] and enemyText[i].
    /// </summary>
    public Button[] enemyButtons;

    /// <summary>
    /// Resources-relative folder passed to Resources.LoadAll&lt;Sprite&gt; in Awake.
    /// </summary>
    private string imagePath = "Images/Monsters";
    /// <summary>
    /// Key handed to MonsterContainer.Load on every slot click.
    /// </summary>
    private string path = "monsters";
    /// <summary>
    /// Current page, kept between 1 and 5 by the bounds checks in ChangePage. It starts on 1, which
    /// matches what Start draws.
    /// </summary>
    private int page = 1;

    /// <summary>
    /// Label under each slot. The check methods set it to capturedText or notCapturedText.
    /// </summary>
    public Text[] enemyText;

    /// <summary>
    /// Editable in the inspector. Copied into each enemyText whose monster flag is true.
    /// </summary>
    [TextArea(1, 2)]
    public string capturedText;
    [TextArea(1, 2)]
    public string notCapturedText;

    /// <summary>
    /// Slot images. The page code sets their sprites, and the check methods set their colour: white
    /// at alpha 1 for captured, alpha 0.5 otherwise.
    /// </summary>
    public Image[] characterPlaceholder;

    /// <summary>
    /// Seven objects that are switched off on page 5, where only nine slots are filled, and
    /// switched back on on page 4. Page changes step by one, so the only way out of page 5 is page
    /// 4, which restores them.
    /// </summary>
    public GameObject[] characterPlaceholdersWeDontNeed;

    /// <summary>
    /// Loading in Awake means textures is filled before any Start runs, including this component's
    /// own Start, which indexes it right away.
    /// </summary>
    void Awake()
    {
        // This replaces the whole array. The order of the result decides which sprite each
        // hard-coded index in Start and ChangePage picks.
        textures = Resources.LoadAll<Sprite>(imagePath);
        audioManager = AudioManager.instance;
    }

    /// <summary>
    /// Draws page 1 without going through ChangePage. It sets the sixteen sprites and the capture
    /// state but attaches no runtime click listeners; those are first added when ChangePage runs.
    /// </summary>
    void Start()
    {
        
        // These sixteen indices are the same as the page 1 branch in ChangePage (8–11, 16–19,
        // 24–27, 32–35). If one list changes, the other must change with it, or page 1 looks
        // different before and after paging.
        characterPlaceholder[0].sprite = textures[8];
        characterPlaceholder[1].sprite = textures[9];
        characterPlaceholder[2].sprite = textures[10];
        characterPlaceholder[3].sprite = textures[11];
        characterPlaceholder[4].sprite = textures[16];
        characterPlaceholder[5].sprite = textures[17];
        characterPlaceholder[6].sprite = textures[18];
        characterPlaceholder[7].sprite = textures[19];
        characterPlaceholder[8].sprite = textures[24];
        characterPlaceholder[9].sprite = textures[25];
        characterPlaceholder[10].sprite = textures[26];
        characterPlaceholder[11].sprite = textures[27];
        characterPlaceholder[12].sprite = textures[32];
        characterPlaceholder[13].sprite = textures[33];
        characterPlaceholder[14].sprite = textures[34];
        characterPlaceholder[15].sprite = textures[35];

        // Reads MonsterData flags monster1 to monster16 for the slots just set.
        PageOneCheck();

        
    }
    /// <summary>
    /// Runs every frame. It only handles the arrow buttons and, on pages 1 and 5, the arrow texts;
    /// ChangePage sets the texts for pages 2 to 4.
    /// </summary>
    void Update()
    {
        // Page 1 has no earlier page, so previous is disabled. The texts show four pages to the
        // right and none to the left.
        if (page == 1)
        {
            rightText.text = ">>>>";
            leftText.text = "-";
            previous.interactable = false;
        }
        else
        {
            previous.interactable = true;
        }
        // This is a separate if, not an else-if, so each button's interactable state is set on
        // every frame. On pages 2 to 4 both buttons end up enabled.
        if (page == 5)
        {
            rightText.text = "-";
            leftText.text = "<<<<";
            next.interactable = false;
        }
        else
        {
            next.interactable = true;
        }
    }

    /// <summary>
    /// enemyID is zero-based: page p, slot s passes (p - 1) * 16 + s. It indexes
    /// monsterContainer.monsters, so the stored list needs at least 73 entries for the IDs 0 to 72
    /// used by the grid. The capture flag for the same monster is MonsterData.monster(enemyID + 1).
    /// </summary>
    public void EnemyInformation(int enemyID)
    {
        // The sound plays before anything else, so it is heard even if the lookup below throws.
        audioManager.PlaySound("ButtonClick");

        // The panel is shown before the data is loaded. If the lookup fails, the panel stays open
        // with the previous monster's contents.
        enemyInformationPanel.SetActive(true);

        // The container is loaded again on every click, so it reflects whatever is stored at
        // "monsters" at that moment.
        MonsterContainer monsterContainer = MonsterContainer.Load(path);

        // The avatar picture comes from the textureID stored in the container, not from the
        // hard-coded index used for the grid slot. The two images match only if the stored data
        // agrees with the grid's index list.
        enemyAvatar.sprite = textures[monsterContainer.monsters[enemyID].textureID];
        // Concatenating with "" turns the value into a string; a null value gives an empty text.
        enemyName.text = "" + monsterContainer.monsters[enemyID].name;
        enemyInformation.text = "" + monsterContainer.monsters[enemyID].information;
    }

    /// <summary>
    /// Hides the details panel. Nothing is reset, so the old contents stay until the next
    /// EnemyInformation call overwrites them.
    /// </summary>
    public void EnemyInformationClose()
    {
        audioManager.PlaySound("ButtonClick");
        enemyInformationPanel.SetActive(false);
    }

    /// <summary>
    /// direction must be exactly "Right" or "Left". Any other value, or a move past either end,
    /// leaves page unchanged, yet the current page is still redrawn and rewired. For example,
    /// "Right" on page 5 stays on page 5 and rebuilds page 5.
    /// </summary>
    public void ChangePage(string direction)
    {
        // The bound is checked in the same condition, so page never goes above 5 or below 1.
        if (direction == "Right" && page < 5)
        {
            page++;
            // Writes the new page number to the Unity console.
            print(page);

        }
        else if (direction == "Left" && page > 1)
        {

            page--;
            print(page);
        
        }
        // The slots drop the last page's listeners, so a click opens only this page's monster.
        foreach (Button enemyButton in enemyButtons) enemyButton.onClick.RemoveAllListeners();
        // Unlike the other branches, this one sets no arrow texts; Update sets them for page 1 on
        // the next frame.
        if (page == 1)
        {

            characterPlaceholder[0].sprite = textures[8];
            // Each delegate passes a literal ID, so every button keeps its own number. Built in a
            // loop, the ID would need a fresh local per iteration, or all the delegates would
            // share the loop variable's final value.
            enemyButtons[0].onClick.AddListener(delegate { EnemyInformation(0); });

            characterPlaceholder[1].sprite = textures[9];
            enemyButtons[1].onClick.AddListener(delegate { EnemyInformation(1); });

            characterPlaceholder[2].sprite = textures[10];
            enemyButtons[2].onClick.AddListener(delegate { EnemyInformation(2); });

            characterPlaceholder[3].sprite = textures[11];
            enemyButtons[3].onClick.AddListener(delegate { EnemyInformation(3); });

            characterPlaceholder[4].sprite = textures[16];
            enemyButtons[4].onClick.AddListener(delegate { EnemyInformation(4); });

            characterPlaceholder[5].sprite = textures[17];
            enemyButtons[5].onClick.AddListener(delegate { EnemyInformation(5); });

            characterPlaceholder[6].sprite = textures[18];
            enemyButtons[6].onClick.AddListener(delegate { EnemyInformation(6); });

            characterPlaceholder[7].sprite = textures[19];
            enemyButtons[7].onClick.AddListener(delegate { EnemyInformation(7); });

            characterPlaceholder[8].sprite = textures[24];
            enemyButtons[8].onClick.AddListener(delegate { EnemyInformation(8); });

            characterPlaceholder[9].sprite = textures[25];
            enemyButtons[9].onClick.AddListener(delegate { EnemyInformation(9); });

            characterPlaceholder[10].sprite = textures[26];
            enemyButtons[10].onClick.AddListener(delegate { EnemyInformation(10); });

            characterPlaceholder[11].sprite = textures[27];
            enemyButtons[11].onClick.AddListener(delegate { EnemyInformation(11); });

            characterPlaceholder[12].sprite = textures[32];
            enemyButtons[12].onClick.AddListener(delegate { EnemyInformation(12); });

            characterPlaceholder[13].sprite = textures[33];
            enemyButtons[13].onClick.AddListener(delegate { EnemyInformation(13); });

            characterPlaceholder[14].sprite = textures[34];
            enemyButtons[14].onClick.AddListener(delegate { EnemyInformation(14); });

            characterPlaceholder[15].sprite = textures[35];
            enemyButtons[15].onClick.AddListener(delegate { EnemyInformation(15); });

            // Runs after all sixteen sprites are set, so every slot gets its opacity and label for
            // monsters 1 to 16.
            PageOneCheck();

        }
        // This is an independent if rather than else-if, which works because page holds a single
        // value. Only one of the five branches matches.
        if(page == 2)
        {
            // Three pages remain to the right (3 to 5) and one to the left, giving ">>>" and "<".
            rightText.text = ">>>";
            leftText.text = "<";



            // Page 2 indices continue in runs of four (40–43, 48–49, 52–55, 60–63, 68–69), not
            // contiguously.
            characterPlaceholder[0].sprite = textures[40];
            // The first slot on page 2 is monster ID 16 = (2 - 1) * 16 + 0. Its capture state
            // comes from MonsterData.monster17.
            enemyButtons[0].onClick.AddListener(delegate { EnemyInformation(16); });

            characterPlaceholder[1].sprite = textures[41];
            enemyButtons[1].onClick.AddListener(delegate { EnemyInformation(17); });

            characterPlaceholder[2].sprite = textures[42];
            enemyButtons[2].onClick.AddListener(delegate { EnemyInformation(18); });

            characterPlaceholder[3].sprite = textures[43];
            enemyButtons[3].onClick.AddListener(delegate { EnemyInformation(19); });

            characterPlaceholder[4].sprite = textures[48];
            enemyButtons[4].onClick.AddListener(delegate { EnemyInformation(20); });

            characterPlaceholder[5].sprite = textures[49];
            enemyButtons[5].onClick.AddListener(delegate { EnemyInformation(21); });

            characterPlaceholder[6].sprite = textures[52];
            enemyButtons[6].onClick.AddListener(delegate { EnemyInformation(22); });

            characterPlaceholder[7].sprite = textures[53];
            enemyButtons[7].onClick.AddListener(delegate { EnemyInformation(23); });

            characterPlaceholder[8].sprite = textures[54];
            enemyButtons[8].onClick.AddListener(delegate { EnemyInformation(24); });

            characterPlaceholder[9].sprite = textures[55];
            enemyButtons[9].onClick.AddListener(delegate { EnemyInformation(25); });

            characterPlaceholder[10].sprite = textures[60];
            enemyButtons[10].onClick.AddListener(delegate { EnemyInformation(26); });

            characterPlaceholder[11].sprite = textures[61];
            enemyButtons[11].onClick.AddListener(delegate { EnemyInformation(27); });

            characterPlaceholder[12].sprite = textures[62];
            enemyButtons[12].onClick.AddListener(delegate { EnemyInformation(28); });

            characterPlaceholder[13].sprite = textures[63];
            enemyButtons[13].onClick.AddListener(delegate { EnemyInformation(29); });

            characterPlaceholder[14].sprite = textures[68];
            enemyButtons[14].onClick.AddListener(delegate { EnemyInformation(30); });

            characterPlaceholder[15].sprite = textures[69];
            enemyButtons[15].onClick.AddListener(delegate { EnemyInformation(31); });

            // Applies monster17 to monster32 to the sixteen slots.
            PageTwoCheck();
        }
        // Covers IDs 32 to 47 and flags monster33 to monster48.
        if(page == 3)
        {

            rightText.text = ">>";
            leftText.text = "<<";



            // Page 3 uses textures 70–79 for slots 0–9 and 92–97 for slots 10–15.
            characterPlaceholder[0].sprite = textures[70];
            enemyButtons[0].onClick.AddListener(delegate { EnemyInformation(32); });

            characterPlaceholder[1].sprite = textures[71];
            enemyButtons[1].onClick.AddListener(delegate { EnemyInformation(33); });

            characterPlaceholder[2].sprite = textures[72];
            enemyButtons[2].onClick.AddListener(delegate { EnemyInformation(34); });


            characterPlaceholder[3].sprite = textures[73];
            enemyButtons[3].onClick.AddListener(delegate { EnemyInformation(35); });

            characterPlaceholder[4].sprite = textures[74];
            enemyButtons[4].onClick.AddListener(delegate { EnemyInformation(36); });

            characterPlaceholder[5].sprite = textures[75];
            enemyButtons[5].onClick.AddListener(delegate { EnemyInformation(37); });

            characterPlaceholder[6].sprite = textures[76];
            enemyButtons[6].onClick.AddListener(delegate { EnemyInformation(38); });

            characterPlaceholder[7].sprite = textures[77];
            enemyButtons[7].onClick.AddListener(delegate { EnemyInformation(39); });

            characterPlaceholder[8].sprite = textures[78];
            enemyButtons[8].onClick.AddListener(delegate { EnemyInformation(40); });

            characterPlaceholder[9].sprite = textures[79];
            enemyButtons[9].onClick.AddListener(delegate { EnemyInformation(41); });

            characterPlaceholder[10].sprite = textures[92];
            enemyButtons[10].onClick.AddListener(delegate { EnemyInformation(42); });

            characterPlaceholder[11].sprite = textures[93];
            enemyButtons[11].onClick.AddListener(delegate { EnemyInformation(43); });

            characterPlaceholder[12].sprite = textures[94];
            enemyButtons[12].onClick.AddListener(delegate { EnemyInformation(44); });

            characterPlaceholder[13].sprite = textures[95];
            enemyButtons[13].onClick.AddListener(delegate { EnemyInformation(45); });

            characterPlaceholder[14].sprite = textures[96];
            enemyButtons[14].onClick.AddListener(delegate { EnemyInformation(46); });

            characterPlaceholder[15].sprite = textures[97];
            enemyButtons[15].onClick.AddListener(delegate { EnemyInformation(47); });

            PageThreeCheck();

        }
        // Covers IDs 48 to 63 and flags monster49 to monster64.
        if(page == 4)
        {

            rightText.text = ">";
            leftText.text = "<<<";



            characterPlaceholder[0].sprite = textures[98];
            enemyButtons[0].onClick.AddListener(delegate { EnemyInformation(48); });

            // Slots 1 to 4 draw from the start of the array (0–3); the rest of the page uses 106
            // to 116.
            characterPlaceholder[1].sprite = textures[0];
            enemyButtons[1].onClick.AddListener(delegate { EnemyInformation(49); });

            characterPlaceholder[2].sprite = textures[1];
            enemyButtons[2].onClick.AddListener(delegate { EnemyInformation(50); });

            characterPlaceholder[3].sprite = textures[2];
            enemyButtons[3].onClick.AddListener(delegate { EnemyInformation(51); });

            characterPlaceholder[4].sprite = textures[3];
            enemyButtons[4].onClick.AddListener(delegate { EnemyInformation(52); });

            characterPlaceholder[5].sprite = textures[106];
            enemyButtons[5].onClick.AddListener(delegate { EnemyInformation(53); });

            characterPlaceholder[6].sprite = textures[107];
            enemyButtons[6].onClick.AddListener(delegate { EnemyInformation(54); });

            characterPlaceholder[7].sprite = textures[108];
            enemyButtons[7].onClick.AddListener(delegate { EnemyInformation(55); });

            characterPlaceholder[8].sprite = textures[109];
            enemyButtons[8].onClick.AddListener(delegate { EnemyInformation(56); });

            characterPlaceholder[9].sprite = textures[110];
            enemyButtons[9].onClick.AddListener(delegate { EnemyInformation(57); });

            characterPlaceholder[10].sprite = textures[111];
            enemyButtons[10].onClick.AddListener(delegate { EnemyInformation(58); });

            characterPlaceholder[11].sprite = textures[112];
            enemyButtons[11].onClick.AddListener(delegate { EnemyInformation(59); });

            characterPlaceholder[12].sprite = textures[113];
            enemyButtons[12].onClick.AddListener(delegate { EnemyInformation(60); });

            characterPlaceholder[13].sprite = textures[114];
            enemyButtons[13].onClick.AddListener(delegate { EnemyInformation(61); });

            characterPlaceholder[14].sprite = textures[115];
            enemyButtons[14].onClick.AddListener(delegate { EnemyInformation(62); });

            characterPlaceholder[15].sprite = textures[116];
            enemyButtons[15].onClick.AddListener(delegate { EnemyInformation(63); });

            // Applies monster49 to monster64 before the seven extra objects are re-enabled below.
            PageFourCheck();

            // These restore the objects that page 5 turns off. Without this step they would stay
            // hidden after stepping back from page 5.
            characterPlaceholdersWeDontNeed[0].SetActive(true);
            characterPlaceholdersWeDontNeed[1].SetActive(true);
            characterPlaceholdersWeDontNeed[2].SetActive(true);
            characterPlaceholdersWeDontNeed[3].SetActive(true);
            characterPlaceholdersWeDontNeed[4].SetActive(true);
            characterPlaceholdersWeDontNeed[5].SetActive(true);
            characterPlaceholdersWeDontNeed[6].SetActive(true);
        }
        // The last page fills only slots 0 to 8 (IDs 64 to 72). Slots 9 to 15 keep page 4's
        // sprites, colours and labels, and their buttons have no runtime listeners, because the
        // listeners were all removed above.
        if(page == 5)
        {
            // These match what Update also writes every frame while page is 5.
            rightText.text = "-";
            leftText.text = "<<<<";



            // Page 5 uses texture 117, then 130 to 137. Index 137 is the highest one read
            // anywhere, hence the need for at least 138 loaded sprites.
            characterPlaceholder[0].sprite = textures[117];
            enemyButtons[0].onClick.AddListener(delegate { EnemyInformation(64); });

            characterPlaceholder[1].sprite = textures[130];
            enemyButtons[1].onClick.AddListener(delegate { EnemyInformation(65); });

            characterPlaceholder[2].sprite = textures[131];
            enemyButtons[2].onClick.AddListener(delegate { EnemyInformation(66); });

            characterPlaceholder[3].sprite = textures[132];
            enemyButtons[3].onClick.AddListener(delegate { EnemyInformation(67); });

            characterPlaceholder[4].sprite = textures[133];
            enemyButtons[4].onClick.AddListener(delegate { EnemyInformation(68); });

            characterPlaceholder[5].sprite = textures[134];
            enemyButtons[5].onClick.AddListener(delegate { EnemyInformation(69); });

            characterPlaceholder[6].sprite = textures[135];
            enemyButtons[6].onClick.AddListener(delegate { EnemyInformation(70); });

            characterPlaceholder[7].sprite = textures[136];
            enemyButtons[7].onClick.AddListener(delegate { EnemyInformation(71); });

            characterPlaceholder[8].sprite = textures[137];
            // ID 72 is the last monster in the catalogue. It pairs with the flag monster73, which
            // PageFiveCheck reads.
            enemyButtons[8].onClick.AddListener(delegate { EnemyInformation(72); });

            // Reads flags monster65 to monster73 for the nine filled slots only.
            PageFiveCheck();

            // The seven extra objects are turned off here. The untouched slots 9 to 15 still hold
            // page 4's content.
            characterPlaceholdersWeDontNeed[0].SetActive(false);
            characterPlaceholdersWeDontNeed[1].SetActive(false);
            characterPlaceholdersWeDontNeed[2].SetActive(false);
            characterPlaceholdersWeDontNeed[3].SetActive(false);
            characterPlaceholdersWeDontNeed[4].SetActive(false);
            characterPlaceholdersWeDontNeed[5].SetActive(false);
            characterPlaceholdersWeDontNeed[6].SetActive(false);
        }

        
        
        
    }
    /// <summary>
    /// Reads the static flags at the moment of the call. A flag that changes later shows only after
    /// Start or ChangePage runs again.
    /// </summary>
    void PageOneCheck()
    {
        //Monster1
        if (MonsterData.monster1 == true)
        {
            // A white tint keeps the sprite's own colours; full alpha marks a captured monster.
            characterPlaceholder[0].color = new Color(1f, 1f, 1f, 1f);
            // The label text comes from the inspector-edited capturedText field.
            enemyText[0].text = "" + capturedText;
        }
        else
        {
            // Same white tint at alpha 0.5, so a monster not yet captured appears half
            // transparent.
            characterPlaceholder[0].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[0].text = "" + notCapturedText;
        }
        //Monster2
        if (MonsterData.monster2 == true)
        {
            characterPlaceholder[1].color = new Color(1f, 1f, 1f, 1f);
            enemyText[1].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[1].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[1].text = "" + notCapturedText;
        }
        //Monster3
        if (MonsterData.monster3 == true)
        {
            characterPlaceholder[2].color = new Color(1f, 1f, 1f, 1f);
            enemyText[2].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[2].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[2].text = "" + notCapturedText;
        }
        //Monster4
        if (MonsterData.monster4 == true)
        {
            characterPlaceholder[3].color = new Color(1f, 1f, 1f, 1f);
            enemyText[3].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[3].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[3].text = "" + notCapturedText;
        }
        //Monster5
        if (MonsterData.monster5 == true)
        {
            characterPlaceholder[4].color = new Color(1f, 1f, 1f, 1f);
            enemyText[4].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[4].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[4].text = "" + notCapturedText;
        }
        //Monster6
        if (MonsterData.monster6 == true)
        {
            characterPlaceholder[5].color = new Color(1f, 1f, 1f, 1f);
            enemyText[5].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[5].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[5].text = "" + notCapturedText;
        }
        //Monster7
        if (MonsterData.monster7 == true)
        {
            characterPlaceholder[6].color = new Color(1f, 1f, 1f, 1f);
            enemyText[6].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[6].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[6].text = "" + notCapturedText;
        }
        //Monster8
        if (MonsterData.monster8 == true)
        {
            characterPlaceholder[7].color = new Color(1f, 1f, 1f, 1f);
            enemyText[7].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[7].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[7].text = "" + notCapturedText;
        }
        //Monster9
        if (MonsterData.monster9 == true)
        {
            characterPlaceholder[8].color = new Color(1f, 1f, 1f, 1f);
            enemyText[8].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[8].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[8].text = "" + notCapturedText;
        }
        //Monster10
        if (MonsterData.monster10 == true)
        {
            characterPlaceholder[9].color = new Color(1f, 1f, 1f, 1f);
            enemyText[9].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[9].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[9].text = "" + notCapturedText;
        }
        //Monster11
        if (MonsterData.monster11 == true)
        {
            characterPlaceholder[10].color = new Color(1f, 1f, 1f, 1f);
            enemyText[10].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[10].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[10].text = "" + notCapturedText;
        }
        //Monster12
        if (MonsterData.monster12 == true)
        {
            characterPlaceholder[11].color = new Color(1f, 1f, 1f, 1f);
            enemyText[11].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[11].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[11].text = "" + notCapturedText;
        }
        //Monster13
        if (MonsterData.monster13 == true)
        {
            characterPlaceholder[12].color = new Color(1f, 1f, 1f, 1f);
            enemyText[12].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[12].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[12].text = "" + notCapturedText;
        }
        //Monster14
        if (MonsterData.monster14 == true)
        {
            characterPlaceholder[13].color = new Color(1f, 1f, 1f, 1f);
            enemyText[13].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[13].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[13].text = "" + notCapturedText;
        }
        //Monster15
        if (MonsterData.monster15 == true)
        {
            characterPlaceholder[14].color = new Color(1f, 1f, 1f, 1f);
            enemyText[14].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[14].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[14].text = "" + notCapturedText;
        }
        //Monster16
        if (MonsterData.monster16 == true)
        {
            characterPlaceholder[15].color = new Color(1f, 1f, 1f, 1f);
            enemyText[15].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[15].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[15].text = "" + notCapturedText;
        }
    }
    /// <summary>
    /// Same pattern as PageOneCheck, offset by sixteen: slot i reads MonsterData.monster(17 + i).
    /// For example, slot 0 reads monster17, which is monster ID 16 in EnemyInformation.
    /// </summary>
    void PageTwoCheck()
    {
        //Monster1
        if (MonsterData.monster17 == true)
        {
            characterPlaceholder[0].color = new Color(1f, 1f, 1f, 1f);
            enemyText[0].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[0].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[0].text = "" + notCapturedText;
        }
        //Monster2
        if (MonsterData.monster18 == true)
        {
            characterPlaceholder[1].color = new Color(1f, 1f, 1f, 1f);
            enemyText[1].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[1].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[1].text = "" + notCapturedText;
        }
        //Monster3
        if (MonsterData.monster19 == true)
        {
            characterPlaceholder[2].color = new Color(1f, 1f, 1f, 1f);
            enemyText[2].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[2].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[2].text = "" + notCapturedText;
        }
        //Monster4
        if (MonsterData.monster20 == true)
        {
            characterPlaceholder[3].color = new Color(1f, 1f, 1f, 1f);
            enemyText[3].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[3].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[3].text = "" + notCapturedText;
        }
        //Monster5
        if (MonsterData.monster21 == true)
        {
            characterPlaceholder[4].color = new Color(1f, 1f, 1f, 1f);
            enemyText[4].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[4].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[4].text = "" + notCapturedText;
        }
        //Monster6
        if (MonsterData.monster22 == true)
        {
            characterPlaceholder[5].color = new Color(1f, 1f, 1f, 1f);
            enemyText[5].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[5].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[5].text = "" + notCapturedText;
        }
        //Monster7
        if (MonsterData.monster23 == true)
        {
            characterPlaceholder[6].color = new Color(1f, 1f, 1f, 1f);
            enemyText[6].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[6].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[6].text = "" + notCapturedText;
        }
        //Monster8
        if (MonsterData.monster24 == true)
        {
            characterPlaceholder[7].color = new Color(1f, 1f, 1f, 1f);
            enemyText[7].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[7].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[7].text = "" + notCapturedText;
        }
        //Monster9
        if (MonsterData.monster25 == true)
        {
            characterPlaceholder[8].color = new Color(1f, 1f, 1f, 1f);
            enemyText[8].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[8].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[8].text = "" + notCapturedText;
        }
        //Monster10
        if (MonsterData.monster26 == true)
        {
            characterPlaceholder[9].color = new Color(1f, 1f, 1f, 1f);
            enemyText[9].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[9].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[9].text = "" + notCapturedText;
        }
        //Monster11
        if (MonsterData.monster27 == true)
        {
            characterPlaceholder[10].color = new Color(1f, 1f, 1f, 1f);
            enemyText[10].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[10].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[10].text = "" + notCapturedText;
        }
        //Monster12
        if (MonsterData.monster28 == true)
        {
            characterPlaceholder[11].color = new Color(1f, 1f, 1f, 1f);
            enemyText[11].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[11].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[11].text = "" + notCapturedText;
        }
        //Monster13
        if (MonsterData.monster29 == true)
        {
            characterPlaceholder[12].color = new Color(1f, 1f, 1f, 1f);
            enemyText[12].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[12].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[12].text = "" + notCapturedText;
        }
        //Monster14
        if (MonsterData.monster30 == true)
        {
            characterPlaceholder[13].color = new Color(1f, 1f, 1f, 1f);
            enemyText[13].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[13].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[13].text = "" + notCapturedText;
        }
        //Monster15
        if (MonsterData.monster31 == true)
        {
            characterPlaceholder[14].color = new Color(1f, 1f, 1f, 1f);
            enemyText[14].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[14].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[14].text = "" + notCapturedText;
        }
        //Monster16
        if (MonsterData.monster32 == true)
        {
            characterPlaceholder[15].color = new Color(1f, 1f, 1f, 1f);
            enemyText[15].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[15].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[15].text = "" + notCapturedText;
        }
    }
    /// <summary>
    /// Slot i reads MonsterData.monster(33 + i), matching IDs 32 + i.
    /// </summary>
    void PageThreeCheck()
    {
        //Monster1
        if (MonsterData.monster33 == true)
        {
            characterPlaceholder[0].color = new Color(1f, 1f, 1f, 1f);
            enemyText[0].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[0].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[0].text = "" + notCapturedText;
        }
        //Monster2
        if (MonsterData.monster34 == true)
        {
            characterPlaceholder[1].color = new Color(1f, 1f, 1f, 1f);
            enemyText[1].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[1].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[1].text = "" + notCapturedText;
        }
        //Monster3
        if (MonsterData.monster35 == true)
        {
            characterPlaceholder[2].color = new Color(1f, 1f, 1f, 1f);
            enemyText[2].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[2].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[2].text = "" + notCapturedText;
        }
        //Monster4
        if (MonsterData.monster36 == true)
        {
            characterPlaceholder[3].color = new Color(1f, 1f, 1f, 1f);
            enemyText[3].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[3].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[3].text = "" + notCapturedText;
        }
        //Monster5
        if (MonsterData.monster37 == true)
        {
            characterPlaceholder[4].color = new Color(1f, 1f, 1f, 1f);
            enemyText[4].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[4].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[4].text = "" + notCapturedText;
        }
        //Monster6
        if (MonsterData.monster38 == true)
        {
            characterPlaceholder[5].color = new Color(1f, 1f, 1f, 1f);
            enemyText[5].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[5].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[5].text = "" + notCapturedText;
        }
        //Monster7
        if (MonsterData.monster39 == true)
        {
            characterPlaceholder[6].color = new Color(1f, 1f, 1f, 1f);
            enemyText[6].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[6].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[6].text = "" + notCapturedText;
        }
        //Monster8
        if (MonsterData.monster40 == true)
        {
            characterPlaceholder[7].color = new Color(1f, 1f, 1f, 1f);
            enemyText[7].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[7].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[7].text = "" + notCapturedText;
        }
        //Monster9
        if (MonsterData.monster41 == true)
        {
            characterPlaceholder[8].color = new Color(1f, 1f, 1f, 1f);
            enemyText[8].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[8].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[8].text = "" + notCapturedText;
        }
        //Monster10
        if (MonsterData.monster42 == true)
        {
            characterPlaceholder[9].color = new Color(1f, 1f, 1f, 1f);
            enemyText[9].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[9].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[9].text = "" + notCapturedText;
        }
        //Monster11
        if (MonsterData.monster43 == true)
        {
            characterPlaceholder[10].color = new Color(1f, 1f, 1f, 1f);
            enemyText[10].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[10].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[10].text = "" + notCapturedText;
        }
        //Monster12
        if (MonsterData.monster44 == true)
        {
            characterPlaceholder[11].color = new Color(1f, 1f, 1f, 1f);
            enemyText[11].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[11].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[11].text = "" + notCapturedText;
        }
        //Monster13
        if (MonsterData.monster45 == true)
        {
            characterPlaceholder[12].color = new Color(1f, 1f, 1f, 1f);
            enemyText[12].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[12].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[12].text = "" + notCapturedText;
        }
        //Monster14
        if (MonsterData.monster46 == true)
        {
            characterPlaceholder[13].color = new Color(1f, 1f, 1f, 1f);
            enemyText[13].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[13].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[13].text = "" + notCapturedText;
        }
        //Monster15
        if (MonsterData.monster47 == true)
        {
            characterPlaceholder[14].color = new Color(1f, 1f, 1f, 1f);
            enemyText[14].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[14].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[14].text = "" + notCapturedText;
        }
        //Monster16
        if (MonsterData.monster48 == true)
        {
            characterPlaceholder[15].color = new Color(1f, 1f, 1f, 1f);
            enemyText[15].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[15].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[15].text = "" + notCapturedText;
        }
    }
    /// <summary>
    /// Slot i reads MonsterData.monster(49 + i), matching IDs 48 + i.
    /// </summary>
    void PageFourCheck()
    {
        //Monster1
        if (MonsterData.monster49 == true)
        {
            characterPlaceholder[0].color = new Color(1f, 1f, 1f, 1f);
            enemyText[0].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[0].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[0].text = "" + notCapturedText;
        }
        //Monster2
        if (MonsterData.monster50 == true)
        {
            characterPlaceholder[1].color = new Color(1f, 1f, 1f, 1f);
            enemyText[1].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[1].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[1].text = "" + notCapturedText;
        }
        //Monster3
        if (MonsterData.monster51 == true)
        {
            characterPlaceholder[2].color = new Color(1f, 1f, 1f, 1f);
            enemyText[2].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[2].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[2].text = "" + notCapturedText;
        }
        //Monster4
        if (MonsterData.monster52 == true)
        {
            characterPlaceholder[3].color = new Color(1f, 1f, 1f, 1f);
            enemyText[3].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[3].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[3].text = "" + notCapturedText;
        }
        //Monster5
        if (MonsterData.monster53 == true)
        {
            characterPlaceholder[4].color = new Color(1f, 1f, 1f, 1f);
            enemyText[4].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[4].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[4].text = "" + notCapturedText;
        }
        //Monster6
        if (MonsterData.monster54 == true)
        {
            characterPlaceholder[5].color = new Color(1f, 1f, 1f, 1f);
            enemyText[5].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[5].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[5].text = "" + notCapturedText;
        }
        //Monster7
        if (MonsterData.monster55 == true)
        {
            characterPlaceholder[6].color = new Color(1f, 1f, 1f, 1f);
            enemyText[6].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[6].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[6].text = "" + notCapturedText;
        }
        //Monster8
        if (MonsterData.monster56 == true)
        {
            characterPlaceholder[7].color = new Color(1f, 1f, 1f, 1f);
            enemyText[7].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[7].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[7].text = "" + notCapturedText;
        }
        //Monster9
        if (MonsterData.monster57 == true)
        {
            characterPlaceholder[8].color = new Color(1f, 1f, 1f, 1f);
            enemyText[8].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[8].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[8].text = "" + notCapturedText;
        }
        //Monster10
        if (MonsterData.monster58 == true)
        {
            characterPlaceholder[9].color = new Color(1f, 1f, 1f, 1f);
            enemyText[9].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[9].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[9].text = "" + notCapturedText;
        }
        //Monster11
        if (MonsterData.monster59 == true)
        {
            characterPlaceholder[10].color = new Color(1f, 1f, 1f, 1f);
            enemyText[10].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[10].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[10].text = "" + notCapturedText;
        }
        //Monster12
        if (MonsterData.monster60 == true)
        {
            characterPlaceholder[11].color = new Color(1f, 1f, 1f, 1f);
            enemyText[11].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[11].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[11].text = "" + notCapturedText;
        }
        //Monster13
        if (MonsterData.monster61 == true)
        {
            characterPlaceholder[12].color = new Color(1f, 1f, 1f, 1f);
            enemyText[12].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[12].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[12].text = "" + notCapturedText;
        }
        //Monster14
        if (MonsterData.monster62 == true)
        {
            characterPlaceholder[13].color = new Color(1f, 1f, 1f, 1f);
            enemyText[13].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[13].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[13].text = "" + notCapturedText;
        }
        //Monster15
        if (MonsterData.monster63 == true)
        {
            characterPlaceholder[14].color = new Color(1f, 1f, 1f, 1f);
            enemyText[14].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[14].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[14].text = "" + notCapturedText;
        }
        //Monster16
        if (MonsterData.monster64 == true)
        {
            characterPlaceholder[15].color = new Color(1f, 1f, 1f, 1f);
            enemyText[15].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[15].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[15].text = "" + notCapturedText;
        }
    }
    /// <summary>
    /// Only nine slots are checked, so enemyText and slot colours 9 to 15 keep whatever
    /// PageFourCheck set.
    /// </summary>
    void PageFiveCheck()
    {
        // Writes a console line each time page 5 is drawn.
        print("Page 5");
        //Monster1
        if (MonsterData.monster65 == true)
        {
            characterPlaceholder[0].color = new Color(1f, 1f, 1f, 1f);
            enemyText[0].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[0].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[0].text = "" + notCapturedText;
        }
        //Monster2
        if (MonsterData.monster66 == true)
        {
            characterPlaceholder[1].color = new Color(1f, 1f, 1f, 1f);
            enemyText[1].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[1].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[1].text = "" + notCapturedText;
        }
        //Monster3
        if (MonsterData.monster67 == true)
        {
            characterPlaceholder[2].color = new Color(1f, 1f, 1f, 1f);
            enemyText[2].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[2].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[2].text = "" + notCapturedText;
        }
        //Monster4
        if (MonsterData.monster68 == true)
        {
            characterPlaceholder[3].color = new Color(1f, 1f, 1f, 1f);
            enemyText[3].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[3].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[3].text = "" + notCapturedText;
        }
        //Monster5
        if (MonsterData.monster69 == true)
        {
            characterPlaceholder[4].color = new Color(1f, 1f, 1f, 1f);
            enemyText[4].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[4].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[4].text = "" + notCapturedText;
        }
        //Monster6
        if (MonsterData.monster70 == true)
        {
            // Logs the state of monster70, which is slot 5 on this page.
            print("Monster 70 = true");
            characterPlaceholder[5].color = new Color(1f, 1f, 1f, 1f);
            enemyText[5].text = "" + capturedText;
        }
        else
        {
            print("Monster 70 = false");
            characterPlaceholder[5].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[5].text = "" + notCapturedText;
        }
        //Monster7
        if (MonsterData.monster71 == true)
        {
            characterPlaceholder[6].color = new Color(1f, 1f, 1f, 1f);
            enemyText[6].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[6].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[6].text = "" + notCapturedText;
        }
        //Monster8
        if (MonsterData.monster72 == true)
        {
            characterPlaceholder[7].color = new Color(1f, 1f, 1f, 1f);
            enemyText[7].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[7].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[7].text = "" + notCapturedText;
        }
        //Monster9
        if (MonsterData.monster73 == true)
        {
            // monster73 is the highest flag read and belongs to ID 72, the last button wired in
            // ChangePage.
            characterPlaceholder[8].color = new Color(1f, 1f, 1f, 1f);
            enemyText[8].text = "" + capturedText;
        }
        else
        {
            characterPlaceholder[8].color = new Color(1f, 1f, 1f, 0.5f);
            enemyText[8].text = "" + notCapturedText;
        }
    }

    /// <summary>
    /// Plays the click sound and then loads the menu scene.
    /// </summary>
    public void MainMenu() {
        audioManager.PlaySound("ButtonClick");
        // Loads "_Menu" by name, so that name must match a scene in the build settings. A
        // single-mode load unloads this scene, along with its page state.
        SceneManager.LoadScene("_Menu");
    }
}
