/*
 * Runs the shop buttons for upgrades. Each instance stores one upgrade's price, level and running
 * benefit, and shows them in three Text labels. Start formats those labels according to
 * upgradeName. UpdateOnce, or the UIUpdate coroutine that StartUpdate and StopUpdate control,
 * makes the button clickable only while Money.cash covers cost. Cash purchases subtract cost,
 * raise count, push their effect into static totals on Visitors, Stats or the animal ItemManagers,
 * and then price the next level by growing baseCost exponentially with count. Science purchases
 * spend Money.science instead, raise scienceCost by 20% and write their totals into static fields
 * shared by every instance.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Attach one instance to each upgrade button. The button's OnClick should call the single Purchase
/// or improvement method that matches this instance's upgradeName. The other purchase methods would
/// apply a different upgrade's effects to this instance's count, benefit and cost.
/// </summary>
public class Build : MonoBehaviour {
	/// <summary>
	/// Shows the current price: "$ " plus the formatted cash cost for cash upgrades, " x " or "x "
	/// plus scienceCost for science upgrades, or "Purchased" for one-time items.
	/// </summary>
	public Text costDisplay;
	public Text benefitDisplay;
	public Text levelDisplay;

	/// <summary>
	/// The cash price of the next level. Every cash purchase subtracts it from Money.cash and then
	/// recomputes it from baseCost and count. The enable checks compare it with Money.cash.
	/// </summary>
	public float cost;
	/// <summary>
	/// The science price of the next level for science upgrades. Each purchase raises it by 20% and
	/// rounds it to a whole number.
	/// </summary>
	public int   scienceCost;
	/// <summary>
	/// Float scratch value used while growing scienceCost, so the 20% increase is computed before
	/// rounding back to int.
	/// </summary>
	public float scienceCostFloat;
	/// <summary>
	/// The unscaled price of level zero. Every cash-priced level derives from it through a growth
	/// factor raised to count. Each method uses its own factor, such as 1.3 for bathrooms and 1.5
	/// for several exhibits.
	/// </summary>
	public float baseCost;
	/// <summary>
	/// The level, i.e. how many times this upgrade has been bought. A value of zero marks the first
	/// purchase, which is also counted as a distinct improvement in Stats.
	/// </summary>
	public int   count;
	/// <summary>
	/// The running total shown in benefitDisplay. Its unit depends on the upgrade: visitors,
	/// dollars per visitor, a percent, or a fraction that is shown multiplied by 100.
	/// </summary>
	public float benefit;
	/// <summary>
	/// Scratch value holding benefit, or another total, converted for display. Fractions are turned
	/// into whole percents and idle seconds into minutes.
	/// </summary>
	public float benefitPretty;

	/// <summary>
	/// Chooses which label format Start applies. It must match the purchase method wired to the
	/// button, or the label read on load will not match later updates.
	/// </summary>
	public string upgradeName;

	public static float visitorIncomeBonus;
	public static float visitorMultiplier;
	public static float visitorIncomeMultiplier;

	/// <summary>
	/// Static totals are shared by every Build instance. Each science upgrade writes its own total
	/// here so other code can read it without holding a reference to this button.
	/// </summary>
	public static float birthRatePermBoost;
	public static float deathRatePermBoost;
	public static float matingRatePermBoost;
	public static float sellPricePermBoost;
	public static float tradeCashPermBoost;
	public static int   tradeGemPermBoost;
	/// <summary>
	/// Idle time allowance in seconds. PurchaseIdleTimeBoost adds 900, which is 15 minutes, per
	/// level.
	/// </summary>
	public static int   maxIdleTime;
	/// <summary>
	/// A fraction from 0 upward. Each PurchaseAnimalUpgradePrice level adds 0.01 to it.
	/// </summary>
	public static float animalUpgradePricePermBoost;
	/// <summary>
	/// A fraction subtracted from 1 in every cash cost formula. At 0.05 each new improvement price
	/// is 95% of its unboosted value.
	/// </summary>
	public static float improvementPricePermBoost;

	/// <summary>
	/// Loop index for PurchaseAnimalUpgradePrice. It is stored as a field, so it keeps its last
	/// value after the loop ends.
	/// </summary>
	public int i;

	/// <summary>
	/// The ItemManagers of all animal species, indexed by slot. Each exhibit purchase touches fixed
	/// indices, from 0 up to 31, so the array must be at least that long wherever exhibits are
	/// wired.
	/// </summary>
	public ItemManager[] animal;
	public UIUpdates     uiUpdates;
	public Money         money;
	public Visitors      visitors;
	public Boosts        boosts;
	public Help          help;
	/// <summary>
	/// The robot-monkey purchase button. improvement18, improvement20 and RoboMonkeySetup turn it
	/// off once that path is done.
	/// </summary>
	public Button        roboMonkeyCostButton;


	
	// Use this for initialization

	private void Start () {
		// Cash label first. Science upgrades overwrite it with their science cost in the branches
		// below, and one-time items replace it with "Purchased" at the end.
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		levelDisplay.text = "" + count;

		// Visitor-count upgrades show a whole number with thousands separators. The other branches
		// pick percent, dollars-per-visitor or minutes formats to match what each purchase method
		// writes later.
		if (upgradeName == "bathroom" || upgradeName == "burger") {
			benefitDisplay.text = "Total: +  " + benefit.ToString("#,###0") + " Visitors";
		} else if (upgradeName == "drinks" || upgradeName == "safari" || upgradeName == "improvement6" || upgradeName == "improvement9" || upgradeName == "improvement12" || upgradeName == "improvement15") {
			benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + " / Visitor";
		} else if (upgradeName == "birthRatePermBoostItem") {
			benefitDisplay.text = "Total: + " + benefit.ToString("f2") + " %";
			costDisplay.text = " x " + scienceCost;
		} else if (upgradeName == "animalUpgradePrice" || upgradeName == "improvementPrice") {
			benefitPretty = benefit * 100;
			benefitDisplay.text = "Total: - " + benefitPretty.ToString("f0") + " %";
			costDisplay.text = " x " + scienceCost;
		} else if (upgradeName == "deathRatePermBoostItem") {
			benefitDisplay.text = "Total: " + benefit.ToString("f2") + " %";
			costDisplay.text = " x " + scienceCost;
		} else if (upgradeName == "matingRatePermBoostItem" || upgradeName == "sellPriceBoost") {
			benefitPretty = 100 * benefit;
			benefitDisplay.text = "Total: + " + benefitPretty.ToString("f0") + " %";
			costDisplay.text = " x " + scienceCost;
		} else if (upgradeName == "improvement4" || upgradeName == "improvement7" || upgradeName == "improvement10" || upgradeName == "improvement13" || upgradeName == "improvement16") {
			benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		} else if (upgradeName == "tradeBoost") {
			// Trade cash is kept as a multiplier starting above 1, so 1.3 becomes (1.3 - 1) * 100
			// = 30.00% extra cash.
			benefitPretty = (tradeCashPermBoost - 1) * 100;
			benefitDisplay.text = "Total: + " + tradeGemPermBoost + " Gems and + " + benefitPretty.ToString("f2") + "% Cash";
			costDisplay.text = " x " + scienceCost;
		} else if (upgradeName == "idleTimeBoost") {
			// maxIdleTime is in seconds. 3600 prints as "60 Minutes".
			benefitPretty = maxIdleTime / 60f;
			benefitDisplay.text = "Total: " + benefitPretty.ToString("f0") + " Minutes";
			costDisplay.text = " x " + scienceCost;
		}

		// This is a separate check after the chain above, so exhibits get a whole-percent label
		// regardless of the earlier branches.
		if (upgradeName == "bugExhibit" || upgradeName == "reptileExhibit" || upgradeName == "birdExhibit" || upgradeName == "reptileExhibit2" || upgradeName == "exhibit6" || upgradeName == "aquarium" || upgradeName == "exhibit7" || upgradeName == "exhibit8") {
			benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";
		}

		// One-time items that are already owned show "Purchased" in place of a price. This runs
		// last so it overrides the cash label set at the top.
		if (upgradeName == "improvement18" && count > 0) {
			costDisplay.text = "Purchased";
		}

		if (upgradeName == "improvement20" && count > 0) {
			costDisplay.text = "Purchased";
		}
	}

	/// <summary>
	/// A single check of affordability. The button is clickable only while Money.cash is at least
	/// cost. Call it after any change to cash or cost when the periodic loop is not running. It
	/// expects a Button component on the same GameObject.
	/// </summary>
	public void UpdateOnce () {
		if (Money.cash < cost) {
			GetComponent<Button>().interactable = false;
		} else {
			GetComponent<Button>().interactable = true;
		}
	}

	/// <summary>
	/// The coroutine is started by name so StopUpdate can stop it by the same name. Unity only
	/// stops string-started coroutines through the string overload.
	/// </summary>
	public void StartUpdate () {
		StartCoroutine("UIUpdate");
	}

	public void StopUpdate () {
		StopCoroutine("UIUpdate");
	}

	/// <summary>
	/// Repeats the UpdateOnce check once per second until stopped, so the button tracks Money.cash
	/// as it changes. Between ticks the enabled state can lag cash by up to a second.
	/// </summary>
	public IEnumerator UIUpdate () {
		while (true) {
			if (Money.cash < cost) {
				GetComponent<Button>().interactable = false;
			} else {
				GetComponent<Button>().interactable = true;
			}

			yield return new WaitForSeconds(1f);
		}
	}

	/// <summary>
	/// Adds 5 visitors per level. The method does not compare Money.cash with cost, so it relies on
	/// the button being non-interactable while cash is short.
	/// </summary>
	public void PurchaseBathroom () {
		Money.cash -= cost;

		// This is checked before count is incremented, so only the very first level adds to the
		// count of distinct improvements owned.
		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		// Raise the level before repricing, because the next price uses the new count as the
		// exponent.
		count++;
		benefit += 5;

		Visitors.visitorsBonus += 5;
		Stats.improvementMoneySpent += cost;

		// Next price = baseCost * 1.3^count * (1 - improvementPricePermBoost), rounded to the
		// nearest whole dollar. With baseCost 100, count 2 and no boost: 100 * 1.69 = 169.
		cost = Mathf.Round(baseCost * Mathf.Pow(1.3f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " Visitors";
		levelDisplay.text = "" + count;

		// Every level bought adds to the total improvements purchased, unlike the distinct count
		// above.
		Stats.improvementsPurchased++;

		// Refresh shared improvement UI and the visitor display, since visitorsBonus just changed.
		// Then run this upgrade's help prompt.
		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		help.BathroomCommentStart();
	}

	/// <summary>
	/// Adds $0.02 of income per visitor per level through Visitors.visitorIncomeBonus. The label
	/// shows the total with two decimals.
	/// </summary>
	public void PurchaseDrinks () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += .02f;

		Visitors.visitorIncomeBonus += .02f;
		Stats.improvementMoneySpent += cost;

		// Grows at 1.25 per level rather than 1.3. baseCost 40 at count 2 gives 40 * 1.5625 =
		// 62.5, which Mathf.Round rounds to 62, the even neighbour.
		cost = Mathf.Round(baseCost * Mathf.Pow(1.25f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + "/ visitor";
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
	}

	/// <summary>
	/// Same flow as PurchaseBathroom but worth 25 visitors per level. It also resizes the scroll
	/// area and starts its own help prompt.
	/// </summary>
	public void PurchaseBurger () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 25;
		Visitors.visitorsBonus += 25;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.3f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " Visitors";
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.ScrollRectResize();
		help.BurgerCommentStart();
	}

	/// <summary>
	/// Raises the base price of animals 0 and 1 by 15% per level, and shows 15% more per level in
	/// its own label.
	/// </summary>
	public void PurchaseBugExhibit () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 15;
		// Scaling baseCost compounds across levels. Two levels turn 200 into 200 * 1.15 * 1.15 =
		// 264.5.
		animal[0].baseCost *= 1.15f;
		animal[1].baseCost *= 1.15f;
		Stats.improvementMoneySpent += cost;

		// Exhibits use their own growth factor; here it is 1.2 per level.
		cost = Mathf.Round(baseCost * Mathf.Pow(1.2f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		// Displayed animal cost = baseCost times the current buy quantity multiplier. It must be
		// rebuilt here because baseCost just changed. baseCost 230 with buyMultiplier 10 gives
		// 2300.
		animal[0].cost = animal[0].baseCost * BuyMultiplier.buyMultiplier;
		animal[1].cost = animal[1].baseCost * BuyMultiplier.buyMultiplier;
		// Sell price is 80% of cost times the permanent sell boost. Cost 1000 with
		// sellPricePermBoost 1.02 gives 816. This is set before the labels so both use the new
		// cost.
		animal[0].sellPrice = animal[0].cost * .8f * sellPricePermBoost;
		animal[0].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[0].cost, false, false);
		animal[1].sellPrice = animal[1].cost * .8f * sellPricePermBoost;
		animal[1].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[1].cost, false, false);

		// While sacrifice mode is on, the sell price labels are left alone. The sell price values
		// are still recomputed above.
		if (!Stats.sacrificeToggleOn) {
			animal[0].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[0].sellPrice, false, false);
			animal[1].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[1].sellPrice, false, false);
		}

		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		uiUpdates.ScrollRectResize();
		help.BugExhibitCommentStart();
	}

	/// <summary>
	/// Adds $0.15 income per visitor per level. The price grows at 1.3.
	/// </summary>
	public void PurchaseSafari () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += .15f;

		Visitors.visitorIncomeBonus += .15f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.3f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + "/ visitor";
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Each level adds 0.1 to Visitors.visitorsMultiplyBonus and 10 to benefit. The label therefore
	/// shows that multiplier contribution as a percent: 3 levels show "+ 30 %".
	/// </summary>
	public void improvement4 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 10;

		Visitors.visitorsMultiplyBonus += .1f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.25f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Raises base prices of animals 2, 3, 5, 8 and 9 by 10% per level. Its own price grows steeply
	/// at 1.5 per level.
	/// </summary>
	public void PurchaseReptileExhibit () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 10;
		animal[2].baseCost *= 1.1f;
		animal[3].baseCost *= 1.1f;
		animal[5].baseCost *= 1.1f;
		animal[8].baseCost *= 1.1f;
		animal[9].baseCost *= 1.1f;
		Stats.improvementMoneySpent += cost;

		// At 1.5 per level, baseCost 1000 reaches 1000 * 1.5^4 = 5062.5 at count 4, which rounds
		// to 5062.
		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[2].cost = animal[2].baseCost * BuyMultiplier.buyMultiplier;
		animal[3].cost = animal[3].baseCost * BuyMultiplier.buyMultiplier;
		animal[5].cost = animal[5].baseCost * BuyMultiplier.buyMultiplier;
		animal[8].cost = animal[8].baseCost * BuyMultiplier.buyMultiplier;
		animal[9].cost = animal[9].baseCost * BuyMultiplier.buyMultiplier;
		animal[2].sellPrice = animal[2].cost * .8f * sellPricePermBoost;
		animal[2].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[2].cost, false, false);
		animal[3].sellPrice = animal[3].cost * .8f * sellPricePermBoost;
		animal[3].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[3].cost, false, false);
		animal[5].sellPrice = animal[5].cost * .8f * sellPricePermBoost;
		animal[5].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[5].cost, false, false);
		animal[8].sellPrice = animal[8].cost * .8f * sellPricePermBoost;
		animal[8].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[8].cost, false, false);
		animal[9].sellPrice = animal[9].cost * .8f * sellPricePermBoost;
		animal[9].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[9].cost, false, false);

		if (!Stats.sacrificeToggleOn) {
			animal[2].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[2].sellPrice, false, false);
			animal[3].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[3].sellPrice, false, false);
			animal[5].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[5].sellPrice, false, false);
			animal[8].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[8].sellPrice, false, false);
			animal[9].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[9].sellPrice, false, false);
		}

		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Adds $1 income per visitor per level, the same mechanism as PurchaseDrinks at a larger step.
	/// </summary>
	public void improvement6 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		// benefit and the static income bonus are raised by the same step, so the label total
		// matches what this upgrade has contributed.
		benefit += 1;

		Visitors.visitorIncomeBonus += 1;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.25f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + "/ visitor";
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Adds 0.5 to the visitor multiplier bonus per level, shown as +50% per level.
	/// </summary>
	public void improvement7 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 50;

		Visitors.visitorsMultiplyBonus += .5f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.3f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Raises base prices of animals 6, 10, 11 and 13 by 10% per level. The price grows at 1.4.
	/// </summary>
	public void PurchaseBirdExhibit () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 10;
		animal[6].baseCost *= 1.1f;
		animal[10].baseCost *= 1.1f;
		animal[11].baseCost *= 1.1f;
		animal[13].baseCost *= 1.1f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.4f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[6].cost = animal[6].baseCost * BuyMultiplier.buyMultiplier;
		animal[10].cost = animal[10].baseCost * BuyMultiplier.buyMultiplier;
		animal[11].cost = animal[11].baseCost * BuyMultiplier.buyMultiplier;
		animal[13].cost = animal[13].baseCost * BuyMultiplier.buyMultiplier;
		animal[6].sellPrice = animal[6].cost * .8f * sellPricePermBoost;
		animal[6].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[6].cost, false, false);
		animal[10].sellPrice = animal[10].cost * .8f * sellPricePermBoost;
		animal[10].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[10].cost, false, false);
		animal[11].sellPrice = animal[11].cost * .8f * sellPricePermBoost;
		animal[11].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[11].cost, false, false);
		animal[13].sellPrice = animal[13].cost * .8f * sellPricePermBoost;
		animal[13].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[13].cost, false, false);

		if (!Stats.sacrificeToggleOn) {
			animal[6].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[6].sellPrice, false, false);
			animal[10].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[10].sellPrice, false, false);
			animal[11].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[11].sellPrice, false, false);
			animal[13].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[13].sellPrice, false, false);
		}

		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Adds $5 income per visitor per level.
	/// </summary>
	public void improvement9 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 5;

		Visitors.visitorIncomeBonus += 5;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.25f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + $ " + benefit.ToString("f2") + "/ visitor";
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Adds 3 to the visitor multiplier bonus per level, shown as +300% per level.
	/// </summary>
	public void improvement10 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 300;

		Visitors.visitorsMultiplyBonus += 3;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.3f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Raises base prices of animals 4, 7 and 12 by 20% per level. The price grows at 1.25.
	/// </summary>
	public void PurchaseReptileExhibit2 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 20;
		animal[4].baseCost *= 1.2f;
		animal[7].baseCost *= 1.2f;
		animal[12].baseCost *= 1.2f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.25f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[4].cost = animal[4].baseCost * BuyMultiplier.buyMultiplier;
		animal[7].cost = animal[7].baseCost * BuyMultiplier.buyMultiplier;
		animal[12].cost = animal[12].baseCost * BuyMultiplier.buyMultiplier;
		animal[4].sellPrice = animal[4].cost * .8f * sellPricePermBoost;
		animal[4].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[4].cost, false, false);
		animal[7].sellPrice = animal[7].cost * .8f * sellPricePermBoost;
		animal[7].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[7].cost, false, false);
		animal[12].sellPrice = animal[12].cost * .8f * sellPricePermBoost;
		animal[12].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[12].cost, false, false);

		if (!Stats.sacrificeToggleOn) {
			animal[4].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[4].sellPrice, false, false);
			animal[7].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[7].sellPrice, false, false);
			animal[12].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[12].sellPrice, false, false);
		}

		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Adds $200 income per visitor per level.
	/// </summary>
	public void improvement12 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 200;

		Visitors.visitorIncomeBonus += 200;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.25f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		// The total is formatted with NumberConverter rather than a fixed decimal format, unlike
		// the smaller income upgrades.
		benefitDisplay.text = "Total: + $ " + NumberConverter.Instance.GetNumberIntoString(benefit, false, false) + "/ visitor";
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Adds 50 to the visitor multiplier bonus per level, shown as +5000% per level. The price
	/// grows at 1.5.
	/// </summary>
	public void improvement13 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 5000;

		Visitors.visitorsMultiplyBonus += 50;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Raises base prices of animals 15, 16 and 19 by 20% per level. The price grows at 1.3.
	/// </summary>
	public void PurchaseAquarium () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 20;
		animal[15].baseCost *= 1.2f;
		animal[16].baseCost *= 1.2f;
		animal[19].baseCost *= 1.2f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.3f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[15].cost = animal[15].baseCost * BuyMultiplier.buyMultiplier;
		animal[16].cost = animal[16].baseCost * BuyMultiplier.buyMultiplier;
		animal[19].cost = animal[19].baseCost * BuyMultiplier.buyMultiplier;
		animal[15].sellPrice = animal[15].cost * .8f * sellPricePermBoost;
		animal[15].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[15].cost, false, false);
		animal[16].sellPrice = animal[16].cost * .8f * sellPricePermBoost;
		animal[16].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[16].cost, false, false);
		animal[19].sellPrice = animal[19].cost * .8f * sellPricePermBoost;
		animal[19].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[19].cost, false, false);

		// The order of the label updates inside this block does not matter. Each reads the sell
		// price already computed for its own index.
		if (!Stats.sacrificeToggleOn) {
			animal[19].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[19].sellPrice, false, false);
			animal[15].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[15].sellPrice, false, false);
			animal[16].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[16].sellPrice, false, false);
		}

		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Adds $1000 income per visitor per level. The price grows at 1.35.
	/// </summary>
	public void improvement15 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 1000;

		Visitors.visitorIncomeBonus += 1000;
		Stats.improvementMoneySpent += cost;

		// 1.35 per level: baseCost 2000 at count 2 gives 2000 * 1.8225 = 3645.
		cost = Mathf.Round(baseCost * Mathf.Pow(1.35f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + $ " + benefit.ToString("#,###0") + "/ visitor";
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Adds 300 to the visitor multiplier bonus per level, shown as +30000% per level.
	/// </summary>
	public void improvement16 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 30000;

		Visitors.visitorsMultiplyBonus += 300;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("#,###0") + " %";
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Raises base prices of animals 14, 17, 18, 20 and 21 by 10% per level. The price grows at
	/// 1.5.
	/// </summary>
	public void PurchaseExhibit6 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 10;
		animal[14].baseCost *= 1.1f;
		animal[17].baseCost *= 1.1f;
		animal[18].baseCost *= 1.1f;
		animal[20].baseCost *= 1.1f;
		animal[21].baseCost *= 1.1f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[14].cost = animal[14].baseCost * BuyMultiplier.buyMultiplier;
		animal[17].cost = animal[17].baseCost * BuyMultiplier.buyMultiplier;
		animal[18].cost = animal[18].baseCost * BuyMultiplier.buyMultiplier;
		animal[20].cost = animal[20].baseCost * BuyMultiplier.buyMultiplier;
		animal[21].cost = animal[21].baseCost * BuyMultiplier.buyMultiplier;
		animal[14].sellPrice = animal[14].cost * .8f * sellPricePermBoost;
		animal[14].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[14].cost, false, false);
		animal[17].sellPrice = animal[17].cost * .8f * sellPricePermBoost;
		animal[17].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[17].cost, false, false);
		animal[18].sellPrice = animal[18].cost * .8f * sellPricePermBoost;
		animal[18].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[18].cost, false, false);
		animal[20].sellPrice = animal[20].cost * .8f * sellPricePermBoost;
		animal[20].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[20].cost, false, false);
		animal[21].sellPrice = animal[21].cost * .8f * sellPricePermBoost;
		animal[21].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[21].cost, false, false);

		if (!Stats.sacrificeToggleOn) {
			animal[21].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[21].sellPrice, false, false);
			animal[14].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[14].sellPrice, false, false);
			animal[17].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[17].sellPrice, false, false);
			animal[18].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[18].sellPrice, false, false);
			animal[20].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[20].sellPrice, false, false);
		}

		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// A one-time purchase that sets the visitor income multiplier to 3, rather than adding to it.
	/// It then closes itself and the robot-monkey button.
	/// </summary>
	public void improvement18 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;

		// This is an assignment, so buying again would not stack; it would just set 3 again.
		Visitors.visitorIncomeMultiplier = 3;
		Stats.improvementMoneySpent += cost;

		// Pushes the price far beyond any reachable cash, so the enable checks in UpdateOnce and
		// UIUpdate keep this button non-interactable from now on.
		cost = 1e34f;
		costDisplay.text = "Purchased";
		roboMonkeyCostButton.interactable = false;
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.ScrollRectResize();

		// Starts the robot-monkey help sequence after all state and UI for this purchase are
		// updated.
		help.RobotMonkeyStart();
	}

	/// <summary>
	/// Raises base prices of animals 22 to 26 by 10% per level. The price grows at 1.5.
	/// </summary>
	public void PurchaseExhibit7 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 10;
		animal[22].baseCost *= 1.1f;
		animal[23].baseCost *= 1.1f;
		animal[24].baseCost *= 1.1f;
		animal[25].baseCost *= 1.1f;
		animal[26].baseCost *= 1.1f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[22].cost = animal[22].baseCost * BuyMultiplier.buyMultiplier;
		animal[23].cost = animal[23].baseCost * BuyMultiplier.buyMultiplier;
		animal[24].cost = animal[24].baseCost * BuyMultiplier.buyMultiplier;
		animal[25].cost = animal[25].baseCost * BuyMultiplier.buyMultiplier;
		animal[26].cost = animal[26].baseCost * BuyMultiplier.buyMultiplier;
		animal[22].sellPrice = animal[22].cost * .8f * sellPricePermBoost;
		animal[22].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[22].cost, false, false);
		animal[23].sellPrice = animal[23].cost * .8f * sellPricePermBoost;
		animal[23].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[23].cost, false, false);
		animal[24].sellPrice = animal[24].cost * .8f * sellPricePermBoost;
		animal[24].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[24].cost, false, false);
		animal[25].sellPrice = animal[25].cost * .8f * sellPricePermBoost;
		animal[25].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[25].cost, false, false);
		animal[26].sellPrice = animal[26].cost * .8f * sellPricePermBoost;
		animal[26].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[26].cost, false, false);

		if (!Stats.sacrificeToggleOn) {
			animal[26].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[26].sellPrice, false, false);
			animal[22].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[22].sellPrice, false, false);
			animal[23].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[23].sellPrice, false, false);
			animal[24].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[24].sellPrice, false, false);
			animal[25].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[25].sellPrice, false, false);
		}

		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// A one-time purchase that sets the visitor income multiplier back to 1. It locks itself with
	/// the same huge price and disables the robot-monkey button.
	/// </summary>
	public void improvement20 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;

		// Overwrites the value that improvement18 set, rather than combining with it.
		Visitors.visitorIncomeMultiplier = 1;
		Stats.improvementMoneySpent += cost;

		// The same lock as in improvement18: a price no cash total will reach.
		cost = 1e34f;
		costDisplay.text = "Purchased";
		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		visitors.VisitorUIUpdate();
		uiUpdates.ScrollRectResize();
		roboMonkeyCostButton.interactable = false;

		help.MonkeyApocalypseEndStart();
	}

	/// <summary>
	/// Raises base prices of animals 27 to 31 by 15% per level. The price grows at 1.5.
	/// </summary>
	public void PurchaseExhibit8 () {
		Money.cash -= cost;

		if (count == 0) {
			Stats.improvementsDifferentPurchased++;
		}

		count++;
		benefit += 15;
		animal[27].baseCost *= 1.15f;
		animal[28].baseCost *= 1.15f;
		animal[29].baseCost *= 1.15f;
		animal[30].baseCost *= 1.15f;
		animal[31].baseCost *= 1.15f;
		Stats.improvementMoneySpent += cost;

		cost = Mathf.Round(baseCost * Mathf.Pow(1.5f, count) * (1-improvementPricePermBoost));
		costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
		benefitDisplay.text = "Total: + " + benefit.ToString("f0") + " %";

		animal[27].cost = animal[27].baseCost * BuyMultiplier.buyMultiplier;
		animal[28].cost = animal[28].baseCost * BuyMultiplier.buyMultiplier;
		animal[29].cost = animal[29].baseCost * BuyMultiplier.buyMultiplier;
		animal[30].cost = animal[30].baseCost * BuyMultiplier.buyMultiplier;
		animal[31].cost = animal[31].baseCost * BuyMultiplier.buyMultiplier;
		animal[27].sellPrice = animal[27].cost * .8f * sellPricePermBoost;
		animal[27].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[27].cost, false, false);
		animal[28].sellPrice = animal[28].cost * .8f * sellPricePermBoost;
		animal[28].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[28].cost, false, false);
		animal[29].sellPrice = animal[29].cost * .8f * sellPricePermBoost;
		animal[29].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[29].cost, false, false);
		animal[30].sellPrice = animal[30].cost * .8f * sellPricePermBoost;
		animal[30].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[30].cost, false, false);
		animal[31].sellPrice = animal[31].cost * .8f * sellPricePermBoost;
		animal[31].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[31].cost, false, false);

		if (!Stats.sacrificeToggleOn) {
			animal[31].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[31].sellPrice, false, false);
			animal[27].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[27].sellPrice, false, false);
			animal[28].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[28].sellPrice, false, false);
			animal[29].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[29].sellPrice, false, false);
			animal[30].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[30].sellPrice, false, false);
		}

		levelDisplay.text = "" + count;

		Stats.improvementsPurchased++;

		uiUpdates.StartImprovementUIUpdateOnce();
		uiUpdates.ScrollRectResize();
	}

	/// <summary>
	/// Unlike the cash purchases, this method checks affordability itself and does nothing when
	/// Money.science is short of scienceCost.
	/// </summary>
	public void PurchaseBirthRatePermBoost () {
		if (Money.science >= scienceCost) {
			Money.science -= scienceCost;
			// Refreshes the science or gem display right after spending, before the rest of the
			// state changes.
			money.GemUpdate();

			count++;
			benefit += .25f;
			// Copies the running total into the shared static, so the static always equals 0.25
			// times the number of levels bought.
			birthRatePermBoost = benefit;

			// Widen to float, grow by 20%, then round back to int. 10 becomes 12, then 14.4 rounds
			// to 14, then 16.8 rounds to 17.
			scienceCostFloat = scienceCost;
			scienceCostFloat *= 1.2f;
			scienceCost = Mathf.RoundToInt(scienceCostFloat);

			costDisplay.text = "x " + scienceCost;
			benefitDisplay.text = "Total: + " + benefit.ToString("f2") + " %";

			uiUpdates.BirthRateUpdate();
			Stats.upgradesPermPurchased++;
		}
	}

	/// <summary>
	/// Each level lowers benefit by 0.25, so the stored total is negative and grows in magnitude:
	/// three levels give -0.75.
	/// </summary>
	public void PurchaseDeathRatePermBoost () {
		if (Money.science >= scienceCost) {
			Money.science -= scienceCost;
			money.GemUpdate();

			count++;
			benefit -= .25f;
			deathRatePermBoost = benefit;

			scienceCostFloat = scienceCost;
			scienceCostFloat *= 1.2f;
			scienceCost = Mathf.RoundToInt(scienceCostFloat);

			costDisplay.text = "x " + scienceCost;
			benefitDisplay.text = "Total: " + benefit.ToString("f2") + " %";

			uiUpdates.DeathRateUpdate();
			Stats.upgradesPermPurchased++;
		}
	}

	/// <summary>
	/// Adds 0.01 to the mating-rate fraction per level and writes it to SpeedControl. It then has
	/// Boosts recompute mating speed, which must follow the write so it picks up the new value.
	/// </summary>
	public void MatingRatePermBoost () {
		if (Money.science >= scienceCost) {
			Money.science -= scienceCost;
			money.GemUpdate();

			count++;
			benefit += .01f;
			SpeedControl.matingRatePermBoost = benefit;

			scienceCostFloat = scienceCost;
			scienceCostFloat *= 1.2f;
			scienceCost = Mathf.RoundToInt(scienceCostFloat);

			costDisplay.text = "x " + scienceCost;

			benefitPretty = benefit * 100;
			benefitDisplay.text = "Total: + " + benefitPretty.ToString("f0") + " %";
			Stats.upgradesPermPurchased++;

			boosts.MatingSpeedCalc();
		}
	}

	/// <summary>
	/// The sell multiplier is stored as 1 + benefit. Three levels give 1.03, which every later sell
	/// price calculation multiplies in.
	/// </summary>
	public void PurchaseSellPriceBoost () {
		if (Money.science >= scienceCost) {
			Money.science -= scienceCost;
			money.GemUpdate();

			count++;
			benefit += .01f;
			sellPricePermBoost = benefit + 1;

			scienceCostFloat = scienceCost;
			scienceCostFloat *= 1.2f;
			scienceCost = Mathf.RoundToInt(scienceCostFloat);

			costDisplay.text = "x " + scienceCost;

			benefitPretty = benefit * 100;
			benefitDisplay.text = "Total: + " + benefitPretty.ToString("f0") + " %";

			// Animal price labels are refreshed only outside sacrifice mode, matching how the
			// exhibit purchases treat sell labels.
			if (!Stats.sacrificeToggleOn) {
				uiUpdates.AnimalPricesUpdate();
			}

			Stats.upgradesPermPurchased++;
		}
	}

	/// <summary>
	/// Each level adds 0.1 to the trade cash multiplier and 1 gem to trade gem rewards. Neither
	/// uses benefit, so the label is built from the statics directly.
	/// </summary>
	public void PurchaseTradeBoost () {
		if (Money.science >= scienceCost) {
			Money.science -= scienceCost;
			money.GemUpdate();

			count++;
			tradeCashPermBoost += .1f;
			tradeGemPermBoost ++;

			scienceCostFloat = scienceCost;
			scienceCostFloat *= 1.2f;
			scienceCost = Mathf.RoundToInt(scienceCostFloat);

			costDisplay.text = "x " + scienceCost;
			// (1.2 - 1) * 100 = 20.00% after two levels, assuming the multiplier started at 1.
			benefitPretty = (tradeCashPermBoost - 1) * 100;
			benefitDisplay.text = "Total: + " + tradeGemPermBoost + " Gems and + " + benefitPretty.ToString("f2") + "% Cash";
			Stats.upgradesPermPurchased++;
		}
	}

	/// <summary>
	/// Each level adds 900 seconds of idle allowance. The label converts the total to minutes, so
	/// 2700 seconds shows "45 Minutes".
	/// </summary>
	public void PurchaseIdleTimeBoost () {
		if (Money.science >= scienceCost) {
			Money.science -= scienceCost;
			money.GemUpdate();

			count++;
			maxIdleTime += 900;

			scienceCostFloat = scienceCost;
			scienceCostFloat *= 1.2f;
			scienceCost = Mathf.RoundToInt(scienceCostFloat);

			costDisplay.text = "x " + scienceCost;
			benefitPretty = maxIdleTime / 60f;
			benefitDisplay.text = "Total: " + benefitPretty.ToString("f0") + " Minutes";
			Stats.upgradesPermPurchased++;
		}
	}

	/// <summary>
	/// Raises the discount fraction by 0.01 and cuts each owned species' four boost prices by 1%.
	/// Because the cut is applied to current prices, cuts compound: 1000 becomes 990, then 980.1.
	/// </summary>
	public void PurchaseAnimalUpgradePrice () {
		if (Money.science >= scienceCost) {
			Money.science -= scienceCost;
			money.GemUpdate();

			count++;
			benefit += .01f;
			animalUpgradePricePermBoost = benefit;

			scienceCostFloat = scienceCost;
			scienceCostFloat *= 1.2f;
			scienceCost = Mathf.RoundToInt(scienceCostFloat);

			costDisplay.text = "x " + scienceCost;
			benefitPretty = benefit * 100;
			benefitDisplay.text = "Total: - " + benefitPretty.ToString("f0") + " %";
			Stats.upgradesPermPurchased++;

			// Only the first Stats.speciesOwned entries are touched. With zero species owned the
			// loop body never runs, and species added later keep their undiscounted boost prices
			// from here.
			for (i = 0; i <= Stats.speciesOwned - 1; i++) {
				animal[i].brBoostCost *= .99f;
				animal[i].drBoostCost *= .99f;
				animal[i].spBoostCost *= .99f;
				animal[i].encBoostCost *= .99f;
			}
		}
	}

	/// <summary>
	/// Raises improvementPricePermBoost by 0.01 per level. Every cash cost formula above applies it
	/// the next time it reprices. UIUpdates is then told about the change so it can handle prices
	/// already on display.
	/// </summary>
	public void PurchaseImprovementPriceBoost () {
		if (Money.science >= scienceCost) {
			Money.science -= scienceCost;
			money.GemUpdate();

			count++;
			benefit += .01f;
			// The static always equals 0.01 times the levels bought. At 0.05 a new improvement
			// price is 95% of its base-times-growth value.
			improvementPricePermBoost = benefit;

			scienceCostFloat = scienceCost;
			scienceCostFloat *= 1.2f;
			scienceCost = Mathf.RoundToInt(scienceCostFloat);

			costDisplay.text = "x " + scienceCost;
			benefitPretty = benefit * 100;
			benefitDisplay.text = "Total: - " + benefitPretty.ToString("f0") + " %";

			uiUpdates.ImprovementPermPriceBoost();
			Stats.upgradesPermPurchased++;
		}
	}

	/// <summary>
	/// Shows this button as already bought when the Help state says the robot-monkey step is done.
	/// This covers buttons whose state comes from elsewhere, not from a purchase in this instance.
	/// </summary>
	public void RoboMonkeySetup () {
		if (help.roboMonkeyPart2) {
			roboMonkeyCostButton.interactable = false;
			costDisplay.text = "Purchased";
		}
	}
}
