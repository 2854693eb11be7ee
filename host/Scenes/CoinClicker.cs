using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The coin clicker: ClickerManager with its info and finished panels, the Bronze,
        /// Silver and Gold coin prefabs (Coin, Rigidbody2D) and the floor (DestroyCoins, BoxCollider2D)
        /// at the screen's foot, which the slowest coin reaches from y 700 in about 17 s.</summary>
        [Scene("CoinClicker")]
        static void CoinClicker()
        {
            ClickerManager clicker = Root<ClickerManager>();
            clicker.bronzeCoinPrefab = Coin("Bronze");
            clicker.silverCoinPrefab = Coin("Silver");
            clicker.goldCoinPrefab = Coin("Gold");
            Wire(clicker, "coinClickerInfoPanel");
            Under(clicker.finishedPanel, clicker.bronzeTotalText, clicker.silverTotalText, clicker.goldTotalText, clicker.totalText);

            GameObject floor = Obj("Floor");
            floor.transform.position = new Vector3(0, -640, 0);
            floor.AddComponent<BoxCollider2D>();
            floor.AddComponent<DestroyCoins>();
        }

        static GameObject Coin(string name)
        {
            GameObject coin = Prefab(name);
            coin.AddComponent<Coin>();
            coin.AddComponent<Rigidbody2D>();
            return coin;
        }
    }
}
