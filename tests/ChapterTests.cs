/*
 * Repeats the battle flow over chapters One to Four and endless mode, reaching each chapter's own
 * Manager and AttackManager classes by name through reflection, since their types differ per
 * chapter. Field reads a public instance field of a found component, and SetFlag and Flag write
 * and read the static bool "levelN" on the "ChapterNData" class in the same assembly as
 * Chapter2Data. WinAndGoOn forces a win with a strong hero and a harmless enemy, then takes the
 * win screen's NextLevel. The tests check the scene afterwards, which level flags are set and what
 * survives a Restart.
 */
using System;
using System.Text.RegularExpressions;
using CSFramework;
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class ChapterTests
    {
        /// <summary>
        /// Index 0 is empty so that Numbers[2] gives "Two"; chapter 0, endless mode, takes its
        /// names from elsewhere.
        /// </summary>
        static readonly string[] Numbers = { "", "One", "Two", "Three", "Four" };

        /// <summary>
        /// GetField finds public instance fields only; a wrong name gives null and the call throws
        /// NullReferenceException.
        /// </summary>
        static object Field(Component c, string name) { return c.GetType().GetField(name).GetValue(c); }
        static void SetFlag(int chapter, int level, bool value)
        {
            // Example: SetFlag(2, 1, true) sets Chapter2Data.level1. The type is looked up by its
            // plain name, so it has to be outside any namespace, or GetType returns null.
            typeof(Chapter2Data).Assembly.GetType("Chapter" + chapter + "Data").GetField("level" + level).SetValue(null, value);
        }
        static bool Flag(int chapter, int level)
        {
            return (bool)typeof(Chapter2Data).Assembly.GetType("Chapter" + chapter + "Data").GetField("level" + level).GetValue(null);
        }

        /// <summary>Wins the fight with a strong hero, then presses NextLevel on the win screen.</summary>
        static void WinAndGoOn(Play play, int chapter)
        {
            Component fight = GameHost.Find("Chapter" + Numbers[chapter] + "AttackManager");
            PlayerData.playerOneAttack = 5000;
            Component level = GameHost.Find("Chapter" + Numbers[chapter] + "Manager");
            // The boxed 0 is an int, so enemyAttackPower must be an int field for SetValue to
            // accept it.
            level.GetType().GetField("enemyAttackPower").SetValue(level, 0);
            BattleTests.SpinUntil(play, () => ((GameObject)Field(fight, "winScreen")).activeInHierarchy);
            // The type name gives the button's prefix, for example
            // "ChapterTwoAttackManager.NextLevel".
            play.Press(fight.GetType().Name + ".NextLevel");
            play.Wait(0.1f);
        }

        [Theory]
        [InlineData(2, "3-1")]
        [InlineData(3, "4-1")]
        [InlineData(4, "5-1")]
        public void LastLevelOfAChapterIsFoughtWithItsOwnBetAndOpensTheNext(int chapter, string next)
        {
            using Play play = BattleTests.Enter(chapter, 25, "Chapter" + Numbers[chapter], fight: false);
            Component level = GameHost.Find("Chapter" + Numbers[chapter] + "Manager");
            play.Wait(10);
            Assert.Contains("Name \"" + Field(level, "dialog1Name") + "\"", play.Show());
            Assert.Equal("", play.Host.Execute("tap fightButton"));
            Assert.Contains("Balance " + Field(level, "levelCoins"), play.Show());
            play.Press("CustomSlot.SetBet 10");
            // Assert.Equal compares the int 10 with the boxed static field, which holds only when
            // betSize is an int equal to 10.
            Assert.Equal(10, level.GetType().Assembly.GetType("Chapter" + Numbers[chapter] + "AttackManager").GetField("betSize").GetValue(null));
            // Gold before the fight plus the level's win reward; after the win, the remaining
            // balance is expected to be added on top.
            long gold = CoinManager.goldCoins + (int)Field(level, "levelCoinsWin");
            WinAndGoOn(play, chapter);
            Assert.Equal("Story", play.Scene);
            Assert.Equal(gold + GameInfo.staticBalance, CoinManager.goldCoins);
            Assert.Contains(next + " [button]", play.Show());
            play.Restart();
            // The flag still set after the restart shows the last level was saved as beaten.
            Assert.True(Flag(chapter, 25));
        }

        /// <summary>Levels 3-4 and 4-9 fill four lines, and their talk shows four bubbles.</summary>
        [Theory]
        [InlineData(3, 4)]
        [InlineData(4, 9)]
        public void ChaptersThreeAndFourRecordTheirLevelsOnceChapterTwoIsCleared(int chapter, int order)
        {
            using Play play = BattleTests.Enter(chapter, order, "Chapter" + Numbers[chapter], fight: false);
            play.Wait(10);
            // Four clones on screen are the four talk bubbles of these levels.
            Assert.Equal(4, play.Show().Split("(Clone)").Length - 1);
            Assert.Equal("", play.Host.Execute("tap fightButton"));
            // Marks chapter two's first level as beaten, which per the test's name is what lets
            // these chapters record their levels.
            SetFlag(2, 1, true);
            WinAndGoOn(play, chapter);
            Assert.Equal("Story", play.Scene);
            Assert.True(Flag(chapter, order));
        }

        [Theory]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void RetriesReloadTheirOwnChapter(int chapter)
        {
            string scene = "Chapter" + Numbers[chapter];
            using Play play = BattleTests.Enter(chapter, 1, scene);
            play.Press(scene + "AttackManager.RetryMenu");
            play.Wait(0.1f);
            Assert.Equal(scene, play.Scene);
            play.Press(scene + "AttackManager.RetryEndGame");
            play.Wait(0.1f);
            Assert.Equal(scene, play.Scene);
            // The test expects two lives after the two retries.
            Assert.Equal(2, LifeData.lives);
        }

        [Theory]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void AReplayedLevelGoesBackToStory(int chapter)
        {
            using Play play = BattleTests.Enter(chapter, 1, "Chapter" + Numbers[chapter]);
            // The level is marked as beaten before the win, so the win is a replay.
            SetFlag(chapter, 1, true);
            WinAndGoOn(play, chapter);
            Assert.Equal("Story", play.Scene);
        }

        /// <summary>Chapter 0 is endless mode.</summary>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void FlashesOfBothSidesEndShownAndAKillingHitOffersNoHeal(int chapter)
        {
            // Chapter 0 starts a new session and enters endless mode below; the using block
            // disposes the session either way.
            Play play = chapter == 0 ? new Play() : BattleTests.Enter(chapter, 1, "Chapter" + Numbers[chapter]);
            using (play)
            {
                if (chapter == 0) EndlessTests.Enter(play);
                string fight = chapter == 0 ? "EndlessAttackManager" : "Chapter" + Numbers[chapter] + "AttackManager";
                play.Press(fight + ".HeroAttack");
                play.Press(fight + ".EnemyAttack");
                play.Wait(1);
                // A portrait still dimmed would show as, for example, "hero1 [image 12, dimmed",
                // which must not be there one second after both attacks.
                Assert.DoesNotMatch("(hero|enemy)[123] \\[image \\d+, dimmed", play.Show());
                GameInfo.staticBalance = 5000;
                play.Press("CustomSlot.SetBet 1000");
                // With a bet of 1000, one enemy attack is expected to end the fight: the lose
                // screen shows and the last-minute heal stays off, since the hit kills rather than
                // leaving the hero low.
                play.Press(fight + ".EnemyAttack");
                Assert.True(((GameObject)Field(GameHost.Find(fight), "loseScreen")).activeInHierarchy);
                Assert.False(((GameObject)Field(GameHost.Find(fight), "lastMinHeal")).activeSelf);
            }
        }

        [Fact]
        public void ChapterTwoRecordsLevel27AsTheLevelOn()
        {
            using Play play = BattleTests.Enter(2, 2, "ChapterTwo");
            WinAndGoOn(play, 2);
            play.Restart();
            // The test expects level 27 stored as the level on after winning level 2-2 and
            // restarting.
            Assert.Equal(27, LevelData.levelOn);
        }

        /// <summary>A hero's portrait is its entry's texture, which is the entry number in the players table.</summary>
        [Theory]
        [InlineData(2, 3, 5)]
        [InlineData(1, 22, 4)]
        public void SpeakersAreNamedAfterTheirPortraitsFromThePlayersTable(int chapter, int order, int lines)
        {
            using Play play = BattleTests.Enter(chapter, order, "Chapter" + Numbers[chapter], fight: false);
            play.Wait(10);
            // Each match captures a bubble's image number and its speaker name; the name must be
            // "Player" followed by the number plus one, so image 004 parses to 4 and needs "Player
            // 5".
            MatchCollection bubbles = Regex.Matches(play.Show().Replace("\r", ""), "\\[image (\\d+)\\]\n +Text \"[^\n]*\"\n +Name \"([^\n]*)\"");
            Assert.Equal(lines, bubbles.Count);
            foreach (Match bubble in bubbles)
                Assert.Equal("Player " + (int.Parse(bubble.Groups[1].Value) + 1), bubble.Groups[2].Value);
        }

        /// <summary>Levels 2-21 and 3-19 double the enemy health rolled for a level-one hero (150 to 239).</summary>
        [Theory]
        [InlineData(2, 21)]
        [InlineData(3, 19)]
        public void ALevelsBoostActsOnTheRolledEnemyHealth(int chapter, int order)
        {
            using Play play = BattleTests.Enter(chapter, order, "Chapter" + Numbers[chapter], fight: false);
            // Doubling the range 150 to 239 gives 300 to 478.
            Assert.InRange((int)Field(GameHost.Find("Chapter" + Numbers[chapter] + "Manager"), "enemyHealth"), 300, 478);
        }
    }
}
