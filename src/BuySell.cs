/*
 * Buys or sells a batch of one species, sized by BuyMultiplier.buyMultiplier, and updates cash,
 * count, birth and death rates and their on-screen text. cost and sellPrice are read as already
 * scaled for the batch, so each is charged or paid once per call rather than per animal. Both
 * paths recompute the rates from the new count with the same formulas and add the event and
 * permanent boosts. The remaining public methods add fixed amounts of cash or gems, and
 * cheat250Gems pays out only while its static flag is unset.
 */
using UnityEngine;

public class BuySell : MonoBehaviour
    {

    public ItemManager itemManager;
    public Stats stats;
    public Money money;

    public static bool free250GemsUsed = false;

    // Use this for initialization
    void Start()
        {

        }

    public void Buy()
        {

        // Rejects the whole batch when cash falls short or the count would pass maxCount; nothing
        // partial is bought.
        if (Money.cash >= itemManager.cost && itemManager.count + BuyMultiplier.buyMultiplier <= itemManager.maxCount)
            {

            itemManager.count += BuyMultiplier.buyMultiplier;

            // The boosted species is pinned at 100, skipping the formula and the boosts.
            if (itemManager.animalNumber == Boosts.animalBoostAnimal && Boosts.animalBoostActive == true)
                {
                itemManager.birthRate = 100;

                }
            else if (itemManager.count >= 2)
                {
                // Rises toward 100 as count grows against br, e.g. count 10 with br 40 gives 20
                // plus the event and permanent boosts.
                itemManager.birthRate = (itemManager.count / (itemManager.br + itemManager.count)) * 100 + itemManager.birthRateEventBoost + Build.birthRatePermBoost;
                }
            else
                {
                itemManager.birthRate = 0;
                }

            // Approaches 50 as count grows because count appears twice below the line, e.g. count
            // 10 with dr 20 gives 25 before boosts.
            itemManager.deathRate = (itemManager.count / (itemManager.dr + itemManager.count * 2)) * 100 + itemManager.deathRateEventBoost + Build.deathRatePermBoost;

            // Negative rates show as 0 and rates of 100 or more show as 100; the stored value is
            // not clamped.
            if (itemManager.birthRate < 0f)
                {
                itemManager.birthRateDisplay.text = 0 + " %";
                }
            else if (itemManager.birthRate < 100f)
                {
                itemManager.birthRateDisplay.text = (itemManager.birthRate).ToString("f2") + " %";
                }
            else
                {
                itemManager.birthRateDisplay.text = "100" + " %";
                }

            if (itemManager.deathRate > 0f)
                {
                itemManager.deathRateDisplay.text = (itemManager.deathRate).ToString("f2") + " %";
                }
            else
                {
                itemManager.deathRateDisplay.text = 0 + " %";
                }

            itemManager.countDisplay.text = (itemManager.count).ToString("#,###0") + " / " + (itemManager.maxCount).ToString("#,###0");
            // Cash is charged after the display update; the earlier check means it stays at or
            // above zero.
            Money.cash -= itemManager.cost;

            Stats.animalsBought += BuyMultiplier.buyMultiplier;
            itemManager.animalsBought += BuyMultiplier.buyMultiplier;

            }

        }

    public void Sell()
        {

        // A batch larger than the current count is refused, so count never goes negative here.
        if (itemManager.count - BuyMultiplier.buyMultiplier >= 0)
            {

            // Sacrificing adds the batch's weight instead of paying; both the species flag and the
            // global toggle must be on.
            if (itemManager.sacrificeEnabled == true && Stats.sacrificeToggleOn == true)
                {
                Stats.weight += (itemManager.animalWeight * BuyMultiplier.buyMultiplier);
                stats.WeightUpdateSummary();
                }
            else
                {
                Money.cash += itemManager.sellPrice;
                }

            itemManager.count -= BuyMultiplier.buyMultiplier;

            if (itemManager.count >= 2)
                {
                itemManager.birthRate = (itemManager.count / (itemManager.br + itemManager.count)) * 100 + itemManager.birthRateEventBoost + Build.birthRatePermBoost;
                }
            else
                {
                itemManager.birthRate = 0;
                }

            itemManager.deathRate = (itemManager.count / (itemManager.dr + itemManager.count * 2)) * 100 + itemManager.deathRateEventBoost + Build.deathRatePermBoost;

            // While any animal boost is active the birth-rate text is left as it was, whichever
            // species is boosted.
            if (Boosts.animalBoostActive == false)
                {
                if (itemManager.birthRate <= 0f)
                    {
                    itemManager.birthRateDisplay.text = 0 + " %";
                    }
                else if (itemManager.birthRate < 100f)
                    {
                    itemManager.birthRateDisplay.text = (itemManager.birthRate).ToString("f2") + " %";
                    }
                else
                    {
                    itemManager.birthRateDisplay.text = "100" + " %";
                    }
                }

            if (itemManager.deathRate > 0f)
                {
                itemManager.deathRateDisplay.text = (itemManager.deathRate).ToString("f2") + " %";
                }
            else
                {
                itemManager.deathRateDisplay.text = 0 + " %";
                }

            itemManager.countDisplay.text = (itemManager.count).ToString("#,###0") + " / " + (itemManager.maxCount).ToString("#,###0");

            // Re-pins the boost after the recalculation above wrote over it, matching the boosted
            // species as Buy does.
            if (itemManager.animalNumber == Boosts.animalBoostAnimal && Boosts.animalBoostActive == true)
                {
                itemManager.birthRate = 100;
                }

            // Sold counters grow by the batch size even when the batch was sacrificed for weight.
            Stats.animalsSold += BuyMultiplier.buyMultiplier;
            itemManager.animalsSold += BuyMultiplier.buyMultiplier;
            }

        }

    public void cheat()
        {
        Money.cash += 100000f;
        }

    public void cheat4()
        {
        Money.cash += 100000000f;
        }
    public void cheat5()
        {
        Money.cash += 100000000000f;
        }
    public void cheat6()
        {
        Money.cash += 100000000000000000000f;
        }

    public void cheat2()
        {
        Money.science += 5;
        money.GemUpdate();
        }

    public void cheat3()
        {
        Money.science += 100;
        money.GemUpdate();
        }

    public void cheat7()
        {
        Money.cash += 1.0e17f;
        }

    public void cheat8()
        {
        Money.cash += 1.0e23f;
        }
    public void cheat9()
        {
        Money.cash += 1.0e26f;
        }
    public void cheat10()
        {
        Money.cash += 1.0e29f;
        }
    /// <summary>
    /// The static flag makes this one-shot across every BuySell instance for as long as the flag
    /// stays set.
    /// </summary>
    public void cheat250Gems()
        {
        if (free250GemsUsed == false)
            {
            Money.science += 250;
            free250GemsUsed = true;
            money.GemUpdate();
            }
        }

    }
