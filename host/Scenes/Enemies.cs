using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The monster book: sixteen slots a page (the last seven hidden on page 5), the monster's panel and the enemies tutorial.</summary>
        [Scene("Enemies")]
        static void Enemies()
        {
            EnemiesManager enemies = Root<EnemiesManager>();
            enemies.capturedText = "Captured";
            enemies.notCapturedText = "Not captured";
            enemies.characterPlaceholder = new Image[16];
            enemies.enemyButtons = new Button[16];
            enemies.enemyText = new Text[16];
            enemies.characterPlaceholdersWeDontNeed = new GameObject[7];
            for (int i = 0; i < enemies.characterPlaceholder.Length; i++)
            {
                GameObject slot = Obj("Slot " + (i + 1), enemies.transform);
                enemies.characterPlaceholder[i] = slot.AddComponent<Image>();
                enemies.enemyButtons[i] = slot.AddComponent<Button>();
                int first = i; // the first page's buttons are joined in the inspector; ChangePage joins the others
                enemies.enemyButtons[i].onClick.AddListener(() => enemies.EnemyInformation(first));
                enemies.enemyText[i] = Obj("Status", slot.transform).AddComponent<Text>();
                if (i >= 9) enemies.characterPlaceholdersWeDontNeed[i - 9] = slot;
            }
            Wire(enemies);
            Under(enemies.enemyInformationPanel, enemies.enemyAvatar, enemies.enemyName, enemies.enemyInformation);

            Wire(Root<EnemiesTutorial>());
        }
    }
}
