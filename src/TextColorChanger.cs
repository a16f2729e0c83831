using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Flashes a Text label in the born or dead colour for half a second, then sets it back to
/// standard.
/// </summary>
public class TextColorChanger : MonoBehaviour
{
	public Color standard;
	public Color born;
	public Color dead;
	public Text popText;

	WaitForSeconds colorChangeTime = new WaitForSeconds(0.5f);


	void Start()
	{
		popText = GetComponent<Text>();
	}


	public void TextColorChangerStop() 
	{
		// String-name stops only end coroutines started by name, so callers should start these
		// with StartCoroutine and the method name.
		StopCoroutine("textColorChangerBorn");
		StopCoroutine("textColorChangerDead");
	}


	// This is a coroutine function used for changing the texts color to a certain color
	public IEnumerator textColorChangerBorn()
	{
		popText.color = born;

		yield return colorChangeTime;

		popText.color = standard;

	}


	public IEnumerator textColorChangerDead()
	{
		popText.color = dead;

		yield return colorChangeTime;

		popText.color = standard;

	}

}
