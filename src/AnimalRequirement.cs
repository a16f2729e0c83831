/*
 * Unlocks the spider species once the player owns at least 25 dung beetles and can pay 30 cash,
 * then brings the spider's prices, the stats, the achievements and the screen up to date. When
 * either requirement fails, spiderUnlock does nothing at all and gives no message.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnimalRequirement : MonoBehaviour
{
	public ItemManager dungBeetle, spider;

	public GameObject panel2, unlockPanel;
	public Help help;
	public Boosts boosts;
	public Achievements achievements;
	public Stats stats;

	void Start ()
	{
	}

	public void spiderUnlock()
	{
		if (dungBeetle.count >= 25 && Money.cash >= 30)
		{
			Money.cash -= 30;
			// Each boost cost drops by the permanent discount fraction: with
			// animalUpgradePricePermBoost at 0.1, a cost of 100 becomes 90.
			spider.brBoostCost *= (1 - Build.animalUpgradePricePermBoost);
			spider.drBoostCost *= (1 - Build.animalUpgradePricePermBoost);
			spider.spBoostCost *= (1 - Build.animalUpgradePricePermBoost);
			spider.encBoostCost *= (1 - Build.animalUpgradePricePermBoost);
			Stats.speciesOwned += 1;
			if (stats.animalUnlockedOnce[1] == false)
			{
				stats.animalsUnlockedOnce++;
				stats.animalUnlockedOnce[1] = true;
			}
			panel2.SetActive(true);
			unlockPanel.SetActive(false);
			// Only before any zoo has been sold, this runs the spider help and the tutorial end
			// and lowers matingRatePermBoost by 0.1, ahead of the MatingSpeedCalc call below.
			if (Stats.zoosSold == 0)
			{
				help.HelpSpiderStart();
				help.TutorialEndStart();
				SpeedControl.matingRatePermBoost = SpeedControl.matingRatePermBoost - 0.1f;
			}
			boosts.MatingSpeedCalc();
			spider.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(spider.cost, false);
			// The sell price is 80% of cost times the permanent sell boost; with cost 100 and a
			// boost of 1 it is 80.
			spider.sellPrice = spider.cost * 0.8f * Build.sellPricePermBoost;
			spider.sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(spider.sellPrice, false);
			achievements.SpeciesOwnedAchievementCheck();
			stats.SacrificeToggleOnAnimalUnlock();
			spider.AnimalPriceUpdate();
		}
	}

}
