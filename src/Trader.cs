/*
 * Runs a trading post with three offer slots, each asking for a number of one animal species in
 * return for cash or science. NewTrade1/2/3 roll an offer and write it to that slot's texts and
 * image. MoneyReward and ScienceReward pay out, remove the animals and start a two-hour cooldown
 * in the matching NewTradeTimer coroutine, which rolls a fresh offer when it ends. TradeUIUpdates
 * and TradeAvailableChecker poll on cached waits to keep counts, button states and the trade icon
 * in step. Static values in Money, Stats, Build, BuyMultiplier and UIManager are read and written
 * throughout.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;

public class Trader : MonoBehaviour
{
    /// <summary>
    /// UI texts for slot 1; the slot 2 and slot 3 blocks below repeat the same six fields.
    /// currentCount shows the owned count followed by " /", so it reads beside tradeCount as "have
    /// / need".
    /// </summary>
    public Text scienceReward1Display;
    public Text cashReward1Display;
    public Text tradeCount1Display;
    public Text currentCount1Display;
    public Text timeRemaining1Display;
    public Text animalName1Display;

    public Text scienceReward2Display;
    public Text cashReward2Display;
    public Text tradeCount2Display;
    public Text currentCount2Display;
    public Text timeRemaining2Display;
    public Text animalName2Display;

    public Text scienceReward3Display;
    public Text cashReward3Display;
    public Text tradeCount3Display;
    public Text currentCount3Display;
    public Text timeRemaining3Display;
    public Text animalName3Display;

    /// <summary>
    /// Species list indexed by randomAnimal1..3. animalSprite is read with the same index, so the
    /// two arrays must stay in the same order.
    /// </summary>
    public ItemManager[] animal;
    public UIManager uiManager;
    public UIUpdates uiUpdates;

    /// <summary>
    /// Index into animal and animalSprite, chosen for each slot by its NewTrade call.
    /// </summary>
    public int randomAnimal1;
    public int randomAnimal2;
    public int randomAnimal3;

    /// <summary>
    /// Size tier from 1 to 5, drawn in NewTrade. It picks which difN value sets the required count
    /// and which science reward is paid.
    /// </summary>
    public int randomDif1;
    public int randomDif2;
    public int randomDif3;

    /// <summary>
    /// Animals required by each slot. After a payout or cancel this is set to 1,000,000,000 until
    /// the next NewTrade rolls a real value, so "count &gt;= requirement" comparisons fail during
    /// the cooldown.
    /// </summary>
    public int tradeCount1;
    public int tradeCount2;
    public int tradeCount3;

    public float scienceReward1;
    public float scienceReward2;
    public float scienceReward3;

    public float cashReward1;
    public float cashReward2;
    public float cashReward3;

    /// <summary>
    /// Per-slot scaled counts: dif1 to dif5 are 0.6, 0.8, 1.0, 1.2 and 1.4 times dif3, which holds
    /// the banded base value.
    /// </summary>
    public float dif1_1;
    public float dif2_1;
    public float dif3_1;
    public float dif4_1;
    public float dif5_1;
    public float dif6_1;

    public float dif1_2;
    public float dif2_2;
    public float dif3_2;
    public float dif4_2;
    public float dif5_2;
    public float dif6_2;

    public float dif1_3;
    public float dif2_3;
    public float dif3_3;
    public float dif4_3;
    public float dif5_3;
    public float dif6_3;

    /// <summary>
    /// Unbanded base count from the power formula in NewTrade. The band multiplier then reduces it
    /// into dif3.
    /// </summary>
    public float dif3_1Fix;
    public float dif3_2Fix;
    public float dif3_3Fix;

    /// <summary>
    /// True while a slot shows a live offer and false during its cooldown. The polling code skips
    /// inactive slots.
    /// </summary>
    public bool tradeActive1 = false;
    public bool tradeActive2 = false;
    public bool tradeActive3 = false;
    /// <summary>
    /// Set true by openTradePost. Because it is static, it is shared across all instances.
    /// </summary>
    public static bool tradePostOpen = false;

    /// <summary>
    /// Set by NewTradeTimerN when it starts and cleared when it rolls the new offer. A timer halted
    /// by UIUpdatesStopper leaves the flag true, which tells UIUpdatesStarter to restart it.
    /// </summary>
    public bool tradeTimerActive1 = false;
    public bool tradeTimerActive2 = false;
    public bool tradeTimerActive3 = false;

    public int tradeCount;


    /// <summary>
    /// Set by UnlockTrade2/3. trade2Unlocked also feeds the rule for the slot 3 unlock button in
    /// the UI updates.
    /// </summary>
    public bool trade2Unlocked = false;
    public bool trade3Unlocked = false;
    public int i;

    public Button cashButton1;
    public Button scienceButton1;

    public Button cashButton2;
    public Button scienceButton2;

    public Button cashButton3;
    public Button scienceButton3;

    public GameObject tradePanel1;
    public GameObject tradePanelCover1;

    public GameObject tradeBottomButton1;
    public GameObject tradeBottomButton2;

    public GameObject tradePost;

    public GameObject tradeUnlock2;
    public Button tradeUnlock2Button;
    public GameObject tradePanel2;
    public GameObject tradePanelCover2;

    public GameObject tradeUnlock3;
    public Button tradeUnlock3Button;
    public GameObject tradePanel3;
    public GameObject tradePanelCover3;

    public GameObject clickOff;

    public GameObject animalImage;
    public GameObject animalImage2;
    public GameObject animalImage3;
    public Sprite[] animalSprite;

    /// <summary>
    /// tradeCompleteTime is when a slot was paid out or cancelled. tradeStartTime, two hours later,
    /// is when its timer rolls the next offer.
    /// </summary>
    public DateTime tradeCompleteTime1;
    public DateTime tradeStartTime1;
    public DateTime tradeCompleteTime2;
    public DateTime tradeStartTime2;
    public DateTime tradeCompleteTime3;
    public DateTime tradeStartTime3;

    /// <summary>
    /// Recomputed on each timer pass as tradeStartTime minus the current time.
    /// </summary>
    public TimeSpan timeRemaining1;
    public TimeSpan timeRemaining2;
    public TimeSpan timeRemaining3;

    public UnityEngine.UI.Image myImageComponent1;
    public UnityEngine.UI.Image myImageComponent2;
    public UnityEngine.UI.Image myImageComponent3;

    public Money money;
    public Help help;
    public Achievements achievements;

    public GameObject tradeIconBlack;
    public GameObject tradeIconOrange;

    /// <summary>
    /// Shared wait objects reused by every coroutine pass: one second for on-screen refresh and
    /// five seconds for background checks.
    /// </summary>
    public WaitForSeconds traderRefreshTimer1 = new WaitForSeconds(1f);
    public WaitForSeconds traderRefreshTimer5 = new WaitForSeconds(5f);

    /// <summary>
    /// Scratch flag for one TradeAvailableChecker pass, reset at the end of every pass.
    /// </summary>
    public bool tradeAvailableBool;

    /// <summary>
    /// Incremented only by TradeCancel. Payouts are counted in Stats.tradeCount instead.
    /// </summary>
    public int cancelledTradeCount;


    /// <summary>
    /// Caches the Image components. NewTradeN and TraderUIUpdateN assign sprites through them, so
    /// those methods need Start to have run first.
    /// </summary>
    void Start()
    {

        myImageComponent1 = animalImage.GetComponent<UnityEngine.UI.Image>();
        myImageComponent2 = animalImage2.GetComponent<UnityEngine.UI.Image>();
        myImageComponent3 = animalImage3.GetComponent<UnityEngine.UI.Image>();


    }

    /// <summary>
    /// Abandons the offer in the slot named by AnimalUpgradeSelector.tradeNumberStatic. The values
    /// 1 and 2 pick those slots, and any other value falls to slot 3. It follows the payout path's
    /// cooldown steps: two-hour start time, cover shown, slot inactive, timer started and the
    /// sentinel count. It pays nothing, takes no animals and increments cancelledTradeCount rather
    /// than Stats.tradeCount.
    /// </summary>
    public void TradeCancel()
    {
        if (AnimalUpgradeSelector.tradeNumberStatic == 1)
        {
            tradeCompleteTime1 = DateTime.Now;
            tradeStartTime1 = tradeCompleteTime1.AddHours(2);
            tradePanelCover1.SetActive(true);
            tradePanel1.SetActive(false);
            tradeActive1 = false;
            StartCoroutine("NewTradeTimer1");
            // Runs after the slot is made inactive, so this slot's texts are skipped. Only the
            // other active slots and the unlock buttons refresh.
            TradeUIUpdatesOnce();
            tradeCount1 = 1000000000;
            cancelledTradeCount++;
        }
        else if (AnimalUpgradeSelector.tradeNumberStatic == 2)
        {
            tradeCompleteTime2 = DateTime.Now;
            tradeStartTime2 = tradeCompleteTime2.AddHours(2);
            tradePanelCover2.SetActive(true);
            tradePanel2.SetActive(false);
            tradeActive2 = false;
            StartCoroutine("NewTradeTimer2");
            TradeUIUpdatesOnce();
            tradeCount2 = 1000000000;
            cancelledTradeCount++;
        }
        else
        {
            tradeCompleteTime3 = DateTime.Now;
            tradeStartTime3 = tradeCompleteTime3.AddHours(2);
            tradePanelCover3.SetActive(true);
            tradePanel3.SetActive(false);
            tradeActive3 = false;
            StartCoroutine("NewTradeTimer3");
            TradeUIUpdatesOnce();
            tradeCount3 = 1000000000;
            cancelledTradeCount++;
        }
    }

    /// <summary>
    /// Pairs with UIUpdatesStopper: it resumes the one-second UI loop and any slot timer whose flag
    /// is still set. Calling it while those coroutines are still running starts second copies of
    /// them.
    /// </summary>
    public void UIUpdatesStarter()
    {
        StartCoroutine("TradeUIUpdates");

        if (tradeTimerActive1 == true)
        {
            StartCoroutine("NewTradeTimer1");
        }

        if (tradeTimerActive2 == true)
        {
            StartCoroutine("NewTradeTimer2");
        }

        if (tradeTimerActive3 == true)
        {
            StartCoroutine("NewTradeTimer3");
        }
    }

    /// <summary>
    /// Halts the UI loop and any running slot timers by name; the string form matches how they were
    /// started. The timer flags stay true, so the next UIUpdatesStarter resumes the countdowns.
    /// These recompute from tradeStartTime, so no waiting time is lost.
    /// </summary>
    public void UIUpdatesStopper()
    {
        StopCoroutine("TradeUIUpdates");

        if (tradeTimerActive1 == true)
        {
            StopCoroutine("NewTradeTimer1");
        }

        if (tradeTimerActive2 == true)
        {
            StopCoroutine("NewTradeTimer2");
        }

        if (tradeTimerActive3 == true)
        {
            StopCoroutine("NewTradeTimer3");
        }
    }

    public void TradeAvailableCheckerStart()
    {
        StartCoroutine("TradeAvailableChecker");
    }

    /// <summary>
    /// Every five seconds, shows the orange trade icon if any active slot's species count meets its
    /// requirement. Example: slot 1 is active, needs 400 and 450 are owned, so the icon turns
    /// orange. The black icon returns only on a pass where no slot qualifies.
    /// </summary>
    public IEnumerator TradeAvailableChecker()
    {
        while (true)
        {
            // Inactive slots are skipped, so the sentinel requirement set during a cooldown is
            // never compared here.
            if (tradeActive1 == true && animal[randomAnimal1].count >= tradeCount1)
            {
                    tradeIconBlack.SetActive(false);
                    tradeIconOrange.SetActive(true);
                    tradeAvailableBool = true;
            }

            if (tradeActive2 == true && animal[randomAnimal2].count >= tradeCount2)
            {
                    tradeIconBlack.SetActive(false);
                    tradeIconOrange.SetActive(true);
                    tradeAvailableBool = true;
            }

            if (tradeActive3 == true && animal[randomAnimal3].count >= tradeCount3)
            {
                    tradeIconBlack.SetActive(false);
                    tradeIconOrange.SetActive(true);
                    tradeAvailableBool = true;
            }

            // Switches to black only when no slot qualified on this pass.
            if(tradeAvailableBool != true)
            {
                tradeIconBlack.SetActive(true);
                tradeIconOrange.SetActive(false);
            }

            tradeAvailableBool = false;

            yield return traderRefreshTimer5;
        }
    }

    /// <summary>
    /// Buys the trade post for 50,000 cash and does nothing if cash is short. On purchase it rolls
    /// slot 1, swaps the bottom buttons, sets the open flags, starts the UI loop and the
    /// availability checker, and opens the trader help.
    /// </summary>
    public void openTradePost()
    {
        if (Money.cash >= 50000)
        {
            Money.cash -= 50000;
            clickOff.SetActive(true);
            // clickOff is moved to the front first and tradePost after it, so the post ends up
            // drawn above the blocker.
            clickOff.transform.SetAsLastSibling();
            tradePost.SetActive(true);
            tradePost.transform.SetAsLastSibling();
            // Rolled before the UI loop starts, so slot 1 is already active on the loop's first
            // pass.
            NewTrade1();
            tradeBottomButton1.SetActive(false);
            tradeBottomButton2.SetActive(true);
            tradePostOpen = true;
            uiManager.panelIsHiddenTrue4();
            StartCoroutine("TradeUIUpdates");
            help.OpenTraderHelp();
            UIManager.traderOpen = true;
            StartCoroutine("TradeAvailableChecker");

        }

    }

    /// <summary>
    /// One immediate pass of the same checks as TradeUIUpdates, so a payout, cancel or unlock shows
    /// at once instead of on the next tick. For each active slot it enables both reward buttons
    /// only when the owned count is at least the requirement. Example: need 19,000 with 18,500
    /// owned leaves them disabled.
    /// </summary>
    public void TradeUIUpdatesOnce()
    {

            if (tradeActive1 == true)
            {
                // The "#,###0" format adds group separators, so 19000 prints as "19,000" under a
                // comma-grouping culture.
                tradeCount1Display.text = "" + tradeCount1.ToString("#,###0");
                currentCount1Display.text = "" + animal[randomAnimal1].count.ToString("#,###0") + " /";

                    if (animal[randomAnimal1].count < tradeCount1)
                    {
                        scienceButton1.interactable = false;
                        cashButton1.interactable = false;

                    }
                    else
                    {
                        scienceButton1.interactable = true;
                        cashButton1.interactable = true;

                    }
            }

            if (tradeActive2 == true)
            {
                tradeCount2Display.text = "" + tradeCount2.ToString("#,###0");
                currentCount2Display.text = "" + animal[randomAnimal2].count.ToString("#,###0") + " /";

                if (animal[randomAnimal2].count < tradeCount2)
                    {
                        scienceButton2.interactable = false;
                        cashButton2.interactable = false;


                    }
                    else
                    {
                        scienceButton2.interactable = true;
                        cashButton2.interactable = true;

                    }
            }

            if (tradeActive3 == true)
            {
                tradeCount3Display.text = "" + tradeCount3.ToString("#,###0");
                currentCount3Display.text = "" + animal[randomAnimal3].count.ToString("#,###0") + " /";

                if (animal[randomAnimal3].count < tradeCount3)
                    {
                        scienceButton3.interactable = false;
                        cashButton3.interactable = false;


                    }
                    else
                    {
                        scienceButton3.interactable = true;
                        cashButton3.interactable = true;

                    }
            }

        
            // Slot 2's unlock button needs 1,000,000 cash. Slot 3's button is disabled only when
            // cash is under 1,000,000,000 and slot 2 is already unlocked; otherwise it is enabled.
            if (Money.cash < 1000000)
            {
                tradeUnlock2Button.interactable = false;
            }
            else
            {
                tradeUnlock2Button.interactable = true;
            }

            if (Money.cash < 1000000000 && trade2Unlocked == true)
            {
                tradeUnlock3Button.interactable = false;
            }
            else
            {
                tradeUnlock3Button.interactable = true;
            }
        

    }



    /// <summary>
    /// Looping form of TradeUIUpdatesOnce, running one pass per second until UIUpdatesStopper halts
    /// it. The two bodies must be changed together to stay consistent.
    /// </summary>
    public IEnumerator TradeUIUpdates()
    {
        while (true)
        {

            if (tradeActive1 == true)
            {
                tradeCount1Display.text = "" + tradeCount1.ToString("#,###0");
                currentCount1Display.text = "" + animal[randomAnimal1].count.ToString("#,###0") + " /";

                if (animal[randomAnimal1].count < tradeCount1)
                {
                    scienceButton1.interactable = false;
                    cashButton1.interactable = false;

                }
                else
                {
                    scienceButton1.interactable = true;
                    cashButton1.interactable = true;

                }
            }

            if (tradeActive2 == true)
            {
                tradeCount2Display.text = "" + tradeCount2.ToString("#,###0");
                currentCount2Display.text = "" + animal[randomAnimal2].count.ToString("#,###0") + " /";

                if (animal[randomAnimal2].count < tradeCount2)
                {
                    scienceButton2.interactable = false;
                    cashButton2.interactable = false;


                }
                else
                {
                    scienceButton2.interactable = true;
                    cashButton2.interactable = true;

                }
            }

            if (tradeActive3 == true)
            {
                tradeCount3Display.text = "" + tradeCount3.ToString("#,###0");
                currentCount3Display.text = "" + animal[randomAnimal3].count.ToString("#,###0") + " /";

                if (animal[randomAnimal3].count < tradeCount3)
                {
                    scienceButton3.interactable = false;
                    cashButton3.interactable = false;


                }
                else
                {
                    scienceButton3.interactable = true;
                    cashButton3.interactable = true;

                }
            }


            if (Money.cash < 1000000)
            {
                tradeUnlock2Button.interactable = false;
            }
            else
            {
                tradeUnlock2Button.interactable = true;
            }

            if (Money.cash < 1000000000 && trade2Unlocked == true)
            {
                tradeUnlock3Button.interactable = false;
            }
            else
            {
                tradeUnlock3Button.interactable = true;
            }

            yield return traderRefreshTimer1;
        }
    }

    /// <summary>
    /// Cooldown for slot 1. Each pass recomputes the time left from tradeStartTime1, so the
    /// countdown survives being stopped and restarted. It polls every second while the trader
    /// screen is open and every five seconds otherwise, so a background reopen can come up to five
    /// seconds late.
    /// </summary>
    public IEnumerator NewTradeTimer1()
    {
        tradeTimerActive1 = true;

        while (true)
        {
            timeRemaining1 = tradeStartTime1 - DateTime.Now;

            if (timeRemaining1.Ticks > 0 && UIManager.traderOpen == true)
            {
                // The span is wrapped in a DateTime counted from tick zero so "HH:mm:ss" can print
                // it. Example: 1 h 5 min 3 s left shows 01:05:03. This only reads correctly for
                // spans under 24 hours, which the two-hour cooldown keeps.
                timeRemaining1Display.text = "" + new DateTime(timeRemaining1.Ticks).ToString("HH:mm:ss");
            }

            // Cooldown over. The panel is revealed and the buttons are set against the current
            // tradeCount1, which is still the sentinel after a payout or cancel, so they start
            // disabled. NewTrade1 then rolls the real offer, and the flag is cleared before the
            // coroutine ends.
            if (DateTime.Now > tradeStartTime1)
            {
                tradePanelCover1.SetActive(false);
                tradePanel1.SetActive(true);
                if (animal[randomAnimal1].count < tradeCount1)
                {
                            scienceButton1.interactable = false;
                            cashButton1.interactable = false;

                        }
                        else
                        {
                            scienceButton1.interactable = true;
                            cashButton1.interactable = true;

                }
                NewTrade1();
                tradeTimerActive1 = false;
                yield break;
            }

            // While the trader screen is closed the countdown text is not updated, so passes drop
            // to every five seconds.
            if (UIManager.traderOpen == false)
            {
                yield return traderRefreshTimer5;
            }
            else
            {
                yield return traderRefreshTimer1;
            }
        }
    }

    /// <summary>
    /// Same cooldown as NewTradeTimer1, for slot 2, using tradeStartTime2 and NewTrade2.
    /// </summary>
    public IEnumerator NewTradeTimer2()
    {
        tradeTimerActive2 = true;

        while (true)
        {
            timeRemaining2 = tradeStartTime2 - DateTime.Now;

            if (timeRemaining2.Ticks > 0 && UIManager.traderOpen == true)
            {
                timeRemaining2Display.text = "" + new DateTime(timeRemaining2.Ticks).ToString("HH:mm:ss");
            }

            if (DateTime.Now > tradeStartTime2)
            {
                tradePanelCover2.SetActive(false);
                tradePanel2.SetActive(true);
                if (animal[randomAnimal2].count < tradeCount2)
                {
                            scienceButton2.interactable = false;
                            cashButton2.interactable = false;

                        }
                        else
                        {
                            scienceButton2.interactable = true;
                            cashButton2.interactable = true;

                }
                NewTrade2();
                tradeTimerActive2 = false;
                yield break;
            }

            if (UIManager.traderOpen == false)
            {
                yield return traderRefreshTimer5;
            }
            else
            {
                yield return traderRefreshTimer1;
            }
        }
    }

    /// <summary>
    /// Same cooldown as NewTradeTimer1, for slot 3, using tradeStartTime3 and NewTrade3.
    /// </summary>
    public IEnumerator NewTradeTimer3()
    {
        tradeTimerActive3 = true;

        while (true)
        {
            timeRemaining3 = tradeStartTime3 - DateTime.Now;

            if (timeRemaining3.Ticks > 0 && UIManager.traderOpen == true)
            {
                timeRemaining3Display.text = "" + new DateTime(timeRemaining3.Ticks).ToString("HH:mm:ss");
            }

            if (DateTime.Now > tradeStartTime3)
            {
                tradePanelCover3.SetActive(false);
                tradePanel3.SetActive(true);
                if (animal[randomAnimal3].count < tradeCount3)
                {
                            scienceButton3.interactable = false;
                            cashButton3.interactable = false;

                        }
                        else
                        {
                            scienceButton3.interactable = true;
                            cashButton3.interactable = true;

                }
                NewTrade3();
                tradeTimerActive3 = false;
                yield break;
            }

            if (UIManager.traderOpen == false)
            {
                yield return traderRefreshTimer5;
            }
            else
            {
                yield return traderRefreshTimer1;
            }
        }
    }


    /// <summary>
    /// Rolls a fresh offer for slot 1 and writes it to the UI. The species is drawn from a window
    /// of recently owned ones. A base count grows about 1.58 times per species further back, is
    /// damped in bands, scaled by a random tier and rounded. The tier also sets the science reward,
    /// and the cash reward comes from the species' sell price.
    /// </summary>
    public void NewTrade1()
    {

        tradeActive1 = true;
        // Random.Range with ints excludes its upper bound. With speciesOwned = 20 the index is
        // 6..17, a window of 12; with 10 species it is 0..7. The two highest indices are never
        // offered.
        if (Stats.speciesOwned > 14)
        {
            randomAnimal1 = UnityEngine.Random.Range((Stats.speciesOwned - 14), (Stats.speciesOwned - 2));
        }
        else
        {
            randomAnimal1 = UnityEngine.Random.Range(0, (Stats.speciesOwned - 2));
        }

        // The base count is 100^((speciesOwned - 1 - index)/10 + 1.1), which equals 10^(2.2 + d/5)
        // where d is the distance back from the last species. Example: 20 owned and index 6 give d
        // = 13, exponent 2.4 and about 63,096. Index 17 gives d = 2, 100^1.3 and about 398.
        dif3_1Fix = Mathf.Pow(100, ((Stats.speciesOwned - 1 - randomAnimal1) / 10f) + 1.1f);

        // Larger base values are damped more. Values below 5,000 are unchanged, then the
        // multiplier steps through 0.85, 0.7, 0.6, 0.5 and 0.4, and is 0.3 from 100,000 up.
        // Example: 63,096 falls in 50,000 to 75,000, so dif3_1 is about 31,548.
        if (dif3_1Fix >= 5000 && dif3_1Fix < 10000)
        {
            dif3_1 = dif3_1Fix * .85f;
        }
        else if (dif3_1Fix >= 10000 && dif3_1Fix < 25000)
        {
            dif3_1 = dif3_1Fix * .7f;
        }
        else if (dif3_1Fix >= 25000 && dif3_1Fix < 50000)
        {
            dif3_1 = dif3_1Fix * .6f;
        }
        else if (dif3_1Fix >= 50000 && dif3_1Fix < 75000)
        {
            dif3_1 = dif3_1Fix * .5f;
        }
        else if (dif3_1Fix >= 75000 && dif3_1Fix < 100000)
        {
            dif3_1 = dif3_1Fix * .4f;
        }
        else if (dif3_1Fix >= 100000)
        {
            dif3_1 = dif3_1Fix * .3f;
        }
        else
        {
            dif3_1 = dif3_1Fix;
        }

        // Tier values around dif3_1: tier 1 asks for 60% of it and tier 5 for 140%.
        dif1_1 = dif3_1 * .6f;
        dif2_1 = dif3_1 * .8f;
        dif4_1 = dif3_1 * 1.2f;
        dif5_1 = dif3_1 * 1.4f;

        // Range(1, 6) returns 1 to 5, and the final else below handles 5.
        randomDif1 = UnityEngine.Random.Range(1, 6);

        // Each tier rounds its count to thousands at 10,000 or more, to hundreds from 1,000, and
        // to tens below that. Example: dif3_1 = 31,548 at tier 1 gives 18,928.8, RoundToInt(18.93)
        // = 19, so the count is 19,000. The science reward is 2, 4, 6, 8 or 9 by tier, plus
        // Build.tradeGemPermBoost.
        if (randomDif1 == 1)
        {
            if (dif1_1 >= 10000)
            {
                tradeCount1 = (Mathf.RoundToInt(dif1_1 / 1000)) * 1000;
            }
            else if (dif1_1 >= 1000)
            {
                tradeCount1 = (Mathf.RoundToInt(dif1_1 / 100)) * 100;
            }
            else
            {
                tradeCount1 = (Mathf.RoundToInt(dif1_1 / 10)) * 10;
            }

            scienceReward1 = 2 + Build.tradeGemPermBoost;

        }
        else if (randomDif1 == 2)
        {
            if (dif2_1 >= 10000)
            {
                tradeCount1 = (Mathf.RoundToInt(dif2_1 / 1000)) * 1000;
            }
            else if (dif2_1 >= 1000)
            {
                tradeCount1 = (Mathf.RoundToInt(dif2_1 / 100)) * 100;
            }
            else
            {
                tradeCount1 = (Mathf.RoundToInt(dif2_1 / 10)) * 10;
            }

            scienceReward1 = 4 + Build.tradeGemPermBoost;
        }
        else if (randomDif1 == 3)
        {
            if (dif3_1 >= 10000)
            {
                tradeCount1 = (Mathf.RoundToInt(dif3_1 / 1000)) * 1000;
            }
            else if (dif3_1 >= 1000)
            {
                tradeCount1 = (Mathf.RoundToInt(dif3_1 / 100)) * 100;
            }
            else
            {
                tradeCount1 = (Mathf.RoundToInt(dif3_1 / 10)) * 10;
            }

            scienceReward1 = 6 + Build.tradeGemPermBoost;
        }
        else if (randomDif1 == 4)
        {
            if (dif4_1 >= 10000)
            {
                tradeCount1 = (Mathf.RoundToInt(dif4_1 / 1000)) * 1000;
            }
            else if (dif4_1 >= 1000)
            {
                tradeCount1 = (Mathf.RoundToInt(dif4_1 / 100)) * 100;
            }
            else
            {
                tradeCount1 = (Mathf.RoundToInt(dif4_1 / 10)) * 10;
            }

            scienceReward1 = 8 + Build.tradeGemPermBoost;
        }
        else
        {
            if (dif5_1 >= 10000)
            {
                tradeCount1 = (Mathf.RoundToInt(dif5_1 / 1000)) * 1000;
            }
            else if (dif5_1 >= 1000)
            {
                tradeCount1 = (Mathf.RoundToInt(dif5_1 / 100)) * 100;
            }
            else
            {
                tradeCount1 = (Mathf.RoundToInt(dif5_1 / 10)) * 10;
            }

            scienceReward1 = 9 + Build.tradeGemPermBoost;
        }

        // Cash reward = sellPrice / BuyMultiplier.buyMultiplier × count ×
        // Build.tradeCashPermBoost. It is stored when the offer is rolled, so later changes to
        // those inputs do not alter an offer already shown.
        cashReward1 = (((animal[randomAnimal1].sellPrice / BuyMultiplier.buyMultiplier) * tradeCount1) * Build.tradeCashPermBoost);

        scienceReward1Display.text = "" + scienceReward1;
        cashReward1Display.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cashReward1, false, false);
        tradeCount1Display.text = "" + tradeCount1.ToString("#,###0");
        currentCount1Display.text = "" + animal[randomAnimal1].count.ToString("#,###0") + " /";
        animalName1Display.text = "" + animal[randomAnimal1].animalName;

        myImageComponent1.sprite = animalSprite[randomAnimal1];

    }

    /// <summary>
    /// Pays slot 1 in cash. Precondition: the owned count is at least tradeCount1, which the UI
    /// updates reflect by enabling the reward buttons only then; the subtraction itself does not
    /// check.
    /// </summary>
    public void MoneyReward1()
    {
        Money.cash += cashReward1;

        animal[randomAnimal1].count = animal[randomAnimal1].count - tradeCount1;
        // The population changed, so the birth and death rates are recomputed.
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();

        tradeCompleteTime1 = DateTime.Now;
        tradeStartTime1 = tradeCompleteTime1.AddHours(2);
        tradePanelCover1.SetActive(true);
        tradePanel1.SetActive(false);
        tradeActive1 = false;
        Stats.tradeCount++;
        Stats.tradeCash += cashReward1;

        // Starts the cooldown; tradeTimerActive1 is set inside the coroutine.
        StartCoroutine("NewTradeTimer1");
        achievements.TradeCountAchievementCheck();
        TradeUIUpdatesOnce();
        // The sentinel is set last because the subtraction above needed the real count.
        tradeCount1 = 1000000000;

    }

    /// <summary>
    /// Science alternative to MoneyReward1. It adds the tier's science reward rounded to an int and
    /// refreshes the gem display through money.GemUpdate. It then takes the animals and starts the
    /// same cooldown. Stats.tradeGems records the same rounded amount.
    /// </summary>
    public void ScienceReward1()
    {
        Money.science += Mathf.RoundToInt(scienceReward1);
        money.GemUpdate();

        animal[randomAnimal1].count = animal[randomAnimal1].count - tradeCount1;
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();

        tradeCompleteTime1 = DateTime.Now;
        tradeStartTime1 = tradeCompleteTime1.AddHours(2);
        tradePanelCover1.SetActive(true);
        tradePanel1.SetActive(false);
        tradeActive1 = false;
        Stats.tradeCount++;
        Stats.tradeGems += Mathf.RoundToInt(scienceReward1);


        StartCoroutine("NewTradeTimer1");
        achievements.TradeCountAchievementCheck();
        TradeUIUpdatesOnce();
        tradeCount1 = 1000000000;

    }

    /// <summary>
    /// Redraws slot 1 from the stored offer fields without rolling a new one, unlike NewTrade1.
    /// Button states are left to the UI update methods.
    /// </summary>
    public void TraderUIUpdate()
    {


        scienceReward1Display.text = "" + scienceReward1;
        cashReward1Display.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cashReward1, false, false);
        tradeCount1Display.text = "" + tradeCount1.ToString("#,###0");
        currentCount1Display.text = "" + animal[randomAnimal1].count.ToString("#,###0") + " /";
        animalName1Display.text = "" + animal[randomAnimal1].animalName;

        myImageComponent1.sprite = animalSprite[randomAnimal1];
    }

    /// <summary>
    /// Slot 2 counterpart of TraderUIUpdate, redrawing from stored fields without a reroll.
    /// </summary>
    public void TraderUIUpdate2()
    {


        scienceReward2Display.text = "" + scienceReward2;
        cashReward2Display.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cashReward2, false, false);
        tradeCount2Display.text = "" + tradeCount2.ToString("#,###0");
        currentCount2Display.text = "" + animal[randomAnimal2].count.ToString("#,###0") + " /";
        animalName2Display.text = "" + animal[randomAnimal2].animalName;

        myImageComponent2.sprite = animalSprite[randomAnimal2];
    }

    /// <summary>
    /// Slot 3 counterpart of TraderUIUpdate, redrawing from stored fields without a reroll.
    /// </summary>
    public void TraderUIUpdate3()
    {


        scienceReward3Display.text = "" + scienceReward3;
        cashReward3Display.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cashReward3, false, false);
        tradeCount3Display.text = "" + tradeCount3.ToString("#,###0");
        currentCount3Display.text = "" + animal[randomAnimal3].count.ToString("#,###0") + " /";
        animalName3Display.text = "" + animal[randomAnimal3].animalName;

        myImageComponent3.sprite = animalSprite[randomAnimal3];
    }

    /// <summary>
    /// Buys slot 2 for 1,000,000 cash. The deduction does not check the balance; the UI updates
    /// disable tradeUnlock2Button below 1,000,000. It then rolls slot 2's first offer and refreshes
    /// the UI once.
    /// </summary>
    public void UnlockTrade2()
    {
        Money.cash -= 1000000;

        tradeUnlock2.SetActive(false);

        trade2Unlocked = true;

        tradePanel3.SetActive(true);

        NewTrade2();
        TradeUIUpdatesOnce();
    }

    /// <summary>
    /// Buys slot 3 for 1,000,000,000 cash with no balance check here, then rolls its first offer
    /// and refreshes the UI once.
    /// </summary>
    public void UnlockTrade3()
    {
        Money.cash -= 1000000000;
        tradeUnlock3.SetActive(false);

        trade3Unlocked = true;

        NewTrade3();

        TradeUIUpdatesOnce();
    }

    /// <summary>
    /// Same roll as NewTrade1, writing slot 2's fields and UI. The index window, base formula,
    /// bands, tiers, rounding and rewards are identical.
    /// </summary>
    public void NewTrade2()
    {
        tradeActive2 = true;
        if (Stats.speciesOwned > 14)
        {
            randomAnimal2 = UnityEngine.Random.Range((Stats.speciesOwned - 14), (Stats.speciesOwned - 2));
        }
        else
        {
            randomAnimal2 = UnityEngine.Random.Range(0, (Stats.speciesOwned - 2));
        }

        dif3_2Fix = Mathf.Pow(100, ((Stats.speciesOwned - 1 - randomAnimal2) / 10f) + 1.1f);

        if (dif3_2Fix >= 5000 && dif3_2Fix < 10000)
        {
            dif3_2 = dif3_2Fix * .85f;
        }
        else if (dif3_2Fix >= 10000 && dif3_2Fix < 25000)
        {
            dif3_2 = dif3_2Fix * .7f;
        }
        else if (dif3_2Fix >= 25000 && dif3_2Fix < 50000)
        {
            dif3_2 = dif3_2Fix * .6f;
        }
        else if (dif3_2Fix >= 50000 && dif3_2Fix < 75000)
        {
            dif3_2 = dif3_2Fix * .5f;
        }
        else if (dif3_2Fix >= 75000 && dif3_2Fix < 100000)
        {
            dif3_2 = dif3_2Fix * .4f;
        }
        else if (dif3_2Fix >= 100000)
        {
            dif3_2 = dif3_2Fix * .3f;
        }
        else
        {
            dif3_2 = dif3_2Fix;
        }

        dif1_2 = dif3_2 * .6f;
        dif2_2 = dif3_2 * .8f;
        dif4_2 = dif3_2 * 1.2f;
        dif5_2 = dif3_2 * 1.4f;

        randomDif2 = UnityEngine.Random.Range(1, 6);

        if (randomDif2 == 1)
        {
            if (dif1_2 >= 10000)
            {
                tradeCount2 = (Mathf.RoundToInt(dif1_2 / 1000)) * 1000;
            }
            else if (dif1_2 >= 1000)
            {
                tradeCount2 = (Mathf.RoundToInt(dif1_2 / 100)) * 100;
            }
            else
            {
                tradeCount2 = (Mathf.RoundToInt(dif1_2 / 10)) * 10;
            }

            scienceReward2 = 2 + Build.tradeGemPermBoost;
        }
        else if (randomDif2 == 2)
        {
            if (dif2_2 >= 10000)
            {
                tradeCount2 = (Mathf.RoundToInt(dif2_2 / 1000)) * 1000;
            }
            else if (dif2_2 >= 1000)
            {
                tradeCount2 = (Mathf.RoundToInt(dif2_2 / 100)) * 100;
            }
            else
            {
                tradeCount2 = (Mathf.RoundToInt(dif2_2 / 10)) * 10;
            }

            scienceReward2 = 4 + Build.tradeGemPermBoost;
        }
        else if (randomDif2 == 3)
        {
            if (dif3_2 >= 10000)
            {
                tradeCount2 = (Mathf.RoundToInt(dif3_2 / 1000)) * 1000;
            }
            else if (dif3_2 >= 1000)
            {
                tradeCount2 = (Mathf.RoundToInt(dif3_2 / 100)) * 100;
            }
            else
            {
                tradeCount2 = (Mathf.RoundToInt(dif3_2 / 10)) * 10;
            }

            scienceReward2 = 6 + Build.tradeGemPermBoost;
        }
        else if (randomDif2 == 4)
        {
            if (dif4_2 >= 10000)
            {
                tradeCount2 = (Mathf.RoundToInt(dif4_2 / 1000)) * 1000;
            }
            else if (dif4_2 >= 1000)
            {
                tradeCount2 = (Mathf.RoundToInt(dif4_2 / 100)) * 100;
            }
            else
            {
                tradeCount2 = (Mathf.RoundToInt(dif4_2 / 10)) * 10;
            }

            scienceReward2 = 8 + Build.tradeGemPermBoost;
        }
        else
        {
            if (dif5_2 >= 10000)
            {
                tradeCount2 = (Mathf.RoundToInt(dif5_2 / 1000)) * 1000;
            }
            else if (dif5_2 >= 1000)
            {
                tradeCount2 = (Mathf.RoundToInt(dif5_2 / 100)) * 100;
            }
            else
            {
                tradeCount2 = (Mathf.RoundToInt(dif5_2 / 10)) * 10;
            }

            scienceReward2 = 9 + Build.tradeGemPermBoost;
        }

        cashReward2 = (((animal[randomAnimal2].sellPrice / BuyMultiplier.buyMultiplier) * tradeCount2) * Build.tradeCashPermBoost);

        scienceReward2Display.text = "" + scienceReward2;
        cashReward2Display.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cashReward2, false, false);
        tradeCount2Display.text = "" + tradeCount2.ToString("#,###0");
        currentCount2Display.text = "" + animal[randomAnimal2].count.ToString("#,###0") + " /";
        animalName2Display.text = "" + animal[randomAnimal2].animalName;

        myImageComponent2.sprite = animalSprite[randomAnimal2];
    }

    /// <summary>
    /// Slot 2 version of MoneyReward1, in the same order: pay, remove tradeCount2 animals, refresh
    /// rates, start the two-hour cooldown, record stats, then set the sentinel.
    /// </summary>
    public void MoneyReward2()
    {
        Money.cash += cashReward2;

        animal[randomAnimal2].count = animal[randomAnimal2].count - tradeCount2;
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();

        tradeCompleteTime2 = DateTime.Now;
        tradeStartTime2 = tradeCompleteTime2.AddHours(2);
        tradePanelCover2.SetActive(true);
        tradePanel2.SetActive(false);
        tradeActive2 = false;
        Stats.tradeCount++;
        Stats.tradeCash += cashReward2;

        StartCoroutine("NewTradeTimer2");
        achievements.TradeCountAchievementCheck();
        TradeUIUpdatesOnce();
        tradeCount2 = 1000000000;

    }

    /// <summary>
    /// Slot 2 version of ScienceReward1: adds the rounded science reward, takes the animals, starts
    /// the cooldown and sets the sentinel last.
    /// </summary>
    public void ScienceReward2()
    {
        Money.science += Mathf.RoundToInt(scienceReward2);
        money.GemUpdate();

        animal[randomAnimal2].count = animal[randomAnimal2].count - tradeCount2;
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();

        tradeCompleteTime2 = DateTime.Now;
        tradeStartTime2 = tradeCompleteTime2.AddHours(2);
        tradePanelCover2.SetActive(true);
        tradePanel2.SetActive(false);
        tradeActive2 = false;
        Stats.tradeCount++;
        Stats.tradeGems += Mathf.RoundToInt(scienceReward2);

        StartCoroutine("NewTradeTimer2");
        achievements.TradeCountAchievementCheck();
        TradeUIUpdatesOnce();
        tradeCount2 = 1000000000;

    }

    /// <summary>
    /// Same roll as NewTrade1, writing slot 3's fields and UI with identical formulas.
    /// </summary>
    public void NewTrade3()
    {
        tradeActive3 = true;
        if (Stats.speciesOwned > 14)
        {
            randomAnimal3 = UnityEngine.Random.Range((Stats.speciesOwned - 14), (Stats.speciesOwned - 2));
        }
        else
        {
            randomAnimal3 = UnityEngine.Random.Range(0, (Stats.speciesOwned - 2));
        }

        dif3_3Fix = Mathf.Pow(100, ((Stats.speciesOwned - 1 - randomAnimal3) / 10f) + 1.1f);

        if(dif3_3Fix >= 5000 && dif3_3Fix < 10000)
        {
            dif3_3 = dif3_3Fix * .85f;
        }
        else if(dif3_3Fix >= 10000 && dif3_3Fix < 25000)
        {
            dif3_3 = dif3_3Fix * .7f;
        }
        else if (dif3_3Fix >= 25000 && dif3_3Fix < 50000)
        {
            dif3_3 = dif3_3Fix * .6f;
        }
        else if (dif3_3Fix >= 50000 && dif3_3Fix < 75000)
        {
            dif3_3 = dif3_3Fix * .5f;
        }
        else if (dif3_3Fix >= 75000 && dif3_3Fix < 100000)
        {
            dif3_3 = dif3_3Fix * .4f;
        }
        else if (dif3_3Fix >= 100000)
        {
            dif3_3 = dif3_3Fix * .3f;
        }
        else
        {
            dif3_3 = dif3_3Fix;
        }

        dif1_3 = dif3_3 * .6f;  
        dif2_3 = dif3_3 * .8f;  
        dif4_3 = dif3_3 * 1.2f;
        dif5_3 = dif3_3 * 1.4f;

        randomDif3 = UnityEngine.Random.Range(1, 6);

        if (randomDif3 == 1)
        {
            if (dif1_3 >= 10000)
            {
                tradeCount3 = (Mathf.RoundToInt(dif1_3 / 1000)) * 1000;
            }
            else if (dif1_3 >= 1000)
            {
                tradeCount3 = (Mathf.RoundToInt(dif1_3 / 100)) * 100;
            }
            else
            {
                tradeCount3 = (Mathf.RoundToInt(dif1_3 / 10)) * 10;
            }

            scienceReward3 = 2 + Build.tradeGemPermBoost;
        }
        else if (randomDif3 == 2)
        {
            if (dif2_3 >= 10000)
            {
                tradeCount3 = (Mathf.RoundToInt(dif2_3 / 1000)) * 1000;
            }
            else if (dif2_3 >= 1000)
            {
                tradeCount3 = (Mathf.RoundToInt(dif2_3 / 100)) * 100;
            }
            else
            {
                tradeCount3 = (Mathf.RoundToInt(dif2_3 / 10)) * 10;
            }

            scienceReward3 = 4 + Build.tradeGemPermBoost;
        }
        else if (randomDif3 == 3)
        {
            if (dif3_3 >= 10000)
            {
                tradeCount3 = (Mathf.RoundToInt(dif3_3 / 1000)) * 1000;
            }
            else if (dif3_3 >= 1000)
            {
                tradeCount3 = (Mathf.RoundToInt(dif3_3 / 100)) * 100;
            }
            else
            {
                tradeCount3 = (Mathf.RoundToInt(dif3_3 / 10)) * 10;
            }

            scienceReward3 = 6 + Build.tradeGemPermBoost;
        }
        else if (randomDif3 == 4)
        {
            if (dif4_3 >= 10000)
            {
                tradeCount3 = (Mathf.RoundToInt(dif4_3 / 1000)) * 1000;
            }
            else if (dif4_3 >= 1000)
            {
                tradeCount3 = (Mathf.RoundToInt(dif4_3 / 100)) * 100;
            }
            else
            {
                tradeCount3 = (Mathf.RoundToInt(dif4_3 / 10)) * 10;
            }

            scienceReward3 = 8 + Build.tradeGemPermBoost;
        }
        else
        {
            if (dif5_3 >= 10000)
            {
                tradeCount3 = (Mathf.RoundToInt(dif5_3 / 1000)) * 1000;
            }
            else if (dif5_3 >= 1000)
            {
                tradeCount3 = (Mathf.RoundToInt(dif5_3 / 100)) * 100;
            }
            else
            {
                tradeCount3 = (Mathf.RoundToInt(dif5_3 / 10)) * 10;
            }

            scienceReward3 = 9 + Build.tradeGemPermBoost;
        }

        cashReward3 = (((animal[randomAnimal3].sellPrice / BuyMultiplier.buyMultiplier) * tradeCount3) * Build.tradeCashPermBoost);

        scienceReward3Display.text = "" + scienceReward3;
        cashReward3Display.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cashReward3, false, false);
        tradeCount3Display.text = "" + tradeCount3.ToString("#,###0");
        currentCount3Display.text = "" + animal[randomAnimal3].count.ToString("#,###0") + " /";
        animalName3Display.text = "" + animal[randomAnimal3].animalName;

        myImageComponent3.sprite = animalSprite[randomAnimal3];
    }

    /// <summary>
    /// Slot 3 version of MoneyReward1. The subtraction of tradeCount3 must precede the sentinel
    /// written at the end.
    /// </summary>
    public void MoneyReward3()
    {
        Money.cash += cashReward3;

        animal[randomAnimal3].count = animal[randomAnimal3].count - tradeCount3;
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();

        tradeCompleteTime3 = DateTime.Now;
        tradeStartTime3 = tradeCompleteTime3.AddHours(2);
        tradePanelCover3.SetActive(true);
        tradePanel3.SetActive(false);
        tradeActive3 = false;
        Stats.tradeCount++;
        Stats.tradeCash += cashReward3;

        StartCoroutine("NewTradeTimer3");
        achievements.TradeCountAchievementCheck();
        TradeUIUpdatesOnce();
        tradeCount3 = 1000000000;

    }

    /// <summary>
    /// Slot 3 version of ScienceReward1, recording the rounded science reward in Stats.tradeGems.
    /// </summary>
    public void ScienceReward3()
    {
        Money.science += Mathf.RoundToInt(scienceReward3);
        money.GemUpdate();

        animal[randomAnimal3].count = animal[randomAnimal3].count - tradeCount3;
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();

        tradeCompleteTime3 = DateTime.Now;
        tradeStartTime3 = tradeCompleteTime3.AddHours(2);
        tradePanelCover3.SetActive(true);
        tradePanel3.SetActive(false);
        tradeActive3 = false;
        Stats.tradeCount++;
        Stats.tradeGems += Mathf.RoundToInt(scienceReward3);

        StartCoroutine("NewTradeTimer3");
        achievements.TradeCountAchievementCheck();
        TradeUIUpdatesOnce();
        tradeCount3 = 1000000000;

    }
}
