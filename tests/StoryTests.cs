/*
 * Drives the story screen through a Play harness by pressing handlers by name, waiting, and
 * checking the scene name and a text dump of the UI. Static game data such as lives, cleared
 * levels and power-up counts is set before or during a test, and the tests assert how the screen
 * reacts. ToStory seeds data before entering the story scene, and Shown tests whether a panel
 * appears in the dump. The rewarded-ad test sets Advertisement.TestResult to choose how each ad
 * ends.
 */
using UnityEngine.Advertisements;
using Xunit;

namespace Tests
{
    public class StoryTests
    {
        /// <summary>
        /// The optional action runs after Play is built but before the story button is pressed, so
        /// seeded data is already set when the story scene loads.
        /// </summary>
        static Play ToStory(System.Action progress = null)
        {
            Play play = new Play();
            progress?.Invoke();
            play.Press("MenuManager.StoryMode");
            play.Wait(0.1f);
            Assert.Equal("Story", play.Scene);
            return play;
        }

        /// <summary>
        /// Carriage returns are stripped so the match works with either line ending, and the
        /// trailing newline means a panel whose name only starts with the given text does not
        /// count.
        /// </summary>
        static bool Shown(Play play, string panel) { return play.Show().Replace("\r", "").Contains("  " + panel + "\n"); }

        [Fact]
        public void StoryShowsPowerUpsTheirPanelAndLeavesForShopAndMenu()
        {
            using Play play = ToStory(() => ItemData.healAll = 3);
            Assert.Contains("healPowerUp \"3\"", play.Show());
            Assert.Contains("spinsPowerUp \"0\"", play.Show());
            foreach (string powerUp in new[] { "Heal", "Attack", "Spins" })
            {
                play.Press("StoryLevelManager.OpenPurchasePanel " + powerUp);
                Assert.Contains("purchaseTitle \"Power Up - " + powerUp + "\"", play.Show());
            }
            play.Press("StoryLevelManager.ClosePurchasePanel");
            Assert.Contains("purchasePanel (hidden)", play.Show());
            play.Press("StoryLevelManager.Menu");
            Assert.Equal("_Menu", play.Scene);
            play.Press("MenuManager.StoryMode");
            play.Wait(0.1f);
            play.Press("StoryLevelManager.GoToShop");
            Assert.Equal("Shop", play.Scene);
        }

        [Fact]
        public void ClearedLevelsOpenTheNextButtons()
        {
            using Play play = ToStory(() => Chapter1Data.level1 = Chapter1Data.level25 = Chapter4Data.level25 = true);
            string show = play.Show();
            // With 1-1, 1-25 and 4-25 cleared, the test expects 1-2, 2-1 and 5-1 to open. Levels
            // after uncleared ones, such as 1-3 and 2-2, stay off.
            foreach (string open in new[] { "1-1", "1-2", "2-1", "5-1" }) Assert.Contains(" " + open + " [button]", show);
            foreach (string closed in new[] { "1-3", "2-2", "4-25" }) Assert.Contains(" " + closed + " [button, off]", show);
        }

        [Fact]
        public void ChapterButtonsShowTheLevelInTheLevelPanel()
        {
            using Play play = ToStory();
            Assert.Contains("LevelPanel (hidden)", play.Show());
            // Button indexes are zero-based, so index 24 of chapter four is level 4-25.
            play.Press("LevelManager1.ChapterFourButton 24");
            Assert.Contains("levelNbr \"Chapter 4\\n4 - 25\"", play.Show());
            Assert.Contains("levelInfoName \"Level 4-25\"", play.Show());
            Assert.Equal("100", play.Host.Log[^1]);
            play.Press("LevelManager1.CloseLevel");
            Assert.Contains("LevelPanel (hidden)", play.Show());
            play.Press("LevelManager1.ChapterOneButton 0");
            Assert.Contains("levelNbr \"Chapter 1\\n1 - 1\"", play.Show());
        }

        [Fact]
        public void PlaySavesTheLevelAndLoadsItsChapterOnlyWithALifeLeft()
        {
            using Play play = ToStory();
            play.Press("LevelManager1.ChapterThreeButton 2");
            // Records the saved level so the test can show that a Play with no lives saves
            // nothing.
            var before = (LevelData.currentLevel, LevelData.chapter);
            LifeData.lives = 0;
            play.Press("LevelManager1.Play");
            Assert.True(Shown(play, "noLives"));
            Assert.Equal(before, (LevelData.currentLevel, LevelData.chapter));
            play.Press("LevelManager1.BuyLives");
            Assert.True(Shown(play, "livesMenu") && !Shown(play, "noLives"));
            LifeData.lives = 1;
            play.Press("LevelManager1.Play");
            Assert.Equal("ChapterThree", play.Scene);
            play.Restart();
            // Restart checks that the save from Play persists: level 3-3 from index 2 is stored as
            // 53 in chapter 3.
            Assert.Equal((53, 3), (LevelData.currentLevel, LevelData.chapter));
        }

        [Fact]
        public void RewardedAdGivesALifeOnlyWhenFinished()
        {
            using Play play = ToStory();
            LivesTimingManagement.loseALife();
            play.Press("LevelManager1.WatchVideo");
            Assert.True(Shown(play, "noAds"));
            play.Press("LevelManager1.CloseNoAds");
            Assert.False(Shown(play, "noAds"));
            Advertisement.TestResult = ShowResult.Skipped;
            play.Press("LevelManager1.WatchVideo");
            // After one lost life the count is 4, and a skipped ad leaves it unchanged.
            Assert.Equal(4, LifeData.lives);
            LifeData.lives = 0;
            play.Press("LevelManager1.Play");
            Advertisement.TestResult = ShowResult.Finished;
            play.Press("LevelManager1.WatchVideo");
            // With zero lives, a finished ad gives exactly one life and both the noLives and noAds
            // panels end up closed.
            Assert.Equal(1, LifeData.lives);
            Assert.False(Shown(play, "noLives") || Shown(play, "noAds"));
        }
    }
}
