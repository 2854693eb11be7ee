/*
 * Covers the first and later launches, the main menu's buttons, the daily button timers, lives and
 * audio across scenes. A Play created with toMenu set to false stays on the Splash scene, so the
 * first launch can be timed and its saved files checked. Other tests change static data, save it
 * or call its manager, then restart and compare what was read back.
 */
using System;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class StartAndMenuTests
    {
        [Fact]
        public void FirstStartWritesTheStartingDataAndOpensTheMenu()
        {
            using Play play = new Play(toMenu: false);
            Assert.Equal("Splash", play.Scene);
            // Music starts within 0.02 seconds of launch.
            play.Wait(0.02f);
            Assert.Contains("music Music", play.Show());
            play.Wait(1.4f);
            // The splash is still showing at 1.42 seconds, and by 2.12 seconds the menu has
            // loaded.
            Assert.Equal("Splash", play.Scene);
            play.Wait(0.7f);
            Assert.Equal("_Menu", play.Scene);
            foreach (string file in new[] { "playerData.dat", "skinData.dat", "skinPriceData.dat", "coinsData.dat", "livesData.dat", "levelData.dat", "gameData.dat" })
                Assert.True(play.Saved(file), file);
            Assert.Contains("Game Data Loaded", play.Host.Log);
            // The starting data gives the three heroes skins 0, 1 and 2 and owns skins up to 3.
            // Lives start at 5 out of 5, and music and effects are on.
            Assert.Equal(new[] { 0, 1, 2 }, new[] { PlayerData.playerOneSkin, PlayerData.playerTwoSkin, PlayerData.playerThreeSkin });
            Assert.Equal(20, PlayerData.playerTwoHealth);
            Assert.True(SkinData.skin3 && !SkinData.skin4);
            Assert.Equal(300000, SkinPrices.skin40);
            Assert.Equal((5, 5), (LifeData.lives, LifeData.maxlives));
            Assert.True(GameData.gameAudio && GameData.gameSFX);
            // The starting 1,000 gold is shown with a thousands separator.
            Assert.Contains("coins \"1,000\"", play.Show());
        }

        [Fact]
        public void SecondStartKeepsTheSavedData()
        {
            using Play play = new Play();
            CoinManager.goldCoins = 4321;
            ((CoinManager)GameObject.Find("GameManagers").GetComponent(typeof(CoinManager))).Save();
            play.Restart();
            // A second launch logs that data was already loaded and keeps the saved balance.
            Assert.Contains("Game Data Already Loaded", play.Host.Log);
            Assert.Equal(4321, CoinManager.goldCoins);
            Assert.Contains("coins \"4,321\"", play.Show());
            play.Press("MenuManager.TheShop");
            // The shop shows the same balance as the menu.
            Assert.Contains("coins \"4,321\"", play.Show());
        }

        [Fact]
        public void MenuLocksEndlessUntilTheStoryTutorialAndLoadsEachScreen()
        {
            using Play play = new Play();
            // Endless mode is locked until the story tutorial is done.
            Assert.Contains("endlessButton [button, off]", play.Show());
            Assert.Contains("Play the first level\\nto unlock", play.Show());
            foreach ((string button, string scene) in new[] { ("StoryMode", "Story"), ("CharacterStats", "Character"), ("Enemies", "Enemies"),
                ("TheShop", "Shop"), ("Settings", "Settings"), ("CoinClicker", "CoinClicker"), ("EndlessMode", "_Endless") })
            {
                // Each press starts from a freshly restarted menu. The endless handler still loads
                // its scene when called directly, even while its button is off.
                play.Restart();
                play.Press("MenuManager." + button);
                Assert.Equal(scene, play.Scene);
            }
            GameData.story = true;
            play.Save<GameData>();
            play.Restart();
            // Saving story as true unlocks the endless button after the restart.
            Assert.Contains("endlessButton [button]", play.Show());
            Assert.Contains("endlessButtonText \"Endless Mode\"", play.Show());
        }

        [Fact]
        public void DailyButtonsDimWhileTheirTimeLiesAheadAndTheSpinPanelOpens()
        {
            using Play play = new Play();
            Assert.Contains("bonusButton [button]", play.Show());
            // The bonus time lies 5 hours ahead and the coin time lies 1 hour behind, so after the
            // restart the bonus button is off and the coin button is on.
            GameData.dailyBonusCollected = DateTime.Now.AddHours(5).ToBinary().ToString();
            GameData.dailyCoinsCollected = DateTime.Now.AddHours(-1).ToBinary().ToString();
            play.Press("MenuManager.DailySpin");
            play.Restart();
            Assert.Contains("bonusButton [button, off]", play.Show());
            Assert.Contains("coinButton [button]", play.Show());
            // dailyBonus is true once the spin panel has been opened.
            Assert.True(GameData.dailyBonus);
            play.Press("MenuManager.DailySpin");
            Assert.Contains("dailySpinGO\n", play.Show().Replace("\r", ""));
            play.Press("MenuManager.CloseDailySpin");
            Assert.Contains("dailySpinGO (hidden)", play.Show());
            play.Restart();
            // After the panel is closed and the game restarted, dailyBonus is false.
            Assert.False(GameData.dailyBonus);
        }

        [Fact]
        public void LivesAreTakenGivenRefilledAndComeBackInTime()
        {
            using Play play = new Play();
            LivesTimingManagement.loseALife();
            LivesTimingManagement.loseALife();
            play.Restart();
            // Two lost lives take the starting 5 down to 3, and the count is saved.
            Assert.Equal(3, LifeData.lives);
            play.Press("MenuManager.TestLifeGiver");
            play.Restart();
            Assert.Equal(4, LifeData.lives);
            LivesTimingManagement.AddLife();
            LivesTimingManagement.AddLife();
            // The life giver raised 3 to 4; two AddLife calls would make 6, but lives stop at 5.
            Assert.Equal(5, LifeData.lives);
            LivesTimingManagement.loseALife();
            LivesTimingManagement.loseALife();
            // Setting the last life time one minute past the refill interval makes the next update
            // restore one life, from 3 to 4.
            LifeData.lastLifeTime = DateTime.Now.AddMinutes(-LivesTimingManagement.lifeRefillMinutes - 1);
            play.Wait(0.1f);
            Assert.Equal(4, LifeData.lives);
            play.Restart();
            Assert.Equal(4, LifeData.lives);
            // Buying a refill brings lives back to the maximum of 5.
            LivesTimingManagement.refillLivesPurchased();
            play.Restart();
            Assert.Equal(5, LifeData.lives);
        }

        [Fact]
        public void MusicMuteAndDataHoldAcrossScenes()
        {
            using Play play = new Play();
            GameData.gameAudio = false;
            // Muting through the AudioManager singleton and changing the static gold must both
            // hold across the move to Settings and back to the menu.
            AudioManager.instance.MuteMusic();
            CoinManager.goldCoins = 777;
            play.Press("MenuManager.Settings");
            play.Press("SettingsManager.Back");
            play.Wait(0.1f);
            Assert.Equal("_Menu", play.Scene);
            Assert.Contains("music Music; music muted, effects on", play.Show());
            Assert.Contains("coins \"777\"", play.Show());
        }
    }
}
