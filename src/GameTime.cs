/*
 * Works out what happened while the game was away and applies it on resume or after loading.
 * IdleCalculations reads the saved close time, catches up gem production, then pays visitor income
 * and moves every owned species' count by its net birth rate, capping time away at
 * Build.maxIdleTime only while the zoo is open. OnApplicationPause and IdleStarterFromSaveLoad run
 * it and, after a long or negative gap, show the idle panel and restart the help, event, animal
 * and music routines. Pausing clears the load flags and saves instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameTime : MonoBehaviour
    {
    public Text idleTimeDisplay;
    public Text visitorIdleIncomeText;
    public ItemManager[] animal;

    public static double totalGameSeconds;
    public double actualSeconds;
    public double secondsSinceClose;
    public int i;
    public float popPerSec;
    public float secondsSinceCloseFloat;
    public float visitorIdleIncome;
    public double idleSeconds;
    public double idleMinutes;

    public bool gameWasPaused = false;

    public System.TimeSpan difference;
    public System.DateTime currentDate;
    public System.DateTime oldDate;

    public GameObject idlePanel;
    public GameObject idlePanelBackground;

    public SaveLoad saveLoad;
    public UIManager uiManager;
    public AudioUnit audioUnit;
    public Help help;
    public TextColorChanger[] textColorChanger;
    public Events events;
    public Stats stats;

    /// <summary>
    /// Set before this class runs the Cthulhu load or the idle calculation, and cleared again when
    /// the app pauses.
    /// </summary>
    public static bool cthulhuLoadGameTime = false;
    public static bool idleGameTime = false;

    /// <summary>
    /// Set when the clock reads more than 5 seconds before the saved close time while the zoo is
    /// closed; nothing here clears it.
    /// </summary>
    public static bool cheater = false;
    public GameObject cheaterText;    

    void Start()
        {
        }

    /// <summary>
    /// Needs stats, saveLoad and the animal array assigned, and animal must hold at least
    /// Stats.speciesOwned entries.
    /// </summary>
    public void IdleCalculations()
        {
        currentDate = System.DateTime.Now;
        // Parses the saved close time as a DateTime.ToBinary value stored as a string under
        // sysString.
        System.DateTime closeDate = System.DateTime.FromBinary(System.Convert.ToInt64(PlayerPrefs.GetString("sysString")));
        System.TimeSpan timeAway = currentDate.Subtract(closeDate);

        secondsSinceClose = timeAway.TotalSeconds;

        // Gem catch-up: one gem for reaching the pending one, plus one per full production period
        // after it, e.g. 100 s pending, rate 600 and 1,900 s away gives 1 + 3 = 4.
        if(secondsSinceClose >= stats.timeUntilNextGem.TotalSeconds && stats.timeUntilNextGem.TotalSeconds > 0)
            {
            stats.cthulhuGemsAvailable++;
            stats.cthulhuGemsAvailable += Mathf.FloorToInt((float)((secondsSinceClose - stats.timeUntilNextGem.TotalSeconds) / stats.gemProductionRate));
            if (stats.cthulhuGemsAvailable < 0)
                {
                stats.cthulhuGemsAvailable = 0;
                }
            // The offset works out to about rate plus (secondsSinceClose - rate), so the start
            // moves forward by roughly the whole time away; 1,900 s away at rate 600 moves it
            // 1,900 s.
            stats.gemTimeStart = stats.gemTimeStart.AddSeconds(stats.gemProductionRate + Mathf.RoundToInt((float)((secondsSinceClose - stats.gemProductionRate) / stats.gemProductionRate * stats.gemProductionRate)));
            stats.timeUntilNextGem = stats.gemTimeStart.AddSeconds(stats.gemProductionRate) - System.DateTime.Now;
            }

        // Skips the Cthulhu load when the load script already did it.
        if (saveLoad.cthulhuLoadFromLoadScript == false)
            {
            cthulhuLoadGameTime = true;
            stats.CthulhuLoad();
            }

        if (OpenZoo.zooIsOpen == true)
            {

            // Time away at or past the cap is treated as exactly Build.maxIdleTime, for income and
            // population alike.
            if (secondsSinceClose >= Build.maxIdleTime)
                {
                Stats.idleTimeConverted = Build.maxIdleTime / 60;
                idleTimeDisplay.text = "You were gone for greater than " + Stats.idleTimeConverted + " minutes earning";
                visitorIdleIncome = Visitors.incomePerSec * Build.maxIdleTime;
                Money.cash += visitorIdleIncome;
                Stats.visitorsTotalIncome += visitorIdleIncome;
                visitorIdleIncomeText.text = "$ " + NumberConverter.Instance.GetNumberIntoString(visitorIdleIncome, false, false);

                for (i = 0; i <= Stats.speciesOwned - 1; i++)
                    {
                    if (animal[i].count > 1)
                        {
                        // Net change in animals per second, only with at least two animals; e.g.
                        // birth 30 and death 10 give 0.2.
                        popPerSec = (animal[i].birthRate / 100) - (animal[i].deathRate / 100);
                        }
                    else
                        {
                        popPerSec = 0;
                        }

                    // Only 94% of the net change is applied, rounded, then clamped to 0..maxCount;
                    // 0.2 per second over 1,000 s adds 188. animalsBorn gets the same amount,
                    // negative when deaths win.
                    animal[i].count += Mathf.RoundToInt(popPerSec * Build.maxIdleTime * 0.94f);
                    animal[i].animalsBorn += Mathf.RoundToInt(popPerSec * Build.maxIdleTime * 0.94f);

                    if (animal[i].count > animal[i].maxCount)
                        {
                        animal[i].count = animal[i].maxCount;
                        }
                    if (animal[i].count < 0)
                        {
                        animal[i].count = 0;
                        }
                    }

                for (i = 0; i <= Stats.speciesOwned - 1; i++)
                    {
                    animal[i].countDisplay.text = (animal[i].count).ToString("#,###0") + " / " + (animal[i].maxCount).ToString("#,###0");
                    }

                }

            else
                {
                // Gaps of a minute or less show a fixed message; negative ones show the
                // time-travel message but, with the zoo open, do not set cheater.
                if (secondsSinceClose <= 60)
                    {
                    if (secondsSinceClose < 0)
                        {
                        idleTimeDisplay.text = "Seems you time traveled backwards... Interesting";
                        }
                    else
                        {
                        idleTimeDisplay.text = "You were gone for less than a minute earning";
                        }
                    }
                else
                    {
                    // Integer division truncates, so 150 s shows as 2 minutes.
                    idleMinutes = (int)secondsSinceClose / 60;
                    idleTimeDisplay.text = "You were gone for " + idleMinutes + " minutes earning";
                    }

                // Negative time away pays nothing and leaves counts alone.
                if (secondsSinceClose >= 0)
                    {
                    visitorIdleIncome = Visitors.incomePerSec * Mathf.Round((float)secondsSinceClose);
                    Money.cash += visitorIdleIncome;
                    Stats.visitorsTotalIncome += visitorIdleIncome;
                    visitorIdleIncomeText.text = "$ " + NumberConverter.Instance.GetNumberIntoString(visitorIdleIncome, false, false);

                    for (i = 0; i <= Stats.speciesOwned - 1; i++)
                        {
                        if (animal[i].count > 1)
                            {
                            popPerSec = (animal[i].birthRate / 100) - (animal[i].deathRate / 100);
                            }
                        else
                            {
                            popPerSec = 0;
                            }

                        secondsSinceCloseFloat = (float)secondsSinceClose;
                        animal[i].count += Mathf.RoundToInt((popPerSec * secondsSinceCloseFloat) * 0.94f);
                        animal[i].animalsBorn += Mathf.RoundToInt((popPerSec * secondsSinceCloseFloat) * 0.94f);

                        if (animal[i].count > animal[i].maxCount)
                            {
                            animal[i].count = animal[i].maxCount;
                            }
                        if (animal[i].count < 0)
                            {
                            animal[i].count = 0;
                            }
                        }

                    for (i = 0; i <= Stats.speciesOwned - 1; i++)
                        {
                        animal[i].countDisplay.text = (animal[i].count).ToString("#,###0") + " / " + (animal[i].maxCount).ToString("#,###0");
                        }
                    }
                else
                    {
                    visitorIdleIncomeText.text = "$ 0";
                    }

                }
            }

        else // zoo is closed
            {
            // With the zoo closed no visitor income is paid, but counts still change over the full
            // time away, not capped at Build.maxIdleTime.
            if (secondsSinceClose <= 60)
                {
                // Allows up to 5 seconds of backward clock drift before flagging the player.
                if (secondsSinceClose < -5)
                    {
                    idleTimeDisplay.text = "Seems you time traveled backwards... Interesting";
                    cheater = true;
                    CheaterTextActivate();
                    }
                else
                    {
                    idleTimeDisplay.text = "You were gone for less than a minute earning";
                    }
                }
            else if (secondsSinceClose >= Build.maxIdleTime)
                {               
                idleTimeDisplay.text = "You were gone for greater than 60 minutes earning";
                }
            else
                {
                idleMinutes = (int)secondsSinceClose / 60;
                idleTimeDisplay.text = "You were gone for " + idleMinutes + " minutes earning";
                }

            visitorIdleIncomeText.text = "$ 0";
            secondsSinceCloseFloat = (float)secondsSinceClose;

            for (i = 0; i <= Stats.speciesOwned - 1; i++)
                {
                if (animal[i].count > 1)
                    {
                    Debug.Log("animal mating speed 3 " + animal[i].matingSpeed);
                    popPerSec = (animal[i].birthRate / 100) - (animal[i].deathRate / 100);
                    }
                else
                    {
                    popPerSec = 0;
                    }

                animal[i].count += Mathf.RoundToInt((popPerSec * secondsSinceCloseFloat) * 0.94f);
                animal[i].animalsBorn += Mathf.RoundToInt((popPerSec * secondsSinceCloseFloat) * 0.94f);

                if (animal[i].count > animal[i].maxCount)
                    {
                    animal[i].count = animal[i].maxCount;
                    }
                if (animal[i].count < 0)
                    {
                    animal[i].count = 0;
                    }
                }

            for (i = 0; i <= Stats.speciesOwned - 1; i++)
                {
                animal[i].countDisplay.text = (animal[i].count).ToString("#,###0") + " / " + (animal[i].maxCount).ToString("#,###0");
                }
            }
        }

    /// <summary>
    /// Unity passes false when the app returns and true when it goes to the background; a resume
    /// while idleLoadFromLoadScript is set falls to the else branch, which clears the flags and
    /// saves instead of running idle calculations.
    /// </summary>
    public void OnApplicationPause(bool pause)
        {
        /// Resuming game... do this stuff.
        if (pause == false && saveLoad.idleLoadFromLoadScript == false)
            {
            idleGameTime = true;
            IdleCalculations();
            gameWasPaused = false;
            // The idle panel and routine restarts happen only after more than 6 minutes away or a
            // negative gap; shorter gaps still get income and growth without the panel.
            if (secondsSinceClose > 360 || secondsSinceClose < 0)
                {
                idlePanelBackground.SetActive(true);
                idlePanel.SetActive(true);
                idlePanel.transform.SetAsLastSibling();
                uiManager.panelIsHiddenFalse7();
                help.HelpCommentTimerStopper();
                if (help.monkeyApocalypse == false)
                    {
                    help.HelpCommentTimerStart();
                    }
                // Stopping each event and gift coroutine before starting it keeps a single running
                // copy of each.
                events.EventStopper();
                events.EventStarter();
                events.GiftEventStopper();
                events.GiftEventStarter();

                for (i = 0; i <= Stats.speciesOwned - 1; i++)
                    {
                    // textColorChanger is indexed alongside animal, so it needs at least
                    // speciesOwned entries.
                    animal[i].StopMyMethod();
                    animal[i].StartMyMethod();
                    textColorChanger[i].TextColorChangerStop();
                    }

                audioUnit.StopAllMusic();
                audioUnit.MusicStart();

                }

            }
        else
            {
            // Clears the load flags so the next resume runs its own idle calculation and Cthulhu
            // load.
            saveLoad.idleLoadFromLoadScript = false;
            saveLoad.cthulhuLoadFromLoadScript = false;
            cthulhuLoadGameTime = false;
            idleGameTime = false;
            saveLoad.Save();
            }
       
        }

    /// <summary>
    /// Same flow as a resume but without setting idleGameTime; the idle panel opens only after more
    /// than 6 minutes away or a negative gap.
    /// </summary>
    public void IdleStarterFromSaveLoad() //function used by button in idle screen
        {
        IdleCalculations();
        gameWasPaused = false;
        if (secondsSinceClose > 360 || secondsSinceClose < 0)
            {
            idlePanelBackground.SetActive(true);
            idlePanel.SetActive(true);
            idlePanel.transform.SetAsLastSibling();
            uiManager.panelIsHiddenFalse7();
            help.HelpCommentTimerStopper();
            if (help.monkeyApocalypse == false)
                {
                help.HelpCommentTimerStart();
                }
            events.EventStopper();
            events.EventStarter();
            events.GiftEventStopper();
            events.GiftEventStarter();

            for (i = 0; i <= Stats.speciesOwned - 1; i++)
                {
                animal[i].StopMyMethod();
                animal[i].StartMyMethod();
                textColorChanger[i].TextColorChangerStop();
                }

            audioUnit.StopAllMusic();
            audioUnit.MusicStart();

            }
        }

    /// <summary>
    /// Shows the cheater notice; CheaterTextDeactivate hides it, but neither touches the static
    /// cheater flag.
    /// </summary>
    public void CheaterTextActivate()
        {
        cheaterText.SetActive(true);
        }

    public void CheaterTextDeactivate()
        {
        cheaterText.SetActive(false);
        }

    }
