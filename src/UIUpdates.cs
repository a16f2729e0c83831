/*
 * Recomputes and shows zoo figures kept in shared static state from Stats, Build, Boosts and
 * BuyMultiplier: per-species birth and death rates, animal buy and sell prices, improvement costs,
 * scroll-view sizes, upgrade-button sprites and the science prices of permanent upgrades. Species
 * loops stop at Stats.speciesOwned, while improvement loops cover a fixed 23 entries (indices 0 to
 * 22). The fields i and j serve as loop counters shared across methods. Several methods multiply
 * stored prices in place, so each repeated call compounds the change.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIUpdates : MonoBehaviour {

	/// <summary>
	/// Indexed in step with build, so costDisplay[j] shows build[j].cost.
	/// </summary>
	public Text[] costDisplay;

	public ItemManager[] animal;
	public Build[] build;
    public Help help;
    public Stats stats;

    /// <summary>
    /// Shared loop counters; each method sets them before use, so they carry no meaning between
    /// calls.
    /// </summary>
    public int i, j;

    public RectTransform improvementScrollRect = null;
    public int improvementPanelsActive;
    public int improvementScrollRectHeight;
    public float improvementScrollRectY;
    public ScrollRect improvementScrollRect1 = null;
    public float currentYLocation;

    public RectTransform achievementScrollRect = null;
    public int achievementPanelsActive;
    public int achievementScrollRectHeight;
    public float achievementScrollRectY;
    public ScrollRect achievementScrollRect1 = null;

    public Sprite orangeUpgradeButton;
    public Sprite greenUpgradeButton;
    public Image[] upgradeButtonImages;

    public Build[] permUpgrade;

    void Start () {

	}

    public void BirthRateUpdate ()
    {
        i=0;

        // Covers indices 0 to speciesOwned - 1, so animal needs at least that many entries; with
        // zero species the body never runs.
        while (i <= Stats.speciesOwned - 1)
        {
            // With fewer than two animals there is no breeding, so the rate is set to 0 and the
            // boosts are not added.
            if (animal[i].count >= 2)
            {
                // Example: count 10 and br 90 give 10 / 100 * 100 = 10, and the event and
                // permanent boosts are then added as plain percentage points.
                animal[i].birthRate = ((animal[i].count / (animal[i].br + animal[i].count) * 100) + animal[i].birthRateEventBoost) + Build.birthRatePermBoost;
            }
            else
            {
                animal[i].birthRate = 0;
            }

            // Only the text is held to the 0–100 % range; the stored birthRate keeps its unclamped
            // value.
            if (animal [i].birthRate <= 0) {
				animal [i].birthRateDisplay.text = "0 %";
			} else if (animal [i].birthRate <= 100) {
				animal [i].birthRateDisplay.text = animal [i].birthRate.ToString("f2") + " %";
			} else {
				animal [i].birthRateDisplay.text = "100 %";
			}

			animal [i].countDisplay.text = animal [i].count.ToString("#,###0") + " / " + animal [i].maxCount.ToString("#,###0");

            i++;
        }

        // After the loop, the active animal boost overrides the computed rate for one species with
        // 100, but only when that species could breed.
        if (Boosts.animalBoostActive && animal [Boosts.animalBoostAnimal].count >= 2)
        {
			animal [Boosts.animalBoostAnimal].birthRate = 100;
			animal [Boosts.animalBoostAnimal].birthRateDisplay.text = "100 %";
        }
    }

	public void DeathRateUpdate ()
	{
        i=0;

        while (i <= Stats.speciesOwned - 1) {
			// Doubling count in the denominator keeps the base rate under 50: count 10 and dr 80
			// give 10 / 100 * 100 = 10 before the boosts.
			animal [i].deathRate = ((animal [i].count / (animal [i].dr + animal[i].count * 2) * 100) + animal [i].deathRateEventBoost) + Build.deathRatePermBoost;

			if (animal [i].deathRate > 0) 
			{
				animal [i].deathRateDisplay.text = animal [i].deathRate.ToString ("f2") + " %";
			} 
			else 
			{
				animal [i].deathRateDisplay.text = "0 %";
			}

			animal [i].countDisplay.text = animal [i].count.ToString ("#,###0") + " / " + animal [i].maxCount.ToString ("#,###0");

            i++;
        }
	}

    public void AnimalPricesUpdate ()
    {
        // While the sacrifice toggle is on, prices are left as they are.
        if (!Stats.sacrificeToggleOn)
        {
            i=0;

            while (i <= Stats.speciesOwned - 1)
            {
				// Example: baseCost 100 and buyMultiplier 10 give cost 1000, then sellPrice 800
				// times the permanent sell boost.
				animal [i].cost = BuyMultiplier.buyMultiplier * animal [i].baseCost;
				animal [i].sellPrice = ((animal [i].cost * .8f) * Build.sellPricePermBoost);

                animal[i].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].cost, false, false);
                animal[i].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].sellPrice, false, false);
                i++;
            }
        }
    }

    public void StartImprovementUIUpdate ()
    {
		// The first improvement is always started; each later one starts only when the one before
		// it has been bought.
		build [0].StartUpdate ();

        // j runs from 0 to 21 and touches build[j+1], so build needs at least 23 entries.
        for (j = 0; j <= 21; j++)
        {
            if (build[j].count > 0)
            {
				build[j+1].StartUpdate ();
            }
        }

        // Image swaps apply only outside the monkey apocalypse: drinks need more than one
        // build[1], and entertainers need at least one build[4].
        if (!help.monkeyApocalypse)
        {
	        if (build[1].count > 1)
            {
                help.DrinkImageChange();
            }
            if (build[4].count > 0)
            {
                help.EntertainerImageChange();
            }
            help.PettingZooImageChange();
        }

        // During the apocalypse its own on-load setup runs instead of the image swaps.
        if (help.monkeyApocalypse)
        {
            help.MonkeyApocalypseOnLoad();
        }
	}

	public void StopImprovementUIUpdate ()
	{
		build [0].StopUpdate ();
		// Uses the same unlock chain as the start method, so it stops exactly the improvements
		// that were started.
		for (j = 0; j <= 21; j++)
		{
			if (build[j].count > 0)
			{
				build[j+1].StopUpdate ();
			}
		}
	}

	public void StartImprovementUIUpdateOnce ()
	{
		build [0].UpdateOnce ();

		for (j = 0; j <= 21; j++)
		{
			if (build[j].count > 0)
			{
				build[j+1].UpdateOnce ();
			}
		}
	}

	public void ImprovementPermPriceBoost ()
	{
		j=0;

		// Every one of the 23 improvement costs drops by 1 %, shown or not.
		while (j <= 22)
		{
			build [j].cost *= .99f ;

			// Only unlocked labels are refreshed: with 2 different improvements bought, labels 0
			// to 3 are rewritten.
			if (j <= Stats.improvementsDifferentPurchased + 1) {
                costDisplay[j].text = "$ " + NumberConverter.Instance.GetNumberIntoString(build[j].cost, false, false);
            }

            j++;
        }
	}

    public void ScrollRectResize () {

        // From three different improvements upward, the content grows and scrolling is enabled.
        if (Stats.improvementsDifferentPurchased >= 3)
        {
            improvementScrollRect1.enabled = true;

			// Example: 5 improvements give (5 + 1) * 375 + 50 = 2300 units of height.
			improvementScrollRectHeight = ((Stats.improvementsDifferentPurchased + 1) * 375) + 50;
            improvementScrollRect.sizeDelta = new Vector2(0f, improvementScrollRectHeight);
        }
        else
        {
			improvementScrollRect1.enabled = false;

			improvementScrollRectHeight = 1366;
			// A fixed height of 1366 is anchored at -683, half its height, so the content sits
			// flush.
			improvementScrollRectY = improvementScrollRectHeight / -2f;
            improvementScrollRect.sizeDelta = new Vector2(0f, improvementScrollRectHeight);
            improvementScrollRect.anchoredPosition = new Vector2(0f, improvementScrollRectY);
        }
    }

    /// <summary>
    /// Differs from ScrollRectResize only in the scroll case, where it also reapplies the stored
    /// improvementScrollRectY as the anchored position.
    /// </summary>
    public void ScrollRectResize2 () {

        if (Stats.improvementsDifferentPurchased >= 3)
        {
            improvementScrollRect1.enabled = true;

			improvementScrollRectHeight = ((Stats.improvementsDifferentPurchased + 1) * 375) + 50;
            improvementScrollRect.sizeDelta = new Vector2(0f, improvementScrollRectHeight);
            improvementScrollRect.anchoredPosition = new Vector2(0f, improvementScrollRectY);
        }
        else
        {
			improvementScrollRect1.enabled = false;

			improvementScrollRectHeight = 1366;
			improvementScrollRectY = improvementScrollRectHeight / -2f;
            improvementScrollRect.sizeDelta = new Vector2(0f, improvementScrollRectHeight);
            improvementScrollRect.anchoredPosition = new Vector2(0f, improvementScrollRectY);
        }
    }

    public void ScrollRectResizeAchievementsAnimals()
    {
        // Scrolling starts at six unlocked animals; example: 6 gives 6 * 250 + 50 = 1550 of
        // height, anchored at -775.
        if (stats.animalsUnlockedOnce >= 6)
        {
            achievementScrollRect1.enabled = true;

            achievementScrollRectHeight = (stats.animalsUnlockedOnce * 250) + 50;

            achievementScrollRectY = achievementScrollRectHeight / -2f;
            achievementScrollRect.sizeDelta = new Vector2(0f, achievementScrollRectHeight);
            achievementScrollRect.anchoredPosition = new Vector2(0f, achievementScrollRectY);
        }
        else
        {
            achievementScrollRect1.enabled = false;

            // Below six, a fixed height of 1285 is anchored at -642.5.
            achievementScrollRectHeight = 1285;
            achievementScrollRectY = achievementScrollRectHeight / -2f;
            achievementScrollRect.sizeDelta = new Vector2(0f, achievementScrollRectHeight);
            achievementScrollRect.anchoredPosition = new Vector2(0f, achievementScrollRectY);
        }
    }

    public void SellZooAnimalUpgradePriceRefresh()
    {
        // Walks a fixed 40 animals regardless of speciesOwned, so animal must hold at least 40
        // entries.
        for (i = 0; i <= 39; i++)
        {
            // Each call compounds: with a permanent boost of 0.1, a cost of 100 becomes 90, then
            // 81 on the next call.
            animal[i].brBoostCost *= (1 - Build.animalUpgradePricePermBoost);
            animal[i].drBoostCost *= (1 - Build.animalUpgradePricePermBoost);
            animal[i].spBoostCost *= (1 - Build.animalUpgradePricePermBoost);
            animal[i].encBoostCost *= (1 - Build.animalUpgradePricePermBoost);
        }
    }

    public void SellZooImprovementPriceRefresh()
    {
        for (j = 0; j <= 22; j++)
        {
            // Applies the same compounding discount to all 23 improvement costs.
            build[j].cost *= (1 - Build.improvementPricePermBoost);
        }
    }

    public void UpgradeButtonChanger()
    {
        for (i = 0; i <= Stats.speciesOwned - 1; i++)
        {
            // An upgrade button turns green once the birth, death and sell boosts all reach the
            // level cap of 20; enclosure level is not checked, and nothing here turns a button
            // back.
            if (animal[i].brBoostLevel >= 20 && animal[i].drBoostLevel >= 20 && animal[i].spBoostLevel >= 20)
            {
                upgradeButtonImages[i].sprite = greenUpgradeButton;
            }
        }
    }

    public void UpgradeButtonChangerSingleCheck()
    {
        // Checks only the animal currently selected in the upgrade panel.
        i = AnimalUpgradeSelector.uP;

        if (animal[i].brBoostLevel >= 20 && animal[i].drBoostLevel >= 20 && animal[i].spBoostLevel >= 20)
        {
            upgradeButtonImages[i].sprite = greenUpgradeButton;
        }
    }

    public void UpgradeButtonChangerReset()
    {
        // Sets every owned species' button back to orange, undoing the green set by the two checks
        // above.
        for (i = 0; i <= Stats.speciesOwned - 1; i++)
        {
            upgradeButtonImages[i].sprite = orangeUpgradeButton;
        }
    }

    public void PermUpgradePricesUpdate()
    {
        i = 0;
        while (i <= 5)
        {
            permUpgrade[i].scienceCostFloat = permUpgrade[i].scienceCost;
            // The first six permanent upgrades start at 10 and grow by 1.2× per level: count 3
            // gives 10 * 1.728 = 17.28, rounded to 17.
            permUpgrade[i].scienceCostFloat = Mathf.Round(10 * Mathf.Pow(1.2f, permUpgrade[i].count));
            permUpgrade[i].scienceCost = Mathf.RoundToInt(permUpgrade[i].scienceCostFloat);
            permUpgrade[i].costDisplay.text = "x " + permUpgrade[i].scienceCost;
            i++;
        }

        i = 6;
        while (i <= 7)
        {
            permUpgrade[i].scienceCostFloat = permUpgrade[i].scienceCost;
            // Upgrades 6 and 7 use a base of 20: count 2 gives 20 * 1.44 = 28.8, rounded to 29.
            permUpgrade[i].scienceCostFloat = Mathf.Round(20 * Mathf.Pow(1.2f, permUpgrade[i].count));
            permUpgrade[i].scienceCost = Mathf.RoundToInt(permUpgrade[i].scienceCostFloat);
            permUpgrade[i].costDisplay.text = "x " + permUpgrade[i].scienceCost;
            i++;
        }
    }
}
