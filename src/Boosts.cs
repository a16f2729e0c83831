/*
 * Runs the game's boosts: a visitor multiplier, a mating-speed bonus, a birth-rate boost for the
 * most recently owned species, and a one-shot animal donation. Each purchase method checks and
 * deducts Money.science, stores start and end times in static fields, sets a static active flag
 * and effect value, and starts a timer coroutine. Each timer re-reads the clock every timerRefresh
 * seconds, shows the countdown while UIManager.boostsOpen, and on expiry or when its flag is
 * cleared restores the effect and re-enables the button. BoostUIUpdate recomputes every price as
 * base × 1.1^count from the per-zoo counters, sets button interactability and restarts running
 * timers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

using Facebook.Unity;

public class Boosts : MonoBehaviour {
    public Text matingBoostDisplay;
    public Text matingBoostTimeDisplay;
    public Text visitorsBoostDisplay;
    public Text visitorsBoostTimeDisplay;
    public Text animalBoostDisplay;
    public Text animalBoostTimeDisplay;
    public Text animalDonationCount1Display;
    public Text animalDonationCount2Display;
    public Text animalDonationCount3Display;
    public Text animalDonationCount4Display;

    public double eventStartTime;

    /// <summary>
    /// Holds 0.15 while the mating boost runs and 0 otherwise; mating speeds of owned species are
    /// recalculated through ItemManager.MatingSpeedCalc after each change.
    /// </summary>
    public static float matingBoost = 0f;

    /// <summary>
    /// Each flag is set by its boost method and cleared by its timer, and a timer also ends on its
    /// next tick if the flag is cleared elsewhere. The time-left spans are rewritten on every tick.
    /// </summary>
    public static bool matingBoostActive = false;
    public static TimeSpan matingTimeLeft;
    public static bool visitorBoostActive = false;
    public static TimeSpan visitorTimeLeft;
    public static bool animalBoostActive = false;
    public static TimeSpan animalTimeLeft;
    /// <summary>
    /// Index into animal and animalSprite of the boosted species: speciesOwned - 1, so with 5
    /// species owned it is 4.
    /// </summary>
    public static int animalBoostAnimal = 0;
    public static bool animalDonationActive = false;
    public static TimeSpan animalDonationTimeLeft;

    /// <summary>
    /// End times are absolute local clock values, so the remaining time is recomputed from
    /// DateTime.Now on each tick rather than counted down.
    /// </summary>
    public static DateTime matingBoostEventStartTime;
    public static DateTime matingBoostEventEndTime;
    public static DateTime visitorBoostEventStartTime;
    public static DateTime visitorBoostEventEndTime;
    public static DateTime animalBoostEventStartTime;
    public static DateTime animalBoostEventEndTime;
    public static DateTime animalDonationEventStartTime;
    public static DateTime animalDonationEventEndTime;

    public GameObject matingBoostText;
    public GameObject matingBoostButton;
    public GameObject matingBoostTime;
    public GameObject matingButtonText;

    public GameObject visitorsBoostText;
    public GameObject visitorBoostButton;
    public GameObject visitorBoostTime;
    public GameObject visitorButtonText1;
    public GameObject visitorButtonText2;

    public GameObject animalBoostText;
    public GameObject animalBoostButton;
    public GameObject animalBoostTime;
    public GameObject animalButtonText1;
    public GameObject animalButtonText2;

    public ItemManager[] animal;
    public UIUpdates uiUpdates;
    public Money money;
    public Sprite[] animalSprite;
    public Image animalBoostImage;
    public Visitors visitors;
    public Achievements achievements;
    public UIManager uiManager;
    public Help help;

    /// <summary>
    /// Shared loop index for the for loops in this class.
    /// </summary>
    public int i;

    public int donation1;
    public int donation2;
    public int donation3;
    public int donation4;

    /// <summary>
    /// Counts before the donation, kept so the difference to maxCount gives how many animals were
    /// added.
    /// </summary>
    public int donation1CountBefore;
    public int donation2CountBefore;
    public int donation3CountBefore;
    public int donation4CountBefore;

    public int donation1Count;
    public int donation2Count;
    public int donation3Count;
    public int donation4Count;

    public Image[] donationAnimalImage;

    public Button boost2;
    public Button boost3;
    public Button boost4;

    /// <summary>
    /// Seconds between timer ticks, read anew by WaitForSeconds on every loop, so changing this
    /// static value changes the pace of every running timer.
    /// </summary>
    public static int timerRefresh;

    /// <summary>
    /// Prices are derived from the ThisZoo counters; the Total counters only accumulate and never
    /// enter the formula.
    /// </summary>
    public int visitorBoostCost;
    public int birthRateBoostCost;
    public int animalDonationBoostCost;

    public int visitorBoostCountThisZoo;
    public int birthRateBoostCountThisZoo;
    public int animalDonationBoostCountThisZoo;

    public int matingBoostTotalCount;
    public int visitorBoostTotalCount;
    public int birthRateBoostTotalCount;
    public int animalDonationBoostTotalCount;

    public Text visitorBoostCostDisplay;
    public Text birthRateBoostCostDisplay;
    public Text animalDonationBoostCostDisplay;

    // Use this for initialization
    void Start () {
        // Timers start with a 5-second tick until BoostUIUpdate lowers it to 1.
        timerRefresh = 5;
	}
	
	/// <summary>
	/// Gates the three paid buttons on current science, recomputes prices and restarts running
	/// timers so they pick up the 1-second refresh.
	/// </summary>
	public void BoostUIUpdate () {
		
        //Boost2
        if (Money.science >= visitorBoostCost && visitorBoostActive == false && OpenZoo.zooIsOpen)
        {
            boost2.interactable = true;
        }
        else
        {
            boost2.interactable = false;
        }

        //Boost3
        if (Money.science >= birthRateBoostCost && animalBoostActive == false)
        {
            boost3.interactable = true;
        }
        else
        {
            boost3.interactable = false;
        }

        //Boost4
        if (Money.science >= animalDonationBoostCost && Stats.speciesOwned >= 4)
        {
            boost4.interactable = true;
        }
        else
        {
            boost4.interactable = false;
        }

        timerRefresh = 1;

        if (matingBoostActive == true)
        {
            // Stopping and restarting by name re-runs the timer's setup lines and evaluates the
            // clock at once instead of waiting out the old interval.
            StopCoroutine("MatingBoostTimer");
            StartCoroutine("MatingBoostTimer");
        }
        if (visitorBoostActive == true)
        {
            StopCoroutine("VisitorsBoostTimer");
            StartCoroutine("VisitorsBoostTimer");
        }
        if (animalBoostActive == true)
        {
            StopCoroutine("AnimalBoostTimer");
            StartCoroutine("AnimalBoostTimer");
        }

        // Worked example: visitor count 3 gives 5 × 1.331 = 6.655, rounded to 7; birth-rate count
        // 2 gives 15 × 1.21 = 18.15, rounded to 18; donation count 1 gives 22.
        visitorBoostCost = Mathf.RoundToInt(5 * Mathf.Pow(1.1f, visitorBoostCountThisZoo));
        birthRateBoostCost = Mathf.RoundToInt(15 * Mathf.Pow(1.1f, birthRateBoostCountThisZoo));
        animalDonationBoostCost = Mathf.RoundToInt(20 * Mathf.Pow(1.1f, animalDonationBoostCountThisZoo));

        visitorBoostCostDisplay.text = "x " + visitorBoostCost;
        birthRateBoostCostDisplay.text = "x " + birthRateBoostCost;
        animalDonationBoostCostDisplay.text = "x " + animalDonationBoostCost;


    }

    /// <summary>
    /// Grants the same four-hour visitor boost as VisitorsBoost but charges no science and leaves
    /// counters, price and achievements untouched.
    /// </summary>
    public void VisitorsBoostFromCommercial() {

        visitorBoostEventStartTime = System.DateTime.Now;
        // 240 minutes is four hours; the 1.5 multiplier is shown as "+ 50%".
        visitorBoostEventEndTime = visitorBoostEventStartTime.AddMinutes(240);

        visitorBoostActive = true;
        Visitors.visitorsBoost = 1.5f;
        visitorsBoostText.SetActive(true);
        visitorsBoostDisplay.text = "+ 50%";
        StartCoroutine(VisitorsBoostTimer());
        visitorBoostButton.GetComponent<Button>().interactable = false;
        visitors.VisitorUIUpdate();
    }

    public void VisitorsBoost() {
        // The price is checked again here, independent of the button state.
        if (Money.science >= visitorBoostCost) {
            visitorBoostEventStartTime = System.DateTime.Now;
            visitorBoostEventEndTime = visitorBoostEventStartTime.AddMinutes(240);

            visitorBoostActive = true;
            Visitors.visitorsBoost = 1.5f;
            visitorsBoostText.SetActive(true);
            visitorsBoostDisplay.text = "+ 50%";
            Money.science -= visitorBoostCost;
            money.GemUpdate();
            StartCoroutine(VisitorsBoostTimer());
            visitorBoostButton.GetComponent<Button>().interactable = false;
            Stats.boostCount += 1;
            visitorBoostCountThisZoo += 1;
            visitorBoostTotalCount += 1;
            visitors.VisitorUIUpdate();

            achievements.BoostCountAchievementCheck();

            // The price is raised after the counter is incremented, so the first purchase moves it
            // from 5 to 6 (5 × 1.1 = 5.5, rounded).
            visitorBoostCost = Mathf.RoundToInt(5 * Mathf.Pow(1.1f, visitorBoostCountThisZoo));
            visitorBoostCostDisplay.text = "x " + visitorBoostCost;
            help.BoostPriceIncreaseCommentStart();
        }
    }

    /// <summary>
    /// Starts a one-hour 15% mating bonus with no science check or cost, then recalculates mating
    /// speed for every owned species.
    /// </summary>
    public void MatingBoost() {

        matingBoostEventStartTime = System.DateTime.Now;
        matingBoostEventEndTime = matingBoostEventStartTime.AddMinutes(60);

        matingBoostActive = true;
        matingBoost = 0.15f;
        matingBoostText.SetActive(true);
        matingBoostDisplay.text = "+ 15 %";
        StartCoroutine(MatingBoostTimer());
        matingBoostButton.GetComponent<Button>().interactable = false;
        Stats.boostCount += 1;
        matingBoostTotalCount += 1;

        achievements.BoostCountAchievementCheck();

        // Covers indices 0 to speciesOwned - 1, so animal must hold at least speciesOwned entries.
        for (i = 0; i <= Stats.speciesOwned - 1; i++) {
            animal[i].MatingSpeedCalc();
        }

    }

    /// <summary>
    /// Called by the mating timer on expiry so speeds drop back once matingBoost is 0.
    /// </summary>
    public void MatingSpeedCalc() {
        for (i = 0; i <= Stats.speciesOwned - 1; i++) {
            animal[i].MatingSpeedCalc();
        }
    }

    public void AnimalBoost() {
        if (Money.science >= birthRateBoostCost) {
            animalBoostEventStartTime = System.DateTime.Now;
            // The birth-rate boost lasts two minutes.
            animalBoostEventEndTime = animalBoostEventStartTime.AddMinutes(2);

            animalBoostActive = true;
            animalBoostAnimal = Stats.speciesOwned - 1;
            animalBoostImage.sprite = animalSprite[animalBoostAnimal];
            // Called after the flag and animalBoostAnimal are set, so it runs with the new boost
            // values.
            uiUpdates.BirthRateUpdate();
            animalBoostText.SetActive(true);
            animalBoostDisplay.text = "100%";
            StartCoroutine(AnimalBoostTimer());
            Money.science -= birthRateBoostCost;
            money.GemUpdate();
            animalBoostButton.GetComponent<Button>().interactable = false;
            Stats.boostCount += 1;
            birthRateBoostCountThisZoo += 1;
            birthRateBoostTotalCount += 1;

            achievements.BoostCountAchievementCheck();

            birthRateBoostCost = Mathf.RoundToInt(15 * Mathf.Pow(1.1f, birthRateBoostCountThisZoo));
            birthRateBoostCostDisplay.text = "x " + birthRateBoostCost;
            help.BoostPriceIncreaseCommentStart();
        }
    }

    /// <summary>
    /// Fills four distinct random owned species to their maximum count, shows the gains on a result
    /// panel, charges science and raises the price. Nothing happens unless science covers the cost
    /// and at least four species are owned.
    /// </summary>
    public void AnimalDonation()
    {
        if (Money.science >= animalDonationBoostCost && Stats.speciesOwned >= 4)
        {
            // Select a random animal between 0 and Stats.Speciesowned
            donation1 = UnityEngine.Random.Range(0, Stats.speciesOwned);
            // Integer Random.Range excludes the upper bound, so indices fall in 0..speciesOwned -
            // 1; each while loop redraws until the index differs from those already picked, which
            // always ends because at least four values exist.
            donation2 = UnityEngine.Random.Range(0, Stats.speciesOwned);

            while (donation2 == donation1)
            {
                donation2 = UnityEngine.Random.Range(0, Stats.speciesOwned);
            }

            donation3 = UnityEngine.Random.Range(0, Stats.speciesOwned);

            while (donation3 == donation1 || donation3 == donation2)
            {
                donation3 = UnityEngine.Random.Range(0, Stats.speciesOwned);
            }

            donation4 = UnityEngine.Random.Range(0, Stats.speciesOwned);

            while (donation4 == donation1 || donation4 == donation2 || donation4 == donation3)
            {
                donation4 = UnityEngine.Random.Range(0, Stats.speciesOwned);
            }



            donation1CountBefore = animal[donation1].count;
            donation2CountBefore = animal[donation2].count;
            donation3CountBefore = animal[donation3].count;
            donation4CountBefore = animal[donation4].count;

            // Fill each selected animal up to its maximum
            animal[donation1].count = animal[donation1].maxCount;
            animal[donation2].count = animal[donation2].maxCount;
            animal[donation3].count = animal[donation3].maxCount;
            animal[donation4].count = animal[donation4].maxCount;



            // Worked example: count 3 with maxCount 10 gives +7; a species already full gives +0.
            donation1Count = animal[donation1].maxCount - donation1CountBefore;
            donation2Count = animal[donation2].maxCount - donation2CountBefore;
            donation3Count = animal[donation3].maxCount - donation3CountBefore;
            donation4Count = animal[donation4].maxCount - donation4CountBefore;

            // Set sprites artwork
            donationAnimalImage[0].sprite = animalSprite[donation1];
            donationAnimalImage[1].sprite = animalSprite[donation2];
            donationAnimalImage[2].sprite = animalSprite[donation3];
            donationAnimalImage[3].sprite = animalSprite[donation4];

            // "#,###0" groups thousands, so 1234 shows as "1,234" and 0 as "0".
            animalDonationCount1Display.text = "+ " + donation1Count.ToString("#,###0");
            animalDonationCount2Display.text = "+ " + donation2Count.ToString("#,###0");
            animalDonationCount3Display.text = "+ " + donation3Count.ToString("#,###0");
            animalDonationCount4Display.text = "+ " + donation4Count.ToString("#,###0");

            uiManager.ClickOffFunction();

            uiManager.panelIsHiddenFalse16();

            // Science is deducted only after the animals are granted, all inside the affordability
            // check.
            Money.science -= animalDonationBoostCost;
            money.GemUpdate();

            Stats.boostCount += 1;
            animalDonationBoostCountThisZoo += 1;
            animalDonationBoostTotalCount += 1;

            achievements.BoostCountAchievementCheck();

            animalDonationBoostCost = Mathf.RoundToInt(20 * Mathf.Pow(1.1f, animalDonationBoostCountThisZoo));
            animalDonationBoostCostDisplay.text = "x " + animalDonationBoostCost;
            help.BoostPriceIncreaseCommentStart();

            // Update display

            for (i = 0; i <= Stats.speciesOwned - 1; i++)
            {

                // Every owned species' count text is rewritten, not only the four donated ones.
                animal[i].countDisplay.text = animal[i].count.ToString("#,###0") + " / " + animal[i].maxCount.ToString("#,###0");

            }
        }
    }

    /// <summary>
    /// Hides the button label, shows the countdown, then loops until the end time passes or
    /// matingBoostActive is cleared.
    /// </summary>
    public IEnumerator MatingBoostTimer() {
        matingBoostTime.SetActive(true);
        matingButtonText.SetActive(false);
        while (true) {
            // Time left is computed before the exit check, so the stored span can go negative on
            // the last tick.
            matingTimeLeft = matingBoostEventEndTime - System.DateTime.Now;
            // On exit the bonus is zeroed, the button re-enabled and mating speeds recalculated
            // before the coroutine ends.
            if (System.DateTime.Now > matingBoostEventEndTime || matingBoostActive == false) {
                matingBoost = 0f;
                matingBoostText.SetActive(false);
                matingBoostButton.GetComponent<Button>().interactable = true;
                matingBoostTime.SetActive(false);
                matingBoostActive = false;
                matingButtonText.SetActive(true);
                MatingSpeedCalc();
                yield break;
            }
            else if (matingTimeLeft.Ticks > 0 && UIManager.boostsOpen)
            {
                matingBoostTimeDisplay.text = new DateTime(matingTimeLeft.Ticks).ToString("HH:mm:ss");
            }
            yield return new WaitForSeconds(timerRefresh);
        }
    }

    /// <summary>
    /// Same pattern as the mating timer for the visitor boost; on exit the multiplier returns to 1
    /// and the visitor UI is refreshed.
    /// </summary>
    public IEnumerator VisitorsBoostTimer() {
        visitorBoostTime.SetActive(true);
        visitorButtonText1.SetActive(false);
        visitorButtonText2.SetActive(false);	
        while (true) {            
            visitorTimeLeft = visitorBoostEventEndTime - System.DateTime.Now;
            if (System.DateTime.Now > visitorBoostEventEndTime || visitorBoostActive == false) {
                Visitors.visitorsBoost = 1;
                visitorsBoostText.SetActive(false);
                visitorBoostButton.GetComponent<Button>().interactable = true;
                visitorButtonText1.SetActive(true);
                visitorButtonText2.SetActive(true);
                visitorBoostActive = false;
                visitorBoostTime.SetActive(false);
                visitors.VisitorUIUpdate();
                yield break;
            }
            else if (visitorTimeLeft.Ticks > 0 && UIManager.boostsOpen)
            {
                visitorsBoostTimeDisplay.text = new DateTime(visitorTimeLeft.Ticks).ToString("HH:mm:ss");
            }
            yield return new WaitForSeconds(timerRefresh);
        }
    }

    /// <summary>
    /// Same pattern for the birth-rate boost; the flag is cleared before BirthRateUpdate so the
    /// update runs with the boost already off.
    /// </summary>
    public IEnumerator AnimalBoostTimer() {
        animalBoostTime.SetActive(true);
        animalButtonText1.SetActive(false);
        animalButtonText2.SetActive(false);
        while (true) {
            animalTimeLeft = animalBoostEventEndTime - System.DateTime.Now;
            if (System.DateTime.Now > animalBoostEventEndTime || animalBoostActive == false) {
                animalBoostActive = false;
                uiUpdates.BirthRateUpdate();
                animalBoostText.SetActive(false);
                animalBoostButton.GetComponent<Button>().interactable = true;
                animalButtonText1.SetActive(true);
                animalButtonText2.SetActive(true);
                animalBoostTime.SetActive(false);
                yield break;
            }
            else if (animalTimeLeft.Ticks > 0 && UIManager.boostsOpen)
            {
                animalBoostTimeDisplay.text = new DateTime(animalTimeLeft.Ticks).ToString("HH:mm:ss");
            }
            yield return new WaitForSeconds(timerRefresh);
        }
    }
}
