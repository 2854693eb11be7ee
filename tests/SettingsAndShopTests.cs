/*
 * Checks the settings screen's music and sound effect switches and the shop's purchases and share
 * reward, including what survives a restart. Audio state is read from the harness status line and
 * from each on and off button's enabled flag. The share tests set FB.TestShareCancelled and
 * FB.TestSharePostId before pressing FreeCoins, which control the result of the share.
 */
using Facebook.Unity;
using Xunit;

namespace Tests
{
    public class SettingsAndShopTests
    {
        [Fact]
        public void SettingsMuteAndUnmuteAtOnceAndHoldAfterARestart()
        {
            using Play play = new Play();
            play.Press("MenuManager.Settings");
            play.Press("SettingsManager.GameMusicOff");
            play.Press("SettingsManager.GameSFXOff");
            // The status line reports both switches as muted at once, with no wait needed.
            Assert.Contains("music muted, effects muted", play.Show());
            play.Restart();
            play.Press("MenuManager.Settings");
            play.Wait(0.1f);
            Assert.Contains("music muted, effects muted", play.Show());
            // After the restart both stay muted; each on button is enabled and each off button is
            // disabled.
            Assert.Contains("audioOn [button]\n  audioOff [button, off]\n  SFXOn [button]\n  SFXOff [button, off]", play.Show().Replace("\r", ""));
            play.Press("SettingsManager.GameMusicOn");
            Assert.Contains("music on, effects muted", play.Show());
            Assert.Contains("audioOn [button, off]\n  audioOff [button]", play.Show().Replace("\r", ""));
            play.Press("SettingsManager.GameSFXOn");
            Assert.Contains("music on, effects on", play.Show());
            play.Press("SettingsManager.FacebookPixelMonsters");
            play.Press("SettingsManager.FacebookPelnetorGames");
            // Each link press is recorded as an OpenURL entry in the host log.
            Assert.Contains("OpenURL http://m.facebook.com/PixelMonsters", play.Host.Log);
            Assert.Contains("OpenURL http://m.facebook.com/PelnetorGames", play.Host.Log);
            play.Press("SettingsManager.Back");
            Assert.Equal("_Menu", play.Scene);
        }

        [Fact]
        public void ShopBuysEachItemFor30000AndShowsNotEnoughWhenShort()
        {
            using Play play = new Play();
            // 60,000 pays for exactly two items at 30,000 each.
            CoinManager.goldCoins = 60000;
            play.Press("MenuManager.TheShop");
            play.Press("ShopManager.Heal");
            Assert.Contains("powerUpName \"Hero Heal\"\n    powerUpInfo \"Heals your team", play.Show().Replace("\r", ""));
            play.Press("ShopManager.Buy");
            play.Press("ShopManager.Spins");
            Assert.Contains("powerUpName \"Free Spins\"", play.Show());
            play.Press("ShopManager.Buy");
            // One heal and one free spins are owned, double attack stays 0, and the purchase panel
            // has closed.
            Assert.Contains("healAllText \"1\"\n  doubleAttackText \"0\"\n  freeSpinsText \"1\"\n  purchasePowerUp (hidden)", play.Show().Replace("\r", ""));
            play.Restart();
            Assert.Equal((0L, 1, 1), (CoinManager.goldCoins, ItemData.healAll, ItemData.freeSpins));
            play.Press("MenuManager.TheShop");
            play.Press("ShopManager.Attack");
            Assert.Contains("powerUpName \"Double Attack\"", play.Show());
            // The third purchase, with 0 gold, shows the not-enough panel and changes neither the
            // balance nor the item count.
            play.Press("ShopManager.Buy");
            Assert.Contains("notEnough\n", play.Show().Replace("\r", ""));
            Assert.Equal((0L, 0), (CoinManager.goldCoins, ItemData.doubleAttack));
            play.Press("ShopManager.CloseNotEnough");
            play.Press("ShopManager.Cancel");
            // Closing the notice and cancelling leaves both panels hidden.
            Assert.Contains("purchasePowerUp (hidden)\n  notEnough (hidden)", play.Show().Replace("\r", ""));
            play.Press("ShopManager.Back");
            Assert.Equal("_Menu", play.Scene);
        }

        [Fact]
        public void FreeCoinsAreGivenOnceForAShareThatWasNotCancelled()
        {
            using Play play = new Play();
            play.Press("MenuManager.TheShop");
            play.Press("ShopManager.FreeCoins");
            // From here each share is reported as not cancelled. With a post id set, the balance
            // stays at 1,000 and the share button stays on.
            FB.TestShareCancelled = false;
            FB.TestSharePostId = "post";
            play.Press("ShopManager.FreeCoins");
            Assert.Equal(1000, CoinManager.goldCoins);
            Assert.Contains("shareButton [button]", play.Show());
            // With no post id, the next press adds 10,000 and the one after adds nothing, so the
            // balance is 1,000 + 10,000 = 11,000.
            FB.TestSharePostId = null;
            play.Press("ShopManager.FreeCoins");
            play.Press("ShopManager.FreeCoins");
            Assert.Equal(11000, CoinManager.goldCoins);
            play.Restart();
            Assert.Equal(11000, CoinManager.goldCoins);
            play.Press("MenuManager.TheShop");
            play.Wait(0.1f);
            // After the restart the share button is off, a thank-you text shows and the price text
            // is empty.
            Assert.Contains("shareButton [button, off]", play.Show());
            Assert.Contains("facebookShareText \"Thank You\\nFor\\nSharing!\"\n  facebookPriceText \"\"", play.Show().Replace("\r", ""));
        }
    }
}
