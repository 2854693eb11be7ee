/*
 * Exercises the daily reward chain and the daily spin through their interface buttons and the
 * DailyRewards singleton. Tiles reads the shown panel text for the claimable day and the number of
 * claimed tiles. DayNineAvailable rewrites the singleton's last reward and time, then calls
 * CheckRewards, so a test can reach day nine without waiting. The debug buttons move the timer by
 * an hour or a day to step through the chain. Gold, items and skins are checked both right away
 * and after a restart.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using com.lanlerex.dailyrewards;
using Xunit;

namespace Tests
{
    public class DailyTests
    {
        /// <summary>The day whose tile is marked claimable ("" for none) and how many tiles show claimed.</summary>
        static (string day, int claimed) Tiles(Play play)
        {
            string shown = play.Show();
            // Captures the single digit of the one day whose Status line follows as "Claim!".
            Match m = Regex.Match(shown, "Day \"Day (\\d)\"\\s+Status \"Claim!\"");
            // The day is an empty string when no tile is claimable; the count is how many
            // "Claimed" labels appear anywhere in the panel.
            return (m.Success ? m.Groups[1].Value : "", Regex.Matches(shown, "\"Claimed\"").Count);
        }

        /// <summary>
        /// Marks eight rewards as claimed and sets the last claim 25 hours before the singleton's
        /// timer, which is past one day. CheckRewards must run afterwards so the panel offers the
        /// day nine claim.
        /// </summary>
        static void DayNineAvailable()
        {
            DailyRewards.instance.lastReward = 8;
            DailyRewards.instance.lastRewardTime = DailyRewards.instance.timer.AddHours(-25);
            DailyRewards.instance.CheckRewards();
        }

        [Fact]
        public void RewardsPanelShowsTheDaysGrantsAClaimOncePerDayAndCountsDown()
        {
            using Play play = new Play();
            play.Press("DailyRewardsInterface.Open");
            // The panel always lists nine day tiles.
            Assert.Equal(9, Regex.Matches(play.Show(), "Day \"Day \\d\"").Count);
            Assert.Equal(("1", 0), Tiles(play));
            Assert.Contains("timeTillNextReward \"Claim New Reward!\"", play.Show());
            play.Press("DailyRewardsInterface.OnClaimClick");
            Assert.Contains("txtReward \"You have just been given\\n1,000 Gold Coins\"", play.Show());
            Assert.Equal(("", 1), Tiles(play));
            Assert.Contains("btnClaim (hidden)", play.Show());
            // Right after a claim, the countdown starts at 24 hours and the claim button is
            // hidden.
            Assert.Contains("timeTillNextReward \"Next Reward In \\n24 hours!\"", play.Show());
            // 3,601 seconds is just over an hour, so the countdown drops to 23 hours.
            play.Wait(3601);
            Assert.Contains("Next Reward In \\n23 hours!", play.Show());
            play.Press("DailyRewardsInterface.OnCloseRewardsClick");
            Assert.Contains("panelReward (hidden)", play.Show());
            // A second claim on the same day brings back no reward panel.
            play.Press("DailyRewardsInterface.OnClaimClick");
            Assert.Contains("panelReward (hidden)", play.Show());
            play.Press("DailyRewardsInterface.Close");
            Assert.Contains("dailyRewardsPanal (hidden)", play.Show());
            Assert.DoesNotContain("You have just been given", play.Show());
            play.Restart();
            play.Press("DailyRewardsInterface.Open");
            // The starting 1,000 plus the day one reward of 1,000 gives 2,000, and the claimed
            // tile is still counted after the restart.
            Assert.Equal(2000, CoinManager.goldCoins);
            Assert.Equal(("", 1), Tiles(play));
        }

        [Fact]
        public void DebugButtonsMoveTheTimerThroughTheChain()
        {
            using Play play = new Play();
            play.Press("DailyRewardsInterface.Open");
            play.Press("DailyRewardsInterface.OnClaimClick");
            play.Press("DailyRewardsInterface.OnAdvanceHourClick");
            Assert.Contains("Next Reward In \\n23 hours!", play.Show());
            // Advancing a day after a claim makes day 2 claimable. The text then counts the hours
            // left to claim it, 23, because an hour was already advanced.
            play.Press("DailyRewardsInterface.OnAdvanceDayClick");
            Assert.Equal(("2", 1), Tiles(play));
            Assert.Contains("\"23 hours to claim\\nnext day reward!\"", play.Show());
            play.Press("DailyRewardsInterface.OnClaimClick");
            Assert.Equal(1, ItemData.healAll);
            // Two more days without a claim break the chain, which returns to day 1 with no tiles
            // claimed.
            play.Press("DailyRewardsInterface.OnAdvanceDayClick");
            play.Press("DailyRewardsInterface.OnAdvanceDayClick");
            Assert.Equal(("1", 0), Tiles(play));
            play.Press("DailyRewardsInterface.OnClaimClick");
            play.Press("DailyRewardsInterface.OnResetClick");
            Assert.Equal(("1", 0), Tiles(play));
            // The two day one claims add 1,000 each to the starting 1,000; day 2 gave an item, not
            // gold.
            Assert.Equal(3000, CoinManager.goldCoins);
        }

        [Fact]
        public void DayNineUnlocksOneSkinAndNamesItsPlayerThenTheChainRestarts()
        {
            using Play play = new Play();
            play.Press("DailyRewardsInterface.Open");
            // The fixed seed makes the day nine skin draws repeat on every run.
            UnityEngine.Random.InitState(9);
            for (int round = 0; round < 20; round++)
            {
                bool[] before = Skins();
                DayNineAvailable();
                play.Press("DailyRewardsInterface.OnClaimClick");
                bool[] after = Skins();
                // Single fails unless the claim unlocked exactly one skin. The index is
                // zero-based, so the message names Player won + 1.
                int won = Enumerable.Range(0, 40).Single(i => after[i] && !before[i]);
                Assert.Contains("given\\nPlayer " + (won + 1) + "'s\\nCharacter Skin", play.Show());
            }
            // After day nine, advancing a day restarts the chain at day 1.
            play.Press("DailyRewardsInterface.OnAdvanceDayClick");
            Assert.Equal(("1", 0), Tiles(play));
        }

        static bool[] Skins()
        {
            // Reads the static fields skin1 to skin40 by name, so index 0 holds skin1.
            return Enumerable.Range(1, 40).Select(n => (bool)typeof(SkinData).GetField("skin" + n).GetValue(null)).ToArray();
        }

        [Fact]
        public void DayNineGivesTheLastLockedSkinAndEndsWhenAllAreOwned()
        {
            using Play play = new Play();
            play.Press("DailyRewardsInterface.Open");
            // Owning skins 1 to 39 leaves skin 40 as the only locked one, so the day nine draw
            // must pick it.
            for (int n = 1; n < 40; n++) typeof(SkinData).GetField("skin" + n).SetValue(null, true);
            DayNineAvailable();
            play.Press("DailyRewardsInterface.OnClaimClick");
            Assert.True(SkinData.skin40);
            Assert.Contains("given\\nPlayer 40's\\nCharacter Skin", play.Show());
            // A further day nine claim with all 40 skins owned must still leave skin40 set after
            // the restart.
            DayNineAvailable();
            play.Press("DailyRewardsInterface.OnClaimClick");
            play.Restart();
            Assert.True(SkinData.skin40);
        }

        [Fact]
        public void DailySpinGrantsOnePrizeAndDimsTheBonusButtonForADay()
        {
            using Play play = new Play();
            play.Press("MenuManager.DailySpin");
            play.Press("DailySpinWheel.Spin");
            // One spin turns the spin button off and shows a prize message.
            Assert.Contains("spinButton [button, off]", play.Show());
            Assert.Contains("prizeText \"You have just been given\\n", play.Show());
            play.Press("MenuManager.CloseDailySpin");
            Assert.Contains("dailySpinGO (hidden)", play.Show());
            Assert.Contains("bonusButton [button, off]", play.Show());
            play.Restart();
            Assert.Contains("bonusButton [button, off]", play.Show());
            // The stored bonus time is a DateTime binary string that must lie between 23.9 and 24
            // hours ahead.
            TimeSpan left = DateTime.FromBinary(Convert.ToInt64(GameData.dailyBonusCollected)) - DateTime.Now;
            Assert.InRange(left.TotalHours, 23.9, 24);
            // gold is the change from the starting 1,000. The prize is either 1,000 or 5,000 gold
            // with no items, or one item with no gold.
            long gold = CoinManager.goldCoins - 1000;
            int items = ItemData.healAll + ItemData.freeSpins + ItemData.doubleAttack;
            Assert.True((gold == 1000 || gold == 5000) && items == 0 || gold == 0 && items == 1, gold + " gold, " + items + " items");
        }
    }
}
