using System;
using System.Collections.Generic;
using UnityEngine;

namespace com.lanlerex.dailyrewards {
    /// <summary>
    /// Keeps the daily reward chain: one reward a day for days 1 to 9. A claim is possible 24 hours
    /// after the last one; after 48 hours, or after day 9, the chain starts again at day 1. The last
    /// claim is kept in GameData.lastRewardTime and GameData.lastReward (gameData.dat).
    /// </summary>
    public class DailyRewards : MonoBehaviour
    {
        public static DailyRewards instance;

        public delegate void OnClaimPrize(int day);
        public OnClaimPrize onClaimPrize; //fired for the day that is claimed
        public delegate void OnPrizeAlreadyClaimed(int day);
        public OnPrizeAlreadyClaimed onPrizeAlreadyClaimed; //fired when the day is not claimable

        public List<int> rewards = new List<int> { 1, 2, 3, 4, 5, 6, 7, 8, 9 }; //the reward of each day
        public DateTime timer; //now, unless the debug buttons move it
        public DateTime lastRewardTime; //when the last reward was claimed
        public TimeSpan diff; //time since the last claim
        public int availableReward; //the day that can be claimed, 0 for none
        public int lastReward; //the last day claimed

        GameData gameData;

        void Awake()
        {
            //one chain for the whole session
            if (instance == null)
            {
                DontDestroyOnLoad(gameObject);
                instance = this;
            }
            else if (instance != this)
            {
                Destroy(gameObject);
                return;
            }
            GameObject gameManagers = GameObject.Find("GameManagers");
            gameData = (GameData)gameManagers.GetComponentInChildren(typeof(GameData));
            timer = DateTime.Now;
            long last = Convert.ToInt64(GameData.lastRewardTime);
            lastRewardTime = last == 0 ? DateTime.MinValue : DateTime.FromBinary(last);
            lastReward = GameData.lastReward;
        }

        void Update()
        {
            timer = timer.AddSeconds(Time.deltaTime);
            //keeps diff and the available day in step with the timer, for the countdown
            CheckRewards();
        }

        public void CheckRewards()
        {
            diff = timer - lastRewardTime;
            availableReward = 0;
            if (diff.TotalHours < 24)
            {
                return;
            }
            //a missed day, or a finished chain, starts again at day 1
            if (diff.TotalHours >= 48 || lastReward >= rewards.Count)
            {
                lastReward = 0;
            }
            availableReward = lastReward + 1;
        }

        public void ClaimPrize(int day)
        {
            if (day > 0 && day == availableReward)
            {
                if (onClaimPrize != null)
                {
                    onClaimPrize(day);
                }
                lastReward = day;
                lastRewardTime = timer;
                Save();
                CheckRewards();
            }
            else if (onPrizeAlreadyClaimed != null)
            {
                onPrizeAlreadyClaimed(day);
            }
        }

        public void Reset()
        {
            lastReward = 0;
            lastRewardTime = DateTime.MinValue;
            timer = DateTime.Now;
            Save();
            CheckRewards();
        }

        void Save()
        {
            GameData.lastRewardTime = lastRewardTime == DateTime.MinValue ? null : lastRewardTime.ToBinary().ToString();
            GameData.lastReward = lastReward;
            gameData.Save();
        }
    }
}
