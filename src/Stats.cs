/*
 * Computes the zoo's statistics for display and runs the Cthulhu side game, in which animals are
 * fed to a monster that makes gems over time. The StatCheck coroutine wakes every two seconds. It
 * sums each owned species' numbers from the animal array into per-species arrays and static
 * totals, adds cash and spending into a total zoo value, and writes every stats label. SellZooCalc
 * turns that value into a gem price for selling the zoo. On the Cthulhu side, CthulhuLevelSettings
 * maps the current level to a weight cap, gem interval, gem cap, zoos-sold requirement and the set
 * of species that may be sacrificed, and most Cthulhu methods call it before reading those values.
 * The CthulhuGemUpdate coroutine adds one gem each time gemTimeEnd passes, up to the cap, and
 * CthulhuGemClaim pays the stored gems out. Many totals are static and shared with other classes,
 * and every loop uses the shared field i as its counter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;

public class Stats : MonoBehaviour
{
    /// <summary>
    /// Every Text, Button, Slider and GameObject field is used without a null check, so each must
    /// point to a live object before a method that touches it runs.
    /// </summary>
    public Text SpeciesOwnedDisplay;
    public Text matingRateDisplay;
    public Text tradeCountDisplay;
    public Text tradeGemsDisplay;
    public Text tradeCashDisplay;
    public Text totalAnimalsDisplay;
    public Text totalAnimalValueDisplay;
    public Text improvementValueDisplay;
    public Text upgradeValueDisplay;
    public Text totalZooValueDisplay;
    public Text zooAgeDisplay;
    public Text zooStartDisplay;
    public Text incomePerSecAnimalTotalDisplay;
    public Text visitorsTotalIncomeDisplay;
    public Text totalVisitorsDisplay;
    public Text visitorIncomeDisplay;
    public Text incomePerVisitorDisplay;
    public Text maxIdleTimeDisplay;
    public Text nextDailyGiftDisplay;
    public Text nextEventDisplay;
    public Text freeGiftDisplay;
    public Text freeAdGiftDisplay;
    public Text freeGiftCountDisplay;
    public Text freeGiftTotalValueDisplay;
    public Text freeGiftTotalValueGemDisplay;
    public Text zoosSoldDisplay;
    public Text currentZooStartDateDisplay;
    public Text currentZooAgeDisplay;
    public Text animalsBornDisplay;
    public Text animalsDeadDisplay;
    public Text animalsBoughtDisplay;
    public Text animalsSoldDisplay;
    public Text sellZooValueDisplay;
    public Text sellZooCurrentValueDisplay;
    public Text mostSpeciesOwnedDisplay;
    public Text tradesCancelledDisplay;

    /// <summary>
    /// The number of leading entries of animal and of the per-species arrays that the loops visit,
    /// so each of those arrays needs at least this many entries.
    /// </summary>
    public static int speciesOwned;
    public int totalAnimals;
    /// <summary>
    /// Per-species worth, count × sellPrice / buyMultiplier, summed into totalAnimalValue.
    /// </summary>
    public float[] animalValue;
    public static float totalAnimalValue;
    /// <summary>
    /// Animal value plus cash plus money spent on improvements and upgrades; SellZooCalc prices a
    /// zoo sale from it.
    /// </summary>
    public static float totalZooValue;

    public int[] animalCounts;
    /// <summary>
    /// Net growth per species as a fraction: birth rate minus death rate, each divided by 100.
    /// </summary>
    public float[] popPerSecStat;
    public float[] incomePerSecAnimal;
    public float incomePerSecAnimalTotal;
    public static int idleTimeConverted;
    public static float visitorsTotalIncome;
    public TimeSpan dailyGiftTimeLeft;
    public TimeSpan freeGiftTimeLeft;
    public TimeSpan freeGiftAdTimeLeft;
    public TimeSpan nextEventTimeLeft;
    /// <summary>
    /// Loop counter shared by every loop here and by SacrificeToggleOnAnimalUnlock, which sets it
    /// to a single index.
    /// </summary>
    public int i;
    /// <summary>
    /// These hold the parts of a TimeSpan, not totals: 1 day 3 h 5 min gives Days 1, Hours 3,
    /// Minutes 5.
    /// </summary>
    public double zooAgeSeconds;
    public double zooAgeMinutes;
    public double zooAgeHours;
    public double zooAgeDays;

    public TimeSpan currentZooAge;
    public double currentZooAgeSeconds;
    public double currentZooAgeMinutes;
    public double currentZooAgeHours;
    public double currentZooAgeDays;

    public static int tradeCount;
    public static int tradeGems;
    public static float tradeCash;

    public static float improvementMoneySpent;
    public static int improvementsPurchased;
    public static int improvementsDifferentPurchased;

    public static float upgradeMoneySpent;
    public static int upgradesPurchased;
    public static int upgradesPermPurchased;

    public static int boostCount;

    public static int animalsBought;
    public static int animalsSold;
    public static int animalsBorn;
    public static int animalsDead;

    /// <summary>
    /// Gems offered for selling the zoo. SellZooCalc sets it in steps of 50, from 200 up to 1400.
    /// </summary>
    public static int zooSellPrice;
    public Button sellZooButton;
    public GameObject sellZooRequirementText;
    public GameObject sellZooPriceText;
    public static int zoosSold;
    /// <summary>
    /// Start of the current zoo. zooStart is the first zoo and feeds the total game time instead.
    /// </summary>
    public static DateTime currentZooStartDate;
    public DateTime zooStart;
    public TimeSpan zooAge;

    public ItemManager[] animal;
    public Money money;
    public Trader trader;
    public Achievements achievements;
    public bool cthulhuActive;
    /// <summary>
    /// Amount fed to the monster. When it reaches weightMax, the level-up can be unlocked.
    /// </summary>
    public static float weight;
    public static float weightMax;
    /// <summary>
    /// Cthulhu level from 1 to 11. Level 11 is the last and ends the game.
    /// </summary>
    public static int level;
    public static bool sacrificeToggleOn;
    /// <summary>
    /// Zoos that must have been sold before a level-up is allowed. CthulhuLevelSettings leaves it
    /// at level minus one.
    /// </summary>
    public static int cthulhuZoosSoldRequirement;
    public Text weightSummaryDisplay;
    public Text sacrificeToggleDisplay;
    public Slider weightSummarySlider;
    public GameObject weightSummarySliderObject;
    public GameObject sacrificeToggleObject;
    public GameObject cthulhuBottomPanelButton;
    public GameObject summaryPanel;
    public GameObject bottomPanel;
    public GameObject cthulhuPanel;
    public Text[] sacrificeText;
    public Text[] sacrificePrice;
    public Image[] animalSellImage;
    public Sprite redSacrificeButton;
    public Sprite greenSacrificeButton;
    public Image sacrificeButtonImage;
    public bool cthulhuPanelOpen;
    public Button CthulhuLevelUpButton;
    public Button CthulhuGemClaimButton;
    public Text CthulhuLevelText;
    public Slider weightSlider;
    public Text weightDisplay;
    public Slider gemSlider;
    public Text gemTimeLeftText;
    public Text cthulhuGemsAvailableText;
    public Text gemRateText;
    public Text gemMaxText;
    public Text bestAnimalText;
    public Text zoosSoldRequiredToUpgrade;
    public string bestAnimalString;
    /// <summary>
    /// Start and end of the current gem interval. A gem is added once the clock passes gemTimeEnd.
    /// </summary>
    public DateTime gemTimeStart;
    public DateTime gemTimeEnd;
    /// <summary>
    /// Seconds per gem, set from the level table.
    /// </summary>
    public double gemProductionRate;
    public double totalTimeSinceClaim;
    /// <summary>
    /// Gems waiting to be claimed, kept at or below cthulhuGemsMax.
    /// </summary>
    public int cthulhuGemsAvailable;
    public int cthulhuGemsMax;
    public int timeIntervalsCompleted;
    public TimeSpan timeUntilNextGem;
    public TimeSpan onUpgradeTimeEdit;
    public double timeUntilNextGemSeconds;
    /// <summary>
    /// Seconds CthulhuGemUpdate waits between passes: 5 normally, 1 while the Cthulhu panel is
    /// open.
    /// </summary>
    public int cthulhuUpdateSpeed;
    public float cthulhuWidth;
    public float cthulhuHeight;
    public Transform cthulhuTransform;
    public static bool cthulhuWasLoaded;
    public GameObject cthulhuBottomIconBlack;
    public GameObject cthulhuBottomIconOrange;
    public Text cthulhuLevelUpText;
    public GameObject gameEndPanel;
    public bool beatGame;
    public Image cthulhuImage;
    public Sprite cthulhuMad;
    public Sprite cthulhuHappy;
    public Sprite cthulhuSleeping;
    public int cthulhuImageNumber;

    public static int gemsPurchased;
    public static int adsCompleted;
    public bool[] animalUnlockedOnce;
    /// <summary>
    /// Shown as "Most Species Owned" by StatCheck.
    /// </summary>
    public int animalsUnlockedOnce;
    public static int gemPurchaseCount1;
    public static int gemPurchaseCount2;
    public static int gemPurchaseCount3;
    public static int gemPurchaseCount4;
    /// <summary>
    /// Running sums that AnimalsSoldSellZooCalc adds to; nothing in this class lowers them.
    /// </summary>
    public int accumulatedAnimalsSold;
    public int accumulatedAnimalsBought;
    public int accumulatedAnimalsBorn;
    public int accumulatedAnimalsDead;

    public InputField inputField;


    // Use this for initialization
    void Start()
    {
        // Sets the gem loop's default period, the same 5 seconds that CthulhuPanelClose restores.
        cthulhuUpdateSpeed = 5;
    }

    /// <summary>
    /// Adds each owned species' lifetime counters into the static totals and then into the
    /// accumulated fields, so the accumulated values carry over past a zoo sale. The four statics
    /// are cleared first, as StatCheck does, so totals it already filled are not counted twice.
    /// </summary>
    public void AnimalsSoldSellZooCalc()
    {
        animalsSold = 0;
        animalsBought = 0;
        animalsBorn = 0;
        animalsDead = 0;
        for (i = 0; i <= speciesOwned - 1; i++)
        {
            animalsSold = animalsSold + animal[i].animalsSold;
            animalsBought = animalsBought + animal[i].animalsBought;
            animalsBorn = animalsBorn + animal[i].animalsBorn;
            animalsDead = animalsDead + animal[i].animalsDead;
        }
        accumulatedAnimalsSold = accumulatedAnimalsSold + animalsSold;
        accumulatedAnimalsBought = accumulatedAnimalsBought + animalsBought;
        accumulatedAnimalsBorn = accumulatedAnimalsBorn + animalsBorn;
        accumulatedAnimalsDead = accumulatedAnimalsDead + animalsDead;
    }

    /// <summary>
    /// Zeros the per-species stats for the owned species and the totals built from them, ready for
    /// a fresh recount.
    /// </summary>
    public void TotalAnimalValueReset()
    {
        for (i = 0; i <= speciesOwned - 1; i++)
        {
            animalCounts[i] = 0;
            totalAnimals = 0;
            animalValue[i] = 0;
            totalAnimalValue = 0;
            popPerSecStat[i] = 0;
            incomePerSecAnimal[i] = 0;
            incomePerSecAnimalTotal = 0;
        }
    }

    /// <summary>
    /// Rebuilds animal counts and values from the animal array and recomputes totalZooValue without
    /// touching any labels. SellZooCalc uses it to price a sale.
    /// </summary>
    public void TotalZooValueCalc()
    {
        for (i = 0; i <= speciesOwned - 1; i++)
        {
            animalCounts[i] = animal[i].count;
            totalAnimals = animalCounts.Sum();
            // The sell price is divided by the buy multiplier: count 10, sellPrice 500, multiplier
            // 10 gives 10 × 50 = 500.
            animalValue[i] = animal[i].count * (animal[i].sellPrice / BuyMultiplier.buyMultiplier);
            totalAnimalValue = animalValue.Sum();
            totalZooValue = totalAnimalValue + Money.cash + improvementMoneySpent + upgradeMoneySpent;
        }
    }

    /// <summary>
    /// Recomputes the zoo value first, so the price and labels reflect current cash and animals,
    /// then picks a gem price by value band and enables or disables selling.
    /// </summary>
    public void SellZooCalc()
    {
        TotalZooValueCalc();
        // Each band spans one power of ten and adds 50 gems. For example, a value of $5e11 falls
        // in the first band and gives 200, and $2e12 gives 250.
        if (totalZooValue >= 100000000000 && totalZooValue < 1000000000000)
        {
            zooSellPrice = 200;
        }
        else if (totalZooValue >= 1000000000000 && totalZooValue < 10000000000000)
        {
            zooSellPrice = 250;
        }
        else if (totalZooValue >= 10000000000000 && totalZooValue < 100000000000000)
        {
            zooSellPrice = 300;
        }
        else if (totalZooValue >= 100000000000000 && totalZooValue < 1000000000000000)
        {
            zooSellPrice = 350;
        }
        else if (totalZooValue >= 1000000000000000 && totalZooValue < 10000000000000000)
        {
            zooSellPrice = 400;
        }
        else if (totalZooValue >= 10000000000000000 && totalZooValue < 100000000000000000)
        {
            zooSellPrice = 450;
        }
        else if (totalZooValue >= 100000000000000000 && totalZooValue < 1000000000000000000)
        {
            zooSellPrice = 500;
        }
        else if (totalZooValue >= 1000000000000000000 && totalZooValue < 10000000000000000000)
        {
            zooSellPrice = 550;
        }
        else if (totalZooValue >= 10000000000000000000 && totalZooValue < 1e+20f)
        {
            zooSellPrice = 600;
        }
        else if (totalZooValue >= 1e+20f && totalZooValue < 1e+21f)
        {
            zooSellPrice = 650;
        }
        else if (totalZooValue >= 1e+21f && totalZooValue < 1e+22f)
        {
            zooSellPrice = 700;
        }
        else if (totalZooValue >= 1e+21f && totalZooValue < 1e+22f)
        {
            zooSellPrice = 750;
        }
        else if (totalZooValue >= 1e+22f && totalZooValue < 1e+23f)
        {
            zooSellPrice = 800;
        }
        else if (totalZooValue >= 1e+23f && totalZooValue < 1e+24f)
        {
            zooSellPrice = 850;
        }
        else if (totalZooValue >= 1e+24f && totalZooValue < 1e+25f)
        {
            zooSellPrice = 900;
        }
        else if (totalZooValue >= 1e+25f && totalZooValue < 1e+26f)
        {
            zooSellPrice = 950;
        }
        else if (totalZooValue >= 1e+26f && totalZooValue < 1e+27f)
        {
            zooSellPrice = 1000;
        }
        else if (totalZooValue >= 1e+27f && totalZooValue < 1e+28f)
        {
            zooSellPrice = 1050;
        }
        else if (totalZooValue >= 1e+28f && totalZooValue < 1e+29f)
        {
            zooSellPrice = 1100;
        }
        else if (totalZooValue >= 1e+29f && totalZooValue < 1e+30f)
        {
            zooSellPrice = 1150;
        }
        else if (totalZooValue >= 1e+30f && totalZooValue < 1e+31f)
        {
            zooSellPrice = 1200;
        }
        else if (totalZooValue >= 1e+31f && totalZooValue < 1e+32f)
        {
            zooSellPrice = 1250;
        }
        else if (totalZooValue >= 1e+32f && totalZooValue < 1e+33f)
        {
            zooSellPrice = 1300;
        }
        else if (totalZooValue >= 1e+33f && totalZooValue < 1e+34f)
        {
            zooSellPrice = 1350;
        }
        else
        {
            // Values of 1e34 and above get 1400. A value below $100 billion also lands here, but
            // the check below then disables the button and hides the price text.
            zooSellPrice = 1400;
        }

        // $100 billion is the minimum for a sale, the same figure the requirement text states.
        if (totalZooValue >= 100000000000)
        {
            sellZooButton.interactable = true;
            sellZooPriceText.SetActive(true);
            sellZooRequirementText.SetActive(false);
            // The value and the price are wrapped in colour tags. The price uses thousands
            // separators, so 1400 shows as "1,400".
            sellZooValueDisplay.text = "Your zoo is valued at <color=#" + "f0a404ff" + ">$" + NumberConverter.Instance.GetNumberIntoString(totalZooValue, false, false) + "</color>" + " Would you like to sell your zoo for " + "<color=#" + "e11ce4ff" + ">" + zooSellPrice.ToString("#,###0") + " Gems?" + "</color>";
        }
        else
        {
            sellZooButton.interactable = false;
            sellZooRequirementText.SetActive(true);
            sellZooPriceText.SetActive(false);
            // This label shows the current value against the requirement when selling is not yet
            // allowed.
            sellZooCurrentValueDisplay.text = "You must have a zoo value of $100 Bil, your zoo is currently valued at $" + NumberConverter.Instance.GetNumberIntoString(totalZooValue, false, false);
        }
    }

    public void StartStatCheck()
    {
        // Started by its string name so that StopStatCheck can stop it by the same name. Stopping
        // by string only affects coroutines started this way.
        StartCoroutine("StatCheck");
    }

    public void StopStatCheck()
    {
        StopCoroutine("StatCheck");
    }

    /// <summary>
    /// Refreshes all statistics labels, then waits two seconds, for as long as the coroutine runs.
    /// </summary>
    public IEnumerator StatCheck()
    {
        while (true)
        {
            // The four totals are rebuilt from each species' own counters on every pass, so they
            // start from zero to avoid adding the same counts again.
            animalsBorn = 0;
            animalsDead = 0;
            animalsBought = 0;
            animalsSold = 0;

            for (i = 0; i <= speciesOwned - 1; i++)
            {

                //converts a 1% stat to an actual % for the display
                popPerSecStat[i] = (animal[i].birthRate / 100) - (animal[i].deathRate / 100);

                // With birthRate 5 and deathRate 2, the net rate is 0.03, so income is 0.03 ×
                // sellPrice / buyMultiplier per second.
                incomePerSecAnimal[i] = popPerSecStat[i] * (animal[i].sellPrice / BuyMultiplier.buyMultiplier);
                incomePerSecAnimalTotal = incomePerSecAnimal.Sum();

                animalCounts[i] = animal[i].count;
                totalAnimals = animalCounts.Sum();
                animalValue[i] = animal[i].count * (animal[i].sellPrice / BuyMultiplier.buyMultiplier);
                totalAnimalValue = animalValue.Sum();
                animalsBorn = animalsBorn + animal[i].animalsBorn;
                animalsDead = animalsDead + animal[i].animalsDead;
                animalsBought = animalsBought + animal[i].animalsBought;
                animalsSold = animalsSold + animal[i].animalsSold;

                // Counts under a million use thousands separators, such as "12,345". Larger counts
                // go through NumberConverter for the short form.
                if (animalsBorn < 1000000)
                {
                    animalsBornDisplay.text = "Animals Born: " + animalsBorn.ToString("#,###0");
                }
                else
                {
                    animalsBornDisplay.text = "Animals Born: " + NumberConverter.Instance.GetNumberIntoString(animalsBorn, false, false);
                }
                if (animalsDead < 1000000)
                {
                    animalsDeadDisplay.text = "Animals Dead: " + animalsDead.ToString("#,###0");
                }
                else
                {
                    animalsDeadDisplay.text = "Animals Dead: " + NumberConverter.Instance.GetNumberIntoString(animalsDead, false, false);
                }
                if (animalsBought < 1000000)
                {
                    animalsBoughtDisplay.text = "Animals Bought: " + animalsBought.ToString("#,###0");
                }
                else
                {
                    animalsBoughtDisplay.text = "Animals Bought: " + NumberConverter.Instance.GetNumberIntoString(animalsBought, false, false);
                }
                if (animalsSold < 1000000)
                {
                    animalsSoldDisplay.text = "Animals Sold: " + animalsSold.ToString("#,###0");
                }
                else
                {
                    animalsSoldDisplay.text = "Animals Sold: " + NumberConverter.Instance.GetNumberIntoString(animalsSold, false, false);
                }
            }
            // Computed once after the loop, from the animal total of this pass and the shared
            // money statics.
            totalZooValue = totalAnimalValue + Money.cash + improvementMoneySpent + upgradeMoneySpent;

            // A speed of exactly 1 gets its own wording. Any other speed shows two decimals, so
            // 0.5 shows as "0.50".
            if (animal[0].matingSpeed == 1)
            {
                matingRateDisplay.text = "Mating Rate: Once Per Second";
            }
            else
            {
                matingRateDisplay.text = "Mating Rate: Every " + animal[0].matingSpeed.ToString("f2") + " Seconds";
            }
            totalZooValueDisplay.text = "Total Zoo Value: $ " + NumberConverter.Instance.GetNumberIntoString(totalZooValue, false, false);
            SpeciesOwnedDisplay.text = "Species Owned: " + speciesOwned.ToString();
            incomePerSecAnimalTotalDisplay.text = "Theo Animal Income: $ " + NumberConverter.Instance.GetNumberIntoString(incomePerSecAnimalTotal, false, false) + " /sec";
            totalAnimalsDisplay.text = "Total Animals: " + totalAnimals.ToString("#,###0");
            totalAnimalValueDisplay.text = "Animals: $ " + NumberConverter.Instance.GetNumberIntoString(totalAnimalValue, false, false);
            upgradeValueDisplay.text = "Upgrades: $" + NumberConverter.Instance.GetNumberIntoString(upgradeMoneySpent, false, false);
            improvementValueDisplay.text = "Zoo Improvements: $" + NumberConverter.Instance.GetNumberIntoString(improvementMoneySpent, false, false);

            // The label reads minutes, so the value is divided by 60 and any remainder is dropped:
            // 3600 gives 60.
            idleTimeConverted = Build.maxIdleTime / 60;
            maxIdleTimeDisplay.text = "Max Idle Time: " + idleTimeConverted + " Minutes";
            totalVisitorsDisplay.text = "Visitors: " + Visitors.visitors.ToString("#,###0");
            visitorIncomeDisplay.text = "Visitor Income: $ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " /sec";
            incomePerVisitorDisplay.text = "Income Per Visitor: $" + NumberConverter.Instance.GetNumberIntoString(Visitors.visitorIncomeTotal, false, false);
            visitorsTotalIncomeDisplay.text = "Total Income From Visitors: $" + NumberConverter.Instance.GetNumberIntoString(visitorsTotalIncome, false, false);

            tradeCountDisplay.text = "Trades Completed: " + tradeCount.ToString("#,###0");
            tradeGemsDisplay.text = "Gems Earned from Trades: " + tradeGems.ToString("#,###0");
            tradeCashDisplay.text = "Cash Earned from Trades: $ " + NumberConverter.Instance.GetNumberIntoString(tradeCash, false, false);

            // Local time since the first zoo began. The branches below show the largest non-zero
            // units only.
            zooAge = DateTime.Now - zooStart;
            zooAgeSeconds = zooAge.Seconds;
            zooAgeMinutes = zooAge.Minutes;
            zooAgeHours = zooAge.Hours;
            zooAgeDays = zooAge.Days;
            zooStartDisplay.text = "First Zoo Founded On " + zooStart;
            
            // From one day up the seconds are dropped; under a day but at least an hour, days are
            // dropped; otherwise only minutes and seconds show.
            if (zooAge.Days >= 1)
            {
                zooAgeDisplay.text = "Total Game Time: " + zooAgeDays.ToString("#,###0") + " Days, " + zooAgeHours + " Hrs, " + zooAgeMinutes + " Min";
            }
            else if (zooAge.Days < 1 && zooAge.Hours >= 1)
            {
                zooAgeDisplay.text = "Total Game Time: " + zooAgeHours + " Hrs, " + zooAgeMinutes + " Min, " + zooAgeSeconds + " Sec";
            }
            else
            {
                zooAgeDisplay.text = "Total Game Time: " + zooAgeMinutes + " Min, " + zooAgeSeconds + " Sec";
            }

            // The daily gift is due 24 hours after its last start time. A non-positive span means
            // it is ready.
            dailyGiftTimeLeft = Events.eventDailyGiftStartTime.AddHours(24) - DateTime.Now;
            if (dailyGiftTimeLeft.Ticks > 0)
            {
                // A positive span is shown as a clock time: 3 h 20 min 5 s left gives "03:20:05".
                // Only the hours within a day appear.
                nextDailyGiftDisplay.text = "Next Daily Gift In: " + new DateTime(dailyGiftTimeLeft.Ticks).ToString("HH:mm:ss");
            }
            else
            {
                nextDailyGiftDisplay.text = "Next Daily Gift In: Gift Available!";
            }
            // The free gift check comes 4 minutes after its start time, and the ad gift check
            // below comes 10 minutes after its own.
            freeGiftTimeLeft = Events.eventFreeGiftStartTime.AddMinutes(4) - DateTime.Now;
            if (freeGiftTimeLeft.Ticks > 0)
            {
                freeGiftDisplay.text = "Next Free Gift Logic In: " + new DateTime(freeGiftTimeLeft.Ticks).ToString("HH:mm:ss");
            }
            else
            {
                freeGiftDisplay.text = "Next Free Gift Logic In: Gift Logic Active!";
            }
            freeGiftAdTimeLeft = Events.eventFreeAdGiftStartTime.AddMinutes(10) - DateTime.Now;
            if (freeGiftAdTimeLeft.Ticks > 0)
            {
                freeAdGiftDisplay.text = "Next Free Gift Logic In: " + new DateTime(freeGiftAdTimeLeft.Ticks).ToString("HH:mm:ss");
            }
            else
            {
                freeAdGiftDisplay.text = "Next Free Gift Logic In: Gift Logic Active!";
            }
            // The next event check comes 4 minutes after Events.eventStartTime.
            nextEventTimeLeft = Events.eventStartTime.AddMinutes(4) - DateTime.Now;
            if (nextEventTimeLeft.Ticks > 0)
            {
                nextEventDisplay.text = "Next Event Logic In: " + new DateTime(nextEventTimeLeft.Ticks).ToString("HH:mm:ss");
            }
            else
            {
                nextEventDisplay.text = "Next Event Logic in: Gift Logic Active!";
            }
            freeGiftCountDisplay.text = "Free Gifts: " + Events.freeGiftCount.ToString("#,###0");
            freeGiftTotalValueDisplay.text = "Free Gift Total Cash: $ " + NumberConverter.Instance.GetNumberIntoString(Events.freeGiftTotalValue, false, false) ;
            freeGiftTotalValueGemDisplay.text = "Free Gift Total Gems: " + Events.freeGiftTotalValueGem.ToString("#,###0");
            zoosSoldDisplay.text = "Zoos Sold: " + zoosSold.ToString("#,###0");

            currentZooStartDateDisplay.text = "Current Zoo Founded On " + currentZooStartDate;

            // The age of the current zoo, shown with the same three formats as the total game
            // time.
            currentZooAge = DateTime.Now - currentZooStartDate;
            currentZooAgeSeconds = currentZooAge.Seconds;
            currentZooAgeMinutes = currentZooAge.Minutes;
            currentZooAgeHours = currentZooAge.Hours;
            currentZooAgeDays = currentZooAge.Days;
            if (currentZooAge.Days >= 1)
            {
                currentZooAgeDisplay.text = "Zoo Age: " + currentZooAgeDays.ToString("#,###0") + " Days, " + currentZooAgeHours + " Hrs, " + currentZooAgeMinutes + " Min";
            }
            else if (currentZooAge.Days < 1 && currentZooAge.Hours >= 1)
            {
                currentZooAgeDisplay.text = "Zoo Age: " + currentZooAgeHours + " Hrs, " + currentZooAgeMinutes + " Min, " + currentZooAgeSeconds + " Sec";
            }
            else
            {
                currentZooAgeDisplay.text = "Zoo Age: " + currentZooAgeMinutes + " Min, " + currentZooAgeSeconds + " Sec";
            }

            mostSpeciesOwnedDisplay.text = "Most Species Owned: " + animalsUnlockedOnce;
            tradesCancelledDisplay.text = "Trades Cancelled: " + trader.cancelledTradeCount.ToString("#,###0");

            // Two seconds between refreshes, so labels can lag by up to that long.
            yield return new WaitForSeconds(2);
        }
    }

    /// <summary>
    /// Activates the Cthulhu game at level 1 with weight 10 and no gems, unlocks the first four
    /// species for sacrifice, shows the bottom button and starts the gem timer.
    /// </summary>
    public void StartCthulhu()
    {
        cthulhuActive = true;
        // The achievement is granted only if it has not been earned already.
        if (Achievements.achievementRoboMonkeyApocalypse == false)
        {
            achievements.RoboMonkeyApocalypseAchievement();
        }
        level = 1;
        weight = 10;
        cthulhuGemsAvailable = 0;
        // This must run before the timer lines below, because it sets gemProductionRate for level
        // 1.
        CthulhuLevelSettings();

        for (i = 0; i <= 3; i++)
        {
            animal[i].sacrificeEnabled = true;
        }
        cthulhuBottomPanelButton.SetActive(true);
        // The first gem interval starts now and lasts one full production period, eight hours at
        // level 1.
        gemTimeStart = DateTime.Now;
        gemTimeEnd = DateTime.Now.AddSeconds(gemProductionRate);
        timeUntilNextGem = gemTimeEnd - gemTimeStart;
        timeUntilNextGemSeconds = (timeUntilNextGem).TotalSeconds;
        // Starts the gem loop. CthulhuReset and CthulhuGemUpdateStop stop it by the same name.
        StartCoroutine("CthulhuGemUpdate");
    }

    /// <summary>
    /// Shows the sacrifice toggle and the summary weight bar. weight / weightMax fills the bar, so
    /// 50,000 of 100,000 shows half.
    /// </summary>
    public void StartCthulhu2()
    {
        sacrificeToggleObject.SetActive(true);
        weightSummarySliderObject.SetActive(true);
        weightSummarySlider.value = weight / weightMax;
        weightSummaryDisplay.text = (NumberConverter.Instance.GetNumberIntoString(weight, true, false)) + " / " + NumberConverter.Instance.GetNumberIntoString(weightMax, true, false);
    }

    /// <summary>
    /// Re-prices every sacrificeable owned species after the buy multiplier changes: animalWeight
    /// 50 at multiplier 10 shows 500.
    /// </summary>
    public void SacrificeBuyMultiplierChange()
    {
        for (i = 0; i <= speciesOwned - 1; i++)
        {
            if (animal[i].sacrificeEnabled == true)
            {
                animal[i].animalWeightAfterMult = animal[i].animalWeight * BuyMultiplier.buyMultiplier;
                sacrificePrice[i].text = NumberConverter.Instance.GetNumberIntoString(animal[i].animalWeightAfterMult, true, false);
            }
        }
    }

    /// <summary>
    /// Applies sacrifice mode to the newest species only, at index speciesOwned − 1, so
    /// speciesOwned must already count the new species.
    /// </summary>
    public void SacrificeToggleOnAnimalUnlock()
    {
        if (sacrificeToggleOn == true)
        {
            i = speciesOwned - 1;

            sacrificeText[i].text = "Sacrifice";
            animal[i].animalWeightAfterMult = animal[i].animalWeight * BuyMultiplier.buyMultiplier;
            sacrificePrice[i].text = NumberConverter.Instance.GetNumberIntoString(animal[i].animalWeightAfterMult, true, false);
            animal[i].sacrificeEnabled = true;
            animalSellImage[i].sprite = greenSacrificeButton;
        }
    }

    /// <summary>
    /// Flips sacrifice mode. Each sacrificeable species' button switches between "Sacrifice",
    /// priced in weight, and "Sell", priced by AnimalPriceUpdate.
    /// </summary>
    public void SacrificeToggle()
    {
        if (sacrificeToggleOn == false)
        {
            sacrificeToggleOn = true;
            sacrificeToggleDisplay.text = "Sacrifice On";

            for (i = 0; i <= speciesOwned - 1; i++)
            {
                if (animal[i].sacrificeEnabled == true)
                {
                    sacrificeText[i].text = "Sacrifice";
                    animal[i].animalWeightAfterMult = animal[i].animalWeight * BuyMultiplier.buyMultiplier;
                    sacrificePrice[i].text = NumberConverter.Instance.GetNumberIntoString(animal[i].animalWeightAfterMult, true, false);
                    sacrificeButtonImage.sprite = greenSacrificeButton;
                    animalSellImage[i].sprite = greenSacrificeButton;
                }
            }
        }
        else
        {
            sacrificeToggleOn = false;
            sacrificeToggleDisplay.text = "Sacrifice Off";

            for (i = 0; i <= speciesOwned - 1; i++)
            {
                if (animal[i].sacrificeEnabled == true)
                {
                    sacrificeText[i].text = "Sell";
                    // Restores the normal sell price that sacrifice mode replaced.
                    animal[i].AnimalPriceUpdate();
                    sacrificeButtonImage.sprite = redSacrificeButton;
                    animalSellImage[i].sprite = redSacrificeButton;
                }
            }
        }
    }

    /// <summary>
    /// Refreshes the summary weight bar and label, and lights the orange icon once both weight and
    /// zoos sold meet the level's needs.
    /// </summary>
    public void WeightUpdateSummary()
    {
        weightSummarySlider.value = weight / weightMax;
        weightSummaryDisplay.text = NumberConverter.Instance.GetNumberIntoString(weight, true, false) + " / " + NumberConverter.Instance.GetNumberIntoString(weightMax, true, false);

        // Only CthulhuLevelUp and CthulhuReset switch the icon back to black.
        if (weight >= weightMax && zoosSold >= cthulhuZoosSoldRequirement)
        {
            cthulhuBottomIconOrange.SetActive(true);
            cthulhuBottomIconBlack.SetActive(false);
        }
    }

    /// <summary>
    /// Raises the level and reloads its settings. The checks below then use the new level's cap and
    /// requirement.
    /// </summary>
    public void CthulhuLevelUp()
    {
        level++;
        CthulhuLevelSettings();
        // The button stays usable only if the current weight already meets the new, higher cap and
        // zoos-sold requirement.
        if (weight >= weightMax && zoosSold >= cthulhuZoosSoldRequirement)
        {
            CthulhuLevelUpButton.interactable = true;
        }
        else
        {
            CthulhuLevelUpButton.interactable = false;
        }

        // The monster grows by 10% of its base size per level, so level 3 gives a scale of 1.3.
        Vector3 scale = new Vector3(1 + (level * 0.1f), 1 + (level * 0.1f), 1);
        cthulhuTransform.localScale = scale;

        // Moves the current gem deadline earlier by the new level's interval, so going from level
        // 1 to 2 brings it forward by four hours.
        gemTimeEnd = gemTimeEnd.AddSeconds(-gemProductionRate);
        WeightUpdateSummary();
        weightSlider.value = weight / weightMax;
        weightDisplay.text = (NumberConverter.Instance.GetNumberIntoString(weight, true, false)) + " / " + NumberConverter.Instance.GetNumberIntoString(weightMax, true, false);
        // With sacrifice mode on, the prices are refreshed, because CthulhuLevelSettings may have
        // unlocked more species.
        if (sacrificeToggleOn == true)
        {
            for (i = 0; i <= speciesOwned - 1; i++)
            {
                if (animal[i].sacrificeEnabled == true)
                {
                    sacrificeText[i].text = "Sacrifice";
                    animal[i].animalWeightAfterMult = animal[i].animalWeight * BuyMultiplier.buyMultiplier;
                    sacrificePrice[i].text = NumberConverter.Instance.GetNumberIntoString(animal[i].animalWeightAfterMult, true, false);
                    sacrificeButtonImage.sprite = greenSacrificeButton;
                    animalSellImage[i].sprite = greenSacrificeButton;
                }
            }
        }
        cthulhuBottomIconOrange.SetActive(false);
        cthulhuBottomIconBlack.SetActive(true);
        cthulhuBottomButtonColorChange();

        // Reaching level 11 shows the end panel and grants the final achievement.
        if (level == 11)
        {
            gameEndPanel.SetActive(true);
            // Moving the panel to the last sibling draws it above the other UI under the same
            // parent.
            gameEndPanel.transform.SetAsLastSibling();
            beatGame = true;
            achievements.ConquerWorldAchievement();
        }
    }

    /// <summary>
    /// Returns to the main panels and slows the gem loop back to five-second passes.
    /// </summary>
    public void CthulhuPanelClose()
    {
        cthulhuPanelOpen = false;
        cthulhuPanel.SetActive(false);
        summaryPanel.SetActive(true);
        bottomPanel.SetActive(true);
        // The running loop picks up the slower period after its current wait ends.
        cthulhuUpdateSpeed = 5;
    }

    /// <summary>
    /// Opens the Cthulhu panel with a random face and refreshes the level, weight, gem count and
    /// button states. It then restarts the gem loop so it runs once a second.
    /// </summary>
    public void CthulhuUIUpdate()
    {
        // The integer overload of Range excludes its upper bound, so this returns 1, 2 or 3, and
        // each maps to a face.
        cthulhuImageNumber = UnityEngine.Random.Range(1, 4);   
        if (cthulhuImageNumber == 1)
        {
            cthulhuImage.sprite = cthulhuMad;
        }
        else if (cthulhuImageNumber == 2)
        {
            cthulhuImage.sprite = cthulhuHappy;
        }
        else if (cthulhuImageNumber == 3)
        {
            cthulhuImage.sprite = cthulhuSleeping;
        }

        CthulhuLevelSettings();
        Vector3 scale = new Vector3(1 + (level * 0.1f), 1 + (level * 0.1f), 1);
        cthulhuTransform.localScale = scale;

        cthulhuPanelOpen = true;
        // The faster period takes effect only once the loop is restarted below.
        cthulhuUpdateSpeed = 1;
        cthulhuPanel.SetActive(true);
        summaryPanel.SetActive(false);
        bottomPanel.SetActive(false);

        weightSlider.value = weight / weightMax;
        weightDisplay.text = (NumberConverter.Instance.GetNumberIntoString(weight, true, false)) + " / " + NumberConverter.Instance.GetNumberIntoString(weightMax, true, false);
        cthulhuGemsAvailableText.text = " x " + cthulhuGemsAvailable;
        
        // The level < 11 test keeps the button off at the final level.
        if(weight >= weightMax && zoosSold >= cthulhuZoosSoldRequirement && level < 11)        
        {
            CthulhuLevelUpButton.interactable = true;
        }
        else
        {
            CthulhuLevelUpButton.interactable = false;
        }

        if(cthulhuGemsAvailable > 0)
        {
            CthulhuGemClaimButton.interactable = true;
        }
        else
        {
            CthulhuGemClaimButton.interactable = false;
        }

        // At level 10 the next step ends the game, so the button reads "CONQUER".
        if (level == 10)
        {
            cthulhuLevelUpText.text = "CONQUER";
        }
        // Stopping before starting leaves one loop running, and the restarted loop uses the new
        // one-second wait at once.
        StopCoroutine("CthulhuGemUpdate");
        StartCoroutine("CthulhuGemUpdate");
    }

    public void CthulhuGemUpdateStop()
    {
        StopCoroutine("CthulhuGemUpdate");
    }
    /// <summary>
    /// Each pass updates the countdown bar and text, keeps the gem count within the cap, and adds
    /// one gem if the deadline has passed, then waits cthulhuUpdateSpeed seconds.
    /// </summary>
    public IEnumerator CthulhuGemUpdate()
    {
        while (true)
        {
            timeUntilNextGem = gemTimeEnd - DateTime.Now;
            // The bar fills as time passes: with an 8-hour interval and 2 hours left, it shows 1 −
            // 7200/28800 = 0.75.
            gemSlider.value = 1- ((float) timeUntilNextGem.TotalSeconds / (float) gemProductionRate);
            // Once the deadline has passed, the text keeps its last value until a new interval
            // starts or the cap message replaces it.
            if (timeUntilNextGem.Ticks > 0)
            {
                gemTimeLeftText.text = new DateTime(timeUntilNextGem.Ticks).ToString("HH:mm:ss");
            }

            // Brings the count back down to the cap if it has gone over.
            if (cthulhuGemsAvailable > cthulhuGemsMax)
            {
                cthulhuGemsAvailable = cthulhuGemsMax;
            }
            if (cthulhuGemsAvailable < 1)
            {
                CthulhuGemClaimButton.interactable = false;
            }
            else
            {
                CthulhuGemClaimButton.interactable = true;
            }
            // At most one gem is added per pass. The next interval starts from the moment of the
            // pass, not from the old deadline.
            if (gemTimeEnd < DateTime.Now)
            {
                if (cthulhuGemsAvailable < cthulhuGemsMax)
                {
                    cthulhuGemsAvailable++;
                    gemTimeStart = DateTime.Now;
                    gemTimeEnd = gemTimeStart.AddSeconds(gemProductionRate);
                    timeUntilNextGem = gemTimeEnd - DateTime.Now;
                    gemSlider.value = 0;
                    CthulhuGemClaimButton.interactable = true;
                    cthulhuGemsAvailableText.text = " x " + cthulhuGemsAvailable;
                }
                else
                {
                    // At the cap the deadline is left in the past, so no new interval starts until
                    // CthulhuGemClaim restarts the timer.
                    gemTimeLeftText.text = "Max Gem Capacity";
                }
            }

            yield return new WaitForSeconds(cthulhuUpdateSpeed);
        }
    }

    /// <summary>
    /// Pays all stored gems into Money.science, refreshes the gem display through money.GemUpdate
    /// and empties the store.
    /// </summary>
    public void CthulhuGemClaim()
    {
        // A full store means the loop stopped timing, so a fresh interval starts from this claim.
        if (cthulhuGemsAvailable >= cthulhuGemsMax)
        {
            gemTimeStart = DateTime.Now;
            gemTimeEnd = gemTimeStart.AddSeconds(gemProductionRate);
        }
        Money.science = Money.science + cthulhuGemsAvailable;
        money.GemUpdate();
        cthulhuGemsAvailable = 0;
        CthulhuGemClaimButton.interactable = false;
        cthulhuGemsAvailableText.text = " x " + cthulhuGemsAvailable;
    }

    /// <summary>
    /// Rebuilds the Cthulhu UI and timers after loading, but only when the game is already active.
    /// </summary>
    public void CthulhuLoad()
    {
        if (cthulhuActive == true)
        {
            weightSummarySliderObject.SetActive(true);
            sacrificeToggleObject.SetActive(true);
            cthulhuBottomPanelButton.SetActive(true);
            CthulhuLevelSettings();
            WeightUpdateSummary();
            SacrificeToggleOnLoad();
            // The deadline is rebuilt from gemTimeStart plus the rate that CthulhuLevelSettings
            // set above, so that call must come first.
            gemTimeEnd = gemTimeStart.AddSeconds(gemProductionRate);
            StartCoroutine("CthulhuGemUpdate");
            cthulhuWasLoaded = true;
            cthulhuBottomButtonColorChange();
        }
    }

    /// <summary>
    /// Only turns the icon orange when both needs are met. It never turns it back to black.
    /// </summary>
    public void cthulhuBottomButtonColorChange()
    {
        if(weight >= weightMax && zoosSold >= cthulhuZoosSoldRequirement)
        {
            cthulhuBottomIconOrange.SetActive(true);
            cthulhuBottomIconBlack.SetActive(false);
        }
    }

    /// <summary>
    /// Applies the current sacrifice setting to every sacrificeable owned species without changing
    /// it, unlike SacrificeToggle, which flips it.
    /// </summary>
    public void SacrificeToggleOnLoad()
    {
        if (sacrificeToggleOn == true)
        {
            sacrificeToggleDisplay.text = "Sacrifice On";

            for (i = 0; i <= speciesOwned - 1; i++)
            {
                if (animal[i].sacrificeEnabled == true)
                {
                    sacrificeText[i].text = "Sacrifice";
                    animal[i].animalWeightAfterMult = animal[i].animalWeight * BuyMultiplier.buyMultiplier;
                    sacrificePrice[i].text = NumberConverter.Instance.GetNumberIntoString(animal[i].animalWeightAfterMult, true, false);
                    sacrificeButtonImage.sprite = greenSacrificeButton;
                    animalSellImage[i].sprite = greenSacrificeButton;
                }
            }
        }
        else
        {
            sacrificeToggleDisplay.text = "Sacrifice Off";

            for (i = 0; i <= speciesOwned - 1; i++)
            {
                if (animal[i].sacrificeEnabled == true)
                {
                    sacrificeText[i].text = "Sell";
                    animal[i].AnimalPriceUpdate();
                    sacrificeButtonImage.sprite = redSacrificeButton;
                    animalSellImage[i].sprite = redSacrificeButton;
                }
            }
        }
    }

    /// <summary>
    /// Returns the monster to level 1 with weight 10 and sets all 40 species back to "Sell", no
    /// longer sacrificeable, so the animal, sacrificeText and animalSellImage arrays need at least
    /// 40 entries.
    /// </summary>
    public void CthulhuReset()
    {
        cthulhuActive = false;
        sacrificeToggleOn = false;
        cthulhuBottomPanelButton.SetActive(false);
        weightSummarySliderObject.SetActive(false);
        sacrificeToggleObject.SetActive(false);
        cthulhuPanel.SetActive(false);

        level = 1;
        weight = 10;

        for (i = 0; i <= 39; i++)
        {
            sacrificeText[i].text = "Sell";
            animal[i].sacrificeEnabled = false;
            animal[i].AnimalPriceUpdate();
            sacrificeButtonImage.sprite = redSacrificeButton;
            animalSellImage[i].sprite = redSacrificeButton;
        }
        // Stops the gem loop so no gems build up while the game is inactive.
        StopCoroutine("CthulhuGemUpdate");
        cthulhuBottomIconBlack.SetActive(true);
        cthulhuBottomIconOrange.SetActive(false);
        // Restores the button text that levels 10 and 11 replace.
        cthulhuLevelUpText.text = "Level Up";
    }

    /// <summary>
    /// Maps the level to its weight cap, seconds per gem, gem cap and labels. Below level 11 it
    /// also sets the zoos-sold requirement and best animal, and unlocks the first level × 4 species
    /// for sacrifice.
    /// </summary>
    public void CthulhuLevelSettings()
    {
        if (level == 1)
        {
            weightMax = 100000;
            gemProductionRate = 60 * 60 * 8; //8
            cthulhuGemsMax = 2;
            CthulhuLevelText.text = "Level 1 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 8 Hours";
        }
        else if (level == 2)
        {
            weightMax = 5000000;
            gemProductionRate = 60 * 60 * 4; //4
            cthulhuGemsMax = 5;
            CthulhuLevelText.text = "Level 2 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 4 Hours";
        }
        else if (level == 3)
        {
            weightMax = 500000000;
            gemProductionRate = 60 * 60 * 2; //2
            cthulhuGemsMax = 10;
            CthulhuLevelText.text = "Level 3 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 2 Hours";
        }
        else if (level == 4)
        {
            weightMax = 50000000000;
            gemProductionRate = 60 * 60; //1
            cthulhuGemsMax = 20;
            CthulhuLevelText.text = "Level 4 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every Hour";
        }
        else if (level == 5)
        {
            weightMax = 5000000000000;
            gemProductionRate = 60 * 30;  //0.5
            cthulhuGemsMax = 40;
            CthulhuLevelText.text = "Level 5 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 30 Min";
        }
        else if (level == 6)
        {
            weightMax = 500000000000000;
            gemProductionRate = 60 * 15;  //0.25
            cthulhuGemsMax = 80;
            CthulhuLevelText.text = "Level 6 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 15 Min";
        }
        else if (level == 7)
        {
            weightMax = 5e+16f;
            gemProductionRate = 60 * 10;
            cthulhuGemsMax = 120;
            CthulhuLevelText.text = "Level 7 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 10 Min";
        }
        else if (level == 8)
        {
            weightMax = 1e+19f;
            gemProductionRate = 60 * 5;
            cthulhuGemsMax = 160;
            CthulhuLevelText.text = "Level 8 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 5 Min";
        }
        else if (level == 9)
        {
            weightMax = 5e+21f;
            gemProductionRate = 60 * 2;
            cthulhuGemsMax = 200;
            CthulhuLevelText.text = "Level 9 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every 2 Min";
        }
        else if (level == 10)
        {
            weightMax = 5e+24f;
            gemProductionRate = 60;
            cthulhuGemsMax = 250;
            CthulhuLevelText.text = "Level 10 Cthulhu";
            gemRateText.text = "Production: 1 Gem Every Minute";
            cthulhuLevelUpText.text = "CONQUER";
        }
        else if (level == 11)
        {
            weightMax = 5e+30f;
            // Integer division gives exactly 15 seconds, matching the label.
            gemProductionRate = 60 / 4;
            cthulhuGemsMax = 5000;
            CthulhuLevelText.text = "Cthulhu Overlord";
            gemRateText.text = "Production: 1 Gem Every 15 Seconds";
            cthulhuLevelUpText.text = "Max";
            // There is no level above 11, so the level-up button is turned off here.
            CthulhuLevelUpButton.interactable = false;
        }

        if (level < 11)
        {
            cthulhuZoosSoldRequirement = level;
            gemMaxText.text = "Max Gem Capacity: " + cthulhuGemsMax;
            // Only this second assignment remains, so level 3 requires 2 zoos sold.
            cthulhuZoosSoldRequirement = level-1;
            zoosSoldRequiredToUpgrade.text = "Zoos Sold Required To Upgrade: " + cthulhuZoosSoldRequirement;
            // Each level adds four species. Level 3 names the species at index 11, and level 10
            // reaches index 39, so animal needs 40 entries.
            bestAnimalString = animal[(level * 4) - 1].animalName;
            bestAnimalText.text = "Best Animal Cthulhu Can Consume: " + bestAnimalString;

            // Unlocks every species up to the best one, such as indices 0 to 11 at level 3.
            for (i = 0; i <= (level * 4) - 1; i++)
            {
                animal[i].sacrificeEnabled = true;
            }
        }
        else
        {
            cthulhuZoosSoldRequirement = level;
            gemMaxText.text = "Max Gem Capacity: " + cthulhuGemsMax;
            // Left at 10 for the final level. The label shows "Max" instead of the number.
            cthulhuZoosSoldRequirement = level - 1;
            zoosSoldRequiredToUpgrade.text = "Zoos Sold Required To Upgrade: Max";
            bestAnimalText.text = "Best Animal Cthulhu Can Consume: EVERYTHING";
        }
    }

    /// <summary>
    /// Adds a fixed amount of weight (a million here, growing a thousandfold per method through
    /// cheat5, and 1e21 in cheat6), then refreshes the summary so the orange icon can light.
    /// </summary>
    public void cheat1()
    {
        weight = weight + 1000000;
        WeightUpdateSummary();
    }
    public void cheat2()
    {
        weight = weight + 1000000000;
        WeightUpdateSummary();
    }
    public void cheat3()
    {
        weight = weight + 1000000000000;
        WeightUpdateSummary();
    }
    public void cheat4()
    {
        weight = weight + 1000000000000000;
        WeightUpdateSummary();
    }
    public void cheat5()
    {
        weight = weight + 1000000000000000000;
        WeightUpdateSummary();
    }
    public void cheat6()
    {
        weight = weight + 1e+21f;
        WeightUpdateSummary();
    }

    /// <summary>
    /// Only increments the count. The zoos sold label catches up on StatCheck's next pass.
    /// </summary>
    public void cheatZoosSold()
    {
        zoosSold++;
    }
}
