/*
 * Shows a rewarded video through Unity Ads and pays out only when it finishes. If no ad is ready,
 * or playback fails, a no-internet panel is shown instead. A finished ad either completes the
 * free-gift event or grants a mating boost, and it counts toward Stats.adsCompleted.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAds : MonoBehaviour
{
    public GameObject noInternetPanel;
    public Boosts boosts;
    public Events events;

    public void ShowRewardedAd()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // The result arrives later through HandleShowResult, not as a return value.
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
        else
        {
            noInternetPanel.SetActive(true);
            // Moving the panel to the last sibling draws it above the other UI elements under the
            // same parent.
            noInternetPanel.transform.SetAsLastSibling();
        }
    }

    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                {

                    // The free-gift flag decides which reward a finished ad pays; only one of the
                    // two is granted.
                    if (events.freeGiftAd)
                    {
                        events.freeGiftAdSignChange();
                    }
                    else
                    {
                        boosts.MatingBoost();
                    }
                    Stats.adsCompleted++;

                    break;
                }
            // A skipped ad gives no reward and is not counted.
            case ShowResult.Skipped:
                {

                    break;
                }
            case ShowResult.Failed:
                {
                    noInternetPanel.SetActive(true);

                    break;
                }
        }
    }
}
