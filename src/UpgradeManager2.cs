/*
 * Runs the upgrade panel for the animal selected by AnimalUpgradeSelector.uP. A coroutine
 * refreshes the panel's labels once a second, and four purchase methods each check cash, spend it,
 * change one of the animal's stats, raise that upgrade's price by an index-based tier factor, and
 * refresh the labels. Every purchase then counts toward Stats.upgradesPurchased, runs the
 * achievement check and rechecks the selected animal's upgrade-button sprite. Birth, death and
 * sell upgrades stop at level 20; enclosure upgrades have no cap.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class UpgradeManager2 : MonoBehaviour {

	public ItemManager[] animal;
    public Achievements achievements;
    public UIUpdates uiUpdates;

    public Text animalNameDisplay;
    public Text brLevelDisplay;
	public Text drLevelDisplay;
	public Text spLevelDisplay;
	public Text encLevelDisplay;
	public Text brBoostDisplay;
	public Text drBoostDisplay;
	public Text spBoostDisplay;
	public Text encBoostDisplay;
	public Text brCostDisplay;
	public Text drCostDisplay;
	public Text spCostDisplay;
	public Text encCostDisplay;

	/// <summary>
	/// Holds the selected animal's index; every method rereads uP into it before use.
	/// </summary>
	public int i;
    public float sellPriceWithoutMult;

	void Start () {

	}

	public IEnumerator UpdateUpgradePanelRefresh() {
		while(true) {
			// Rereading the selection each pass shows a newly chosen animal within one second.
			i = AnimalUpgradeSelector.uP;

			animalNameDisplay.text = "" + animal [i].animalName + " Upgrades";
			brLevelDisplay.text = "" + animal [i].brBoostLevel.ToString ("f0");
			drLevelDisplay.text = "" + animal [i].drBoostLevel.ToString ("f0");
			spLevelDisplay.text = "" + animal [i].spBoostLevel.ToString ("f0");
			encLevelDisplay.text = "" + animal [i].encBoostLevel.ToString ("f0");

            // At the cap of 20, the cost label shows "Max" instead of a price.
            if (animal [i].brBoostLevel < 20) {
                brCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].brBoostCost, false, false);
			} else {
				brCostDisplay.text = "Max";
			}

			if (animal [i].drBoostLevel < 20) {
                drCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].drBoostCost, false, false);
            } else {
				drCostDisplay.text = "Max";
			}

			if (animal [i].spBoostLevel < 20) {
                spCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].spBoostCost, false, false);
            } else {
				spCostDisplay.text = "Max";
			}

            // Enclosure upgrades have no cap, so their price is always shown.
            encCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].encBoostCost, false, false);

            if (animal [i].birthRate <= 100) {
				brBoostDisplay.text = animal [i].birthRate.ToString ("f2") + " %";
			} else {
				brBoostDisplay.text = "100 %";
			}

			if (animal [i].deathRate >= 0) 
			{
				drBoostDisplay.text = animal [i].deathRate.ToString ("f2") + " %";
			} 
			else 
			{
				drBoostDisplay.text = "0 %";
			}

            // Divides out the buy multiplier so the label shows the sell price for a single
            // purchase.
            sellPriceWithoutMult = animal [i].sellPrice / BuyMultiplier.buyMultiplier;

            spBoostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(sellPriceWithoutMult, false, false);
            encBoostDisplay.text = "" + animal[i].maxCount.ToString("#,###0");

            yield return new WaitForSeconds(1);
		} 
	}

	public void UpdateUpgradePanelStart () {
		// Started by name so that UpdateUpgradePanelStop can stop it by the same string.
		StartCoroutine ("UpdateUpgradePanelRefresh");
	}

	public void UpdateUpgradePanelStop () {
		StopCoroutine ("UpdateUpgradePanelRefresh");
	}

	public void BirthRateUpgrade ()
	{
		i = AnimalUpgradeSelector.uP;

		// Purchases need enough cash and a level under 20; otherwise nothing changes.
		if (Money.cash >= animal [i].brBoostCost && animal [i].brBoostLevel < 20) 
		{
            Money.cash -= animal [i].brBoostCost;
            Stats.upgradeMoneySpent += animal [i].brBoostCost;
            // A smaller br shrinks the denominator in count / (br + count) and raises the rate:
            // with count 10, br 90 becomes 81 and the base rate goes from 10 % to about 10.99 %.
            animal [i].br *= .9f;

            // Price tiers by index: 0–3 ×1.5, 4–11 ×1.53, 12–17 ×1.58, 18–24 ×1.61, 25 and up
            // ×1.65, each scaled by the permanent discount. Example: cost 100 at index 5 with a
            // 0.1 discount becomes 100 * 1.53 * 0.9 = 137.7.
            if (i < 4)
			{
				animal [i].brBoostCost *= 1.5f * (1f - Build.animalUpgradePricePermBoost);
			} 
			else if (i >= 4 && i < 12) 
			{
				animal [i].brBoostCost *= 1.53f * (1f - Build.animalUpgradePricePermBoost);
			}
			else if (i >= 12 && i < 18) 
			{
				animal [i].brBoostCost *= 1.58f * (1f - Build.animalUpgradePricePermBoost);
			}
			else if (i >= 18 && i < 25) 
			{
				animal [i].brBoostCost *= 1.61f * (1f - Build.animalUpgradePricePermBoost);
			}
			else 
			{
				animal [i].brBoostCost *= 1.65f * (1f - Build.animalUpgradePricePermBoost);
			}


			animal [i].brBoostLevel++;

			if (animal[i].count >= 2)
			{
				// Same formula as UIUpdates.BirthRateUpdate, applied here to the selected animal
				// only.
				animal[i].birthRate = ((animal[i].count / (animal[i].br + animal[i].count) * 100) + animal[i].birthRateEventBoost)  + Build.birthRatePermBoost;
			}
			else
			{
				animal[i].birthRate = 0;
			}

			if(animal [i].birthRate <= 100) {
				animal [i].birthRateDisplay.text = animal [i].birthRate.ToString ("f2") + " %";
				brBoostDisplay.text = animal [i].birthRate.ToString ("f2") + " %";
			} else {
				animal [i].birthRateDisplay.text = "100 %";
				brBoostDisplay.text = "100 %";
			}

            brCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].brBoostCost, false, false);

            brLevelDisplay.text = "" + animal [i].brBoostLevel.ToString("f0");

			Stats.upgradesPurchased++;

            achievements.UpgradeCountAchievementCheck ();

			// Runs after the level increment, so reaching level 20 can turn the button green
			// straight away.
			uiUpdates.UpgradeButtonChangerSingleCheck ();
		}
	}

	public void DeathRateUpgrade () 
	{
		i = AnimalUpgradeSelector.uP;

		if (Money.cash >= animal [i].drBoostCost && animal [i].drBoostLevel < 20) 
		{
            Money.cash -= animal [i].drBoostCost;
            Stats.upgradeMoneySpent += animal [i].drBoostCost;
            // A larger dr lowers the rate: with count 10, dr 80 becomes 88 and the base rate goes
            // from 10 % to about 9.26 %.
            animal [i].dr *= 1.1f;

            if (i < 4)
			{
				animal [i].drBoostCost *= 1.5f * (1f - Build.animalUpgradePricePermBoost);
			}
			else if (i >= 4 && i < 12) 
			{
				animal [i].drBoostCost *= 1.53f * (1f - Build.animalUpgradePricePermBoost);
			}
			else if (i >= 12 && i < 18) 
			{
				animal [i].drBoostCost *= 1.58f * (1f - Build.animalUpgradePricePermBoost);
			}
			else if (i >= 18 && i < 25) 
			{
				animal [i].drBoostCost *= 1.61f * (1f - Build.animalUpgradePricePermBoost);
			}
			else 
			{
				animal [i].drBoostCost *= 1.65f * (1f - Build.animalUpgradePricePermBoost);
			}

			animal [i].drBoostLevel++;

            // Same formula as UIUpdates.DeathRateUpdate, applied here to the selected animal only.
            animal[i].deathRate = ((animal[i].count / (animal[i].dr + animal[i].count * 2) * 100) + animal[i].deathRateEventBoost)  + Build.deathRatePermBoost;

			if (animal [i].deathRate >= 0) 
			{
				animal [i].deathRateDisplay.text = animal [i].deathRate.ToString ("f2") + " %";
				drBoostDisplay.text = animal [i].deathRate.ToString ("f2") + " %";
			} 
			else 
			{
				animal [i].deathRateDisplay.text = "0 %";
				drBoostDisplay.text = "0 %";
			}

            drCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].drBoostCost, false, false);

            drLevelDisplay.text = "" + animal [i].drBoostLevel.ToString("f0");

			Stats.upgradesPurchased++;

            achievements.UpgradeCountAchievementCheck ();

			uiUpdates.UpgradeButtonChangerSingleCheck ();
		}
	}

	public void SellPriceUpgrade () 
	{
		i = AnimalUpgradeSelector.uP;

		if (Money.cash >= animal [i].spBoostCost && animal [i].spBoostLevel < 20) 
		{
            Money.cash -= animal [i].spBoostCost;
            Stats.upgradeMoneySpent += animal [i].spBoostCost;
            // Raises the base cost, which also raises the sell price: baseCost 100 at multiplier 1
            // gives cost 110 and sellPrice 88 times the permanent sell boost.
            animal [i].baseCost *= 1.1f;

            if (i < 4)
			{
				animal [i].spBoostCost *= 1.5f * (1f - Build.animalUpgradePricePermBoost);
			}
			else if (i >= 4 && i < 12) 
			{
				animal [i].spBoostCost *= 1.53f * (1f - Build.animalUpgradePricePermBoost);
			}
			else if (i >= 12 && i < 18) 
			{
				animal [i].spBoostCost *= 1.58f * (1f - Build.animalUpgradePricePermBoost);
			}
			else if (i >= 18 && i < 25) 
			{
				animal [i].spBoostCost *= 1.61f * (1f - Build.animalUpgradePricePermBoost);
			}
			else 
			{
				animal [i].spBoostCost *= 1.65f * (1f - Build.animalUpgradePricePermBoost);
			}

			animal [i].spBoostLevel++;
			animal [i].cost = animal [i].baseCost * BuyMultiplier.buyMultiplier;
			animal [i].sellPrice = ((animal [i].cost) * .8f) * Build.sellPricePermBoost;
            sellPriceWithoutMult = animal [i].sellPrice / BuyMultiplier.buyMultiplier;

            animal [i].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].cost, false, false);

            // As in UIUpdates.AnimalPricesUpdate, the sell label is left alone while the sacrifice
            // toggle is on.
            if (!Stats.sacrificeToggleOn)
			{
                animal[i].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].sellPrice, false, false);
            }

            spBoostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(sellPriceWithoutMult, false, false);

            spCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].spBoostCost, false, false);

            spLevelDisplay.text = "" + animal [i].spBoostLevel.ToString("f0");

			Stats.upgradesPurchased++;

            achievements.UpgradeCountAchievementCheck ();

			uiUpdates.UpgradeButtonChangerSingleCheck ();
		}
	}

	public void EnclosureUpgrade () 
	{
		i = AnimalUpgradeSelector.uP;

		// Only cash is checked, since enclosure level has no cap.
		if (Money.cash >= animal [i].encBoostCost) 
		{
            Money.cash -= animal [i].encBoostCost;
            Stats.upgradeMoneySpent += animal [i].encBoostCost;
            // encBase grows by 100 before it is added, so each purchase adds more capacity than
            // the last: starting from 0, purchases add 100, 200, then 300.
            animal [i].encBase += 100;
			animal [i].maxCount += animal [i].encBase;

            if (i < 4)
			{
				animal [i].encBoostCost *= 1.5f * (1f - Build.animalUpgradePricePermBoost);
			}
			else if (i >= 4 && i < 12) 
			{
				animal [i].encBoostCost *= 1.53f * (1f - Build.animalUpgradePricePermBoost);
			}
			else if (i >= 12 && i < 18) 
			{
				animal [i].encBoostCost *= 1.58f * (1f - Build.animalUpgradePricePermBoost);
			}
			else if (i >= 18 && i < 25) 
			{
				animal [i].encBoostCost *= 1.61f * (1f - Build.animalUpgradePricePermBoost);
			}
			else 
			{
				animal [i].encBoostCost *= 1.65f * (1f - Build.animalUpgradePricePermBoost);
			}

			animal [i].encBoostLevel++;

			animal [i].countDisplay.text = animal [i].count + " / " + animal [i].maxCount;

            encCostDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].encBoostCost, false, false);

            encBoostDisplay.text = "" + animal [i].maxCount.ToString("#,###0");

			encLevelDisplay.text = "" + animal [i].encBoostLevel.ToString("f0");

			Stats.upgradesPurchased++;

            achievements.UpgradeCountAchievementCheck ();

			// Called for consistency with the other purchases, although enclosure level does not
			// count toward the green button.
			uiUpdates.UpgradeButtonChangerSingleCheck ();
		}
	}
}
