/*
 * Buys the next species in a fixed order: the number of species owned is also the index of the one
 * to unlock, so species are bought strictly in array order. When cash covers the price, it takes
 * the money, turns on the species' object, adjusts its boost costs and count, and starts one-off
 * help prompts for certain indices. It then raises the owned count and rebuilds panel visibility
 * and scroll height from that new count. Last, it refreshes the species' price and sell-price
 * texts and runs the achievement and sacrifice checks, which all read the updated count.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnimalUnlock : MonoBehaviour
{
    /// <summary>
    /// Indexed by species number, the same index used for animalObject and
    /// stats.animalUnlockedOnce; the unlock reads the entry at Stats.speciesOwned, so each of these
    /// needs an entry at that position.
    /// </summary>
    public ItemManager[] animal;
    public GameObject[] animalObject;
    /// <summary>
    /// Set only from the owned count: each count from 2 to 40 hides a fixed group of entries and,
    /// up to 39, shows one more. The highest index reached is 95, so the array needs at least 96
    /// entries once the count reaches 40.
    /// </summary>
    public GameObject[] panel;

    public Help help;
    public Visitors visitors;
    public Boosts boosts;
    /// <summary>
    /// The ScrollRect component whose enabled flag is switched; it is separate from
    /// animalScrollRect below, which is the RectTransform that gets resized.
    /// </summary>
    public ScrollRect animalScrollRect1;
    /// <summary>
    /// Written only when the owned count is 4 or more; until then these keep whatever value they
    /// started with.
    /// </summary>
    public int rowsActive;
    public int animalScrollRectHeight;
    public float animalScrollRectY;
    public RectTransform animalScrollRect;
    public Achievements achievements;
    public Stats stats;
    /// <summary>
    /// Index of the species being bought, copied from Stats.speciesOwned at the start of each
    /// attempt; it keeps that value after the call, even when the purchase was refused.
    /// </summary>
    public int i;

    void Start()
    {
        
    }

    /// <summary>
    /// Does nothing when cash is below the price: apart from i being set, no state changes and no
    /// message is shown. Each successful call advances Stats.speciesOwned by one, so the next call
    /// targets the next entry.
    /// </summary>
    public void animalUnlock()
    {
        // Read before the count is incremented below, so i names the species just bought for the
        // whole method, including the price updates at the end.
        i = Stats.speciesOwned;

        // Only cash and the unlock price are compared; when they are equal the purchase goes ahead
        // and leaves cash at zero.
        if (Money.cash >= animal[i].unlockPrice)
        {
            Money.cash -= animal[i].unlockPrice;
            animalObject[i].SetActive(true);
            animal[i].StopMyMethod();
            animal[i].StartMyMethod();

            // Each boost cost is cut by the permanent price-boost fraction, e.g. a boost of 0.15
            // turns a cost of 200 into 200 × 0.85 = 170, and a boost of 0 leaves the costs
            // unchanged. The cut is applied on every unlock of this index, so unlocking the same
            // index again multiplies the costs once more.
            animal[i].brBoostCost *= (1f - Build.animalUpgradePricePermBoost);
            animal[i].drBoostCost *= (1f - Build.animalUpgradePricePermBoost);
            animal[i].spBoostCost *= (1f - Build.animalUpgradePricePermBoost);
            animal[i].encBoostCost *= (1f - Build.animalUpgradePricePermBoost);

            // Resets this species' count to zero on every unlock, whatever it held before.
            animal[i].count = 0;
            // The per-index flag makes animalsUnlockedOnce a count of distinct species ever
            // unlocked: a later unlock of an index that is already flagged leaves the total
            // unchanged.
            if(stats.animalUnlockedOnce[i] == false)
            {
                stats.animalsUnlockedOnce++;
                stats.animalUnlockedOnce[i] = true;
            }
            // Only one of these branches runs per unlock, chosen by i before the count goes up.
            // Index 2 gets its prompts and the mating-rate change only while zoosSold is 0; when
            // zoosSold is above 0, no branch applies to index 2.
            if(i == 2 && Stats.zoosSold == 0)
            {
                help.HelpFrogStart();
                help.HelpCheck1Start();
                // Subtracts 0.2 from a shared static, so each pass through this branch lowers it
                // again; the change is made before MatingSpeedCalc is called further down.
                SpeedControl.matingRatePermBoost -= 0.2f;
            }
            else if (i == 3)
            {
                animalScrollRect1.enabled = false;
            }
            else if (i == 8)
            {
                // Index 8 always starts a prompt: one while zoosSold is 0 and a different one
                // otherwise.
                if (Stats.zoosSold == 0)
                {
                    help.HelpMonkeyStart();
                }
                else
                {
                    help.RateUs1Start();
                }
            }
            else if (i == 37)
            {
                // Indices 32, 35, 37 and 39 each start their own comment prompt on every unlock,
                // with no check on zoosSold, unlike indices 2 and 8.
                help.UnlockUnicornCommentStart();
            }
            else if (i == 39)
            {
                help.UnlockHumanCommentStart();
            }
            else if (i == 32)
            {
                help.UnlockLionCommentStart();
            }
            else if (i == 35)
            {
                help.UnlockStegCommentStart();
            }


            // Incremented after the branch above and before everything below, so the visitor,
            // mating-speed, panel and achievement steps all see the new count; e.g. buying index 5
            // makes the count 6.
            Stats.speciesOwned += 1;

            // Visitor UI and then mating speed are refreshed after the count change and, for index
            // 2, after the mating-rate change above.
            visitors.VisitorUIUpdate();

            boosts.MatingSpeedCalc();


            // The nested thresholds are checked from 2 up to the current count on every unlock, so
            // every panel is set again each time, not only the newest ones. An even count n hides
            // panel 5(n-2)/2 and shows the next one: n = 2 gives panels 0 and 1, and n = 4 gives 5
            // and 6. An odd count hides two panels and shows a third, starting at 5(n-3)/2 + 2: n
            // = 3 gives 2, 3 and 4, and n = 39 gives 92, 93 and 94.
            if (Stats.speciesOwned >= 2)
            {
                panel[0].SetActive(false);
                panel[1].SetActive(true);
                if (Stats.speciesOwned >= 3)
                {
                    panel[2].SetActive(false);
                    panel[3].SetActive(false);
                    panel[4].SetActive(true);
                    if (Stats.speciesOwned >= 4)
                    {
                        panel[5].SetActive(false);
                        panel[6].SetActive(true);
                        // Content height is set only from a count of 4 on; the else branch below
                        // is equivalent to a count of 39 or more.
                        if (Stats.speciesOwned < 39 )
                        {
                            // The ScrollRect is switched on again by every unlock that brings the
                            // count to 4 or more.
                            animalScrollRect1.enabled = true;
                            // speciesOwned / 2 is integer division, so adding 0.1 and rounding
                            // leave the result unchanged, and the row count grows by one every two
                            // species. Count 4 gives 2 + 1 = 3 rows and a height of 3 × 875 + 700
                            // = 3325; count 5 also gives 3 rows; count 6 gives 4 rows and 4200.
                            rowsActive = Mathf.RoundToInt((Stats.speciesOwned/2) + 0.1f) + 1;
                            animalScrollRectHeight = (rowsActive * 875 + 700);
                            // An x of 0 adds no width beyond what the anchors give, so only the
                            // height follows the row count.
                            animalScrollRect.sizeDelta = new Vector2(0, animalScrollRectHeight);
                        }
                        else if (Stats.speciesOwned >= 39)
                        {
                            animalScrollRect1.enabled = true;
                            // From 39 species on, the row count is held at 19 + 1 = 20, a height
                            // of 20 × 875 + 700 = 18200; this matches what the formula above gives
                            // for 38 or 39.
                            rowsActive = Mathf.RoundToInt((19) + 0.1f) + 1;
                            animalScrollRectHeight = (rowsActive * 875 + 700);
                            animalScrollRect.sizeDelta = new Vector2(0, animalScrollRectHeight);
                        }

                            // This check sits inside the count-4 block, after the scroll resize,
                            // so the panel steps from count 5 upward run only after the scroll
                            // height has been set in the same call.
                            if (Stats.speciesOwned >= 5)
                        {
                            panel[7].SetActive(false);
                            panel[8].SetActive(false);
                            panel[9].SetActive(true);
                            if (Stats.speciesOwned >= 6)
                            {
                                panel[10].SetActive(false);
                                panel[11].SetActive(true);
                                if (Stats.speciesOwned >= 7)
                                {
                                    panel[12].SetActive(false);
                                    panel[13].SetActive(false);
                                    panel[14].SetActive(true);
                                    if (Stats.speciesOwned >= 8)
                                    {
                                        panel[15].SetActive(false);
                                        panel[16].SetActive(true);
                                        if (Stats.speciesOwned >= 9)
                                        {
                                            panel[17].SetActive(false);
                                            panel[18].SetActive(false);
                                            panel[19].SetActive(true);
                                            if (Stats.speciesOwned >= 10)
                                            {
                                                panel[20].SetActive(false);
                                                panel[21].SetActive(true);
                                                if (Stats.speciesOwned >= 11)
                                                {
                                                    panel[22].SetActive(false);
                                                    panel[23].SetActive(false);
                                                    panel[24].SetActive(true);
                                                    if (Stats.speciesOwned >= 12)
                                                    {
                                                        panel[25].SetActive(false);
                                                        panel[26].SetActive(true);
                                                        if (Stats.speciesOwned >= 13)
                                                        {
                                                            panel[27].SetActive(false);
                                                            panel[28].SetActive(false);
                                                            panel[29].SetActive(true);
                                                            if (Stats.speciesOwned >= 14)
                                                            {
                                                                panel[30].SetActive(false);
                                                                panel[31].SetActive(true);
                                                                if (Stats.speciesOwned >= 15)
                                                                {
                                                                    panel[32].SetActive(false);
                                                                    panel[33].SetActive(false);
                                                                    panel[34].SetActive(true);
                                                                    if (Stats.speciesOwned >= 16)
                                                                    {
                                                                        panel[35].SetActive(false);
                                                                        panel[36].SetActive(true);
                                                                        if(Stats.speciesOwned >= 17)
                                                                        {
                                                                            panel[37].SetActive(false);
                                                                            panel[38].SetActive(false);
                                                                            panel[39].SetActive(true);
                                                                            if(Stats.speciesOwned >= 18)
                                                                            {
                                                                                panel[40].SetActive(false);
                                                                                panel[41].SetActive(true);
                                                                                if(Stats.speciesOwned >= 19)
                                                                                {
                                                                                    panel[42].SetActive(false);
                                                                                    panel[43].SetActive(false);
                                                                                    panel[44].SetActive(true);
                                                                                    if(Stats.speciesOwned >= 20)
                                                                                    {
                                                                                        panel[45].SetActive(false);
                                                                                        panel[46].SetActive(true);
                                                                                        if(Stats.speciesOwned >= 21)
                                                                                        {
                                                                                            panel[47].SetActive(false);
                                                                                            panel[48].SetActive(false);
                                                                                            panel[49].SetActive(true);
                                                                                            if(Stats.speciesOwned >= 22)
                                                                                            {
                                                                                                panel[50].SetActive(false);
                                                                                                panel[51].SetActive(true);
                                                                                                if(Stats.speciesOwned >= 23)
                                                                                                {
                                                                                                    panel[52].SetActive(false);
                                                                                                    panel[53].SetActive(false);
                                                                                                    panel[54].SetActive(true);
                                                                                                    if(Stats.speciesOwned >= 24)
                                                                                                    {
                                                                                                        panel[55].SetActive(false);
                                                                                                        panel[56].SetActive(true);
                                                                                                        if(Stats.speciesOwned >= 25)
                                                                                                        {
                                                                                                            panel[57].SetActive(false);
                                                                                                            panel[58].SetActive(false);
                                                                                                            panel[59].SetActive(true);
                                                                                                            if(Stats.speciesOwned >= 26)
                                                                                                            {
                                                                                                                panel[60].SetActive(false);
                                                                                                                panel[61].SetActive(true);
                                                                                                                if(Stats.speciesOwned >= 27)
                                                                                                                {
                                                                                                                    panel[62].SetActive(false);
                                                                                                                    panel[63].SetActive(false);
                                                                                                                    panel[64].SetActive(true);
                                                                                                                    if(Stats.speciesOwned >= 28)
                                                                                                                    {
                                                                                                                        panel[65].SetActive(false);
                                                                                                                        panel[66].SetActive(true);
                                                                                                                        if(Stats.speciesOwned >= 29)
                                                                                                                        {
                                                                                                                            panel[67].SetActive(false);
                                                                                                                            panel[68].SetActive(false);
                                                                                                                            panel[69].SetActive(true);
                                                                                                                            if(Stats.speciesOwned >= 30)
                                                                                                                            {
                                                                                                                                panel[70].SetActive(false);
                                                                                                                                panel[71].SetActive(true);
                                                                                                                                if(Stats.speciesOwned >= 31)
                                                                                                                                {
                                                                                                                                    panel[72].SetActive(false);
                                                                                                                                    panel[73].SetActive(false);
                                                                                                                                    panel[74].SetActive(true);
                                                                                                                                    if(Stats.speciesOwned >= 32)
                                                                                                                                    {
                                                                                                                                        panel[75].SetActive(false);
                                                                                                                                        panel[76].SetActive(true);
                                                                                                                                        if(Stats.speciesOwned >= 33)
                                                                                                                                        {
                                                                                                                                            panel[77].SetActive(false);
                                                                                                                                            panel[78].SetActive(false);
                                                                                                                                            panel[79].SetActive(true);
                                                                                                                                            if(Stats.speciesOwned >= 34)
                                                                                                                                            {
                                                                                                                                                panel[80].SetActive(false);
                                                                                                                                                panel[81].SetActive(true);
                                                                                                                                                if(Stats.speciesOwned >= 35)
                                                                                                                                                {
                                                                                                                                                    panel[82].SetActive(false);
                                                                                                                                                    panel[83].SetActive(false);
                                                                                                                                                    panel[84].SetActive(true);
                                                                                                                                                    if(Stats.speciesOwned >= 36)
                                                                                                                                                    {
                                                                                                                                                        panel[85].SetActive(false);
                                                                                                                                                        panel[86].SetActive(true);
                                                                                                                                                        if(Stats.speciesOwned >= 37)
                                                                                                                                                        {
                                                                                                                                                            panel[87].SetActive(false);
                                                                                                                                                            panel[88].SetActive(false);
                                                                                                                                                            panel[89].SetActive(true);
                                                                                                                                                            if(Stats.speciesOwned >= 38)
                                                                                                                                                            {
                                                                                                                                                                panel[90].SetActive(false);
                                                                                                                                                                panel[91].SetActive(true);
                                                                                                                                                                if(Stats.speciesOwned >= 39)
                                                                                                                                                                {
                                                                                                                                                                    panel[92].SetActive(false);
                                                                                                                                                                    panel[93].SetActive(false);
                                                                                                                                                                    panel[94].SetActive(true);
                                                                                                                                                                    // Count 40 only hides panel 95 and shows nothing,
                                                                                                                                                                    // ending the sequence; higher counts change nothing
                                                                                                                                                                    // further.
                                                                                                                                                                    if(Stats.speciesOwned >= 40)
                                                                                                                                                                    {
                                                                                                                                                                        panel[95].SetActive(false);
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Called before cost is read, so the displayed cost and the sell price below both use
            // the value it leaves in cost.
            animal[i].AnimalPriceUpdate();
            //update cost
            animal[i].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].cost, false, false);
            //update outcome
            animal[i].sellPrice = (animal[i].cost * 0.8f * Build.sellPricePermBoost);
            animal[i].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(animal[i].sellPrice, false, false);

            // Runs after the count was incremented, so the achievement check sees the new number
            // of species owned.
            achievements.SpeciesOwnedAchievementCheck();

            // The two sacrifice calls are independent: when the new species has sacrifice enabled
            // and cthulhuActive is also set, both run, in this order.
            if (animal[i].sacrificeEnabled == true)
            {
                stats.SacrificeToggleOnAnimalUnlock();
            }

            if (stats.cthulhuActive == true)
            {
                // Runs whenever cthulhuActive is set, whichever species was just bought.
                stats.SacrificeToggleOnLoad();
            }
        }
    }
}
