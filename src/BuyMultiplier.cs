/*
 * Sets the shared purchase quantity from a button's value and reprices every owned species to
 * match. Each button instance carries its own buttonValue, and the chosen quantity lives in the
 * static buyMultiplier, which BuySell reads when buying and selling. Repricing covers the first
 * Stats.speciesOwned entries of itemManager, so that array must hold at least that many entries.
 * With the sacrifice toggle on, Stats is notified first and sacrificed species keep their sell
 * price.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyMultiplier : MonoBehaviour
    {

    /// <summary>
    /// Shared by all instances; a buttonValue outside the six handled values leaves it as it was.
    /// </summary>
    public static int buyMultiplier;
    public int buttonValue;
    public ItemManager[] itemManager;
    public static bool buyMultiplierUsed = false;
    public Help help;
    public Stats stats;

    // Use this for initialization
    void Start()
        {

        }


    public void BuyMultiplierButton()
        {

        // Stays false while only the x1 button has been pressed, so the help hook fires on every
        // click until a larger quantity is picked.
        if (buyMultiplierUsed == false)
            {
            help.BuyMultiplierClicked();
            }

        if (buttonValue == 1)
            {
            buyMultiplier = 1;
            }
        else if (buttonValue == 10)
            {
            buyMultiplier = 10;
            buyMultiplierUsed = true;
            }
        else if (buttonValue == 100)
            {
            buyMultiplier = 100;
            buyMultiplierUsed = true;
            }
        else if (buttonValue == 1000)
            {
            buyMultiplier = 1000;
            buyMultiplierUsed = true;
            }
        else if (buttonValue == 10000)
            {
            buyMultiplier = 10000;
            buyMultiplierUsed = true;
            }
        else if (buttonValue == 100000)
            {
            buyMultiplier = 100000;
            buyMultiplierUsed = true;
            }

        if (Stats.sacrificeToggleOn == false)
            {
            for (int i = 0; i <= Stats.speciesOwned - 1; i++)
                {
                // Cost and sell price scale linearly, e.g. baseCost 50 at x10 with a sell boost of
                // 1 gives cost 500 and sellPrice 400.
                itemManager[i].cost = buyMultiplier * itemManager[i].baseCost;
                itemManager[i].sellPrice = (itemManager[i].cost * 0.8f) * Build.sellPricePermBoost;
                itemManager[i].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(itemManager[i].cost, false, false);
                itemManager[i].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(itemManager[i].sellPrice, false, false);
                }
            }
        else
            {
            stats.SacrificeBuyMultiplierChange();
            for (int i = 0; i <= Stats.speciesOwned - 1; i++)
                {
                itemManager[i].cost = buyMultiplier * itemManager[i].baseCost;
                itemManager[i].costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(itemManager[i].cost, false, false);
                if (itemManager[i].sacrificeEnabled == false)
                    {
                    itemManager[i].sellPrice = (itemManager[i].cost * 0.8f) * Build.sellPricePermBoost;
                    itemManager[i].sellPriceDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(itemManager[i].sellPrice, false, false);
                    }
                }
            }

        }
        
    }
