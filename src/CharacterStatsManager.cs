/*
 * Drives the team stats screen: it shows three characters' skins, levels, health and attack from
 * the static PlayerData fields, lets the player open a skin picker for one character, and sells
 * permanent stat boosts paid from CoinManager.goldCoins. A boost button first fills the shared
 * boost panel and sets boostCostInt, then BuyBoost picks the purchase by the panel's title text,
 * so the two must be called in that order. After a purchase attempt, or on returning from the skin
 * picker, PlayerData is saved and the labels are redrawn from the statics.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CharacterStatsManager : MonoBehaviour
{
    AudioManager audioManager;
    public Image characterOne;
    public Image characterTwo;
    public Image characterThree;

    public Text characterOneLvl;
    public Text characterTwoLvl;
    public Text characterThreeLvl;

    public Text characterOneHealth;
    public Text characterTwoHealth;
    public Text characterThreeHealth;

    public Text characterOneAttack;
    public Text characterTwoAttack;
    public Text characterThreeAttack;

    /// <summary>
    /// Character definitions loaded in Awake; each saved skin number is an index into its player
    /// list.
    /// </summary>
    private PlayerContainer pc;
    private PlayerData playerData;
    private CoinManager coinManager;

    public GameObject boostPanel;
    public GameObject notEnough;
    public Text boostName;
    public Text boostInfo;
    public Text boostCost;
    public Text notEnoughText;
    /// <summary>
    /// Price of the boost now shown in the panel: set by the four boost buttons, reset to 0 by
    /// CloseBoostScreen, and read by BuyBoost.
    /// </summary>
    int boostCostInt;

    public GameObject mainScreen;
    public GameObject characterSelection;

    /// <summary>
    /// Resource path handed to PlayerContainer.Load in Awake.
    /// </summary>
    private string path = "players";

    private void Awake()
    {
        // Needs an active object named GameManagers in the scene, because GameObject.Find returns
        // null otherwise and the next lines would throw; PlayerData may sit on a child, but
        // CoinManager must be on that object itself.
        pc = PlayerContainer.Load(path);
        GameObject managers = GameObject.Find("GameManagers");
        playerData = (PlayerData)managers.GetComponentInChildren(typeof(PlayerData));
        coinManager = (CoinManager)managers.GetComponent(typeof(CoinManager));
        audioManager = AudioManager.instance;
    }

    // Use this for initialization
    void Start ()
    {
        // Unity runs every Awake before Start, so pc and the manager references are set before the
        // labels are filled.
        LoadCharacterStats();
	}

    void LoadCharacterStats()
    {
        // Two lookups: the saved skin number picks an entry in pc.player, and that entry's texture
        // number picks the sprite in LoadImagesC.textures; an out-of-range number at either step
        // throws.
        characterOne.sprite = LoadImagesC.textures[pc.player[PlayerData.playerOneSkin].texture];
        // The newline stacks the level number under the word Level.
        characterOneLvl.text = "Level\n" + PlayerData.playerOneLvl;
        // Joining with an empty string turns the number into its text.
        characterOneHealth.text = "" + PlayerData.playerOneHealth;
        characterOneAttack.text = "" + PlayerData.playerOneAttack;

        characterTwo.sprite = LoadImagesC.textures[pc.player[PlayerData.playerTwoSkin].texture];
        characterTwoLvl.text = "Level\n" + PlayerData.playerTwoLvl;
        characterTwoHealth.text = "" + PlayerData.playerTwoHealth;
        characterTwoAttack.text = "" + PlayerData.playerTwoAttack;

        characterThree.sprite = LoadImagesC.textures[pc.player[PlayerData.playerThreeSkin].texture];
        characterThreeLvl.text = "Level\n" + PlayerData.playerThreeLvl;
        characterThreeHealth.text = "" + PlayerData.playerThreeHealth;
        characterThreeAttack.text = "" + PlayerData.playerThreeAttack;
    }

    /// <summary>
    /// Only 1, 2 or 3 switch to the skin picker and record which character it is for; any other
    /// value just plays the click.
    /// </summary>
    public void ChangeSkin(int player)
    {
        audioManager.PlaySound("ButtonClick", false);
        if(player == 1)
        {
            mainScreen.SetActive(false);
            characterSelection.SetActive(true);
            SkinManager.playerSelected = 1;
        }
        if (player == 2)
        {
            mainScreen.SetActive(false);
            characterSelection.SetActive(true);
            SkinManager.playerSelected = 2;
        }
        if (player == 3)
        {
            mainScreen.SetActive(false);
            characterSelection.SetActive(true);
            SkinManager.playerSelected = 3;
        }
    }

    /// <summary>
    /// Each boost button only fills the panel and sets the price; nothing is bought until BuyBoost
    /// runs.
    /// </summary>
    public void HealthTeamBoost()
    {
        audioManager.PlaySound("ButtonClick", false);
        boostPanel.SetActive(true);
        boostName.text = "Health Boost";
        boostInfo.text = "This boost will permently boost your teams Health by 10 each character instantly";
        boostCost.text = "Buy For 100,000G";
        // This is the amount BuyBoost charges, while boostCost.text is only shown, so both must be
        // changed together.
        boostCostInt = 100000;
    }

    public void AttackBoost()
    {
        audioManager.PlaySound("ButtonClick", false);
        boostPanel.SetActive(true);
        boostName.text = "Attack Boost";
        boostInfo.text = "This boost will permently boost your teams Attack by 1 each character instantly";
        boostCost.text = "Buy For 50,000G";
        boostCostInt = 50000;
    }

    public void RangedAttackBoost()
    {
        audioManager.PlaySound("ButtonClick", false);
        boostPanel.SetActive(true);
        boostName.text = "Ranged Attack Boost";
        boostInfo.text = "This boost will permently boost your Rangers Attack by 1 each character instantly";
        boostCost.text = "Buy For 50,000G";
        boostCostInt = 50000;
    }

    public void MagicBoost()
    {
        audioManager.PlaySound("ButtonClick", false);
        boostPanel.SetActive(true);
        boostName.text = "Magic Boost";
        boostInfo.text = "This boost will permently boost your Mages Attack by 1 each character instantly";
        boostCost.text = "Buy For 50,000G";
        boostCostInt = 50000;
    }

    /// <summary>
    /// The purchase is chosen by comparing boostName.text with the exact titles set by the four
    /// boost methods, so a title changed in one place but not the other makes the purchase do
    /// nothing; after CloseBoostScreen the title is empty and no branch matches.
    /// </summary>
    public void BuyBoost()
    {
        if (boostName.text == "Health Boost")
        {
            // Cost is checked before any stat changes: with 120,000 gold, Health Boost adds 10 to
            // each of the three health values and leaves 20,000; with 90,000 only the shortfall
            // message appears.
            if (CoinManager.goldCoins >= boostCostInt)
            {
                PlayerData.playerOneHealth += 10;
                PlayerData.playerTwoHealth += 10;
                PlayerData.playerThreeHealth += 10;
                CoinManager.goldCoins -= boostCostInt;
                // The same notEnough panel carries both the success and the failure message.
                notEnough.SetActive(true);
                notEnoughText.text = "Boost Purchased - Your characters have been boosted!";
            }
            else
            {
                notEnough.SetActive(true);
                notEnoughText.text = "Opps, looks like you don't have enough coins for this";
            }
        }
        if(boostName.text == "Attack Boost")
        {
            if(CoinManager.goldCoins >= boostCostInt)
            {
                // Attack Boost adds 1 to player one's attack; the ranged and magic boosts below do
                // the same for players two and three.
                PlayerData.playerOneAttack += 1;
                CoinManager.goldCoins -= boostCostInt;
                notEnough.SetActive(true);
                notEnoughText.text = "Boost Purchased - Your character have been boosted!";
            }
            else
            {
                notEnough.SetActive(true);
                notEnoughText.text = "Opps, looks like you don't have enough coins for this";
            }
        }
        if(boostName.text == "Ranged Attack Boost")
        {
            if (CoinManager.goldCoins >= boostCostInt)
            {
                PlayerData.playerTwoAttack += 1;
                CoinManager.goldCoins -= boostCostInt;
                notEnough.SetActive(true);
                notEnoughText.text = "Boost Purchased - Your character have been boosted!";
            }
            else
            {
                notEnough.SetActive(true);
                notEnoughText.text = "Opps, looks like you don't have enough coins for this";
            }
        }
        if (boostName.text == "Magic Boost")
        {
            if (CoinManager.goldCoins >= boostCostInt)
            {
                PlayerData.playerThreeAttack += 1;
                CoinManager.goldCoins -= boostCostInt;
                notEnough.SetActive(true);
                notEnoughText.text = "Boost Purchased - Your character have been boosted!";
            }
            else
            {
                notEnough.SetActive(true);
                notEnoughText.text = "Opps, looks like you don't have enough coins for this";
            }
        }
        // Stats and gold are written to disk on every call, including failed purchases, and the
        // stats reread before the screen is refreshed.
        playerData.Save();
        playerData.Load();
        coinManager.Save();
        LoadCharacterStats();
    }

    public void CloseNotEnough()
    {
        // Only hides the message; the boost panel beneath stays open.
        notEnough.SetActive(false);
    }

    /// <summary>
    /// Resets the panel so no title or price carries over to the next boost opened.
    /// </summary>
    public void CloseBoostScreen()
    {
        audioManager.PlaySound("ButtonClick", false);
        boostPanel.SetActive(false);
        boostName.text = string.Empty;
        boostInfo.text = string.Empty;
        boostCost.text = string.Empty;
        boostCostInt = 0;
    }

    /// <summary>
    /// Returns from the skin picker opened by ChangeSkin, saves PlayerData and redraws the labels
    /// from its current values.
    /// </summary>
    public void Back()
    {
        audioManager.PlaySound("ButtonClick", false);
        mainScreen.SetActive(true);
        characterSelection.SetActive(false);
        playerData.Save();
        LoadCharacterStats();
    }

    public void MainMenu()
    {
        audioManager.PlaySound("ButtonClick", false);
        // Leaves by loading the _Menu scene; nothing is saved here.
        SceneManager.LoadScene("_Menu");
    }
}
