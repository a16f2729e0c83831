/*
 * Simulates the population of one animal type and prices it. Start fixes the shared game speed,
 * derives the tick interval and starts a coroutine that calls BirthDeath on every tick, where a
 * random roll may add or remove one animal within 0 to maxCount. Prices are derived from the
 * global buy multiplier and are left unchanged while the sacrifice toggle is on.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ItemManager : MonoBehaviour 
{
    //Texts
    public Text countDisplay;
    public Text birthRateDisplay;
    public Text deathRateDisplay;
    public Text costDisplay;
    public Text sellPriceDisplay;
    public Text birthRateEventBoostDisplay;
    public Text deathRateEventBoostDisplay;

    //Variables
    public float cost;
    public float baseCost;
    public int count;
    public int maxCount;
    public float sellPrice;
    public float br;
    public float dr;
    public float birthRate;
    public int brBoostLevel;
    public int drBoostLevel;
    public int spBoostLevel;
    public int encBoostLevel;
    public float deathRate;
    public float brBoostCost;
    public float drBoostCost;
    public float spBoostCost;
    public float encBoostCost;
    public int encBase;
    public string animalName;
    public float birthRateEventBoost;
    public float deathRateEventBoost;
    public float matingSpeed;
    public int animalNumber;
    public float unlockPrice;

    public int animalsBought;
    public int animalsSold;
    public int animalsBorn; 
    public int animalsDead;

    public TextColorChanger textColorChanger;

    public GameObject birthBoostText;
    public GameObject deathBoostText;

    public UIUpdates uiUpdates;

    public bool sacrificeEnabled;

    public float animalWeight;
    public float animalWeightAfterMult;



    // Use this for initialization
    void Start () 
    {
        // Resets the shared static speed before MatingSpeedCalc divides by it.
        SpeedControl.gameSpeed = 1f;
        MatingSpeedCalc();
        // Started by name so StopMyMethod can stop it with the same string.
        StartCoroutine("BirthDeathLoop");

        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();

        // The format groups thousands and keeps at least one digit, so 1234 shows as 1,234 and 0
        // as 0.
        countDisplay.text = count.ToString("#,###0") + " / " + maxCount.ToString("#,###0");
        cost = BuyMultiplier.buyMultiplier * baseCost;

        if (!Stats.sacrificeToggleOn)
        {          
            // Sell price is 80% of cost times the permanent boost: base 100, multiplier 10 and
            // boost 1 give cost 1000 and sell price 800.
            sellPrice = cost * 0.8f * Build.sellPricePermBoost;

            costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
            sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(sellPrice, false, false);
        }
    }
    
    public void StartMyMethod()
    {
        StartCoroutine("BirthDeathLoop");
    }

    public void StopMyMethod()
    {
        StopCoroutine("BirthDeathLoop");
    }

    public void BirthDeath()
    {
        // The integer overload excludes its maximum, so roll is a whole number from 0 to 100.
        float roll = UnityEngine.Random.Range(0, 101);

        // A birth needs the roll between deathRate and birthRate; with birthRate 60 and deathRate
        // 20, a roll of 45 adds one animal, while a roll of 10 meets neither branch.
        if (roll < birthRate && roll > deathRate && count < maxCount)
        {
            count++;
            animalsBorn++;
            uiUpdates.BirthRateUpdate();
            uiUpdates.DeathRateUpdate();
            countDisplay.text = count.ToString("#,###0") + " / " + maxCount.ToString("#,###0");
            StartCoroutine(textColorChanger.textColorChangerBorn());
			
        }
        else if (roll < deathRate && count > 0 && roll > birthRate)
        {
            count--;
            animalsDead++;
            uiUpdates.BirthRateUpdate();
            uiUpdates.DeathRateUpdate();
            countDisplay.text = count.ToString("#,###0") + " / " + maxCount.ToString("#,###0");
        }

        // Checked after the branches, so a death that empties the population skips this effect.
        if (roll < deathRate && count > 0)
        {
            StartCoroutine(textColorChanger.textColorChangerDead());
        }
        
    }

    private IEnumerator BirthDeathLoop()
    {
        while (true)
            {
                BirthDeath();            
                // The field is read on each pass, so a new wait set by MatingSpeedCalc takes
                // effect on the next tick.
                yield return matingSpeedRefresh;
        }
    }



	public WaitForSeconds matingSpeedRefresh;
    public void MatingSpeedCalc()
    {
        // Interval in seconds: mating boost 0.2 and permanent boost 0.1 at game speed 1 give 0.7
        // s.
        matingSpeed = (1f - Boosts.matingBoost - SpeedControl.matingRatePermBoost) /SpeedControl.gameSpeed;
        matingSpeedRefresh = new WaitForSeconds(matingSpeed);
    }

    public void BirthDeathRateEventDisplay()
    {
        // f0 rounds to whole numbers, so 12.6 shows as + 13 %.
        birthRateEventBoostDisplay.text = "+ " + birthRateEventBoost.ToString("f0") + " %";
        deathRateEventBoostDisplay.text = "+ " + deathRateEventBoost.ToString("f0") + " %";
    }

    public void AnimalPriceUpdate()
    {
        if (!Stats.sacrificeToggleOn)
        {
            cost = BuyMultiplier.buyMultiplier * baseCost;
            sellPrice = cost * 0.8f * Build.sellPricePermBoost;

            costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cost, false, false);
            sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(sellPrice, false, false);
        }
    }
}
