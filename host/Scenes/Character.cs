/*
 * Builds the Character scene. The stats manager's screen parts are moved under their panels.
 * SkinManager shares the stats manager's main screen and character selection, and gets 40 price
 * texts spread over three pages. The characters tutorial is wired last.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The heroes' stats and boosts, the skin pages of the 40 skins (SkinManager) and the characters tutorial.</summary>
        [Scene("Character")]
        static void Character()
        {
            CharacterStatsManager stats = Root<CharacterStatsManager>();
            Wire(stats, "mainScreen");
            Under(stats.mainScreen, stats.characterOne, stats.characterTwo, stats.characterThree, stats.characterOneLvl, stats.characterTwoLvl,
                stats.characterThreeLvl, stats.characterOneHealth, stats.characterTwoHealth, stats.characterThreeHealth,
                stats.characterOneAttack, stats.characterTwoAttack, stats.characterThreeAttack);
            Under(stats.boostPanel, stats.boostName, stats.boostInfo, stats.boostCost);
            Under(stats.notEnough, stats.notEnoughText);

            SkinManager skins = Root<SkinManager>();
            // These are assigned before Wire, which fills only empty fields, so both managers use
            // the same objects.
            skins.mainScreen = stats.mainScreen;
            skins.characterSelection = stats.characterSelection;
            skins.priceText = new Text[40];
            Wire(skins, "page1");
            GameObject[] pages = { skins.page1, skins.page2, skins.page3 };
            for (int i = 0; i < skins.priceText.Length; i++)
                skins.priceText[i] = Obj("Skin " + (i + 1), pages[i / 14].transform).AddComponent<Text>();
            // The price goes under locked, then locked goes under the info panel, so the price
            // shows only when both are shown.
            Under(skins.locked, skins.price);
            Under(skins.characterInfoPanel, skins.characterImage, skins.locked, skins.unlocked, skins.notEnough);
            Under(stats.characterSelection, skins.page1, skins.page2, skins.page3, skins.next, skins.previous, skins.rightText, skins.leftText,
                skins.characterInfoPanel);

            Wire(Root<CharacterTutorial>());
        }
    }
}
