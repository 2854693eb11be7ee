// Stand-in for the CSFramework slot-machine asset as this game modified it: not the asset, a small
// working slot written from its callers. Three reels of five symbols on one line; a spin costs the
// bet (a free spin costs nothing), a pair pays the bet back and three of a kind pay ten times the
// bet; two or more Bonus symbols give a bonus. The scene wires its events to the fight.
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace CSFramework
{
    public class GameInfo
    {
        /// <summary>The slot's coin balance, shared by the whole battle.</summary>
        public static int staticBalance;
        public int freeSpins;
        public int bonuses;

        /// <summary>Adds the amount to the balance; a negative amount is a charge.</summary>
        public void TakeCost(int amount, object info = null) { staticBalance += amount; }
    }

    public class CustomSlot : MonoBehaviour
    {
        public static readonly string[] Symbols = { "Sword", "Shield", "Potion", "Gem", "Bonus" };
        public const int BonusSymbol = 4;
        public static readonly int[] Bets = { 1, 2, 5, 10, 25, 100, 1000 };

        public GameInfo gameInfo = new GameInfo();
        public int bet = 1;
        public float spinTime = 1f;
        /// <summary>In free-spin mode the held free spins play by themselves.</summary>
        public bool freeSpinMode;

        public Text reelsText;
        public Text balanceText;
        public Text betText;
        public Text freeSpinsText;

        /// <summary>Wired by the scene.</summary>
        public Func<int> startingBalance;
        public Action<int> onBetChanged;
        public Action<int> onWin;
        public Action onLose;
        public Action onBonus;
        public Action onOutOfCoins;

        bool spinning;
        readonly int[] reels = new int[3];

        void Start()
        {
            if (startingBalance != null) GameInfo.staticBalance = startingBalance();
            onBetChanged?.Invoke(bet);
        }

        void Update()
        {
            if (freeSpinMode && gameInfo.freeSpins <= 0 && !spinning) freeSpinMode = false;
            if (freeSpinMode && !spinning) Spin();
            if (gameInfo.bonuses > 0 && !spinning)
            {
                gameInfo.bonuses--;
                onBonus?.Invoke();
            }
            if (reelsText != null) reelsText.text = string.Join(" | ", Array.ConvertAll(reels, r => Symbols[r]));
            if (balanceText != null) balanceText.text = "Balance " + GameInfo.staticBalance;
            if (betText != null) betText.text = "Bet " + bet;
            if (freeSpinsText != null) freeSpinsText.text = "Free spins " + gameInfo.freeSpins;
        }

        /// <summary>Chooses one of the bets 1, 2, 5, 10, 25, 100 or 1000.</summary>
        public void SetBet(int amount)
        {
            if (spinning || Array.IndexOf(Bets, amount) < 0) return;
            bet = amount;
            onBetChanged?.Invoke(bet);
        }

        public void AddFreeSpin(int count) { gameInfo.freeSpins += count; }

        /// <summary>Goes into the free-spin mode while free spins are held, else back to paid spins.</summary>
        public void SwitchMode() { freeSpinMode = gameInfo.freeSpins > 0; }

        public void Spin()
        {
            if (spinning) return;
            bool free = freeSpinMode && gameInfo.freeSpins > 0;
            if (free) gameInfo.freeSpins--;
            else if (GameInfo.staticBalance < bet) { onOutOfCoins?.Invoke(); return; }
            else gameInfo.TakeCost(-bet);
            StartCoroutine(Roll(free));
        }

        IEnumerator Roll(bool free)
        {
            spinning = true;
            yield return new WaitForSeconds(spinTime);
            for (int i = 0; i < reels.Length; i++) reels[i] = UnityEngine.Random.Range(0, Symbols.Length);
            spinning = false;
            int bonusCount = Array.FindAll(reels, r => r == BonusSymbol).Length;
            int pay = reels[0] == reels[1] && reels[1] == reels[2] ? bet * 10
                : reels[0] == reels[1] || reels[1] == reels[2] || reels[0] == reels[2] ? bet : 0;
            if (pay > 0)
            {
                gameInfo.TakeCost(pay);
                onWin?.Invoke(pay);
            }
            else if (!free) onLose?.Invoke();
            if (bonusCount >= 2) gameInfo.bonuses++;
        }
    }
}
