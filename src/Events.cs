/*
 * Runs two timed coroutines that drive random gameplay events and gifts. EventStart rolls roughly
 * every 51 seconds for a two-minute mating-season or disease boost on one owned species, and
 * EventTimer clears it afterwards. FreeGiftEventStart polls for a daily gem gift, a free cash or
 * gem gift and an ad-backed gift, shows the matching panel and then ends itself, so each claim
 * method restarts it. Timers are static DateTime fields, and freeGiftIsGems records whether the
 * pending gift pays gems, which the claim methods read and reset.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Advertisements;

public class Events : MonoBehaviour
    {

    public Text eventBoostDisplay;
    public Text eventBoostTitleDisplay;
    public Text freeGiftAmountDisplay;
    public Text freeGiftAmountDisplay2;
    public ItemManager[] animal;
    public Achievements achievements;
    public Stats stats;
    public AudioUnit audioUnit;
    /// <summary>
    /// Cached in Start from the achievement and event images, so achievements must be assigned
    /// before Start runs.
    /// </summary>
    Image myImageComponent;
    Image myImageComponent2;

    /// <summary>
    /// Start time of the current boost event; EventStart refreshes it before triggering and
    /// EventTimer measures the two minutes from it.
    /// </summary>
    public static System.DateTime eventStartTime;
    public static DateTime eventFreeGiftStartTime;
    public static DateTime eventFreeAdGiftStartTime;
    public static DateTime eventDailyGiftStartTime;

    public int randomAnimal;
    public string animalNameBoost;
    public float highestSpeciesPrice;

    public bool freeGiftAd;
    public bool dailyGiftAvailable = false;

    public float freeGift;
    public float freeGift2;
    public int freeGemGift;
    public int freeGemGift2;
    /// <summary>
    /// Shared by the free and ad gifts: true means the pending gift pays freeGemGift or
    /// freeGemGift2 in gems rather than cash.
    /// </summary>
    public bool freeGiftIsGems;

    public int randomPercent;
    public int randomPercent2;
    public int randomPercent3;

    public static int freeGiftCount = 0;
    public static float freeGiftTotalValue = 0;
    public static int freeGiftTotalValueGem = 0;

    public TimeSpan timeUntilFreeGift;
    public TimeSpan timeUntilFreeGiftAd;

    public GameObject eventBoostText;
    public GameObject eventNoneText;
    public GameObject freeGiftPanel;
    public GameObject freeGiftPanelAd;
    public GameObject freeGiftPanelGem;
    public GameObject freeGiftPanelGem2;
    public GameObject dailyGiftPanel;
    public Money money;
    public UIManager uiManager;
    public GameObject adWatchYes;
    public GameObject adWatchNo;
    public GameObject adGemClaim;
    public GameObject adCashClaim;

    void Start()
        {
        // Started by name so the string-based StopCoroutine calls in the stopper methods can halt
        // them.
        StartCoroutine("EventStart");
        StartCoroutine("FreeGiftEventStart");
        myImageComponent = achievements.achievementImage.GetComponent<Image>();
        myImageComponent2 = achievements.eventImage.GetComponent<Image>();
        }

    public void EventStarter()
        {
        StartCoroutine("EventStart");
        }

    public void EventStopper()
        {
        StopCoroutine("EventStart");
        }

    public void GiftEventStarter()
        {
        StartCoroutine("FreeGiftEventStart");
        }

    public void GiftEventStopper()
        {
        StopCoroutine("FreeGiftEventStart");
        }

    /// <summary>
    /// Claims the free gift shown by FreeGiftEventStart, paying cash or gems as freeGiftIsGems
    /// says, and counts it in the static gift totals.
    /// </summary>
    public void freeGiftFunction()
        {
        if (freeGiftIsGems == false)
            {
            uiManager.panelIsHiddenTrue10();
            Money.cash += freeGift;
            freeGiftPanel.SetActive(false);

            freeGiftCount++;
            freeGiftTotalValue += freeGift;

            audioUnit.playClip5();

            freeGiftTimeReset();

            // The gift coroutine ends itself after showing a panel, so it is restarted here to
            // resume polling; stopping first keeps a single copy running.
            StopCoroutine("FreeGiftEventStart");
            StartCoroutine("FreeGiftEventStart");
            }
        else
            {
            // Gem branch; clears freeGiftIsGems afterwards so the next gift defaults to cash.
            Money.science += freeGemGift;
            money.GemUpdate();
            freeGiftPanel.SetActive(false);

            freeGiftCount++;
            freeGiftTotalValueGem += freeGemGift;

            freeGiftTimeReset();

            freeGiftPanelGem.SetActive(false);
            freeGiftIsGems = false;
            audioUnit.playClip6();

            StopCoroutine("FreeGiftEventStart");
            StartCoroutine("FreeGiftEventStart");
            }

        }

    /// <summary>
    /// Both branches hide the watch buttons; only the claim button shown differs between cash and
    /// gems.
    /// </summary>
    public void freeGiftAdSignChange()
        {
        if (freeGiftIsGems == false)
            {
            adCashClaim.SetActive(true);
            adWatchNo.SetActive(false);
            adWatchYes.SetActive(false);
            }
        else
            {
            adGemClaim.SetActive(true);
            adWatchNo.SetActive(false);
            adWatchYes.SetActive(false);
            }
        }

    /// <summary>
    /// Shows both watch buttons again; the two branches do the same.
    /// </summary>
    public void freeGiftAdSignChangeBackToNormal()
        {
        if (freeGiftIsGems == false)
            {
            adWatchNo.SetActive(true);
            adWatchYes.SetActive(true);
            }
        else
            {
            adWatchNo.SetActive(true);
            adWatchYes.SetActive(true);
            }
        }

    /// <summary>
    /// Claims the ad gift: hides the claim button, pays freeGift2 or freeGemGift2, and restarts the
    /// coroutine through freeGiftAdTimeReset.
    /// </summary>
    public void freeGiftAdFunction()
        {
        freeGiftAd = false;

        if (freeGiftIsGems == false)
            {
            adCashClaim.SetActive(false);
            uiManager.panelIsHiddenTrue10();
            Money.cash += freeGift2;

            freeGiftCount++;
            freeGiftTotalValue += freeGift2;

            freeGiftAdTimeReset();

            audioUnit.playClip5();
            }
        else
            {
            adGemClaim.SetActive(false);
            uiManager.panelIsHiddenTrue10();
            Money.science += freeGemGift2;
            money.GemUpdate();

            freeGiftAdTimeReset();
            freeGiftPanelGem2.SetActive(false);

            freeGiftCount++;
            freeGiftTotalValueGem += freeGemGift2;

            freeGiftIsGems = false;
            audioUnit.playClip6();
            }
        }

    public void freeGiftAdBoolChange()
        {
        freeGiftAd = true;
        }

    /// <summary>
    /// Unlike freeGiftTimeReset, this also restarts the gift coroutine, and it resets only the ad
    /// timer.
    /// </summary>
    public void freeGiftAdTimeReset()
        {
        StopCoroutine("FreeGiftEventStart");
        StartCoroutine("FreeGiftEventStart");
        eventFreeAdGiftStartTime = System.DateTime.Now;
        }

    public void freeGiftTimeReset()
        {
        eventFreeGiftStartTime = System.DateTime.Now;
        }

    public IEnumerator FreeGiftEventStart()
        {
        while (true)
            {

            // Each pass waits 9 seconds before checking and, when nothing fires, 21 more
            // afterwards, giving about one check every 30 seconds.
            yield return new WaitForSeconds(9f);

            // The daily gift takes priority: once 24 hours pass since the last claim it is shown
            // and polling stops until DailyGiftFunction restarts it.
            if (System.DateTime.Now > eventDailyGiftStartTime.AddHours(24.0))
                {
                dailyGiftPanel.SetActive(true);
                audioUnit.playClip8();
                dailyGiftAvailable = true;
                yield break;
                }
            else if (System.DateTime.Now > eventFreeGiftStartTime.AddMinutes(6.0) && Stats.speciesOwned > 1)
                {
                // Random.Range with int bounds excludes the upper bound, so this gives 0 to 100
                // and the check below passes on 6 of 101 values.
                randomPercent = UnityEngine.Random.Range(0, 101);

                if (randomPercent < 6)
                    {
                    randomPercent = UnityEngine.Random.Range(0, 101);

                    // Values 81 to 100 with the zoo open give a gem gift of 2 or 3; any other
                    // outcome is a cash gift.
                    if (randomPercent > 80 && OpenZoo.zooIsOpen == true)
                        {
                        freeGiftPanel.SetActive(true);
                        audioUnit.playClip8();
                        freeGemGift = UnityEngine.Random.Range(2, 4);
                        freeGiftAmountDisplay.text = "x " + freeGemGift;
                        freeGiftPanelGem.SetActive(true);
                        freeGiftIsGems = true;

                        yield break;
                        }
                    else
                        {
                        freeGiftPanel.SetActive(true);
                        audioUnit.playClip8();
                        // Index speciesOwned - 1 picks the last owned entry, e.g. a baseCost of
                        // 1,000 gives a gift of 8,000.
                        highestSpeciesPrice = animal[Stats.speciesOwned - 1].baseCost;
                        freeGift = highestSpeciesPrice * 8;
                        freeGiftAmountDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(freeGift, false, false);
                        yield break;
                        }
                    }
                }

            // Reached when the free-gift timer or roll fails; the ad gift needs more than two
            // species, 13 minutes since the last ad gift and a roll under 11.
            if (Stats.speciesOwned > 2)
                {
                randomPercent2 = UnityEngine.Random.Range(0, 101);
                if (System.DateTime.Now > eventFreeAdGiftStartTime.AddMinutes(13.0) && randomPercent2 < 11)
                    {
                    freeGiftPanelAd.SetActive(true);
                    audioUnit.playClip8();

                    randomPercent2 = UnityEngine.Random.Range(0, 101);
                    // Values 80 to 100 make it a gem gift of 4 to 5, or 5 to 6 once a zoo has been
                    // sold; otherwise cash worth 12 times the last owned species' base cost.
                    if (OpenZoo.zooIsOpen == true && randomPercent2 >= 80)
                        {
                        if (Stats.zoosSold < 1)
                            {
                            freeGemGift2 = UnityEngine.Random.Range(4, 6);
                            }
                        else
                            {
                            freeGemGift2 = UnityEngine.Random.Range(5, 7);
                            }

                        freeGiftAmountDisplay2.text = "x " + freeGemGift2;
                        freeGiftPanelGem2.SetActive(true);
                        freeGiftIsGems = true;
                        yield break;
                        }
                    else
                        {
                        highestSpeciesPrice = animal[Stats.speciesOwned - 1].baseCost;
                        freeGift2 = highestSpeciesPrice * 12;
                        freeGiftAmountDisplay2.text = "$ " + NumberConverter.Instance.GetNumberIntoString(freeGift2, false, false);
                        yield break;
                        }
                    }
                }

            yield return new WaitForSeconds(21f);
            }
        }

    /// <summary>
    /// Pays a fixed 10 gems and restarts the 24-hour clock, then restarts the gift coroutine that
    /// stopped when the daily panel opened.
    /// </summary>
    public void DailyGiftFunction()
        {
        Money.science += 10;
        money.GemUpdate();
        eventDailyGiftStartTime = System.DateTime.Now;
        freeGiftCount++;
        freeGiftTotalValueGem += 10;
        StopCoroutine("FreeGiftEventStart");
        StartCoroutine("FreeGiftEventStart");
        }

    public IEnumerator EventStart()
        {
        while (true)
            {
            yield return new WaitForSeconds(11f);
           


            // An event can start only 4 minutes after the last one, and then on 27 of 101 rolls;
            // the new start time is set before the boost so EventTimer measures from it.
            if (System.DateTime.Now > eventStartTime.AddMinutes(4.0))
                {
                randomPercent3 = UnityEngine.Random.Range(0, 101);

                if (randomPercent3 < 27)
                    {
                    eventStartTime = System.DateTime.Now;
                    BirthRateBoost();
                    }
                
                }

            yield return new WaitForSeconds(40f);



            }
        }

    public void BirthRateBoost()
        {

        var roll = UnityEngine.Random.Range(0, 101);

        // Values 21 to 100 give a mating season on a random owned species; the rest give a disease
        // outbreak, but only with more than two species, since every remaining value passes the 21
        // check.
        if (roll > 20)
            {
            // The upper bound is exclusive, so the index runs 0 to speciesOwned - 1.
            randomAnimal = UnityEngine.Random.Range(0, Stats.speciesOwned);

            animal[randomAnimal].birthRateEventBoost = 5f;

            animalNameBoost = animal[randomAnimal].animalName;

            StartCoroutine(EventTimer());

            animal[randomAnimal].birthBoostText.SetActive(true);
            eventBoostText.SetActive(true);
            eventNoneText.SetActive(false);

            // eventSprite is indexed by species, in step with animal.
            myImageComponent.sprite = achievements.eventSprite[randomAnimal];
            achievements.achievementDescriptionDisplay.text = "Love is in the air, " + animalNameBoost + " birth rate is increased by 5% for 2 minutes!";
            myImageComponent2.sprite = achievements.eventSprite[randomAnimal];
            achievements.achievementTitleDisplay.text = "Mating Season";

            eventBoostTitleDisplay.text = "Mating Season";
            eventBoostDisplay.text = "Love is in the air, " + animalNameBoost + " birth rate is increased by 5% for 2 minutes!";
            animal[randomAnimal].BirthDeathRateEventDisplay();

            StartCoroutine(achievements.AchievementDisplay());
            }
        else if (roll <= 21 && Stats.speciesOwned > 2)
            {
            randomAnimal = UnityEngine.Random.Range(0, Stats.speciesOwned);

            animal[randomAnimal].deathRateEventBoost = 5f;

            animalNameBoost = animal[randomAnimal].animalName;

            StartCoroutine(EventTimer());

            animal[randomAnimal].deathBoostText.SetActive(true);
            eventBoostText.SetActive(true);
            eventNoneText.SetActive(false);

            myImageComponent.sprite = achievements.eventSprite[randomAnimal];
            achievements.achievementDescriptionDisplay.text = "Disease is spreading, " + animalNameBoost + " death rate is increased by 5% for 2 minutes!";
            myImageComponent2.sprite = achievements.eventSprite[randomAnimal];
            achievements.achievementTitleDisplay.text = "Disease Outbreak";

            eventBoostTitleDisplay.text = "Disease Outbreak";
            eventBoostDisplay.text = "Disease is spreading, " + animalNameBoost + " death rate is increased by 5% for 2 minutes!";
            animal[randomAnimal].BirthDeathRateEventDisplay();

            StartCoroutine(achievements.AchievementDisplay());
            }

        }

    /// <summary>
    /// Checks every 15 seconds, so an event lasts between 2 minutes and about 2 minutes 15 seconds.
    /// </summary>
    public IEnumerator EventTimer()
        {
        while (true)
            {
            // Reads randomAnimal when the time is up, so it clears whichever species that field
            // names then, and resets both boosts whichever event ran.
            if (System.DateTime.Now > eventStartTime.AddMinutes(2.0))
                {
                animal[randomAnimal].birthRateEventBoost = 0f;
                animal[randomAnimal].deathRateEventBoost = 0f;

                animal[randomAnimal].birthBoostText.SetActive(false);
                animal[randomAnimal].deathBoostText.SetActive(false);

                eventBoostText.SetActive(false);
                eventNoneText.SetActive(true);

                StopCoroutine(EventTimer());
                yield break;
                //stopping event and coroutine
                }
            yield return new WaitForSeconds(15f);
            }
        }

        /// <summary>
        /// Sets up a fixed 3-gem pending gift; freeGiftFunction pays it in gems because
        /// freeGiftIsGems is set.
        /// </summary>
        public void HelpPayingAttentionGift()
        {
            freeGemGift = 3;
            freeGiftAmountDisplay.text = "x " + freeGemGift;
            freeGiftPanelGem.SetActive(true);
            freeGiftIsGems = true;
        }

    }
