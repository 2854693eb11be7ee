using System;
using CSFramework;
using Obtaren.Slot;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        [Scene("ChapterOne")]
        static void ChapterOne()
        {
            Battle(typeof(ChapterOneManager), typeof(ChapterOneAttackManager));
            GameTutorial tutorial = Root<GameTutorial>();
            Wire(tutorial, "tutorial1");
            UnderFields(tutorial.tutorial, tutorial, "tutorial1", "tutorial2", "tutorial3", "tutorial4", "tutorial5", "tutorial6", "tutorial7", "tutorial8");
        }

        /// <summary>
        /// A battle scene: the level's manager, its attack manager, the dialog and the slot, joined
        /// as the inspector would: the bet sets the attack manager's betSize, a win calls HeroAttack
        /// and shows the win pop-up, a loss calls EnemyAttack, a bonus shows bonusZone, a balance
        /// that can't pay the bet calls EndGameCheck(1), and the balance starts at levelCoins.
        /// Returns the attack manager.
        /// </summary>
        static Component Battle(Type managerType, Type attackType)
        {
            Component manager = Obj(managerType.Name).AddComponent(managerType);
            CustomSlot slot = Root<CustomSlot>("Slot");
            Wire(slot);
            Component attack = Obj(attackType.Name).AddComponent(attackType);
            Wire(attack, "-gameBackground");
            Panels(attack);

            Dialog dialog = Root<Dialog>();
            dialog.thisGameObject = dialog.gameObject;
            dialog.characterDialogRight = Bubble("DialogRight");
            dialog.characterDialogLeft = Bubble("DialogLeft");
            Wire(dialog);
            Button fight = dialog.fightButton.AddComponent<Button>();
            fight.onClick.AddListener(() => dialog.gameObject.SetActive(false));

            ElosEffectMoney effect = Prefab("EffectMoney").AddComponent<ElosEffectMoney>();
            effect.cg = effect.gameObject.AddComponent<CanvasGroup>();
            Wire(effect);

            GameObject bonusZone = (GameObject)attackType.GetField("bonusZone").GetValue(attack);
            slot.startingBalance = () => (int)managerType.GetField("levelCoins").GetValue(manager);
            slot.onBetChanged = bet => attackType.GetField("betSize").SetValue(null, bet);
            slot.onWin = amount =>
            {
                ElosEffectMoney pop = UnityEngine.Object.Instantiate(effect);
                pop.transform.SetParent(slot.transform);
                pop.SetText(amount, "WIN").Play(100, 1f);
                Engine.Call(attack, "HeroAttack");
            };
            slot.onLose = () => Engine.Call(attack, "EnemyAttack");
            slot.onBonus = () => bonusZone.SetActive(true);
            slot.onOutOfCoins = () => Engine.Call(attack, "EndGameCheck", 1);
            return attack;
        }

        /// <summary>A speech bubble template: an image with the line's text first and the speaker's name second.</summary>
        static GameObject Bubble(string name)
        {
            GameObject bubble = Prefab(name);
            bubble.AddComponent<Image>();
            Obj("Text", bubble.transform).AddComponent<Text>();
            Obj("Name", bubble.transform).AddComponent<Text>();
            return bubble;
        }

        /// <summary>Lays the battle's panels out as the screen holds them.</summary>
        static void Panels(Component attack)
        {
            GameObject Field(string name) { return (GameObject)attack.GetType().GetField(name)?.GetValue(attack); }
            UnderFields(Field("endGameScreen"), attack, "winScreen", "loseScreen", "caughtPanel");
            UnderFields(Field("winScreen"), attack, "endScreenP1", "endScreenP2", "endScreenP3", "p1Health", "p1Attack", "p1Level", "p2Health", "p2Attack", "p2Level",
                "p3Health", "p3Attack", "p3Level", "p1Slider", "p2Slider", "p3Slider", "coinsWon", "levelCoinsWon", "totalCoins");
            UnderFields(Field("loseScreen"), attack, "p1Lose", "p2Lose", "p3Lose", "loseText", "noLivesPanelRetry");
            UnderFields(Field("noLivesPanelRetry"), attack, "noAdsRetry");
            UnderFields(Field("noAdsRetry"), attack, "noAdsRetryText");
            UnderFields(Field("noAds"), attack, "noAdsText");
            UnderFields(Field("noLivesPanel"), attack, "noAds");
            UnderFields(Field("bonusZone"), attack, "bonusEnemy1", "bonusEnemy2", "bonusEnemy3");
            UnderFields(Field("inGameMenuPanel"), attack, "audioOn", "audioOff", "SFXOn", "SFXOff");
            UnderFields(Field("caughtPanel"), attack, "caughtMonster", "caughtText");
        }
    }
}
