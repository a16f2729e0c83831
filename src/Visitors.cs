using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class Visitors : MonoBehaviour
{
    public Text VisitorsDisplay;
    public Text VisitorsDisplay2;
    public WaitForSeconds visitorIncomeRefresh = new WaitForSeconds(0.1f);

    public static float visitors, visitorsBonus, visitorIncome, visitorIncomeBonus, visitorIncomeTotal, incomePerSec;

    public static float visitorsBoost;

    //Permanent boosts that multiply visitors by a certain percentage
    public static float visitorsMultiplyBonus;
    /// <summary>
    /// Acts as a multiplier, so 1 is neutral and 0 gives no income.
    /// </summary>
    public static float visitorIncomeMultiplier;

    public void Start()
    {

    }

    public void VisitorUIUpdate()
    {
        //Calculates the initial number of visitors, then adds the visitors bonus to it.
        //The result is then modified by the visitors boost and finally multiplied by the permanent multiplier bonus
        visitors = Mathf.Round((Mathf.Pow(Stats.speciesOwned, 2.53f) + visitorsBonus) * visitorsBoost * visitorsMultiplyBonus);


        string visitorsText;

        //Visitors will be displayed as a shortened string if they get too big
        if (visitors >= 1000000000000000000000000000000000f)
        {
            visitorsText = (visitors / 1000000000000000000000000000000000f).ToString("f3") + " D";
        }
        else if (visitors >= 1000000000000000000000000000000f)
        {
            visitorsText = (visitors / 1000000000000000000000000000000f).ToString("f3") + " N";
        }
        else if (visitors >= 1000000000000000000000000000f)
        {
            visitorsText = (visitors / 1000000000000000000000000000f).ToString("f3") + " O";
        }
        else if (visitors >= 1000000000000000000000000f)
        {
            visitorsText = (visitors / 1000000000000000000000000f).ToString("f3") + " S";
        }
        else if (visitors >= 1000000000000000000000f)
        {
            visitorsText = (visitors / 1000000000000000000000f).ToString("f3") + " s";
        }
        else if (visitors >= 1000000000000000000f)
        {
            visitorsText = (visitors / 1000000000000000000f).ToString("f3") + " Q";
        }
        else if (visitors >= 1000000000000000f)
        {
            visitorsText = (visitors / 1000000000000000f).ToString("f3") + " q";
        }
        else if (visitors >= 1000000000000f)
        {
            visitorsText = (visitors / 1000000000000f).ToString("f3") + " Tri";
        }
        else if (visitors >= 1000000000f)
        {
            visitorsText = (visitors / 1000000000f).ToString("f3") + " Bil";
        }
        else if (visitors >= 1000000f)
        {
            visitorsText = (visitors / 1000000f).ToString("f3") + " Mil";
        }
        else if (visitors >= 1000f)
        {
            visitorsText = "" + visitors.ToString("#,###0");
        }
        else
        {
            visitorsText = "" + visitors.ToString("#,###0");
        }

        VisitorsDisplay.text = "" + visitorsText;

        visitorIncomeTotal = (visitorIncome + visitorIncomeBonus) * visitorIncomeMultiplier;

        // Automph credits this stored value, so it changes only when VisitorUIUpdate runs again.
        incomePerSec = visitors * visitorIncomeTotal;

        VisitorsDisplay2.text = "$" + NumberConverter.Instance.GetNumberIntoString(incomePerSec, false, false) + " /sec";
    }

    public void Automph()
    {
        // One tenth per tick pairs with the 0.1 s wait, so cash grows at incomePerSec each second.
        // Change both together.
        Money.cash += incomePerSec / 10;
        Stats.visitorsTotalIncome += incomePerSec / 10;
    }

    public IEnumerator AutoTick()
    {
        while (true)
        {
            Automph();
            // A single WaitForSeconds is reused for every tick instead of a new one each time.
            yield return visitorIncomeRefresh;
        }
    }

    public void VisitorRestart()
    {
        // Only one AutoTick loop credits income: a running one is stopped before the new one starts.
        StopCoroutine("AutoTick");
        StartCoroutine("AutoTick");
    }
}
