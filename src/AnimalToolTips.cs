/*
 * Shows a tooltip of one animal's statistics next to the mouse and keeps it current once a second.
 * AnimalStats reads the animal index from AnimalUpgradeSelector.toolTipInt into the field i,
 * places and flips the tooltip, fills seven stat lines and starts AnimalStatsUpdate. That loop
 * repeats the same calculations for i until ToolTipClose or the next AnimalStats call stops it.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class AnimalToolTips : MonoBehaviour 
{ 
	public string[] stat;
	public GameObject toolTip;
	public RectTransform toolTipTransform, toolTipTextBoxTransform;
	public Text[] statDisplay;
	public ItemManager[] animal;

	public float popPerSec, valuePerSec, totalValue;
	public int i, j;

	public WaitForSeconds toolTipRefreshTimer = new WaitForSeconds(1f);

	public void AnimalStats()
	{
		// Stops any previous refresh first, so that only one loop writes the lines.
		StopCoroutine("AnimalStatsUpdate");
		toolTip.SetActive(false);
		i = AnimalUpgradeSelector.toolTipInt;
		// Even indices, 0 included, open the tooltip to the right of the mouse with its frame
		// turned 180 degrees on Y; odd indices open it to the left. The text box gets the same
		// rotation in both cases.
		if (i == 0 || i % 2 == 0)
		{
			toolTipTransform.transform.position = new Vector2(Input.mousePosition.x + 65f, Input.mousePosition.y - 55f);
			toolTipTransform.transform.eulerAngles = new Vector3(180f, 180f, 0f);
			toolTipTextBoxTransform.transform.eulerAngles = new Vector3(180f, 180f, 0f);
		}
		else
		{
			toolTipTransform.transform.position = new Vector2(Input.mousePosition.x - 65f, Input.mousePosition.y - 55f);
			toolTipTransform.transform.eulerAngles = new Vector3(180f, 0f, 0f);
			toolTipTextBoxTransform.transform.eulerAngles = new Vector3(180f, 180f, 0f);
		}

		if (i == 1)
		{
			toolTipTransform.transform.position = new Vector2(Input.mousePosition.x - 65f, Input.mousePosition.y - 55f);
			toolTipTransform.transform.eulerAngles = new Vector3(180f, 0f, 0f);
			toolTipTextBoxTransform.transform.eulerAngles = new Vector3(180f, 180f, 0f);
		}

		toolTip.SetActive(true);

		// The "#,###0" format adds thousands separators and still prints 0 for zero.
		stat[0] = "Bought: " + animal[i].animalsBought.ToString("#,###0");
		stat[1] = "Sold: " + animal[i].animalsSold.ToString("#,###0");
		stat[2] = "Born: " + animal[i].animalsBorn.ToString("#,###0");
		stat[3] = "Dead: " + animal[i].animalsDead.ToString("#,###0");
		// Net growth from percentage rates, scaled by 2 - matingSpeed. For example, birthRate 50,
		// deathRate 10 and matingSpeed 0.5 give (0.5 - 0.1) * 1.5 = 0.6.
		popPerSec = ((animal[i].birthRate/100)-(animal[i].deathRate/100)) * (1 + (1 - animal[i].matingSpeed));
		stat[4] = "Pop / Sec: " + popPerSec.ToString("f2");
		// Both money figures are divided by BuyMultiplier.buyMultiplier.
		valuePerSec = ((popPerSec * animal[i].sellPrice) / BuyMultiplier.buyMultiplier);
		stat[5] = "Val / Sec: $" + NumberConverter.Instance.GetNumberIntoString(valuePerSec, false);
		totalValue = ((animal[i].count * animal[i].sellPrice) / BuyMultiplier.buyMultiplier);
		stat[6] = "Value: $" + NumberConverter.Instance.GetNumberIntoString(totalValue, false);
		// stat and statDisplay each need at least seven entries.
		for (j = 0; j <= 6; j++)
		{
			statDisplay[j].text = stat[j];
		}

		StartCoroutine("AnimalStatsUpdate");
	}

	public IEnumerator AnimalStatsUpdate()
	{
		while (true)
		{
			// Waits before the first refresh because AnimalStats has just filled the lines. The
			// loop reads the field i on every pass, so a later change to i moves the tooltip to
			// another animal.
			yield return toolTipRefreshTimer;

			stat[0] = "Bought: " + animal[i].animalsBought.ToString("#,###0");
			stat[1] = "Sold: " + animal[i].animalsSold.ToString("#,###0");
			stat[2] = "Born: " + animal[i].animalsBorn.ToString("#,###0");
			stat[3] = "Dead: " + animal[i].animalsDead.ToString("#,###0");
			popPerSec = ((animal[i].birthRate/100)-(animal[i].deathRate/100)) * (1 + (1 - animal[i].matingSpeed));
			stat[4] = "Pop / Sec: " + popPerSec.ToString("f2");
			valuePerSec = ((popPerSec * animal[i].sellPrice) / BuyMultiplier.buyMultiplier);
			stat[5] = "Val / Sec: $" + NumberConverter.Instance.GetNumberIntoString(valuePerSec, false);
			totalValue = ((animal[i].count * animal[i].sellPrice) / BuyMultiplier.buyMultiplier);
			stat[6] = "Value: $" + NumberConverter.Instance.GetNumberIntoString(totalValue, false);
			for (j = 0; j <= 6; j++)
			{
				statDisplay[j].text = stat[j];
			}
		}
	}

	public void ToolTipClose()
	{
		// Stopping the loop before hiding keeps it from writing to a closed tooltip every second.
		StopCoroutine("AnimalStatsUpdate");
		toolTip.SetActive(false);
	}

}
