using UnityEngine;
using UnityEngine.UI;

namespace com.lanlerex.dailyrewards {
    /// <summary>
    /// Builds one tile per entry in DailyRewards.instance.rewards, shows the countdown, and grants
    /// and saves the prize for the claimed day.
    /// </summary>
    public class DailyRewardsInterface : MonoBehaviour
    {
        // found in Awake
        CoinManager coinManager;
        ItemData itemData;
        SkinData skinData;
        AudioManager audioManager;
        public GameObject dailyRewardPrefab;
        public GameObject panelReward; //panel that gives reward
        public Text txtReward; //what was won
        public Text timeTillNextReward; //how long till it is free
        public Button btnClaim; //claim button
        public Button btnClose; //close button
        public GridLayoutGroup dailyRewardsGroup;
        PlayerContainer pc;
        string pPath = "Players"; //the file path
        int characterSkinWon;
        public GameObject dailyRewardsPanal; //main panel
        public GameObject warningImage; //!!! to tell when it is avalible

        /// <summary>
        /// Expects a scene object named "GameManagers" that holds CoinManager and ItemData, with
        /// SkinData on it or a child; if the object is missing, Find returns null and the lookups
        /// throw.
        /// </summary>
        void Awake()
        {
            //setup
            GameObject go = GameObject.Find("GameManagers"); //and get their components
            coinManager = (CoinManager)go.GetComponent(typeof(CoinManager));
            itemData = (ItemData)go.GetComponent(typeof(ItemData));
            skinData = (SkinData)go.GetComponentInChildren(typeof(SkinData));
            audioManager = AudioManager.instance;
            // Loaded once here; day 9 reads a player name from it by characterSkinWon.
            pc = PlayerContainer.Load(pPath);
        }
        private void Start()
        {
            // CheckRewards runs first so diff, availableReward and lastReward are current before
            // the text and grid read them.
            DailyRewards.instance.CheckRewards();
            UpdateText();
            // Handlers are added here and removed in OnDestroy; keep both lists in step, or the
            // singleton keeps calling into a destroyed interface.
            DailyRewards.instance.onClaimPrize += OnClaimPrize; //could add more but not needed and they are used in the DailyRewards.cs as event controls
            DailyRewards.instance.onPrizeAlreadyClaimed += OnPrizeAlreadyClaimed;
            UpdateUI();
        }
        //updating the text
        void Update()
        {
            // Runs every frame so the countdown changes without any event.
            UpdateText();
        }
        //adds text
        void UpdateText()
        {
            System.TimeSpan t = DailyRewards.instance.diff; //gets the time since the last reward
			// Hours are truncated, so 5.9 hours counts as 5 and shows "19 hours". The checks run
			// in order and a later match overwrites an earlier one: 30 hours shows "18 hours to
			// claim", and 50 hours shows "Claim New Reward!".
			if((long)t.TotalHours < 24)
            timeTillNextReward.text = "Next Reward In \n"+ (24 - (long)t.TotalHours)+" hours!";  //if time takes it over 24hrs it updates it
			if((long)t.TotalHours > 23)
            timeTillNextReward.text = "" + (48 - (long)t.TotalHours) + " hours to claim\nnext day reward!";
			if((long)t.TotalHours > 47)
				timeTillNextReward.text = "Claim New Reward!";
        }
        //on destrying scene event hanlder reset
        void OnDestroy()
        {
            DailyRewards.instance.onClaimPrize -= OnClaimPrize;
            DailyRewards.instance.onPrizeAlreadyClaimed -= OnPrizeAlreadyClaimed;
        }
        //when you press the claim button
        public void OnClaimClick()
        {
			audioManager.PlaySound("ButtonClick",false);
            // The grid is rebuilt after claiming so tiles and buttons match the new claim state.
            DailyRewards.instance.ClaimPrize(DailyRewards.instance.availableReward); //update the UI
            UpdateUI();
        }
        //the actual ui of it
        public void UpdateUI()
        {
            // Removes the previous tiles. Destroying while iterating the transform works because
            // Destroy is deferred to the end of the frame.
            foreach (Transform t in dailyRewardsGroup.transform) {
                Destroy(t.gameObject);
            }
          
            bool available = false; //sets the button to unclkable
            warningImage.SetActive(false); //and the warning image
            for (int i = 0; i < DailyRewards.instance.rewards.Count; i++) { //the grid view
                int reward = DailyRewards.instance.rewards[i]; //gets the id of the reward
                // Days are 1-based: tile index 0 is day 1, matching availableReward and
                // lastReward.
                int day = i + 1; //the day of the reward
                GameObject o = Instantiate(dailyRewardPrefab); //makes new object for every reward
                DailyRewardUI dailyRewardUI = o.GetComponent<DailyRewardUI>(); //ui item
                // SetParent keeps the world transform by default, which can change the local
                // scale, so the scale is reset on the next line.
                dailyRewardUI.transform.SetParent(dailyRewardsGroup.transform);
                o.transform.localScale = Vector2.one;
                dailyRewardUI.day = day; //its id
                dailyRewardUI.reward = reward; //the reward type
                // If no day equals availableReward, available stays false and only the close
                // button shows.
                dailyRewardUI.isAvailable = (day == DailyRewards.instance.availableReward); //is it available
                // Every day up to lastReward counts as claimed, e.g. lastReward 3 marks days 1 to
                // 3.
                dailyRewardUI.isClaimed = (day <= DailyRewards.instance.lastReward); //is it claimed
                if (dailyRewardUI.isAvailable) {
                    available = true;
                    warningImage.SetActive(true); //sets it to availble
                }
				
				dailyRewardUI.Refresh(); //updates it
            }

			// Claim and close buttons are never shown together.
			btnClaim.gameObject.SetActive(available); //shows your object
			btnClose.gameObject.SetActive(!available);
        }

        //when you claim the prize event hanlder to make conaint the things won
        void OnClaimPrize(int day)
        {
            
            panelReward.SetActive(true); //opens the other UI element to show it has been won
            // Totals are loaded before the prize is added and saved after it, so the grant sits
            // between one load and one save.
            coinManager.Load(); //loads it
            itemData.Load();
            // Only days 1 to 9 grant anything; any other day still opens the panel, with txtReward
            // left as it was, and still saves.
            if (day == 1) 
            {
                txtReward.text = "You have just been given\n1,000 Gold Coins"; //gives 1000 gold coins
                CoinManager.goldCoins += 1000;
            }
            if (day == 2) 
            {
                txtReward.text = "You have just been given a\nHealth Power Up"; //gives heal power up
                ItemData.healAll++;
            }
            if (day == 3)
            {
                txtReward.text = "You have just been given\n5,000 Gold Coins"; //gives 5000 gold coins
                CoinManager.goldCoins += 5000;
            }
			if (day == 4)
            {
                txtReward.text = "You have just been given a\nFreeSpins Power Up"; //gives free spin power up
                ItemData.freeSpins++;
            }
			if(day == 5)
            {
                txtReward.text = "You have just been given\n10,000 Gold Coins"; //gives 10000 gold coins
                CoinManager.goldCoins += 10000;
            }
			if(day == 6)
            {
                txtReward.text = "You have just been given a\nAttack Power Up"; //gives attack power up
                ItemData.doubleAttack++;
            }
			if(day == 7)
            {
                txtReward.text = "You have just been given\n50,000 Gold Coins"; //gives 50000 gold coins
                CoinManager.goldCoins += 50000;
            }
			if(day == 8)
            {
                txtReward.text = "You have just been given\n 1x each Power Up"; //gives every power up
                ItemData.healAll++;
                ItemData.freeSpins++;
                ItemData.doubleAttack++;
            }
            if(day == 9)
            {
                // Must run before the text below, which reads characterSkinWon.
                RandomCharacterSkin(); //finds it
                txtReward.text = "You have just been given\n" + pc.player[characterSkinWon].name + "'s\nCharacter Skin"; //gives a skin
                
            }
            coinManager.Save(); //saves it
            itemData.Save();
            // Persists the skin unlock flags set by day 9.
            skinData.Save();
           
        }
        /// <summary>
        /// Each of the forty checks tests one skin against the current draw; a miss draws again
        /// before the next check, and a hit ends the draw, so one skin is won at most. If all forty
        /// checks miss, the draw starts again while any skin is still locked.
        /// characterSkinWon is the skin number minus one, so it matches the pc.player index.
        /// </summary>
        void RandomCharacterSkin()
        {
            int characterSkin = Random.Range(1, 40); 
            if (characterSkin == 1 && !SkinData.skin1) //if it is not already unlocked
            {
                
                SkinData.skin1 = true; //unlock specific skin
                characterSkinWon = 0; //and get its possitive in the array
                return;
            }
            else characterSkin = Random.Range(1, 40);
            if (characterSkin == 2 && !SkinData.skin2)
            {
                SkinData.skin2 = true; 
                characterSkinWon = 1;
                return;
            }
            else characterSkin = Random.Range(1, 40);
            if (characterSkin == 3 && !SkinData.skin3)
            {
                SkinData.skin3 = true; 
                characterSkinWon = 2;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 4 && !SkinData.skin4)
            {
                SkinData.skin4 = true; 
                characterSkinWon = 3;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 5 && !SkinData.skin5)
            {
                SkinData.skin5 = true; 
                characterSkinWon = 4;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 6 && !SkinData.skin6)
            {
                SkinData.skin6 = true; 
                characterSkinWon = 5;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 7 && !SkinData.skin7)
            {
                SkinData.skin7 = true; 
                characterSkinWon = 6;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 8 && !SkinData.skin8)
            {
                SkinData.skin8 = true; 
                characterSkinWon = 7;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 9 && !SkinData.skin9)
            {
                SkinData.skin9 = true; 
                characterSkinWon = 8;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 10 && !SkinData.skin10)
            {
                SkinData.skin10 = true; 
                characterSkinWon = 9;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 11 && !SkinData.skin11)
            {
                SkinData.skin11 = true; 
                characterSkinWon = 10;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 12 && !SkinData.skin12)
            {
                SkinData.skin12 = true; 
                characterSkinWon = 11;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 13 && !SkinData.skin13)
            {
                SkinData.skin13 = true; 
                characterSkinWon = 12;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 14 && !SkinData.skin14)
            {
                SkinData.skin14 = true; 
                characterSkinWon = 13;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 15 && !SkinData.skin15)
            {
                SkinData.skin15 = true; 
                characterSkinWon = 14;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 16 && !SkinData.skin16)
            {
                SkinData.skin16 = true; 
                characterSkinWon = 15;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 17 && !SkinData.skin17)
            {
                SkinData.skin17 = true; 
                characterSkinWon = 16;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 18 && !SkinData.skin18)
            {
                SkinData.skin18 = true; 
                characterSkinWon = 17;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 19 && !SkinData.skin19)
            {
                SkinData.skin19 = true; 
                characterSkinWon = 18;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 20 && !SkinData.skin20)
            {
                SkinData.skin20 = true; 
                characterSkinWon = 19;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 21 && !SkinData.skin21)
            {
                SkinData.skin21 = true; 
                characterSkinWon = 20;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 22 && !SkinData.skin22)
            {
                SkinData.skin22 = true; 
                characterSkinWon = 21;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 23 && !SkinData.skin23)
            {
                SkinData.skin23 = true; 
                characterSkinWon = 22;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 24 && !SkinData.skin24)
            {
                SkinData.skin24 = true; 
                characterSkinWon = 23;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 25 && !SkinData.skin25)
            {
                SkinData.skin25 = true; 
                characterSkinWon = 24;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 26 && !SkinData.skin26)
            {
                SkinData.skin26 = true; 
                characterSkinWon = 25;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 27 && !SkinData.skin27)
            {
                SkinData.skin27 = true; 
                characterSkinWon = 26;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 28 && !SkinData.skin28)
            {
                SkinData.skin28 = true; 
                characterSkinWon = 27;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 29 && !SkinData.skin29)
            {
                SkinData.skin29 = true; 
                characterSkinWon = 28;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 30 && !SkinData.skin30)
            {
                SkinData.skin30 = true; 
                characterSkinWon = 29;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 31 && !SkinData.skin31)
            {
                SkinData.skin31 = true; 
                characterSkinWon = 30;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 32 && !SkinData.skin32)
            {
                SkinData.skin32 = true; 
                characterSkinWon = 31;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 33 && !SkinData.skin33)
            {
                SkinData.skin33 = true; 
                characterSkinWon = 32;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 34 && !SkinData.skin34)
            {
                SkinData.skin34 = true; 
                characterSkinWon = 33;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 35 && !SkinData.skin35)
            {
                SkinData.skin35 = true; 
                characterSkinWon = 34;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 36 && !SkinData.skin36)
            {
                SkinData.skin36 = true; 
                characterSkinWon = 35;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 37 && !SkinData.skin37)
            {
                SkinData.skin37 = true; 
                characterSkinWon = 36;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 38 && !SkinData.skin38)
            {
                SkinData.skin38 = true; 
                characterSkinWon = 37;
                return;
            }
            else characterSkin = Random.Range(1, 40);
			if (characterSkin == 39 && !SkinData.skin39)
            {
                SkinData.skin39 = true; 
                characterSkinWon = 38;
                return;
            }
            else characterSkin = Random.Range(1, 41); //up to 40, so skin 40 can be drawn
			if (characterSkin == 40 && !SkinData.skin40)
            {
                SkinData.skin40 = true; 
                characterSkinWon = 39;
                return;
            }
            else characterSkin = Random.Range(1, 40);
            // Every check missed: draw again while a skin is still locked.
            if (!(SkinData.skin1 && SkinData.skin2 && SkinData.skin3 && SkinData.skin4 && SkinData.skin5 && SkinData.skin6 && SkinData.skin7 && SkinData.skin8 &&
                  SkinData.skin9 && SkinData.skin10 && SkinData.skin11 && SkinData.skin12 && SkinData.skin13 && SkinData.skin14 && SkinData.skin15 && SkinData.skin16 &&
                  SkinData.skin17 && SkinData.skin18 && SkinData.skin19 && SkinData.skin20 && SkinData.skin21 && SkinData.skin22 && SkinData.skin23 && SkinData.skin24 &&
                  SkinData.skin25 && SkinData.skin26 && SkinData.skin27 && SkinData.skin28 && SkinData.skin29 && SkinData.skin30 && SkinData.skin31 && SkinData.skin32 &&
                  SkinData.skin33 && SkinData.skin34 && SkinData.skin35 && SkinData.skin36 && SkinData.skin37 && SkinData.skin38 && SkinData.skin39 && SkinData.skin40))
                RandomCharacterSkin();

        }
		public void Open(){
			audioManager.PlaySound("ButtonClick",false);
			dailyRewardsPanal.SetActive(true);
		}
		public void Close(){
			audioManager.PlaySound("ButtonClick",false);
			dailyRewardsPanal.SetActive(false);
		}
        //Event Hanlder
        void OnPrizeAlreadyClaimed(int day)
        {
          //preparing for if is already claimed
        }
        public void OnCloseRewardsClick() //close the reward panel
        {
			audioManager.PlaySound("ButtonClick",false);
            panelReward.SetActive(false);
        }
       
        public void OnResetClick()
        {
            DailyRewards.instance.Reset(); //resets the time so it gives the same aount back in the dailyReward script
            // The earliest possible DateTime is set as the last claim time before CheckRewards
            // recomputes the state.
            DailyRewards.instance.lastRewardTime = System.DateTime.MinValue;
            DailyRewards.instance.CheckRewards();
            UpdateUI();
        }

        public void OnAdvanceDayClick()
        {
            // Moves the timer forward one day so the next day's reward can be checked without
            // waiting.
            DailyRewards.instance.timer = DailyRewards.instance.timer.AddDays(1); //moves in one day in the dailyreward so it now has progressed onto the next day in time so it should give something different to test if the rewards work
            DailyRewards.instance.CheckRewards();
            UpdateUI();
        }

        public void OnAdvanceHourClick()
        {
            // Moves the timer forward one hour to step through the countdown text without reaching
            // the next reward.
            DailyRewards.instance.timer = DailyRewards.instance.timer.AddHours(1); //moves one hour in same as day but does not gve the next reward so it is used for testing how the 24hour timer works
            DailyRewards.instance.CheckRewards();
            UpdateUI();
        }
    }
}
