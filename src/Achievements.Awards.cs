/*
 * Awards tiered and one-off achievements and runs the achievements screen. Each Check method
 * compares a static Stats counter with fixed thresholds. A tier passes only once, guarded by its
 * own flag; when it passes, it writes the shared pop-up title, description and sprite, adds one to
 * achievementCount and starts AchievementDisplay. Some checks also report a Google Play Games
 * achievement. AchievementUIUpdate turns achievementCount and rewardsClaimed into the next-tier
 * text, the progress bar and the reward button, and AchievementRewardSetup must run before
 * AchievementRewardClaim because the claim pays the value set there.
 */
using System.Collections;
using UnityEngine.Advertisements;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using Facebook.Unity;
using GooglePlayGames;

public partial class Achievements : MonoBehaviour 
{
	/// <summary>
	/// Tests every tier on each call, not just the next one, so a counter that has jumped past
	/// several thresholds awards all of them at once. Each awarded block overwrites the same text
	/// and sprite and starts its own AchievementDisplay, so the pop-up ends up showing the highest
	/// tier passed. Example: upgradesPurchased of 300 with no tier yet earned awards the 100 and
	/// 250 tiers and displays the 250 one.
	/// </summary>
	public void UpgradeCountAchievementCheck()
	{
		// The flag is what stops a tier from counting twice; if it were cleared, the next call
		// would award the tier again and raise achievementCount again.
		if (Stats.upgradesPurchased >= 100 && !achievementAnimalUpgradeCount1)
		{
			achievementAnimalUpgradeCount1 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Purchase 100 Animal Upgrades";
			achievementCount++;
			// This group's sprites sit at consecutive indices 136 to 142, one per tier.
			myImageComponent.sprite = achievementSprite[136];
			// Started by name so that AchievementDisplayStop can end it with
			// StopCoroutine(string).
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.upgradesPurchased >= 250 && !achievementAnimalUpgradeCount2)
		{
			achievementAnimalUpgradeCount2 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Purchase 250 Animal Upgrades";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[137];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.upgradesPurchased >= 1000 && !achievementAnimalUpgradeCount3)
		{
			achievementAnimalUpgradeCount3 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Purchase 1,000 Animal Upgrades";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[138];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.upgradesPurchased >= 2500 && !achievementAnimalUpgradeCount4)
		{
			achievementAnimalUpgradeCount4 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Purchase 2,500 Animal Upgrades";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[139];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.upgradesPurchased >= 5000 && !achievementAnimalUpgradeCount5)
		{
			achievementAnimalUpgradeCount5 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Purchase 5,000 Animal Upgrades";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[140];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.upgradesPurchased >= 10000 && !achievementAnimalUpgradeCount6)
		{
			achievementAnimalUpgradeCount6 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Purchase 10,000 Animal Upgrades";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[141];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.upgradesPurchased >= 25000 && !achievementAnimalUpgradeCount7)
		{
			achievementAnimalUpgradeCount7 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Purchase 25,000 Animal Upgrades";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[142];
			StartCoroutine("AchievementDisplay");
		}
	}

	/// <summary>
	/// Same tier pattern as the upgrade check, run on Stats.boostCount with sprites 150 to 156,
	/// plus one platform report at the end.
	/// </summary>
	public void BoostCountAchievementCheck()
	{
		if (Stats.boostCount >= 3 && !achievementBoostCount1)
		{
			achievementBoostCount1 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Use 3 Boosts";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[150];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.boostCount >= 10 && !achievementBoostCount2)
		{
			achievementBoostCount2 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Use 10 Boosts";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[151];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.boostCount >= 25 && !achievementBoostCount3)
		{
			achievementBoostCount3 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Use 25 Boosts";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[152];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.boostCount >= 50 && !achievementBoostCount4)
		{
			achievementBoostCount4 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Use 50 Boosts";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[153];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.boostCount >= 100 && !achievementBoostCount5)
		{
			achievementBoostCount5 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Use 100 Boosts";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[154];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.boostCount >= 250 && !achievementBoostCount6)
		{
			achievementBoostCount6 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Use 250 Boosts";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[155];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.boostCount >= 500 && !achievementBoostCount7)
		{
			achievementBoostCount7 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Use 500 Boosts";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[156];
			StartCoroutine("AchievementDisplay");
		}

		// Runs on every call once at least one boost has been used and the player is signed in,
		// and it checks no local flag, so the same achievement is reported again each time. A
		// progress of 100 marks it fully unlocked, and the callback only logs whether the report
		// succeeded.
		if (Social.localUser.authenticated && Stats.boostCount >= 1)
		{
			PlayGamesPlatform.Instance.ReportProgress(GPGSIds.achievement_boost_apprentice, 100, (bool success) =>
				{
					Debug.Log("Boost Apprentice " + success);
				});
		}
	}

	/// <summary>
	/// Tiers on Stats.tradeCount use sprites 113 to 119; the Play Games report at the end follows
	/// the same rules as the boost one.
	/// </summary>
	public void TradeCountAchievementCheck()
	{
		if (Stats.tradeCount >= 3 && !achievementTradeCount1)
		{
			achievementTradeCount1 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "3 Trades Complete";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[113];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.tradeCount >= 10 && !achievementTradeCount2)
		{
			achievementTradeCount2 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "10 Trades Complete";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[114];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.tradeCount >= 25 && !achievementTradeCount3)
		{
			achievementTradeCount3 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "25 Trades Complete";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[115];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.tradeCount >= 50 && !achievementTradeCount4)
		{
			achievementTradeCount4 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "50 Trades Complete";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[116];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.tradeCount >= 75 && !achievementTradeCount5)
		{
			achievementTradeCount5 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "75 Trades Complete";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[117];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.tradeCount >= 100 && !achievementTradeCount6)
		{
			achievementTradeCount6 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "100 Trades Complete";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[118];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.tradeCount >= 200 && !achievementTradeCount7)
		{
			achievementTradeCount7 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "200 Trades Complete";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[119];
			StartCoroutine("AchievementDisplay");
		}

		if (Social.localUser.authenticated && Stats.tradeCount >= 1)
		{
			PlayGamesPlatform.Instance.ReportProgress(GPGSIds.achievement_trade_apprentice, 100, (bool success) =>
				{
					Debug.Log("Trade Apprentice " + success);
				});
		}
	}

	/// <summary>
	/// No platform report here; sprites 120 to 126. It has to be called after Stats.speciesOwned
	/// changes, as the spider unlock does right after adding one.
	/// </summary>
	public void SpeciesOwnedAchievementCheck()
	{
		if (Stats.speciesOwned >= 5 && !achievementSpeciesOwned1)
		{
			achievementSpeciesOwned1 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 5 Different Species";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[120];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.speciesOwned >= 10 && !achievementSpeciesOwned2)
		{
			achievementSpeciesOwned2 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 10 Different Species";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[121];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.speciesOwned >= 15 && !achievementSpeciesOwned3)
		{
			achievementSpeciesOwned3 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 15 Different Species";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[122];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.speciesOwned >= 20 && !achievementSpeciesOwned4)
		{
			achievementSpeciesOwned4 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 20 Different Species";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[123];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.speciesOwned >= 25 && !achievementSpeciesOwned5)
		{
			achievementSpeciesOwned5 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 25 Different Species";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[124];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.speciesOwned >= 30 && !achievementSpeciesOwned6)
		{
			achievementSpeciesOwned6 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 30 Different Species";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[125];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.speciesOwned >= 35 && !achievementSpeciesOwned7)
		{
			achievementSpeciesOwned7 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Own 35 Different Species";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[126];
			StartCoroutine("AchievementDisplay");
		}
	}

	/// <summary>
	/// Tiers start at one sale, so the first zoo sold awards a tier locally and, if the player is
	/// signed in, also sends the Play Games report in the same call; sprites 178 to 184.
	/// </summary>
	public void SellZooAchievementCheck()
	{
		if (Stats.zoosSold >= 1 && !achievementZoosSold1)
		{
			achievementZoosSold1 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "Sold a Zoo";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[178];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.zoosSold >= 2 && !achievementZoosSold2)
		{
			achievementZoosSold2 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "2 Zoos Sold";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[179];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.zoosSold >= 3 && !achievementZoosSold3)
		{
			achievementZoosSold3 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "3 Zoos Sold";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[180];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.zoosSold >= 5 && !achievementZoosSold4)
		{
			achievementZoosSold4 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "5 Zoos Sold";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[181];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.zoosSold >= 10 && !achievementZoosSold5)
		{
			achievementZoosSold5 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "10 Zoos Sold";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[182];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.zoosSold >= 20 && !achievementZoosSold6)
		{
			achievementZoosSold6 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "20 Zoos Sold";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[183];
			StartCoroutine("AchievementDisplay");
		}

		if (Stats.zoosSold >= 50 && !achievementZoosSold7)
		{
			achievementZoosSold7 = true;
			achievementTitleDisplay.text = "Achievement";
			achievementDescriptionDisplay.text = "50 Zoos Sold";
			achievementCount++;
			myImageComponent.sprite = achievementSprite[184];
			StartCoroutine("AchievementDisplay");
		}

		if (Social.localUser.authenticated && Stats.zoosSold >= 1)
		{
			PlayGamesPlatform.Instance.ReportProgress(GPGSIds.achievement_sell_your_zoo, 100, (bool success) =>
				{
					Debug.Log("Zoos Sold " + success);
				});
		}
	}

	/// <summary>
	/// The four mystery awards do not test their own flag, so every call adds to achievementCount
	/// again; each must be called only once per earning. Besides the pop-up, each one reveals its
	/// entry in the achievements list by index: 0 here, then 1, 2 and 3 in the three methods below.
	/// </summary>
	public void RoboMonkeyApocalypseAchievement()
	{
		achievementRoboMonkeyApocalypse = true;
		achievementTitleDisplay.text = "Achievement";
		achievementDescriptionDisplay.text = "End the RoboMonkey Apocalypse";
		achievementCount++;
		myImageComponent.sprite = mysteryAchievementSprite[0];
		StartCoroutine("AchievementDisplay");
		// Shows the entry's title and description and swaps in its real sprite, the same state
		// MysteryAchievementSetup later rebuilds from the flag.
		mysteryAchievementTitle[0].SetActive(true);
		mysteryAchievementDescription[0].SetActive(true);
		mysteryAchievementImage[0].sprite = mysteryAchievementSprite[0];
	}

	public void ConquerWorldAchievement()
	{
		achievementConquerWorld = true;
		achievementTitleDisplay.text = "Achievement";
		achievementDescriptionDisplay.text = "Conquer the World";
		achievementCount++;
		myImageComponent.sprite = mysteryAchievementSprite[1];
		StartCoroutine("AchievementDisplay");
		mysteryAchievementTitle[1].SetActive(true);
		mysteryAchievementDescription[1].SetActive(true);
		mysteryAchievementImage[1].sprite = mysteryAchievementSprite[1];
	}

	public void DungBeetleParadiseAchievement()
	{
		achievementDungBeetleParadise = true;
		achievementTitleDisplay.text = "Achievement";
		achievementDescriptionDisplay.text = "Dung Beetle Paradise";
		achievementCount++;
		myImageComponent.sprite = mysteryAchievementSprite[2];
		StartCoroutine("AchievementDisplay");
		mysteryAchievementTitle[2].SetActive(true);
		mysteryAchievementDescription[2].SetActive(true);
		mysteryAchievementImage[2].sprite = mysteryAchievementSprite[2];
	}

	public void NoVisitorsAchievement()
	{
		achievementNoVisitors = true;
		achievementTitleDisplay.text = "Achievement";
		achievementDescriptionDisplay.text = "A Zoo All to Myself";
		achievementCount++;
		myImageComponent.sprite = mysteryAchievementSprite[3];
		StartCoroutine("AchievementDisplay");
		mysteryAchievementTitle[3].SetActive(true);
		mysteryAchievementDescription[3].SetActive(true);
		mysteryAchievementImage[3].sprite = mysteryAchievementSprite[3];
	}

	void Start()
	{
		// Every award writes its sprite through myImageComponent, the pop-up's image.
		myImageComponent = achievementImage.GetComponent<Image>();
		// Started once, when the component first starts.
		StartCoroutine("AchievementCheckLoop");
	}

	/// <summary>
	/// These Start/Stop pairs start and stop coroutines by string name. Unity's
	/// StopCoroutine(string) only ends coroutines that were started with the string overload, so
	/// both halves must keep using the same name.
	/// </summary>
	public void AchievementsMethod2Start()
	{
		StartCoroutine("AnimalAchievementsRefresh");
	}

	public void AchievementsMethod2Stop()
	{
		StopCoroutine("AnimalAchievementsRefresh");
	}

	public void AchievementsMethod3Start()
	{
		StartCoroutine("GoalAchievementsRefresh");
	}

	public void AchievementsMethod3Stop()
	{
		StopCoroutine("GoalAchievementsRefresh");
	}

	/// <summary>
	/// Blanks the badge description that IntegerPicker writes, so the menu opens with none shown.
	/// </summary>
	public void achievementDescriptionBlank()
	{
		achievementDescriptionDisplay2.text = string.Empty;
	}

	/// <summary>
	/// Puts the animals view and the mystery entries back to a new game's state. The refresh loop
	/// only ever lights stars and opens panels, so they are put out and closed here; panel 0 stays open.
	/// </summary>
	public void ResetAchievementPanels()
	{
		// Uses the class field i as its counter, the same field every other loop in this class
		// uses.
		for (i = 1; i < animalPanel.Length; i++)
		{
			animalPanel[i].SetActive(false);
		}
		for (i = 0; i < star.Length; i++)
		{
			star[i].sprite = starDim;
		}
		// Indexes the title and description arrays by the image array's length, so all three
		// arrays must be at least that long.
		for (i = 0; i < mysteryAchievementImage.Length; i++)
		{
			mysteryAchievementImage[i].sprite = unknownAchievementSprite;
			mysteryAchievementTitle[i].SetActive(false);
			mysteryAchievementDescription[i].SetActive(false);
		}
	}

	/// <summary>
	/// Puts out every goal star, which the goals loop never does itself.
	/// </summary>
	public void ResetGoalAchievements()
	{
		for (i = 0; i < starGoals.Length; i++)
		{
			starGoals[i].sprite = starDim;
		}
	}

	public void AchievementUIUpdateStart()
	{
		StartCoroutine("AchievementUIUpdate"); //Starts the Endless Update function
	}

	public void AchievementUIUpdateStop()
	{
		StopCoroutine("AchievementUIUpdate");
	}

	/// <summary>
	/// Every achievementRefreshTime3 it recomputes the totals label, the next tier, the progress
	/// bar and the reward button, and it keeps running until AchievementUIUpdateStop.
	/// </summary>
	public IEnumerator AchievementUIUpdate()
	{
		while (true)
		{
			// Picks the next multiple of ten above achievementCount: 0 gives 10, 37 gives 40, and
			// 40 gives 50. From 280 upward no branch matches, so achievementNextTier keeps
			// whatever value it already holds.
			if (achievementCount < 10)
			{
				achievementNextTier = 10;
			}
			else if (achievementCount >= 10 && achievementCount < 20)
			{
				achievementNextTier = 20;
			}
			else if (achievementCount >= 20 && achievementCount < 30)
			{
				achievementNextTier = 30;
			}
			else if (achievementCount >= 30 && achievementCount < 40)
			{
				achievementNextTier = 40;
			}
			else if (achievementCount >= 40 && achievementCount < 50)
			{
				achievementNextTier = 50;
			}
			else if (achievementCount >= 50 && achievementCount < 60)
			{
				achievementNextTier = 60;
			}
			else if (achievementCount >= 60 && achievementCount < 70)
			{
				achievementNextTier = 70;
			}
			else if (achievementCount >= 70 && achievementCount < 80)
			{
				achievementNextTier = 80;
			}
			else if (achievementCount >= 80 && achievementCount < 90)
			{
				achievementNextTier = 90;
			}
			else if (achievementCount >= 90 && achievementCount < 100)
			{
				achievementNextTier = 100;
			}
			else if (achievementCount >= 100 && achievementCount < 110)
			{
				achievementNextTier = 110;
			}
			else if (achievementCount >= 110 && achievementCount < 120)
			{
				achievementNextTier = 120;
			}
			else if (achievementCount >= 120 && achievementCount < 130)
			{
				achievementNextTier = 130;
			}
			else if (achievementCount >= 130 && achievementCount < 140)
			{
				achievementNextTier = 140;
			}
			else if (achievementCount >= 140 && achievementCount < 150)
			{
				achievementNextTier = 150;
			}
			else if (achievementCount >= 150 && achievementCount < 160)
			{
				achievementNextTier = 160;
			}
			else if (achievementCount >= 160 && achievementCount < 170)
			{
				achievementNextTier = 170;
			}
			else if (achievementCount >= 170 && achievementCount < 180)
			{
				achievementNextTier = 180;
			}
			else if (achievementCount >= 180 && achievementCount < 190)
			{
				achievementNextTier = 190;
			}
			else if (achievementCount >= 190 && achievementCount < 200)
			{
				achievementNextTier = 200;
			}
			else if (achievementCount >= 200 && achievementCount < 210)
			{
				achievementNextTier = 210;
			}
			else if (achievementCount >= 210 && achievementCount < 220)
			{
				achievementNextTier = 220;
			}
			else if (achievementCount >= 220 && achievementCount < 230)
			{
				achievementNextTier = 230;
			}
			else if (achievementCount >= 230 && achievementCount < 240)
			{
				achievementNextTier = 240;
			}
			else if (achievementCount >= 240 && achievementCount < 250)
			{
				achievementNextTier = 250;
			}
			else if (achievementCount >= 250 && achievementCount < 260)
			{
				achievementNextTier = 260;
			}
			else if (achievementCount >= 260 && achievementCount < 270)
			{
				achievementNextTier = 270;
			}
			else if (achievementCount >= 270 && achievementCount < 280)
			{
				achievementNextTier = 280;
			}

			achievementCountDisplay.text = "Total Achievements: " + achievementCount.ToString("f0");
			achievementNextRewardDisplay.text = "Next Reward at " + achievementNextTier + " Achievements";

			// Rewards earned are achievementCount divided by ten, turned into a whole number by
			// Mathf.RoundToInt, minus those already claimed. With 30 achievements and 2 claims
			// this gives 1.
			rewardAvailableCount = Mathf.RoundToInt(achievementCount / 10) - rewardsClaimed;

			// Fills the bar by how far the player is through the current ten. For 37 achievements
			// with a next tier of 40, the bar is 1 - 3/10 = 0.7. The float cast makes the division
			// fractional rather than whole-number.
			progressBarTotalAchievements.value = 1 - ((float)achievementNextTier - achievementCount) / 10;

			// The button is enabled only while at least one earned reward is still unclaimed.
			if (rewardAvailableCount > 0)
			{
				rewardButton.interactable = true;
			}
			else
			{
				rewardButton.interactable = false;
			}

			achievementRewardButtonDisplay.text = "Rewards: " + rewardAvailableCount;

			yield return achievementRefreshTime3;
		}
	}

	public void AchievementDisplayStopBegin ()
	{
		StartCoroutine("AchievementDisplayStop");
	}

	public IEnumerator AchievementDisplayStop()
	{
		// Ends every AchievementDisplay started by name, including any still waiting on the help
		// check, so none can show or hide the panel again after this.
		StopCoroutine("AchievementDisplay");
		achievementDisplay.SetBool("IsHidden", true);
		// Gives the animator time to act on IsHidden before the panel is deactivated; switching
		// the panel off at once would cut the hide short.
		yield return achievementRefreshTime3;
		achievementDisplayPanel.SetActive(false);
	}

	public IEnumerator AchievementDisplay() 
	{
		// Holds the pop-up back while help is active, checking every achievementRefreshTime3. The
		// text and sprite it shows are whatever the shared fields hold when it gets past this
		// point, not what they held when it started.
		while (Help.helpActive)
		{
			yield return achievementRefreshTime3;
		}
		achievementDisplayPanel.SetActive(true);
		// Moves the panel to the end of its parent's children so it draws over its siblings.
		achievementDisplayPanel.transform.SetAsLastSibling();
		achievementDisplay.SetBool("IsHidden", false);
		// The pop-up stays shown for achievementRefreshTime, then hides, and is switched off after
		// a further achievementRefreshTime3.
		yield return achievementRefreshTime;
		achievementDisplay.SetBool("IsHidden", true);
		yield return achievementRefreshTime3;
		achievementDisplayPanel.SetActive(false);
	}

	public void AchievementRewardSetup()
	{
		// The payout grows by one per reward claimed: the first pays 3 and the second pays 4.
		// AchievementRewardClaim reads the stored value, so this method must run before each
		// claim, or the claim pays the previous value.
		achievementRewardValue = 3 + rewardsClaimed;
		achievementRewardPopupTextDisplay.text = " x " + achievementRewardValue;
	}

	public void AchievementRewardClaim()
	{
		// Does not test rewardAvailableCount itself; it relies on rewardButton being disabled when
		// nothing is due.
		Money.science += (achievementRewardValue);
		money.GemUpdate();
		rewardsClaimed++;

		// Uses the same formula as the refresh loop, so the label and button update at once
		// instead of waiting for the loop's next pass.
		rewardAvailableCount = Mathf.RoundToInt(achievementCount / 10) - rewardsClaimed;

		achievementRewardButtonDisplay.text = "Rewards: " + rewardAvailableCount;

		if (rewardAvailableCount > 0)
		{
			rewardButton.interactable = true;
		}
		else
		{
			rewardButton.interactable = false;
		}
	}

	/// <summary>
	/// Rebuilds the mystery entries from their four flags, for instance after
	/// ResetAchievementPanels has hidden them all. Entries whose flag is false are left as they
	/// are.
	/// </summary>
	public void MysteryAchievementSetup()
	{
		if (achievementRoboMonkeyApocalypse)
		{
			mysteryAchievementImage[0].sprite = mysteryAchievementSprite[0];
			mysteryAchievementDescription[0].SetActive(true);
			mysteryAchievementTitle[0].SetActive(true);
		}

		if (achievementConquerWorld)
		{
			mysteryAchievementImage[1].sprite = mysteryAchievementSprite[1];
			mysteryAchievementDescription[1].SetActive(true);
			mysteryAchievementTitle[1].SetActive(true);
		}

		if (achievementDungBeetleParadise)
		{
			mysteryAchievementImage[2].sprite = mysteryAchievementSprite[2];
			mysteryAchievementDescription[2].SetActive(true);
			mysteryAchievementTitle[2].SetActive(true);
		}

		if (achievementNoVisitors)
		{
			mysteryAchievementImage[3].sprite = mysteryAchievementSprite[3];
			mysteryAchievementDescription[3].SetActive(true);
			mysteryAchievementTitle[3].SetActive(true);
		}
	}
}
