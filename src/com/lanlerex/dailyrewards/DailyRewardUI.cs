using UnityEngine;
using UnityEngine.UI;

namespace com.lanlerex.dailyrewards {
    /// <summary>
    /// One day's tile in the daily rewards grid: shows the day and whether it can be claimed or
    /// has been.
    /// </summary>
    public class DailyRewardUI : MonoBehaviour
    {
        public Text txtDay;
        public Text txtStatus;

        public int day;
        public int reward;
        public bool isAvailable;
        public bool isClaimed;

        public void Refresh()
        {
            txtDay.text = "Day " + day;
            if (isClaimed)
            {
                txtStatus.text = "Claimed";
            }
            else if (isAvailable)
            {
                txtStatus.text = "Claim!";
            }
            else
            {
                txtStatus.text = string.Empty;
            }
        }
    }
}
