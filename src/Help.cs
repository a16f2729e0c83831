/*
 * Drives the zoo assistant's on-screen messages: the opening tutorial, one-shot tips and remarks
 * set off by animal, building and money thresholds, multiple-choice prompts whose answers change
 * exhibit sprites, and the scripted RoboMonkey and Cthulhu story scenes. Nearly every message runs
 * as a coroutine started by name, so it can later be stopped by name. The static helpActive flag
 * works as a lock: a message claims it before showing its box and releases it after hiding the
 * box. Static commentNShown and helpNShown flags keep each message to a single showing, since
 * nothing here sets them back to false. Timed remarks run in a loop: HelpCommentTimer waits until
 * six minutes have passed since nextCommentTime and hands over to HelpComments, and each remark
 * from HelpComments stamps nextCommentTime and restarts the timer. Prompts and story scenes keep
 * the lock and the box open across button clicks, and the handler for the last click releases
 * them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SocialPlatforms;

public class Help : MonoBehaviour
{
    //text boxes
    public Text helpDisplaySmall;
    /// <summary>
    /// Text inside textBox12, the large box; helpDisplaySmall is the text of textBox13, which is
    /// shown inside smallPanel.
    /// </summary>
    public Text helpDisplayLarge;
    public Text textBox1Display;
    public Text welcomeDisplay;

    //other objects
    public GameObject welcomeTextBox1;
    public GameObject welcomeTextBox2;
    public GameObject welcomeFirstButton;
    public GameObject gemDisplay;
    public GameObject buyMultiplier;
    public GameObject buyMultiplierLarge;
    public GameObject bottomPanel;
    public GameObject alernateSettings;

    //upgrade buttons
    public static bool tutorialEnable = false;
    /// <summary>
    /// Set by both StartTutorial and StartGameNoTutorial, so it records that a choice was made, not
    /// which one; tutorialEnable holds the choice itself.
    /// </summary>
    public static bool tutorialDecisionClicked = false;
    /// <summary>
    /// Set by UpgradeClickedBool. StartHelp1 polls it every half second and does not move past the
    /// upgrade step until it is true.
    /// </summary>
    public static bool upgradeClicked = false;
    public Button upgradeButton;
    public GameObject tutorialOKButton1;
    public GameObject tutorialOKButton2;
    /// <summary>
    /// Tutorial1Complete to Tutorial3Complete are set in order as the tutorial advances: the first
    /// two in StartHelp1, the third in TutorialButton2Function.
    /// </summary>
    public bool Tutorial1Complete = false;
    public bool Tutorial2Complete = false;
    public bool Tutorial3Complete = false;
    public bool tutorialSkipped = false;
    /// <summary>
    /// Set by StartGameNoTutorial when the tutorial is skipped and by TutorialEnd4 when it is
    /// finished, so it ends up true on both paths.
    /// </summary>
    public bool TutorialCompleted = false;
    public GameObject tutorialYesButton;
    public GameObject tutorialNoButton;
    public GameObject tutorialButton3;
    public GameObject tutorialButton4;
    public GameObject tutorialButton5;

    //bool for text boxes
    public GameObject helpPanel;
    /// <summary>
    /// help2Shown to help7Shown guard the tips in HelpCheck1, and help5Shown guards the
    /// PermanentUpgradeHelp message; each goes true when its message starts and nothing here resets
    /// it, so each tip appears at most once.
    /// </summary>
    public static bool help1Shown = false;
    public static bool help2Shown = false;
    public static bool help3Shown = false;
    public static bool help4Shown = false;
    public static bool help5Shown = false;
    public static bool help6Shown = false;
    public static bool help7Shown = false;

    /// <summary>
    /// Tutorial box, written through textBox1Display; StartHelp1, StartHelp2, the tutorial
    /// OK-button handlers and the TutorialEnd steps all share it.
    /// </summary>
    public GameObject textBox1;
    public GameObject textBox2;
    public GameObject textBox3;
    /// <summary>
    /// textBox3 and textBox9 are opened by OpenZooHelp and OpenTraderHelp on top of greyBackground.
    /// </summary>
    public GameObject textBox9;

    public GameObject textBox11;
    /// <summary>
    /// textBox12 is the large message box, paired with helpDisplayLarge and largePanel; textBox13
    /// is the small one, paired with helpDisplaySmall and smallPanel.
    /// </summary>
    public GameObject textBox12;
    public GameObject textBox13;
    public GameObject greyBackground;

    /// <summary>
    /// Small messages switch largePanel off and smallPanel on while they show, then set largePanel
    /// on and smallPanel off again; HelpCloseRoutine restores the same pair when it closes a
    /// message early.
    /// </summary>
    public GameObject largePanel;
    public GameObject smallPanel;

    /// <summary>
    /// Read by fixed slot: this class compares count on slots 0, 1, 2, 3, 5, 7, 8, 10 and 11
    /// against thresholds. The message texts tie slot 0 to dung beetles, 1 to spiders, 2 to frogs,
    /// 3 to meerkats, 5 to beavers, 7 to turtles, 10 to penguins and 11 to toucans.
    /// </summary>
    public ItemManager[] animal = new ItemManager[20];
    /// <summary>
    /// Going by the messages tied to them, slot 0 is the bathrooms, 2 the grill and 3 the bug
    /// exhibit; counts on slots 1, 4, 7 and 8 open the drink, costume, petting-zoo and commercial
    /// prompts.
    /// </summary>
    public Build[] build = new Build[20];

    /// <summary>
    /// Face images for the assistant. Messages hide zoeNormal and show zoeHappy or zoeFrustrated,
    /// then put zoeNormal back, so a single face is visible between messages.
    /// </summary>
    public GameObject zoeHappy;
    public GameObject zoeNormal;
    public GameObject zoeFrustrated;

    public bool help2Active = false;

    /// <summary>
    /// Static lock shared by the message coroutines. A message waits until it is false (most poll
    /// every 2 seconds), sets it true, and sets it false after hiding its box. HelpCheck1,
    /// HelpSpider and HelpFrog check it once instead of waiting. OpenZooHelp, OpenTraderHelp and
    /// PermanentUpgradeHelp take it without checking.
    /// </summary>
    public static bool helpActive = false;
    /// <summary>
    /// One-shot flags for the remarks, prompts and one-off comments. They are static and only ever
    /// set to true here. For a prompt, the answer handler sets the flag, not the code that shows
    /// the question.
    /// </summary>
    public static bool comment1Shown = false;
    public static bool comment2Shown = false;
    public static bool comment3Shown = false;
    public static bool comment4Shown = false;
    public static bool comment5Shown = false;
    public static bool comment6Shown = false;
    public static bool comment7Shown = false;
    public static bool comment8Shown = false;
    public static bool comment9Shown = false;
    public static bool comment10Shown = false;
    public static bool comment11Shown = false;
    public static bool comment12Shown = false;
    public static bool comment13Shown = false;
    public static bool comment14Shown = false;
    public static bool comment15Shown = false;
    public static bool comment16Shown = false;
    public static bool comment17Shown = false;
    public static bool comment18Shown = false;
    public static bool comment19Shown = false;
    public static bool comment20Shown = false;
    public static bool comment21Shown = false;
    public static bool comment22Shown = false;
    public static bool comment23Shown = false;
    public static bool comment24Shown = false;
    public static bool comment25Shown = false;
    public static bool comment26Shown = false;
    public static bool comment27Shown = false;
    public static bool comment28Shown = false;
    public static bool comment29Shown = false;
    public static bool comment30Shown = false;
    public static bool comment31Shown = false;
    public static bool comment32Shown = false;
    public static bool comment33Shown = false;
    public static bool comment34Shown = false;
    public static bool comment35Shown = false;
    public static bool comment36Shown = false;
    public static bool comment37Shown = false;
    public static bool comment38Shown = false;
    public static bool comment39Shown = false;
    public static bool comment40Shown = false;
    public static bool comment41Shown = false;
    public static bool comment42Shown = false;
    public static bool comment43Shown = false;
    public static bool comment44Shown = false;
    public static bool comment45Shown = false;
    public static bool comment46Shown = false;
    public static bool comment47Shown = false;
    public static bool comment48Shown = false;
    public static bool comment49Shown = false;
    public static bool comment50Shown = false;
    public static bool comment51Shown = false;
    public static bool comment52Shown = false;
    public static bool comment53Shown = false;
    public static bool comment54Shown = false;
    public static bool comment55Shown = false;
    public static bool comment56Shown = false;
    public static bool comment57Shown = false;
    public static bool comment58Shown = false;
    public static bool comment59Shown = false;
    public static bool comment60Shown = false;
    public static bool comment61Shown = false;
    public static bool comment62Shown = false;

    /// <summary>
    /// StartHelp1 sets startHelpText1 when the first tutorial box opens.
    /// </summary>
    public static bool startHelpText1 = false;
    public static bool startHelpText2 = false;
    public static bool startHelpText3 = false;
    public static bool startHelpText4 = false;
    public static bool startHelpText5 = false;

    /// <summary>
    /// Disabled while a prompt waits for an answer or a scripted scene runs, so the box's own
    /// button cannot be used until the step that finishes the sequence re-enables it.
    /// </summary>
    public Button textBox12Button;

    /// <summary>
    /// Goat and Llama are the first pair of petting-zoo answers; Goat2 and Llama2 replace them
    /// after PettingZooPickGoat1.
    /// </summary>
    public GameObject Goat;
    public GameObject Llama;
    public GameObject Goat2;
    public GameObject Llama2;

    /// <summary>
    /// Set true only by PettingZooPickLlama and set false by PettingZooPickGoat2. HelpComments
    /// picks the comment5 text from it, and PettingZooImageChange reads it.
    /// </summary>
    public static bool llamaPicked = false;


    //quest variables
    Image pettingZooImage;
    /// <summary>
    /// Start caches the Image on this object into pettingZooImage; drinkImageObject and
    /// entertainerImageObject are handled the same way.
    /// </summary>
    public GameObject pettingZooImageObject;
    public Sprite pettingZooSheep;
    public bool entertainerSheepActive = false;
    public Sprite pettingZooLlama;

    //Drink stall
    public GameObject drinkImageObject;
    public Sprite drinkPink;
    public Sprite drinkGreen;
    public Sprite drinkOrange;
    Image drinkImage;
    public GameObject buttonDrinkPink;
    public GameObject buttonDrinkGreen;
    public GameObject buttonDrinkOrange;

    /// <summary>
    /// Holds "Pink", "Green" or "Orange" once a drink is picked, and is empty before that.
    /// DrinkImageChange compares against these exact strings, so any other value leaves the sprite
    /// as it is.
    /// </summary>
    public static string drinkChoice = "";

    //entertainer
    public GameObject entertainerImageObject;
    public Sprite entertainerFox;
    public Sprite entertainerTiger;
    public Sprite entertainerBear;
    public Sprite entertainerSheep;
    public Sprite entertainerDeer;
    Image entertainerImage;
    public GameObject buttonFox;
    public GameObject buttonTiger;
    public GameObject buttonBear;

    /// <summary>
    /// Holds "Fox", "Tiger" or "Bear" after a pick, and is empty before that. For any other value,
    /// EntertainerImageChange falls back to the deer sprite and EntertainerSheepTimer to the fox.
    /// comment3 puts the word into its text.
    /// </summary>
    public static string costumeChoice = "";

    /// <summary>
    /// comment8 swaps settingsOriginal out for settingsFake for 11 seconds and then swaps them
    /// back.
    /// </summary>
    public GameObject settingsOriginal;
    public GameObject settingsFake;
    public Boosts boosts;

    //commercial
    public GameObject buttonCommercialMonkey;
    public GameObject buttonCommercialToucan;

    /// <summary>
    /// "Monkey" or "Toucan" once a commercial subject is picked. comment13 inserts it into its text
    /// and requires comment12Shown, so the value is set by then.
    /// </summary>
    public static string commercialChoice1 = "";

    /// <summary>
    /// Computed by HelpCheck1 for the comment14 text.
    /// </summary>
    public float dungBeetleSellPrice;
    /// <summary>
    /// animal[0].count formatted with "#,###0" just before comment1 or comment7 shows it; 1234
    /// becomes "1,234".
    /// </summary>
    public string dungBeetleCount;

    /// <summary>
    /// Static time of the last finished timed remark. HelpCommentTimer compares DateTime.Now with
    /// this value plus six minutes. Before anything sets it, it holds DateTime.MinValue, so the
    /// first check passes at once.
    /// </summary>
    public static DateTime nextCommentTime;

    public UIManager uiManager;

    /// <summary>
    /// TutorialButton2Function and StartGameNoTutorial both hide dummyPanel and show spiderPanel in
    /// its place.
    /// </summary>
    public GameObject dummyPanel;
    public GameObject spiderPanel;

    /// <summary>
    /// Loop index reused by Start and by every improvement-sprite loop; each loop sets it to 0 and
    /// runs it up to 18.
    /// </summary>
    public int j;

    public Stats stats;

    //RoboMonkey
    public GameObject roboMonkey;
    /// <summary>
    /// roboMonkeyButtonOK to OK4 are the answer buttons of the RoboMonkey scenes; each step hides
    /// or shows the button that its next step needs.
    /// </summary>
    public GameObject zoeCaged;
    public GameObject roboMonkeyButtonOK;
    public GameObject roboMonkeyButtonOK2;
    public GameObject roboMonkeyButtonOK3;
    public GameObject roboMonkeyButtonOK4;

    /// <summary>
    /// Step flags for RoboMonkeyOK. Each step clears its own flag and sets the next one, so along
    /// the scripted path at most one is true, and RoboMonkeyOK can tell which scene a click belongs
    /// to.
    /// </summary>
    public bool roboMonkeyBool1;
    public bool roboMonkeyBool2;
    public bool roboMonkeyBool3;
    public bool roboMonkeyBool4;
    public bool roboMonkeyBool5;
    public bool roboMonkeyBool6;
    public bool roboMonkeyBool7;
    public bool roboMonkeyBool8;
    public bool roboMonkeyBool9;
    public bool roboMonkeyBool10;
    public bool roboMonkeyBool11;
    public bool roboMonkeyBool12;
    public bool roboMonkeyBool13;

    /// <summary>
    /// roboMonkeyPart1 to Part3 are true while their part of the story runs: each is set when the
    /// part's first coroutine starts and cleared by its last step. roboMonkeyPart2Complete stays
    /// true after part two ends.
    /// </summary>
    public bool roboMonkeyPart1 = false;
    public bool roboMonkeyPart2 = false;
    public bool roboMonkeyPart2Complete = false;
    public bool roboMonkeyPart3 = false;

    /// <summary>
    /// roboMonkeyTimerActive1 is true from RobotMonkey5 until RobotMonkey6 claims the panel, the
    /// span of the two-minute wait. monkeyApocalypse is true from RobotMonkey12 until
    /// MonkeyApocalypseEnd4.
    /// </summary>
    public bool roboMonkeyTimerActive1 = false;
    public bool roboMonkeyTimerActive2 = false;
    public bool monkeyApocalypse = false;

    /// <summary>
    /// Set by RobotMonkey5 as the start of the two-minute wait. RobotMonkey12 sets it again as the
    /// base for the 5, 15 and 30 minute remarks in MonkeyApocalypseComments.
    /// </summary>
    public DateTime roboMonkeyTime1;

    /// <summary>
    /// One-shot flags for the three MonkeyApocalypseComments remarks; each remark requires the one
    /// before it.
    /// </summary>
    public bool roboComment1Shown = false;
    public bool roboComment2Shown = false;
    public bool roboComment3Shown = false;

    //Cthulhu changes
    public Image[] improvementImages = new Image[20];
    /// <summary>
    /// Objects whose Image components Start caches into improvementImages. The sprite loops here
    /// cover indices 0 to 18.
    /// </summary>
    public GameObject[] improvementImagesObject = new GameObject[20];
    /// <summary>
    /// Sprites put back into improvementImages when the apocalypse ends; banana replaces all of
    /// them while it runs.
    /// </summary>
    public Sprite[] originalImprovementSprites = new Sprite[20];
    public Sprite banana;

    /// <summary>
    /// Set by Cthulhu1 as soon as it starts, before any of its waits.
    /// </summary>
    public bool cthulhuPostMonkeyApocalypseStarted;
    public bool cthulhuTutorialFinished;
    public GameObject cthulhuImage;
    public GameObject cthulhuEggImage;
    public GameObject cthulhuOKButton;
    public GameObject cthulhuOkButton2;
    public GameObject cthulhuPanelCloseButton;
    public GameObject cthulhuHelpPanel;
    /// <summary>
    /// Step flags for the Cthulhu scenes, advanced the same way as the RoboMonkey ones.
    /// CthulhuOKButtonClick handles steps 1 to 5; cthulhuBool6 is cleared by Cthulhu7, which runs
    /// through CthulhuOKButtonCick2.
    /// </summary>
    public bool cthulhuBool1;
    public bool cthulhuBool2;
    public bool cthulhuBool3;
    public bool cthulhuBool4;
    public bool cthulhuBool5;
    public bool cthulhuBool6;

    //tutorial stuff
    public Text cthulhuOkButtonText;
    public Text cthulhuHelpTextbox;

    /// <summary>
    /// Toggled by DisableComments. HelpCommentTimer and most one-off remarks check it. The
    /// tutorial, prompts already open, HelpCheck1, the story scenes and a few remarks such as
    /// BoostPriceIncreaseComment do not check it.
    /// </summary>
    public bool disableComments = false;
    public BuyMultiplier buyMultiplierScript;

    public GameObject RateYes;
    public GameObject RateNo;

    /// <summary>
    /// Set when the player takes the rate option in RateYesFunction.
    /// </summary>
    public bool userRated = false;

	/// <summary>
	/// Caches the Image components that later sprite swaps write to. EntertainerImageChange,
	/// DrinkImageChange, PettingZooImageChange and every improvement-sprite loop dereference these,
	/// so they need this to have run first.
	/// </summary>
	void Start ()
    {
        entertainerImage = entertainerImageObject.GetComponent<Image>();
        pettingZooImage = pettingZooImageObject.GetComponent<Image>();
        drinkImage = drinkImageObject.GetComponent<Image>();

        //Cthulhu
        j = 0;
        // Fills indices 0 to 18, the same range that the banana loop and the restore loop use.
        while(j <= 18)
        {
            improvementImages[j] = improvementImagesObject[j].GetComponent<Image>();
            j++;
        }
    }

    /// <summary>
    /// Flips disableComments, so a second call turns comments back on. A remark that is already on
    /// screen is not cut short.
    /// </summary>
    public  void DisableComments()
    {
        if (disableComments == false)
        {
            disableComments = true;
        }
        else
        {
            disableComments = false;
        }
    }

    /// <summary>
    /// Starting by name is what lets HelpCommentTimerStopper and HelpCloseRoutine stop this
    /// coroutine. Every restart goes through here and stops the running timer first, so only one
    /// timer runs.
    /// </summary>
    public void HelpCommentTimerStart()
    {
        StopCoroutine("HelpCommentTimer");
        StartCoroutine("HelpCommentTimer");
    }

    /// <summary>
    /// StopCoroutine with a string only stops coroutines started with the same string, which is why
    /// every start of HelpCommentTimer in this class passes the name.
    /// </summary>
    public void HelpCommentTimerStopper()
    {
        StopCoroutine("HelpCommentTimer");
    }

    /// <summary>
    /// Polls every 10 seconds. At the first check where no message is up, comments are enabled and
    /// six minutes have passed since nextCommentTime, it starts HelpComments and ends itself.
    /// Example: a remark stamps the time and restarts the timer; checks fall 10, 20, 30 seconds
    /// later and so on, so the next scan begins between 6:00 and about 6:10 minutes after the
    /// stamp, provided the lock is free then.
    /// </summary>
    public IEnumerator HelpCommentTimer()
    {
        while (true)
        {
            yield return new WaitForSeconds(10f);
            if (helpActive == false && DateTime.Now > nextCommentTime.AddMinutes(6) && disableComments == false)
            {
                StartCoroutine("HelpComments");
                // Ending here leaves HelpComments as the only live part of the loop; each of its
                // remarks restarts this timer when it finishes.
                yield break;
            }
        }
    }

    /// <summary>
    /// Scans its conditions from top to bottom and acts on the first one that holds, so earlier
    /// entries win. With 1,500 beetles and neither remark shown, comment1 (over 1,200) comes before
    /// comment19 (over 60), and comment19 waits for a later scan. A remark waits for the lock,
    /// claims it, shows for a fixed time, hides, stamps nextCommentTime, restarts the timer and
    /// ends. If nothing matches, it rescans every 20 seconds.
    /// </summary>
    public IEnumerator HelpComments()
    {
        while (true)
        {
            // The count is read again once the box opens, so the text shows the current count
            // rather than the one that passed the test.
            if (animal[0].count > 1200 && comment1Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                // The lock is claimed before the one-second pause, so no other message can take
                // the panel during that pause.
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);
                dungBeetleCount = animal[0].count.ToString("#,###0");
                uiManager.panelIsHiddenFalse12();
                comment1Shown = true;
                helpDisplayLarge.text = "I had our new intern count how many dung beetles we have in the exhibit, he counted " + dungBeetleCount + ". He somehow has not quit yet";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                textBox12.SetActive(false);
                helpActive = false;
                // Stamping the time before restarting the timer is what puts at least six minutes
                // between this remark closing and the next one.
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if (animal[5].count > 20 && comment2Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                comment2Shown = true;
                helpDisplayLarge.text = "A guest got a nice scare today when he approached the beaver enclosure and one of our beavers slapped its tail down. It sounded like a gun shot!";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // Drink prompt. It sets no flag and ends with helpActive still true and the box button
            // disabled. DrinkPickPink, DrinkPickGreen or DrinkPickOrange sets comment34Shown,
            // closes the box and restarts the timer, which nothing in this branch does.
            if (build[1].count > 3 && comment34Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);
                textBox12Button.interactable = false;
                uiManager.panelIsHiddenFalse12();
                helpDisplayLarge.text = "I'm looking to add a new drink for our drink stalls. Which is your favorite?";
                buttonDrinkOrange.SetActive(true);
                buttonDrinkGreen.SetActive(true);
                buttonDrinkPink.SetActive(true);
                yield break; 
            }

            // Needs comment6Shown, which only a costume answer sets, so costumeChoice holds Fox,
            // Tiger or Bear when it is inserted into the text.
            if (build[4].count > 5 && comment3Shown == false && comment6Shown == true)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                comment3Shown = true;
                helpDisplayLarge.text = "Chad, our entertainer, made his own spider costume. I told him just to wear the " + costumeChoice + " one, but no. He terrified some poor little girl";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // Petting-zoo prompt, left open like the drink prompt. PettingZooPickLlama or
            // PettingZooPickGoat2 sets comment4Shown and closes it, while PettingZooPickGoat1 only
            // swaps the answer buttons.
            if (build[7].count > 1 && comment4Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);
                textBox12Button.interactable = false;
                uiManager.panelIsHiddenFalse12();
                helpDisplayLarge.text = "I'm looking into adding a new animal for the petting zoo. Which would you prefer?";
                Goat.SetActive(true);
                Llama.SetActive(true);
                yield break;
            }

            // Reachable only after the petting-zoo answer: any count over 5 is also over 1, so
            // while comment4Shown is false the prompt above matches first. llamaPicked then
            // selects the happy or the frustrated text and face.
            if(build[7].count > 5 && comment5Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);
                if (llamaPicked == false)
                {
                    zoeNormal.SetActive(false);
                    zoeFrustrated.SetActive(true);
                    helpDisplayLarge.text = "I heard a girl asking her mom why there were no llamas in our petting zoo. She began to cry.";
                }
                else
                {
                    zoeNormal.SetActive(false);
                    zoeHappy.SetActive(true);
                    helpDisplayLarge.text = "Today I witnessed a little girl get beyond excited when she found out there were llamas in our petting zoo";
                }
                uiManager.panelIsHiddenFalse12();
                comment5Shown = true;
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                zoeNormal.SetActive(true);
                zoeHappy.SetActive(false);
                zoeFrustrated.SetActive(false);
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // Costume prompt; EntertainerPickFox, EntertainerPickTiger or EntertainerPickBear sets
            // comment6Shown and finishes it. A count over 5 also meets the comment3 test above,
            // but comment3 needs comment6Shown, so this prompt comes first.
            if(build[4].count > 2 && comment6Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);

                textBox12Button.interactable = false;

                uiManager.panelIsHiddenFalse12();
                helpDisplayLarge.text = "We were looking at at some different costumes for our entertainers. Which is your favorite?";
                buttonFox.SetActive(true);
                buttonBear.SetActive(true);
                buttonTiger.SetActive(true);
                yield break;
            }

            if (animal[0].count > 12000 && comment1Shown == true && comment7Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }

                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);
                dungBeetleCount = animal[0].count.ToString("#,###0");
                uiManager.panelIsHiddenFalse12();
                comment7Shown = true;
                helpDisplayLarge.text = "I jokingly asked our intern to count the dung beetles again. He spent all night doing just that. Turns out we have " + dungBeetleCount + " of them";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // Over 8 species here, at least 8 for comment23 further down: with exactly 8 only
            // comment23 can match, and with 9 this one comes first. For 11 seconds settingsFake
            // replaces the settings button and the box button is disabled. Both are undone after
            // the wait, whatever the player did.
            if (Stats.speciesOwned > 8 && comment8Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                comment8Shown = true;
                settingsOriginal.SetActive(false);
                settingsFake.SetActive(true);
                textBox12Button.interactable = false;
                helpDisplayLarge.text = "I'm curious if you're even reading any of this. If you are, click settings within the next 10 seconds for a gift!";
                yield return new WaitForSeconds(11f);
                textBox12Button.interactable = true;

                settingsOriginal.SetActive(true);
                settingsFake.SetActive(false);

                uiManager.panelIsHiddenTrue12();
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // Also needs comment5Shown, so it can only follow the second petting-zoo remark.
            if (animal[0].count > 40000 && comment5Shown == true && comment9Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                comment9Shown = true;
                helpDisplayLarge.text = "Our intern showed me a device he created to automatically count the number of dung beetles in the exhibit. Where's the fun in that?";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }


            // Fires when at least one achievement reward is waiting, and only once, so later
            // rewards get no remark.
            if (Achievements.rewardAvailableCount > 0 && comment11Shown == false)
            {
                while(helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);

                uiManager.panelIsHiddenFalse12();
                comment11Shown = true;
                helpDisplayLarge.text = "You have an achievement reward waiting for you! Go to the achievements panel to collect it";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // Commercial prompt, left open like the others. It needs the commercial building, at
            // least 12 species and more than one each of animal slots 8 and 11.
            // CommercialChoice1Monkey or CommercialChoice1Toucan sets comment12Shown and closes
            // it.
            if (build[8].count > 0 && comment12Shown == false && Stats.speciesOwned >= 12 && animal[8].count > 1 && animal[11].count > 1)
            {
                while (helpActive == true) { yield return new WaitForSeconds(2f); }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                textBox12Button.interactable = false;
                buttonCommercialMonkey.SetActive(true);
                buttonCommercialToucan.SetActive(true);
                helpDisplayLarge.text = "I'm putting a commercial together for our zoo. Which animal would you like to feature?";
                yield break; 
            }

            // Not taken while Boosts.visitorBoostActive is true, so the commercial boost is never
            // started on top of a running visitor boost.
            if (build[8].count > 3 && comment13Shown == false && comment12Shown == true && Boosts.visitorBoostActive == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                textBox12Button.interactable = false;
                zoeNormal.SetActive(false);
                zoeHappy.SetActive(true);
                helpDisplayLarge.text = "Looks like the commercial for the " + commercialChoice1 + " exhibit was very successful. According to my stats, we should have 50% more visitors for 4 hours";
                yield return new WaitForSeconds(4f);
                // comment13Shown is set in the same step as the boost call, four seconds in, while
                // the box button is still disabled; the button comes back only after the box
                // hides.
                comment13Shown = true;
                boosts.VisitorsBoostFromCommercial();
                yield return new WaitForSeconds(4f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                textBox12Button.interactable = true;
                textBox12.SetActive(false);
                helpActive = false;
                zoeNormal.SetActive(true);
                zoeHappy.SetActive(false);
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // Recalculated on every scan that gets this far, so the zoo-value tests below compare
            // against a fresh Stats.totalZooValue.
            stats.TotalZooValueCalc();
            if (Stats.totalZooValue > 100000 && comment15Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment15Shown = true;
                textBox13.SetActive(true);
                largePanel.SetActive(false);
                smallPanel.SetActive(true);

                zoeNormal.SetActive(false);
                zoeHappy.SetActive(true);

                uiManager.panelIsHiddenFalse12();
                // NumberConverter turns the zoo value into its display string.
                helpDisplaySmall.text = "We've been hard at work here. Our zoo value is already $" + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue);
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                zoeNormal.SetActive(true);
                zoeHappy.SetActive(false);
                textBox13.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // 100000000000 is the 100 billion named in the text. The 10 trillion remark below also
            // needs this one shown first.
            if (Stats.totalZooValue > 100000000000 && comment35Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                comment35Shown = true;
                helpDisplayLarge.text = "Our zoo is valued at over $100 Billion. We can take a look at selling the zoo and starting a new one if you want. \n\n" +
                               "Look in settings, then click sell zoo to see more information";
                yield return new WaitForSeconds(9f);
                uiManager.panelIsHiddenTrue12();
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if (Stats.totalZooValue > 10000000000000 && comment36Shown == false && comment35Shown == true)
            {
                while(helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                comment36Shown = true;
                helpDisplayLarge.text = "Our zoo is valued at over $10 Trillion. If you think things are moving too slowly, perhaps it's time we looked into selling the zoo \n\n" +
                    "That would give us some diamonds to purchase permanent upgrades and boosts for our next zoo. Check it out in settings";
                yield return new WaitForSeconds(10f);
                uiManager.panelIsHiddenTrue12();
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // Meerkat facts at 40, 500 and 2,500 sit in rising order. A player with 3,000 meerkats
            // sees them one per scan, each at least six minutes after the last.
            if (animal[3].count > 40 && comment16Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }

                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment16Shown = true;
                textBox13.SetActive(true);
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplaySmall.text = "Did you know that Meerkats can recognize each other's voices? Just like humans can recognize a friend's voice";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                textBox13.SetActive(false);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if (animal[3].count > 500 && comment17Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment17Shown = true;
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                // Two pages of 9 seconds each in the same box before it hides.
                helpDisplayLarge.text = "Meerkat clans, also known as mobs and gangs, hunt together in an effort that involves designated lookouts who rotate regularly and rely on a series of distinct calls to communicate with eachother";
                yield return new WaitForSeconds(9f);
                helpDisplayLarge.text = "If a predator like a snake is detected, the gang will gather to harass the snake, biting and clawing at it until it retreats or is killed... A bold move one meerkat could never attempt alone";
                yield return new WaitForSeconds(9f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if (animal[3].count > 2500 && comment18Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment18Shown = true;
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplayLarge.text = "Did you know Meerkats babysit eachothers pups? While most of the gang are out hunting or foraging, one meerkat will stay behind to babysit the pups. The babysitter is rewarded with food at the end of the day.";
                yield return new WaitForSeconds(11f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // The beetle facts at 60, 500 and 2,500 come after comment1 (1,200) in the scan, so
            // with 1,300 beetles comment1 shows before the 60 one.
            if (animal[0].count > 60 && comment19Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment19Shown = true;
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplaySmall.text = "I hope it isn't surprising, but I feel obligated to tell you that Dung Beetles do eat poop. One animals waste is another one's treasure";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                textBox13.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if (animal[0].count > 500 && comment20Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }

                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment20Shown = true;
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplayLarge.text = "Dung Beetles are one of the few insects that exhibit parental care for their young! Typically the parent beetles will construct a nest and provision it with dung";
                yield return new WaitForSeconds(9f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if (animal[0].count > 2500 && comment21Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }

                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment21Shown = true;
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplaySmall.text = "Dung Beetles are surprisingly strong. A ball of fresh dung can weigh up to 50 times the weight of a determined Dung Beetle!";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                textBox13.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // Spider fact on slot 1 at over 2,000.
            if(animal[1].count > 2000 && comment22Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment22Shown = true;
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplaySmall.text = "Did you know, spiders are found on every continent except Antarctica?";
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                textBox13.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if(Stats.speciesOwned >= 8 && comment23Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment23Shown = true;
                zoeNormal.SetActive(false);
                zoeFrustrated.SetActive(true);
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                // Reads animalsDead on slot 0 at the moment the text is built.
                helpDisplaySmall.text = "It's a sad fact, but so far we've had " + animal[0].animalsDead.ToString("#,###0") + " Dung Beetles die";
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                zoeNormal.SetActive(true);
                zoeFrustrated.SetActive(false);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                textBox13.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // Frog facts on slot 2 at 500 and 2,000, in rising order.
            if(animal[2].count > 500 && comment24Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment24Shown = true;
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplaySmall.text = "Did you know that frogs don't need to drink water? They actually absorb it through their skin";
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                textBox13.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if(animal[2].count > 2000 && comment25Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment25Shown = true;
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplaySmall.text = "Some frogs can jump over 20 times their body length... That is like a human jumping 98 ft!";
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                textBox13.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // Sheep remark; it needs both a costume answer and a petting-zoo answer.
            // EntertainerSheepTimer is started by reference rather than by name, so
            // HelpCloseRoutine's name-based stops do not reach it, and it still restores the
            // costume 600 seconds later.
            if(build[4].count > 10 && comment6Shown == true && comment26Shown == false && comment4Shown == true)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment26Shown = true;
                zoeNormal.SetActive(false);
                zoeFrustrated.SetActive(true);
                entertainerImage.sprite = entertainerSheep;
                StartCoroutine(EntertainerSheepTimer());
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplaySmall.text = "Chad thought he would be funny and dress up as a sheep today. He knows how much I hate sheep... So many better animals to pick from";
                // EntertainerImageChange reads this flag; EntertainerSheepTimer sets it back to
                // false when the costume returns.
                entertainerSheepActive = true;
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                zoeNormal.SetActive(true);
                zoeFrustrated.SetActive(false);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                textBox13.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

           // Turtles on slot 7 at 40 and 1,500, toucans on slot 11 at 40, 500 and 2,000, and
           // penguins on slot 10 at 40 and 1,500 follow, each group in rising order.
           if(animal[7].count > 40 && comment27Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment27Shown = true;
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplaySmall.text = "Did you know, a leatherback sea turtle can weigh over 2,000 pounds?!";
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                textBox13.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if (animal[7].count > 1500 && comment28Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment28Shown = true;
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplayLarge.text = "In some species of turtles the temperature determines if their egg will develop into a male or female. Low temperatures lead to a male while higher temperatures leads to a female";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if(animal[11].count > 40 && comment29Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment29Shown = true;
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplayLarge.text = "Although Toucans spend a lot of their time in trees, they are not very good at flying. They mainly travel among trees by hopping.";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if (animal[11].count > 500 && comment30Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment30Shown = true;
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplaySmall.text = "A toucan's beak accounts for about a third of the bird's entire length";
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                textBox13.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if (animal[11].count > 2000 && comment31Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment31Shown = true;
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplayLarge.text = "Toucans are important for rain forest health and diversity. These birds pass seeds from the fruit they eat through their digestive systems, which helps replant the plants";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if (animal[10].count > 40 && comment32Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment32Shown = true;
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplaySmall.text = "While other birds have wings for flying, penguins have adapted flippers to help them swim in water";
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                textBox13.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            if (animal[10].count > 1500 && comment33Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment33Shown = true;
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplaySmall.text = "Penguins don't live in the north pole... Though a Penguin-driven Santa sleigh is an adorable thought";
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                textBox13.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // Mating-rate tip: matingSpeed on slot 0 below 1 with at least four species.
            if (animal[0].matingSpeed < 1 && comment51Shown == false && Stats.speciesOwned >= 4)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment51Shown = true;
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplaySmall.text = "Did you know you can see your current mating rate in the stats panel? ";
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                textBox13.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }

            // Last entry of the scan; any earlier match is taken first.
            if(comment52Shown == false && Stats.speciesOwned >= 5)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }
                helpActive = true;
                yield return new WaitForSeconds(1f);
                comment52Shown = true;
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplayLarge.text = "There are several ways to earn gems. The easiest are from the trading post and selling your zoo. But occasionally you may get some as a gift";
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(false);
                helpActive = false;
                nextCommentTime = DateTime.Now;
                HelpCommentTimerStart();
                yield break;
            }
            // Nothing matched, so it waits 20 seconds and rescans. The timer has already ended, so
            // this loop is the only thing polling until a remark shows.
            yield return new WaitForSeconds(20f);
        }
    }

    /// <summary>
    /// Waits ten minutes, clears the sheep flag and restores the costume sprite. Any costumeChoice
    /// other than Tiger or Bear, including empty, gets the fox here, while EntertainerImageChange
    /// would pick the deer for empty.
    /// </summary>
    public IEnumerator EntertainerSheepTimer()
    {
        yield return new WaitForSeconds(600f);
        entertainerSheepActive = false;
        if (costumeChoice == "Tiger")
        {
            entertainerImage.sprite = entertainerTiger;
        }
        else if (costumeChoice == "Bear")
        {
            entertainerImage.sprite = entertainerBear;
        }
        else
        {
            entertainerImage.sprite = entertainerFox;
        }
    }

    /// <summary>
    /// Entry points for the commercial answer buttons; each starts its coroutine by name.
    /// </summary>
    public void CommercialChoice1MonkeyStart()
    {
        StartCoroutine("CommercialChoice1Monkey");
    }
    public void CommercialChoice1ToucanStart()
    {
        StartCoroutine("CommercialChoice1Toucan");
    }

    /// <summary>
    /// Finishes the commercial prompt opened by HelpComments. It records the subject, hides both
    /// buttons and re-enables the box button at once, then 8 seconds later hides the box, releases
    /// the lock, stamps the time and restarts the timer. Setting comment12Shown makes comment13
    /// eligible.
    /// </summary>
    public IEnumerator CommercialChoice1Monkey()
    {
        comment12Shown = true;
        commercialChoice1 = "Monkey";
        buttonCommercialMonkey.SetActive(false);
        buttonCommercialToucan.SetActive(false);
        textBox12Button.interactable = true;
        helpDisplayLarge.text = "The monkeys are always a solid choice for these, kind of the staple for zoos right?";
        yield return new WaitForSeconds(8f);
        uiManager.panelIsHiddenTrue12();
        textBox12.SetActive(false);
        helpActive = false;
        nextCommentTime = DateTime.Now;
        HelpCommentTimerStart();
    }

    /// <summary>
    /// Same flow as the monkey answer, with the toucan subject and text.
    /// </summary>
    public IEnumerator CommercialChoice1Toucan()
    {
        comment12Shown = true;
        commercialChoice1 = "Toucan";
        buttonCommercialMonkey.SetActive(false);
        buttonCommercialToucan.SetActive(false);
        textBox12Button.interactable = true;
        helpDisplayLarge.text = "Ya, every zoo has Monkeys. Our toucan exhibit is something special though. Good choice";
        yield return new WaitForSeconds(8f);
        uiManager.panelIsHiddenTrue12();
        textBox12.SetActive(false);
        helpActive = false;
        nextCommentTime = DateTime.Now;
        HelpCommentTimerStart();
    }


    public void PermanenetUpgradeHelpStart()
    {
        StartCoroutine("PermanentUpgradeHelp");
    }

    /// <summary>
    /// Shown once. It stops any HelpCloseRoutine by name before claiming the panel without
    /// waiting on helpActive, so it can draw over another message.
    /// </summary>
    public IEnumerator PermanentUpgradeHelp()
    {
        if (help5Shown == false)
        {
            StopCoroutine("HelpCloseRoutine");
            yield return new WaitForSeconds(2f);
            help5Shown = true;
            helpActive = true;
            textBox12.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplayLarge.text = "Permanent upgrades cost gems and typically affect the entire zoo as a whole.  If you decide to sell your zoo later, you get to keep these upgrades for your next one. As we grow the zoo you will find ways to earn gems.";
            yield return new WaitForSeconds(11f);
            uiManager.panelIsHiddenTrue12();
            textBox12.SetActive(false);
            helpActive = false;
            // The timer restarts without a new nextCommentTime, so the next remark can come as
            // soon as six minutes have passed since the last stamped remark.
            HelpCommentTimerStart();
        }
    }

    /// <summary>
    /// Entry points for the drink answer buttons; each starts its coroutine by name.
    /// </summary>
    public void StartPickPinkDrink()
    {
        StartCoroutine("DrinkPickPink");
    }
    public void StartPickGreenDrink()
    {
        StartCoroutine("DrinkPickGreen");
    }
    public void StartOrangeDrink()
    {
        StartCoroutine("DrinkPickOrange");
    }

    /// <summary>
    /// Finishes the drink prompt. It shows the pink sprite at once, hides all three answer buttons
    /// and re-enables the box button, then 6 seconds later closes the box, releases the lock,
    /// stamps the time and restarts the timer. comment34Shown is set here, not in HelpComments.
    /// </summary>
    public IEnumerator DrinkPickPink()
    {
        drinkImage.sprite = drinkPink;
        buttonDrinkPink.SetActive(false);
        buttonDrinkGreen.SetActive(false);
        buttonDrinkOrange.SetActive(false);
        helpDisplayLarge.text = "A bit fruity, but the 'Strawberry Flamingo Supreme' should be a refreshing new drink choice for our visitors!";
        drinkChoice = "Pink";
        comment34Shown = true;
        textBox12Button.interactable = true;
        yield return new WaitForSeconds(6f);
        uiManager.panelIsHiddenTrue12();
        textBox12.SetActive(false);
        helpActive = false;
        nextCommentTime = DateTime.Now;
        HelpCommentTimerStart();
        yield break;
    }

    /// <summary>
    /// Same flow as the pink answer, with the green sprite and "Green".
    /// </summary>
    public IEnumerator DrinkPickGreen()
    {
        drinkImage.sprite = drinkGreen;
        buttonDrinkPink.SetActive(false);
        buttonDrinkGreen.SetActive(false);
        buttonDrinkOrange.SetActive(false);
        helpDisplayLarge.text = "A bit tangy, but the 'Lime Turtle Extravaganza' should be a refreshing new drink choice for our visitors";
        drinkChoice = "Green";
        comment34Shown = true;
        textBox12Button.interactable = true;
        yield return new WaitForSeconds(6f);
        uiManager.panelIsHiddenTrue12();
        textBox12.SetActive(false);
        helpActive = false;
        nextCommentTime = DateTime.Now;
        HelpCommentTimerStart();
        yield break;
    }

    /// <summary>
    /// Same flow as the pink answer, with the orange sprite and "Orange".
    /// </summary>
    public IEnumerator DrinkPickOrange()
    {
        drinkImage.sprite = drinkOrange;
        buttonDrinkPink.SetActive(false);
        buttonDrinkGreen.SetActive(false);
        buttonDrinkOrange.SetActive(false);
        helpDisplayLarge.text = "A bit citrusy, but the 'Orange Tiger Paw Slush' should be a refreshing new drink choice for our visitors";
        drinkChoice = "Orange";
        textBox12Button.interactable = true;
        comment34Shown = true;
        yield return new WaitForSeconds(6f);
        uiManager.panelIsHiddenTrue12();
        textBox12.SetActive(false);
        helpActive = false;
        nextCommentTime = DateTime.Now;
        HelpCommentTimerStart();
        yield break;
    }

    /// <summary>
    /// Re-applies the stall sprite from drinkChoice. Before the prompt is answered, or for any
    /// other string, the sprite is left as it is.
    /// </summary>
    public void DrinkImageChange()
    {
        if (comment34Shown == true)
        {
            if (drinkChoice == "Pink")
            {
                drinkImage.sprite = drinkPink;
            }
            else if (drinkChoice == "Green")
            {
                drinkImage.sprite = drinkGreen;
            }
            else if (drinkChoice == "Orange")
            {
                drinkImage.sprite = drinkOrange;
            }
        }
    }

    /// <summary>
    /// Entry points for the costume answer buttons; each starts its coroutine by name.
    /// </summary>
    public void StartPickFox()
    {
        StartCoroutine("EntertainerPickFox");
    }
    public void StartPickTiger()
    {
        StartCoroutine("EntertainerPickTiger");
    }
    public void StartPickBear()
    {
        StartCoroutine("EntertainerPickBear");
    }

    /// <summary>
    /// Finishes the costume prompt with the fox: the sprite, the answer buttons and the box button
    /// change at once, and the box closes 6 seconds later. Setting comment6Shown unlocks comment3
    /// and comment26.
    /// </summary>
    public IEnumerator EntertainerPickFox()
    {
        entertainerImage.sprite = entertainerFox;
        buttonFox.SetActive(false);
        buttonTiger.SetActive(false);
        buttonBear.SetActive(false);
        helpDisplayLarge.text = "I'm sure Chad won't mind dressing up as a Fox. Good choice";
        costumeChoice = "Fox";
        textBox12Button.interactable = true;
        comment6Shown = true;
        yield return new WaitForSeconds(6f);
        uiManager.panelIsHiddenTrue12();
        textBox12.SetActive(false);
        helpActive = false;
        nextCommentTime = DateTime.Now;
        HelpCommentTimerStart();
        yield break;
    }

    /// <summary>
    /// Same flow as the fox answer, with the tiger.
    /// </summary>
    public IEnumerator EntertainerPickTiger()
    {
        entertainerImage.sprite = entertainerTiger;
        buttonFox.SetActive(false);
        buttonTiger.SetActive(false);
        buttonBear.SetActive(false);
        helpDisplayLarge.text = "I'm sure Chad won't mind dressing up as a Tiger. Good choice";
        costumeChoice = "Tiger";
        textBox12Button.interactable = true;
        comment6Shown = true;
        yield return new WaitForSeconds(6f);
        uiManager.panelIsHiddenTrue12();
        textBox12.SetActive(false);
        helpActive = false;
        nextCommentTime = DateTime.Now;
        HelpCommentTimerStart();
        yield break;
    }

    /// <summary>
    /// Same flow as the fox answer, with the bear.
    /// </summary>
    public IEnumerator EntertainerPickBear()
    {
        entertainerImage.sprite = entertainerBear;
        buttonFox.SetActive(false);
        buttonTiger.SetActive(false);
        buttonBear.SetActive(false);
        helpDisplayLarge.text = "I'm sure Chad won't mind dressing up as a Bear. Good choice";
        costumeChoice = "Bear";
        textBox12Button.interactable = true;
        comment6Shown = true;
        yield return new WaitForSeconds(6f);
        uiManager.panelIsHiddenTrue12();
        textBox12.SetActive(false);
        helpActive = false;
        nextCommentTime = DateTime.Now;
        HelpCommentTimerStart();
        yield break;
    }

    /// <summary>
    /// Picks the entertainer sprite from costumeChoice, using the deer when no costume was chosen,
    /// then lets the sheep override it. Example: with "Tiger" chosen and entertainerSheepActive
    /// true, the result is the sheep.
    /// </summary>
    public void EntertainerImageChange()
    {
        if (costumeChoice == "Bear")
        {
            entertainerImage.sprite = entertainerBear;
        }
        else if (costumeChoice == "Tiger")
        {
            entertainerImage.sprite = entertainerTiger;
        }
        else if (costumeChoice == "Fox")
        {
            entertainerImage.sprite = entertainerFox;
        }
        else
        {
            entertainerImage.sprite = entertainerDeer;
        }

        if(entertainerSheepActive == true)
        {
            entertainerImage.sprite = entertainerSheep;
        }
    }

    /// <summary>
    /// Entry points for the llama button and the second goat button.
    /// </summary>
    public void PickLlamaStart()
    {
        StartCoroutine("PettingZooPickLlama");
    }
    public void PettingZooPickGoat2Start()
    {
        StartCoroutine("PettingZooPickGoat2");
    }

    /// <summary>
    /// Accepts the llama. It hides both answer pairs because it can be reached from the first pair
    /// or from the second pair that PettingZooPickGoat1 shows. llamaPicked is set only after the 7
    /// + 1 second close, together with releasing the lock.
    /// </summary>
    public IEnumerator PettingZooPickLlama()
    {
        Llama.SetActive(false);
        Goat.SetActive(false);
        Llama2.SetActive(false);
        Goat2.SetActive(false);
        zoeHappy.SetActive(true);
        zoeNormal.SetActive(false);
        pettingZooImage.sprite = pettingZooLlama;
        helpDisplayLarge.text = "Good choice, I was nervous you were going to pick the sheep over the Llamas";
        comment4Shown = true;
        yield return new WaitForSeconds(7f);
        uiManager.panelIsHiddenTrue12();
        yield return new WaitForSeconds(1f);
        textBox12Button.interactable = true;
        textBox12.SetActive(false);
        helpActive = false;
        llamaPicked = true;
        nextCommentTime = DateTime.Now;
        zoeHappy.SetActive(false);
        zoeNormal.SetActive(true);
        HelpCommentTimerStart();
        yield break;
    }

    /// <summary>
    /// First goat click. It records no answer; it only swaps Goat and Llama for Goat2 and Llama2
    /// and changes the text. The lock, the disabled box button and comment4Shown stay as they are,
    /// so the prompt stays open.
    /// </summary>
    public void PettingZooPickGoat1()
    {
        helpDisplayLarge.text = "You must have mis-clicked, I think you meant to pick Llama?";
        Goat.SetActive(false);
        Goat2.SetActive(true);
        Llama.SetActive(false);
        Llama2.SetActive(true);
    }

    /// <summary>
    /// Second goat click accepts the goat: it sets comment4Shown and, after the box closes, sets
    /// llamaPicked to false. It hides only Goat2 and Llama2, the pair visible at this point.
    /// </summary>
    public IEnumerator PettingZooPickGoat2()
    {
        Goat2.SetActive(false);
        Llama2.SetActive(false);
        zoeNormal.SetActive(false);
        zoeFrustrated.SetActive(true);
        helpDisplayLarge.text = "Fine... But I think we all know Llamas are all around better animals";
        comment4Shown = true;
        yield return new WaitForSeconds(7f);
        uiManager.panelIsHiddenTrue12();
        yield return new WaitForSeconds(1f);
        zoeNormal.SetActive(true);
        zoeFrustrated.SetActive(false);
        textBox12Button.interactable = true;
        textBox12.SetActive(false);
        helpActive = false;
        llamaPicked = false;
        nextCommentTime = DateTime.Now;
        HelpCommentTimerStart();
        yield break;
    }

    /// <summary>
    /// Only ever sets the llama sprite; when the goat was picked, the current sprite is kept.
    /// </summary>
    public void PettingZooImageChange()
    {
        if (llamaPicked == true)
        {
            pettingZooImage.sprite = pettingZooLlama;
        }
    }

    /// <summary>
    /// StartCoroutine runs StartHelp1 at once up to its first yield, and that part reads
    /// tutorialEnable. The flag must therefore be set before the call, or the no-tutorial text
    /// would show.
    /// </summary>
    public void StartTutorial()
    {
        tutorialEnable = true;
        StartCoroutine("StartHelp1");
        alernateSettings.SetActive(true);
        tutorialDecisionClicked = true;
    }

    /// <summary>
    /// tutorialEnable stays false, so StartHelp1 shows the skip text and ends. Everything the
    /// tutorial would unlock step by step is enabled here at once, and the flags mark the tutorial
    /// as done.
    /// </summary>
    public void StartGameNoTutorial()
    {
        StartCoroutine("StartHelp1");
        gemDisplay.SetActive(true);
        bottomPanel.SetActive(true);
        buyMultiplier.SetActive(true);
        upgradeButton.interactable = true;
        alernateSettings.SetActive(false);
        tutorialDecisionClicked = true;
        tutorialSkipped = true;
        TutorialCompleted = true;
        dummyPanel.SetActive(false);
        spiderPanel.SetActive(true);
    }

    /// <summary>
    /// Releases the upgrade wait in StartHelp1.
    /// </summary>
    public void UpgradeClickedBool()
    {
        upgradeClicked = true;
    }

    /// <summary>
    /// Puts the welcome screen back in its starting state: the tutorial question text, the first
    /// welcome box and button, gameplay controls hidden and the upgrade button disabled. The yes
    /// and no answer buttons are hidden as well.
    /// </summary>
    public void ResetPanelsDefault()
    {
        welcomeDisplay.text = "First I need to know how much experience you have running a zoo. Would you like me to guide you with a brief tutorial?";
        upgradeButton.interactable = false;
        bottomPanel.SetActive(false);
        gemDisplay.SetActive(false);
        buyMultiplier.SetActive(false);
        buyMultiplierLarge.SetActive(false);
        welcomeTextBox2.SetActive(false);
        welcomeTextBox1.SetActive(true);
        welcomeFirstButton.SetActive(true);
        tutorialOKButton1.SetActive(false);
        tutorialOKButton2.SetActive(false);
        alernateSettings.SetActive(true);
        tutorialNoButton.SetActive(false);
        tutorialYesButton.SetActive(false);
    }

    /// <summary>
    /// Tutorial part one. On the tutorial path it takes the lock and holds it through StartHelp2
    /// and the OK-button pages until TutorialButton2Function releases it; the skip path returns
    /// without taking it. Its steps wait on game state rather than time: first 30 beetles, then a
    /// click on the upgrade button.
    /// </summary>
    public IEnumerator StartHelp1()
    {
        if(tutorialEnable == true)
        {
            welcomeDisplay.text = "Excellent, let's get started then!";
            yield return new WaitForSeconds(3f);
            uiManager.panelIsHiddenTrue8();
            yield return new WaitForSeconds(1f);
            uiManager.panelIsHiddenFalse12();
        }
        else
        {
            welcomeDisplay.text = "Silly me, of course you already know what you're doing. You can always check out the help menu in settings.";
            yield return new WaitForSeconds(5f);
            uiManager.panelIsHiddenTrue8();
            yield break;
        }

        helpActive = true;
        textBox1.SetActive(true);
        startHelpText1 = true;
        uiManager.panelIsHiddenFalse12();

        textBox1Display.text = "Lets start by buying 30 Dung Beetles";
        // The loop tests count < 30, so it ends at exactly 30 beetles, checked every half second.
        while (animal[0].count < 30)
        {
            yield return new WaitForSeconds(0.5f);
        }

        textBox1Display.text = "Now that you have some beetles, their birth rate has increased.\n\n" +
            "Notice that they're starting to mate";
        // The upgrade button is unlocked here, just before the text that tells the player to use
        // it.
        upgradeButton.interactable = true;
        yield return new WaitForSeconds(8f);

        textBox1Display.text = "Every second there's a chance that a new animal will be born or die, that's decided by its birth and death rate percentage.\n\n" +
            "To help your odds, I would visit the <color=#ffa500ff> upgrade panel </color>, the up arrow next to your beetle";

        while (upgradeClicked == false)
        {
            yield return new WaitForSeconds(0.5f);
        }

        Tutorial1Complete = true;
        // SetAsLastSibling moves the help panel to the end of its parent, which Unity UI draws on
        // top, so the panel stays above the upgrade menu the player just opened.
        helpPanel.transform.SetAsLastSibling();
        textBox1Display.text = "This is the animal upgrade menu. Here you can upgrade individual animals to give them better birth rates, lower death rates, higher sell prices, or larger enclosures";

        yield return new WaitForSeconds(7f);
        textBox1Display.text = "Try buying a few birth rate upgrades, watch as the birth rate percentage rises";

        yield return new WaitForSeconds(6f);
        uiManager.panelIsHiddenTrue12();
        Tutorial2Complete = true;
        textBox1.SetActive(false);
        // Hands over to StartHelp2 with helpActive still true.
        StartCoroutine("StartHelp2");
    }

    public void StartHelp2Start()
    {
        StartCoroutine("StartHelp2");
    }

    /// <summary>
    /// Waits while UIManager.upgradesOpen is true, checking every second, then 3 more seconds,
    /// before showing the selling tip with tutorialOKButton1. The next page belongs to
    /// TutorialButton1Function.
    /// </summary>
    public IEnumerator StartHelp2()
    {
        while (UIManager.upgradesOpen == true)
        {
            yield return new WaitForSeconds(1f);
        }

            yield return new WaitForSeconds(3f);
            textBox1.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            tutorialOKButton1.SetActive(true);
        

        textBox1Display.text = "Now you can sell your beetles for cash. Be careful not to sell too many or the birth rate will drop significantly. \n\n" +
            "The trick is to balance the birth rate with the amount you're willing to sell";
    }

    /// <summary>
    /// Second tutorial page: swaps OK button 1 for OK button 2, so the next click reaches
    /// TutorialButton2Function.
    /// </summary>
    public void TutorialButton1Function()
    {
        tutorialOKButton1.SetActive(false);
        tutorialOKButton2.SetActive(true);
        textBox1Display.text = "It helps to increase the sell price of your animals once they're populating fast enough on their own. \n\n" +
            "Continue selling beetles and upgrading them until you're comfortable building a new enclosure for spiders";
    }

    /// <summary>
    /// Ends the first tutorial stretch: replaces dummyPanel with the spider panel, hides the box
    /// and releases the lock held since StartHelp1.
    /// </summary>
    public void TutorialButton2Function()
    {
        tutorialOKButton2.SetActive(false);
        dummyPanel.SetActive(false);
        spiderPanel.SetActive(true);
        uiManager.panelIsHiddenTrue12();
        Tutorial3Complete = true;
        helpActive = false;
        textBox1.SetActive(false);
    }

    /// <summary>
    /// Runs the closing tutorial only when the player chose the tutorial.
    /// </summary>
    public void TutorialEndStart()
    {
        if(tutorialEnable == true)
        {
            StartCoroutine("TutorialEnd");
        }
    }

    /// <summary>
    /// Closing tutorial. It waits 15 seconds, then until no message is up and there are at least
    /// four spiders, and then holds the lock through TutorialEnd2, TutorialEnd3 and TutorialEnd4.
    /// </summary>
    public IEnumerator TutorialEnd()
    {
        yield return new WaitForSeconds(15f);
        while (helpActive == true || animal[1].count < 4) //to wait for the spider panel to finish if not finished
        {
            yield return new WaitForSeconds(1f);
        }

        helpActive = true;
        yield return new WaitForSeconds(2f);
        uiManager.panelIsHiddenFalse12();
        textBox1.SetActive(true);

        textBox1Display.text = "It looks like you've got the hang of things. I'll go ahead and add the other controls for you to play with";
        yield return new WaitForSeconds(5f);

        // The remaining controls appear five seconds after the text, and tutorialButton3 leads on
        // to TutorialEnd2.
        bottomPanel.SetActive(true);
        gemDisplay.SetActive(true);
        buyMultiplier.SetActive(true);
        alernateSettings.SetActive(false);
        tutorialButton3.SetActive(true);
    }

    /// <summary>
    /// TutorialEnd2 and TutorialEnd3 each hide their own button and show the next one, so a single
    /// OK button is visible per page.
    /// </summary>
    public void TutorialEnd2()
    {
        tutorialButton3.SetActive(false);
        tutorialButton4.SetActive(true);
        textBox1Display.text = "If you leave for a while, your employees will keep your animals fed. This means, even if you close the game, your animals will continue to populate, but only for an hour\n\n" +
            "Once we open the zoo we can find a way to increase the max time you can be gone";
    }

    public void TutorialEnd3()
    {
        tutorialButton4.SetActive(false);
        tutorialButton5.SetActive(true);
        textBox1Display.text = "As you continue to build your zoo, I'll explain things here and there. For now, your main goal should be to increase the zoo's income until you can open the zoo to visitors";
    }

    /// <summary>
    /// Last page: closes the tutorial box and releases the lock that TutorialEnd claimed.
    /// </summary>
    public void TutorialEnd4()
    {
        tutorialButton5.SetActive(false);
        TutorialCompleted = true;
        textBox1.SetActive(false);
        uiManager.panelIsHiddenTrue12();
        helpActive = false;
        TutorialCompleted = true;
    }

    /// <summary>
    /// Turns on the normal gameplay controls and shows the multiplier that
    /// SaveLoad.bottomPanelLargeActive selects, the large one when it is true.
    /// </summary>
    public void ActivateNormalFeatures()
    {
        gemDisplay.SetActive(true);
        bottomPanel.SetActive(true);
        alernateSettings.SetActive(false);
        upgradeButton.interactable = true;
        if(SaveLoad.bottomPanelLargeActive == false)
        {
            buyMultiplier.SetActive(true);
        }
        else
        {
            buyMultiplierLarge.SetActive(true);
        }
    }

    /// <summary>
    /// Switches to the large multiplier. It resets the multiplier to 1 in both the static
    /// BuyMultiplier.buyMultiplier and the script's buttonValue before BuyMultiplierButton applies
    /// it, so the new panel starts at 1. The one-time comment62 remark follows.
    /// </summary>
    public void ActivateLargeBuyMultiplier()
    {
        buyMultiplier.SetActive(false);
        buyMultiplierLarge.SetActive(true);
        BuyMultiplier.buyMultiplier = 1;
        buyMultiplierScript.buttonValue = 1;
        buyMultiplierScript.BuyMultiplierButton();
        StartCoroutine("LargeBuyMultiplierComment");
    }

    public void HelpCheck1Start()
    {
        StartCoroutine("HelpCheck1");
    }

    public void HelpCheck1Stop()
    {
        StopCoroutine("HelpCheck1");
    }

    /// <summary>
    /// Tip loop. Every 5 seconds it runs each check in turn; they are separate ifs, so several tips
    /// can show one after another in a single pass. Each check needs the lock to be free at that
    /// moment rather than waiting for it, so a tip blocked by another message is tried again on the
    /// next pass.
    /// </summary>
    public IEnumerator HelpCheck1()
    {
        while (true)
        {
            yield return new WaitForSeconds(5f);
            // The price is baseCost * 0.8 * Build.sellPricePermBoost; for example, a baseCost of 4
            // with a boost of 1 gives 3.2.
            if (animal[0].baseCost > 3.8 && comment14Shown == false && helpActive == false)
            {
                helpActive = true;
                comment14Shown = true;
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                dungBeetleSellPrice = animal[0].baseCost * 0.8f * Build.sellPricePermBoost;

                helpDisplayLarge.text = "Somehow the sell price of our dung beetles are already $ " + 
                    NumberConverter.Instance.GetNumberIntoString(dungBeetleSellPrice) + 
                    " each. Never would have guessed they could be so valuable";
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(false);
                helpActive = false; 
            }

            // Zoo-opening tip: more than 3,000 cash while the zoo is still closed.
            if (Money.cash > 3000 && OpenZoo.zooIsOpen == false && help2Shown == false && helpActive == false)
            {
                helpActive = true;
                help2Shown = true;
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                helpDisplayLarge.text = "You have enough money to open your zoo. It could be another source of income for us \n\nUse the button in the lower left to check it out";
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                textBox12.SetActive(false);
                helpActive = false;
            }

            // The lock is taken first and help3Shown is set only after the 5-second pause, so the
            // lock covers the pause.
            if (Money.cash > 200000 && Trader.tradePostOpen == false && helpActive == false && help3Shown == false)
            {
                helpActive = true;
                yield return new WaitForSeconds(5f);
                help3Shown = true;
                helpDisplayLarge.text = "You have enough money to open the trading post. We could sell our animals in bulk and earn some gems!"; 
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                yield return new WaitForSeconds(7f);
                uiManager.panelIsHiddenTrue12();
                textBox12.SetActive(false);
                helpActive = false;
            }

            // Never shown once BuyMultiplierClickedFunction has shown its own explanation, since
            // that sets help4Shown.
            if (Stats.speciesOwned >= 4 && BuyMultiplier.buyMultiplierUsed == false && help4Shown == false && helpActive == false)
            {
                helpActive = true;
                yield return new WaitForSeconds(3f);
                help4Shown = true;
                helpDisplayLarge.text = "Have to tried the buy multiplier in the bottom right? \n\nIt allows you to buy or sell many animals at once! Try it and see how the prices on your animals change";
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                textBox12.SetActive(false);
                helpActive = false;
            }

            // Achievement tip once achievementCount reaches 12.
            if (Achievements.achievementCount >= 12 && help7Shown == false && helpActive == false)
            {
                helpActive = true;
                yield return new WaitForSeconds(3f);
                help7Shown = true;
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                helpDisplaySmall.text = "Every 10 achievements you will receive gems. Each time you claim your gems, the next reward will be worth one additional gem";
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                yield return new WaitForSeconds(8f);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                uiManager.panelIsHiddenTrue12();
                textBox13.SetActive(false);
                helpActive = false;
            }

            // Needs the zoo open and Money.science of at least 10.
            if (Money.science >= 10 && OpenZoo.zooIsOpen == true && comment10Shown == false && helpActive == false)
            {
                helpActive = true;
                yield return new WaitForSeconds(3f);
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();

                comment10Shown = true;
                helpDisplayLarge.text = "You have some gems to spend, have you checked out the permanent upgrades? Go to zoo improvements in the lower left then click permanent upgrades";
                yield return new WaitForSeconds(9f);
                uiManager.panelIsHiddenTrue12();
                textBox12.SetActive(false);
                helpActive = false;
            }

            // Needs comment10Shown. The check above sets that flag and releases the lock, so both
            // tips can show back to back in one pass when six species and an open zoo already
            // hold.
            if (Stats.speciesOwned >= 6 && OpenZoo.zooIsOpen == true && help6Shown == false && comment10Shown == true && helpActive == false)
            {
                helpActive = true;
                yield return new WaitForSeconds(3f);
                largePanel.SetActive(false);
                smallPanel.SetActive(true);
                textBox13.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                help6Shown = true;
                helpDisplaySmall.text = "Permanent upgrades may not seem like much now, but remember, they provide a boost typically for all animals or all improvements";
                yield return new WaitForSeconds(9f);
                largePanel.SetActive(true);
                smallPanel.SetActive(false);
                uiManager.panelIsHiddenTrue12();
                textBox13.SetActive(false);
                helpActive = false;
            }

            // With 14 or more species, the loop ends after a final 5-second wait, once that pass's
            // checks have run.
            if (Stats.speciesOwned >= 14)
            {
                yield return new WaitForSeconds(5f);
                yield break;
            }
        }
    }

    public void BuyMultiplierClicked()
    {
        StartCoroutine("BuyMultiplierClickedFunction");
    }

    /// <summary>
    /// Waits on the lock, checking every second, then shows the multiplier explanation and sets
    /// help4Shown, so HelpCheck1's own hint does not repeat it.
    /// </summary>
    public IEnumerator BuyMultiplierClickedFunction()
    {
        while (helpActive == true)
        {
            yield return new WaitForSeconds(1f);
        }

        helpActive = true;
        yield return new WaitForSeconds(2f);
        help4Shown = true;
        helpDisplayLarge.text = "This is the buy multiplier. It allows you to buy or sell multiple of an animal per click. \n\nTry clicking the different multipliers and watch how the price of the animals change";
        textBox12.SetActive(true);
        uiManager.panelIsHiddenFalse12();
        yield return new WaitForSeconds(8f);
        uiManager.panelIsHiddenTrue12();
        textBox12.SetActive(false);
        helpActive = false;
    }

    /// <summary>
    /// Releases the lock without touching any box.
    /// </summary>
    public void HelpActiveFalse()
    {
        helpActive = false;
    }

    /// <summary>
    /// Opens the zoo-opening help over greyBackground, which is moved to the front with
    /// SetAsLastSibling. It takes the lock without waiting and nothing in this method releases it.
    /// HelpCheck1 is stopped before being started, so one copy polls.
    /// </summary>
    public void OpenZooHelp()
    {
        helpActive = true;
        greyBackground.SetActive(true);
        greyBackground.transform.SetAsLastSibling();
        textBox3.SetActive(true);
        uiManager.panelIsHiddenFalse12();
        textBox13.SetActive(false);
        StopCoroutine("HelpCheck1");
        StartCoroutine("HelpCheck1");
    }

    /// <summary>
    /// Same as OpenZooHelp, but for textBox9.
    /// </summary>
    public void OpenTraderHelp()
    {
        helpActive = true;
        greyBackground.SetActive(true);
        greyBackground.transform.SetAsLastSibling();
        textBox9.SetActive(true);
        uiManager.panelIsHiddenFalse12();
        textBox13.SetActive(false);
        StopCoroutine("HelpCheck1");
        StartCoroutine("HelpCheck1");
    }

    public void HelpClose()
    {
        StartCoroutine("HelpCloseRoutine");
    }

    /// <summary>
    /// Closes whatever message is up. It stops HelpSpider, HelpFrog and HelpComments by name, hides
    /// the panel and stamps nextCommentTime so the next timed remark is six minutes away. A second
    /// later it puts the lock, both boxes, the panel layout, the box button and the faces back to
    /// their defaults.
    /// </summary>
    public IEnumerator HelpCloseRoutine()
    {
        StopCoroutine("HelpSpider");
        StopCoroutine("HelpFrog");
        StopCoroutine("HelpComments");
        uiManager.panelIsHiddenTrue12();
        nextCommentTime = DateTime.Now;
        yield return new WaitForSeconds(1f);
        helpActive = false;
        textBox12.SetActive(false);
        textBox13.SetActive(false);
        largePanel.SetActive(true);
        smallPanel.SetActive(false);
        textBox12Button.interactable = true;
        zoeNormal.SetActive(true);
        zoeHappy.SetActive(false);
        zoeFrustrated.SetActive(false);
        roboMonkey.SetActive(false);
        // Stopped before it is started again so only one timer runs. Every other restart goes
        // through HelpCommentTimerStart, which stops it the same way.
        StopCoroutine("HelpCommentTimer");
        StartCoroutine("HelpCommentTimer");
    }

    public void HelpSpiderStart()
    {
        StartCoroutine("HelpSpider");
    }

    /// <summary>
    /// If another message is up it just waits 7 seconds and ends, so this remark is dropped rather
    /// than queued; with comments disabled it does nothing.
    /// </summary>
    public IEnumerator HelpSpider()
    {
        if (helpActive == true)
        {
            yield return new WaitForSeconds(7f);
        }

        else if (disableComments == false)
        {
            helpActive = true;
            yield return new WaitForSeconds(1f);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            textBox13.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "Do people actually like spiders? I guess it's all we can afford for now";
            yield return new WaitForSeconds(6f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            helpActive = false;
            textBox13.SetActive(false);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
        }
    }

    public void HelpFrogStart()
    {
        StartCoroutine("HelpFrog");
    }

    /// <summary>
    /// Same drop-if-busy rule as HelpSpider.
    /// </summary>
    public IEnumerator HelpFrog()
    {
        if (helpActive == true)
        {
            yield return new WaitForSeconds(7f);
        }

        else if (disableComments == false)
        {
            helpActive = true;
            yield return new WaitForSeconds(1f);
            textBox13.SetActive(true);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "Frogs are a bit more adorable than spiders, I guess";
            yield return new WaitForSeconds(6f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            helpActive = false;
            textBox13.SetActive(false);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
        }
    }

    public void HelpMonkeyStart()
    {
        StartCoroutine("HelpMonkey");
    }

    /// <summary>
    /// Unlike HelpSpider and HelpFrog, it waits for the lock, so the remark is queued. Once the
    /// lock is free, it shows only if comments are enabled at that moment.
    /// </summary>
    public IEnumerator HelpMonkey()
    {
        while (helpActive == true)
        {
            yield return new WaitForSeconds(2f);
        }

        if (disableComments == false)
        {
            helpActive = true;
            yield return new WaitForSeconds(1f);
            textBox13.SetActive(true);
            zoeNormal.SetActive(false);
            zoeHappy.SetActive(true);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "I think we can call ourself an official zoo with the addition of monkeys!";
            yield return new WaitForSeconds(7f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            zoeNormal.SetActive(true);
            zoeHappy.SetActive(false);
            textBox13.SetActive(false);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
            helpActive = false;
        }
    }

    public void BathroomCommentStart()
    {
        StartCoroutine("BathroomComment");
    }

    /// <summary>
    /// Matches only when called while build[0].count is exactly 5, 25 or 100; a count that jumps
    /// past one of these values never shows that remark. At most one branch runs per call.
    /// </summary>
    public IEnumerator BathroomComment()
    {
        if (build[0].count == 5 && comment38Shown == false && disableComments == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            comment38Shown = true;
            textBox13.SetActive(true);
            zoeNormal.SetActive(false);
            zoeHappy.SetActive(true);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "I was pretty happy when I was able to have the porter john's removed from the zoo. These bathrooms, while nothing fancy, are a nice upgrade";
            yield return new WaitForSeconds(7f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            zoeNormal.SetActive(true);
            zoeHappy.SetActive(false);
            textBox13.SetActive(false);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
            helpActive = false;
        }
        else if (build[0].count == 25 && comment39Shown == false && disableComments == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            comment39Shown = true;
            textBox13.SetActive(true);
            zoeNormal.SetActive(false);
            zoeHappy.SetActive(true);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "These bathrooms are getting so nice, I swear visitors come to the zoo just to use our lush toilet paper";
            yield return new WaitForSeconds(7f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            zoeNormal.SetActive(true);
            zoeHappy.SetActive(false);
            textBox13.SetActive(false);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
            helpActive = false;
        }

        else if (build[0].count == 100 && comment40Shown == false && disableComments == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            comment40Shown = true;
            textBox13.SetActive(true);
            zoeNormal.SetActive(false);
            zoeFrustrated.SetActive(true);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "Our toilets are essentially thrones now. Maybe we should rethink what we're investing our money into.";
            yield return new WaitForSeconds(7f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            zoeNormal.SetActive(true);
            zoeFrustrated.SetActive(false);
            textBox13.SetActive(false);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
            helpActive = false;
        }
    }

    public void BurgerCommentStart()
    {
        StartCoroutine("BurgerComment");
    }

    /// <summary>
    /// Same pattern as BathroomComment, for build[2] at exactly 1, 25 and 100.
    /// </summary>
    public IEnumerator BurgerComment()
    {
        if (build[2].count == 1 && comment41Shown == false && disableComments == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            comment41Shown = true;
            textBox13.SetActive(true);
            zoeNormal.SetActive(false);
            zoeHappy.SetActive(true);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "With that bit of money I guess we can build a decent grilling area. Should be able to keep the visitors fed at least";
            yield return new WaitForSeconds(7f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            zoeNormal.SetActive(true);
            zoeHappy.SetActive(false);
            textBox13.SetActive(false);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
            helpActive = false;
        }

        else if (build[2].count == 25 && comment42Shown == false && disableComments == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            comment42Shown = true;
            textBox13.SetActive(true);
            zoeNormal.SetActive(false);
            zoeHappy.SetActive(true);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "People are coming to our zoo just to try our burgers! ";
            yield return new WaitForSeconds(7f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            zoeNormal.SetActive(true);
            zoeHappy.SetActive(false);
            textBox13.SetActive(false);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
            helpActive = false;
        }

        else if (build[2].count == 100 && comment43Shown == false && disableComments == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            comment43Shown = true;
            textBox13.SetActive(true);
            zoeNormal.SetActive(false);
            zoeHappy.SetActive(true);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "When you go to a zoo you don't expect fancy food. These truffle oil burgers are ridiculously good though";
            yield return new WaitForSeconds(7f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            zoeNormal.SetActive(true);
            zoeHappy.SetActive(false);
            helpActive = false;
            textBox13.SetActive(false);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
        }
    }

    public void BugExhibitCommentStart()
    {
        StartCoroutine("BugExhibitComment");
    }

    /// <summary>
    /// Same pattern as BathroomComment, for build[3] at exactly 1, 25 and 100.
    /// </summary>
    public IEnumerator BugExhibitComment()
    {
        if(build[3].count == 1 && comment44Shown == false && disableComments == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            comment44Shown = true;
            textBox13.SetActive(true);
            zoeNormal.SetActive(false);
            zoeHappy.SetActive(true);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "The bug exhibit should help raise the popularity of our insects. This will raise their value considerably";
            yield return new WaitForSeconds(7f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            zoeNormal.SetActive(true);
            zoeHappy.SetActive(false);
            helpActive = false;
            textBox13.SetActive(false);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
        }

        else if (build[3].count == 25 && comment45Shown == false && disableComments == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            comment45Shown = true;
            textBox13.SetActive(true);
            zoeNormal.SetActive(false);
            zoeHappy.SetActive(true);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "I'm sure the Dung Beetles appreciate all the hard work you put into making them a nice home";
            yield return new WaitForSeconds(7f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            zoeNormal.SetActive(true);
            zoeHappy.SetActive(false);
            helpActive = false;
            textBox13.SetActive(false);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
        }

        else if (build[3].count == 100 && comment46Shown == false && disableComments == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            comment46Shown = true;
            textBox13.SetActive(true);
            zoeNormal.SetActive(false);
            zoeHappy.SetActive(true);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "I swear I would rather live in the bug exhibit than my own home. It has become beyond extravagant at this point";
            yield return new WaitForSeconds(7f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            zoeNormal.SetActive(true);
            zoeHappy.SetActive(false);
            helpActive = false;
            textBox13.SetActive(false);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
        }
    }

    public void RobotMonkeyStart()
    {
        StartCoroutine("RobotMonkey1");
    }

    /// <summary>
    /// Routes an OK click to the scene whose flag is set, checked in order from 1 to 13. Steps that
    /// only change text run directly; steps that wait are coroutines started by name.
    /// </summary>
    public void RoboMonkeyOK()
    {
        if (roboMonkeyBool1)
        {
            RobotMonkey2();
        }
        else if (roboMonkeyBool2)
        {
            RobotMonkey3();
        }
        else if (roboMonkeyBool3)
        {
            RobotMonkey4();
        }
        else if (roboMonkeyBool4)
        {
            StartCoroutine("RobotMonkey5");
        }
        else if (roboMonkeyBool5)
        {
            RobotMonkey7();
        }
        else if (roboMonkeyBool6)
        {
            StartCoroutine("RobotMonkey8");
        }
        else if (roboMonkeyBool7)
        {
            RobotMonkey9();
        }
        else if (roboMonkeyBool8)
        {
            RobotMonkey10();
        }
        else if (roboMonkeyBool9)
        {
            StartCoroutine("RobotMonkey11");
        }
        else if (roboMonkeyBool10)
        {
            StartCoroutine("RobotMonkey12");
        }
        else if (roboMonkeyBool11)
        {
            MonkeyApocalypseEnd2();
        }
        else if (roboMonkeyBool12)
        {
            MonkeyApocalypseEnd3();
        }
        else if (roboMonkeyBool13)
        {
            StartCoroutine("MonkeyApocalypseEnd4");
        }
    }

    /// <summary>
    /// Opens part one. It sets roboMonkeyPart1 before waiting for the lock, then 5 seconds later
    /// shows roboMonkey in place of zoeNormal, with the box button disabled and step 1 armed.
    /// </summary>
    public IEnumerator RobotMonkey1()
    {
        roboMonkeyPart1 = true;
        while(helpActive == true)
        {
            yield return new WaitForSeconds(2f);
        }

        helpActive = true;
        yield return new WaitForSeconds(5f);
        textBox12.SetActive(true);
        textBox12Button.interactable = false;
        zoeNormal.SetActive(false);
        roboMonkey.SetActive(true);
        roboMonkeyButtonOK.SetActive(true);
        uiManager.panelIsHiddenFalse12();
        roboMonkeyBool1 = true;
        helpDisplayLarge.text = "Greetings Zookeeper, I am RoboMonkey 3000, the far superior upgrade from RoboMonkey 2000 \n\n" +
            "I think you may have noticed I already tripled your visitor income";
    }

    /// <summary>
    /// Steps 2 to 4 switch the speaker between roboMonkey and zoeNormal, change the text and pass
    /// the flag on.
    /// </summary>
    public void RobotMonkey2()
    {
        roboMonkeyBool1 = false;
        roboMonkeyBool2 = true;
        helpDisplayLarge.text = "The only thing I request in return is several million bundles of bananas \n\nI'm hoping you can help me with this, yes?";
    }

    public void RobotMonkey3()
    {
        roboMonkeyBool2 = false;
        roboMonkeyBool3 = true;
        roboMonkey.SetActive(false);
        zoeNormal.SetActive(true);
        helpDisplayLarge.text = "Nice to meet you RoboMonkey, I am Zoe, I tend to all the animals here at the zoo. \n\n" +
            "We appreciate your help, but several million bundles of bananas is not something we can really do";
    }

    public void RobotMonkey4()
    {
        roboMonkeyBool3 = false;
        roboMonkeyBool4 = true;
        roboMonkey.SetActive(true);
        zoeNormal.SetActive(false);
        helpDisplayLarge.text = "Hmmm... I see. I shall go speak with the other monkeys and see if I can get them to help collect more bananas \n\n" +
            "Let me know if I can be of anymore assistance, farewell";
    }

    /// <summary>
    /// Ends part one: hides the box, releases the lock and starts the two-minute wait from now.
    /// </summary>
    public IEnumerator RobotMonkey5()
    {
        roboMonkeyBool4 = false;
        uiManager.panelIsHiddenTrue12();
        yield return new WaitForSeconds(1f);
        textBox12Button.interactable = true;
        roboMonkey.SetActive(false);
        zoeNormal.SetActive(true);
        helpActive = false;
        roboMonkeyButtonOK.SetActive(false);
        textBox12.SetActive(false);
        roboMonkeyPart1 = false;
        roboMonkeyTimerActive1 = true;
        roboMonkeyTime1 = DateTime.Now;
        StartCoroutine("RobotMonkeyTimeFunction1");
    }

    /// <summary>
    /// Restarts the wait without touching roboMonkeyTime1, so time that has already passed still
    /// counts.
    /// </summary>
    public void RobotMonkeyTimerFunction1Starter()
    {
        StartCoroutine("RobotMonkeyTimeFunction1");
    }

    /// <summary>
    /// Checks 3 seconds after starting and then every 18 seconds (3 + 15). Example: the wait starts
    /// at second 0 and checks fall at 3, 21, 39 and so on up to 111 and 129; 129 is the first past
    /// 120, so part two starts then.
    /// </summary>
    public IEnumerator RobotMonkeyTimeFunction1()
    {
        while (true)
        {
            yield return new WaitForSeconds(3f);
            if(DateTime.Now > roboMonkeyTime1.AddMinutes(2))
            {
                StartCoroutine("RobotMonkey6");
                yield break;
            }

            yield return new WaitForSeconds(15f);
        }
    }

    /// <summary>
    /// Part two: waits for the lock, then shows roboMonkey with the OK button and step 5 armed.
    /// </summary>
    public IEnumerator RobotMonkey6()
    {
        roboMonkeyPart2 = true;
        while (helpActive == true)
        {
            yield return new WaitForSeconds(2f);
        }

        helpActive = true;
        yield return new WaitForSeconds(1f);
        roboMonkeyTimerActive1 = false;
        textBox12Button.interactable = false;
        textBox12.SetActive(true);
        zoeNormal.SetActive(false);
        roboMonkey.SetActive(true);
        roboMonkeyButtonOK.SetActive(true);
        uiManager.panelIsHiddenFalse12();
        roboMonkeyBool5 = true;
        helpDisplayLarge.text = "ZOE!!! I demanded several million bananas! And yet, here I am with a mere thousand bananas \n\n" +
            "There will be dire consequences for this!";
    }

    public void RobotMonkey7()
    {
        roboMonkeyBool5 = false;
        roboMonkeyBool6 = true;
        roboMonkey.SetActive(false);
        zoeNormal.SetActive(true);
        helpDisplayLarge.text = "Whoa whoa whoa, I tried my best. I don't know where to even find anymore bananas";
    }

    /// <summary>
    /// Hides the OK button for the 8 seconds of timed lines, so the scene cannot be clicked past,
    /// then shows it again with step 7 armed.
    /// </summary>
    public IEnumerator RobotMonkey8()
    {
        roboMonkeyButtonOK.SetActive(false);
        roboMonkeyBool6 = false;
        roboMonkeyBool7 = true;
        roboMonkey.SetActive(true);
        zoeNormal.SetActive(false);
        helpDisplayLarge.text = "I can clearly see humans should not be in charge here. I think it's time for....";
        yield return new WaitForSeconds(6f);
        helpDisplayLarge.text = "SUPER ROBO-MONKEY 4000 OVERLORD!!!!!";
        yield return new WaitForSeconds(2f);
        roboMonkeyButtonOK.SetActive(true);
    }

    public void RobotMonkey9()
    {
        roboMonkeyBool7 = false;
        roboMonkeyBool8 = true;
        roboMonkey.SetActive(false);
        zoeFrustrated.SetActive(true);
        helpDisplayLarge.text = "Wait, weren't you RoboMonkey '3000'???";
    }

    /// <summary>
    /// Swaps roboMonkeyButtonOK for roboMonkeyButtonOK2 and arms step 9.
    /// </summary>
    public void RobotMonkey10()
    {
        roboMonkeyButtonOK.SetActive(false);
        roboMonkeyBool8 = false;
        roboMonkeyBool9 = true;
        roboMonkey.SetActive(true);
        zoeFrustrated.SetActive(false);
        roboMonkeyButtonOK2.SetActive(true);
        helpDisplayLarge.text = "Don't question the SUPER ROBO-MONKEY 4000 OVERLORD! I upgraded! \n\n" +
            "I will forge a new world, run by Monkeys, where every monkey has millions of bananas all for themselves.";
    }

    /// <summary>
    /// Hides the box and turns improvement sprites 0 to 18 into bananas. Eight seconds later it
    /// shows zoeCaged with roboMonkeyButtonOK3 and step 10 armed. The lock stays taken throughout.
    /// </summary>
    public IEnumerator RobotMonkey11()
    {
        roboMonkeyButtonOK2.SetActive(false);
        roboMonkeyBool9 = false;
        roboMonkeyBool10 = true;
        uiManager.panelIsHiddenTrue12();
        yield return new WaitForSeconds(1f);
        roboMonkeyBool9 = false;
        roboMonkey.SetActive(false);

        j = 0;
        while (j <= 18)
        {
            improvementImages[j].sprite = banana;
            j++;
        }

        yield return new WaitForSeconds(8f);
        uiManager.panelIsHiddenFalse12();
        zoeCaged.SetActive(true);
        textBox12.SetActive(true);
        roboMonkeyButtonOK3.SetActive(true);
        helpDisplayLarge.text = "Well... RoboMonkey 3000 locked me up so I wouldn't 'interfere' with his grand plans. \n\n" +
            "I'm thinking there's something in the zoo improvements we can come up with to put a stop to this";
    }

    /// <summary>
    /// Ends part two: releases the lock and sets monkeyApocalypse. It stops the normal timer and
    /// starts MonkeyApocalypseComments in its place, with roboMonkeyTime1 reset as the base for
    /// that loop.
    /// </summary>
    public IEnumerator RobotMonkey12()
    {
        roboMonkeyBool10 = false;
        uiManager.panelIsHiddenTrue12();
        yield return new WaitForSeconds(1f);
        textBox12Button.interactable = true;
        zoeCaged.SetActive(false);
        zoeNormal.SetActive(true);
        roboMonkeyButtonOK3.SetActive(false);
        helpActive = false;
        roboMonkeyPart2 = false;
        roboMonkeyPart2Complete = true;
        monkeyApocalypse = true;
        textBox12.SetActive(false);
        HelpCommentTimerStopper();
        StartCoroutine("MonkeyApocalypseComments");
        roboMonkeyTime1 = DateTime.Now;
    }

    /// <summary>
    /// Puts the banana sprites on improvements 0 to 18 without changing any story flag; it needs
    /// Start to have cached the images.
    /// </summary>
    public void MonkeyApocalypseOnLoad()
    {
        j = 0;
        while (j <= 18)
        {
            improvementImages[j].sprite = banana;
            j++;
        }
    }

    public void MonkeyApocalypseCommentsStart()
    {
        StartCoroutine("MonkeyApocalypseComments");
    }

    public void MonkeyApocalypseCommentsStop()
    {
        StopCoroutine("MonkeyApocalypseComments");
    }

    /// <summary>
    /// Three remarks at 5, 15 and 30 minutes after roboMonkeyTime1, each needing the one before. A
    /// pass waits 8 seconds, runs the checks, and ends the loop once all three are shown; otherwise
    /// it waits 30 more seconds. Passes fall at 8, 46, 84 and so on, so the 5-minute remark (300 s)
    /// shows at the pass at 312 s.
    /// </summary>
    public IEnumerator MonkeyApocalypseComments()
    {
        while (true)
        {

            yield return new WaitForSeconds(8f);
            if (DateTime.Now > roboMonkeyTime1.AddMinutes(5) && roboComment1Shown == false)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }

                helpActive = true;
                yield return new WaitForSeconds(1f);
                roboMonkey.SetActive(true);
                zoeNormal.SetActive(false);
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                roboComment1Shown = true;
                helpDisplayLarge.text = "Our zoo is running at near maximum efficiency. The more money we pull from these humans, the more bananas I can obtain!";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                roboMonkey.SetActive(false);
                zoeNormal.SetActive(true);
                textBox12.SetActive(false);
                helpActive = false;
            }

            if (DateTime.Now > roboMonkeyTime1.AddMinutes(15) && roboComment2Shown == false && roboComment1Shown == true)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }

                helpActive = true;
                yield return new WaitForSeconds(1f);
                roboMonkey.SetActive(true);
                zoeNormal.SetActive(false);
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                roboComment2Shown = true;
                helpDisplayLarge.text = "I bet you if I put humans in an exhibit, they would be the most popular attraction at the zoo. \n\n" +
                    "They would have to appear to be in their natural habitat though, so I should give them a reclining chair and a bag of chips";
                yield return new WaitForSeconds(9f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                roboMonkey.SetActive(false);
                zoeNormal.SetActive(true);
                textBox12.SetActive(false);
                helpActive = false;
            }

            if (DateTime.Now > roboMonkeyTime1.AddMinutes(30) && roboComment3Shown == false && roboComment2Shown == true)
            {
                while (helpActive == true)
                {
                    yield return new WaitForSeconds(2f);
                }

                helpActive = true;
                yield return new WaitForSeconds(1f);
                roboMonkey.SetActive(true);
                zoeNormal.SetActive(false);
                textBox12.SetActive(true);
                uiManager.panelIsHiddenFalse12();
                roboComment3Shown = true;
                helpDisplayLarge.text = "I have almost finished furnishing the new human exhibit. I should install a TV too, what show is popular for humans? \n\n" +
                    "Oh, I'll just put on Who Wants to Be A Billionaire";
                yield return new WaitForSeconds(8f);
                uiManager.panelIsHiddenTrue12();
                yield return new WaitForSeconds(1f);
                roboMonkey.SetActive(false);
                zoeNormal.SetActive(true);
                textBox12.SetActive(false);
                helpActive = false;
            }

            if (roboComment1Shown == true && roboComment2Shown == true && roboComment3Shown == true)
            {
                yield break; 
            }

            yield return new WaitForSeconds(30f);
        }
    }

    public void MonkeyApocalypseEndStart()
    {
        StartCoroutine("MonkeyApocalypseEnd");
    }

    /// <summary>
    /// Part three: sets roboMonkeyPart3 at once, waits for the lock, then 3 seconds later shows
    /// roboMonkey with roboMonkeyButtonOK4 and step 11 armed.
    /// </summary>
    public IEnumerator MonkeyApocalypseEnd()
    {
        roboMonkeyPart3 = true;
        while (helpActive == true)
        {
            yield return new WaitForSeconds(2f);
        }

        helpActive = true;
        yield return new WaitForSeconds(3f);
        textBox12.SetActive(true);
        textBox12Button.interactable = false;
        roboMonkeyBool11 = true;
        uiManager.panelIsHiddenFalse12();
        roboMonkey.SetActive(true);
        zoeNormal.SetActive(false);
        roboMonkeyButtonOK4.SetActive(true);
        helpDisplayLarge.text = "You say this chip will upgrade RoboMonkey 4000 to RoboMonkey 5000?? Excellent! \n\n" +
            "Perhaps this will give me the power to create my own bananas!";
    }

    /// <summary>
    /// Swaps OK4 for the first OK button and arms step 12.
    /// </summary>
    public void MonkeyApocalypseEnd2()
    {
        roboMonkeyBool11 = false;
        roboMonkeyBool12 = true;
        roboMonkeyButtonOK4.SetActive(false);
        roboMonkeyButtonOK.SetActive(true);
        helpDisplayLarge.text = "YES, I feel the surge of power! Soon I will craft my very own banan.... AGHHHHHHhhhhhhh. \n\n" +
            "Ooooh ooooh ahhh ahhh!";
    }

    /// <summary>
    /// roboMonkey leaves, zoeHappy shows, and step 13 is armed.
    /// </summary>
    public void MonkeyApocalypseEnd3()
    {
        roboMonkeyBool12 = false;
        roboMonkeyBool13 = true;
        roboMonkey.SetActive(false);
        zoeHappy.SetActive(true);
        helpDisplayLarge.text = "I'm glad that's over with. Thanks for freeing me. \n\n" +
            "I will be putting RoboMonkey 1000 on janitor duty now that he appears loyal. Just glad this didn't turn out to be a full monkey apocalypse";
    }

    /// <summary>
    /// Ends the apocalypse. It restarts the normal comment timer, stops any RoboMonkey wait and
    /// remark still running, and puts the original improvement sprites back.
    /// </summary>
    public IEnumerator MonkeyApocalypseEnd4()
    {
        roboMonkeyBool13 = false;
        uiManager.panelIsHiddenTrue12();
        roboMonkeyButtonOK.SetActive(false);
        yield return new WaitForSeconds(1f);
        textBox12Button.interactable = true;
        zoeHappy.SetActive(false);
        zoeNormal.SetActive(true);
        helpActive = false;
        textBox12.SetActive(false);
        roboMonkeyPart3 = false;
        monkeyApocalypse = false;
        HelpCommentTimerStopper();
        HelpCommentTimerStart();
        StopCoroutine("RobotMonkeyTimeFunction1");
        MonkeyApocalypseCommentsStop();
        // Cthulhu1 starts only if stats.cthulhuActive is false.
        if (stats.cthulhuActive == false)
        {
            StartCoroutine("Cthulhu1");
        }

        // Restores the sprites saved in originalImprovementSprites for slots 0 to 18.
        j = 0;
        while (j <= 18)
        {
            improvementImages[j].sprite = originalImprovementSprites[j];
            j++;
        }
    }

    /// <summary>
    /// Restores the original improvement sprites only while monkeyApocalypse is true, and leaves
    /// the flag unchanged.
    /// </summary>
    public void MonkeyApocalypseImprovementPanelReset()
    {
        if (monkeyApocalypse == true)
        {
            j = 0;
            while (j <= 18)
            {
                improvementImages[j].sprite = originalImprovementSprites[j];
                j++;
            }
        }
    }

    //Collossal Cthulhu
    public void ManualStartCthulhuComments()
    {
        StartCoroutine("Cthulhu1");
    }

    /// <summary>
    /// Same dispatch pattern as RoboMonkeyOK, for Cthulhu steps 1 to 5; step 6 goes through
    /// CthulhuOKButtonCick2.
    /// </summary>
    public void CthulhuOKButtonClick()
    {
        if (cthulhuBool1)
        {
            StartCoroutine("Cthulhu2");
        }
        else if (cthulhuBool2)
        {
            Cthulhu3();
        }
        else if (cthulhuBool3)
        {
            Cthulhu4();
        }
        else if (cthulhuBool4)
        {
            StartCoroutine("Cthulhu5");
        }
        else if (cthulhuBool5)
        {
            StartCoroutine("Cthulhu6");
        }
    }

    /// <summary>
    /// Runs the last Cthulhu step.
    /// </summary>
    public void CthulhuOKButtonCick2()
    {
        Cthulhu7();
    }

    /// <summary>
    /// Marks the Cthulhu scenes as started at once, waits 10 seconds and then for the lock, and 3
    /// seconds later shows the egg with the OK button and step 1 armed. The lock stays taken until
    /// Cthulhu7.
    /// </summary>
    public IEnumerator Cthulhu1()
    {
        cthulhuPostMonkeyApocalypseStarted = true;
        yield return new WaitForSeconds(10f);
        while (helpActive == true)
        {
            yield return new WaitForSeconds(2f);
        }

        helpActive = true;
        yield return new WaitForSeconds(3f);
        cthulhuBool1 = true;
        textBox12Button.interactable = false;
        textBox12.SetActive(true);
        uiManager.panelIsHiddenFalse12();
        cthulhuEggImage.SetActive(true);
        cthulhuOKButton.SetActive(true);
        helpDisplayLarge.text = "It looks like RoboMonkey left some sort an egg behind. It's definitely not looking of this world. \n\n" +
            "I wonder if we can take special care of it and see what it hatches into";
    }

    /// <summary>
    /// Hides the OK button while the egg hatches for 5 seconds. It then swaps the egg for
    /// cthulhuImage and calls stats.StartCthulhu with the text blank, writing the new text a second
    /// later. The OK button is not shown again here.
    /// </summary>
    public IEnumerator Cthulhu2()
    {
        cthulhuOKButton.SetActive(false);
        helpDisplayLarge.text = "Wait! I think it's already hatching!";
        yield return new WaitForSeconds(5f);
        cthulhuBool1 = false;
        cthulhuBool2 = true;
        cthulhuEggImage.SetActive(false);
        cthulhuImage.SetActive(true);
        helpDisplayLarge.text = string.Empty;
        stats.StartCthulhu();

        yield return new WaitForSeconds(1f);
        helpDisplayLarge.text =
            "<color=#098100ff>Hello Zoo Keepers! I am the mighty Cthulhu, I come from the deepest and darkest reaches of the ocean. \n\n" +
            "I think we can get along, so long as you keep Cthulhu happy and fed. Click the new cthulhu button on the bottom bar </color>";
    }

    /// <summary>
    /// Hides cthulhuPanelCloseButton until Cthulhu4 shows it again, moves helpPanel to the front,
    /// shows the OK button and hides zoeNormal.
    /// </summary>
    public void Cthulhu3()
    {
        cthulhuPanelCloseButton.SetActive(false);
        cthulhuBool2 = false;
        cthulhuBool3 = true;
        helpPanel.transform.SetAsLastSibling();
        cthulhuOKButton.SetActive(true);
        zoeNormal.SetActive(false);
        helpDisplayLarge.text =
            "<color=#098100ff>This is the Cthulhu panel, You will notice that I produce one gem every 8 hours for you. \n\n" +
            "The bigger I get, the more gems I can produce, and eventually you and I can team up to rule the world</color>";
    }

    /// <summary>
    /// Restores the close button, hides the box and cthulhuImage, and re-enables the box button;
    /// the lock stays taken.
    /// </summary>
    public void Cthulhu4()
    {
        cthulhuPanelCloseButton.SetActive(true);
        cthulhuBool3 = false;
        cthulhuBool4 = true;
        cthulhuOKButton.SetActive(false);
        uiManager.panelIsHiddenTrue12();
        textBox12Button.interactable = true;
        cthulhuImage.SetActive(false);
        textBox12.SetActive(false);
    }

    /// <summary>
    /// Arms step 5. Two seconds later it refreshes the weight summary before showing the sacrifice
    /// toggle and the weight slider, and a second after that cthulhuHelpPanel opens in front with
    /// the toggle explanation.
    /// </summary>
    public IEnumerator Cthulhu5()
    {
        cthulhuBool4 = false;
        cthulhuBool5 = true;
        yield return new WaitForSeconds(2f);
        stats.WeightUpdateSummary();
        stats.sacrificeToggleObject.SetActive(true);
        stats.weightSummarySliderObject.SetActive(true);
        yield return new WaitForSeconds(1f);
        zoeNormal.SetActive(true);
        cthulhuHelpPanel.SetActive(true);
        cthulhuHelpPanel.transform.SetAsLastSibling();
        cthulhuHelpTextbox.text =
            "The sacrifice button is a toggle for you to decide whether you want to sell animals, or sacrifice them to me, the mighty Cthulhu. \n\n" +
            "Click the toggle and see it change the sell buttons to sacrifice buttons for some animals";
    }

    /// <summary>
    /// Clears the text for 2 seconds, then arms step 6 and shows the second OK button, which leads
    /// to Cthulhu7.
    /// </summary>
    public IEnumerator Cthulhu6()
    {
        cthulhuHelpTextbox.text = string.Empty;
        yield return new WaitForSeconds(2f);
        cthulhuBool5 = false;
        cthulhuBool6 = true;
        cthulhuOkButton2.SetActive(true);
        cthulhuHelpTextbox.text =
            "For now, I can only accept small animals. The largest animal I can consume... I mean adopt, is a meerkat. \n\n" +
            "Continue sacrificing animals, and I will be able to accept better animals as well as produce more gems";
    }

    /// <summary>
    /// Closes cthulhuHelpPanel, marks the Cthulhu tutorial finished and releases the lock held
    /// since Cthulhu1.
    /// </summary>
    public void Cthulhu7()
    {
        cthulhuOkButton2.SetActive(false);
        cthulhuHelpPanel.SetActive(false);
        cthulhuBool6 = false;
        cthulhuTutorialFinished = true;
        helpActive = false;
    }

    public void SellZooCommentsStart()
    {
        StartCoroutine("SellZooComments");
    }

    /// <summary>
    /// Runs only when Stats.zoosSold is exactly 1, so it follows the first sale only. It shows two
    /// pages of 9 and 10 seconds with the box button disabled, then restarts the timed remarks.
    /// </summary>
    public IEnumerator SellZooComments()
    {
        if (Stats.zoosSold == 1)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(5f);
            textBox12.SetActive(true);
            textBox12Button.interactable = false;
            zoeNormal.SetActive(false);
            zoeHappy.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplayLarge.text = "Congratulations on selling the zoo! Looks like you earned yourself some gems. \n\n" +
                "Don't worry, I made sure our zoo is in good hands";
            yield return new WaitForSeconds(9f);
            helpDisplayLarge.text = 
                "The zoo is open right from the beginning this time, so go spend the gems you just earned. \n\n" +
                "Now that we have some experience and upgrades, we should be able to get this zoo off the ground a whole lot faster!";
            yield return new WaitForSeconds(10f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            zoeNormal.SetActive(true);
            zoeHappy.SetActive(false);
            textBox12.SetActive(false);
            textBox12Button.interactable = true;
            helpActive = false;
            nextCommentTime = DateTime.Now;
            HelpCommentTimerStart();
        }
    }

    /// <summary>
    /// Starts the remark only at level 10 or above with the sacrifice toggle on.
    /// </summary>
    public void SacrificeHumanCommentStart()
    {
        if(Stats.level >= 10 && Stats.sacrificeToggleOn == true)
        {
            StartCoroutine("SacrificeHumanComment");
        }
    }

    /// <summary>
    /// comment37Shown is set before waiting for the lock, so further calls made while this one
    /// waits end at once instead of queuing the same remark.
    /// </summary>
    public IEnumerator SacrificeHumanComment()
    {
        if(comment37Shown == false && disableComments == false)
        {
            comment37Shown = true;
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            textBox13.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "We.... We just sacrificed Humans to Cthulhu. There's no turning back at this point";
            yield return new WaitForSeconds(7f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
            textBox13.SetActive(false);
            helpActive = false;
        }
    }

    public void UnlockUnicornCommentStart()
    {
        StartCoroutine("UnlockUnicornComment");
    }

    /// <summary>
    /// The unlock remarks share one pattern: skip if already shown or if comments are disabled,
    /// wait for the lock, set the flag, show the small box for 5 seconds, then restore the layout
    /// and release the lock.
    /// </summary>
    public IEnumerator UnlockUnicornComment()
    {
        if (comment47Shown == false && disableComments == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            comment47Shown = true;
            largePanel.SetActive(false);
            smallPanel.SetActive(true); 
            textBox13.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "I always knew they were real...";
            yield return new WaitForSeconds(5f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
            textBox13.SetActive(false);
            helpActive = false;
        }
    }

    public void UnlockHumanCommentStart()
    {
        StartCoroutine("UnlockHumanComment");
    }

    /// <summary>
    /// Same pattern as UnlockUnicornComment, with comment48Shown.
    /// </summary>
    public IEnumerator UnlockHumanComment()
    {
        if (comment48Shown == false && disableComments == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            comment48Shown = true;
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            textBox13.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "This is the only animal more valuable than a dragon. It had to be done, this is what we've become";
            yield return new WaitForSeconds(5f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
            textBox13.SetActive(false);
            helpActive = false;
        }
    }

    public void UnlockLionCommentStart()
    {
        StartCoroutine("UnlockLionComment");
    }

    /// <summary>
    /// Same pattern as UnlockUnicornComment, with comment49Shown.
    /// </summary>
    public IEnumerator UnlockLionComment()
    {
        if (comment49Shown == false && disableComments == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            comment49Shown = true;
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            textBox13.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "ROARRRRRRRrrrrrr!!!";
            yield return new WaitForSeconds(5f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
            textBox13.SetActive(false);
            helpActive = false;
        }
    }

    public void UnlockStegCommentStart()
    {
        StartCoroutine("UnlockStegComment");
    }

    /// <summary>
    /// Same pattern as UnlockUnicornComment, with comment50Shown, also swapping in zoeHappy while
    /// it shows.
    /// </summary>
    public IEnumerator UnlockStegComment()
    {
        if (comment50Shown == false && disableComments == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(1f);
            comment50Shown = true;
            zoeHappy.SetActive(true);
            zoeNormal.SetActive(false);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            textBox13.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "I Found a sweet deal from this guy running a... What did he call it? Jurassic Zoo? Time to get prehistoric!";
            yield return new WaitForSeconds(5f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            zoeHappy.SetActive(false);
            zoeNormal.SetActive(true);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
            textBox13.SetActive(false);
            helpActive = false;
        }
    }

    public void RateUs1Start()
    {
        StartCoroutine("RateUs1");
    }

    /// <summary>
    /// After at least one zoo sale, shows the rating question and leaves it open with the lock held
    /// and the box button disabled; RateYesFunction or RateNoFunction closes it.
    /// </summary>
    public IEnumerator RateUs1()
    {
       if(Stats.zoosSold >= 1 && comment53Shown == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(5f);
            textBox12.SetActive(true);
            textBox12Button.interactable = false;
            zoeNormal.SetActive(false);
            zoeHappy.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplayLarge.text = "Hey! Now that I've trained you to be this superb zoo keeper, I would greatly appreciate it if " +
                                    "you took a moment to review the game! What do you think?";
            comment53Shown = true;
            RateYes.SetActive(true);
            RateNo.SetActive(true);
        }
    }

    public void RateYesFunctionStart()
    {
        StartCoroutine("RateYesFunction");
    }

    /// <summary>
    /// Opens the URL given to Application.OpenURL. After 1 + 1 seconds it closes the box, releases
    /// the lock, marks userRated and hides both answer buttons.
    /// </summary>
    public IEnumerator RateYesFunction()
    {
        Application.OpenURL("market://details?id=YOUR_PACKAGE_NAME");
        yield return new WaitForSeconds(1f);
        uiManager.panelIsHiddenTrue12();
        yield return new WaitForSeconds(1f);
        zoeNormal.SetActive(true);
        zoeHappy.SetActive(false);
        textBox12.SetActive(false);
        textBox12Button.interactable = true;
        helpActive = false;
        userRated = true;
        RateYes.SetActive(false);
        RateNo.SetActive(false);
    }

    public void RateNoFunctionStart()
    {
        StartCoroutine("RateNoFunction");
    }

    /// <summary>
    /// Same close-down as RateYesFunction, without opening anything or setting userRated.
    /// </summary>
    public IEnumerator RateNoFunction()
    {
        uiManager.panelIsHiddenTrue12();
        yield return new WaitForSeconds(1f);
        zoeNormal.SetActive(true);
        zoeHappy.SetActive(false);
        textBox12.SetActive(false);
        textBox12Button.interactable = true;
        helpActive = false;
        RateYes.SetActive(false);
        RateNo.SetActive(false);
    }

    public void BoostPriceIncreaseCommentStart()
    {
        StartCoroutine("BoostPriceIncreaseComment");
    }

    /// <summary>
    /// Needs Stats.boostCount of at least 2 and, unlike the unlock remarks, does not check
    /// disableComments.
    /// </summary>
    public IEnumerator BoostPriceIncreaseComment()
    {
        if(comment55Shown == false && Stats.boostCount >= 2)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }
            helpActive = true;
            yield return new WaitForSeconds(2f);
            comment55Shown = true;
            largePanel.SetActive(false);
            smallPanel.SetActive(true); 
            textBox13.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "The price of boosts increase each time you purchase them. When you sell your zoo, the price will go back down to where it was originally";
            yield return new WaitForSeconds(7f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
            textBox13.SetActive(false);
            helpActive = false;
        }
    }

    public void InAppPurchaseCommentStart()
    {
        StartCoroutine("InAppPurchaseComment");
    }

    /// <summary>
    /// Shows once when started and, like BoostPriceIncreaseComment, does not check disableComments.
    /// </summary>
    public IEnumerator InAppPurchaseComment()
    {
        if(comment54Shown == false)
        {
            while (helpActive == true)
            {
                yield return new WaitForSeconds(2f);
            }

            helpActive = true;
            yield return new WaitForSeconds(4f);
            comment54Shown = true;
            zoeHappy.SetActive(true);
            zoeNormal.SetActive(false);
            largePanel.SetActive(false);
            smallPanel.SetActive(true);
            textBox13.SetActive(true);
            uiManager.panelIsHiddenFalse12();
            helpDisplaySmall.text = "I'm sure you'll put those gems to good use. And thanks for supporting the game, every cent helps drive updates and a new game in the future!";
            yield return new WaitForSeconds(8f);
            uiManager.panelIsHiddenTrue12();
            yield return new WaitForSeconds(1f);
            zoeHappy.SetActive(false);
            zoeNormal.SetActive(true);
            largePanel.SetActive(true);
            smallPanel.SetActive(false);
            textBox13.SetActive(false);
            helpActive = false;
        }
    }

    /// <summary>
    /// Returns at once if it was already shown or comments are disabled, so repeated switches to
    /// the large multiplier show it at most once.
    /// </summary>
    public IEnumerator LargeBuyMultiplierComment()
    {
        if (comment62Shown == true || disableComments == true)
        {
            yield break;
        }

        while (helpActive == true)
        {
            yield return new WaitForSeconds(2f);
        }

        helpActive = true;
        yield return new WaitForSeconds(2f);
        comment62Shown = true;
        largePanel.SetActive(false);
        smallPanel.SetActive(true);
        textBox13.SetActive(true);
        uiManager.panelIsHiddenFalse12();
        helpDisplaySmall.text = "Seems you have too many animals to count, guess we should get a larger sell multiplier!";
        yield return new WaitForSeconds(7f);
        uiManager.panelIsHiddenTrue12();
        yield return new WaitForSeconds(1f);
        largePanel.SetActive(true);
        smallPanel.SetActive(false);
        textBox13.SetActive(false);
        helpActive = false;
    }
}
