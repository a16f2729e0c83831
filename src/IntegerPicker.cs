/*
 * Copies the configured description string into a UI Text field whenever AchievementDescription is
 * called.
 */
using UnityEngine;
using UnityEngine.UI;

public class IntegerPicker : MonoBehaviour
{
    public Text achievementDescriptionDisplay2;
    public string achievementDescriptionString;

    public void AchievementDescription()
    {
        achievementDescriptionDisplay2.text = string.Empty + achievementDescriptionString;
    }

}
