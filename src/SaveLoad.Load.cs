/*
 * Restores a game session from one binary save file: Load deserializes a single PlayerData object,
 * closes the file, then copies its fields into static and instance state of the help, money,
 * animal, improvement, boost, trader, achievement, audio and stats components. Stats.speciesOwned
 * is read early and decides several things: which animal objects are switched on, how deep the
 * nested species cascade goes, the scroll area height and the visitor count. Rates, prices,
 * visitor income and UI texts are recomputed only after the raw fields are in place. Starter calls
 * for idle time, Cthulhu state and the upgrade button run last.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SaveLoad : MonoBehaviour {


	/// <summary>
	/// Takes no parameters and returns nothing, so all of its results are side effects on shared
	/// game state. Any failure opening or deserializing the file throws before a single game field
	/// is changed. After that point, a component reference that is not assigned, or an array
	/// shorter than the indices used, throws partway through and leaves the game half restored.
	/// Species, improvements and flags that no condition reaches keep whatever values they held
	/// before Load ran.
	/// </summary>
	public void Load()
	{
		// BinaryFormatter rebuilds the object graph from the stream. If the file holds an object
		// of another type, the cast to PlayerData below throws InvalidCastException. If the data
		// is damaged, Deserialize throws a SerializationException.
		BinaryFormatter bf = new BinaryFormatter();
		// FileMode.Open requires the file to exist. A missing saveLocation makes File.Open throw
		// FileNotFoundException before any game state is touched, so a caller that can meet a
		// missing file must check for it or catch the exception.
		FileStream file = File.Open (saveLocation, FileMode.Open);
		// Declared outside the try so it stays in scope after the finally block. C# treats it as
		// definitely assigned there, because the only way past the try is a completed assignment.
		PlayerData data;
		try {
			data = (PlayerData)bf.Deserialize (file);
		} finally {
			// The finally closes the stream whether Deserialize succeeds or throws, so a damaged
			// save does not leave the file open. The exception itself still propagates, and none
			// of the copying below runs.
			file.Close ();
		}

		// fpsIs60 is only stored here. The frame rate applied a few lines down is chosen from
		// batterySaver, not from this flag.
		fpsIs60 = data.fpsIs60;
		// The free gem offer flag is a static on BuySell, so every BuySell instance sees the same
		// restored value.
		BuySell.free250GemsUsed = data.free250GemsUsed;

		// The backup time, the backup flag and the large bottom panel flag are only copied into
		// fields. Nothing in this method acts on them.
		lastBackUpSaveTime = data.lastBackupSaveTime;
		backupSaveExists = data.backupSaveExists;
		bottomPanelLargeActive = data.bottomPanelLargeActive;
		batterySaver = data.batterySaver;
		// The cheater flag is restored before it is checked, so CheaterTextActivate is called only
		// for saves that carry a true flag. A false value leaves the cheater text in whatever
		// state it already had.
		GameTime.cheater = data.cheater; 
		if (GameTime.cheater == true) {
			gameTime.CheaterTextActivate ();
		}

		// batterySaver sets the frame cap. False gives Application.targetFrameRate 60 and hides
		// batterySaverToggle; true gives 30 and shows it. Both branches write both values, so the
		// result never depends on what was set before Load.
		if (batterySaver == false) {
			Application.targetFrameRate = 60;
			batterySaverToggle.SetActive (false);
		} else {
			Application.targetFrameRate = 30;
			batterySaverToggle.SetActive (true);
		}
			

		// zooIsOpen and welcomeScreenDone are statics on OpenZoo. zooIsOpen is read again further
		// down: to start the help comment timer, to choose the improvement buttons, and to decide
		// whether any improvement or permanent upgrade is restored at all.
		OpenZoo.zooIsOpen = data.zooIsOpen;
		OpenZoo.welcomeScreenDone = data.welcomeScreenDone;
		// Hiding the welcome panel here can be undone by the tutorial block below, which shows it
		// again when the first tutorial is incomplete. The later SetActive call is the one that
		// sticks.
		if (OpenZoo.welcomeScreenDone == true) {
			welcomeScreenPanel.SetActive (false);
		}
		// Cash and science are copied exactly as saved, even when negative. They are clamped to
		// zero only near the end of Load, so every step in between sees the raw saved numbers.
		Money.cash = data.cash;
		Money.science = data.science;
		// GemUpdate is called only after both currency values are assigned. The next line restores
		// Stats.speciesOwned, which later steps treat as the count of owned species. It bounds the
		// animal activation loop, gates the species cascade, picks the scroll sizing branch and
		// feeds the visitor formula.
		money.GemUpdate ();
		// Check number of species owned
		Stats.speciesOwned = data.speciesOwned;

		// disableComments is an instance field of help, while most tutorial flags below are
		// statics on Help. The tutorial state is therefore split between the help object and the
		// Help class, and both must be restored before the checks that follow.
		help.disableComments = data.disableComments;
		if (help.disableComments == true) {
			// Setting isOn on a UI Toggle raises its onValueChanged event. The flag is therefore
			// written again on the next line, so it ends up true whatever a listener did. A false
			// saved value leaves the toggle untouched.
			disableCommentsToggle.isOn = true;
			help.disableComments = true;
		}

		// 6.0 - tutorial changes
		Help.tutorialEnable = data.tutorialEnable;
		// tutorialEnable and tutorialDecisionClicked are statics on Help, while the three
		// completion flags, tutorialSkipped and TutorialCompleted live on the help instance. All
		// of them are assigned before either tutorial check below reads them.
		Help.tutorialDecisionClicked = data.tutorialDecisionClicked; 
		help.Tutorial1Complete = data.tutorial1Complete;
		help.Tutorial2Complete = data.tutorial2Complete;
		help.Tutorial3Complete = data.tutorial3Complete;
		help.tutorialSkipped = data.tutorialSkipped;
		help.TutorialCompleted = data.tutorialCompleted;

		// The tutorial resumes when it is enabled or when no decision was ever made. Inside, an
		// incomplete first tutorial resets the panels and shows the welcome screen. Otherwise, an
		// incomplete third tutorial restarts the second help stage. Example: enable true,
		// tutorial1 complete and tutorial3 incomplete take the second path. With tutorial3 also
		// complete, neither path runs here.
		if (Help.tutorialEnable == true || Help.tutorialDecisionClicked == false){
			if (help.Tutorial1Complete == false) {
				// The welcome panel is switched on after ResetPanelsDefault returns, so it ends up
				// active whatever the reset did to it.
				help.ResetPanelsDefault();
				welcomeScreenPanel.SetActive (true);
			} else if (help.Tutorial3Complete == false){
				
				// Restarting the second help stage comes with the same dummyPanel-to-spiderPanel
				// swap that the skip check below performs.
				help.StartHelp2Start ();
				dummyPanel.SetActive (false);
				spiderPanel.SetActive (true);
			}
		}
		// This check does not depend on the one above, so both can run on one load. Example:
		// tutorialEnable true, tutorial1 incomplete and tutorialSkipped true show the welcome
		// panel and also turn on the normal features and the spider panel.
		if (help.tutorialSkipped == true || help.Tutorial3Complete == true) {
			// This is needed so that the help screen and comments still work after tutorial skip
			help.ActivateNormalFeatures();
			dummyPanel.SetActive (false);
			spiderPanel.SetActive (true);
		}

		// Only the flag saying the buy multiplier was used is restored here. The multiplier value
		// itself is always reset to 1 near the end of Load.
		BuyMultiplier.buyMultiplierUsed = data.buyMultiplierUsed;

		// The help and comment flags are plain statics, copied one for one. Each HelpN or commentN
		// static needs a PlayerData field of the same number. A number left out of this list keeps
		// whatever value its static held before Load.
		Help.help1Shown = data.help1Shown;
		Help.help2Shown = data.help2Shown;
		Help.help3Shown = data.help3Shown;
		Help.help4Shown = data.help4Shown;
		Help.help5Shown = data.help5Shown;
		Help.help6Shown = data.help6Shown;
		Help.help7Shown = data.help7Shown;
		// Comments 1 to 62 are restored in order with no gaps. Adding a comment means adding both
		// a Help static and a PlayerData field, plus a line here.
		Help.comment1Shown = data.comment1Shown;
		Help.comment2Shown = data.comment2Shown;
		Help.comment3Shown = data.comment3Shown;
		Help.comment4Shown = data.comment4Shown;
		Help.comment5Shown = data.comment5Shown;
		Help.comment6Shown = data.comment6Shown;
		Help.comment7Shown = data.comment7Shown;
		Help.comment8Shown = data.comment8Shown;
		Help.comment9Shown = data.comment9Shown;
		Help.comment10Shown = data.comment10Shown;
		Help.comment11Shown = data.comment11Shown;
		Help.comment12Shown = data.comment12Shown;
		Help.comment13Shown = data.comment13Shown;
		Help.comment14Shown = data.comment14Shown;
		Help.comment15Shown = data.comment15Shown;
		Help.comment16Shown = data.comment16Shown;
		Help.comment17Shown = data.comment17Shown;
		Help.comment18Shown = data.comment18Shown;
		Help.comment19Shown = data.comment19Shown;
		Help.comment20Shown = data.comment20Shown;
		Help.comment21Shown = data.comment21Shown;
		Help.comment22Shown = data.comment22Shown;
		Help.comment23Shown = data.comment23Shown;
		Help.comment24Shown = data.comment24Shown;
		Help.comment25Shown = data.comment25Shown;
		Help.comment26Shown = data.comment26Shown;
		Help.comment27Shown = data.comment27Shown;
		Help.comment28Shown = data.comment28Shown;
		Help.comment29Shown = data.comment29Shown;
		Help.comment30Shown = data.comment30Shown;
		Help.comment31Shown = data.comment31Shown;
		Help.comment32Shown = data.comment32Shown;
		Help.comment33Shown = data.comment33Shown;
		Help.comment34Shown = data.comment34Shown;
		Help.comment35Shown = data.comment35Shown;
		Help.comment36Shown = data.comment36Shown;
		Help.comment37Shown = data.comment37Shown;
		Help.comment38Shown = data.comment38Shown;
		Help.comment39Shown = data.comment39Shown;
		Help.comment40Shown = data.comment40Shown;
		Help.comment41Shown = data.comment41Shown;
		Help.comment42Shown = data.comment42Shown;
		Help.comment43Shown = data.comment43Shown;
		Help.comment44Shown = data.comment44Shown;
		Help.comment45Shown = data.comment45Shown;
		Help.comment46Shown = data.comment46Shown;
		Help.comment47Shown = data.comment47Shown;
		Help.comment48Shown = data.comment48Shown;
		Help.comment49Shown = data.comment49Shown;
		Help.comment50Shown = data.comment50Shown;
		Help.comment51Shown = data.comment51Shown;
		Help.comment52Shown = data.comment52Shown;
		Help.comment53Shown = data.comment53Shown;
		Help.comment54Shown = data.comment54Shown;
		// 2.9
		Help.comment55Shown = data.comment55Shown;
		Help.comment56Shown = data.comment56Shown;
		Help.comment57Shown = data.comment57Shown;
		// 4.0
		Help.comment58Shown = data.comment58Shown;
		Help.comment59Shown = data.comment59Shown;
	
		Help.comment60Shown = data.comment60Shown;
		Help.comment61Shown = data.comment61Shown;
		Help.comment62Shown = data.comment62Shown;
	
		// 3.5 comment persistence
		Help.drinkChoice = data.drinkChoice;
		// The saved choices and nextCommentTime are copied into Help statics before any help
		// starter further down runs. Those starters therefore see the restored values rather than
		// defaults.
		Help.costumeChoice = data.costumeChoice;
		Help.llamaPicked = data.llamaPicked;
	
		Help.nextCommentTime = data.nextCommentTime;

		// 6.0
		Help.commercialChoice1 = data.commercialChoice1;



		// 6.0 - do you like the game popup
		help.userRated = data.userRated;

		// Robot Monkey Variables
		help.roboMonkeyPart1 = data.roboMonkeyPart1;
		// Every robot monkey field is assigned before the chain below reads them, because the
		// branch chosen depends on several of them at once.
		help.roboMonkeyPart2 = data.roboMonkeyPart2;
		help.roboMonkeyPart2Complete = data.roboMonkeyPart2Complete;
		help.roboMonkeyPart3 = data.roboMonkeyPart3;
		help.monkeyApocalypse = data.monkeyApocalypse;
		help.roboMonkeyTime1 = data.roboMonkeyTime1;
		help.roboComment1Shown = data.roboComment1Shown;
		help.roboComment2Shown = data.roboComment2Shown;
		help.roboComment3Shown = data.roboComment3Shown;
		help.roboMonkeyTimerActive1 = data.roboMonkeyTimerActive1;

		// Only the first matching branch runs, in this priority order. First, part 1 restarts the
		// robot monkey. Next, part 2 or a running timer restarts timer 1. Next, a completed part 2
		// with the apocalypse on and part 3 not reached sets up improvement18 and starts
		// apocalypse comments. Last, part 3 starts the end sequence. Example: part1 false, part2
		// false, timer false, part2Complete true, apocalypse true and part3 false pick the third
		// branch.
		if (help.roboMonkeyPart1 == true) {
			help.RobotMonkeyStart ();
		} else if (help.roboMonkeyPart2 == true || help.roboMonkeyTimerActive1 == true) { 
			help.RobotMonkeyTimerFunction1Starter();
		} else if (help.roboMonkeyPart2Complete == true && help.monkeyApocalypse == true && help.roboMonkeyPart3 == false){
			// this is to check that you welcomed the monkeys on the help screen but then closed the game
			improvement18.RoboMonkeySetup ();
			// RoboMonkeySetup is called on improvement18 before that improvement's saved cost,
			// benefit and count are assigned inside the open-zoo block further down.
			help.MonkeyApocalypseCommentsStart (); 
		} else if (help.roboMonkeyPart3 == true){
			// Part 3 is checked last, so a save that also has part 1, part 2 or the timer flag set
			// takes one of the earlier branches instead.
			help.MonkeyApocalypseEndStart(); // just to reactive bill and a different version of this comment.
		}
		// The regular help comment timer starts only for an open zoo with monkeyApocalypse false.
		// Example: zooIsOpen true and monkeyApocalypse true skip it, leaving only what the chain
		// above started.
		if (OpenZoo.zooIsOpen == true && help.monkeyApocalypse == false) {
			help.HelpCommentTimerStart ();
		}
		// HelpCheck1Start is called only below 14 owned species. A save with 14 or more never
		// starts it from here.
		if (Stats.speciesOwned < 14) {help.HelpCheck1Start();}


		// Animal Loading
		for(i=0; i < Stats.speciesOwned; i++){
			// Switches on the first speciesOwned entries of animal, indices 0 to speciesOwned - 1.
			// With 0 species nothing is activated; a count larger than the array throws
			// IndexOutOfRangeException. The counter i is not declared in this method, so it is
			// class state and is left equal to speciesOwned afterwards. Objects past the count are
			// not switched off here.
			animal [i].SetActive (true);
		}

		// Loading Animals
		dungBeetle.count = data.dungBeetleCount;
		// Dung beetle and spider are loaded for every save, unlike every later species, which is
		// read only inside the speciesOwned cascade below. Each species carries the same nineteen
		// fields in the same order: count, br, dr, cost, baseCost, maxCount, four boost levels,
		// four boost costs, encBase, and the born, dead, bought and sold totals.
		dungBeetle.br = data.dungBeetleBR;
		dungBeetle.dr = data.dungBeetleDR;
		dungBeetle.cost = data.dungBeetleCost;
		dungBeetle.baseCost = data.dungBeetleBaseCost;
		dungBeetle.maxCount = data.dungBeetleMaxCount;
		dungBeetle.brBoostLevel = data.dungBeetlebrBoostLevel;
		dungBeetle.drBoostLevel = data.dungBeetledrBoostLevel;
		dungBeetle.spBoostLevel = data.dungBeetlespBoostLevel;
		dungBeetle.encBoostLevel = data.dungBeetleencBoostLevel;
		dungBeetle.brBoostCost = data.dungBeetlebrBoostCost;
		dungBeetle.drBoostCost = data.dungBeetledrBoostCost;
		dungBeetle.spBoostCost = data.dungBeetlespBoostCost;
		dungBeetle.encBoostCost = data.dungBeetleencBoostCost;
		dungBeetle.encBase = data.dungBeetleEncBase;
		dungBeetle.animalsBorn = data.dungBeetleBorn;
		dungBeetle.animalsDead = data.dungBeetleDead;
		dungBeetle.animalsBought = data.dungBeetleBought;
		dungBeetle.animalsSold = data.dungBeetleSold;

		// Spider takes the same nineteen fields as the dung beetle, also with no condition.
		spider.count = data.spiderCount;
		spider.br = data.spiderBR;
		spider.dr = data.spiderDR;
		spider.cost = data.spiderCost;
		spider.baseCost = data.spiderBaseCost;
		spider.maxCount = data.spiderMaxCount;
		spider.brBoostLevel = data.spiderbrBoostLevel;
		spider.drBoostLevel = data.spiderdrBoostLevel;
		spider.spBoostLevel = data.spiderspBoostLevel;
		spider.encBoostLevel = data.spiderencBoostLevel;
		spider.brBoostCost = data.spiderbrBoostCost;
		spider.drBoostCost = data.spiderdrBoostCost;
		spider.spBoostCost = data.spiderspBoostCost;
		spider.encBoostCost = data.spiderencBoostCost;
		spider.encBase = data.spiderEncBase;
		spider.animalsBorn = data.spiderBorn;
		spider.animalsDead = data.spiderDead;
		spider.animalsBought = data.spiderBought; 
		spider.animalsSold = data.spiderSold;

		// Stats
		stats.animalsUnlockedOnce = data.animalsUnlockedOnce;
		// Indices 0 to 39 come from forty separately named PlayerData fields, so
		// stats.animalUnlockedOnce must hold at least 40 entries. A shorter array throws at the
		// first index past its end, after the earlier entries are already written.
		stats.animalUnlockedOnce [0] = data.animalUnlockedOnce0;
		stats.animalUnlockedOnce [1] = data.animalUnlockedOnce1;
		stats.animalUnlockedOnce [2] = data.animalUnlockedOnce2;
		stats.animalUnlockedOnce [3] = data.animalUnlockedOnce3;
		stats.animalUnlockedOnce [4] = data.animalUnlockedOnce4;
		stats.animalUnlockedOnce [5] = data.animalUnlockedOnce5;
		stats.animalUnlockedOnce [6] = data.animalUnlockedOnce6;
		stats.animalUnlockedOnce [7] = data.animalUnlockedOnce7;
		stats.animalUnlockedOnce [8] = data.animalUnlockedOnce8;
		stats.animalUnlockedOnce [9] = data.animalUnlockedOnce9;
		stats.animalUnlockedOnce [10] = data.animalUnlockedOnce10;
		stats.animalUnlockedOnce [11] = data.animalUnlockedOnce11;
		stats.animalUnlockedOnce [12] = data.animalUnlockedOnce12;
		stats.animalUnlockedOnce [13] = data.animalUnlockedOnce13;
		stats.animalUnlockedOnce [14] = data.animalUnlockedOnce14;
		stats.animalUnlockedOnce [15] = data.animalUnlockedOnce15;
		stats.animalUnlockedOnce [16] = data.animalUnlockedOnce16;
		stats.animalUnlockedOnce [17] = data.animalUnlockedOnce17;
		stats.animalUnlockedOnce [18] = data.animalUnlockedOnce18;
		stats.animalUnlockedOnce [19] = data.animalUnlockedOnce19;
		stats.animalUnlockedOnce [20] = data.animalUnlockedOnce20;
		stats.animalUnlockedOnce [21] = data.animalUnlockedOnce21;
		stats.animalUnlockedOnce [22] = data.animalUnlockedOnce22;
		stats.animalUnlockedOnce [23] = data.animalUnlockedOnce23;
		stats.animalUnlockedOnce [24] = data.animalUnlockedOnce24;
		stats.animalUnlockedOnce [25] = data.animalUnlockedOnce25;
		stats.animalUnlockedOnce [26] = data.animalUnlockedOnce26;
		stats.animalUnlockedOnce [27] = data.animalUnlockedOnce27;
		stats.animalUnlockedOnce [28] = data.animalUnlockedOnce28;
		stats.animalUnlockedOnce [29] = data.animalUnlockedOnce29;
		stats.animalUnlockedOnce[30] = data.animalUnlockedOnce30;
		stats.animalUnlockedOnce[31] = data.animalUnlockedOnce31;
		stats.animalUnlockedOnce[32] = data.animalUnlockedOnce32;
		stats.animalUnlockedOnce[33] = data.animalUnlockedOnce33;
		stats.animalUnlockedOnce[34] = data.animalUnlockedOnce34;
		stats.animalUnlockedOnce[35] = data.animalUnlockedOnce35;
		stats.animalUnlockedOnce[36] = data.animalUnlockedOnce36;
		stats.animalUnlockedOnce[37] = data.animalUnlockedOnce37;
		stats.animalUnlockedOnce[38] = data.animalUnlockedOnce38;
		stats.animalUnlockedOnce[39] = data.animalUnlockedOnce39;


		// animalsUnlockedOnce is raised to at least speciesOwned, so the achievement gates below
		// never see fewer unlocked species than are owned now. Example: a saved 5 with 7 owned
		// becomes 7; a saved 9 with 7 owned stays 9.
		if (stats.animalsUnlockedOnce < Stats.speciesOwned) {
			stats.animalsUnlockedOnce = Stats.speciesOwned;
		}

		// Species count achievements are read in four nested tiers keyed on animalsUnlockedOnce.
		// At 3 or more, ten species groups are read. At 13, eleven more; at 24, nine more; at 33,
		// the last eight. Each group holds three flags, one for each threshold in its field names.
		// Example: 20 unlocked reads the first two tiers, and later tiers keep their earlier
		// values. Dung beetle and spider flags sit outside these tiers and are read later without
		// any gate.
		if (stats.animalsUnlockedOnce >= 3) {
			Achievements.achievementFrogCount100 = data.achievementFrogCount100;
			Achievements.achievementFrogCount1000 = data.achievementFrogCount1000;
			Achievements.achievementFrogCount10000 = data.achievementFrogCount10000;

			Achievements.achievementMeerkatCount100 = data.achievementMeerkatCount100;
			Achievements.achievementMeerkatCount1000 = data.achievementMeerkatCount1000;
			Achievements.achievementMeerkatCount10000 = data.achievementMeerkatCount10000;

			Achievements.achievementSnakeCount100 = data.achievementSnakeCount100;
			Achievements.achievementSnakeCount1000 = data.achievementSnakeCount1000;
			Achievements.achievementSnakeCount10000 = data.achievementSnakeCount10000;

			Achievements.achievementBeaverCount100 = data.achievementBeaverCount100;
			Achievements.achievementBeaverCount1000 = data.achievementBeaverCount1000;
			Achievements.achievementBeaverCount10000 = data.achievementBeaverCount10000;


			Achievements.achievementFlamingoCount100 = data.achievementFlamingoCount100;
			Achievements.achievementFlamingoCount1000 = data.achievementFlamingoCount1000;
			Achievements.achievementFlamingoCount10000 = data.achievementFlamingoCount10000;
			Achievements.achievementTurtleCount100 = data.achievementTurtleCount100;
			Achievements.achievementTurtleCount1000 = data.achievementTurtleCount1000;
			Achievements.achievementTurtleCount10000 = data.achievementTurtleCount10000;
			Achievements.achievementMonkeyCount100 = data.achievementMonkeyCount100;
			Achievements.achievementMonkeyCount1000 = data.achievementMonkeyCount1000;
			Achievements.achievementMonkeyCount10000 = data.achievementMonkeyCount10000;
			Achievements.achievementFoxCount100 = data.achievementFoxCount100;
			Achievements.achievementFoxCount1000 = data.achievementFoxCount1000;
			Achievements.achievementFoxCount10000 = data.achievementFoxCount10000;
			Achievements.achievementPenguinCount100 = data.achievementPenguinCount100;
			Achievements.achievementPenguinCount1000 = data.achievementPenguinCount1000;
			Achievements.achievementPenguinCount10000 = data.achievementPenguinCount10000;
			Achievements.achievementToucanCount100 = data.achievementToucanCount100;
			Achievements.achievementToucanCount1000 = data.achievementToucanCount1000;
			Achievements.achievementToucanCount10000 = data.achievementToucanCount10000;

			// The second tier is reached only with 13 or more unlocked species and reads eleven
			// species groups.
			if (stats.animalsUnlockedOnce >= 13) {
				Achievements.achievementCrocodileCount100 = data.achievementCrocodileCount100;
				Achievements.achievementCrocodileCount1000 = data.achievementCrocodileCount1000;
				Achievements.achievementCrocodileCount10000 = data.achievementCrocodileCount10000;

				Achievements.achievementKiwiCount100 = data.achievementKiwiCount100;
				Achievements.achievementKiwiCount1000 = data.achievementKiwiCount1000;
				Achievements.achievementKiwiCount10000 = data.achievementKiwiCount10000;


				Achievements.achievementMountainGoatCount100 = data.achievementMountainGoatCount100;
				Achievements.achievementMountainGoatCount1000 = data.achievementMountainGoatCount1000;
				Achievements.achievementMountainGoatCount10000 = data.achievementMountainGoatCount10000;


				Achievements.achievementEchidnaCount100 = data.achievementEchidnaCount100;
				Achievements.achievementEchidnaCount1000 = data.achievementEchidnaCount1000;
				Achievements.achievementEchidnaCount10000 = data.achievementEchidnaCount10000;
			
				Achievements.achievementDolphinCount100 = data.achievementDolphinCount100;
				Achievements.achievementDolphinCount1000 = data.achievementDolphinCount1000;
				Achievements.achievementDolphinCount10000 = data.achievementDolphinCount10000;
		
				Achievements.achievementBearCount100 = data.achievementBearCount100;
				Achievements.achievementBearCount1000 = data.achievementBearCount1000;
				Achievements.achievementBearCount10000 = data.achievementBearCount10000;

				Achievements.achievementPlatypusCount100 = data.achievementPlatypusCount100;
				Achievements.achievementPlatypusCount1000 = data.achievementPlatypusCount1000;
				Achievements.achievementPlatypusCount10000 = data.achievementPlatypusCount10000;


				Achievements.achievementSharkCount100 = data.achievementSharkCount100;
				Achievements.achievementSharkCount1000 = data.achievementSharkCount1000;
				Achievements.achievementSharkCount10000 = data.achievementSharkCount10000;

				Achievements.achievementWombatCount100 = data.achievementWombatCount100;
				Achievements.achievementWombatCount1000 = data.achievementWombatCount1000;
				Achievements.achievementWombatCount10000 = data.achievementWombatCount10000;
			
				Achievements.achievementZebraCount100 = data.achievementZebraCount100;
				Achievements.achievementZebraCount1000 = data.achievementZebraCount1000;
				Achievements.achievementZebraCount10000 = data.achievementZebraCount10000;
				Achievements.achievementKoalaCount100 = data.achievementKoalaCount100;
				Achievements.achievementKoalaCount1000 = data.achievementKoalaCount1000;
				Achievements.achievementKoalaCount10000 = data.achievementKoalaCount10000;
		
				// The third tier needs 24 or more unlocked species and reads nine groups.
				if (stats.animalsUnlockedOnce >= 24) {
					Achievements.achievementKangarooCount100 = data.achievementKangarooCount100;
					Achievements.achievementKangarooCount1000 = data.achievementKangarooCount1000;
					Achievements.achievementKangarooCount10000 = data.achievementKangarooCount10000;

					Achievements.achievementHippoCount100 = data.achievementHippoCount100;
					Achievements.achievementHippoCount1000 = data.achievementHippoCount1000;
					Achievements.achievementHippoCount10000 = data.achievementHippoCount10000;
				
					Achievements.achievementGiraffeCount100 = data.achievementGiraffeCount100;
					Achievements.achievementGiraffeCount1000 = data.achievementGiraffeCount1000;
					Achievements.achievementGiraffeCount10000 = data.achievementGiraffeCount10000;
				
					Achievements.achievementJaguarCount100 = data.achievementJaguarCount100;
					Achievements.achievementJaguarCount1000 = data.achievementJaguarCount1000;
					Achievements.achievementJaguarCount10000 = data.achievementJaguarCount10000;

					Achievements.achievementRhinoCount100 = data.achievementRhinoCount100;
					Achievements.achievementRhinoCount1000 = data.achievementRhinoCount1000;
					Achievements.achievementRhinoCount10000 = data.achievementRhinoCount10000;
				
					Achievements.achievementTigerCount100 = data.achievementTigerCount100;
					Achievements.achievementTigerCount1000 = data.achievementTigerCount1000;
					Achievements.achievementTigerCount10000 = data.achievementTigerCount10000;
	
					Achievements.achievementWhaleCount100 = data.achievementWhaleCount100;
					Achievements.achievementWhaleCount1000 = data.achievementWhaleCount1000;
					Achievements.achievementWhaleCount10000 = data.achievementWhaleCount10000;
				
					Achievements.achievementElephantCount100 = data.achievementElephantCount100;
					Achievements.achievementElephantCount1000 = data.achievementElephantCount1000;
					Achievements.achievementElephantCount10000 = data.achievementElephantCount10000;
	
					Achievements.achievementGorillaCount100 = data.achievementGorillaCount100;
					Achievements.achievementGorillaCount1000 = data.achievementGorillaCount1000;
					Achievements.achievementGorillaCount10000 = data.achievementGorillaCount10000;

					// The last tier needs 33 or more and covers the remaining eight groups,
					// animal35 to animal39 among them.
					if (stats.animalsUnlockedOnce >= 33) {
					
						Achievements.achievementLionCount100 = data.achievementLionCount100;
						Achievements.achievementLionCount1000 = data.achievementLionCount1000;
						Achievements.achievementLionCount10000 = data.achievementLionCount10000;
					
						Achievements.achievementOrcaCount100 = data.achievementOrcaCount100;
						Achievements.achievementOrcaCount1000 = data.achievementOrcaCount1000;
						Achievements.achievementOrcaCount10000 = data.achievementOrcaCount10000;
					
						Achievements.achievementPandaCount100 = data.achievementPandaCount100;
						Achievements.achievementPandaCount1000 = data.achievementPandaCount1000;
						Achievements.achievementPandaCount10000 = data.achievementPandaCount10000;

						Achievements.achievementAnimal35Count100 = data.achievementAnimal35Count100;
						Achievements.achievementAnimal35Count1000 = data.achievementAnimal35Count1000;
						Achievements.achievementAnimal35Count10000 = data.achievementAnimal35Count10000;

						Achievements.achievementAnimal36Count100 = data.achievementAnimal36Count100;
						Achievements.achievementAnimal36Count1000 = data.achievementAnimal36Count1000;
						Achievements.achievementAnimal36Count10000 = data.achievementAnimal36Count10000;

						Achievements.achievementAnimal37Count100 = data.achievementAnimal37Count100;
						Achievements.achievementAnimal37Count1000 = data.achievementAnimal37Count1000;
						Achievements.achievementAnimal37Count10000 = data.achievementAnimal37Count10000;

						Achievements.achievementAnimal38Count100 = data.achievementAnimal38Count100;
						Achievements.achievementAnimal38Count1000 = data.achievementAnimal38Count1000;
						Achievements.achievementAnimal38Count10000 = data.achievementAnimal38Count10000;

						Achievements.achievementAnimal39Count100 = data.achievementAnimal39Count100;
						Achievements.achievementAnimal39Count1000 = data.achievementAnimal39Count1000;
						Achievements.achievementAnimal39Count10000 = data.achievementAnimal39Count10000;
					}

				}
			}
		}


		// Each nesting level n, for n from 2 to 40, runs only when speciesOwned is at least n. It
		// switches off one or two entries of panel and switches on the next one. From level 3 on,
		// it also loads the nth species, counting dung beetle as 1 and spider as 2. No panel index
		// is touched by two levels, so the switches never undo each other. Example: 5 species turn
		// off panels 0, 2, 3, 5, 7 and 8, turn on 1, 4, 6 and 9, and load frog, meerkat and snake.
		if (Stats.speciesOwned >= 2) {
			panel[0].SetActive(false);
			panel[1].SetActive(true);
			// Level 3 switches off panels 2 and 3, switches on 4, and loads frog, the first
			// species whose data depends on ownership.
			if (Stats.speciesOwned >= 3) {
				panel[2].SetActive(false);
				panel[3].SetActive(false);
				panel[4].SetActive(true);

				frog.count = data.frogCount;
				frog.br = data.frogBR;
				frog.dr = data.frogDR;
				frog.cost = data.frogCost;
				frog.baseCost = data.frogBaseCost;
				frog.maxCount = data.frogMaxCount;
				frog.brBoostLevel = data.frogbrBoostLevel;
				frog.drBoostLevel = data.frogdrBoostLevel;
				frog.spBoostLevel = data.frogspBoostLevel;
				frog.encBoostLevel = data.frogencBoostLevel;
				frog.brBoostCost = data.frogbrBoostCost;
				frog.drBoostCost = data.frogdrBoostCost;
				frog.spBoostCost = data.frogspBoostCost;
				frog.encBoostCost = data.frogencBoostCost;
				frog.encBase = data.frogEncBase;
				frog.animalsBorn = data.frogBorn;
				frog.animalsDead = data.frogDead;
				frog.animalsBought = data.frogBought;
				frog.animalsSold = data.frogSold;

				// From here the cascade alternates between two panels switched off on odd levels
				// and one on even levels. The switched-on index is 5n/2 - 4 for even n and (5n -
				// 7)/2 for odd n. Example: level 4 turns on 6; level 5 turns on 9.
				if (Stats.speciesOwned >= 4) {
					panel[5].SetActive(false);
					panel[6].SetActive(true);

					meerkat.count = data.meerkatCount;
					meerkat.br = data.meerkatBR;
					meerkat.dr = data.meerkatDR;
					meerkat.cost = data.meerkatCost;
					meerkat.baseCost = data.meerkatBaseCost;
					meerkat.maxCount = data.meerkatMaxCount;
					meerkat.brBoostLevel = data.meerkatbrBoostLevel;
					meerkat.drBoostLevel = data.meerkatdrBoostLevel;
					meerkat.spBoostLevel = data.meerkatspBoostLevel;
					meerkat.encBoostLevel = data.meerkatencBoostLevel;
					meerkat.brBoostCost = data.meerkatbrBoostCost;
					meerkat.drBoostCost = data.meerkatdrBoostCost;
					meerkat.spBoostCost = data.meerkatspBoostCost;
					meerkat.encBoostCost = data.meerkatencBoostCost;
					meerkat.encBase = data.meerkatEncBase;
					meerkat.animalsBorn = data.meerkatBorn;
					meerkat.animalsDead = data.meerkatDead;
					meerkat.animalsBought = data.meerkatBought;
					meerkat.animalsSold = data.meerkatSold;

					// Level 5 loads snake. A species is bound to the position of its level in this
					// nesting, so inserting one anywhere shifts every later level and its panel
					// indices.
					if (Stats.speciesOwned >= 5) {
						panel[7].SetActive(false);
						panel[8].SetActive(false);
						panel[9].SetActive(true);

						snake.count = data.snakeCount;
						snake.br = data.snakeBR;
						snake.dr = data.snakeDR;
						snake.cost = data.snakeCost;
						snake.baseCost = data.snakeBaseCost;
						snake.maxCount = data.snakeMaxCount;
						snake.brBoostLevel = data.snakebrBoostLevel;
						snake.drBoostLevel = data.snakedrBoostLevel;
						snake.spBoostLevel = data.snakespBoostLevel;
						snake.encBoostLevel = data.snakeencBoostLevel;
						snake.brBoostCost = data.snakebrBoostCost;
						snake.drBoostCost = data.snakedrBoostCost;
						snake.spBoostCost = data.snakespBoostCost;
						snake.encBoostCost = data.snakeencBoostCost;
						snake.encBase = data.snakeEncBase;
						snake.animalsBorn = data.snakeBorn;
						snake.animalsDead = data.snakeDead;
						snake.animalsBought = data.snakeBought;
						snake.animalsSold = data.snakeSold;

						if (Stats.speciesOwned >= 6) {
							panel[10].SetActive(false);
							panel[11].SetActive(true);

							beaver.count = data.beaverCount;
							beaver.br = data.beaverBR;
							beaver.dr = data.beaverDR;
							beaver.cost = data.beaverCost;
							beaver.baseCost = data.beaverBaseCost;
							beaver.maxCount = data.beaverMaxCount;
							beaver.brBoostLevel = data.beaverbrBoostLevel;
							beaver.drBoostLevel = data.beaverdrBoostLevel;
							beaver.spBoostLevel = data.beaverspBoostLevel;
							beaver.encBoostLevel = data.beaverencBoostLevel;
							beaver.brBoostCost = data.beaverbrBoostCost;
							beaver.drBoostCost = data.beaverdrBoostCost;
							beaver.spBoostCost = data.beaverspBoostCost;
							beaver.encBoostCost = data.beaverencBoostCost;
							beaver.encBase = data.beaverEncBase;
							beaver.animalsBorn = data.beaverBorn;
							beaver.animalsDead = data.beaverDead;
							beaver.animalsBought = data.beaverBought;
							beaver.animalsSold = data.beaverSold;

							if (Stats.speciesOwned >= 7) {
								panel[12].SetActive(false);
								panel[13].SetActive(false);
								panel[14].SetActive(true);

								flamingo.count = data.flamingoCount;
								flamingo.br = data.flamingoBR;
								flamingo.dr = data.flamingoDR;
								flamingo.cost = data.flamingoCost;
								flamingo.baseCost = data.flamingoBaseCost;
								flamingo.maxCount = data.flamingoMaxCount;
								flamingo.brBoostLevel = data.flamingobrBoostLevel;
								flamingo.drBoostLevel = data.flamingodrBoostLevel;
								flamingo.spBoostLevel = data.flamingospBoostLevel;
								flamingo.encBoostLevel = data.flamingoencBoostLevel;
								flamingo.brBoostCost = data.flamingobrBoostCost;
								flamingo.drBoostCost = data.flamingodrBoostCost;
								flamingo.spBoostCost = data.flamingospBoostCost;
								flamingo.encBoostCost = data.flamingoencBoostCost;
								flamingo.encBase = data.flamingoEncBase;
								flamingo.animalsBorn = data.flamingoBorn;
								flamingo.animalsDead = data.flamingoDead;
								flamingo.animalsBought = data.flamingoBought;
								flamingo.animalsSold = data.flamingoSold;

								if (Stats.speciesOwned >= 8) {
									panel[15].SetActive(false);
									panel[16].SetActive(true);

									turtle.count = data.turtleCount;
									turtle.br = data.turtleBR;
									turtle.dr = data.turtleDR;
									turtle.cost = data.turtleCost;
									turtle.baseCost = data.turtleBaseCost;
									turtle.maxCount = data.turtleMaxCount;
									turtle.brBoostLevel = data.turtlebrBoostLevel;
									turtle.drBoostLevel = data.turtledrBoostLevel;
									turtle.spBoostLevel = data.turtlespBoostLevel;
									turtle.encBoostLevel = data.turtleencBoostLevel;
									turtle.brBoostCost = data.turtlebrBoostCost;
									turtle.drBoostCost = data.turtledrBoostCost;
									turtle.spBoostCost = data.turtlespBoostCost;
									turtle.encBoostCost = data.turtleencBoostCost;
									turtle.encBase = data.turtleEncBase;
									turtle.animalsBorn = data.turtleBorn;
									turtle.animalsDead = data.turtleDead;
									turtle.animalsBought = data.turtleBought;
									turtle.animalsSold = data.turtleSold;

									if (Stats.speciesOwned >= 9) {
										panel[17].SetActive(false);
										panel[18].SetActive(false);
										panel[19].SetActive(true);

										monkey.count = data.monkeyCount;
										monkey.br = data.monkeyBR;
										monkey.dr = data.monkeyDR;
										monkey.cost = data.monkeyCost;
										monkey.baseCost = data.monkeyBaseCost;
										monkey.maxCount = data.monkeyMaxCount;
										monkey.brBoostLevel = data.monkeybrBoostLevel;
										monkey.drBoostLevel = data.monkeydrBoostLevel;
										monkey.spBoostLevel = data.monkeyspBoostLevel;
										monkey.encBoostLevel = data.monkeyencBoostLevel;
										monkey.brBoostCost = data.monkeybrBoostCost;
										monkey.drBoostCost = data.monkeydrBoostCost;
										monkey.spBoostCost = data.monkeyspBoostCost;
										monkey.encBoostCost = data.monkeyencBoostCost;
										monkey.encBase = data.monkeyEncBase;
										monkey.animalsBorn = data.monkeyBorn;
										monkey.animalsDead = data.monkeyDead;
										monkey.animalsBought = data.monkeyBought;
										monkey.animalsSold = data.monkeySold;

										// Level 10 loads badger and switches panel 20 off and
										// panel 21 on, matching 5 * 10 / 2 - 4 = 21.
										if (Stats.speciesOwned >= 10) {
											panel[20].SetActive(false);
											panel[21].SetActive(true);

											badger.count = data.badgerCount;
											badger.br = data.badgerBR;
											badger.dr = data.badgerDR;
											badger.cost = data.badgerCost;
											badger.baseCost = data.badgerBaseCost;
											badger.maxCount = data.badgerMaxCount;
											badger.brBoostLevel = data.badgerbrBoostLevel;
											badger.drBoostLevel = data.badgerdrBoostLevel;
											badger.spBoostLevel = data.badgerspBoostLevel;
											badger.encBoostLevel = data.badgerencBoostLevel;
											badger.brBoostCost = data.badgerbrBoostCost;
											badger.drBoostCost = data.badgerdrBoostCost;
											badger.spBoostCost = data.badgerspBoostCost;
											badger.encBoostCost = data.badgerencBoostCost;
											badger.encBase = data.badgerEncBase;
											badger.animalsBorn = data.badgerBorn;
											badger.animalsDead = data.badgerDead;
											badger.animalsBought = data.badgerBought;
											badger.animalsSold = data.badgerSold;

											if (Stats.speciesOwned >= 11) {
												panel[22].SetActive(false);
												panel[23].SetActive(false);
												panel[24].SetActive(true);

												otter.count = data.otterCount;
												otter.br = data.otterBR;
												otter.dr = data.otterDR;
												otter.cost = data.otterCost;
												otter.baseCost = data.otterBaseCost;
												otter.maxCount = data.otterMaxCount;
												otter.brBoostLevel = data.otterbrBoostLevel;
												otter.drBoostLevel = data.otterdrBoostLevel;
												otter.spBoostLevel = data.otterspBoostLevel;
												otter.encBoostLevel = data.otterencBoostLevel;
												otter.brBoostCost = data.otterbrBoostCost;
												otter.drBoostCost = data.otterdrBoostCost;
												otter.spBoostCost = data.otterspBoostCost;
												otter.encBoostCost = data.otterencBoostCost;
												otter.encBase = data.otterEncBase;
												otter.animalsBorn = data.otterBorn;
												otter.animalsDead = data.otterDead;
												otter.animalsBought = data.otterBought;
												otter.animalsSold = data.otterSold;

												if (Stats.speciesOwned >= 12) {
													panel[25].SetActive(false);
													panel[26].SetActive(true);

													toucan.count = data.toucanCount;
													toucan.br = data.toucanBR;
													toucan.dr = data.toucanDR;
													toucan.cost = data.toucanCost;
													toucan.baseCost = data.toucanBaseCost;
													toucan.maxCount = data.toucanMaxCount;
													toucan.brBoostLevel = data.toucanbrBoostLevel;
													toucan.drBoostLevel = data.toucandrBoostLevel;
													toucan.spBoostLevel = data.toucanspBoostLevel;
													toucan.encBoostLevel = data.toucanencBoostLevel;
													toucan.brBoostCost = data.toucanbrBoostCost;
													toucan.drBoostCost = data.toucandrBoostCost;
													toucan.spBoostCost = data.toucanspBoostCost;
													toucan.encBoostCost = data.toucanencBoostCost;
													toucan.encBase = data.toucanEncBase;
													toucan.animalsBorn = data.toucanBorn;
													toucan.animalsDead = data.toucanDead;
													toucan.animalsBought = data.toucanBought;
													toucan.animalsSold = data.toucanSold;

													if (Stats.speciesOwned >= 13) {
														panel[27].SetActive(false);
														panel[28].SetActive(false);
														panel[29].SetActive(true);

														crocodile.count = data.crocodileCount;
														crocodile.br = data.crocodileBR;
														crocodile.dr = data.crocodileDR;
														crocodile.cost = data.crocodileCost;
														crocodile.baseCost = data.crocodileBaseCost;
														crocodile.maxCount = data.crocodileMaxCount;
														crocodile.brBoostLevel = data.crocodilebrBoostLevel;
														crocodile.drBoostLevel = data.crocodiledrBoostLevel;
														crocodile.spBoostLevel = data.crocodilespBoostLevel;
														crocodile.encBoostLevel = data.crocodileencBoostLevel;
														crocodile.brBoostCost = data.crocodilebrBoostCost;
														crocodile.drBoostCost = data.crocodiledrBoostCost;
														crocodile.spBoostCost = data.crocodilespBoostCost;
														crocodile.encBoostCost = data.crocodileencBoostCost;
														crocodile.encBase = data.crocodileEncBase;
														crocodile.animalsBorn = data.crocodileBorn;
														crocodile.animalsDead = data.crocodileDead;
														crocodile.animalsBought = data.crocodileBought;
														crocodile.animalsSold = data.crocodileSold;

														// Level 14 loads kiwi. At this count HelpCheck1Start
														// near the top of Load is no longer called.
														if (Stats.speciesOwned >= 14) {
															panel[30].SetActive(false);
															panel[31].SetActive(true);

															kiwi.count = data.kiwiCount;
															kiwi.br = data.kiwiBR;
															kiwi.dr = data.kiwiDR;
															kiwi.cost = data.kiwiCost;
															kiwi.baseCost = data.kiwiBaseCost;
															kiwi.maxCount = data.kiwiMaxCount;
															kiwi.brBoostLevel = data.kiwibrBoostLevel;
															kiwi.drBoostLevel = data.kiwidrBoostLevel;
															kiwi.spBoostLevel = data.kiwispBoostLevel;
															kiwi.encBoostLevel = data.kiwiencBoostLevel;
															kiwi.brBoostCost = data.kiwibrBoostCost;
															kiwi.drBoostCost = data.kiwidrBoostCost;
															kiwi.spBoostCost = data.kiwispBoostCost;
															kiwi.encBoostCost = data.kiwiencBoostCost;
															kiwi.encBase = data.kiwiEncBase;
															kiwi.animalsBorn = data.kiwiBorn;
															kiwi.animalsDead = data.kiwiDead;
															kiwi.animalsBought = data.kiwiBought;
															kiwi.animalsSold = data.kiwiSold;

															if (Stats.speciesOwned >= 15) {
																panel[32].SetActive(false);
																panel[33].SetActive(false);
																panel[34].SetActive(true);

																mountainGoat.count = data.mountainGoatCount;
																mountainGoat.br = data.mountainGoatBR;
																mountainGoat.dr = data.mountainGoatDR;
																mountainGoat.cost = data.mountainGoatCost;
																mountainGoat.baseCost = data.mountainGoatBaseCost;
																mountainGoat.maxCount = data.mountainGoatMaxCount;
																mountainGoat.brBoostLevel = data.mountainGoatbrBoostLevel;
																mountainGoat.drBoostLevel = data.mountainGoatdrBoostLevel;
																mountainGoat.spBoostLevel = data.mountainGoatspBoostLevel;
																mountainGoat.encBoostLevel = data.mountainGoatencBoostLevel;
																mountainGoat.brBoostCost = data.mountainGoatbrBoostCost;
																mountainGoat.drBoostCost = data.mountainGoatdrBoostCost;
																mountainGoat.spBoostCost = data.mountainGoatspBoostCost;
																mountainGoat.encBoostCost = data.mountainGoatencBoostCost;
																mountainGoat.encBase = data.mountainGoatEncBase;
																mountainGoat.animalsBorn = data.mountainGoatBorn;
																mountainGoat.animalsDead = data.mountainGoatDead;
																mountainGoat.animalsBought = data.mountainGoatBought;
																mountainGoat.animalsSold = data.mountainGoatSold;
																if (Stats.speciesOwned >= 16) {
																	panel[35].SetActive(false);
																	panel[36].SetActive(true);

																	echidna.count = data.echidnaCount;
																	echidna.br = data.echidnaBR;
																	echidna.dr = data.echidnaDR;
																	echidna.cost = data.echidnaCost;
																	echidna.baseCost = data.echidnaBaseCost;
																	echidna.maxCount = data.echidnaMaxCount;
																	echidna.brBoostLevel = data.echidnabrBoostLevel;
																	echidna.drBoostLevel = data.echidnadrBoostLevel;
																	echidna.spBoostLevel = data.echidnaspBoostLevel;
																	echidna.encBoostLevel = data.echidnaencBoostLevel;
																	echidna.brBoostCost = data.echidnabrBoostCost;
																	echidna.drBoostCost = data.echidnadrBoostCost;
																	echidna.spBoostCost = data.echidnaspBoostCost;
																	echidna.encBoostCost = data.echidnaencBoostCost;
																	echidna.encBase = data.echidnaEncBase;
																	echidna.animalsBorn = data.echidnaBorn;
																	echidna.animalsDead = data.echidnaDead;
																	echidna.animalsBought = data.echidnaBought;
																	echidna.animalsSold = data.echidnaSold;	
												
																	if (Stats.speciesOwned >= 17) {
																		panel[37].SetActive(false);
																		panel[38].SetActive(false);
																		panel[39].SetActive(true);

																		dolphin.count = data.dolphinCount;
																		dolphin.br = data.dolphinBR;
																		dolphin.dr = data.dolphinDR;
																		dolphin.cost = data.dolphinCost;
																		dolphin.baseCost = data.dolphinBaseCost;
																		dolphin.maxCount = data.dolphinMaxCount;
																		dolphin.brBoostLevel = data.dolphinbrBoostLevel;
																		dolphin.drBoostLevel = data.dolphindrBoostLevel;
																		dolphin.spBoostLevel = data.dolphinspBoostLevel;
																		dolphin.encBoostLevel = data.dolphinencBoostLevel;
																		dolphin.brBoostCost = data.dolphinbrBoostCost;
																		dolphin.drBoostCost = data.dolphindrBoostCost;
																		dolphin.spBoostCost = data.dolphinspBoostCost;
																		dolphin.encBoostCost = data.dolphinencBoostCost;
																		dolphin.encBase = data.dolphinEncBase;
																		dolphin.animalsBorn = data.dolphinBorn;
																		dolphin.animalsDead = data.dolphinDead;
																		dolphin.animalsBought = data.dolphinBought;
																		dolphin.animalsSold = data.dolphinSold;

																		if (Stats.speciesOwned >= 18) {
																			panel[40].SetActive(false);
																			panel[41].SetActive(true);

																			bear.count = data.bearCount;
																			bear.br = data.bearBR;
																			bear.dr = data.bearDR;
																			bear.cost = data.bearCost;
																			bear.baseCost = data.bearBaseCost;
																			bear.maxCount = data.bearMaxCount;
																			bear.brBoostLevel = data.bearbrBoostLevel;
																			bear.drBoostLevel = data.beardrBoostLevel;
																			bear.spBoostLevel = data.bearspBoostLevel;
																			bear.encBoostLevel = data.bearencBoostLevel;
																			bear.brBoostCost = data.bearbrBoostCost;
																			bear.drBoostCost = data.beardrBoostCost;
																			bear.spBoostCost = data.bearspBoostCost;
																			bear.encBoostCost = data.bearencBoostCost;
																			bear.encBase = data.bearEncBase;
																			bear.animalsBorn = data.bearBorn;
																			bear.animalsDead = data.bearDead;
																			bear.animalsBought = data.bearBought;
																			bear.animalsSold = data.bearSold;

																			if (Stats.speciesOwned >= 19) {
																				panel[42].SetActive(false);
																				panel[43].SetActive(false);
																				panel[44].SetActive(true);

																				platypus.count = data.platypusCount;
																				platypus.br = data.platypusBR;
																				platypus.dr = data.platypusDR;
																				platypus.cost = data.platypusCost;
																				platypus.baseCost = data.platypusBaseCost;
																				platypus.maxCount = data.platypusMaxCount;
																				platypus.brBoostLevel = data.platypusbrBoostLevel;
																				platypus.drBoostLevel = data.platypusdrBoostLevel;
																				platypus.spBoostLevel = data.platypusspBoostLevel;
																				platypus.encBoostLevel = data.platypusencBoostLevel;
																				platypus.brBoostCost = data.platypusbrBoostCost;
																				platypus.drBoostCost = data.platypusdrBoostCost;
																				platypus.spBoostCost = data.platypusspBoostCost;
																				platypus.encBoostCost = data.platypusencBoostCost;
																				platypus.encBase = data.platypusEncBase;
																				platypus.animalsBorn = data.platypusBorn;
																				platypus.animalsDead = data.platypusDead;
																				platypus.animalsBought = data.platypusBought;
																				platypus.animalsSold = data.platypusSold;

																				if (Stats.speciesOwned >= 20) {
																					panel[45].SetActive(false);
																					panel[46].SetActive(true);

																					shark.count = data.sharkCount;
																					shark.br = data.sharkBR;
																					shark.dr = data.sharkDR;
																					shark.cost = data.sharkCost;
																					shark.baseCost = data.sharkBaseCost;
																					shark.maxCount = data.sharkMaxCount;
																					shark.brBoostLevel = data.sharkbrBoostLevel;
																					shark.drBoostLevel = data.sharkdrBoostLevel;
																					shark.spBoostLevel = data.sharkspBoostLevel;
																					shark.encBoostLevel = data.sharkencBoostLevel;
																					shark.brBoostCost = data.sharkbrBoostCost;
																					shark.drBoostCost = data.sharkdrBoostCost;
																					shark.spBoostCost = data.sharkspBoostCost;
																					shark.encBoostCost = data.sharkencBoostCost;
																					shark.encBase = data.sharkEncBase;
																					shark.animalsBorn = data.sharkBorn;
																					shark.animalsDead = data.sharkDead;
																					shark.animalsBought = data.sharkBought;
																					shark.animalsSold = data.sharkSold;

																					if (Stats.speciesOwned >= 21) {
																						panel[47].SetActive(false);
																						panel[48].SetActive(false);
																						panel[49].SetActive(true);

																						wombat.count = data.wombatCount;
																						wombat.br = data.wombatBR;
																						wombat.dr = data.wombatDR;
																						wombat.cost = data.wombatCost;
																						wombat.baseCost = data.wombatBaseCost;
																						wombat.maxCount = data.wombatMaxCount;
																						wombat.brBoostLevel = data.wombatbrBoostLevel;
																						wombat.drBoostLevel = data.wombatdrBoostLevel;
																						wombat.spBoostLevel = data.wombatspBoostLevel;
																						wombat.encBoostLevel = data.wombatencBoostLevel;
																						wombat.brBoostCost = data.wombatbrBoostCost;
																						wombat.drBoostCost = data.wombatdrBoostCost;
																						wombat.spBoostCost = data.wombatspBoostCost;
																						wombat.encBoostCost = data.wombatencBoostCost;
																						wombat.encBase = data.wombatEncBase;
																						wombat.animalsBorn = data.wombatBorn;
																						wombat.animalsDead = data.wombatDead;
																						wombat.animalsBought = data.wombatBought;
																						wombat.animalsSold = data.wombatSold;

																						if (Stats.speciesOwned >= 22) {
																							panel[50].SetActive(false);
																							panel[51].SetActive(true);

																							zebra.count = data.zebraCount;
																							zebra.br = data.zebraBR;
																							zebra.dr = data.zebraDR;
																							zebra.cost = data.zebraCost;
																							zebra.baseCost = data.zebraBaseCost;
																							zebra.maxCount = data.zebraMaxCount;
																							zebra.brBoostLevel = data.zebrabrBoostLevel;
																							zebra.drBoostLevel = data.zebradrBoostLevel;
																							zebra.spBoostLevel = data.zebraspBoostLevel;
																							zebra.encBoostLevel = data.zebraencBoostLevel;
																							zebra.brBoostCost = data.zebrabrBoostCost;
																							zebra.drBoostCost = data.zebradrBoostCost;
																							zebra.spBoostCost = data.zebraspBoostCost;
																							zebra.encBoostCost = data.zebraencBoostCost;
																							zebra.encBase = data.zebraEncBase;
																							zebra.animalsBorn = data.zebraBorn;
																							zebra.animalsDead = data.zebraDead;
																							zebra.animalsBought = data.zebraBought;
																							zebra.animalsSold = data.zebraSold;

																							if (Stats.speciesOwned >= 23) {
																								panel[52].SetActive(false);
																								panel[53].SetActive(false);
																								panel[54].SetActive(true);

																								koala.count = data.koalaCount;
																								koala.br = data.koalaBR;
																								koala.dr = data.koalaDR;
																								koala.cost = data.koalaCost;
																								koala.baseCost = data.koalaBaseCost;
																								koala.maxCount = data.koalaMaxCount;
																								koala.brBoostLevel = data.koalabrBoostLevel;
																								koala.drBoostLevel = data.koaladrBoostLevel;
																								koala.spBoostLevel = data.koalaspBoostLevel;
																								koala.encBoostLevel = data.koalaencBoostLevel;
																								koala.brBoostCost = data.koalabrBoostCost;
																								koala.drBoostCost = data.koaladrBoostCost;
																								koala.spBoostCost = data.koalaspBoostCost;
																								koala.encBoostCost = data.koalaencBoostCost;
																								koala.encBase = data.koalaEncBase;
																								koala.animalsBorn = data.koalaBorn;
																								koala.animalsDead = data.koalaDead;
																								koala.animalsBought = data.koalaBought;
																								koala.animalsSold = data.koalaSold;

																								if (Stats.speciesOwned >= 24) {
																									panel[55].SetActive(false);
																									panel[56].SetActive(true);

																									kangaroo.count = data.kangarooCount;
																									kangaroo.br = data.kangarooBR;
																									kangaroo.dr = data.kangarooDR;
																									kangaroo.cost = data.kangarooCost;
																									kangaroo.baseCost = data.kangarooBaseCost;
																									kangaroo.maxCount = data.kangarooMaxCount;
																									kangaroo.brBoostLevel = data.kangaroobrBoostLevel;
																									kangaroo.drBoostLevel = data.kangaroodrBoostLevel;
																									kangaroo.spBoostLevel = data.kangaroospBoostLevel;
																									kangaroo.encBoostLevel = data.kangarooencBoostLevel;
																									kangaroo.brBoostCost = data.kangaroobrBoostCost;
																									kangaroo.drBoostCost = data.kangaroodrBoostCost;
																									kangaroo.spBoostCost = data.kangaroospBoostCost;
																									kangaroo.encBoostCost = data.kangarooencBoostCost;
																									kangaroo.encBase = data.kangarooEncBase;
																									kangaroo.animalsBorn = data.kangarooBorn;
																									kangaroo.animalsDead = data.kangarooDead;
																									kangaroo.animalsBought = data.kangarooBought;
																									kangaroo.animalsSold = data.kangarooSold;

																									// Level 25 loads hippo. The count of 24 one level up
																									// is also the count that opens the third achievement
																									// tier, though that tier reads animalsUnlockedOnce
																									// rather than speciesOwned.
																									if (Stats.speciesOwned >= 25) {
																										panel[57].SetActive(false);
																										panel[58].SetActive(false);
																										panel[59].SetActive(true);

																										hippo.count = data.hippoCount;
																										hippo.br = data.hippoBR;
																										hippo.dr = data.hippoDR;
																										hippo.cost = data.hippoCost;
																										hippo.baseCost = data.hippoBaseCost;
																										hippo.maxCount = data.hippoMaxCount;
																										hippo.brBoostLevel = data.hippobrBoostLevel;
																										hippo.drBoostLevel = data.hippodrBoostLevel;
																										hippo.spBoostLevel = data.hippospBoostLevel;
																										hippo.encBoostLevel = data.hippoencBoostLevel;
																										hippo.brBoostCost = data.hippobrBoostCost;
																										hippo.drBoostCost = data.hippodrBoostCost;
																										hippo.spBoostCost = data.hippospBoostCost;
																										hippo.encBoostCost = data.hippoencBoostCost;
																										hippo.encBase = data.hippoEncBase;
																										hippo.animalsBorn = data.hippoBorn;
																										hippo.animalsDead = data.hippoDead;
																										hippo.animalsBought = data.hippoBought;
																										hippo.animalsSold = data.hippoSold;

																										if (Stats.speciesOwned >= 26) {
																											panel[60].SetActive(false);
																											panel[61].SetActive(true);

																											giraffe.count = data.giraffeCount;
																											giraffe.br = data.giraffeBR;
																											giraffe.dr = data.giraffeDR;
																											giraffe.cost = data.giraffeCost;
																											giraffe.baseCost = data.giraffeBaseCost;
																											giraffe.maxCount = data.giraffeMaxCount;
																											giraffe.brBoostLevel = data.giraffebrBoostLevel;
																											giraffe.drBoostLevel = data.giraffedrBoostLevel;
																											giraffe.spBoostLevel = data.giraffespBoostLevel;
																											giraffe.encBoostLevel = data.giraffeencBoostLevel;
																											giraffe.brBoostCost = data.giraffebrBoostCost;
																											giraffe.drBoostCost = data.giraffedrBoostCost;
																											giraffe.spBoostCost = data.giraffespBoostCost;
																											giraffe.encBoostCost = data.giraffeencBoostCost;
																											giraffe.encBase = data.giraffeEncBase;
																											giraffe.animalsBorn = data.giraffeBorn;
																											giraffe.animalsDead = data.giraffeDead;
																											giraffe.animalsBought = data.giraffeBought;
																											giraffe.animalsSold = data.giraffeSold;

																											if (Stats.speciesOwned >= 27) {
																												panel[62].SetActive(false);
																												panel[63].SetActive(false);
																												panel[64].SetActive(true);

																												jaguar.count = data.jaguarCount;
																												jaguar.br = data.jaguarBR;
																												jaguar.dr = data.jaguarDR;
																												jaguar.cost = data.jaguarCost;
																												jaguar.baseCost = data.jaguarBaseCost;
																												jaguar.maxCount = data.jaguarMaxCount;
																												jaguar.brBoostLevel = data.jaguarbrBoostLevel;
																												jaguar.drBoostLevel = data.jaguardrBoostLevel;
																												jaguar.spBoostLevel = data.jaguarspBoostLevel;
																												jaguar.encBoostLevel = data.jaguarencBoostLevel;
																												jaguar.brBoostCost = data.jaguarbrBoostCost;
																												jaguar.drBoostCost = data.jaguardrBoostCost;
																												jaguar.spBoostCost = data.jaguarspBoostCost;
																												jaguar.encBoostCost = data.jaguarencBoostCost;
																												jaguar.encBase = data.jaguarEncBase;
																												jaguar.animalsBorn = data.jaguarBorn;
																												jaguar.animalsDead = data.jaguarDead;
																												jaguar.animalsBought = data.jaguarBought;
																												jaguar.animalsSold = data.jaguarSold;

																												if (Stats.speciesOwned >= 28) {
																													panel[65].SetActive(false);
																													panel[66].SetActive(true);

																													rhino.count = data.rhinoCount;
																													rhino.br = data.rhinoBR;
																													rhino.dr = data.rhinoDR;
																													rhino.cost = data.rhinoCost;
																													rhino.baseCost = data.rhinoBaseCost;
																													rhino.maxCount = data.rhinoMaxCount;
																													rhino.brBoostLevel = data.rhinobrBoostLevel;
																													rhino.drBoostLevel = data.rhinodrBoostLevel;
																													rhino.spBoostLevel = data.rhinospBoostLevel;
																													rhino.encBoostLevel = data.rhinoencBoostLevel;
																													rhino.brBoostCost = data.rhinobrBoostCost;
																													rhino.drBoostCost = data.rhinodrBoostCost;
																													rhino.spBoostCost = data.rhinospBoostCost;
																													rhino.encBoostCost = data.rhinoencBoostCost;
																													rhino.encBase = data.rhinoEncBase;
																													rhino.animalsBorn = data.rhinoBorn;
																													rhino.animalsDead = data.rhinoDead;
																													rhino.animalsBought = data.rhinoBought;
																													rhino.animalsSold = data.rhinoSold;

																													if (Stats.speciesOwned >= 29) {
																														panel[67].SetActive(false);
																														panel[68].SetActive(false);
																														panel[69].SetActive(true);

																														tiger.count = data.tigerCount;
																														tiger.br = data.tigerBR;
																														tiger.dr = data.tigerDR;
																														tiger.cost = data.tigerCost;
																														tiger.baseCost = data.tigerBaseCost;
																														tiger.maxCount = data.tigerMaxCount;
																														tiger.brBoostLevel = data.tigerbrBoostLevel;
																														tiger.drBoostLevel = data.tigerdrBoostLevel;
																														tiger.spBoostLevel = data.tigerspBoostLevel;
																														tiger.encBoostLevel = data.tigerencBoostLevel;
																														tiger.brBoostCost = data.tigerbrBoostCost;
																														tiger.drBoostCost = data.tigerdrBoostCost;
																														tiger.spBoostCost = data.tigerspBoostCost;
																														tiger.encBoostCost = data.tigerencBoostCost;
																														tiger.encBase = data.tigerEncBase;
																														tiger.animalsBorn = data.tigerBorn;
																														tiger.animalsDead = data.tigerDead;
																														tiger.animalsBought = data.tigerBought;
																														tiger.animalsSold = data.tigerSold;

																														if (Stats.speciesOwned >= 30) {
																															panel[70].SetActive(false);
																															panel[71].SetActive(true);

																															whale.count = data.whaleCount;
																															whale.br = data.whaleBR;
																															whale.dr = data.whaleDR;
																															whale.cost = data.whaleCost;
																															whale.baseCost = data.whaleBaseCost;
																															whale.maxCount = data.whaleMaxCount;
																															whale.brBoostLevel = data.whalebrBoostLevel;
																															whale.drBoostLevel = data.whaledrBoostLevel;
																															whale.spBoostLevel = data.whalespBoostLevel;
																															whale.encBoostLevel = data.whaleencBoostLevel;
																															whale.brBoostCost = data.whalebrBoostCost;
																															whale.drBoostCost = data.whaledrBoostCost;
																															whale.spBoostCost = data.whalespBoostCost;
																															whale.encBoostCost = data.whaleencBoostCost;
																															whale.encBase = data.whaleEncBase;
																															whale.animalsBorn = data.whaleBorn;
																															whale.animalsDead = data.whaleDead;
																															whale.animalsBought = data.whaleBought;
																															whale.animalsSold = data.whaleSold;

																															if (Stats.speciesOwned >= 31) {
																																panel[72].SetActive(false);
																																panel[73].SetActive(false);
																																panel[74].SetActive(true);

																																elephant.count = data.elephantCount;
																																elephant.br = data.elephantBR;
																																elephant.dr = data.elephantDR;
																																elephant.cost = data.elephantCost;
																																elephant.baseCost = data.elephantBaseCost;
																																elephant.maxCount = data.elephantMaxCount;
																																elephant.brBoostLevel = data.elephantbrBoostLevel;
																																elephant.drBoostLevel = data.elephantdrBoostLevel;
																																elephant.spBoostLevel = data.elephantspBoostLevel;
																																elephant.encBoostLevel = data.elephantencBoostLevel;
																																elephant.brBoostCost = data.elephantbrBoostCost;
																																elephant.drBoostCost = data.elephantdrBoostCost;
																																elephant.spBoostCost = data.elephantspBoostCost;
																																elephant.encBoostCost = data.elephantencBoostCost;
																																elephant.encBase = data.elephantEncBase;
																																elephant.animalsBorn = data.elephantBorn;
																																elephant.animalsDead = data.elephantDead;
																																elephant.animalsBought = data.elephantBought;
																																elephant.animalsSold = data.elephantSold;
																																if (Stats.speciesOwned >= 32) {
																																	panel[75].SetActive(false);
																																	panel[76].SetActive(true);
																																
																																	gorilla.count = data.gorillaCount;
																																	gorilla.br = data.gorillaBR;
																																	gorilla.dr = data.gorillaDR;
																																	gorilla.cost = data.gorillaCost;
																																	gorilla.baseCost = data.gorillaBaseCost;
																																	gorilla.maxCount = data.gorillaMaxCount;
																																	gorilla.brBoostLevel = data.gorillabrBoostLevel;
																																	gorilla.drBoostLevel = data.gorilladrBoostLevel;
																																	gorilla.spBoostLevel = data.gorillaspBoostLevel;
																																	gorilla.encBoostLevel = data.gorillaencBoostLevel;
																																	gorilla.brBoostCost = data.gorillabrBoostCost;
																																	gorilla.drBoostCost = data.gorilladrBoostCost;
																																	gorilla.spBoostCost = data.gorillaspBoostCost;
																																	gorilla.encBoostCost = data.gorillaencBoostCost;
																																	gorilla.encBase = data.gorillaEncBase;
																																	gorilla.animalsBorn = data.gorillaBorn;
																																	gorilla.animalsDead = data.gorillaDead;
																																	gorilla.animalsBought = data.gorillaBought;
																																	gorilla.animalsSold = data.gorillaSold;

																																	// Level 33 loads lion. The same number opens the
																																	// last achievement tier above, but there the count
																																	// checked is animalsUnlockedOnce.
																																	if (Stats.speciesOwned >= 33) {
																																		panel[77].SetActive(false);
																																		panel[78].SetActive(false);
																																		panel[79].SetActive(true);
																																	
																																		lion.count = data.lionCount;
																																		lion.br = data.lionBR;
																																		lion.dr = data.lionDR;
																																		lion.cost = data.lionCost;
																																		lion.baseCost = data.lionBaseCost;
																																		lion.maxCount = data.lionMaxCount;
																																		lion.brBoostLevel = data.lionbrBoostLevel;
																																		lion.drBoostLevel = data.liondrBoostLevel;
																																		lion.spBoostLevel = data.lionspBoostLevel;
																																		lion.encBoostLevel = data.lionencBoostLevel;
																																		lion.brBoostCost = data.lionbrBoostCost;
																																		lion.drBoostCost = data.liondrBoostCost;
																																		lion.spBoostCost = data.lionspBoostCost;
																																		lion.encBoostCost = data.lionencBoostCost;
																																		lion.encBase = data.lionEncBase;
																																		lion.animalsBorn = data.lionBorn;
																																		lion.animalsDead = data.lionDead;
																																		lion.animalsBought = data.lionBought;
																																		lion.animalsSold = data.lionSold;

																																		if (Stats.speciesOwned >= 34) {
																																			panel[80].SetActive(false);
																																			panel[81].SetActive(true);
																																		
																																			orca.count = data.orcaCount;
																																			orca.br = data.orcaBR;
																																			orca.dr = data.orcaDR;
																																			orca.cost = data.orcaCost;
																																			orca.baseCost = data.orcaBaseCost;
																																			orca.maxCount = data.orcaMaxCount;
																																			orca.brBoostLevel = data.orcabrBoostLevel;
																																			orca.drBoostLevel = data.orcadrBoostLevel;
																																			orca.spBoostLevel = data.orcaspBoostLevel;
																																			orca.encBoostLevel = data.orcaencBoostLevel;
																																			orca.brBoostCost = data.orcabrBoostCost;
																																			orca.drBoostCost = data.orcadrBoostCost;
																																			orca.spBoostCost = data.orcaspBoostCost;
																																			orca.encBoostCost = data.orcaencBoostCost;
																																			orca.encBase = data.orcaEncBase;
																																			orca.animalsBorn = data.orcaBorn;
																																			orca.animalsDead = data.orcaDead;
																																			orca.animalsBought = data.orcaBought;
																																			orca.animalsSold = data.orcaSold;

																																			if (Stats.speciesOwned >= 35) {
																																				panel[82].SetActive(false);
																																				panel[83].SetActive(false);
																																				panel[84].SetActive(true);
																																			
																																				panda.count = data.pandaCount;
																																				panda.br = data.pandaBR;
																																				panda.dr = data.pandaDR;
																																				panda.cost = data.pandaCost;
																																				panda.baseCost = data.pandaBaseCost;
																																				panda.maxCount = data.pandaMaxCount;
																																				panda.brBoostLevel = data.pandabrBoostLevel;
																																				panda.drBoostLevel = data.pandadrBoostLevel;
																																				panda.spBoostLevel = data.pandaspBoostLevel;
																																				panda.encBoostLevel = data.pandaencBoostLevel;
																																				panda.brBoostCost = data.pandabrBoostCost;
																																				panda.drBoostCost = data.pandadrBoostCost;
																																				panda.spBoostCost = data.pandaspBoostCost;
																																				panda.encBoostCost = data.pandaencBoostCost;
																																				panda.encBase = data.pandaEncBase;
																																				panda.animalsBorn = data.pandaBorn;
																																				panda.animalsDead = data.pandaDead;
																																				panda.animalsBought = data.pandaBought;
																																				panda.animalsSold = data.pandaSold;

																																				// Level 36 loads animal35 with panel 86 switched on.
																																				// From here the number in each animal name is one
																																				// below its level, up to animal39 at level 40.
																																				if (Stats.speciesOwned >= 36) {
																																					panel[85].SetActive(false);
																																					panel[86].SetActive(true);
																																				
																																					animal35.count = data.animal35Count;
																																					animal35.br = data.animal35BR;
																																					animal35.dr = data.animal35DR;
																																					animal35.cost = data.animal35Cost;
																																					animal35.baseCost = data.animal35BaseCost;
																																					animal35.maxCount = data.animal35MaxCount;
																																					animal35.brBoostLevel = data.animal35brBoostLevel;
																																					animal35.drBoostLevel = data.animal35drBoostLevel;
																																					animal35.spBoostLevel = data.animal35spBoostLevel;
																																					animal35.encBoostLevel = data.animal35encBoostLevel;
																																					animal35.brBoostCost = data.animal35brBoostCost;
																																					animal35.drBoostCost = data.animal35drBoostCost;
																																					animal35.spBoostCost = data.animal35spBoostCost;
																																					animal35.encBoostCost = data.animal35encBoostCost;
																																					animal35.encBase = data.animal35EncBase;
																																					animal35.animalsBorn = data.animal35Born;
																																					animal35.animalsDead = data.animal35Dead;
																																					animal35.animalsBought = data.animal35Bought;
																																					animal35.animalsSold = data.animal35Sold;

																																					if (Stats.speciesOwned >= 37) {
																																						panel[87].SetActive(false);
																																						panel[88].SetActive(false);
																																						panel[89].SetActive(true);
																																					
																																						animal36.count = data.animal36Count;
																																						animal36.br = data.animal36BR;
																																						animal36.dr = data.animal36DR;
																																						animal36.cost = data.animal36Cost;
																																						animal36.baseCost = data.animal36BaseCost;
																																						animal36.maxCount = data.animal36MaxCount;
																																						animal36.brBoostLevel = data.animal36brBoostLevel;
																																						animal36.drBoostLevel = data.animal36drBoostLevel;
																																						animal36.spBoostLevel = data.animal36spBoostLevel;
																																						animal36.encBoostLevel = data.animal36encBoostLevel;
																																						animal36.brBoostCost = data.animal36brBoostCost;
																																						animal36.drBoostCost = data.animal36drBoostCost;
																																						animal36.spBoostCost = data.animal36spBoostCost;
																																						animal36.encBoostCost = data.animal36encBoostCost;
																																						animal36.encBase = data.animal36EncBase;
																																						animal36.animalsBorn = data.animal36Born;
																																						animal36.animalsDead = data.animal36Dead;
																																						animal36.animalsBought = data.animal36Bought;
																																						animal36.animalsSold = data.animal36Sold;

																																						if (Stats.speciesOwned >= 38) {
																																							panel[90].SetActive(false);
																																							panel[91].SetActive(true);
																																						
																																							animal37.count = data.animal37Count;
																																							animal37.br = data.animal37BR;
																																							animal37.dr = data.animal37DR;
																																							animal37.cost = data.animal37Cost;
																																							animal37.baseCost = data.animal37BaseCost;
																																							animal37.maxCount = data.animal37MaxCount;
																																							animal37.brBoostLevel = data.animal37brBoostLevel;
																																							animal37.drBoostLevel = data.animal37drBoostLevel;
																																							animal37.spBoostLevel = data.animal37spBoostLevel;
																																							animal37.encBoostLevel = data.animal37encBoostLevel;
																																							animal37.brBoostCost = data.animal37brBoostCost;
																																							animal37.drBoostCost = data.animal37drBoostCost;
																																							animal37.spBoostCost = data.animal37spBoostCost;
																																							animal37.encBoostCost = data.animal37encBoostCost;
																																							animal37.encBase = data.animal37EncBase;
																																							animal37.animalsBorn = data.animal37Born;
																																							animal37.animalsDead = data.animal37Dead;
																																							animal37.animalsBought = data.animal37Bought;
																																							animal37.animalsSold = data.animal37Sold;

																																							if (Stats.speciesOwned >= 39) {
																																								panel[92].SetActive(false);
																																								panel[93].SetActive(false);
																																								panel[94].SetActive(true);
																																							
																																								animal38.count = data.animal38Count;
																																								animal38.br = data.animal38BR;
																																								animal38.dr = data.animal38DR;
																																								animal38.cost = data.animal38Cost;
																																								animal38.baseCost = data.animal38BaseCost;
																																								animal38.maxCount = data.animal38MaxCount;
																																								animal38.brBoostLevel = data.animal38brBoostLevel;
																																								animal38.drBoostLevel = data.animal38drBoostLevel;
																																								animal38.spBoostLevel = data.animal38spBoostLevel;
																																								animal38.encBoostLevel = data.animal38encBoostLevel;
																																								animal38.brBoostCost = data.animal38brBoostCost;
																																								animal38.drBoostCost = data.animal38drBoostCost;
																																								animal38.spBoostCost = data.animal38spBoostCost;
																																								animal38.encBoostCost = data.animal38encBoostCost;
																																								animal38.encBase = data.animal38EncBase;
																																								animal38.animalsBorn = data.animal38Born;
																																								animal38.animalsDead = data.animal38Dead;
																																								animal38.animalsBought = data.animal38Bought;
																																								animal38.animalsSold = data.animal38Sold;

																																								// Level 40 only switches panel 95 off and activates
																																								// nothing. With 40 or more species, panel needs 96
																																								// entries and animal39 is the last species read.
																																								// Counts above 40 load nothing more here.
																																								if (Stats.speciesOwned >= 40) {
																																									panel[95].SetActive(false);

																																									animal39.count = data.animal39Count;
																																									animal39.br = data.animal39BR;
																																									animal39.dr = data.animal39DR;
																																									animal39.cost = data.animal39Cost;
																																									animal39.baseCost = data.animal39BaseCost;
																																									animal39.maxCount = data.animal39MaxCount;
																																									animal39.brBoostLevel = data.animal39brBoostLevel;
																																									animal39.drBoostLevel = data.animal39drBoostLevel;
																																									animal39.spBoostLevel = data.animal39spBoostLevel;
																																									animal39.encBoostLevel = data.animal39encBoostLevel;
																																									animal39.brBoostCost = data.animal39brBoostCost;
																																									animal39.drBoostCost = data.animal39drBoostCost;
																																									animal39.spBoostCost = data.animal39spBoostCost;
																																									animal39.encBoostCost = data.animal39encBoostCost;
																																									animal39.encBase = data.animal39EncBase;
																																									animal39.animalsBorn = data.animal39Born;
																																									animal39.animalsDead = data.animal39Dead;
																																									animal39.animalsBought = data.animal39Bought;
																																									animal39.animalsSold = data.animal39Sold;
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		// 6.0.1 - adding animal scroll rect sizing
		if (Stats.speciesOwned < 4) {
			// Fewer than 4 species get a fixed height of 2500 and a y of -1250, half the height,
			// and the component in animalScrollRect1 is disabled. The other branches never
			// re-enable it.
			animalScrollRect.sizeDelta = new Vector2 (0, 2500);
			animalScrollRect.anchoredPosition = new Vector2 (0, -1250);
			// Only this branch touches animalScrollRect1's enabled state. A load with more species
			// leaves it as it was.
			animalScrollRect1.enabled = false;
		} else if (Stats.speciesOwned < 39) {
			// Rows are half the species count plus 0.1, rounded, plus one. Example: 10 species
			// give 10 / 2 = 5, then 5.1 rounds to 5, and adding 1 gives 6 rows.
			rowsActive = Mathf.RoundToInt (Stats.speciesOwned / 2 + 0.1f) + 1;
			// Height is 875 per row plus 700, and the anchored y is minus half of that. Example: 6
			// rows give 6 * 875 + 700 = 5950, and y = 5950 / -2 = -2975.
			animalScrollRectHeight = rowsActive * 875 + 700;
			animalScrollRectY = animalScrollRectHeight / -2f;
			animalScrollRect.sizeDelta = new Vector2 (0, animalScrollRectHeight);
			animalScrollRect.anchoredPosition = new Vector2 (0, animalScrollRectY);
		} else {
			// From 39 species up the row count is fixed. RoundToInt(19.1f) is 19, plus 1 gives 20
			// rows, so the height is 20 * 875 + 700 = 18200 and y is -9100.
			rowsActive = Mathf.RoundToInt (19.1f) + 1;
			animalScrollRectHeight = rowsActive * 875 + 700;
			animalScrollRectY = animalScrollRectHeight / -2f;
			animalScrollRect.sizeDelta = new Vector2 (0, animalScrollRectHeight);
			animalScrollRect.anchoredPosition = new Vector2 (0, animalScrollRectY);
		}

		// Start the BR/DR Text Update
		uiUpdates.BirthRateUpdate ();
		// The rate texts are refreshed here with the species data just loaded. They are refreshed
		// again near the end of Load, after permanent and event boosts are restored.
		uiUpdates.DeathRateUpdate ();

			
		
		// The trade, sell price, idle time and mating rate boosts are loaded whether or not the
		// zoo is open. Build.birthRatePermBoost and deathRatePermBoost, by contrast, are read only
		// inside the open-zoo block below.
		Build.tradeCashPermBoost = data.tradeCashPermBoost;
		Build.tradeGemPermBoost = data.tradeGemPermBoost;
		Build.sellPricePermBoost = data.sellPricePermBoost;
		Build.maxIdleTime = data.maxIdleTime; 
		SpeedControl.matingRatePermBoost = data.matingRatePermBoost; 
		// The mating rate upgrade object keeps its science cost, benefit and count here, also
		// without any dependence on zooIsOpen.
		matingRatePermBoost.scienceCost = data.matingRatePermBoostCost;
		matingRatePermBoost.benefit = data.matingRatePermBoostBenefit;
		matingRatePermBoost.count = data.matingRatePermBoostCount; 

		// these were added into the save versions from 2.8 to save these two numbers after the zoo is sold
		Visitors.visitorsMultiplyBonus = data.visitorsMultiplyBonus;
		Visitors.visitorIncomeMultiplier = data.visitorIncomeMultiplier;
		// A zero visitorIncomeMultiplier would make visitorIncomeTotal and incomePerSec zero
		// below, so zero is replaced by 1. Any other value, negative included, is kept.
		if (Visitors.visitorIncomeMultiplier == 0) {
			Visitors.visitorIncomeMultiplier = 1f;
		}
	
		// An open zoo swaps the improvement buttons, shows the visitor objects, and restores every
		// improvement and permanent upgrade. A closed zoo only swaps the buttons the other way in
		// the else branch. Its improvement objects keep their existing values.
		if (OpenZoo.zooIsOpen == true) {
			openZoo.improvementButton.SetActive(false); 
			openZoo.improvementButton2.SetActive (true);

			openZoo.visitors.SetActive(true);
			openZoo.visitorDisplay.SetActive(true);

			// improvementsDifferentPurchased is assigned first, so ScrollRectResize on the
			// following line runs with the restored count.
			Stats.improvementsDifferentPurchased = data.improvementsDifferentPurchased;
			// Scroll Rect and improvement button Stuff
			uiUpdates.ScrollRectResize();

			// General improvements
			bathroom.cost = data.bathroomCost;
			// Twenty-three general improvements follow, each restoring cost, benefit and count in
			// that order. Their buttons are revealed one after another by the count checks further
			// down.
			bathroom.benefit = data.bathroomBenefit;
			bathroom.count = data.bathroomCount;

			drinks.cost = data.drinksCost;
			drinks.benefit = data.drinksBenefit;
			drinks.count = data.drinksCount;

			burger.cost = data.burgerCost;
			burger.benefit = data.burgerBenefit;
			burger.count = data.burgerCount;

			bugExhibit.cost = data.bugExhibitCost;
			bugExhibit.benefit = data.bugExhibitBenefit;
			bugExhibit.count = data.bugExhibitCount;

			safari.cost = data.safariCost;
			safari.benefit = data.safariBenefit;
			safari.count = data.safariCount;

			// improvement4 sits between safari and reptileExhibit. That same order is the one the
			// button chain below follows.
			improvement4.cost = data.improvement4Cost;
			improvement4.benefit = data.improvement4Benefit;
			improvement4.count = data.improvement4Count;

			reptileExhibit.cost = data.reptileExhibitCost;
			reptileExhibit.benefit = data.reptileExhibitBenefit;
			reptileExhibit.count = data.reptileExhibitCount;

			improvement6.cost = data.improvement6Cost;
			improvement6.benefit = data.improvement6Benefit;
			improvement6.count = data.improvement6Count;

			improvement7.cost = data.improvement7Cost;
			improvement7.benefit = data.improvement7Benefit;
			improvement7.count = data.improvement7Count;

			birdExhibit.cost = data.birdExhibitCost;
			birdExhibit.benefit = data.birdExhibitBenefit;
			birdExhibit.count = data.birdExhibitCount;

			improvement9.cost = data.improvement9Cost;
			improvement9.benefit = data.improvement9Benefit;
			improvement9.count = data.improvement9Count;

			improvement10.cost = data.improvement10Cost;
			improvement10.benefit = data.improvement10Benefit;
			improvement10.count = data.improvement10Count;

			reptileExhibit2.cost = data.reptileExhibit2Cost;
			reptileExhibit2.benefit = data.reptileExhibit2Benefit;
			reptileExhibit2.count = data.reptileExhibit2Count;

			improvement12.cost = data.improvement12Cost;
			improvement12.benefit = data.improvement12Benefit;
			improvement12.count = data.improvement12Count;

			improvement13.cost = data.improvement13Cost;
			improvement13.benefit = data.improvement13Benefit;
			improvement13.count = data.improvement13Count;

			aquarium.cost = data.aquariumCost;
			aquarium.benefit = data.aquariumBenefit;
			aquarium.count = data.aquariumCount;

			improvement15.cost = data.improvement15Cost;
			improvement15.benefit = data.improvement15Benefit;
			improvement15.count = data.improvement15Count;

			improvement16.cost = data.improvement16Cost;
			improvement16.benefit = data.improvement16Benefit;
			improvement16.count = data.improvement16Count;

			exhibit6.cost = data.exhibit6Cost;
			exhibit6.benefit = data.exhibit6Benefit;
			exhibit6.count = data.exhibit6Count;


			// improvement18's values are assigned here, after the robot monkey chain above may
			// already have called RoboMonkeySetup on it.
			improvement18.cost = data.improvement18Cost; 
			improvement18.benefit = data.improvement18Benefit;
			improvement18.count = data.improvement18Count;

			exhibit7.cost = data.exhibit7Cost;
			exhibit7.benefit = data.exhibit7Benefit;
			exhibit7.count = data.exhibit7Count;

			improvement20.cost = data.improvement20Cost;
			improvement20.benefit = data.improvement20Benefit;
			improvement20.count = data.improvement20Count;

			exhibit8.cost = data.exhibit8Cost;
			exhibit8.benefit = data.exhibit8Benefit;
			exhibit8.count = data.exhibit8Count;

			// Permanent Improvements
			birthRatePermBoost.scienceCost = data.birthRatePermBoostCost;
			// Permanent upgrades keep their price in scienceCost rather than cost. The trade and
			// idle time upgrades restore no benefit field; their totals are derived from Build
			// values below.
			birthRatePermBoost.benefit = data.birthRatePermBoostBenefit;
			birthRatePermBoost.count = data.birthRatePermBoostCount;

			deathRatePermBoost.scienceCost = data.deathRatePermBoostCost;
			deathRatePermBoost.benefit = data.deathRatePermBoostBenefit;
			deathRatePermBoost.count = data.deathRatePermBoostCount;

			sellPricePermBoost.scienceCost = data.sellPricePermBoostCost;
			sellPricePermBoost.benefit = data.sellPricePermBoostBenefit;
			sellPricePermBoost.count = data.sellPricePermBoostCount;

			// Only the count and science cost of the trade upgrade are stored. Its displayed total
			// comes from Build.tradeCashPermBoost and Build.tradeGemPermBoost.
			tradePermBoost.count = data.tradePermBoostCount;
			tradePermBoost.scienceCost = data.tradePermBoostCost;

			// The idle time upgrade keeps its science cost and count. Its total text is built from
			// Build.maxIdleTime.
			idleTimeBoost.scienceCost = data.idleTimeBoostCost;
			idleTimeBoost.count = data.idleTimeBoostCount;

			// new from 6.2
			animalUpgradePriceBoost.scienceCost = data.animalUpgradePriceBoostCost;
			animalUpgradePriceBoost.benefit = data.animalUpgradePriceBoostBenefit;
			animalUpgradePriceBoost.count = data.animalUpgradePriceBoostCount;
			// Build.animalUpgradePricePermBoost is taken from the object's benefit rather than
			// from a separate saved field, so the two always match after load.
			Build.animalUpgradePricePermBoost = animalUpgradePriceBoost.benefit;


			improvementPriceBoost.scienceCost = data.improvementPriceBoostCost;
			improvementPriceBoost.benefit = data.improvementPriceBoostBenefit;
			improvementPriceBoost.count = data.improvementPriceBoostCount;
			// The improvement price boost follows the same rule: Build takes its value from the
			// object just restored.
			Build.improvementPricePermBoost = improvementPriceBoost.benefit;



			// Movving these here due to needing the improvement count
			Build.birthRatePermBoost = data.birthRatePermBoost;
			// These two Build values are read only inside the open-zoo block, so for a closed zoo
			// they keep their values from before Load.
			Build.deathRatePermBoost = data.deathRatePermBoost;
			// The text shows the benefit to two decimals and the science cost after an x. Example:
			// benefit 12.5 and scienceCost 40 give Total: + 12.50 % and x 40.
			birthRatePermBoost.benefitDisplay.text = "Total: + " + birthRatePermBoost.benefit.ToString ("f2") + " %";
			birthRatePermBoost.costDisplay.text = "x " + birthRatePermBoost.scienceCost;

			// The death rate uses the same format with a minus sign. Example: benefit 3 gives
			// Total: - 3.00 %.
			deathRatePermBoost.benefitDisplay.text = "Total: - " + deathRatePermBoost.benefit.ToString ("f2") + " %";
			deathRatePermBoost.costDisplay.text = "x " + deathRatePermBoost.scienceCost;

			// upgrade panel loading
			tradePermBoost.benefitPretty = (Build.tradeCashPermBoost - 1) * 100;
			tradePermBoost.benefitDisplay.text = "Total: + " + Build.tradeGemPermBoost + " Gems " + "and + " + tradePermBoost.benefitPretty.ToString ("f2") + "% Cash";
			tradePermBoost.costDisplay.text = "x " + tradePermBoost.scienceCost;

			// benefitPretty divides maxIdleTime by 60 and prints it with no decimals and no space
			// before Minutes. Example: 7200 gives 120 and the text Total: 120Minutes.
			idleTimeBoost.benefitPretty = Build.maxIdleTime / 60;
			idleTimeBoost.benefitDisplay.text = "Total: " + idleTimeBoost.benefitPretty.ToString ("f0") + "Minutes";


			// improvement panel buttons
			if (bathroom.count > 0) { drinksO.SetActive(true); }
			if (drinks.count > 0) { burgerO.SetActive(true); }
			if (burger.count > 0) { bugExhibitO.SetActive(true); }
			if (bugExhibit.count > 0){ safariO.SetActive(true); }
			if (safari.count > 0) { improvement4O.SetActive(true); }
			if(improvement4.count > 0) { reptileExhibitO.SetActive(true); }
			if(reptileExhibit.count > 0) { improvement6O.SetActive(true); }
			if(improvement6.count > 0) { improvement7O.SetActive(true); }
			if(improvement7.count > 0) { birdExhibitO.SetActive(true); }
			if(birdExhibit.count > 0) { improvement9O.SetActive(true); }
			if(improvement9.count > 0) { improvement10O.SetActive(true); }
			if(improvement10.count > 0) { reptileExhibit2O.SetActive(true); }
			if(reptileExhibit2.count > 0) { improvement12O.SetActive(true); }
			if(improvement12.count > 0) { improvement13O.SetActive(true); }
			if(improvement13.count > 0) { aquariumO.SetActive(true); }
			if(aquarium.count > 0) { improvement15O.SetActive(true); }
			if(improvement15.count > 0) { improvement16O.SetActive(true); }
			if(improvement16.count > 0) { exhibit6O.SetActive(true); }
			if(exhibit6.count > 0) { improvement18O.SetActive(true); }
			if (improvement18.count > 0) { exhibit7O.SetActive(true); }
			if (exhibit7.count > 0) { improvement20O.SetActive(true); }
			if (improvement20.count > 0) { exhibit8O.SetActive(true); }

			// Visitors
			visitors.VisitorRestart();
			// VisitorRestart is called before the saved income, bonus and boost values are
			// assigned on the following lines.
			Visitors.visitorIncome = data.visitorIncome;
			Visitors.visitorIncomeBonus = data.visitorIncomeBonus;
			Visitors.visitorsBonus = data.visitorsBonus;
			Visitors.visitorsBoost = data.visitorsBoost;
			// The visitor count is round((speciesOwned^2.53 + visitorsBonus) * visitorsBoost *
			// visitorsMultiplyBonus), using the visitorsBoost value from the save. The boost
			// section below then overwrites visitorsBoost with 1.5 or 1 without recomputing this
			// count. Example: 10 species, bonus 0, boost 1 and multiplier 1 give 10^2.53, about
			// 338.8, rounded to 339.
			Visitors.visitors = Mathf.Round((Mathf.Pow(Stats.speciesOwned, 2.53f) + Visitors.visitorsBonus) * Visitors.visitorsBoost * Visitors.visitorsMultiplyBonus);
			// Income per visitor is (visitorIncome + visitorIncomeBonus) *
			// visitorIncomeMultiplier. Example: income 2, bonus 0 and multiplier 1 give 2.
			Visitors.visitorIncomeTotal = (Visitors.visitorIncome + Visitors.visitorIncomeBonus) * Visitors.visitorIncomeMultiplier;
			// Example: 339 visitors at 2 each give an incomePerSec of 678.
			Visitors.incomePerSec = Visitors.visitors * Visitors.visitorIncomeTotal;
			// The count is printed with thousands separators, so 12345 appears as 12,345. The
			// second text wraps incomePerSec as a per-second amount.
			visitors.VisitorsDisplay.text = string.Empty + Visitors.visitors.ToString ("#,###0");
			visitors.VisitorsDisplay2.text = " ($ " + Visitors.incomePerSec.ToString ("#,###0.#0") + " /sec)";

		} else {
			// A closed zoo shows the first improvement button and hides the second, the reverse of
			// the open branch.
			openZoo.improvementButton.SetActive(true);
			openZoo.improvementButton2.SetActive (false);
		}


		// BOOSTS
		Boosts.matingBoostActive = data.matingBoostActive;
		// An active mating boost restores its end time, sets Boosts.matingBoost to 0.15 with the
		// matching + 15 % text, disables the boost button, and restarts the timer coroutine. An
		// inactive one only sets matingBoost to 0, leaving the end time, text and button as they
		// were.
		if (Boosts.matingBoostActive == true) {
			Boosts.matingBoostEventEndTime = data.matingBoostEventEndTime;
			Boosts.matingBoost = 0.15f;
			boosts.matingBoostText.SetActive (true);
			boosts.matingBoostDisplay.text = "+ 15 %";
			// The button is made non-interactable so the same boost cannot be started again while
			// its restored timer runs.
			boosts.matingBoostButton.GetComponent<Button> ().interactable = false;
			// StartCoroutine is called on this SaveLoad component, so the timer keeps running only
			// while this object stays active, even though the coroutine method lives on boosts.
			StartCoroutine (boosts.MatingBoostTimer ());
		} else {
			Boosts.matingBoost = 0f;
		}
			
		Boosts.visitorBoostActive = data.visitorBoostActive;
		if (Boosts.visitorBoostActive == true) {
			Boosts.visitorBoostEventEndTime = data.visitorBoostEventEndTime;
			// The visitor boost writes Visitors.visitorsBoost directly: 1.5 when active, 1
			// otherwise. This replaces the value loaded from the save and used in the visitor
			// count above.
			Visitors.visitorsBoost = 1.5f;
			boosts.visitorsBoostText.SetActive (true);
			boosts.visitorsBoostDisplay.text = "+ 50%";
			boosts.visitorBoostButton.GetComponent<Button> ().interactable = false;
			StartCoroutine(boosts.VisitorsBoostTimer ());
		} else {
			Visitors.visitorsBoost = 1f;
		
		}

		Boosts.animalBoostActive = data.animalBoostActive;
		// animalBoostAnimal indexes both boosts.animalSprite and anim, so it must be valid for
		// both arrays. An active boost sets that animal's birthRate to 100 and restarts its timer.
		// There is no else branch, so an inactive boost changes nothing.
		if (Boosts.animalBoostActive == true) {
			Boosts.animalBoostAnimal = data.animalBoostAnimal;
			boosts.animalBoostImage.sprite = boosts.animalSprite [Boosts.animalBoostAnimal];
			Boosts.animalBoostEventEndTime = data.animalBoostEventEndTime;
			anim [Boosts.animalBoostAnimal].birthRate = 100f;
			boosts.animalBoostText.SetActive (true);
			boosts.animalBoostDisplay.text = "100%";
			boosts.animalBoostButton.GetComponent<Button> ().interactable = false;
			StartCoroutine (boosts.AnimalBoostTimer ());
		}
			
		// Boost usage counters and current boost prices are restored whether or not any boost is
		// active.
		boosts.matingBoostTotalCount = data.matingBoostTotalCount;
		boosts.visitorBoostTotalCount = data.visitorBoostTotalCount;
		boosts.birthRateBoostTotalCount = data.birthRateBoostTotalCount;
		boosts.animalDonationBoostTotalCount = data.animalDonationBoostTotalCount;
		boosts.visitorBoostCountThisZoo = data.visitorBoostCountThisZoo;
		boosts.birthRateBoostCountThisZoo = data.birthRateBoostCountThisZoo;
		boosts.animalDonationBoostCountThisZoo = data.animalDonationBoostCountThisZoo;

		boosts.visitorBoostCost = data.visitorBoostCost;
		boosts.birthRateBoostCost = data.birthRateBoostCost;
		boosts.animalDonationBoostCost = data.animalDonationBoostCost;

		// VisitorUIUpdate runs after the boost section, so it sees the visitorsBoost value chosen
		// there.
		visitors.VisitorUIUpdate ();

		// The buy multiplier always starts at 1 after a load. Only the flag saying it was used
		// comes from the save.
		BuyMultiplier.buyMultiplier = 1;

		// Refresh rates and prices now that the animals are loaded
		uiUpdates.BirthRateUpdate ();
		// This second refresh sees the permanent boosts and any event boost birthRate set since
		// the first one. AnimalPriceUpdate then runs for all forty species, including those the
		// cascade skipped, which are priced from their existing values.
		uiUpdates.DeathRateUpdate ();
		dungBeetle.AnimalPriceUpdate ();
		spider.AnimalPriceUpdate ();
		frog.AnimalPriceUpdate ();
		meerkat.AnimalPriceUpdate ();
		snake.AnimalPriceUpdate ();
		beaver.AnimalPriceUpdate ();
		flamingo.AnimalPriceUpdate ();
		turtle.AnimalPriceUpdate ();
		monkey.AnimalPriceUpdate ();
		badger.AnimalPriceUpdate ();
		otter.AnimalPriceUpdate ();
		toucan.AnimalPriceUpdate ();
		crocodile.AnimalPriceUpdate ();
		kiwi.AnimalPriceUpdate ();
		mountainGoat.AnimalPriceUpdate ();
		echidna.AnimalPriceUpdate ();
		dolphin.AnimalPriceUpdate ();
		bear.AnimalPriceUpdate ();
		platypus.AnimalPriceUpdate ();
		shark.AnimalPriceUpdate ();
		wombat.AnimalPriceUpdate ();
		zebra.AnimalPriceUpdate ();
		koala.AnimalPriceUpdate ();
		kangaroo.AnimalPriceUpdate ();
		hippo.AnimalPriceUpdate ();
		giraffe.AnimalPriceUpdate ();
		jaguar.AnimalPriceUpdate ();
		rhino.AnimalPriceUpdate ();
		tiger.AnimalPriceUpdate ();
		whale.AnimalPriceUpdate ();
		elephant.AnimalPriceUpdate ();
		gorilla.AnimalPriceUpdate ();
		lion.AnimalPriceUpdate ();
		orca.AnimalPriceUpdate ();
		panda.AnimalPriceUpdate ();
		animal35.AnimalPriceUpdate ();
		animal36.AnimalPriceUpdate ();
		animal37.AnimalPriceUpdate ();
		animal38.AnimalPriceUpdate ();
		animal39.AnimalPriceUpdate ();



		// Trader
		Trader.tradePostOpen = data.tradePostOpen;
		// cancelledTradeCount is read whether or not the trade post is open. Every other trader
		// field is read only for an open post.
		trader.cancelledTradeCount = data.cancelledTradeCount;
		if (Trader.tradePostOpen == true) {
			Achievements.achievementTradeCount1 = data.achievementTradeCount1;
			Achievements.achievementTradeCount2 = data.achievementTradeCount2;
			Achievements.achievementTradeCount3 = data.achievementTradeCount3;
			Achievements.achievementTradeCount4 = data.achievementTradeCount4;
			Achievements.achievementTradeCount5 = data.achievementTradeCount5;
			Achievements.achievementTradeCount6 = data.achievementTradeCount6;
			Achievements.achievementTradeCount7 = data.achievementTradeCount7;
		
			// Slot 1 restores its active and timer flags, random animal index, start time and
			// counts. tradeCount is read together with this slot's fields.
			trader.tradeActive1 = data.tradeActive1;
			trader.tradeTimerActive1 = data.tradeTimerActive1;
			trader.randomAnimal1 = data.randomTradeAnimal1;
			trader.tradeStartTime1 = data.tradeStartTime1;
			trader.tradeCount1 = data.tradeCount1;
			trader.tradeCount = data.tradeCount;

			// With the post open, the bottom trade button swaps from the first object to the
			// second.
			trader.tradeBottomButton1.SetActive (false);
			trader.tradeBottomButton2.SetActive (true);
			// A running timer covers the slot and hides its panel without loading rewards.
			// Otherwise the panel is shown and the rewards are loaded, scienceReward1 taking the
			// save's gemReward1, and TraderUIUpdate refreshes the slot.
			if (trader.tradeTimerActive1 == true) {
				trader.tradePanelCover1.SetActive (true);
				trader.tradePanel1.SetActive (false);
			} else { 
				trader.tradePanel1.SetActive (true);
				trader.tradePanelCover1.SetActive (false);
				trader.cashReward1 = data.cashReward1;
				trader.scienceReward1 = data.gemReward1; 

				trader.TraderUIUpdate ();
			}

			// Slot 2 is read only when unlocked, and slot 3 is nested inside it. A save with slot
			// 3 unlocked but slot 2 locked therefore loads neither.
			trader.trade2Unlocked = data.trade2Unlocked;
			if (trader.trade2Unlocked == true) {
				trader.tradeActive2 = data.tradeActive2;
				trader.tradeTimerActive2 = data.tradeTimerActive2;
				trader.randomAnimal2 = data.randomTradeAnimal2;
				trader.tradeStartTime2 = data.tradeStartTime2;
				trader.tradeCount2 = data.tradeCount2;

				trader.tradeUnlock2.SetActive (false);
				// tradePanel3 is switched on here while slot 2 loads. If slot 3 is unlocked, the
				// block below sets it again and hides it when slot 3's timer runs. If slot 3 is
				// locked, it stays on from this line.
				trader.tradePanel3.SetActive (true);
				if (trader.tradeTimerActive2 == true) {
					trader.tradePanelCover2.SetActive (true);
					trader.tradePanel2.SetActive (false);
				} else {
					trader.tradePanel2.SetActive (true);
					trader.tradePanelCover2.SetActive (false);
					trader.cashReward2 = data.cashReward2;
					trader.scienceReward2 = data.gemReward2;
					trader.TraderUIUpdate2 ();
				}


				trader.trade3Unlocked = data.trade3Unlocked;
				if (trader.trade3Unlocked == true) {
					trader.tradeActive3 = data.tradeActive3;
					trader.tradeTimerActive3 = data.tradeTimerActive3;
					trader.randomAnimal3 = data.randomTradeAnimal3;
					trader.tradeStartTime3 = data.tradeStartTime3;
					trader.tradeCount3 = data.tradeCount3;

					trader.tradeUnlock3.SetActive (false);
					// The slot 3 panel is shown here and may be hidden again two lines down when
					// its timer is running.
					trader.tradePanel3.SetActive (true);
					if (trader.tradeTimerActive3 == true) {
						trader.tradePanelCover3.SetActive (true);
						trader.tradePanel3.SetActive (false);
					} else {
						trader.tradePanel3.SetActive (true);
						trader.tradePanelCover3.SetActive (false);
						trader.cashReward3 = data.cashReward3;
						trader.scienceReward3 = data.gemReward3;
						trader.TraderUIUpdate3 ();
					}
				}
			}


			// TradeAvailableCheckerStart runs once, after every unlocked slot is restored.
			trader.TradeAvailableCheckerStart ();
		}


		// achievemnts and stats
		Achievements.achievementCount = data.achievementCount;
		// Achievement counts and flags from here on are read without any gate, including the dung
		// beetle and spider groups that the tiered block above leaves out.
		Achievements.rewardsClaimed = data.rewardsClaimed;

		Achievements.achievementDungBeetleCount100 = data.achievementDungBeetleCount100;
		Achievements.achievementDungBeetleCount1000 = data.achievementDungBeetleCount1000;
		Achievements.achievementDungBeetleCount10000 = data.achievementDungBeetleCount10000;

		Achievements.achievementSpiderCount100 = data.achievementSpiderCount100;
		Achievements.achievementSpiderCount1000 = data.achievementSpiderCount1000;
		Achievements.achievementSpiderCount10000 = data.achievementSpiderCount10000;

		// The seven zoo value flags are copied as they are. Fields that differ only in letter
		// case, such as q and Q or s and S, are separate fields.
		Achievements.achievementZooValueMil = data.achievementZooValueMil;
		Achievements.achievementZooValueBil = data.achievementZooValueBil;
		Achievements.achievementZooValueTri = data.achievementZooValueTri;
		Achievements.achievementZooValueq = data.achievementZooValueq;

		Achievements.achievementZooValueQ = data.achievementZooValueQ;
		Achievements.achievementZooValues = data.achievementZooValues;
		Achievements.achievementZooValueS = data.achievementZooValueS;

		Achievements.achievementSpeciesOwned1 = data.achievementSpeciesOwned1;
		Achievements.achievementSpeciesOwned2 = data.achievementSpeciesOwned2;
		Achievements.achievementSpeciesOwned3 = data.achievementSpeciesOwned3;
		Achievements.achievementSpeciesOwned4 = data.achievementSpeciesOwned4;
		Achievements.achievementSpeciesOwned5 = data.achievementSpeciesOwned5;
		Achievements.achievementSpeciesOwned6 = data.achievementSpeciesOwned6;
		Achievements.achievementSpeciesOwned7 = data.achievementSpeciesOwned7;

		// Each counter stat is restored just before its seven achievement flags.
		// Stats.upgradesPurchased takes the save's animalUpgradeCount, and
		// Stats.improvementsPurchased takes improvementCount.
		Stats.upgradesPurchased = data.animalUpgradeCount;

		Achievements.achievementAnimalUpgradeCount1 = data.achievementAnimalUpgradeCount1;
		Achievements.achievementAnimalUpgradeCount2 = data.achievementAnimalUpgradeCount2;
		Achievements.achievementAnimalUpgradeCount3 = data.achievementAnimalUpgradeCount3;
		Achievements.achievementAnimalUpgradeCount4 = data.achievementAnimalUpgradeCount4;
		Achievements.achievementAnimalUpgradeCount5 = data.achievementAnimalUpgradeCount5;
		Achievements.achievementAnimalUpgradeCount6 = data.achievementAnimalUpgradeCount6;
		Achievements.achievementAnimalUpgradeCount7 = data.achievementAnimalUpgradeCount7;

		Stats.improvementsPurchased = data.improvementCount;
		Achievements.achievementImprovementCount1 = data.achievementImprovementCount1;
		Achievements.achievementImprovementCount2 = data.achievementImprovementCount2;
		Achievements.achievementImprovementCount3 = data.achievementImprovementCount3;
		Achievements.achievementImprovementCount4 = data.achievementImprovementCount4;
		Achievements.achievementImprovementCount5 = data.achievementImprovementCount5;
		Achievements.achievementImprovementCount6 = data.achievementImprovementCount6;
		Achievements.achievementImprovementCount7 = data.achievementImprovementCount7;

		Stats.boostCount = data.boostCount;

		Achievements.achievementBoostCount1 = data.achievementBoostCount1;
		Achievements.achievementBoostCount2 = data.achievementBoostCount2;
		Achievements.achievementBoostCount3 = data.achievementBoostCount3;
		Achievements.achievementBoostCount4 = data.achievementBoostCount4;
		Achievements.achievementBoostCount5 = data.achievementBoostCount5;
		Achievements.achievementBoostCount6 = data.achievementBoostCount6;
		Achievements.achievementBoostCount7 = data.achievementBoostCount7;

		Achievements.achievementTime1 = data.achievementTime1;
		Achievements.achievementTime2 = data.achievementTime2;
		Achievements.achievementTime3 = data.achievementTime3;
		Achievements.achievementTime4 = data.achievementTime4;
		Achievements.achievementTime5 = data.achievementTime5;
		Achievements.achievementTime6 = data.achievementTime6;
		Achievements.achievementTime7 = data.achievementTime7;

		Achievements.achievementAnimalsBorn1 = data.achievementAnimalsBorn1;
		Achievements.achievementAnimalsBorn2 = data.achievementAnimalsBorn2;
		Achievements.achievementAnimalsBorn3 = data.achievementAnimalsBorn3;
		Achievements.achievementAnimalsBorn4 = data.achievementAnimalsBorn4;
		Achievements.achievementAnimalsBorn5 = data.achievementAnimalsBorn5;
		Achievements.achievementAnimalsBorn6 = data.achievementAnimalsBorn6;
		Achievements.achievementAnimalsBorn7 = data.achievementAnimalsBorn7;


		Achievements.achievementAnimalsSold1 = data.achievementAnimalsSold1;
		Achievements.achievementAnimalsSold2 = data.achievementAnimalsSold2;
		Achievements.achievementAnimalsSold3 = data.achievementAnimalsSold3;
		Achievements.achievementAnimalsSold4 = data.achievementAnimalsSold4;
		Achievements.achievementAnimalsSold5 = data.achievementAnimalsSold5;
		Achievements.achievementAnimalsSold6 = data.achievementAnimalsSold6;
		Achievements.achievementAnimalsSold7 = data.achievementAnimalsSold7;

		Achievements.achievementZoosSold1 = data.achievementZoosSold1;
		Achievements.achievementZoosSold2 = data.achievementZoosSold2;
		Achievements.achievementZoosSold3 = data.achievementZoosSold3;
		Achievements.achievementZoosSold4 = data.achievementZoosSold4;
		Achievements.achievementZoosSold5 = data.achievementZoosSold5;
		Achievements.achievementZoosSold6 = data.achievementZoosSold6;
		Achievements.achievementZoosSold7 = data.achievementZoosSold7;

		Achievements.achievementVisitorIncome1 = data.achievementVisitorIncome1;
		Achievements.achievementVisitorIncome2 = data.achievementVisitorIncome2;
		Achievements.achievementVisitorIncome3 = data.achievementVisitorIncome3;
		Achievements.achievementVisitorIncome4 = data.achievementVisitorIncome4;
		Achievements.achievementVisitorIncome5 = data.achievementVisitorIncome5;
		Achievements.achievementVisitorIncome6 = data.achievementVisitorIncome6;
		Achievements.achievementVisitorIncome7 = data.achievementVisitorIncome7;


		Achievements.achievementPermImprovementCount1 = data.achievementPermImprovementCount1;
		Achievements.achievementPermImprovementCount2 = data.achievementPermImprovementCount2;
		Achievements.achievementPermImprovementCount3 = data.achievementPermImprovementCount3;
		Achievements.achievementPermImprovementCount4 = data.achievementPermImprovementCount4;
		Achievements.achievementPermImprovementCount5 = data.achievementPermImprovementCount5;
		Achievements.achievementPermImprovementCount6 = data.achievementPermImprovementCount6;
		Achievements.achievementPermImprovementCount7 = data.achievementPermImprovementCount7;

		// Achievements.achievementRoboMonkeyApocalypse reads the save field
		// achievementMonkeyApocalypse; the names differ on the two sides.
		Achievements.achievementRoboMonkeyApocalypse = data.achievementMonkeyApocalypse;
		Achievements.achievementConquerWorld = data.achievementConquerWorld;
		Achievements.achievementDungBeetleParadise = data.achievementDungBeetleParadise;
		Achievements.achievementNoVisitors = data.achievementNoVisitors;

		// MysteryAchievementSetup runs only after every achievement flag is in place.
		achievements.MysteryAchievementSetup ();

		// A saved mute turns the toggle off and mutes the source directly. A false flag changes
		// nothing and leaves the current toggle and mute state.
		if (data.soundEffectMute == true) {
			soundMuteButton.isOn = false;
			audioUnit.audioSource.mute = true;
		}
		// Music follows the same rule as sound effects: a toggle that is off means muted, and only
		// a true flag is acted on.
		if (data.musicMute == true) {
			musicMuteButton.isOn = false;
			audioUnit.musicSource.mute = true;
		}
		// MusicStart is called after both mute flags are applied.
		audioUnit.MusicStart ();

		stats.zooStart = data.zooStart;

		Events.freeGiftCount = data.freeGiftCount;
		Events.freeGiftTotalValue = data.freeGiftTotalValue;
		Events.freeGiftTotalValueGem = data.freeGiftTotalValueGem;

		// Stats.tradeCount takes the save field tradeCountStat, which is separate from the
		// trader.tradeCount read in the trader block.
		Stats.tradeCount = data.tradeCountStat;
		Stats.tradeCash = data.tradeCash;
		Stats.tradeGems = data.tradeGems;
		Stats.improvementMoneySpent = data.improvementMoneySpent;
		Stats.upgradeMoneySpent = data.upgradeMoneySpent;
		Stats.visitorsTotalIncome = data.visitorsTotalIncome;

		Stats.animalsBought = data.animalsBought;
		Stats.animalsSold = data.animalsSold;
		Stats.upgradesPermPurchased = data.permImprovementsPurchased;
		Stats.gemsPurchased = data.gemsPurchased;
		Stats.adsCompleted = data.adsCompleted;
		Stats.gemPurchaseCount1 = data.gemPurchaseCount1;
		Stats.gemPurchaseCount2 = data.gemPurchaseCount2;
		Stats.gemPurchaseCount3 = data.gemPurchaseCount3;
		Stats.gemPurchaseCount4 = data.gemPurchaseCount4;

		// The accumulated animal totals live on the stats instance, while the other totals above
		// are statics on Stats.
		stats.accumulatedAnimalsSold = data.accumulatedAnimalsSold;
		stats.accumulatedAnimalsBought = data.accumulatedAnimalsBought;
		stats.accumulatedAnimalsBorn = data.accumulatedAnimalsBorn;
		stats.accumulatedAnimalsDead = data.accumulatedAnimalsDead;

		Stats.zoosSold = data.zoosSold;
		Stats.currentZooStartDate = data.currentZooStartDate;

		// The gift and event start times are copied unchanged. Nothing here compares them with the
		// current time.
		Events.eventFreeAdGiftStartTime = data.eventFreeAdGiftStartTime;
		Events.eventDailyGiftStartTime = data.eventDailyGiftStartTime;
		Events.eventFreeGiftStartTime = data.eventFreeGiftStartTime;

		Events.eventStartTime = data.eventStartTime;

		// Needed to be in save and load as the price would have changed
		spider.unlockPrice = 30;
		// Unlock prices are constants set on every load, replacing any earlier value; they grow
		// with each later species, and dung beetle gets none. They are assigned after the
		// AnimalPriceUpdate calls above, so those calls ran with the previous unlockPrice values.
		frog.unlockPrice = 90;
		meerkat.unlockPrice = 270;
		snake.unlockPrice = 750;
		beaver.unlockPrice = 2250;
		flamingo.unlockPrice = 6000;
		turtle.unlockPrice = 24000;
		monkey.unlockPrice = 90000;
		badger.unlockPrice = 250000;
		otter.unlockPrice = 900000;
		toucan.unlockPrice = 3150000;
		crocodile.unlockPrice = 10400000;
		kiwi.unlockPrice = 36000000;
		mountainGoat.unlockPrice = 120000000;
		echidna.unlockPrice = 480000000; 
		dolphin.unlockPrice = 1680000000;
		bear.unlockPrice = 6400000000;
		platypus.unlockPrice = 27000000000;
		shark.unlockPrice = 100000000000;
		wombat.unlockPrice = 330000000000;
		zebra.unlockPrice = 1200000000000;
		koala.unlockPrice = 5200000000000;
		kangaroo.unlockPrice = 16800000000000;
		hippo.unlockPrice = 60000000000000;
		giraffe.unlockPrice = 210000000000000;
		jaguar.unlockPrice = 800000000000000;
		rhino.unlockPrice = 3375000000000000;
		tiger.unlockPrice = 15000000000000000;
		whale.unlockPrice = 66000000000000000;
		elephant.unlockPrice = 300000000000000000;
		gorilla.unlockPrice = 1300000000000000000;
		lion.unlockPrice = 5600000000000000000;
		// From orca on, each literal carries an f suffix because the number exceeds
		// ulong.MaxValue, the largest C# integer literal. As floats these values keep about seven
		// significant digits.
		orca.unlockPrice = 22500000000000000000f;
		panda.unlockPrice = 120000000000000000000f;
		animal35.unlockPrice = 637500000000000000000f;
		animal36.unlockPrice = 3375000000000000000000f;
		animal37.unlockPrice = 20000000000000000000000f;
		animal38.unlockPrice = 180000000000000000000000f;
		animal39.unlockPrice = 1680000000000000000000000f;
	
		// CTHULU LOAD STUFF
		stats.cthulhuActive = data.cthulhuActive;
		// cthulhuActive and beatGame are always read. The weight, level, sacrifice and gem
		// production fields are read only when cthulhuActive is true; otherwise they keep their
		// earlier values.
		stats.beatGame = data.beatGame;

		if (stats.cthulhuActive == true) {
			Stats.weight = data.weight;
			Stats.level = data.level;
			// sacrificeToggleOn, weight and level are statics on Stats, while the gem timing
			// fields belong to the stats instance.
			Stats.sacrificeToggleOn = data.sacrificeToggleOn;
			stats.gemTimeStart = data.gemTimeStart;
			stats.cthulhuGemsAvailable = data.cthulhuGemsAvailable;
			stats.timeUntilNextGem = data.timeUntilNextGem;
			stats.gemProductionRate = data.gemProductionRate;
		}
		
		// The post-apocalypse Cthulhu comments are started by hand only when that stage has begun
		// but Cthulhu is not yet active.
		help.cthulhuPostMonkeyApocalypseStarted = data.cthulhuPostMonkeyApocalypseStarted;
		if (help.cthulhuPostMonkeyApocalypseStarted == true && stats.cthulhuActive == false) {
			help.ManualStartCthulhuComments ();
		}

		// When GameTime.idleGameTime is false, the idle starter is called and
		// idleLoadFromLoadScript records that this load triggered it. When it is true, neither
		// happens.
		if (GameTime.idleGameTime == false) {
			gameTime.IdleStarterFromSaveLoad ();
			idleLoadFromLoadScript = true;
		} 
		// CthulhuLoad runs only while Stats.cthulhuWasLoaded is still false.
		// cthulhuLoadFromLoadScript then marks that Load started it.
		if (Stats.cthulhuWasLoaded == false) {
			stats.CthulhuLoad ();
			cthulhuLoadFromLoadScript = true;
		}

		uiUpdates.UpgradeButtonChanger (); // update the upgrade button after loading animals	
		// Negative currency is clamped to zero only after all other loading, so earlier steps saw
		// the raw value. Example: cash -50 becomes 0, while 0 or above is kept.
		if (Money.cash < 0) {
			Money.cash = 0;
		}
		if (Money.science < 0) {
			Money.science = 0;
		}
		// Cthulhu onlyachievement, adding it here to fix the save bug
		if (stats.cthulhuActive == true && Achievements.achievementRoboMonkeyApocalypse == false) {
			// The robot monkey apocalypse achievement is granted on load when Cthulhu is active
			// and the flag is still false. A save that reached Cthulhu without the flag therefore
			// gets it now. After this, the sign-in flag is read and the save file location is
			// picked, once all game state is restored.
			achievements.RoboMonkeyApocalypseAchievement ();
		}

		// version 7.7
		googlePlayNoAutoSignIn = data.googlePlayNoAutoSignIn;






		// Save File Location for Steam and PC Settings
		SaveFileLocationPicker();
	}
}
