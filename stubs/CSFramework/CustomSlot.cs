// Stand-in for the CSFramework slot-machine asset.
using System;
using UnityEngine;

namespace CSFramework
{
    public class GameInfo
    {
        public static int staticBalance;
        public int freeSpins;
        public int bonuses;

        public void TakeCost(int amount, object info = null) { staticBalance += amount; }
    }

    public class CustomSlot : MonoBehaviour
    {
        public GameInfo gameInfo = new GameInfo();
        public void AddFreeSpin(int count) { gameInfo.freeSpins += count; }
        public void SwitchMode() { }
    }
}
