/*
 * Builds the first scene and the main menu. Splash makes the GameManagers root with its data
 * components and a Data child, an AudioManager with four effects and four music tracks,
 * SplashManager and LoadFacebook. _Menu adds MenuManager, TopManager's coin bar, the daily rewards
 * with a tile template, and a spin wheel on the menu's spin object. Sound and Prize build the
 * entries for these lists.
 */
using UnityEngine;
using UnityEngine.UI;
using com.lanlerex.dailyrewards;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The first scene: the GameManagers object with the data components, AudioManager, SplashManager and LoadFacebook.</summary>
        [Scene("Splash")]
        static void Splash()
        {
            // Objects holding GameManagers, AudioManager or DailyRewards are left out of Show's
            // listing.
            GameObject managers = Obj("GameManagers");
            managers.AddComponent<GameManagers>();
            managers.AddComponent<CoinManager>();
            managers.AddComponent<LifeData>();
            managers.AddComponent<ItemData>();
            managers.AddComponent<LivesTimingManagement>();
            GameObject data = Obj("Data", managers.transform);
            data.AddComponent<PlayerData>();
            data.AddComponent<SkinData>();
            data.AddComponent<SkinPrices>();
            data.AddComponent<LevelData>();
            data.AddComponent<GameData>();
            data.AddComponent<MonsterData>();
            data.AddComponent<Chapter1Data>();
            data.AddComponent<Chapter2Data>();
            data.AddComponent<Chapter3Data>();
            data.AddComponent<Chapter4Data>();
            data.AddComponent<LoadImagesC>();
            data.AddComponent<LoadImagesM>();

            AudioManager audio = Root<AudioManager>();
            // Tracks marked as music loop and follow GameData.gameAudio. The others follow
            // GameData.gameSFX.
            audio.sounds = new[] {
                Sound("ButtonClick", false), Sound("Purchase", false), Sound("BonusSpin", false), Sound("MonsterAppear", false),
                Sound("Music", true), Sound("BattleMusic", true), Sound("WinBGM", true), Sound("LoseBGM", true) };

            Root<SplashManager>();
            Root<LoadFacebook>();
        }

        static AudioManager.Sound Sound(string name, bool music)
        {
            return new AudioManager.Sound { name = name, music = music };
        }

        static BonusItem Prize(string name, int id, float percent)
        {
            return new BonusItem { Name = name, ID = id, ProbabilityPercent = percent };
        }

        /// <summary>The main menu: MenuManager, TopManager's coin bar, the daily rewards and the daily spin panel.</summary>
        [Scene("_Menu")]
        static void Menu()
        {
            MenuManager menu = Root<MenuManager>();
            Wire(menu);
            Wire(Root<TopManager>());

            Root<DailyRewards>();
            DailyRewardsInterface rewards = Root<DailyRewardsInterface>();
            // The tile stays under the inactive prefab holder. Its two texts are set before the
            // interface receives it.
            GameObject tile = Prefab("DailyReward");
            DailyRewardUI ui = tile.AddComponent<DailyRewardUI>();
            ui.txtDay = Obj("Day", tile.transform).AddComponent<Text>();
            ui.txtStatus = Obj("Status", tile.transform).AddComponent<Text>();
            rewards.dailyRewardPrefab = tile;
            // Wire runs after dailyRewardPrefab is set, so that field keeps the tile.
            Wire(rewards);
            Under(rewards.dailyRewardsPanal, rewards.timeTillNextReward, rewards.btnClaim, rewards.btnClose, rewards.dailyRewardsGroup, rewards.panelReward);
            Under(rewards.panelReward, rewards.txtReward);

            // This runs after Wire(menu), which fills dailySpinGO if MenuManager left it empty.
            DailySpinWheel wheel = menu.dailySpinGO.AddComponent<DailySpinWheel>();
            // The chances add up to 100: 30 + 10 + 20 + 20 + 20.
            wheel.bonusItems = new[] {
                Prize("1,000 Gold Coins", 0, 30), Prize("5,000 Gold Coins", 1, 10), Prize("a Health Power Up", 2, 20),
                Prize("a FreeSpins Power Up", 3, 20), Prize("an Attack Power Up", 4, 20) };
            Wire(wheel);
        }
    }
}
