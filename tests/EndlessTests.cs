/*
 * Plays endless mode through its opening talk, spins and fights using the EndlessManager,
 * EndlessAttackManager and CustomSlot handlers. Enter goes from the menu into the fight, and Fight
 * looks up the running fight object. Tests set PlayerData attack, GameInfo.staticBalance or the
 * bet between spins to force a wave clear, a loss or power-up use. SpinUntil repeats spins until a
 * condition on the fight holds. The best wave count, captured monsters and items are checked again
 * after a restart.
 */
using System;
using System.Text.RegularExpressions;
using CSFramework;
using Host;
using Xunit;

namespace Tests
{
    public class EndlessTests
    {
        /// <summary>Enters endless mode from the menu; setUp changes the level before the fight starts; then taps the fight button once the talk is over.</summary>
        internal static void Enter(Play play, Action<EndlessManager> setUp = null)
        {
            // The scene must already be _Endless right after the press, before any wait.
            play.Press("MenuManager.EndlessMode");
            Assert.Equal("_Endless", play.Scene);
            setUp?.Invoke((EndlessManager)GameHost.Find("EndlessManager"));
            // Ten seconds covers the opening talk, which ends about 8.2 seconds after entry, so
            // the fight button can be tapped.
            play.Wait(10);
            Assert.Equal("", play.Host.Execute("tap fightButton"));
        }

        /// <summary>
        /// Looks up the fight object by name on each call, so it always refers to the fight in the
        /// scene now loaded.
        /// </summary>
        static EndlessAttackManager Fight() { return (EndlessAttackManager)GameHost.Find("EndlessAttackManager"); }

        /// <summary>The sprite name of a monster's picture, from its Texture in the monsters table.</summary>
        static string Picture(int monster) { return MonsterContainer.Load("monsters").monsters[monster].textureID.ToString("000"); }

        [Fact]
        public void HeroesAndOpeningLinesThenTheFightButton()
        {
            using Play play = new Play();
            // The saved best is set before entry so the opening talk can quote it.
            LevelData.endlessScore = 4;
            play.Press("MenuManager.EndlessMode");
            play.Wait(0.1f);
            Assert.Contains("hero3 [image 006]", play.Show());
            Assert.Contains("Welcome to the endless mode!", play.Show());
            Assert.Contains("fightButton (hidden)", play.Show());
            // After 8.2 seconds in total the last line comes from Player 3 and the fight button is
            // active.
            play.Wait(8.1f);
            Assert.Contains("Your previous best was 4!", play.Show());
            Assert.Contains("Text \"We're ready!\"\n    Name \"Player 3\"", play.Show().Replace("\r", ""));
            Assert.Contains("fightButton [button]", play.Show());
            Assert.Equal("", play.Host.Execute("tap fightButton"));
            Assert.Contains("Dialog (hidden)", play.Show());
        }

        [Fact]
        public void SpinsMoveTheFightAndAClearedWaveIsStrongerWithNewMonsters()
        {
            using Play play = new Play();
            Enter(play);
            EndlessAttackManager fight = Fight();
            // The first wave brings three monsters, and the first one's picture matches its
            // texture in the monsters table.
            Assert.Equal(3, fight.monsterSeen.Count);
            Assert.Equal(Picture(fight.monsterSeen[0]), fight.enemy1.sprite.name);
            Assert.NotNull(fight.gameBackground.sprite);
            play.Press("CustomSlot.SetBet 2");
            // SetBet 2 stores 2 in the static betSize; the bet is then put back to 1.
            Assert.Equal(2, EndlessAttackManager.betSize);
            play.Press("CustomSlot.SetBet 1");
            // An attack of 500 clears waves quickly. Spinning until the enemy shows 150/150 health
            // reaches a new, stronger wave, which has added three more seen monsters.
            PlayerData.playerOneAttack = 500;
            SpinUntil(play, () => fight.enemyHealthText.text == "150/150");
            Assert.Equal(6, fight.monsterSeen.Count);
            Assert.Equal(Picture(fight.monsterSeen[5]), fight.enemy3.sprite.name);
            float health = fight.heroHealthSlider.value;
            PlayerData.playerOneAttack = 0;
            // With attack 0, spinning continues until the hero is hit; at a bet of 1 a single hit
            // takes exactly 3 from the hero's health slider.
            SpinUntil(play, () => fight.heroHealthSlider.value < health);
            Assert.Equal(health - 3, fight.heroHealthSlider.value);
        }

        [Fact]
        public void FallingSavesTheBestAndCapturesASeenMonster()
        {
            using Play play = new Play();
            Enter(play);
            EndlessAttackManager fight = Fight();
            PlayerData.playerOneAttack = 500;
            // A maximum enemy health above 100 means at least one wave was cleared, so the run has
            // a wave to count.
            SpinUntil(play, () => fight.enemyHealthSlider.maxValue > 100);
            GameInfo.staticBalance = 100000;
            play.Press("CustomSlot.SetBet 1000");
            // The run continues at a bet of 1,000 from a 100,000 balance until the lose screen
            // shows.
            SpinUntil(play, () => fight.loseScreen.activeInHierarchy);
            int waves = int.Parse(Regex.Match(fight.loseText.text, "killed you!\n\nYou Managed to survive (\\d+) waves").Groups[1].Value);
            Assert.True(waves >= 1);
            Assert.Equal(waves, LevelData.endlessScore);
            // The caught text ends with a one-based monster number, so caught - 1 is the index
            // looked up in monsterSeen and in the monsters table.
            int caught = int.Parse(Regex.Match(fight.caughtText.text, "Capture A\nMonster (\\d+)$").Groups[1].Value);
            Assert.Contains(caught - 1, fight.monsterSeen);
            Assert.Contains("caughtMonster [image " + Picture(caught - 1) + "]", play.Show());
            play.Press("EndlessAttackManager.CloseCaughtPanel");
            Assert.Contains("caughtPanel (hidden)", play.Show());
            play.Press("EndlessAttackManager.Retry");
            // Retry reloads endless mode, and after 2.1 seconds the talk quotes the new best.
            play.Wait(2.1f);
            Assert.Contains("Your previous best was " + waves + "!", play.Show());
            play.Restart();
            Assert.Equal(waves, LevelData.endlessScore);
            // The capture is saved in the static MonsterData field named after the one-based
            // number.
            Assert.True((bool)typeof(MonsterData).GetField("monster" + caught).GetValue(null));
            play.Press("MenuManager.Enemies");
            play.Wait(0.1f);
            bool shown = false;
            // The comma expression presses Right after each page check, so the first five pages
            // are searched for a captured monster.
            for (int page = 0; page < 5; page++, play.Press("EnemiesManager.ChangePage Right"))
                shown |= play.Show().Contains("Status \"Captured\"");
            Assert.True(shown);
        }

        [Fact]
        public void OutOfCoinsWithNoWaveKeepsTheBestAndCapturesNothing()
        {
            using Play play = new Play();
            LevelData.endlessScore = 5;
            Enter(play);
            GameInfo.staticBalance = 0;
            // With a balance of 0, one spin ends the run, reports 0 waves survived, and captures
            // nothing.
            play.Press("CustomSlot.Spin");
            Assert.Contains("You ran out of coins!\\n\\nYou Managed to survive 0 waves", play.Show());
            Assert.Contains("caughtPanel (hidden)", play.Show());
            play.Press("EndlessAttackManager.MainMenu");
            Assert.Equal("_Menu", play.Scene);
            play.Restart();
            // A run of 0 waves does not replace the saved best of 5.
            Assert.Equal(5, LevelData.endlessScore);
        }

        [Fact]
        public void PowerUpsLastMinuteHealBonusComboAndInGameMenu()
        {
            using Play play = new Play();
            // Raising the enemy's attack power before the fight makes the hero low enough for the
            // last-minute heal button to appear.
            Enter(play, level => level.enemyAttackPower = 27);
            EndlessAttackManager fight = Fight();
            GameInfo.staticBalance = 5000;
            SpinUntil(play, () => fight.lastMinHeal.activeSelf);
            play.Press("EndlessAttackManager.LastMinHeal");
            Assert.Contains("heroHealthText \"30/60\"", play.Show());
            // The balance must fall below 5000 - 1500 + 100 = 3,600 after the heal.
            Assert.True(GameInfo.staticBalance < 5000 - 1500 + 100);

            // One of each item is given, so each power-up button has an item to use.
            ItemData.healAll = 1; ItemData.doubleAttack = 1; ItemData.freeSpins = 1;
            play.Press("EndlessAttackManager.HealPowerUp");
            Assert.Contains("heroHealthText \"60/60\"", play.Show());
            play.Press("EndlessAttackManager.AttackPowerUp");
            play.Press("EndlessAttackManager.SpinsPowerUp");
            Assert.Contains("spinsButton [button, off]", play.Show());
            // The bonus zone is turned on by hand; BonusAttack hides it and starts a 1x combo.
            fight.bonusZone.SetActive(true);
            play.Press("EndlessAttackManager.BonusAttack");
            Assert.False(fight.bonusZone.activeSelf);
            Assert.Equal("1x combo", fight.comboText.text);
            // After 12 seconds the combo text is cleared and the free spins are used up.
            play.Wait(12);
            Assert.Equal("", fight.comboText.text);
            Assert.Equal(0, fight.slot.gameInfo.freeSpins);

            play.Press("EndlessAttackManager.InGameMenu");
            play.Press("EndlessAttackManager.GameMusicOff");
            Assert.Contains("music muted", play.Show());
            play.Press("EndlessAttackManager.CloseInGameMenu");
            Assert.Contains("inGameMenuPanel (hidden)", play.Show());
            play.Press("EndlessAttackManager.Quit");
            Assert.Equal("_Menu", play.Scene);
            play.Restart();
            // Every item used in the fight is saved as 0.
            Assert.Equal((0, 0, 0), (ItemData.healAll, ItemData.doubleAttack, ItemData.freeSpins));
        }

        /// <summary>
        /// Uses the same spin loop as the battle tests.
        /// </summary>
        static void SpinUntil(Play play, Func<bool> done) { BattleTests.SpinUntil(play, done); }
    }
}
