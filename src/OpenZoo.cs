using System;
using UnityEngine;

public class OpenZoo : MonoBehaviour {

    public GameObject improvementButton;
    public GameObject improvementButton2;
    public GameObject improvementPanel;
    public GameObject visitors;
    public GameObject visitorIcon;
    public GameObject visitorDisplay;

    public static bool welcomeScreenDone;

    public Visitors visitorRestart;

    public Help help;

    public UIManager uiManager;
    public UIUpdates uiUpdates;

    public GameObject buyMultiplier;
    public GameObject summaryScrollPanel;

    public static bool zooIsOpen;

    // Use this for initialization
    void Start () {
	
	}
	
	public void OpenZooFunction()
    {
        // Opening costs 1000 cash. Below that amount nothing happens.
        if(Money.cash >= 1000f)
        {
            //disable the panelIsHidden setting for opening the zoo
            uiManager.panelIsHiddenTrue1();

            //Buy and Activate Zoo

            Money.cash -= 1000f;

            // The visitor statics are reset before VisitorRestart runs below.
            zooIsOpen = true;
            Visitors.visitorsBonus = 0;
            Visitors.visitorsBoost = 1f;
            Visitors.visitorIncome = 0.1f;
			Visitors.visitorIncomeBonus = 0f;
            improvementPanel.SetActive(true);
            improvementButton.SetActive(false);
            improvementButton2.SetActive(true);
            // The panel becomes the last sibling, so the UI draws it above the others.
            improvementPanel.transform.SetAsLastSibling();

            //enable the panelIsHidden setting for opening the zoo
            uiManager.panelIsHiddenFalse();

            visitors.SetActive(true);
            visitorDisplay.SetActive(true);

            visitorRestart.VisitorRestart();

            uiUpdates.StartImprovementUIUpdate();

            UIManager.improvementsOpen = true;

			visitorRestart.VisitorUIUpdate ();

            //Show Purchase Help Comment
            Help.nextCommentTime = DateTime.Now;

            // This runs after nextCommentTime is set to the current time, so the timer starts from
            // a time already reached.
            help.HelpCommentTimerStart();

            help.OpenZooHelp();

            //Resize the scroll rect of the summary screen
            uiUpdates.ScrollRectResize();

            //Make Summary UI and Buy Multiple Cost disappear
            summaryScrollPanel.SetActive(false);

            buyMultiplier.SetActive(false);

        }
            

    }

    public void WelcomeScreenDone()
    {
        welcomeScreenDone = true;
    }

}
