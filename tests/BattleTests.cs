/*
 * Plays the Chapter One fight end to end through a Play session, which presses buttons named as
 * "Class.Method", advances game time, and dumps the screen as text. Enter walks from the main menu
 * to a level and can start the fight, and SpinUntil presses the slot's spin until a condition
 * holds; ChapterTests reuses both. Each test then checks the dump from Show, the scene name and
 * static data fields such as GameInfo.staticBalance, LifeData.lives and CoinManager.goldCoins.
 * Tests also write those static fields directly, for example a huge attack or enemy power, to
 * force a win, a loss or a last-minute heal. Checks made after Restart show which values the game
 * is expected to keep.
 */
using System;
using CSFramework;
using Host;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests
{
    public class BattleTests
    {
        /// <summary>Enters a level from the Story map's Play, and taps the fight button once the talk is over.</summary>
        internal static Play Enter(int chapter, int order, string scene, bool fight = true)
        {
            Play play = new Play();
            play.Press("MenuManager.StoryMode");
            play.Wait(0.1f);
            // The chapter picks a word from the array (1 gives "One") and the order becomes a
            // zero-based suffix, so Enter(2, 25, ...) presses "LevelManager1.ChapterTwoButton 24";
            // a chapter outside 1 to 4 throws IndexOutOfRangeException.
            play.Press("LevelManager1.Chapter" + new[] { "One", "Two", "Three", "Four" }[chapter - 1] + "Button " + (order - 1));
            play.Press("LevelManager1.Play");
            play.Wait(0.1f);
            Assert.Equal(scene, play.Scene);
            if (fight)
            {
                // Ten seconds covers the talk: the first test finds the fight button shown after 2
                // + 6.1 seconds.
                play.Wait(10);
                // The test expects an empty reply from the host for a tap that went through.
                Assert.Equal("", play.Host.Execute("tap fightButton"));
            }
            return play;
        }

        /// <summary>Spins until the condition holds.</summary>
        internal static void SpinUntil(Play play, Func<bool> done)
        {
            // At most 300 spins of 1.1 game seconds each, about 330 seconds in all; the assertion
            // afterwards fails the test if the condition never held.
            for (int i = 0; i < 300 && !done(); i++)
            {
                play.Press("CustomSlot.Spin");
                play.Wait(1.1f);
            }
            Assert.True(done());
        }

        [Fact]
        public void LevelIsSetUpAndTheDialogLeadsToTheFight()
        {
            using Play play = Enter(1, 1, "ChapterOne", fight: false);
            ChapterOneManager level = (ChapterOneManager)GameHost.Find("ChapterOneManager");
            Assert.Equal(1000, level.levelCoins);
            Assert.Contains("hero1 [image 004]", play.Show());
            Assert.Contains("heroHealthText \"60/60\"", play.Show());
            Assert.Contains("enemyHealthText \"" + level.enemyHealth + "/" + level.enemyHealth + "\"", play.Show());
            // Counting the pieces of a split on "(Clone)", minus one, gives the number of cloned
            // objects on screen: one at the start, two after two seconds and five after 8.1
            // seconds.
            Assert.Equal(1, play.Show().Split("(Clone)").Length - 1);
            play.Wait(2);
            Assert.Contains("Name \"Player 9\"", play.Show());
            Assert.Equal(2, play.Show().Split("(Clone)").Length - 1);
            Assert.Contains("fightButton (hidden)", play.Show());
            play.Wait(6.1f);
            Assert.Equal(5, play.Show().Split("(Clone)").Length - 1);
            Assert.Contains("fightButton [button]", play.Show());
            Assert.Contains("Balance 1000", play.Show());
        }

        [Fact]
        public void TutorialPagesThroughAndItsCloseUnlocksEndless()
        {
            using Play play = Enter(1, 1, "ChapterOne");
            // Dropping carriage returns makes the "\n" in the expected text match on any line
            // ending.
            Assert.Contains("tutorial1\n", play.Show().Replace("\r", ""));
            foreach (string page in new[] { "Coins", "BetnLines", "BottomStuff", "PowerUps", "EnemyHealth", "PlayerHealth", "Last" })
                play.Press("GameTutorial.Next " + page);
            Assert.Contains("tutorial7 (hidden)\n    tutorial8", play.Show().Replace("\r", ""));
            play.Press("GameTutorial.Close");
            Assert.Contains("  tutorial (hidden)", play.Show());
            play.Press("ChapterOneAttackManager.MainMenu");
            Assert.Equal("_Menu", play.Scene);
            play.Restart();
            // The endless button after the restart shows that closing the tutorial was recorded.
            Assert.Contains("endlessButton [button]", play.Show());
        }

        [Fact]
        public void SpinsMoveTheFightAndThePowerUpsAreUsedAndSaved()
        {
            using Play play = Enter(1, 2, "ChapterOne");
            ChapterOneAttackManager fight = (ChapterOneAttackManager)GameHost.Find("ChapterOneAttackManager");
            play.Press("CustomSlot.SetBet 10");
            Assert.Equal(10, ChapterOneAttackManager.betSize);
            // Split('/')[1] takes the maximum out of "current/max", and the text contains "max/"
            // only while current equals max, so with "150/150" the loop goes on until both hero
            // and enemy have taken damage.
            SpinUntil(play, () => !play.Show().Contains("heroHealthText \"60/60\"") && !play.Show().Contains(fight.enemyHealthText.text.Split('/')[1] + "/"));
            // The expected balance change comes from the bets paid for the spins.
            Assert.NotEqual(1000, GameInfo.staticBalance);
            SpinUntil(play, () => play.Show().Contains("textHint \"WIN\""));
            play.Wait(1.1f);
            Assert.DoesNotContain("EffectMoney(Clone)", play.Show());

            // Grants one of each power-up through the static counts, so the three buttons have
            // something to use.
            ItemData.healAll = 1; ItemData.doubleAttack = 1; ItemData.freeSpins = 1;
            play.Press("ChapterOneAttackManager.HealPowerUp");
            Assert.Contains("heroHealthText \"60/60\"", play.Show());
            play.Press("ChapterOneAttackManager.AttackPowerUp");
            play.Press("ChapterOneAttackManager.SpinsPowerUp");
            Assert.Contains("spinsButton [button, off]", play.Show());
            play.Wait(6);
            Assert.Equal(0, fight.slot.gameInfo.freeSpins);
            play.Restart();
            // All three counts are expected to be zero after the restart, so using the power-ups
            // is saved.
            Assert.Equal((0, 0, 0), (ItemData.healAll, ItemData.doubleAttack, ItemData.freeSpins));
        }

        [Fact]
        public void LastMinuteHealBonusComboAndInGameMenu()
        {
            using Play play = Enter(1, 2, "ChapterOne");
            ChapterOneAttackManager fight = (ChapterOneAttackManager)GameHost.Find("ChapterOneAttackManager");
            ((ChapterOneManager)GameHost.Find("ChapterOneManager")).enemyAttackPower = 55;
            GameInfo.staticBalance = 5000;
            SpinUntil(play, () => fight.lastMinHeal.activeSelf);
            play.Press("ChapterOneAttackManager.LastMinHeal");
            Assert.Contains("heroHealthText \"30/60\"", play.Show());
            // After the spins and the heal, the balance has to be under 5000 - 1500 + 100 = 3600.
            Assert.True(GameInfo.staticBalance < 5000 - 1500 + 100);

            // Turns the bonus zone on directly instead of waiting for a spin to show it.
            fight.bonusZone.SetActive(true);
            string before = fight.enemyHealthText.text;
            play.Press("ChapterOneAttackManager.BonusAttack");
            Assert.False(fight.bonusZone.activeSelf);
            Assert.Equal("1x combo", fight.comboText.text);
            // Twelve seconds later the combo text is expected to be cleared and the enemy's health
            // changed.
            play.Wait(12);
            Assert.Equal("", fight.comboText.text);
            Assert.NotEqual(before, fight.enemyHealthText.text);

            play.Press("ChapterOneAttackManager.InGameMenu");
            Assert.Contains("audioOn [button, off]", play.Show());
            play.Press("ChapterOneAttackManager.GameMusicOff");
            play.Press("ChapterOneAttackManager.GameSFXOff");
            Assert.Contains("music muted, effects muted", play.Show());
            play.Press("ChapterOneAttackManager.GameMusicOn");
            Assert.Contains("audioOn [button, off]", play.Show());
            play.Press("ChapterOneAttackManager.CloseInGameMenu");
            Assert.Contains("inGameMenuPanel (hidden)", play.Show());
            play.Press("ChapterOneAttackManager.Quit");
            Assert.Equal("_Menu", play.Scene);
            play.Wait(1.1f);
            // After going back to the menu, the dump is expected to name the playing music as
            // Music.
            Assert.Contains("music Music;", play.Show());
        }

        [Fact]
        public void WinShowsTheRewardsLevelsUpAndNextLevelRecordsIt()
        {
            using Play play = Enter(1, 1, "ChapterOne");
            // An attack of 500 makes the win come quickly, and 45 experience for each hero makes
            // that win a level-up.
            PlayerData.playerOneAttack = 500;
            PlayerData.playerOneExp = PlayerData.playerTwoExp = PlayerData.playerThreeExp = 45;
            SpinUntil(play, () => GameHost.Find("ChapterOneAttackManager").GetComponent<ChapterOneAttackManager>().winScreen.activeInHierarchy);
            int balance = GameInfo.staticBalance;
            // N0 formats with group separators of the current culture, so with a balance of 1234
            // and an en-US culture the text reads "Total Coins Won: 2,234".
            Assert.Contains("coinsWon \"Total Coins Won: " + (1000 + balance).ToString("N0") + "\"", play.Show());
            play.Wait(6);
            Assert.Equal(2, PlayerData.playerThreeLvl);
            // After the level-up the test expects hero one's health to be 25 and hero two's attack
            // to be 3.
            Assert.Equal((25, 3), (PlayerData.playerOneHealth, PlayerData.playerTwoAttack));
            play.Press("ChapterOneAttackManager.NextLevel");
            Assert.Equal("Story", play.Scene);
            play.Wait(0.1f);
            Assert.Contains("1-2 [button]", play.Show());
            Assert.True(Chapter1Data.level1);
            // Gold is expected to equal 2000 plus the balance at the end of the fight.
            Assert.Equal(1000 + 1000 + balance, CoinManager.goldCoins);
            play.Restart();
            Assert.True(Chapter1Data.level1);
            Assert.Equal((2, 25, 1000 + 1000 + balance), (PlayerData.playerOneLvl, PlayerData.playerTwoHealth, CoinManager.goldCoins));
            Assert.Equal(5, LifeData.lives);
        }

        [Fact]
        public void LossShowsLivesRetriesAndTheNoLivesChoices()
        {
            using Play play = Enter(1, 2, "ChapterOne");
            ChapterOneAttackManager fight = (ChapterOneAttackManager)GameHost.Find("ChapterOneAttackManager");
            ((ChapterOneManager)GameHost.Find("ChapterOneManager")).enemyAttackPower = 1000;
            SpinUntil(play, () => fight.loseScreen.activeInHierarchy);
            // The doubled backslash matches the two characters backslash and n as they appear in
            // the dump.
            Assert.Contains("The monsters killed you!\\n\\nYou have 4 lives left", play.Show());
            play.Press("ChapterOneAttackManager.RetryMenu");
            play.Wait(0.1f);
            // The retry costs one more life, so 4 becomes 3.
            Assert.Equal(3, LifeData.lives);

            // Looked up again because the retry reloaded the scene and the old reference belongs
            // to the unloaded one.
            fight = (ChapterOneAttackManager)GameHost.Find("ChapterOneAttackManager");
            GameInfo.staticBalance = 500;
            // A bet of 1000 against a balance of 500 is expected to bring up the out-of-coins
            // screen.
            play.Press("CustomSlot.SetBet 1000");
            play.Press("CustomSlot.Spin");
            Assert.Contains("You ran out of coins!\\n\\nYou have 3 left", play.Show());
            LifeData.lives = 0;
            play.Press("ChapterOneAttackManager.RetryEndGame");
            Assert.True(fight.noLivesPanelRetry.activeInHierarchy);
            play.Press("ChapterOneAttackManager.WatchVideo");
            // With no test result set yet, the video is expected to report that there are no ads.
            Assert.Contains("no ads to show", fight.noAdsText.text);
            play.Press("ChapterOneAttackManager.CloseNoAd");
            play.Press("ChapterOneAttackManager.BuyFullLives");
            Assert.Contains("not have enough gold", fight.noAdsText.text);
            play.Press("ChapterOneAttackManager.CloseNoLivesPanel");
            Assert.False(fight.noLivesPanel.activeSelf);
            CoinManager.goldCoins = 50000;
            play.Press("ChapterOneAttackManager.BuyFullLives");
            // Full lives cost 40000 of the 50000 gold; the L makes the expected tuple (int, long),
            // which must match the types of the actual one.
            Assert.Equal((5, 10000L), (LifeData.lives, CoinManager.goldCoins));
            Advertisement.TestResult = ShowResult.Finished;
            LifeData.lives = 0;
            play.Press("ChapterOneAttackManager.WatchVideo");
            Assert.Equal(1, LifeData.lives);
            play.Press("ChapterOneAttackManager.RetryEndGame");
            play.Wait(0.1f);
            // The single life from the video is spent on the retry, which reloads ChapterOne.
            Assert.Equal(0, LifeData.lives);
            Assert.Equal("ChapterOne", play.Scene);
        }
    }
}
