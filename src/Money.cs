/*
 * Holds the global static cash and gem balances. A coroutine redraws the cash text every 0.1
 * seconds, while the gem text changes only when GemUpdate is called, for example after an in-app
 * purchase.
 */
using UnityEngine;
using System.Collections;
using CompleteProject;
using UnityEngine.UI;

public class Money : MonoBehaviour {

	public Text cashDisplay;
    public Text scienceDisplay;
    public ItemManager[] items;

    public static float cash;
    public static int science;
    public WaitForSeconds moneyRefreshTime = new WaitForSeconds(0.1f);

    void Start ()
    {
        StartCoroutine(MoneyFunction());
    }

    public IEnumerator MoneyFunction()
    {
        while(true)
        {
            cashDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(cash, false, false);
            yield return moneyRefreshTime;
            
        }

    }

    public void GemUpdate()
    {
        scienceDisplay.text = string.Empty + science.ToString("#,###0");
    }

}
