/*
 * Plays rounds of the coin clicker mini-game and checks the falling coins, how taps are counted,
 * the end-of-round totals, and what Collect saves. StartRound opens the screen, seeds
 * UnityEngine.Random and then presses start, so every run drops coins in the same sequence.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class CoinClickerTests
    {
        static Play StartRound()
        {
            Play play = new Play();
            play.Press("MenuManager.CoinClicker");
            // The seed is set after the screen opens and before StartButton, so the drops that
            // start the round use this seeded sequence.
            UnityEngine.Random.InitState(1);
            play.Press("ClickerManager.StartButton");
            return play;
        }

        [Fact]
        public void StartHidesTheInfoPanelDropsCoinsAndCountsDown()
        {
            using Play play = StartRound();
            play.Wait(1);
            Assert.Contains("coinClickerInfoPanel (hidden)", play.Show());
            // One second in, the countdown reads 29, so a round lasts 30 seconds.
            Assert.Contains("countdownText \"29\"", play.Show());
            Transform holder = GameObject.Find("coinHolder").transform;
            Assert.InRange(holder.childCount, 1, 9);
            foreach (Transform coin in holder)
            {
                Assert.Contains(coin.name, new[] { "Bronze(Clone)", "Silver(Clone)", "Gold(Clone)" });
                Assert.NotNull(coin.GetComponent<Coin>());
                // Every dropped coin is one of the three coin clones, with a Coin script and a
                // Rigidbody2D, and sits below a y of 700.
                Assert.True(coin.GetComponent<Rigidbody2D>() != null && coin.position.y < 700);
            }
        }

        [Fact]
        public void TappedCoinsCountAndGoAndTheFloorRemovesTheRest()
        {
            using Play play = StartRound();
            play.Wait(1);
            GameObject tapped = GameObject.Find("Bronze(Clone)");
            Assert.Equal("", play.Host.Execute("tap Bronze(Clone)"));
            // A tapped coin is destroyed, and a destroyed Unity object compares equal to null.
            Assert.True(tapped == null);
            Assert.Equal(1, ClickerManager.bronzeTotal);
            GameObject[] falling = GameObject.Find("coinHolder").GetComponentsInChildren<Coin>().Select(c => c.gameObject).ToArray();
            // Within 17 seconds every coin that was falling has reached the floor and been
            // removed. Coins that were never tapped add nothing to the totals.
            play.Wait(17);
            Assert.All(falling, coin => Assert.True(coin == null));
            Assert.Equal((1, 0, 0), (ClickerManager.bronzeTotal, ClickerManager.silverTotal, ClickerManager.goldTotal));
        }

        [Fact]
        public void RoundEndShowsTotalsAndCollectSavesTheGoldAndDimsTheDailyCoins()
        {
            using Play play = StartRound();
            play.Wait(3);
            foreach (string coin in new[] { "Bronze", "Silver", "Silver", "Gold" })
                Assert.Equal("", play.Host.Execute("tap " + coin + "(Clone)"));
            // 3 + 27 seconds covers the whole 30-second round, so the finished panel is showing.
            play.Wait(27);
            Assert.Contains("finishedPanel\n", play.Show().Replace("\r", ""));
            Assert.Contains("silverTotalText \"Silver Coins = 2\"", play.Show());
            // One bronze, two silver and one gold tap add up to 36 coins.
            Assert.Contains("totalText \"36 Coins\"", play.Show());
            play.Press("ClickerManager.Collect");
            play.Wait(0.1f);
            Assert.Equal("_Menu", play.Scene);
            Assert.Contains("coinButton [button, off]", play.Show());
            // The daily coin timestamp is stored as a DateTime binary string set about one day
            // ahead.
            Assert.InRange(DateTime.FromBinary(long.Parse(GameData.dailyCoinsCollected)), DateTime.Now.AddHours(23.9), DateTime.Now.AddDays(1));
            play.Restart();
            // The starting 1,000 plus the 36 collected gives 1,036 after the restart.
            Assert.Equal(1036, CoinManager.goldCoins);
            Assert.Contains("coinButton [button, off]", play.Show());
        }
    }
}
