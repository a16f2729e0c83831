/*
 * Shows and hides the game's UI panels. Each panel pairs an Animator, whose bool parameter plays
 * its show or hide animation, with a GameObject that is activated before showing and switched off
 * by a delayed coroutine after hiding. The *Open methods first call ClickOffFunction to close
 * whichever main panel is flagged open. They then raise the clickOff object and the new panel to
 * the front and start that panel's updates on other components. Static flags record which panel is
 * open and which upgrade slot (uP0 to uP39) is shown, so every instance and other classes share
 * that state.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using Facebook.Unity; 

public class UIManager : MonoBehaviour
{

    //UI panels

    public Animator upgradePanel;
    /// <summary>
    /// Deactivated by DeactivateUpgradePanel 0.25 s after IsHiddenTrue sets the Animator's
    /// "isHidden" parameter; IsHiddenFalse reactivates it before showing.
    /// </summary>
    public GameObject upgradePanel1;

    /// <summary>
    /// Each Animator field is paired with a same-named GameObject ending in 1: the Animator plays
    /// the panel's animation, and the GameObject is the same panel switched active or inactive.
    /// </summary>
    public Animator improvementPanel;
    public GameObject improvementPanel1;
    public Animator openZooPanel;
    public GameObject openZooPanel1;

    public Animator settingsPanel;
    public GameObject settingsPanel1;
    public Animator boostsPanel;
    public GameObject boostsPanel1;
    public Animator openTradingPostPanel;
    public GameObject openTradingPostPanel1;
    public Animator tradingPostPanel;
    public GameObject tradingPostPanel1;

    public Animator freeGiftPanel;
    public GameObject freeGiftPanel1;
    public Animator idlePanel;
    public GameObject idlePanel1;
    public Animator welcomePanel;
    public GameObject welcomePanel1;
    public Animator statsPanel;
    public GameObject statsPanel1;

    public Animator freeGiftAdPanel;
    public GameObject freeGiftAdPanel1;
    public Animator dailyGiftPanel;
    public GameObject dailyGiftPanel1;
    public Animator helpPanel;
    public GameObject helpPanel1;

    public Animator achievementPanel;
    public GameObject achievementPanel1;
    public Animator achievementRewardPanel;
    public GameObject achievementRewardPanel1;

    public Animator gemStorePanel;
    public GameObject gemStorePanel1;

    public Animator animalDonationPanel;
    public GameObject animalDonationPanel1;

    /// <summary>
    /// ClickOffFunction checks these open flags in this order, except upgradesOpen, and closes only
    /// the first one that is true. Because they are static, they are shared by all UIManager
    /// instances.
    /// </summary>
    public static bool improvementsOpen = false;
    public static bool boostsOpen = false;
    public static bool traderOpen = false;
    public static bool achievementsOpen = false;
    public static bool statsOpen = false;
    public static bool settingsOpen = false;
    public static bool upgradesOpen = false;
    public static bool gemStoreOpen = false;
		

    /// <summary>
    /// Activated and moved to the last sibling when a main panel opens, then moved to first sibling
    /// and deactivated by ClickOffFunction; in Unity UI later siblings draw on top, so its place in
    /// the order decides what it covers.
    /// </summary>
    public GameObject clickOff;
	/// <summary>
	/// ImprovementsOpen always resets the improvement panel to show standardUpgradePanel and hide
	/// permUpgradePanel.
	/// </summary>
	public GameObject permUpgradePanel;
	public GameObject standardUpgradePanel;

    /// <summary>
    /// achievementDisplay, topPanel and bottomPanel are raised after each opened panel, so they
    /// stay drawn above it.
    /// </summary>
    public GameObject achievementDisplay;

    public GameObject topPanel;
    public GameObject bottomPanel;

    /// <summary>
    /// ClickOffFunction resets these when achievements close, so the next open starts on the goals
    /// panel.
    /// </summary>
    public GameObject achievementAnimalPanel;
    public GameObject achievementGoalsPanel;

    /// <summary>
    /// Hidden while the improvement, boosts or achievement panel is open and reshown when it
    /// closes; the trader, stats and settings panels leave them as they are.
    /// </summary>
    public GameObject summaryScrollPanel;
    public GameObject buyMultiplier;

    /// <summary>
    /// Reshown on close only while stats.cthulhuActive is true, so closing a panel never shows them
    /// when that mode is off.
    /// </summary>
    public GameObject cthulhuSlider;
    public GameObject cthulhuSacrificeToggle;

    public UIUpdates uiUpdates;
    public AudioUnit audioUnit;
    public Trader trader;
    public Achievements achievements;
    public Stats stats;
    public Help help;
    public Boosts boosts;
    public Events events;

 
    //upgrade check

    public int uPNAME;

    /// <summary>
    /// Upgrade slot flags: IsHiddenFalse sets the one picked by uPNAME without clearing the others,
    /// and IsHiddenTrue clears all forty at once.
    /// </summary>
    public static bool uP0 = false;
    public static bool uP1 = false;
    public static bool uP2 = false;
    public static bool uP3 = false;
    public static bool uP4 = false;
    public static bool uP5 = false;
    public static bool uP6 = false;
    public static bool uP7 = false;
    public static bool uP8 = false;
    public static bool uP9 = false;
    public static bool uP10 = false;
    public static bool uP11 = false;
    public static bool uP12 = false;
    public static bool uP13 = false;
    public static bool uP14 = false;
    public static bool uP15 = false;
    public static bool uP16 = false;
    public static bool uP17 = false;
    public static bool uP18 = false;
    public static bool uP19 = false;
    public static bool uP20 = false;
    public static bool uP21 = false;
    public static bool uP22 = false;
    public static bool uP23 = false;
    public static bool uP24 = false;
    public static bool uP25 = false;
    public static bool uP26 = false;
    public static bool uP27 = false;
    public static bool uP28 = false;
    public static bool uP29 = false;
    public static bool uP30 = false;
    public static bool uP31 = false;
    public static bool uP32 = false;
    public static bool uP33 = false;
    public static bool uP34 = false;
    public static bool uP35 = false;
    public static bool uP36 = false;
    public static bool uP37 = false;
    public static bool uP38 = false;
    public static bool uP39 = false;


    //UI panel opening methods

    public void ImprovementsOpen()
    {
        // Works as a toggle: when the panel is already flagged open, the else branch only closes
        // it.
        if (improvementsOpen == false)
        {
            // Cancels a DeactivateImprovementPanel still pending from a close less than 0.5 s ago;
            // otherwise it would switch the panel off right after reopening. The string overload
            // only stops coroutines started by name, which is how panelIsHiddenTrue starts it.
            StopCoroutine("DeactivateImprovementPanel");
            // Closes any other open panel first. ClickOffFunction also plays clip 2 and
            // deactivates clickOff even when nothing was open, which is why clickOff is
            // reactivated next.
            ClickOffFunction();
            clickOff.SetActive(true);
            // The order of SetAsLastSibling calls sets the final stacking: clickOff, then the
            // panel, then achievementDisplay, topPanel and bottomPanel, with bottomPanel drawn
            // frontmost.
            clickOff.transform.SetAsLastSibling(); 
            improvementsOpen = true;
            improvementPanel1.SetActive(true);
			permUpgradePanel.SetActive (false);
			standardUpgradePanel.SetActive (true);
            improvementPanel1.transform.SetAsLastSibling();
            panelIsHiddenFalse();
            // Started here and stopped in ClickOffFunction's improvements branch; the two must
            // stay paired.
            uiUpdates.StartImprovementUIUpdate();
            achievementDisplay.transform.SetAsLastSibling();
            topPanel.transform.SetAsLastSibling();
            bottomPanel.transform.SetAsLastSibling();
            // Plays after the clip 2 from ClickOffFunction, so opening a panel plays both clips in
            // that order.
            audioUnit.playClip3();
            buyMultiplier.SetActive(false);
            summaryScrollPanel.SetActive(false);
            cthulhuSlider.SetActive(false);
            cthulhuSacrificeToggle.SetActive(false);
        }
        else
        {
            ClickOffFunction();
        }
    }

    /// <summary>
    /// Same pattern as ImprovementsOpen, but boosts.BoostUIUpdate runs once on open and nothing
    /// stops it on close.
    /// </summary>
    public void BoostsOpen()
    {
        if (boostsOpen == false)
        {
            // Cancels a pending DeactivateBoostsPanel so a quick reopen is not switched off 0.5 s
            // later.
            StopCoroutine("DeactivateBoostsPanel");
            ClickOffFunction();
            clickOff.SetActive(true);
            clickOff.transform.SetAsLastSibling(); 
            boostsOpen = true;
            boostsPanel1.SetActive(true);
			boostsPanel1.transform.SetAsLastSibling();
            panelIsHiddenFalse3();
            boosts.BoostUIUpdate();
            achievementDisplay.transform.SetAsLastSibling();
            topPanel.transform.SetAsLastSibling();
            bottomPanel.transform.SetAsLastSibling();
            audioUnit.playClip3();
            buyMultiplier.SetActive(false);
            summaryScrollPanel.SetActive(false);
            cthulhuSlider.SetActive(false);
            cthulhuSacrificeToggle.SetActive(false);
        }
        else
        {
            ClickOffFunction();
        }
    }

    /// <summary>
    /// Unlike ImprovementsOpen, this leaves buyMultiplier, the summary scroll and the Cthulhu
    /// controls visible, and the trader close branch does not touch them either.
    /// </summary>
    public void TraderOpen()
    {
        if (traderOpen == false)
        {
            StopCoroutine("DeactivateTradingPostPanel");
            ClickOffFunction();
            clickOff.SetActive(true);
            clickOff.transform.SetAsLastSibling(); 
            traderOpen = true;
            tradingPostPanel1.SetActive(true);
			tradingPostPanel1.transform.SetAsLastSibling();
            panelIsHiddenFalse5();
            // Paired with trader.UIUpdatesStopper in ClickOffFunction.
            trader.UIUpdatesStarter();
            achievementDisplay.transform.SetAsLastSibling();
            topPanel.transform.SetAsLastSibling();
            bottomPanel.transform.SetAsLastSibling();
            audioUnit.playClip3();
        }
        else
        {
            ClickOffFunction();
        }
    }

	/// <summary>
	/// Starts two achievement routines here. The close branch stops those two and also calls
	/// AchievementsMethod2Stop.
	/// </summary>
	public void AchievementsOpen()
    {
        if (achievementsOpen == false)
        {
            StopCoroutine("DeactivateAchievementPanel");
            ClickOffFunction();
            clickOff.SetActive(true);
            clickOff.transform.SetAsLastSibling(); 
            achievementsOpen = true;
            achievementPanel1.SetActive(true);
			achievementPanel1.transform.SetAsLastSibling();
            // panelIsHiddenFalse13 also activates achievementPanel1, so the panel is active before
            // its animation flag changes.
            panelIsHiddenFalse13();
            achievements.AchievementsMethod3Start();
            achievements.AchievementUIUpdateStart();
            achievements.achievementDescriptionBlank();
            achievementDisplay.transform.SetAsLastSibling();
            topPanel.transform.SetAsLastSibling();
            bottomPanel.transform.SetAsLastSibling();
            audioUnit.playClip3();
            buyMultiplier.SetActive(false);
            summaryScrollPanel.SetActive(false);
            cthulhuSlider.SetActive(false);
            cthulhuSacrificeToggle.SetActive(false);
        }
        else
        {
            ClickOffFunction();
        }
    }

	/// <summary>
	/// Stats updates run only while the panel is open: StartStatCheck here and StopStatCheck on
	/// close.
	/// </summary>
	public void StatsOpen()
    {
        if (statsOpen == false)
        {
            StopCoroutine("DeactivateStatsPanel");
            ClickOffFunction();
            clickOff.SetActive(true);
            clickOff.transform.SetAsLastSibling(); 
            statsOpen = true;
            statsPanel1.SetActive(true);
			statsPanel1.transform.SetAsLastSibling();
            panelIsHiddenFalse9();
			stats.StartStatCheck ();
            achievementDisplay.transform.SetAsLastSibling();
            topPanel.transform.SetAsLastSibling();
            bottomPanel.transform.SetAsLastSibling();
            audioUnit.playClip3();
        }
        else
        {
            ClickOffFunction();
        }
    }

    /// <summary>
    /// Settings has no update routine, so open and close only animate the panel and toggle
    /// clickOff.
    /// </summary>
    public void SettingsOpen()
    {
        if (settingsOpen == false)
        {
            StopCoroutine("DeactivateSettingsPanel");
            ClickOffFunction();
            clickOff.SetActive(true);
            clickOff.transform.SetAsLastSibling(); 
            settingsOpen = true;
            settingsPanel1.SetActive(true);
            settingsPanel1.transform.SetAsLastSibling();
            panelIsHiddenFalse2();
            achievementDisplay.transform.SetAsLastSibling();
            topPanel.transform.SetAsLastSibling();
            bottomPanel.transform.SetAsLastSibling();
            audioUnit.playClip3();
        }
        else
        {
            ClickOffFunction();
        }
    }






    /// <summary>
    /// Closes at most one panel per call: the else-if chain stops at the first true flag in the
    /// order improvements, boosts, trader, achievements, stats, settings, gem store. For example,
    /// with both boostsOpen and gemStoreOpen true, one call closes only boosts.
    /// </summary>
    public void ClickOffFunction()
    {

        // Each branch clears its flag, starts the hide animation and deactivation, and undoes what
        // the matching open method changed.
        if(improvementsOpen == true)
        {
            improvementsOpen  = false;
            panelIsHiddenTrue();
            uiUpdates.StopImprovementUIUpdate();
            buyMultiplier.SetActive(true);
            summaryScrollPanel.SetActive(true);
            if(stats.cthulhuActive == true)
            {
                cthulhuSlider.SetActive(true);
                cthulhuSacrificeToggle.SetActive(true);
            }
        }

        else if (boostsOpen == true)
        {
            boostsOpen = false;
            panelIsHiddenTrue3();
            buyMultiplier.SetActive(true);
            summaryScrollPanel.SetActive(true);
            // Sets the static Boosts.timerRefresh to 5 each time the boosts panel closes.
            Boosts.timerRefresh = 5;
            if(stats.cthulhuActive == true)
            {
                cthulhuSlider.SetActive(true);
                cthulhuSacrificeToggle.SetActive(true);
            }
        }

        else if (traderOpen == true)
        {
            traderOpen = false;
            panelIsHiddenTrue5();
            trader.UIUpdatesStopper();
        }

        else if (achievementsOpen == true)
        {
            achievementsOpen = false;
            // Resets the achievement view to the goals panel before hiding.
            achievementAnimalPanel.SetActive(false);
            achievementGoalsPanel.SetActive(true);
            panelIsHiddenTrue13();
            achievements.AchievementsMethod2Stop();
            achievements.AchievementsMethod3Stop();
            achievements.AchievementUIUpdateStop();
            buyMultiplier.SetActive(true);
            summaryScrollPanel.SetActive(true);
            if(stats.cthulhuActive == true)
            {
                cthulhuSlider.SetActive(true);
                cthulhuSacrificeToggle.SetActive(true);
            }
        }

		else if(statsOpen == true)
        {
            statsOpen = false;
            panelIsHiddenTrue9();
			stats.StopStatCheck ();
        }

        else if (settingsOpen == true)
        {
            settingsOpen = false;
            panelIsHiddenTrue2();
        }

        else if (gemStoreOpen == true)
        {
            gemStoreOpen = false;
            panelIsHiddenTrue15();
        }




        // Runs after the chain whether or not any flag was set, so a call with nothing open still
        // plays clip 2 and hides the blocker.
        audioUnit.playClip2();
        // Sends clickOff back behind its siblings before deactivating; the next open raises it
        // again above the panels beneath the new one.
        clickOff.transform.SetAsFirstSibling();
        clickOff.SetActive(false);
    }




    //for upgrades



	void Awake()
	{
		// Starts the upgrade Animator in its hidden state; upgradePanel1 itself is not deactivated
		// here.
		upgradePanel.SetBool ("isHidden", true);
		}




	/// <summary>
	/// Closes the upgrade panel. It is kept apart from ClickOffFunction's chain and does not touch
	/// clickOff.
	/// </summary>
	public void IsHiddenTrue()
	{
        upgradesOpen = false;
		upgradePanel.SetBool("isHidden", true);
        // Clears every slot flag, whichever was set, because IsHiddenFalse never clears the
        // others.
        uP0 = false;
        uP1 = false;
        uP2 = false;
        uP3 = false;
        uP4 = false;
        uP5 = false;
        uP6 = false;
        uP7 = false;
        uP8 = false;
        uP9 = false;
        uP10 = false;
        uP11 = false;
        uP12 = false;
        uP13 = false;
        uP14 = false;
        uP15 = false;
        uP16 = false;
        uP17 = false;
        uP18 = false;
        uP19 = false;
        uP20 = false;
        uP21 = false;
        uP22 = false;
        uP23 = false;
        uP24 = false;
        uP25 = false;
        uP26 = false;
        uP27 = false;
        uP28 = false;
        uP29 = false;
        uP30 = false;
        uP31 = false;
        uP32 = false;
        uP33 = false;
        uP34 = false;
        uP35 = false;
        uP36 = false;
        uP37 = false;
        uP38 = false;
        uP39 = false;
        // Deactivates upgradePanel1 after 0.25 s; IsHiddenFalse cancels this if the panel is
        // reopened first.
        StartCoroutine("DeactivateUpgradePanel");

	}

    /// <summary>
    /// Opens the upgrade panel for the slot in uPNAME: raises topPanel, cancels a pending
    /// deactivation, activates the panel and sets "isHidden" false.
    /// </summary>
    public void IsHiddenFalse()
	{
        upgradesOpen = true;
        topPanel.transform.SetAsLastSibling();
        // Stops a pending DeactivateUpgradePanel; without this, reopening within 0.25 s of closing
        // would leave the panel switched off.
        StopCoroutine("DeactivateUpgradePanel");
        upgradePanel1.SetActive(true);
		upgradePanel.SetBool ("isHidden", false);
		// Maps uPNAME to one flag. For example, uPNAME 7 sets uP7. Values outside 0 to 39 set no
		// flag, and a flag set earlier stays true unless IsHiddenTrue ran in between.
		if (uPNAME == 0)
		{
            uP0 = true;
		}else if(uPNAME == 1)
        {
            uP1 = true;
        }else if(uPNAME == 2)
        {
            uP2 = true;
        }else if(uPNAME == 3)
        {
            uP3 = true;
        }else if(uPNAME == 4)
        {
            uP4 = true;
        }else if(uPNAME == 5)
        {
            uP5 = true;
        }else if(uPNAME == 6)
        {
            uP6 = true;
        }else if(uPNAME == 7)
        {
            uP7 = true;
        }else if(uPNAME == 8)
        {
            uP8 = true;
        }else if(uPNAME == 9)
        {
            uP9 = true;
        }else if(uPNAME == 10)
        {
            uP10 = true;
        }else if(uPNAME == 11)
        {
            uP11 = true;
        }else if(uPNAME == 12)
        {
            uP12 = true;
        }else if(uPNAME == 13)
        {
            uP13 = true;
        }else if(uPNAME == 14)
        {
            uP14 = true;
        }else if(uPNAME == 15)
        {
            uP15 = true;
        }else if(uPNAME == 16)
        {
            uP16 = true;
        }else if(uPNAME == 17)
        {
            uP17 = true;
        }else if(uPNAME == 18)
        {
            uP18 = true;
        }else if(uPNAME == 19)
        {
            uP19 = true;
        }else if(uPNAME == 20)
        {
            uP20 = true;
        }else if(uPNAME == 21)
        {
            uP21 = true;
        }else if(uPNAME == 22)
        {
            uP22 = true;
        }else if(uPNAME == 23)
        {
            uP23 = true;
        }else if(uPNAME == 24)
        {
            uP24 = true;
        }else if(uPNAME == 25)
        {
            uP25 = true;
        }else if(uPNAME == 26)
        {
            uP26 = true;
        }else if(uPNAME == 27)
        {
            uP27 = true;
        }else if(uPNAME == 28)
        {
            uP28 = true;
        }else if(uPNAME == 29)
        {
            uP29 = true;
        }else if(uPNAME == 30)
        {
            uP30 = true;
        }else if(uPNAME == 31)
        {
            uP31 = true;
        }else if(uPNAME == 32)
        {
            uP32 = true;
        }else if(uPNAME == 33)
        {
            uP33 = true;
        }else if(uPNAME == 34)
        {
            uP34 = true;
        }else if(uPNAME == 35)
        {
            uP35 = true;
        }else if(uPNAME == 36)
        {
            uP36 = true;
        }else if(uPNAME == 37)
        {
            uP37 = true;
        }else if(uPNAME == 38)
        {
            uP38 = true;
        }else if(uPNAME == 39)
        {
            uP39 = true;
        }
	}


	/// <summary>
	/// Each Deactivate coroutine waits before SetActive(false), because deactivating a GameObject
	/// stops its Animator; the delays are 0.25, 0.5, 0.15 or 0.4 s depending on the panel.
	/// </summary>
	public IEnumerator DeactivateUpgradePanel()
	{
		yield return new WaitForSeconds(0.25f);
		upgradePanel1.SetActive(false);
	}

	/// <summary>
	/// Started by panelIsHiddenTrue and cancelled by ImprovementsOpen on reopen.
	/// </summary>
	public IEnumerator DeactivateImprovementPanel()
	{
		yield return new WaitForSeconds(0.5f);
		improvementPanel1.SetActive(false);
	}


    /// <summary>
    /// Nothing here stops a pending DeactivateOpenZooPanel when panelIsHiddenFalse1 shows the panel
    /// again.
    /// </summary>
    public IEnumerator DeactivateOpenZooPanel()
    {
		yield return new WaitForSeconds(0.5f);
		openZooPanel1.SetActive(false);
	}

    public IEnumerator DeactivateSettingsPanel()
    {
		yield return new WaitForSeconds(0.5f);
		settingsPanel1.SetActive(false);
	}

    public IEnumerator DeactivateBoostsPanel()
    {
		yield return new WaitForSeconds(0.5f);
		boostsPanel1.SetActive(false);
	}

    public IEnumerator DeactivateOpenTradingPostPanel()
	{
		yield return new WaitForSeconds(0.5f);
		openTradingPostPanel1.SetActive(false);
	}

    public IEnumerator DeactivateTradingPostPanel()
	{
		yield return new WaitForSeconds(0.5f);
		tradingPostPanel1.SetActive(false);
	}

    public IEnumerator DeactivateFreeGiftPanel()
	{
		yield return new WaitForSeconds(0.5f);
		freeGiftPanel1.SetActive(false);
	}

    public IEnumerator DeactivateIdlePanel()
    {
		yield return new WaitForSeconds(0.5f);
        idlePanel1.SetActive(false);
    }

    public IEnumerator DeactivateWelcomePanel()
    {
		yield return new WaitForSeconds(0.5f);
        welcomePanel1.SetActive(false);
    }

	public IEnumerator DeactivateStatsPanel()
	{
		yield return new WaitForSeconds(0.5f);
		statsPanel1.SetActive(false);
	}

    /// <summary>
    /// Calls events.freeGiftAdSignChangeBackToNormal after the delay and before the ad panel is
    /// deactivated.
    /// </summary>
    public IEnumerator DeactivateFreeGiftAdPanel()
    {
		yield return new WaitForSeconds(0.5f);
        events.freeGiftAdSignChangeBackToNormal();
        freeGiftAdPanel1.SetActive(false);
    }

    public IEnumerator DeactivateDailyGiftPanel()
    {
		yield return new WaitForSeconds(0.5f);
        dailyGiftPanel1.SetActive(false);
    }

    public IEnumerator DeactivateHelpPanel()
    {
		yield return new WaitForSeconds(0.5f);
        helpPanel1.SetActive(false);
    }

    public IEnumerator DeactivateAchievementPanel()
	{
		yield return new WaitForSeconds(0.5f);
		achievementPanel1.SetActive(false);
	}

    /// <summary>
    /// Uses a shorter 0.15 s delay, so the reward panel is switched off sooner than most.
    /// </summary>
    public IEnumerator DeactivateAchievementRewardPanel()
	{
		yield return new WaitForSeconds(0.15f);
		achievementRewardPanel1.SetActive(false);
	}

    /// <summary>
    /// Cancelled by panelIsHiddenFalse15 when the gem store reopens within 0.4 s.
    /// </summary>
    public IEnumerator DeactivateGemStorePanel()
	{
		yield return new WaitForSeconds(0.4f);
		gemStorePanel1.SetActive(false);
	}

    public IEnumerator DeactivateAnimalDonationPanel()
	{
		yield return new WaitForSeconds(0.4f);
		animalDonationPanel1.SetActive(false);
	}









    /// <summary>
    /// Each panelIsHiddenTrue sets its panel's hide parameter and starts the matching deactivation
    /// coroutine by name. Most panelIsHiddenFalse methods only clear the parameter and do not
    /// activate the GameObject, so the caller must activate it first, as the *Open methods do.
    /// </summary>
    public void panelIsHiddenTrue()
    {
        // Parameter names differ by Animator ("PanelIsHidden", "PanelIsHidden2",
        // "TradingPostIsHidden", "HelpIsHidden", "isHidden") and must match each controller's
        // parameter exactly.
        improvementPanel.SetBool("PanelIsHidden", true);
        StartCoroutine("DeactivateImprovementPanel");
    }

    public void panelIsHiddenFalse()
    {
        improvementPanel.SetBool("PanelIsHidden", false);
    }


    /// <summary>
    /// Open-zoo, open-trading-post, free-gift, idle, welcome, ad and daily-gift pairs only animate
    /// and deactivate; none of them changes clickOff or an open flag.
    /// </summary>
    public void panelIsHiddenTrue1()
    {
        openZooPanel.SetBool("PanelIsHidden2", true);
        StartCoroutine("DeactivateOpenZooPanel");
    }

    public void panelIsHiddenFalse1()
    {
        openZooPanel.SetBool("PanelIsHidden2", false);
    }



    public void panelIsHiddenTrue2()
    {
        settingsPanel.SetBool("PanelIsHidden", true);
        StartCoroutine("DeactivateSettingsPanel");
    }

    public void panelIsHiddenFalse2()
    {
        settingsPanel.SetBool("PanelIsHidden", false);
    }



    public void panelIsHiddenTrue3()
    {
        boostsPanel.SetBool("PanelIsHidden", true);
        StartCoroutine("DeactivateBoostsPanel");
    }

    public void panelIsHiddenFalse3()
    {
        boostsPanel.SetBool("PanelIsHidden", false);
    }


    public void panelIsHiddenTrue4()
    {
        openTradingPostPanel.SetBool("PanelIsHidden2", true);
        StartCoroutine("DeactivateOpenTradingPostPanel");
    }

    public void panelIsHiddenFalse4()
    {

        openTradingPostPanel.SetBool("PanelIsHidden2", false); 
		

	}


    /// <summary>
    /// Uses the trading post's own "TradingPostIsHidden" parameter instead of "PanelIsHidden".
    /// </summary>
    public void panelIsHiddenTrue5()
    {
        tradingPostPanel.SetBool("TradingPostIsHidden", true);
        StartCoroutine("DeactivateTradingPostPanel");
    }

    public void panelIsHiddenFalse5()
    {
        tradingPostPanel.SetBool("TradingPostIsHidden", false);
    }

    public void panelIsHiddenTrue6()
    {
        freeGiftPanel.SetBool("PanelIsHidden2", true);
        StartCoroutine("DeactivateFreeGiftPanel");
    }

    public void panelIsHiddenFalse6()
    {
        freeGiftPanel.SetBool("PanelIsHidden2", false);
    }

    /// <summary>
    /// Shows the idle panel after a 1 s delay through IdlePanelShow; it does not activate
    /// idlePanel1.
    /// </summary>
    public void panelIsHiddenFalse7()
    {
        StartCoroutine("IdlePanelShow");
    }

    /// <summary>
    /// panelIsHiddenTrue7 does not stop this coroutine, so hiding within the first second is
    /// followed by the show flag being set again.
    /// </summary>
    public IEnumerator IdlePanelShow()
    {
        yield return new WaitForSeconds(1f);
        idlePanel.SetBool("PanelIsHidden2", false);
    }

    public void panelIsHiddenTrue7()
    {
        idlePanel.SetBool("PanelIsHidden2", true);
        StartCoroutine("DeactivateIdlePanel");
    }

    public void panelIsHiddenFalse8()
    {
        welcomePanel.SetBool("PanelIsHidden", false);
    }

    public void panelIsHiddenTrue8()
    {
        welcomePanel.SetBool("PanelIsHidden", true);
        StartCoroutine("DeactivateWelcomePanel");
    }

    public void panelIsHiddenFalse9()
	{
		statsPanel.SetBool("PanelIsHidden", false);
	}

    public void panelIsHiddenTrue9()
	{
		statsPanel.SetBool("PanelIsHidden", true);
		StartCoroutine("DeactivateStatsPanel");
	}

    public void panelIsHiddenFalse10()
    {
		freeGiftAdPanel.SetBool("PanelIsHidden2", false);
	}

    public void panelIsHiddenTrue10()
    {
		freeGiftAdPanel.SetBool("PanelIsHidden2", true);
		StartCoroutine("DeactivateFreeGiftAdPanel");
	}


    public void panelIsHiddenFalse11()
    {
		dailyGiftPanel.SetBool("PanelIsHidden2", false);
	}

    public void panelIsHiddenTrue11()
    {
		dailyGiftPanel.SetBool("PanelIsHidden2", true);
		StartCoroutine("DeactivateDailyGiftPanel");
	}

    public void panelIsHiddenFalse12()
    {
		// Unlike most panelIsHiddenFalse methods, this one activates the help panel and brings it
		// to the front itself, so callers do not need to.
		helpPanel1.SetActive(true);
        helpPanel1.transform.SetAsLastSibling();
        helpPanel.SetBool("HelpIsHidden", false);
    }

    public void panelIsHiddenTrue12()
    {
        helpPanel.SetBool("HelpIsHidden", true);
        StartCoroutine("DeactivateHelpPanel");
    }

    /// <summary>
    /// Activates achievementPanel1 before clearing the flag, so this can be called on an inactive
    /// panel.
    /// </summary>
    public void panelIsHiddenFalse13()
    {
        achievementPanel1.SetActive(true);
        achievementPanel.SetBool("PanelIsHidden", false);
    }

	public void panelIsHiddenTrue13()
	{
		achievementPanel.SetBool("PanelIsHidden", true);
		StartCoroutine("DeactivateAchievementPanel");
	}

    /// <summary>
    /// Activates the reward panel itself; panelIsHiddenTrue14 switches it off 0.15 s after hiding.
    /// </summary>
    public void panelIsHiddenFalse14()
	{
		achievementRewardPanel1.SetActive(true);
		achievementRewardPanel.SetBool("PanelIsHidden2", false);
	}

	public void panelIsHiddenTrue14()
	{
		achievementRewardPanel.SetBool("PanelIsHidden2", true);
		StartCoroutine("DeactivateAchievementRewardPanel");
	}


    /// <summary>
    /// Unlike the other pairs, this opens the gem store the way an *Open method would: it cancels a
    /// pending deactivation, sets gemStoreOpen and raises clickOff and the panel. It does not call
    /// ClickOffFunction first, so another panel's open flag can remain set.
    /// </summary>
    public void panelIsHiddenFalse15()
	{
		StopCoroutine("DeactivateGemStorePanel");
		gemStorePanel1.SetActive(true);
        // Lets ClickOffFunction's gem store branch close it through panelIsHiddenTrue15.
        gemStoreOpen = true;
        clickOff.SetActive(true);
        clickOff.transform.SetAsLastSibling(); 
        gemStorePanel1.transform.SetAsLastSibling();
		gemStorePanel.SetBool("isHidden", false);
	}

	/// <summary>
	/// Called from ClickOffFunction; it does not clear gemStoreOpen itself.
	/// </summary>
	public void panelIsHiddenTrue15()
	{
		gemStorePanel.SetBool("isHidden", true);
		StartCoroutine("DeactivateGemStorePanel");
	}


    /// <summary>
    /// Activates the donation panel before showing it; panelIsHiddenTrue16 deactivates it after 0.4
    /// s.
    /// </summary>
    public void panelIsHiddenFalse16()
	{
		animalDonationPanel1.SetActive(true);
		animalDonationPanel.SetBool("PanelIsHidden", false);
	}

	public void panelIsHiddenTrue16()
	{
		animalDonationPanel.SetBool("PanelIsHidden", true);
		StartCoroutine("DeactivateAnimalDonationPanel");
	}



}
