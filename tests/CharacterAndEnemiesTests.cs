/*
 * Drives the character stats, skin, character tutorial and monster book screens through the Play
 * harness, then checks the rendered screen text and the static data that remains after a restart.
 * Open sets the gold balance, lets a test change static data, saves the coin, player and monster
 * data, and only then presses the menu button. Each test presses handlers named as "Type.Method
 * argument" and matches lines of play.Show(), where a hidden object shows as "(hidden)" and a
 * disabled button as "[button, off]". Most tests end with play.Restart() and compare the values
 * read back afterwards.
 */
using System;
using Xunit;

namespace Tests
{
    public class CharacterAndEnemiesTests
    {
        /// <summary>
        /// gold is written before setUp runs, so setUp may override it. The three Save calls come
        /// after setUp, so anything setUp changed is part of what gets saved before the screen
        /// opens.
        /// </summary>
        static Play Open(string screen, long gold = 1000, Action setUp = null)
        {
            Play play = new Play();
            CoinManager.goldCoins = gold;
            setUp?.Invoke();
            play.Save<CoinManager>();
            play.Save<PlayerData>();
            play.Save<MonsterData>();
            // The screen name is appended to the menu type, so "CharacterStats" becomes the press
            // target "MenuManager.CharacterStats".
            play.Press("MenuManager." + screen);
            // Gives the newly loaded screen a tenth of a second of play time before the caller
            // reads it.
            play.Wait(0.1f);
            return play;
        }

        [Fact]
        public void StatsShowTheHeroesAndBoostsAreBoughtOnlyWithEnoughGold()
        {
            using Play play = Open("CharacterStats", 150000, () => PlayerData.playerTwoSkin = 5);
            // setUp set playerTwoSkin to 5, and the second hero's image shows as 005, the skin
            // number padded to three digits.
            Assert.Contains("characterTwo [image 005]", play.Show());
            Assert.Contains("characterOneLvl \"Level\\n1\"", play.Show());
            // Each attack boost is priced at 50,000, so 150,000 gold pays for exactly three, and
            // the health boost that follows meets a balance of 0. CloseNotEnough is pressed after
            // every purchase, so the loop runs the same steps whether or not the notice appeared.
            foreach (string boost in new[] { "AttackBoost", "RangedAttackBoost", "MagicBoost" })
            {
                play.Press("CharacterStatsManager." + boost);
                Assert.Contains("boostCost \"Buy For 50,000G\"", play.Show());
                play.Press("CharacterStatsManager.BuyBoost");
                play.Press("CharacterStatsManager.CloseNotEnough");
            }
            Assert.Contains("characterThreeAttack \"3\"", play.Show());
            // With the balance spent, this purchase is refused: the not-enough text shows and the
            // first hero's health stays at 20.
            play.Press("CharacterStatsManager.HealthTeamBoost");
            play.Press("CharacterStatsManager.BuyBoost");
            Assert.Contains("notEnoughText \"Opps, looks like you don't have enough coins for this\"", play.Show());
            Assert.Contains("characterOneHealth \"20\"", play.Show());
            play.Press("CharacterStatsManager.CloseNotEnough");
            play.Press("CharacterStatsManager.CloseBoostScreen");
            Assert.Contains("notEnough (hidden)", play.Show());
            // Once closed, the notice's text line drops out of the shown output completely, not
            // just its panel.
            Assert.DoesNotContain("notEnoughText", play.Show());
            Assert.Contains("boostPanel (hidden)", play.Show());
            play.Press("CharacterStatsManager.MainMenu");
            play.Wait(0.1f);
            Assert.Equal("_Menu", play.Scene);
            play.Restart();
            // After the restart the balance is 0 and the stat values are read back, so both the
            // spending and the boosts were saved.
            Assert.Equal((0L, 3, 3, 3, 20), (CoinManager.goldCoins, PlayerData.playerOneAttack, PlayerData.playerTwoAttack, PlayerData.playerThreeAttack, PlayerData.playerOneHealth));
        }

        [Fact]
        public void SkinsArePagedBoughtWithEnoughGoldAndGivenToTheChosenHero()
        {
            using Play play = Open("CharacterStats", 200000);
            // ChangeSkin 2 opens the skin chooser for the second hero; skin 3 shows as owned and
            // skin 4 shows its price of 150,000.
            play.Press("CharacterStatsManager.ChangeSkin 2");
            Assert.Contains("Skin 3 \"Unlocked\"", play.Show());
            Assert.Contains("Skin 4 \"150,000\\nGold Coins\"", play.Show());
            play.Press("SkinManager.NextPage");
            play.Press("SkinManager.NextPage");
            play.Wait(0.1f);
            // After two NextPage presses the chooser is on its third page, where the next button
            // is turned off.
            Assert.Contains("next [button, off]", play.Show());
            // Carriage returns are stripped so the match on a line ending works whichever newline
            // the output uses.
            Assert.Contains("page3\n", play.Show().Replace("\r", ""));
            play.Press("SkinManager.PreviousPage");
            Assert.Contains("page2\n", play.Show().Replace("\r", ""));
            // CharacterSelect takes a zero-based index, so 39 is skin 40. Its 300,000 price is
            // above the 200,000 held, so the purchase shows the not-enough panel.
            play.Press("SkinManager.CharacterSelect 39");
            Assert.Contains("price \"300,000G\"", play.Show());
            play.Press("SkinManager.PuchaseSkin");
            Assert.Contains("      notEnough\n", play.Show().Replace("\r", ""));
            play.Press("SkinManager.CloseNotEnough");
            play.Press("SkinManager.CloseCharacterSelect");
            // Index 23 is skin 24. This purchase succeeds, and the restart check shows it took the
            // whole 200,000 balance.
            play.Press("SkinManager.CharacterSelect 23");
            play.Press("SkinManager.PuchaseSkin");
            Assert.Contains("Skin 24 \"Unlocked\"", play.Show());
            // The not-enough panel is read straight from the SkinManager object to confirm the
            // successful purchase left it inactive.
            Assert.False(((SkinManager)Host.GameHost.Find("SkinManager")).notEnough.activeSelf);
            Assert.Contains("characterInfoPanel (hidden)", play.Show());
            play.Press("SkinManager.CharacterSelect 23");
            // Selecting a skin that is already owned shows it as unlocked, with no price line.
            Assert.Contains("unlocked\n", play.Show().Replace("\r", ""));
            Assert.DoesNotContain("price \"", play.Show());
            play.Press("SkinManager.ChangeSkinSpirte");
            // The skin goes to the second hero chosen by ChangeSkin 2, and its image number
            // matches the zero-based index 23.
            Assert.Contains("characterTwo [image 023]", play.Show());
            Assert.Contains("characterSelection (hidden)", play.Show());
            play.Press("SkinManager.MainMenu");
            play.Restart();
            // After the restart skin 24 is owned, skin 40 is still locked, the balance is 0 and
            // the second hero keeps skin 23.
            Assert.Equal((0L, true, false, 23), (CoinManager.goldCoins, SkinData.skin24, SkinData.skin40, PlayerData.playerTwoSkin));
        }

        [Fact]
        public void CharacterTutorialShowsUntilClosedOnce()
        {
            using Play play = Open("CharacterStats");
            // On the first visit the tutorial is not hidden. After Close and a restart it stays
            // hidden, so the closed state was saved.
            Assert.DoesNotContain("tutorial (hidden)", play.Show());
            play.Press("CharacterTutorial.Close");
            play.Restart();
            play.Press("MenuManager.CharacterStats");
            play.Wait(0.1f);
            Assert.Contains("tutorial (hidden)", play.Show());
        }

        [Fact]
        public void MonsterBookPagesShowCapturedMonstersAndTheirInformation()
        {
            using Play play = Open("Enemies", setUp: () => MonsterData.monster2 = MonsterData.monster73 = true);
            // Slot 1 holds monster 1, which was not captured, so its image is dimmed. Slot 2 holds
            // monster 2, which setUp marked as captured.
            Assert.Contains("Slot 1 [image 008, dimmed] [button]\n    Status \"Not captured\"", play.Show().Replace("\r", ""));
            Assert.Contains("Slot 2 [image 009] [button]\n    Status \"Captured\"", play.Show().Replace("\r", ""));
            // The host's tap command must return an empty string here. Tapping the slot's button
            // opens the information panel for monster 2.
            Assert.Equal("", play.Host.Execute("tap Slot 2"));
            Assert.Contains("enemyAvatar [image 009]\n    enemyName \"Monster 2\"", play.Show().Replace("\r", ""));
            play.Press("EnemiesManager.EnemyInformationClose");
            Assert.DoesNotContain("tutorial (hidden)", play.Show());
            play.Press("EnemiesTutorial.Close");
            // A counting listener goes on the second button of the first page. After paging right
            // and back, tapping slot 2 must leave the count at 0, so a page change must drop
            // listeners added before it.
            int earlierPageClicks = 0;
            ((EnemiesManager)Host.GameHost.Find("EnemiesManager")).enemyButtons[1].onClick.AddListener(() => earlierPageClicks++);
            play.Press("EnemiesManager.ChangePage Right");
            play.Press("EnemiesManager.ChangePage Left");
            Assert.Equal("", play.Host.Execute("tap Slot 2"));
            Assert.Equal(0, earlierPageClicks);
            play.Press("EnemiesManager.EnemyInformationClose");
            // With 16 slots a page, monster 73 is slot 9 of the fifth page (4 × 16 + 9 = 73). Five
            // presses from the first page end there; slot 10 is hidden and the next button is off.
            for (int i = 0; i < 5; i++) play.Press("EnemiesManager.ChangePage Right");
            play.Wait(0.1f);
            Assert.Contains("Slot 9 [image 137] [button]\n    Status \"Captured\"\n  Slot 10 (hidden)", play.Show().Replace("\r", ""));
            Assert.Contains("next [button, off]", play.Show());
            // EnemyInformation also takes a zero-based index, so 72 opens monster 73.
            play.Press("EnemiesManager.EnemyInformation 72");
            Assert.Contains("enemyAvatar [image 137]\n    enemyName \"Monster 73\"\n    enemyInformation \"Monster 73 information\"", play.Show().Replace("\r", ""));
            play.Press("EnemiesManager.EnemyInformationClose");
            play.Press("EnemiesManager.ChangePage Left");
            Assert.Contains("enemyInformationPanel (hidden)", play.Show());
            // One page back, slot 16 is monster 64, which is not captured and shows dimmed, while
            // the information panel stays hidden.
            Assert.Contains("Slot 16 [image 116, dimmed]", play.Show());
            play.Press("EnemiesManager.MainMenu");
            play.Restart();
            play.Press("MenuManager.Enemies");
            play.Wait(0.1f);
            // The monster book tutorial, closed earlier in this test, stays hidden after the
            // restart.
            Assert.Contains("tutorial (hidden)", play.Show());
        }
    }
}
