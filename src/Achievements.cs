/*
 * Keeps the goals panel in step with player progress. GoalAchievementsRefresh runs as a Unity
 * coroutine that never ends on its own, and once per second it redraws twelve goal rows from the
 * static achievement flags and from live counters in Stats, Visitors and the per-species
 * ItemManager entries. Each goal has seven tiers, each backed by a static bool. The highest flag
 * that is set decides how many of the row's seven stars are bright, which sprite the row shows,
 * and which next target its text and progress bar measure against. Alongside this the class
 * declares the text, image, slider and panel references, the sprite tables, and the static
 * achievement flags and counters.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Achievements : MonoBehaviour
{
    //Texts
    public Text achievementTitleDisplay;
    public Text achievementDescriptionDisplay;
    public Text achievementDescriptionDisplay2;
    public Text achievementCountDisplay;
    public Text achievementNextRewardDisplay;
    public Text achievementRewardButtonDisplay;
    public Text achievementRewardPopupTextDisplay;
    /// <summary>
    /// 40 matches the lengths of animalImage, animalPanel, progressBarAnimal and animal, so one
    /// index can be used across all of them.
    /// </summary>
    public Text[] animalText = new Text[40];
    /// <summary>
    /// Indexed by goal number 0 to 11 in GoalAchievementsRefresh, together with goalImage and
    /// progressBarGoal of the same length. Unity serializes public arrays, so the array stored in
    /// the inspector replaces this initializer and must still have at least twelve entries.
    /// </summary>
    public Text[] goalText = new Text[12];

    //Images and sprites
    public Image myImageComponent;
    public Image[] animalImage = new Image[40];
    public Image[] goalImage = new Image[12];
    /// <summary>
    /// Separate from starGoals; the goal refresh never assigns these.
    /// </summary>
    public Image[] star = new Image[120];
    /// <summary>
    /// Seven stars per goal row, laid out in blocks: goal g owns indexes 7g to 7g+6, and 12 goals ×
    /// 7 gives 84. Goal 4, for example, owns 28 to 34. Reaching tier k of a goal lights the first k
    /// stars of its block.
    /// </summary>
    public Image[] starGoals = new Image[84];
    public Image[] mysteryAchievementImage = new Image[4];
    /// <summary>
    /// The goal refresh assigns only this sprite to stars and never starDim. A star it has lit
    /// therefore keeps the bright sprite for as long as only this coroutine touches it.
    /// </summary>
    public Sprite starBright;
    public Sprite starDim;
    /// <summary>
    /// Shown in a goal row's image while none of that goal's seven flags is set.
    /// </summary>
    public Sprite unknownAchievementSprite;
    /// <summary>
    /// The goal refresh indexes this array up to 204. Each goal uses seven consecutive entries, one
    /// per reached tier. The species-owned goal uses 120 to 126, and the permanent-improvement goal
    /// uses 198 to 204, which ends at the last valid index of a 205-entry array.
    /// </summary>
    public Sprite[] achievementSprite = new Sprite[205];
    public Sprite[] eventSprite = new Sprite[40];
    public Sprite[] mysteryAchievementSprite = new Sprite[4];

    //Panels and buttons
    public GameObject achievementImage;
    public GameObject eventImage;
    public GameObject achievementDisplayPanel;
    public GameObject trophyBlack;
    public GameObject trophyOrange;
    public GameObject[] animalPanel = new GameObject[40];
    public GameObject[] mysteryAchievementTitle = new GameObject[4];
    public GameObject[] mysteryAchievementDescription = new GameObject[4];
    public Animator achievementDisplay;
    public Button rewardButton;
    public Slider progressBarTotalAchievements;
    public Slider[] progressBarAnimal = new Slider[40];
    /// <summary>
    /// Unity clamps Slider.value to the slider's min and max. A ratio above the top therefore shows
    /// as a full bar instead of overflowing; 12 species against a target of 10 gives 1.2, for
    /// example.
    /// </summary>
    public Slider[] progressBarGoal = new Slider[12];

    //References
    public Stats stats;
    public Help help;
    public Money money;
    public Build drinks;
    public Build monkeyApocalypseEndImprovement;
    /// <summary>
    /// The goal refresh sums animalsBorn and animalsSold over indexes 0 to Stats.speciesOwned - 1.
    /// Owned species are therefore expected to fill this array from index 0 upward, and
    /// Stats.speciesOwned must not exceed its length of 40, or the loop throws
    /// IndexOutOfRangeException.
    /// </summary>
    public ItemManager[] animal = new ItemManager[40];

    //Variables
    public int i;
    public float percentProgress;
    /// <summary>
    /// Reset to zero and rebuilt on every pass of the goal refresh, so it holds the last computed
    /// sum rather than a running total.
    /// </summary>
    public int totalAnimalsBorn;
    /// <summary>
    /// Also rebuilt on each pass. Unlike totalAnimalsBorn, it adds stats.accumulatedAnimalsSold on
    /// top of the per-species sums.
    /// </summary>
    public int totalAnimalsSold;
    /// <summary>
    /// Compared with goal 7's minute targets, which run from 360 to 129600, after a cast to float.
    /// The goal refresh only reads this field and never writes it.
    /// </summary>
    public double zooAgeMinutes;
    public int achievementNextTier;
    public int achievementRewardValue;
    /// <summary>
    /// WaitForSeconds objects are kept in fields so a coroutine can yield the same instance on
    /// every pass instead of allocating a new one. The goal refresh yields achievementRefreshTime2,
    /// a one-second pause.
    /// </summary>
    public WaitForSeconds achievementRefreshTime = new WaitForSeconds(3f);
    public WaitForSeconds achievementRefreshTime2 = new WaitForSeconds(1f);
    public WaitForSeconds achievementRefreshTime3 = new WaitForSeconds(1f);

    /// <summary>
    /// Static, so one value is shared by every Achievements instance and can be reached without a
    /// component reference. Unity does not serialize static fields, so these counters are not saved
    /// with the scene and start at 0 when the program loads.
    /// </summary>
    public static int achievementCount;
    public static int rewardsClaimed;
    public static int rewardAvailableCount;

    //Achievements earned
    public static bool achievementAnimal35Count100;
    /// <summary>
    /// Every flag starts false and, being static, is shared across instances and not serialized by
    /// Unity. Goal flags come in numbered sets of seven, which the goal refresh reads from 7 down
    /// to 1. Per-species flags come in sets of three, named after 100, 1000 and 10000.
    /// </summary>
    public static bool achievementAnimal35Count1000;
    public static bool achievementAnimal35Count10000;
    public static bool achievementAnimal36Count100;
    public static bool achievementAnimal36Count1000;
    public static bool achievementAnimal36Count10000;
    public static bool achievementAnimal37Count100;
    public static bool achievementAnimal37Count1000;
    public static bool achievementAnimal37Count10000;
    public static bool achievementAnimal38Count100;
    public static bool achievementAnimal38Count1000;
    public static bool achievementAnimal38Count10000;
    public static bool achievementAnimal39Count100;
    public static bool achievementAnimal39Count1000;
    public static bool achievementAnimal39Count10000;
    /// <summary>
    /// Goal 1 tiers. The refresh measures Stats.upgradesPurchased against 100, 250, 1,000, 2,500,
    /// 5,000, 10,000 and 25,000 in turn. When flag k is the highest set, the row shows progress
    /// toward the (k+1)th of these targets; with flag 1 that is 250.
    /// </summary>
    public static bool achievementAnimalUpgradeCount1;
    public static bool achievementAnimalUpgradeCount2;
    public static bool achievementAnimalUpgradeCount3;
    public static bool achievementAnimalUpgradeCount4;
    public static bool achievementAnimalUpgradeCount5;
    public static bool achievementAnimalUpgradeCount6;
    public static bool achievementAnimalUpgradeCount7;
    /// <summary>
    /// Goal 6 tiers. The targets for animals born, summed across owned species, are 10,000, 50,000,
    /// 250,000, 1 million, 2.5 million, 10 million and 100 million.
    /// </summary>
    public static bool achievementAnimalsBorn1;
    public static bool achievementAnimalsBorn2;
    public static bool achievementAnimalsBorn3;
    public static bool achievementAnimalsBorn4;
    public static bool achievementAnimalsBorn5;
    public static bool achievementAnimalsBorn6;
    public static bool achievementAnimalsBorn7;
    /// <summary>
    /// Goal 8 tiers. The targets for animals sold are 1,000, 50,000, 250,000, 1 million, 2 million,
    /// 5 million and 10 million.
    /// </summary>
    public static bool achievementAnimalsSold1;
    public static bool achievementAnimalsSold2;
    public static bool achievementAnimalsSold3;
    public static bool achievementAnimalsSold4;
    public static bool achievementAnimalsSold5;
    public static bool achievementAnimalsSold6;
    public static bool achievementAnimalsSold7;
    public static bool achievementBearCount100;
    public static bool achievementBearCount1000;
    public static bool achievementBearCount10000;
    public static bool achievementBeaverCount100;
    public static bool achievementBeaverCount1000;
    public static bool achievementBeaverCount10000;
    /// <summary>
    /// Goal 3 tiers. The Stats.boostCount targets are 3, 10, 25, 50, 100, 250 and 500.
    /// </summary>
    public static bool achievementBoostCount1;
    public static bool achievementBoostCount2;
    public static bool achievementBoostCount3;
    public static bool achievementBoostCount4;
    public static bool achievementBoostCount5;
    public static bool achievementBoostCount6;
    public static bool achievementBoostCount7;
    public static bool achievementConquerWorld;
    public static bool achievementCrocodileCount100;
    public static bool achievementCrocodileCount1000;
    public static bool achievementCrocodileCount10000;
    public static bool achievementDolphinCount100;
    public static bool achievementDolphinCount1000;
    public static bool achievementDolphinCount10000;
    public static bool achievementDungBeetleCount100;
    public static bool achievementDungBeetleCount1000;
    public static bool achievementDungBeetleCount10000;
    public static bool achievementDungBeetleParadise;
    public static bool achievementEchidnaCount100;
    public static bool achievementEchidnaCount1000;
    public static bool achievementEchidnaCount10000;
    public static bool achievementElephantCount100;
    public static bool achievementElephantCount1000;
    public static bool achievementElephantCount10000;
    public static bool achievementFlamingoCount100;
    public static bool achievementFlamingoCount1000;
    public static bool achievementFlamingoCount10000;
    public static bool achievementFoxCount100;
    public static bool achievementFoxCount1000;
    public static bool achievementFoxCount10000;
    public static bool achievementFrogCount100;
    public static bool achievementFrogCount1000;
    public static bool achievementFrogCount10000;
    public static bool achievementGiraffeCount100;
    public static bool achievementGiraffeCount1000;
    public static bool achievementGiraffeCount10000;
    public static bool achievementGorillaCount100;
    public static bool achievementGorillaCount1000;
    public static bool achievementGorillaCount10000;
    public static bool achievementHippoCount100;
    public static bool achievementHippoCount1000;
    public static bool achievementHippoCount10000;
    /// <summary>
    /// Goal 4 tiers. The Stats.improvementsPurchased targets are 50, 200, 500, 1,000, 2,000, 5,000
    /// and 10,000.
    /// </summary>
    public static bool achievementImprovementCount1;
    public static bool achievementImprovementCount2;
    public static bool achievementImprovementCount3;
    public static bool achievementImprovementCount4;
    public static bool achievementImprovementCount5;
    public static bool achievementImprovementCount6;
    public static bool achievementImprovementCount7;
    public static bool achievementJaguarCount100;
    public static bool achievementJaguarCount1000;
    public static bool achievementJaguarCount10000;
    public static bool achievementKangarooCount100;
    public static bool achievementKangarooCount1000;
    public static bool achievementKangarooCount10000;
    public static bool achievementKiwiCount100;
    public static bool achievementKiwiCount1000;
    public static bool achievementKiwiCount10000;
    public static bool achievementKoalaCount100;
    public static bool achievementKoalaCount1000;
    public static bool achievementKoalaCount10000;
    public static bool achievementLionCount100;
    public static bool achievementLionCount1000;
    public static bool achievementLionCount10000;
    public static bool achievementMeerkatCount100;
    public static bool achievementMeerkatCount1000;
    public static bool achievementMeerkatCount10000;
    public static bool achievementMonkeyCount100;
    public static bool achievementMonkeyCount1000;
    public static bool achievementMonkeyCount10000;
    public static bool achievementMountainGoatCount100;
    public static bool achievementMountainGoatCount1000;
    public static bool achievementMountainGoatCount10000;
    public static bool achievementNoVisitors;
    public static bool achievementOrcaCount100;
    public static bool achievementOrcaCount1000;
    public static bool achievementOrcaCount10000;
    public static bool achievementPandaCount100;
    public static bool achievementPandaCount1000;
    public static bool achievementPandaCount10000;
    public static bool achievementPenguinCount100;
    public static bool achievementPenguinCount1000;
    public static bool achievementPenguinCount10000;
    /// <summary>
    /// Goal 11 tiers. The Stats.upgradesPermPurchased targets are 3, 10, 20, 40, 60, 100 and 150.
    /// </summary>
    public static bool achievementPermImprovementCount1;
    public static bool achievementPermImprovementCount2;
    public static bool achievementPermImprovementCount3;
    public static bool achievementPermImprovementCount4;
    public static bool achievementPermImprovementCount5;
    public static bool achievementPermImprovementCount6;
    public static bool achievementPermImprovementCount7;
    public static bool achievementPlatypusCount100;
    public static bool achievementPlatypusCount1000;
    public static bool achievementPlatypusCount10000;
    public static bool achievementRhinoCount100;
    public static bool achievementRhinoCount1000;
    public static bool achievementRhinoCount10000;
    public static bool achievementRoboMonkeyApocalypse;
    public static bool achievementSharkCount100;
    public static bool achievementSharkCount1000;
    public static bool achievementSharkCount10000;
    public static bool achievementSnakeCount100;
    public static bool achievementSnakeCount1000;
    public static bool achievementSnakeCount10000;
    /// <summary>
    /// Goal 0 tiers. The Stats.speciesOwned targets run from 5 to 35 in steps of 5.
    /// </summary>
    public static bool achievementSpeciesOwned1;
    public static bool achievementSpeciesOwned2;
    public static bool achievementSpeciesOwned3;
    public static bool achievementSpeciesOwned4;
    public static bool achievementSpeciesOwned5;
    public static bool achievementSpeciesOwned6;
    public static bool achievementSpeciesOwned7;
    public static bool achievementSpiderCount100;
    public static bool achievementSpiderCount1000;
    public static bool achievementSpiderCount10000;
    public static bool achievementTigerCount100;
    public static bool achievementTigerCount1000;
    public static bool achievementTigerCount10000;
    /// <summary>
    /// Goal 7 tiers. The zooAgeMinutes targets are 360, 1,440, 4,320, 10,080, 20,160, 43,200 and
    /// 129,600, labelled from 6 Hours up to 3 Months.
    /// </summary>
    public static bool achievementTime1;
    public static bool achievementTime2;
    public static bool achievementTime3;
    public static bool achievementTime4;
    public static bool achievementTime5;
    public static bool achievementTime6;
    public static bool achievementTime7;
    public static bool achievementToucanCount100;
    public static bool achievementToucanCount1000;
    public static bool achievementToucanCount10000;
    /// <summary>
    /// Goal 5 tiers. The Stats.tradeCount targets are 3, 10, 25, 50, 75, 100 and 200.
    /// </summary>
    public static bool achievementTradeCount1;
    public static bool achievementTradeCount2;
    public static bool achievementTradeCount3;
    public static bool achievementTradeCount4;
    public static bool achievementTradeCount5;
    public static bool achievementTradeCount6;
    public static bool achievementTradeCount7;
    public static bool achievementTurtleCount100;
    public static bool achievementTurtleCount1000;
    public static bool achievementTurtleCount10000;
    /// <summary>
    /// Goal 10 tiers. The Visitors.incomePerSec targets are 1,000, 50,000, 1e6, 1e8, 1e10, 1e12 and
    /// 2e14.
    /// </summary>
    public static bool achievementVisitorIncome1;
    public static bool achievementVisitorIncome2;
    public static bool achievementVisitorIncome3;
    public static bool achievementVisitorIncome4;
    public static bool achievementVisitorIncome5;
    public static bool achievementVisitorIncome6;
    public static bool achievementVisitorIncome7;
    public static bool achievementWhaleCount100;
    public static bool achievementWhaleCount1000;
    public static bool achievementWhaleCount10000;
    public static bool achievementWombatCount100;
    public static bool achievementWombatCount1000;
    public static bool achievementWombatCount10000;
    public static bool achievementZebraCount100;
    public static bool achievementZebraCount1000;
    public static bool achievementZebraCount10000;
    /// <summary>
    /// Goal 2's seven flags are not declared in tier order. The refresh ranks them Mil, Bil, Tri,
    /// q, Q, s, S from lowest to highest. C# names are case-sensitive, so ZooValueq is a different
    /// flag from ZooValueQ, and ZooValues from ZooValueS; using one in place of its other-case twin
    /// moves the row by one tier.
    /// </summary>
    public static bool achievementZooValueBil;
    public static bool achievementZooValueMil;
    public static bool achievementZooValueQ;
    public static bool achievementZooValueS;
    public static bool achievementZooValueTri;
    public static bool achievementZooValueq;
    public static bool achievementZooValues;
    /// <summary>
    /// Goal 9 tiers. The Stats.zoosSold targets are 1, 2, 3, 5, 10, 20 and 50. At the lowest tier
    /// the row shows a fixed 0 / 1 instead of the count.
    /// </summary>
    public static bool achievementZoosSold1;
    public static bool achievementZoosSold2;
    public static bool achievementZoosSold3;
    public static bool achievementZoosSold4;
    public static bool achievementZoosSold5;
    public static bool achievementZoosSold6;
    public static bool achievementZoosSold7;

    #region achievements
    /// <summary>
    /// Must be started with StartCoroutine; calling it directly only creates the iterator and runs
    /// none of the body. Each pass walks goals 0 to 11 in order, then waits. For each goal, an
    /// if/else chain tests that goal's flags from 7 down to 1 and acts only on the first set one,
    /// so a higher flag wins even when lower ones are clear. With only the third flag set, for
    /// example, the row lights three stars and measures against the fourth target.
    /// </summary>
    public IEnumerator GoalAchievementsRefresh()
    {
        // Never exits on its own; Unity stops it on StopCoroutine or when the host object is
        // disabled or destroyed. The yield sits at the end of the body, so the first redraw
        // happens as soon as the coroutine starts.
        while (true)
        {
            //Goal 0
            if (achievementSpeciesOwned7)
            {
                // Goal 0 owns starGoals 0 to 6. At the top tier all seven stars light, and no
                // counter is read.
                starGoals[6].sprite = starBright;
                starGoals[5].sprite = starBright;
                starGoals[4].sprite = starBright;
                starGoals[3].sprite = starBright;
                starGoals[2].sprite = starBright;
                starGoals[1].sprite = starBright;
                starGoals[0].sprite = starBright;
                // Text and bar are pinned once the last tier is set, whatever Stats.speciesOwned
                // holds.
                goalText[0].text = "Completed";
                progressBarGoal[0].value = 1f;
                // Goal 0 uses achievementSprite 120 to 126, one entry per reached tier, with 126
                // for the top tier.
                goalImage[0].sprite = achievementSprite[126];
            }
            else if (achievementSpeciesOwned6)
            {
                starGoals[5].sprite = starBright;
                starGoals[4].sprite = starBright;
                starGoals[3].sprite = starBright;
                starGoals[2].sprite = starBright;
                starGoals[1].sprite = starBright;
                starGoals[0].sprite = starBright;
                // Concatenating an int with a string calls ToString without grouping, so 32
                // species shows as "32 / 35".
                goalText[0].text = Stats.speciesOwned + " / 35";
                // The f suffix makes this a float division. With an int divisor, 32 / 35 would
                // truncate to 0 and the bar would stay empty until the target was met; as written,
                // 32 gives 0.914.
                progressBarGoal[0].value = Stats.speciesOwned / 35f;
                goalImage[0].sprite = achievementSprite[125];
            }
            else if (achievementSpeciesOwned5)
            {
                starGoals[4].sprite = starBright;
                starGoals[3].sprite = starBright;
                starGoals[2].sprite = starBright;
                starGoals[1].sprite = starBright;
                starGoals[0].sprite = starBright;
                goalText[0].text = Stats.speciesOwned + " / 30";
                progressBarGoal[0].value = Stats.speciesOwned / 30f;
                goalImage[0].sprite = achievementSprite[124];
            }
            else if (achievementSpeciesOwned4)
            {
                starGoals[3].sprite = starBright;
                starGoals[2].sprite = starBright;
                starGoals[1].sprite = starBright;
                starGoals[0].sprite = starBright;
                goalText[0].text = Stats.speciesOwned + " / 25";
                progressBarGoal[0].value = Stats.speciesOwned / 25f;
                goalImage[0].sprite = achievementSprite[123];
            }
            else if (achievementSpeciesOwned3)
            {
                starGoals[2].sprite = starBright;
                starGoals[1].sprite = starBright;
                starGoals[0].sprite = starBright;
                goalText[0].text = Stats.speciesOwned + " / 20";
                progressBarGoal[0].value = Stats.speciesOwned / 20f;
                goalImage[0].sprite = achievementSprite[122];
            }
            else if (achievementSpeciesOwned2)
            {
                starGoals[1].sprite = starBright;
                starGoals[0].sprite = starBright;
                goalText[0].text = Stats.speciesOwned + " / 15";
                progressBarGoal[0].value = Stats.speciesOwned / 15f;
                goalImage[0].sprite = achievementSprite[121];
            }
            else if (achievementSpeciesOwned1)
            {
                starGoals[0].sprite = starBright;
                goalText[0].text = Stats.speciesOwned + " / 10";
                // With only the first flag set the target is 10, so 7 species fill the bar to 0.7.
                progressBarGoal[0].value = Stats.speciesOwned / 10f;
                goalImage[0].sprite = achievementSprite[120];
            }
            else
            {
                // No star is lit in this branch, so stars 0 to 6 keep whatever sprite they already
                // have.
                goalText[0].text = Stats.speciesOwned + " / 5";
                progressBarGoal[0].value = Stats.speciesOwned / 5f;
                goalImage[0].sprite = unknownAchievementSprite;
            }

            //Goal 1
            if (achievementAnimalUpgradeCount7)
            {
                // Goal 1 owns starGoals 7 to 13 and sprites 136 to 142. It follows goal 0's
                // pattern, counting Stats.upgradesPurchased.
                starGoals[13].sprite = starBright;
                starGoals[12].sprite = starBright;
                starGoals[11].sprite = starBright;
                starGoals[10].sprite = starBright;
                starGoals[9].sprite = starBright;
                starGoals[8].sprite = starBright;
                starGoals[7].sprite = starBright;
                goalText[1].text = "Completed";
                progressBarGoal[1].value = 1f;
                goalImage[1].sprite = achievementSprite[142];
            }
            else if (achievementAnimalUpgradeCount6)
            {
                starGoals[12].sprite = starBright;
                starGoals[11].sprite = starBright;
                starGoals[10].sprite = starBright;
                starGoals[9].sprite = starBright;
                starGoals[8].sprite = starBright;
                starGoals[7].sprite = starBright;
                // The target label has thousands separators but the count before the slash is
                // printed raw, for example "12345 / 25,000".
                goalText[1].text = Stats.upgradesPurchased + " / 25,000";
                // 12,345 purchases at this tier give 12345 / 25000 = 0.4938.
                progressBarGoal[1].value = Stats.upgradesPurchased / 25000f;
                goalImage[1].sprite = achievementSprite[141];
            }
            else if (achievementAnimalUpgradeCount5)
            {
                starGoals[11].sprite = starBright;
                starGoals[10].sprite = starBright;
                starGoals[9].sprite = starBright;
                starGoals[8].sprite = starBright;
                starGoals[7].sprite = starBright;
                goalText[1].text = Stats.upgradesPurchased + " / 10,000";
                progressBarGoal[1].value = Stats.upgradesPurchased / 10000f;
                goalImage[1].sprite = achievementSprite[140];
            }
            else if (achievementAnimalUpgradeCount4)
            {
                starGoals[10].sprite = starBright;
                starGoals[9].sprite = starBright;
                starGoals[8].sprite = starBright;
                starGoals[7].sprite = starBright;
                goalText[1].text = Stats.upgradesPurchased + " / 5,000";
                progressBarGoal[1].value = Stats.upgradesPurchased / 5000f;
                goalImage[1].sprite = achievementSprite[139];
            }
            else if (achievementAnimalUpgradeCount3)
            {
                starGoals[9].sprite = starBright;
                starGoals[8].sprite = starBright;
                starGoals[7].sprite = starBright;
                goalText[1].text = Stats.upgradesPurchased + " / 2,500";
                progressBarGoal[1].value = Stats.upgradesPurchased / 2500f;
                goalImage[1].sprite = achievementSprite[138];
            }
            else if (achievementAnimalUpgradeCount2)
            {
                starGoals[8].sprite = starBright;
                starGoals[7].sprite = starBright;
                goalText[1].text = Stats.upgradesPurchased + " / 1,000";
                progressBarGoal[1].value = Stats.upgradesPurchased / 1000f;
                goalImage[1].sprite = achievementSprite[137];
            }
            else if (achievementAnimalUpgradeCount1)
            {
                starGoals[7].sprite = starBright;
                // After the first tier the target jumps from 100 to 250, so 200 purchases here
                // give 0.8.
                goalText[1].text = Stats.upgradesPurchased + " / 250";
                progressBarGoal[1].value = Stats.upgradesPurchased / 250f;
                goalImage[1].sprite = achievementSprite[136];
            }
            else
            {
                // Below the first tier the target is 100; 40 purchases put the bar at 0.4.
                goalText[1].text = Stats.upgradesPurchased + " / 100";
                progressBarGoal[1].value = Stats.upgradesPurchased / 100f;
                goalImage[1].sprite = unknownAchievementSprite;
            }

            //Goal 2
            stats.TotalZooValueCalc();
            // TotalZooValueCalc runs just before these checks, ahead of every read of
            // Stats.totalZooValue in this goal. The chain tests ZooValueS first and ZooValueMil
            // last, and the pairs S/s and Q/q differ only by letter case.
            if (achievementZooValueS)
            {
                // Goal 2 owns starGoals 14 to 20 and sprites 106 to 112.
                starGoals[20].sprite = starBright;
                starGoals[19].sprite = starBright;
                starGoals[18].sprite = starBright;
                starGoals[17].sprite = starBright;
                starGoals[16].sprite = starBright;
                starGoals[15].sprite = starBright;
                starGoals[14].sprite = starBright;
                goalText[2].text = "Completed";
                progressBarGoal[2].value = 1f;
                goalImage[2].sprite = achievementSprite[112];
            }
            else if (achievementZooValues)
            {
                starGoals[19].sprite = starBright;
                starGoals[18].sprite = starBright;
                starGoals[17].sprite = starBright;
                starGoals[16].sprite = starBright;
                starGoals[15].sprite = starBright;
                starGoals[14].sprite = starBright;
                // NumberConverter formats the amount, while the target is a fixed label. The label
                // and the divisor below describe the same target, so they must be changed
                // together.
                goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 S";
                // Each tier's divisor is 1,000 times the one before: 1e6, 1e9, 1e12, 1e15, 1e18,
                // 1e21, 1e24. A value of 2.5e23 at this tier gives 0.25.
                progressBarGoal[2].value = Stats.totalZooValue / 1000000000000000000000000f;
                goalImage[2].sprite = achievementSprite[111];
            }
            else if (achievementZooValueQ)
            {
                starGoals[18].sprite = starBright;
                starGoals[17].sprite = starBright;
                starGoals[16].sprite = starBright;
                starGoals[15].sprite = starBright;
                starGoals[14].sprite = starBright;
                goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 s";
                progressBarGoal[2].value = Stats.totalZooValue / 1000000000000000000000f;
                goalImage[2].sprite = achievementSprite[110];
            }
            else if (achievementZooValueq)
            {
                starGoals[17].sprite = starBright;
                starGoals[16].sprite = starBright;
                starGoals[15].sprite = starBright;
                starGoals[14].sprite = starBright;
                goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 Q";
                progressBarGoal[2].value = Stats.totalZooValue / 1000000000000000000f;
                goalImage[2].sprite = achievementSprite[109];
            }
            else if (achievementZooValueTri)
            {
                starGoals[16].sprite = starBright;
                starGoals[15].sprite = starBright;
                starGoals[14].sprite = starBright;
                goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 q";
                // Here the divisor is 1e15; a zoo worth 4e14 reaches 0.4.
                progressBarGoal[2].value = Stats.totalZooValue / 1000000000000000f;
                goalImage[2].sprite = achievementSprite[108];
            }
            else if (achievementZooValueBil)
            {
                starGoals[15].sprite = starBright;
                starGoals[14].sprite = starBright;
                goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 Tri";
                progressBarGoal[2].value = Stats.totalZooValue / 1000000000000f;
                goalImage[2].sprite = achievementSprite[107];
            }
            else if (achievementZooValueMil)
            {
                starGoals[14].sprite = starBright;
                goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 Bil";
                progressBarGoal[2].value = Stats.totalZooValue / 1000000000f;
                goalImage[2].sprite = achievementSprite[106];
            }
            else
            {
                // The lowest tier compares against 1e6, so a zoo worth 250,000 shows a
                // quarter-full bar.
                goalText[2].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Stats.totalZooValue, false, false) + " / $ 1.000 Mil";
                progressBarGoal[2].value = Stats.totalZooValue / 1000000f;
                goalImage[2].sprite = unknownAchievementSprite;
            }

            //Goal 3
            if (achievementBoostCount7)
            {
                // Goal 3 owns starGoals 21 to 27 and sprites 150 to 156, counting
                // Stats.boostCount.
                starGoals[27].sprite = starBright;
                starGoals[26].sprite = starBright;
                starGoals[25].sprite = starBright;
                starGoals[24].sprite = starBright;
                starGoals[23].sprite = starBright;
                starGoals[22].sprite = starBright;
                starGoals[21].sprite = starBright;
                goalText[3].text = "Completed";
                progressBarGoal[3].value = 1f;
                goalImage[3].sprite = achievementSprite[156];
            }
            else if (achievementBoostCount6)
            {
                starGoals[26].sprite = starBright;
                starGoals[25].sprite = starBright;
                starGoals[24].sprite = starBright;
                starGoals[23].sprite = starBright;
                starGoals[22].sprite = starBright;
                starGoals[21].sprite = starBright;
                goalText[3].text = Stats.boostCount + " / 500";
                // 120 boosts at this tier show 120 / 500 = 0.24.
                progressBarGoal[3].value = Stats.boostCount / 500f;
                goalImage[3].sprite = achievementSprite[155];
            } else if (achievementBoostCount5)
            {
                starGoals[25].sprite = starBright;
                starGoals[24].sprite = starBright;
                starGoals[23].sprite = starBright;
                starGoals[22].sprite = starBright;
                starGoals[21].sprite = starBright;
                goalText[3].text = Stats.boostCount + " / 250";
                progressBarGoal[3].value = Stats.boostCount / 250f;
                goalImage[3].sprite = achievementSprite[154];
            } else if (achievementBoostCount4)
            {
                starGoals[24].sprite = starBright;
                starGoals[23].sprite = starBright;
                starGoals[22].sprite = starBright;
                starGoals[21].sprite = starBright;
                goalText[3].text = Stats.boostCount + " / 100";
                progressBarGoal[3].value = Stats.boostCount / 100f;
                goalImage[3].sprite = achievementSprite[153];
            } else if (achievementBoostCount3)
            {
                starGoals[23].sprite = starBright;
                starGoals[22].sprite = starBright;
                starGoals[21].sprite = starBright;
                // The third flag moves the target to 50, so 35 boosts give 0.7.
                goalText[3].text = Stats.boostCount + " / 50";
                progressBarGoal[3].value = Stats.boostCount / 50f;
                goalImage[3].sprite = achievementSprite[152];
            } else if (achievementBoostCount2)
            {
                starGoals[22].sprite = starBright;
                starGoals[21].sprite = starBright;
                goalText[3].text = Stats.boostCount + " / 25";
                progressBarGoal[3].value = Stats.boostCount / 25f;
                goalImage[3].sprite = achievementSprite[151];
            } else if (achievementBoostCount1)
            {
                starGoals[21].sprite = starBright;
                goalText[3].text = Stats.boostCount + " / 10";
                progressBarGoal[3].value = Stats.boostCount / 10f;
                goalImage[3].sprite = achievementSprite[150];
            } else
            {
                // Below the first tier the target is 3, so 2 boosts give about 0.667.
                goalText[3].text = Stats.boostCount + " / 3";
                progressBarGoal[3].value = Stats.boostCount / 3f;
                goalImage[3].sprite = unknownAchievementSprite;
            }

            //Goal 4
            if (achievementImprovementCount7)
            {
                // Goal 4 owns starGoals 28 to 34. Its sprites are 143 to 149, which sit between
                // goal 1's range (136 to 142) and goal 3's (150 to 156).
                starGoals[34].sprite = starBright;
                starGoals[33].sprite = starBright;
                starGoals[32].sprite = starBright;
                starGoals[31].sprite = starBright;
                starGoals[30].sprite = starBright;
                starGoals[29].sprite = starBright;
                starGoals[28].sprite = starBright;
                goalText[4].text = "Completed";
                progressBarGoal[4].value = 1f;
                goalImage[4].sprite = achievementSprite[149];
            }
            else if (achievementImprovementCount6)
            {
                starGoals[33].sprite = starBright;
                starGoals[32].sprite = starBright;
                starGoals[31].sprite = starBright;
                starGoals[30].sprite = starBright;
                starGoals[29].sprite = starBright;
                starGoals[28].sprite = starBright;
                goalText[4].text = Stats.improvementsPurchased + " / 10,000";
                progressBarGoal[4].value = Stats.improvementsPurchased / 10000f;
                goalImage[4].sprite = achievementSprite[148];
            } else if (achievementImprovementCount5)
            {
                starGoals[32].sprite = starBright;
                starGoals[31].sprite = starBright;
                starGoals[30].sprite = starBright;
                starGoals[29].sprite = starBright;
                starGoals[28].sprite = starBright;
                goalText[4].text = Stats.improvementsPurchased + " / 5,000";
                progressBarGoal[4].value = Stats.improvementsPurchased / 5000f;
                goalImage[4].sprite = achievementSprite[147];
            } else if (achievementImprovementCount4)
            {
                starGoals[31].sprite = starBright;
                starGoals[30].sprite = starBright;
                starGoals[29].sprite = starBright;
                starGoals[28].sprite = starBright;
                goalText[4].text = Stats.improvementsPurchased + " / 2,000";
                // 1,500 improvements at this tier give 1500 / 2000 = 0.75.
                progressBarGoal[4].value = Stats.improvementsPurchased / 2000f;
                goalImage[4].sprite = achievementSprite[146];
            } else if (achievementImprovementCount3)
            {
                starGoals[30].sprite = starBright;
                starGoals[29].sprite = starBright;
                starGoals[28].sprite = starBright;
                goalText[4].text = Stats.improvementsPurchased + " / 1,000";
                progressBarGoal[4].value = Stats.improvementsPurchased / 1000f;
                goalImage[4].sprite = achievementSprite[145];
            } else if (achievementImprovementCount2)
            {
                starGoals[29].sprite = starBright;
                starGoals[28].sprite = starBright;
                goalText[4].text = Stats.improvementsPurchased + " / 500";
                // With the second flag highest the target is 500, so 125 improvements give 0.25.
                progressBarGoal[4].value = Stats.improvementsPurchased / 500f;
                goalImage[4].sprite = achievementSprite[144];
            } else if (achievementImprovementCount1)
            {
                starGoals[28].sprite = starBright;
                goalText[4].text = Stats.improvementsPurchased + " / 200";
                progressBarGoal[4].value = Stats.improvementsPurchased / 200f;
                goalImage[4].sprite = achievementSprite[143];
            } else
            {
                // The first target is 50; 10 improvements show 0.2.
                goalText[4].text = Stats.improvementsPurchased + " / 50";
                progressBarGoal[4].value = Stats.improvementsPurchased / 50f;
                goalImage[4].sprite = unknownAchievementSprite;
            }

            //Goal 5
            if (achievementTradeCount7)
            {
                // Goal 5 owns starGoals 35 to 41 and sprites 113 to 119, counting
                // Stats.tradeCount.
                starGoals[41].sprite = starBright;
                starGoals[40].sprite = starBright;
                starGoals[39].sprite = starBright;
                starGoals[38].sprite = starBright;
                starGoals[37].sprite = starBright;
                starGoals[36].sprite = starBright;
                starGoals[35].sprite = starBright;
                goalText[5].text = "Completed";
                progressBarGoal[5].value = 1f;
                goalImage[5].sprite = achievementSprite[119];
            }
            else if (achievementTradeCount6)
            {
                starGoals[40].sprite = starBright;
                starGoals[39].sprite = starBright;
                starGoals[38].sprite = starBright;
                starGoals[37].sprite = starBright;
                starGoals[36].sprite = starBright;
                starGoals[35].sprite = starBright;
                goalText[5].text = Stats.tradeCount + " / 200";
                progressBarGoal[5].value = Stats.tradeCount / 200f;
                goalImage[5].sprite = achievementSprite[118];
            }
            else if (achievementTradeCount5)
            {
                starGoals[39].sprite = starBright;
                starGoals[38].sprite = starBright;
                starGoals[37].sprite = starBright;
                starGoals[36].sprite = starBright;
                starGoals[35].sprite = starBright;
                goalText[5].text = Stats.tradeCount + " / 100";
                progressBarGoal[5].value = Stats.tradeCount / 100f;
                goalImage[5].sprite = achievementSprite[117];
            }
            else if (achievementTradeCount4)
            {
                starGoals[38].sprite = starBright;
                starGoals[37].sprite = starBright;
                starGoals[36].sprite = starBright;
                starGoals[35].sprite = starBright;
                goalText[5].text = Stats.tradeCount + " / 75";
                // Targets here step from 50 to 75 to 100, so 60 trades at this tier show 60 / 75 =
                // 0.8.
                progressBarGoal[5].value = Stats.tradeCount / 75f;
                goalImage[5].sprite = achievementSprite[116];
            }
            else if (achievementTradeCount3)
            {
                starGoals[37].sprite = starBright;
                starGoals[36].sprite = starBright;
                starGoals[35].sprite = starBright;
                goalText[5].text = Stats.tradeCount + " / 50";
                progressBarGoal[5].value = Stats.tradeCount / 50f;
                goalImage[5].sprite = achievementSprite[115];
            }
            else if (achievementTradeCount2)
            {
                starGoals[36].sprite = starBright;
                starGoals[35].sprite = starBright;
                goalText[5].text = Stats.tradeCount + " / 25";
                progressBarGoal[5].value = Stats.tradeCount / 25f;
                goalImage[5].sprite = achievementSprite[114];
            }
            else if (achievementTradeCount1)
            {
                starGoals[35].sprite = starBright;
                goalText[5].text = Stats.tradeCount + " / 10";
                // After the first tier the target is 10, so 4 trades give 0.4.
                progressBarGoal[5].value = Stats.tradeCount / 10f;
                goalImage[5].sprite = achievementSprite[113];
            }
            else
            {
                goalText[5].text = Stats.tradeCount + " / 3";
                progressBarGoal[5].value = Stats.tradeCount / 3f;
                goalImage[5].sprite = unknownAchievementSprite;
            }

            //Goal 6
            totalAnimalsBorn = 0;
            // Sums animalsBorn over the first Stats.speciesOwned entries of animal, using the
            // class field i as the counter. After the loop, i equals speciesOwned when that is
            // positive. With speciesOwned at 0 or below, the body never runs and the total stays
            // 0. Three species with 400, 250 and 50 born give 700.
            for (i = 0; i <= Stats.speciesOwned - 1; i++)
            {
                // Each slot below Stats.speciesOwned must hold an ItemManager for this read to
                // succeed.
                totalAnimalsBorn += animal[i].animalsBorn;
            }
            // Goal 6 owns starGoals 42 to 48 and sprites 164 to 170.
            if (achievementAnimalsBorn7)
            {
                starGoals[48].sprite = starBright;
                starGoals[47].sprite = starBright;
                starGoals[46].sprite = starBright;
                starGoals[45].sprite = starBright;
                starGoals[44].sprite = starBright;
                starGoals[43].sprite = starBright;
                starGoals[42].sprite = starBright;
                goalText[6].text = "Completed";
                progressBarGoal[6].value = 1f;
                goalImage[6].sprite = achievementSprite[170];
            }
            else if (achievementAnimalsBorn6)
            {
                starGoals[47].sprite = starBright;
                starGoals[46].sprite = starBright;
                starGoals[45].sprite = starBright;
                starGoals[44].sprite = starBright;
                starGoals[43].sprite = starBright;
                starGoals[42].sprite = starBright;
                // From tier 4 upward the sum is formatted by NumberConverter. Tiers 1 to 3 and the
                // lowest tier use the "#,###0" format instead.
                goalText[6].text = NumberConverter.Instance.GetNumberIntoString(totalAnimalsBorn, false, false) + " / 100 Million";
                progressBarGoal[6].value = totalAnimalsBorn / 100000000f;
                goalImage[6].sprite = achievementSprite[169];
            }
            else if (achievementAnimalsBorn5)
            {
                starGoals[46].sprite = starBright;
                starGoals[45].sprite = starBright;
                starGoals[44].sprite = starBright;
                starGoals[43].sprite = starBright;
                starGoals[42].sprite = starBright;
                goalText[6].text = NumberConverter.Instance.GetNumberIntoString(totalAnimalsBorn, false, false) + " / 10 Million";
                // 4 million born at this tier show 4,000,000 / 10,000,000 = 0.4.
                progressBarGoal[6].value = totalAnimalsBorn / 10000000f;
                goalImage[6].sprite = achievementSprite[168];
            }
            else if (achievementAnimalsBorn4)
            {
                starGoals[45].sprite = starBright;
                starGoals[44].sprite = starBright;
                starGoals[43].sprite = starBright;
                starGoals[42].sprite = starBright;
                goalText[6].text = NumberConverter.Instance.GetNumberIntoString(totalAnimalsBorn, false, false) + " / 2.5 Million";
                progressBarGoal[6].value = totalAnimalsBorn / 2500000f;
                goalImage[6].sprite = achievementSprite[167];
            }
            else if (achievementAnimalsBorn3)
            {
                starGoals[44].sprite = starBright;
                starGoals[43].sprite = starBright;
                starGoals[42].sprite = starBright;
                // "#,###0" groups thousands with the current culture's separator and prints zero
                // as "0". 523456 shows as "523,456" under an English culture and gives a bar of
                // 0.523 against 1 million.
                goalText[6].text = totalAnimalsBorn.ToString("#,###0") + " / 1.000 Mil";
                progressBarGoal[6].value = totalAnimalsBorn / 1000000f;
                goalImage[6].sprite = achievementSprite[166];
            }
            else if (achievementAnimalsBorn2)
            {
                starGoals[43].sprite = starBright;
                starGoals[42].sprite = starBright;
                goalText[6].text = totalAnimalsBorn.ToString("#,###0") + " / 250,000";
                progressBarGoal[6].value = totalAnimalsBorn / 250000f;
                goalImage[6].sprite = achievementSprite[165];
            }
            else if (achievementAnimalsBorn1)
            {
                starGoals[42].sprite = starBright;
                goalText[6].text = totalAnimalsBorn.ToString("#,###0") + " / 50,000";
                progressBarGoal[6].value = totalAnimalsBorn / 50000f;
                goalImage[6].sprite = achievementSprite[164];
            }
            else
            {
                // The lowest target is 10,000 born, so 700 gives 0.07.
                goalText[6].text = totalAnimalsBorn.ToString("#,###0") + " / 10,000";
                progressBarGoal[6].value = totalAnimalsBorn / 10000f;
                goalImage[6].sprite = unknownAchievementSprite;
            }

            //Goal 7
            if (achievementTime7)
            {
                // Goal 7 owns starGoals 49 to 55 and sprites 157 to 163. Unlike the other goals,
                // its text shows only the target's label, not the current age.
                starGoals[55].sprite = starBright;
                starGoals[54].sprite = starBright;
                starGoals[53].sprite = starBright;
                starGoals[52].sprite = starBright;
                starGoals[51].sprite = starBright;
                starGoals[50].sprite = starBright;
                starGoals[49].sprite = starBright;
                goalText[7].text = "Completed";
                progressBarGoal[7].value = 1f;
                goalImage[7].sprite = achievementSprite[163];
            }
            else if (achievementTime6)
            {
                starGoals[54].sprite = starBright;
                starGoals[53].sprite = starBright;
                starGoals[52].sprite = starBright;
                starGoals[51].sprite = starBright;
                starGoals[50].sprite = starBright;
                starGoals[49].sprite = starBright;
                goalText[7].text = "3 Months";
                // zooAgeMinutes is a double narrowed to float before the division. 129600 minutes
                // is 90 days, so 64,800 minutes gives 0.5.
                progressBarGoal[7].value = (float)zooAgeMinutes / 129600f;
                goalImage[7].sprite = achievementSprite[162];
            }
            else if (achievementTime5)
            {
                starGoals[53].sprite = starBright;
                starGoals[52].sprite = starBright;
                starGoals[51].sprite = starBright;
                starGoals[50].sprite = starBright;
                starGoals[49].sprite = starBright;
                goalText[7].text = "1 Month";
                // 43200 minutes is 30 days; at 21,600 minutes the bar is half full.
                progressBarGoal[7].value = (float)zooAgeMinutes / 43200f;
                goalImage[7].sprite = achievementSprite[161];
            }
            else if (achievementTime4)
            {
                starGoals[52].sprite = starBright;
                starGoals[51].sprite = starBright;
                starGoals[50].sprite = starBright;
                starGoals[49].sprite = starBright;
                goalText[7].text = "2 Weeks";
                // 20160 minutes is 14 days, so 10,080 minutes gives 0.5.
                progressBarGoal[7].value = (float)zooAgeMinutes / 20160f;
                goalImage[7].sprite = achievementSprite[160];
            }
            else if (achievementTime3)
            {
                starGoals[51].sprite = starBright;
                starGoals[50].sprite = starBright;
                starGoals[49].sprite = starBright;
                goalText[7].text = "1 Week";
                progressBarGoal[7].value = (float)zooAgeMinutes / 10080f;
                goalImage[7].sprite = achievementSprite[159];
            }
            else if (achievementTime2)
            {
                starGoals[50].sprite = starBright;
                starGoals[49].sprite = starBright;
                goalText[7].text = "3 Days";
                // 4320 minutes is 3 days; 1,440 minutes, one day, gives about 0.333.
                progressBarGoal[7].value = (float)zooAgeMinutes / 4320f;
                goalImage[7].sprite = achievementSprite[158];
            }
            else if (achievementTime1)
            {
                starGoals[49].sprite = starBright;
                goalText[7].text = "1 Day";
                progressBarGoal[7].value = (float)zooAgeMinutes / 1440f;
                goalImage[7].sprite = achievementSprite[157];
            }
            else
            {
                goalText[7].text = "6 Hours";
                // 360 minutes is 6 hours, so 90 minutes fills a quarter of the bar.
                progressBarGoal[7].value = (float)zooAgeMinutes / 360f;
                goalImage[7].sprite = unknownAchievementSprite;
            }

            //Goal 8 
            totalAnimalsSold = 0;
            // The same kind of sum as goal 6, but over animalsSold. It again reuses i and is
            // bounded by Stats.speciesOwned.
            for (i = 0; i <= Stats.speciesOwned - 1; i++)
            {
                totalAnimalsSold += animal[i].animalsSold;
            }
            // stats.accumulatedAnimalsSold is added after the per-species loop, so this goal
            // counts that stored amount on top of per-species sales. Goal 6 has no matching term.
            totalAnimalsSold += stats.accumulatedAnimalsSold;
            if (achievementAnimalsSold7)
            {
                // Goal 8 owns starGoals 56 to 62 and sprites 171 to 177.
                starGoals[62].sprite = starBright;
                starGoals[61].sprite = starBright;
                starGoals[60].sprite = starBright;
                starGoals[59].sprite = starBright;
                starGoals[58].sprite = starBright;
                starGoals[57].sprite = starBright;
                starGoals[56].sprite = starBright;
                goalText[8].text = "Completed";
                progressBarGoal[8].value = 1f;
                goalImage[8].sprite = achievementSprite[177];
            }
            else if (achievementAnimalsSold6)
            {
                starGoals[61].sprite = starBright;
                starGoals[60].sprite = starBright;
                starGoals[59].sprite = starBright;
                starGoals[58].sprite = starBright;
                starGoals[57].sprite = starBright;
                starGoals[56].sprite = starBright;
                goalText[8].text = NumberConverter.Instance.GetNumberIntoString(totalAnimalsSold, false, false) + " / 10 Million";
                progressBarGoal[8].value = totalAnimalsSold / 10000000f;
                goalImage[8].sprite = achievementSprite[176];
            }
            else if (achievementAnimalsSold5)
            {
                starGoals[60].sprite = starBright;
                starGoals[59].sprite = starBright;
                starGoals[58].sprite = starBright;
                starGoals[57].sprite = starBright;
                starGoals[56].sprite = starBright;
                goalText[8].text = NumberConverter.Instance.GetNumberIntoString(totalAnimalsSold, false, false) + " / 5 Million";
                // 3 million sold at this tier show 3,000,000 / 5,000,000 = 0.6.
                progressBarGoal[8].value = totalAnimalsSold / 5000000f;
                goalImage[8].sprite = achievementSprite[175];
            }
            else if (achievementAnimalsSold4)
            {
                starGoals[59].sprite = starBright;
                starGoals[58].sprite = starBright;
                starGoals[57].sprite = starBright;
                starGoals[56].sprite = starBright;
                goalText[8].text = NumberConverter.Instance.GetNumberIntoString(totalAnimalsSold, false, false) + " / 2 Million";
                progressBarGoal[8].value = totalAnimalsSold / 2000000f;
                goalImage[8].sprite = achievementSprite[174];
            }
            else if (achievementAnimalsSold3)
            {
                starGoals[58].sprite = starBright;
                starGoals[57].sprite = starBright;
                starGoals[56].sprite = starBright;
                goalText[8].text = totalAnimalsSold.ToString("#,###0") + " / 1 Million";
                progressBarGoal[8].value = totalAnimalsSold / 1000000f;
                goalImage[8].sprite = achievementSprite[173];
            }
            else if (achievementAnimalsSold2)
            {
                starGoals[57].sprite = starBright;
                starGoals[56].sprite = starBright;
                goalText[8].text = totalAnimalsSold.ToString("#,###0") + " / 250,000";
                progressBarGoal[8].value = totalAnimalsSold / 250000f;
                // The second flag sets the target to 250,000, so 100,000 sold give 0.4.
                goalImage[8].sprite = achievementSprite[172];
            }
            else if (achievementAnimalsSold1)
            {
                starGoals[56].sprite = starBright;
                goalText[8].text = totalAnimalsSold.ToString("#,###0") + " / 50,000";
                progressBarGoal[8].value = totalAnimalsSold / 50000f;
                goalImage[8].sprite = achievementSprite[171];
            }
            else
            {
                // The lowest target is 1,000 sold, and the next tier jumps fiftyfold to 50,000.
                goalText[8].text = totalAnimalsSold.ToString("#,###0") + " / 1,000";
                progressBarGoal[8].value = totalAnimalsSold / 1000f;
                goalImage[8].sprite = unknownAchievementSprite;
            }

            //Goal 9
            if (achievementZoosSold7)
            {
                // Goal 9 owns starGoals 63 to 69 and sprites 178 to 184, counting Stats.zoosSold.
                starGoals[69].sprite = starBright;
                starGoals[68].sprite = starBright;
                starGoals[67].sprite = starBright;
                starGoals[66].sprite = starBright;
                starGoals[65].sprite = starBright;
                starGoals[64].sprite = starBright;
                starGoals[63].sprite = starBright;
                goalText[9].text = "Completed";
                progressBarGoal[9].value = 1f;
                goalImage[9].sprite = achievementSprite[184];
            }
            else if (achievementZoosSold6)
            {
                starGoals[68].sprite = starBright;
                starGoals[67].sprite = starBright;
                starGoals[66].sprite = starBright;
                starGoals[65].sprite = starBright;
                starGoals[64].sprite = starBright;
                starGoals[63].sprite = starBright;
                goalText[9].text = Stats.zoosSold + " / 50";
                progressBarGoal[9].value = Stats.zoosSold / 50f;
                goalImage[9].sprite = achievementSprite[183];
            }
            else if (achievementZoosSold5)
            {
                starGoals[67].sprite = starBright;
                starGoals[66].sprite = starBright;
                starGoals[65].sprite = starBright;
                starGoals[64].sprite = starBright;
                starGoals[63].sprite = starBright;
                goalText[9].text = Stats.zoosSold + " / 20";
                // With the fifth flag highest the target is 20, so 15 sales give 0.75.
                progressBarGoal[9].value = Stats.zoosSold / 20f;
                goalImage[9].sprite = achievementSprite[182];
            }
            else if (achievementZoosSold4)
            {
                starGoals[66].sprite = starBright;
                starGoals[65].sprite = starBright;
                starGoals[64].sprite = starBright;
                starGoals[63].sprite = starBright;
                goalText[9].text = Stats.zoosSold + " / 10";
                progressBarGoal[9].value = Stats.zoosSold / 10f;
                goalImage[9].sprite = achievementSprite[181];
            }
            else if (achievementZoosSold3)
            {
                starGoals[65].sprite = starBright;
                starGoals[64].sprite = starBright;
                starGoals[63].sprite = starBright;
                goalText[9].text = Stats.zoosSold + " / 5";
                progressBarGoal[9].value = Stats.zoosSold / 5f;
                goalImage[9].sprite = achievementSprite[180];
            }
            else if (achievementZoosSold2)
            {
                starGoals[64].sprite = starBright;
                starGoals[63].sprite = starBright;
                goalText[9].text = Stats.zoosSold + " / 3";
                progressBarGoal[9].value = Stats.zoosSold / 3f;
                goalImage[9].sprite = achievementSprite[179];
            }
            else if (achievementZoosSold1)
            {
                starGoals[63].sprite = starBright;
                // After the first tier the target is 2, so one sale shows "1 / 2" and half a bar.
                goalText[9].text = Stats.zoosSold + " / 2";
                progressBarGoal[9].value = Stats.zoosSold / 2f;
                goalImage[9].sprite = achievementSprite[178];
            }
            else
            {
                // This branch ignores Stats.zoosSold and always shows "0 / 1" with an empty bar.
                goalText[9].text = "0 / 1";
                progressBarGoal[9].value = 0f;
                goalImage[9].sprite = unknownAchievementSprite;
            }

            //Goal 10
            if (achievementVisitorIncome7)
            {
                // Goal 10 owns starGoals 70 to 76 and sprites 191 to 197. It measures
                // Visitors.incomePerSec, a static read fresh on every pass.
                starGoals[76].sprite = starBright;
                starGoals[75].sprite = starBright;
                starGoals[74].sprite = starBright;
                starGoals[73].sprite = starBright;
                starGoals[72].sprite = starBright;
                starGoals[71].sprite = starBright;
                starGoals[70].sprite = starBright;
                goalText[10].text = "Completed";
                progressBarGoal[10].value = 1f;
                goalImage[10].sprite = achievementSprite[197];
            }
            else if (achievementVisitorIncome6)
            {
                starGoals[75].sprite = starBright;
                starGoals[74].sprite = starBright;
                starGoals[73].sprite = starBright;
                starGoals[72].sprite = starBright;
                starGoals[71].sprite = starBright;
                starGoals[70].sprite = starBright;
                goalText[10].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 200.000 Tri";
                // The divisor 2e14 matches the "200.000 Tri" label, so 5e13 per second gives 0.25.
                progressBarGoal[10].value = Visitors.incomePerSec / 200000000000000f;
                goalImage[10].sprite = achievementSprite[196];
            }
            else if (achievementVisitorIncome5)
            {
                starGoals[74].sprite = starBright;
                starGoals[73].sprite = starBright;
                starGoals[72].sprite = starBright;
                starGoals[71].sprite = starBright;
                starGoals[70].sprite = starBright;
                goalText[10].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 1.000 Tri";
                progressBarGoal[10].value = Visitors.incomePerSec / 1000000000000f;
                goalImage[10].sprite = achievementSprite[195];
            }
            else if (achievementVisitorIncome4)
            {
                starGoals[73].sprite = starBright;
                starGoals[72].sprite = starBright;
                starGoals[71].sprite = starBright;
                starGoals[70].sprite = starBright;
                goalText[10].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 10.000 Bil";
                // The divisor here is 1e10; 2.5e9 per second gives 0.25.
                progressBarGoal[10].value = Visitors.incomePerSec / 10000000000f;
                goalImage[10].sprite = achievementSprite[194];
            }
            else if (achievementVisitorIncome3)
            {
                starGoals[72].sprite = starBright;
                starGoals[71].sprite = starBright;
                starGoals[70].sprite = starBright;
                goalText[10].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 100.000 Mil";
                progressBarGoal[10].value = Visitors.incomePerSec / 100000000f;
                goalImage[10].sprite = achievementSprite[193];
            }
            else if (achievementVisitorIncome2)
            {
                starGoals[71].sprite = starBright;
                starGoals[70].sprite = starBright;
                goalText[10].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 1.000 Mil";
                // With the second flag highest the target is 1e6, so 300,000 per second gives 0.3.
                progressBarGoal[10].value = Visitors.incomePerSec / 1000000f;
                goalImage[10].sprite = achievementSprite[192];
            }
            else if (achievementVisitorIncome1)
            {
                starGoals[70].sprite = starBright;
                goalText[10].text = "$ " + NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 50,000";
                progressBarGoal[10].value = Visitors.incomePerSec / 50000f;
                goalImage[10].sprite = achievementSprite[191];
            }
            else
            {
                // The lowest target is 1,000, so 250 per second gives 0.25.
                goalText[10].text = NumberConverter.Instance.GetNumberIntoString(Visitors.incomePerSec, false, false) + " / $ 1000";
                progressBarGoal[10].value = Visitors.incomePerSec / 1000f;
                goalImage[10].sprite = unknownAchievementSprite;
            }

            //Goal 11	 
            if (achievementPermImprovementCount7)
            {
                // Goal 11 owns starGoals 77 to 83, the last block of the 84-entry array, and
                // sprites 198 to 204, the last seven of the 205-entry sprite array.
                starGoals[83].sprite = starBright;
                starGoals[82].sprite = starBright;
                starGoals[81].sprite = starBright;
                starGoals[80].sprite = starBright;
                starGoals[79].sprite = starBright;
                starGoals[78].sprite = starBright;
                starGoals[77].sprite = starBright;
                goalText[11].text = "Completed";
                progressBarGoal[11].value = 1f;
                goalImage[11].sprite = achievementSprite[204];
            }
            else if (achievementPermImprovementCount6)
            {
                starGoals[82].sprite = starBright;
                starGoals[81].sprite = starBright;
                starGoals[80].sprite = starBright;
                starGoals[79].sprite = starBright;
                starGoals[78].sprite = starBright;
                starGoals[77].sprite = starBright;
                goalText[11].text = Stats.upgradesPermPurchased + " / 150";
                progressBarGoal[11].value = Stats.upgradesPermPurchased / 150f;
                goalImage[11].sprite = achievementSprite[203];
            }
            else if (achievementPermImprovementCount5)
            {
                starGoals[81].sprite = starBright;
                starGoals[80].sprite = starBright;
                starGoals[79].sprite = starBright;
                starGoals[78].sprite = starBright;
                starGoals[77].sprite = starBright;
                goalText[11].text = Stats.upgradesPermPurchased + " / 100";
                progressBarGoal[11].value = Stats.upgradesPermPurchased / 100f;
                goalImage[11].sprite = achievementSprite[202];
            }
            else if (achievementPermImprovementCount4)
            {
                starGoals[80].sprite = starBright;
                starGoals[79].sprite = starBright;
                starGoals[78].sprite = starBright;
                starGoals[77].sprite = starBright;
                // 45 permanent purchases at this tier show 45 / 60 = 0.75.
                goalText[11].text = Stats.upgradesPermPurchased + " / 60";
                progressBarGoal[11].value = Stats.upgradesPermPurchased / 60f;
                goalImage[11].sprite = achievementSprite[201];
            }
            else if (achievementPermImprovementCount3)
            {
                starGoals[79].sprite = starBright;
                starGoals[78].sprite = starBright;
                starGoals[77].sprite = starBright;
                goalText[11].text = Stats.upgradesPermPurchased + " / 40";
                progressBarGoal[11].value = Stats.upgradesPermPurchased / 40f;
                goalImage[11].sprite = achievementSprite[200];
            }
            else if (achievementPermImprovementCount2)
            {
                starGoals[78].sprite = starBright;
                starGoals[77].sprite = starBright;
                goalText[11].text = Stats.upgradesPermPurchased + " / 20";
                // The second flag sets the target to 20, so 5 purchases give 0.25.
                progressBarGoal[11].value = Stats.upgradesPermPurchased / 20f;
                goalImage[11].sprite = achievementSprite[199];
            }
            else if (achievementPermImprovementCount1)
            {
                starGoals[77].sprite = starBright;
                goalText[11].text = Stats.upgradesPermPurchased + " / 10";
                progressBarGoal[11].value = Stats.upgradesPermPurchased / 10f;
                goalImage[11].sprite = achievementSprite[198];
            }
            else
            {
                // The first target is 3, so one purchase gives about 0.333.
                goalText[11].text = Stats.upgradesPermPurchased + " / 3";
                progressBarGoal[11].value = Stats.upgradesPermPurchased / 3f;
                goalImage[11].sprite = unknownAchievementSprite;
            }
            // The same cached one-second WaitForSeconds is yielded on every pass. The panel
            // therefore redraws at most once a second, and no new wait object is allocated per
            // pass.
            yield return achievementRefreshTime2;
        }
    }
    #endregion
}
