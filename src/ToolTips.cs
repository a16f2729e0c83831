/*
 * Shows tooltip objects on demand and hides each again after a fixed delay. Each show method
 * activates its tooltip and starts its matching timer coroutine by name, and that coroutine waits
 * and then deactivates the same object. Tooltips 5 to 10 also have stop methods that cancel the
 * named timer and hide the tooltip at once, while tooltips 2 to 4 have none.
 */
using UnityEngine;
using System.Collections;

public class ToolTips : MonoBehaviour
{
	public GameObject toolTip2;
	public GameObject toolTip3;
	public GameObject toolTip4;
	public GameObject toolTip5;
	public GameObject toolTip6;
	public GameObject toolTip7;
	public GameObject toolTip8;
	public GameObject toolTip9;
	public GameObject toolTip10;


	void Start ()
	{
	}


	// Shows first tooltip text for the visitor boost button
	public void VisitorBoostToolTip2()
	{
		toolTip2.SetActive(true);

		// Starting the coroutine by name is what lets StopCoroutine with the same string cancel
		// it. Calling this again within 4 seconds starts a second timer, so the first one hides
		// the tooltip early.
		StartCoroutine("VisitorBoostToolTipTimer2");
	}

	// Shows second tooltip text for the visitor boost button
	public void VisitorBoostToolTip3()
	{
		toolTip3.SetActive(true);

		StartCoroutine("VisitorBoostToolTipTimer3");
	}

	// Shows the third and last tooltip text for the visitor boost button
	public void VisitorBoostToolTip4()
	{
		toolTip4.SetActive(true);

		StartCoroutine("VisitorBoostToolTipTimer4");
	}

	public void ToolTip5()
	{
		toolTip5.SetActive(true);

		StartCoroutine("ToolTipTimer5");
	}

	public void ToolTip6()
	{
		toolTip6.SetActive(true);

		StartCoroutine("ToolTipTimer6");
	}

	public void ToolTip7()
	{
		toolTip7.SetActive(true);

		StartCoroutine("ToolTipTimer7");
	}

	public void ToolTip8()
	{
		toolTip8.SetActive(true);

		StartCoroutine("ToolTipTimer8");
	}

	public void ToolTip9()
	{
		toolTip9.SetActive(true);

		StartCoroutine("ToolTipTimer9");
	}

	public void ToolTip10()
	{
		toolTip10.SetActive(true);

		StartCoroutine("ToolTipTimer10");
	}

	// These coroutines enables you to disable the tooltip after a certain amount of seconds
	public IEnumerator VisitorBoostToolTipTimer2()
	{
		// Waits in scaled game time, so a timeScale of 0 keeps the tooltip open.
		yield return new WaitForSeconds(4);

		toolTip2.SetActive (false);
	}

	public IEnumerator VisitorBoostToolTipTimer3()
	{
		yield return new WaitForSeconds(4);

		toolTip3.SetActive (false);
	}

	public IEnumerator VisitorBoostToolTipTimer4()
	{
		yield return new WaitForSeconds(4);

		toolTip4.SetActive (false);
	}

	public IEnumerator ToolTipTimer5()
	{
		yield return new WaitForSeconds(5);
		
		toolTip5.SetActive (false);
	}

	public IEnumerator ToolTipTimer6()
	{
		yield return new WaitForSeconds(5);
		
		toolTip6.SetActive (false);
	}

	public IEnumerator ToolTipTimer7()
	{
		// Tooltips 7 to 10 stay up 6 seconds, 5 and 6 stay up 5 seconds, and the visitor boost
		// tooltips stay up 4.
		yield return new WaitForSeconds(6);
		
		toolTip7.SetActive (false);
	}

	public IEnumerator ToolTipTimer8()
	{
		yield return new WaitForSeconds(6);
		
		toolTip8.SetActive (false);
	}

	public IEnumerator ToolTipTimer9()
	{
		yield return new WaitForSeconds(6);
		
		toolTip9.SetActive (false);
	}

	public IEnumerator ToolTipTimer10()
	{
		yield return new WaitForSeconds(6);
		
		toolTip10.SetActive (false);
	}

	// These are being used when you need to disable it
	public void ToolTipTimerStop5(){

		// Cancelling first stops a pending timer from hiding the tooltip after it is shown again.
		// The string must match the name passed to StartCoroutine.
		StopCoroutine("ToolTipTimer5");
		toolTip5.SetActive (false);
	}

	public void ToolTipTimerStop6(){
		
		StopCoroutine("ToolTipTimer6");
		toolTip6.SetActive (false);
	}

	public void ToolTipTimerStop7(){
		
		StopCoroutine("ToolTipTimer7");
		toolTip7.SetActive (false);
	}
	
	public void ToolTipTimerStop8(){
		StopCoroutine("ToolTipTimer8");
		toolTip8.SetActive (false);
	}

	public void ToolTipTimerStop9(){
	
		StopCoroutine("ToolTipTimer9");
		toolTip9.SetActive (false);
	}
	
	public void ToolTipTimerStop10(){
		StopCoroutine("ToolTipTimer10");
		// Hides the tooltip even when no timer is running, because stopping a coroutine name that
		// isn't running does nothing.
		toolTip10.SetActive (false);
	}

}
