/*
 * Copies the game's current state into one new PlayerData, then writes it to saveLocation with
 * BinaryFormatter. The state is spread over static members of classes such as Help, Stats,
 * Achievements and Boosts, and over instance fields such as help, stats, trader and the per-animal
 * and per-improvement objects. Control runs straight down Save with no loops, and the file is
 * opened only after every value has been copied. Some groups are copied only under a condition;
 * otherwise their PlayerData fields keep whatever a fresh PlayerData holds. Save also stores a
 * timestamp in PlayerPrefs, sets yesSaveFile and, once the write succeeds, calls
 * SaveFileLocationPicker.
 */
using UnityEngine;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System;

public partial class SaveLoad : MonoBehaviour {

	/// <summary>
	/// Builds the snapshot field by field and then serializes it in one call at the end. Nothing is
	/// caught here, so any exception, from a null reference while copying or from the file write,
	/// leaves Save through the caller. Every object dereferenced below must be assigned before Save
	/// runs. That covers help, stats, trader, boosts, audioUnit, improvement18 and each animal and
	/// improvement object, whether or not its data ends up being written.
	/// </summary>
	public void Save ()
	{
		// Created first but used only in the Serialize call near the end. BinaryFormatter writes
		// PlayerData's type and field names into the stream along with the values. PlayerData must
		// therefore be marked serializable, or Serialize throws. Renaming or removing its fields
		// also changes what an existing save file holds against the current type.
		BinaryFormatter bf = new BinaryFormatter();

		// Starts from a fresh object on every call, so no value carries over from an earlier save.
		// Any field not assigned further down keeps the value PlayerData gives it on construction.
		// The conditional groups, such as the robo-monkey flags, the zoo-open improvements, the
		// trade slots and the mute flags, rely on this when their condition is false.
		PlayerData data = new PlayerData();
		// fpsIs60, lastBackUpSaveTime, backupSaveExists, bottomPanelLargeActive and yesSaveFile
		// are read without a qualifier, as members reachable from this partial class. All the
		// other sources below are reached through a type name or an instance field.
		data.fpsIs60 = fpsIs60;
		// The flag comes from BuySell rather than from the help or stats objects, and is saved
		// under the same name.
		data.free250GemsUsed = BuySell.free250GemsUsed;
		// The source is spelled lastBackUpSaveTime with a capital U and the target
		// lastBackupSaveTime. Both names must be kept as they are when either side is renamed.
		data.lastBackupSaveTime = lastBackUpSaveTime;
		data.backupSaveExists = backupSaveExists;
		data.bottomPanelLargeActive = bottomPanelLargeActive;
		// Copied before yesSaveFile is set to true near the end of Save. The file written by a
		// call therefore carries the flag's value from before that call. After the first save,
		// both the field and later files hold true.
		data.yesSaveFile = yesSaveFile;
		// Read from GameTime, the only value this method takes from that class.
		data.cheater = GameTime.cheater;
		data.welcomeScreenDone = OpenZoo.welcomeScreenDone;
		// cash and science are copied as they stand. Any limit or rounding on them is applied
		// where they are changed, not here.
		data.cash = Money.cash;
		data.science = Money.science;
		data.speciesOwned = Stats.speciesOwned;
		// Four event start times are copied unconditionally, so a pending or finished event keeps
		// its timing across a reload.
		data.eventFreeAdGiftStartTime = Events.eventFreeAdGiftStartTime;
		data.eventDailyGiftStartTime = Events.eventDailyGiftStartTime;
		data.eventFreeGiftStartTime = Events.eventFreeGiftStartTime;
		data.eventStartTime = Events.eventStartTime;
		// A single flag from BuyMultiplier. Nothing else from that class is saved.
		data.buyMultiplierUsed = BuyMultiplier.buyMultiplierUsed;
		// help is an instance field, while Help below is reached through the type.
		// disableComments, the tutorial completion values, userRated, the robo-monkey values and
		// cthulhuPostMonkeyApocalypseStarted come from the instance. The help and comment flags,
		// tutorialEnable, tutorialDecisionClicked and the choice values come from the type. Moving
		// a member between the two means changing the matching line here.
		data.disableComments = help.disableComments;
		// Seven help-screen flags, help1Shown to help7Shown, each saved under the name of its
		// source.
		data.help1Shown = Help.help1Shown;
		data.help2Shown = Help.help2Shown;
		data.help3Shown = Help.help3Shown;
		data.help4Shown = Help.help4Shown;
		data.help5Shown = Help.help5Shown;
		data.help6Shown = Help.help6Shown;
		data.help7Shown = Help.help7Shown;
		// Sixty-two comment flags, comment1Shown to comment62Shown, copied one to one with no
		// gaps. A new flag needs a matching PlayerData field and a line here, or it is not carried
		// into the save.
		data.comment1Shown = Help.comment1Shown;
		data.comment2Shown = Help.comment2Shown;
		data.comment3Shown = Help.comment3Shown;
		data.comment4Shown = Help.comment4Shown;
		data.comment5Shown = Help.comment5Shown;
		data.comment6Shown = Help.comment6Shown;
		data.comment7Shown = Help.comment7Shown;
		data.comment8Shown = Help.comment8Shown;
		data.comment9Shown = Help.comment9Shown;
		data.comment10Shown = Help.comment10Shown;
		data.comment11Shown = Help.comment11Shown;
		data.comment12Shown = Help.comment12Shown;
		data.comment13Shown = Help.comment13Shown;
		data.comment14Shown = Help.comment14Shown;
		data.comment15Shown = Help.comment15Shown;
		data.comment16Shown = Help.comment16Shown;
		data.comment17Shown = Help.comment17Shown;
		data.comment18Shown = Help.comment18Shown;
		data.comment19Shown = Help.comment19Shown;
		data.comment20Shown = Help.comment20Shown;
		data.comment21Shown = Help.comment21Shown;
		data.comment22Shown = Help.comment22Shown;
		data.comment23Shown = Help.comment23Shown;
		data.comment24Shown = Help.comment24Shown;
		data.comment25Shown = Help.comment25Shown;
		data.comment26Shown = Help.comment26Shown;
		data.comment27Shown = Help.comment27Shown;
		data.comment28Shown = Help.comment28Shown;
		data.comment29Shown = Help.comment29Shown;
		data.comment30Shown = Help.comment30Shown;
		data.comment31Shown = Help.comment31Shown;
		data.comment32Shown = Help.comment32Shown;
		data.comment33Shown = Help.comment33Shown;
		data.comment34Shown = Help.comment34Shown;
		data.comment35Shown = Help.comment35Shown;
		data.comment36Shown = Help.comment36Shown;
		data.comment37Shown = Help.comment37Shown;
		data.comment38Shown = Help.comment38Shown;
		data.comment39Shown = Help.comment39Shown;
		data.comment40Shown = Help.comment40Shown;
		data.comment41Shown = Help.comment41Shown;
		data.comment42Shown = Help.comment42Shown;
		data.comment43Shown = Help.comment43Shown;
		data.comment44Shown = Help.comment44Shown;
		data.comment45Shown = Help.comment45Shown;
		data.comment46Shown = Help.comment46Shown;
		data.comment47Shown = Help.comment47Shown;
		data.comment48Shown = Help.comment48Shown;
		data.comment49Shown = Help.comment49Shown;
		data.comment50Shown = Help.comment50Shown;
		data.comment51Shown = Help.comment51Shown;
		data.comment52Shown = Help.comment52Shown;
		data.comment53Shown = Help.comment53Shown;
		data.comment54Shown = Help.comment54Shown;
		data.comment55Shown = Help.comment55Shown;
		data.comment56Shown = Help.comment56Shown;
		data.comment57Shown = Help.comment57Shown;
		data.comment58Shown = Help.comment58Shown;
		data.comment59Shown = Help.comment59Shown;
		data.comment60Shown = Help.comment60Shown;
		data.comment61Shown = Help.comment61Shown;
		data.comment62Shown = Help.comment62Shown;
		// The tutorial values mix sources. tutorialEnable and tutorialDecisionClicked come from
		// the Help type. Tutorial1Complete to Tutorial3Complete and TutorialCompleted are
		// capitalised members of the help instance, saved into lower-case PlayerData fields.
		data.tutorialEnable = Help.tutorialEnable;
		data.tutorialDecisionClicked = Help.tutorialDecisionClicked;
		data.tutorial1Complete = help.Tutorial1Complete;
		data.tutorial2Complete = help.Tutorial2Complete;
		data.tutorial3Complete = help.Tutorial3Complete;
		data.tutorialSkipped = help.tutorialSkipped;
		data.tutorialCompleted = help.TutorialCompleted;
		// userRated is copied on every save, whatever the tutorial state.
		data.userRated = help.userRated;
		// The robo-monkey progress is saved only while improvement18.count is above zero. With
		// count 0 the ten fields below keep their fresh PlayerData values, so a zoo without that
		// improvement always saves this story as not started. With count 1 or more they copy the
		// live values. improvement18 is dereferenced here even when the zoo is closed and the
		// improvement block further down is skipped.
		if (improvement18.count > 0) {
			data.roboMonkeyPart1 = help.roboMonkeyPart1;
			data.roboMonkeyPart2 = help.roboMonkeyPart2;
			data.roboMonkeyPart2Complete = help.roboMonkeyPart2Complete;
			data.roboMonkeyPart3 = help.roboMonkeyPart3;
			data.monkeyApocalypse = help.monkeyApocalypse;
			// roboMonkeyTime1 and roboMonkeyTimerActive1 are saved together, so a running
			// robo-monkey timer is written with its time value.
			data.roboMonkeyTime1 = help.roboMonkeyTime1;
			// Three robo comment flags, separate from the sixty-two numbered comment flags above.
			data.roboComment1Shown = help.roboComment1Shown;
			data.roboComment2Shown = help.roboComment2Shown;
			data.roboComment3Shown = help.roboComment3Shown;
			data.roboMonkeyTimerActive1 = help.roboMonkeyTimerActive1;
		}
		// drinkChoice, costumeChoice, llamaPicked and commercialChoice1 are player choices held on
		// the Help type. They are saved on every call, whether or not the robo-monkey block ran.
		data.drinkChoice = Help.drinkChoice;
		data.costumeChoice = Help.costumeChoice;
		data.llamaPicked = Help.llamaPicked;
		data.commercialChoice1 = Help.commercialChoice1;
		// nextCommentTime is saved with the other Help values, so the schedule for the next
		// comment survives a reload.
		data.nextCommentTime = Help.nextCommentTime;
		// batterySaver is read without a qualifier, like fpsIs60.
		data.batterySaver = batterySaver;
		// Writes DateTime.Now to PlayerPrefs rather than into PlayerData. DateTime.ToBinary packs
		// the ticks and the DateTimeKind into one long, and its decimal string is stored under the
		// key sysString. DateTime.FromBinary(long.Parse(text)) turns it back into a DateTime. This
		// runs before the file is opened. If a later step throws, the stored time has already been
		// replaced even though the save file has not.
		PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
		// The three Build permanent-boost values are copied whatever the zoo state. The cost,
		// benefit and count of sellPricePermBoost are written only inside the zoo-open block.
		// tradeCashPermBoost and tradeGemPermBoost have no matching cost or count lines; only
		// tradePermBoost's count and cost are saved there.
		data.sellPricePermBoost = Build.sellPricePermBoost;
		data.tradeCashPermBoost = Build.tradeCashPermBoost;	
		data.tradeGemPermBoost = Build.tradeGemPermBoost;
		// maxIdleTime comes from Build and is saved unconditionally, while idleTimeBoost's cost
		// and count are saved only for an open zoo.
		data.maxIdleTime = Build.maxIdleTime;
		// Saved before the block it controls, so the file records whether the improvement values
		// after it were written at all.
		data.zooIsOpen = OpenZoo.zooIsOpen;
		// Seven visitor values are copied from Visitors. visitorsTotalIncome is the exception and
		// comes from Stats, though it is saved in this group.
		data.visitorIncome = Visitors.visitorIncome;
		data.visitorsBonus = Visitors.visitorsBonus;
		data.visitorsBoost = Visitors.visitorsBoost;
		data.visitorIncomeBonus = Visitors.visitorIncomeBonus;
		data.visitorsMultiplyBonus = Visitors.visitorsMultiplyBonus;
		data.visitorsTotalIncome = Stats.visitorsTotalIncome;
		data.visitorIncomeMultiplier = Visitors.visitorIncomeMultiplier;
		// Unlike the birth-rate, death-rate and other permanent boosts, matingRatePermBoost is
		// saved outside the zoo-open block. Its value comes from SpeedControl, and its cost,
		// benefit and count come from the matingRatePermBoost object, with cost read from
		// scienceCost.
		data.matingRatePermBoost = SpeedControl.matingRatePermBoost;
		data.matingRatePermBoostCost = matingRatePermBoost.scienceCost;
		data.matingRatePermBoostBenefit = matingRatePermBoost.benefit;		
		data.matingRatePermBoostCount = matingRatePermBoost.count;
		// Everything up to the end of this block is written only while the zoo is open. When
		// OpenZoo.zooIsOpen is false, these values are left as a fresh PlayerData holds them: the
		// improvement cost, benefit and count triples, the birth-rate and death-rate boosts, and
		// the sell-price, trade, idle-time and price boosts.
		if (OpenZoo.zooIsOpen) {
			// A Stats counter, placed inside the zoo-open block, so it is written only while the
			// zoo is open.
			data.improvementsDifferentPurchased = Stats.improvementsDifferentPurchased;
			// Each improvement is saved as the same triple of cost, benefit and count, read from
			// fields of the same names on its object. There are twenty-three improvements, from
			// bathroom to exhibit8, or sixty-nine assignments.
			data.bathroomCost = bathroom.cost;
			data.bathroomBenefit = bathroom.benefit;		
			data.bathroomCount = bathroom.count;
			data.drinksCost = drinks.cost;
			data.drinksBenefit = drinks.benefit;
			data.drinksCount = drinks.count;
			data.burgerCost = burger.cost;
			data.burgerBenefit = burger.benefit;
			data.burgerCount = burger.count;
			data.bugExhibitCost = bugExhibit.cost;
			data.bugExhibitBenefit = bugExhibit.benefit;	
			data.bugExhibitCount = bugExhibit.count;		
			data.safariCost = safari.cost;
			data.safariBenefit = safari.benefit;
			data.safariCount = safari.count;
			// Descriptive names and numbered names such as improvement4, improvement6 and exhibit6
			// are mixed in one sequence. Each is saved under its own name with no renumbering.
			data.improvement4Cost = improvement4.cost;
			data.improvement4Benefit = improvement4.benefit;
			data.improvement4Count = improvement4.count;
			data.reptileExhibitCost = reptileExhibit.cost;
			data.reptileExhibitBenefit = reptileExhibit.benefit;
			data.reptileExhibitCount = reptileExhibit.count;
			data.improvement6Cost = improvement6.cost;
			data.improvement6Benefit = improvement6.benefit;
			data.improvement6Count = improvement6.count;
			data.improvement7Cost = improvement7.cost;
			data.improvement7Benefit = improvement7.benefit;
			data.improvement7Count = improvement7.count;
			data.birdExhibitCost = birdExhibit.cost;
			data.birdExhibitBenefit = birdExhibit.benefit;
			data.birdExhibitCount = birdExhibit.count;
			data.improvement9Cost = improvement9.cost;
			data.improvement9Benefit = improvement9.benefit;
			data.improvement9Count = improvement9.count;
			data.improvement10Cost = improvement10.cost;
			data.improvement10Benefit = improvement10.benefit;
			data.improvement10Count = improvement10.count;
			data.reptileExhibit2Cost = reptileExhibit2.cost;
			data.reptileExhibit2Benefit = reptileExhibit2.benefit;
			data.reptileExhibit2Count = reptileExhibit2.count;
			data.improvement12Cost = improvement12.cost;
			data.improvement12Benefit = improvement12.benefit;
			data.improvement12Count = improvement12.count;
			data.improvement13Cost = improvement13.cost;
			data.improvement13Benefit = improvement13.benefit;
			data.improvement13Count = improvement13.count;
			data.aquariumCost = aquarium.cost;
			data.aquariumBenefit = aquarium.benefit;
			data.aquariumCount = aquarium.count;
			data.improvement15Cost = improvement15.cost;
			data.improvement15Benefit = improvement15.benefit;
			data.improvement15Count = improvement15.count;
			data.improvement16Cost = improvement16.cost;
			data.improvement16Benefit = improvement16.benefit;
			data.improvement16Count = improvement16.count;
			data.exhibit6Cost = exhibit6.cost;
			data.exhibit6Benefit = exhibit6.benefit;
			data.exhibit6Count = exhibit6.count;
			// improvement18.count is written only here, inside the zoo-open block. The robo-monkey
			// gate above reads the same count on every save.
			data.improvement18Cost = improvement18.cost;
			data.improvement18Benefit = improvement18.benefit;
			data.improvement18Count = improvement18.count;	
			data.exhibit7Cost = exhibit7.cost;
			data.exhibit7Benefit = exhibit7.benefit;
			data.exhibit7Count = exhibit7.count;
			data.improvement20Cost = improvement20.cost;
			data.improvement20Benefit = improvement20.benefit;
			data.improvement20Count = improvement20.count;
			data.exhibit8Cost = exhibit8.cost;
			data.exhibit8Benefit = exhibit8.benefit;
			data.exhibit8Count = exhibit8.count;		
			// birthRatePermBoost and deathRatePermBoost each save four values. The current boost
			// comes from Build, and scienceCost, benefit and count come from the object of the
			// same name. The permanent boosts read scienceCost, while the improvements above read
			// cost.
			data.birthRatePermBoost = Build.birthRatePermBoost;
			data.birthRatePermBoostCost = birthRatePermBoost.scienceCost;
			data.birthRatePermBoostBenefit = birthRatePermBoost.benefit;		
			data.birthRatePermBoostCount = birthRatePermBoost.count;
			data.deathRatePermBoost = Build.deathRatePermBoost;
			data.deathRatePermBoostCost = deathRatePermBoost.scienceCost;
			data.deathRatePermBoostBenefit = deathRatePermBoost.benefit;
			data.deathRatePermBoostCount = deathRatePermBoost.count;
			// Only the cost, benefit and count are saved here. The sell-price boost value itself
			// was already copied from Build before this block, so it is written even for a closed
			// zoo.
			data.sellPricePermBoostCost = sellPricePermBoost.scienceCost;
			data.sellPricePermBoostBenefit = sellPricePermBoost.benefit;
			data.sellPricePermBoostCount = sellPricePermBoost.count;
			// tradePermBoost saves only count and scienceCost, with no benefit field.
			data.tradePermBoostCount = tradePermBoost.count;
			data.tradePermBoostCost = tradePermBoost.scienceCost;	
			// idleTimeBoost saves only scienceCost and count. Its effect is held in
			// Build.maxIdleTime, which is saved earlier on every call.
			data.idleTimeBoostCost = idleTimeBoost.scienceCost;
			data.idleTimeBoostCount = idleTimeBoost.count;
			// animalUpgradePriceBoost and improvementPriceBoost each save benefit, scienceCost and
			// count.
			data.animalUpgradePriceBoostBenefit = animalUpgradePriceBoost.benefit;
			data.animalUpgradePriceBoostCost = animalUpgradePriceBoost.scienceCost;
			data.animalUpgradePriceBoostCount = animalUpgradePriceBoost.count;
			data.improvementPriceBoostBenefit = improvementPriceBoost.benefit;
			data.improvementPriceBoostCost = improvementPriceBoost.scienceCost;
			data.improvementPriceBoostCount = improvementPriceBoost.count;
		}

		// Every animal is saved as the same block of nineteen values: count, br, dr, cost,
		// baseCost, maxCount, four boost levels, four boost costs, encBase and four lifetime
		// counters. The PlayerData fields are named by prefixing the animal's name, with no
		// separator before the lower-case boost fields. The forty blocks make seven hundred and
		// sixty assignments. A new field on the animal objects needs forty new lines and forty
		// PlayerData fields to be saved.
		data.dungBeetleCount = dungBeetle.count;
		data.dungBeetleBR = dungBeetle.br;
		data.dungBeetleDR = dungBeetle.dr;
		data.dungBeetleCost = dungBeetle.cost;
		data.dungBeetleBaseCost = dungBeetle.baseCost;
		data.dungBeetleMaxCount = dungBeetle.maxCount;
		// The four boost levels, brBoostLevel, drBoostLevel, spBoostLevel and encBoostLevel, are
		// kept apart from the four matching costs below. A reload needs both to restore the
		// upgrade state.
		data.dungBeetlebrBoostLevel = dungBeetle.brBoostLevel;
		data.dungBeetledrBoostLevel = dungBeetle.drBoostLevel;
		data.dungBeetlespBoostLevel = dungBeetle.spBoostLevel;
		data.dungBeetleencBoostLevel = dungBeetle.encBoostLevel;
		// The boost costs are saved as they stand next to the levels, so any cost reached after a
		// run of upgrades is restored as is rather than recomputed from the level.
		data.dungBeetlebrBoostCost = dungBeetle.brBoostCost;
		data.dungBeetledrBoostCost = dungBeetle.drBoostCost;
		data.dungBeetlespBoostCost = dungBeetle.spBoostCost;
		data.dungBeetleencBoostCost = dungBeetle.encBoostCost;
		// encBase is saved with the other values of the block.
		data.dungBeetleEncBase = dungBeetle.encBase;
		// The source fields animalsBorn, animalsDead, animalsBought and animalsSold are saved as
		// Born, Dead, Bought and Sold after the animal's prefix.
		data.dungBeetleBorn = dungBeetle.animalsBorn;
		data.dungBeetleDead = dungBeetle.animalsDead;
		data.dungBeetleBought = dungBeetle.animalsBought;
		data.dungBeetleSold = dungBeetle.animalsSold;

		// Same nineteen-value layout as the block above. Only the prefix and the source object
		// change.
		data.spiderCount = spider.count;
		data.spiderBR = spider.br;
		data.spiderDR = spider.dr;
		data.spiderCost = spider.cost;
		data.spiderBaseCost = spider.baseCost;
		data.spiderMaxCount = spider.maxCount;
		data.spiderbrBoostLevel = spider.brBoostLevel;
		data.spiderdrBoostLevel = spider.drBoostLevel;
		data.spiderspBoostLevel = spider.spBoostLevel;
		data.spiderencBoostLevel = spider.encBoostLevel;
		data.spiderbrBoostCost = spider.brBoostCost;
		data.spiderdrBoostCost = spider.drBoostCost;
		data.spiderspBoostCost = spider.spBoostCost;
		data.spiderencBoostCost = spider.encBoostCost;
		data.spiderEncBase = spider.encBase;
		data.spiderBorn = spider.animalsBorn;
		data.spiderDead = spider.animalsDead;
		data.spiderBought = spider.animalsBought;
		data.spiderSold = spider.animalsSold;

		data.frogCount = frog.count;
		data.frogBR = frog.br;
		data.frogDR = frog.dr;
		data.frogCost = frog.cost;
		data.frogBaseCost = frog.baseCost;
		data.frogMaxCount = frog.maxCount;
		data.frogbrBoostLevel = frog.brBoostLevel;
		data.frogdrBoostLevel = frog.drBoostLevel;
		data.frogspBoostLevel = frog.spBoostLevel;
		data.frogencBoostLevel = frog.encBoostLevel;
		data.frogbrBoostCost = frog.brBoostCost;
		data.frogdrBoostCost = frog.drBoostCost;
		data.frogspBoostCost = frog.spBoostCost;
		data.frogencBoostCost = frog.encBoostCost;
		data.frogEncBase = frog.encBase;
		data.frogBorn = frog.animalsBorn;
		data.frogDead = frog.animalsDead;
		data.frogBought = frog.animalsBought;
		data.frogSold = frog.animalsSold;

		data.meerkatCount = meerkat.count;
		data.meerkatBR = meerkat.br;
		data.meerkatDR = meerkat.dr;
		data.meerkatCost = meerkat.cost;
		data.meerkatBaseCost = meerkat.baseCost;
		data.meerkatMaxCount = meerkat.maxCount;
		data.meerkatbrBoostLevel = meerkat.brBoostLevel;
		data.meerkatdrBoostLevel = meerkat.drBoostLevel;
		data.meerkatspBoostLevel = meerkat.spBoostLevel;
		data.meerkatencBoostLevel = meerkat.encBoostLevel;
		data.meerkatbrBoostCost = meerkat.brBoostCost;
		data.meerkatdrBoostCost = meerkat.drBoostCost;
		data.meerkatspBoostCost = meerkat.spBoostCost;
		data.meerkatencBoostCost = meerkat.encBoostCost;
		data.meerkatEncBase = meerkat.encBase;
		data.meerkatBorn = meerkat.animalsBorn;
		data.meerkatDead = meerkat.animalsDead;
		data.meerkatBought = meerkat.animalsBought;
		data.meerkatSold = meerkat.animalsSold;

		data.snakeCount = snake.count;
		data.snakeBR = snake.br;
		data.snakeDR = snake.dr;
		data.snakeCost = snake.cost;
		data.snakeBaseCost = snake.baseCost;
		data.snakeMaxCount = snake.maxCount;
		data.snakebrBoostLevel = snake.brBoostLevel;
		data.snakedrBoostLevel = snake.drBoostLevel;
		data.snakespBoostLevel = snake.spBoostLevel;
		data.snakeencBoostLevel = snake.encBoostLevel;
		data.snakebrBoostCost = snake.brBoostCost;
		data.snakedrBoostCost = snake.drBoostCost;
		data.snakespBoostCost = snake.spBoostCost;
		data.snakeencBoostCost = snake.encBoostCost;
		data.snakeEncBase = snake.encBase;
		data.snakeBorn = snake.animalsBorn;
		data.snakeDead = snake.animalsDead;
		data.snakeBought = snake.animalsBought;
		data.snakeSold = snake.animalsSold;

		data.beaverCount = beaver.count;
		data.beaverBR = beaver.br;
		data.beaverDR = beaver.dr;
		data.beaverCost = beaver.cost;
		data.beaverBaseCost = beaver.baseCost;
		data.beaverMaxCount = beaver.maxCount;
		data.beaverbrBoostLevel = beaver.brBoostLevel;
		data.beaverdrBoostLevel = beaver.drBoostLevel;
		data.beaverspBoostLevel = beaver.spBoostLevel;
		data.beaverencBoostLevel = beaver.encBoostLevel;
		data.beaverbrBoostCost = beaver.brBoostCost;
		data.beaverdrBoostCost = beaver.drBoostCost;
		data.beaverspBoostCost = beaver.spBoostCost;
		data.beaverencBoostCost = beaver.encBoostCost;
		data.beaverEncBase = beaver.encBase;
		data.beaverBorn = beaver.animalsBorn;
		data.beaverDead = beaver.animalsDead;
		data.beaverBought = beaver.animalsBought;
		data.beaverSold = beaver.animalsSold;

		data.flamingoCount = flamingo.count;
		data.flamingoBR = flamingo.br;
		data.flamingoDR = flamingo.dr;
		data.flamingoCost = flamingo.cost;
		data.flamingoBaseCost = flamingo.baseCost;
		data.flamingoMaxCount = flamingo.maxCount;
		data.flamingobrBoostLevel = flamingo.brBoostLevel;
		data.flamingodrBoostLevel = flamingo.drBoostLevel;
		data.flamingospBoostLevel = flamingo.spBoostLevel;
		data.flamingoencBoostLevel = flamingo.encBoostLevel;
		data.flamingobrBoostCost = flamingo.brBoostCost;
		data.flamingodrBoostCost = flamingo.drBoostCost;
		data.flamingospBoostCost = flamingo.spBoostCost;
		data.flamingoencBoostCost = flamingo.encBoostCost;
		data.flamingoEncBase = flamingo.encBase;
		data.flamingoBorn = flamingo.animalsBorn;
		data.flamingoDead = flamingo.animalsDead;
		data.flamingoBought = flamingo.animalsBought;
		data.flamingoSold = flamingo.animalsSold;

		data.turtleCount = turtle.count;
		data.turtleBR = turtle.br;
		data.turtleDR = turtle.dr;
		data.turtleCost = turtle.cost;
		data.turtleBaseCost = turtle.baseCost;
		data.turtleMaxCount = turtle.maxCount;
		data.turtlebrBoostLevel = turtle.brBoostLevel;
		data.turtledrBoostLevel = turtle.drBoostLevel;
		data.turtlespBoostLevel = turtle.spBoostLevel;
		data.turtleencBoostLevel = turtle.encBoostLevel;
		data.turtlebrBoostCost = turtle.brBoostCost;
		data.turtledrBoostCost = turtle.drBoostCost;
		data.turtlespBoostCost = turtle.spBoostCost;
		data.turtleencBoostCost = turtle.encBoostCost;
		data.turtleEncBase = turtle.encBase;
		data.turtleBorn = turtle.animalsBorn;
		data.turtleDead = turtle.animalsDead;
		data.turtleBought = turtle.animalsBought;
		data.turtleSold = turtle.animalsSold;

		data.monkeyCount = monkey.count;
		data.monkeyBR = monkey.br;
		data.monkeyDR = monkey.dr;
		data.monkeyCost = monkey.cost;
		data.monkeyBaseCost = monkey.baseCost;
		data.monkeyMaxCount = monkey.maxCount;
		data.monkeybrBoostLevel = monkey.brBoostLevel;
		data.monkeydrBoostLevel = monkey.drBoostLevel;
		data.monkeyspBoostLevel = monkey.spBoostLevel;
		data.monkeyencBoostLevel = monkey.encBoostLevel;
		data.monkeybrBoostCost = monkey.brBoostCost;
		data.monkeydrBoostCost = monkey.drBoostCost;
		data.monkeyspBoostCost = monkey.spBoostCost;
		data.monkeyencBoostCost = monkey.encBoostCost;
		data.monkeyEncBase = monkey.encBase;
		data.monkeyBorn = monkey.animalsBorn;
		data.monkeyDead = monkey.animalsDead;
		data.monkeyBought = monkey.animalsBought;
		data.monkeySold = monkey.animalsSold;

		// The tenth and eleventh blocks are badger and otter. At the same positions the
		// achievement flags further down are named Fox and Penguin, so achievement fields must be
		// matched to animals by name, not by position.
		data.badgerCount = badger.count;
		data.badgerBR = badger.br;
		data.badgerDR = badger.dr;
		data.badgerCost = badger.cost;
		data.badgerBaseCost = badger.baseCost;
		data.badgerMaxCount = badger.maxCount;
		data.badgerbrBoostLevel = badger.brBoostLevel;
		data.badgerdrBoostLevel = badger.drBoostLevel;
		data.badgerspBoostLevel = badger.spBoostLevel;
		data.badgerencBoostLevel = badger.encBoostLevel;
		data.badgerbrBoostCost = badger.brBoostCost;
		data.badgerdrBoostCost = badger.drBoostCost;
		data.badgerspBoostCost = badger.spBoostCost;
		data.badgerencBoostCost = badger.encBoostCost;
		data.badgerEncBase = badger.encBase;
		data.badgerBorn = badger.animalsBorn;
		data.badgerDead = badger.animalsDead;
		data.badgerBought = badger.animalsBought;
		data.badgerSold = badger.animalsSold;

		data.otterCount = otter.count;
		data.otterBR = otter.br;
		data.otterDR = otter.dr;
		data.otterCost = otter.cost;
		data.otterBaseCost = otter.baseCost;
		data.otterMaxCount = otter.maxCount;
		data.otterbrBoostLevel = otter.brBoostLevel;
		data.otterdrBoostLevel = otter.drBoostLevel;
		data.otterspBoostLevel = otter.spBoostLevel;
		data.otterencBoostLevel = otter.encBoostLevel;
		data.otterbrBoostCost = otter.brBoostCost;
		data.otterdrBoostCost = otter.drBoostCost;
		data.otterspBoostCost = otter.spBoostCost;
		data.otterencBoostCost = otter.encBoostCost;
		data.otterEncBase = otter.encBase;
		data.otterBorn = otter.animalsBorn;
		data.otterDead = otter.animalsDead;
		data.otterBought = otter.animalsBought;
		data.otterSold = otter.animalsSold;

		data.toucanCount = toucan.count;
		data.toucanBR = toucan.br;
		data.toucanDR = toucan.dr;
		data.toucanCost = toucan.cost;
		data.toucanBaseCost = toucan.baseCost;
		data.toucanMaxCount = toucan.maxCount;
		data.toucanbrBoostLevel = toucan.brBoostLevel;
		data.toucandrBoostLevel = toucan.drBoostLevel;
		data.toucanspBoostLevel = toucan.spBoostLevel;
		data.toucanencBoostLevel = toucan.encBoostLevel;
		data.toucanbrBoostCost = toucan.brBoostCost;
		data.toucandrBoostCost = toucan.drBoostCost;
		data.toucanspBoostCost = toucan.spBoostCost;
		data.toucanencBoostCost = toucan.encBoostCost;
		data.toucanEncBase = toucan.encBase;
		data.toucanBorn = toucan.animalsBorn;
		data.toucanDead = toucan.animalsDead;
		data.toucanBought = toucan.animalsBought;
		data.toucanSold = toucan.animalsSold;

		data.crocodileCount = crocodile.count;
		data.crocodileBR = crocodile.br;
		data.crocodileDR = crocodile.dr;
		data.crocodileCost = crocodile.cost;
		data.crocodileBaseCost = crocodile.baseCost;
		data.crocodileMaxCount = crocodile.maxCount;
		data.crocodilebrBoostLevel = crocodile.brBoostLevel;
		data.crocodiledrBoostLevel = crocodile.drBoostLevel;
		data.crocodilespBoostLevel = crocodile.spBoostLevel;
		data.crocodileencBoostLevel = crocodile.encBoostLevel;
		data.crocodilebrBoostCost = crocodile.brBoostCost;
		data.crocodiledrBoostCost = crocodile.drBoostCost;
		data.crocodilespBoostCost = crocodile.spBoostCost;
		data.crocodileencBoostCost = crocodile.encBoostCost;
		data.crocodileEncBase = crocodile.encBase;
		data.crocodileBorn = crocodile.animalsBorn;
		data.crocodileDead = crocodile.animalsDead;
		data.crocodileBought = crocodile.animalsBought;
		data.crocodileSold = crocodile.animalsSold;

		data.kiwiCount = kiwi.count;
		data.kiwiBR = kiwi.br;
		data.kiwiDR = kiwi.dr;
		data.kiwiCost = kiwi.cost;
		data.kiwiBaseCost = kiwi.baseCost;
		data.kiwiMaxCount = kiwi.maxCount;
		data.kiwibrBoostLevel = kiwi.brBoostLevel;
		data.kiwidrBoostLevel = kiwi.drBoostLevel;
		data.kiwispBoostLevel = kiwi.spBoostLevel;
		data.kiwiencBoostLevel = kiwi.encBoostLevel;
		data.kiwibrBoostCost = kiwi.brBoostCost;
		data.kiwidrBoostCost = kiwi.drBoostCost;
		data.kiwispBoostCost = kiwi.spBoostCost;
		data.kiwiencBoostCost = kiwi.encBoostCost;
		data.kiwiEncBase = kiwi.encBase;
		data.kiwiBorn = kiwi.animalsBorn;
		data.kiwiDead = kiwi.animalsDead;
		data.kiwiBought = kiwi.animalsBought;
		data.kiwiSold = kiwi.animalsSold;

		data.mountainGoatCount = mountainGoat.count;
		data.mountainGoatBR = mountainGoat.br;
		data.mountainGoatDR = mountainGoat.dr;
		data.mountainGoatCost = mountainGoat.cost;
		data.mountainGoatBaseCost = mountainGoat.baseCost;
		data.mountainGoatMaxCount = mountainGoat.maxCount;
		data.mountainGoatbrBoostLevel = mountainGoat.brBoostLevel;
		data.mountainGoatdrBoostLevel = mountainGoat.drBoostLevel;
		data.mountainGoatspBoostLevel = mountainGoat.spBoostLevel;
		data.mountainGoatencBoostLevel = mountainGoat.encBoostLevel;
		data.mountainGoatbrBoostCost = mountainGoat.brBoostCost;
		data.mountainGoatdrBoostCost = mountainGoat.drBoostCost;
		data.mountainGoatspBoostCost = mountainGoat.spBoostCost;
		data.mountainGoatencBoostCost = mountainGoat.encBoostCost;
		data.mountainGoatEncBase = mountainGoat.encBase;
		data.mountainGoatBorn = mountainGoat.animalsBorn;
		data.mountainGoatDead = mountainGoat.animalsDead;
		data.mountainGoatBought = mountainGoat.animalsBought;
		data.mountainGoatSold = mountainGoat.animalsSold;

		data.echidnaCount = echidna.count;
		data.echidnaBR = echidna.br;
		data.echidnaDR = echidna.dr;
		data.echidnaCost = echidna.cost;
		data.echidnaBaseCost = echidna.baseCost;
		data.echidnaMaxCount = echidna.maxCount;
		data.echidnabrBoostLevel = echidna.brBoostLevel;
		data.echidnadrBoostLevel = echidna.drBoostLevel;
		data.echidnaspBoostLevel = echidna.spBoostLevel;
		data.echidnaencBoostLevel = echidna.encBoostLevel;
		data.echidnabrBoostCost = echidna.brBoostCost;
		data.echidnadrBoostCost = echidna.drBoostCost;
		data.echidnaspBoostCost = echidna.spBoostCost;
		data.echidnaencBoostCost = echidna.encBoostCost;
		data.echidnaEncBase = echidna.encBase;
		data.echidnaBorn = echidna.animalsBorn;
		data.echidnaDead = echidna.animalsDead;
		data.echidnaBought = echidna.animalsBought;
		data.echidnaSold = echidna.animalsSold;

		data.dolphinCount = dolphin.count;
		data.dolphinBR = dolphin.br;
		data.dolphinDR = dolphin.dr;
		data.dolphinCost = dolphin.cost;
		data.dolphinBaseCost = dolphin.baseCost;
		data.dolphinMaxCount = dolphin.maxCount;
		data.dolphinbrBoostLevel = dolphin.brBoostLevel;
		data.dolphindrBoostLevel = dolphin.drBoostLevel;
		data.dolphinspBoostLevel = dolphin.spBoostLevel;
		data.dolphinencBoostLevel = dolphin.encBoostLevel;
		data.dolphinbrBoostCost = dolphin.brBoostCost;
		data.dolphindrBoostCost = dolphin.drBoostCost;
		data.dolphinspBoostCost = dolphin.spBoostCost;
		data.dolphinencBoostCost = dolphin.encBoostCost;
		data.dolphinEncBase = dolphin.encBase;
		data.dolphinBorn = dolphin.animalsBorn;
		data.dolphinDead = dolphin.animalsDead;
		data.dolphinBought = dolphin.animalsBought;
		data.dolphinSold = dolphin.animalsSold;

		data.bearCount = bear.count;
		data.bearBR = bear.br;
		data.bearDR = bear.dr;
		data.bearCost = bear.cost;
		data.bearBaseCost = bear.baseCost;
		data.bearMaxCount = bear.maxCount;
		data.bearbrBoostLevel = bear.brBoostLevel;
		// The names follow the pattern literally, so the prefix bear joins drBoostLevel to form
		// beardrBoostLevel.
		data.beardrBoostLevel = bear.drBoostLevel;
		data.bearspBoostLevel = bear.spBoostLevel;
		data.bearencBoostLevel = bear.encBoostLevel;
		data.bearbrBoostCost = bear.brBoostCost;
		data.beardrBoostCost = bear.drBoostCost;
		data.bearspBoostCost = bear.spBoostCost;
		data.bearencBoostCost = bear.encBoostCost;
		data.bearEncBase = bear.encBase;
		data.bearBorn = bear.animalsBorn;
		data.bearDead = bear.animalsDead;
		data.bearBought = bear.animalsBought;
		data.bearSold = bear.animalsSold;

		data.platypusCount = platypus.count;
		data.platypusBR = platypus.br;
		data.platypusDR = platypus.dr;
		data.platypusCost = platypus.cost;
		data.platypusBaseCost = platypus.baseCost;
		data.platypusMaxCount = platypus.maxCount;
		data.platypusbrBoostLevel = platypus.brBoostLevel;
		data.platypusdrBoostLevel = platypus.drBoostLevel;
		data.platypusspBoostLevel = platypus.spBoostLevel;
		data.platypusencBoostLevel = platypus.encBoostLevel;
		data.platypusbrBoostCost = platypus.brBoostCost;
		data.platypusdrBoostCost = platypus.drBoostCost;
		data.platypusspBoostCost = platypus.spBoostCost;
		data.platypusencBoostCost = platypus.encBoostCost;
		data.platypusEncBase = platypus.encBase;
		data.platypusBorn = platypus.animalsBorn;
		data.platypusDead = platypus.animalsDead;
		data.platypusBought = platypus.animalsBought;
		data.platypusSold = platypus.animalsSold;

		data.sharkCount = shark.count;
		data.sharkBR = shark.br;
		data.sharkDR = shark.dr;
		data.sharkCost = shark.cost;
		data.sharkBaseCost = shark.baseCost;
		data.sharkMaxCount = shark.maxCount;
		data.sharkbrBoostLevel = shark.brBoostLevel;
		data.sharkdrBoostLevel = shark.drBoostLevel;
		data.sharkspBoostLevel = shark.spBoostLevel;
		data.sharkencBoostLevel = shark.encBoostLevel;
		data.sharkbrBoostCost = shark.brBoostCost;
		data.sharkdrBoostCost = shark.drBoostCost;
		data.sharkspBoostCost = shark.spBoostCost;
		data.sharkencBoostCost = shark.encBoostCost;
		data.sharkEncBase = shark.encBase;
		data.sharkBorn = shark.animalsBorn;
		data.sharkDead = shark.animalsDead;
		data.sharkBought = shark.animalsBought;
		data.sharkSold = shark.animalsSold;

		data.wombatCount = wombat.count;
		data.wombatBR = wombat.br;
		data.wombatDR = wombat.dr;
		data.wombatCost = wombat.cost;
		data.wombatBaseCost = wombat.baseCost;
		data.wombatMaxCount = wombat.maxCount;
		data.wombatbrBoostLevel = wombat.brBoostLevel;
		data.wombatdrBoostLevel = wombat.drBoostLevel;
		data.wombatspBoostLevel = wombat.spBoostLevel;
		data.wombatencBoostLevel = wombat.encBoostLevel;
		data.wombatbrBoostCost = wombat.brBoostCost;
		data.wombatdrBoostCost = wombat.drBoostCost;
		data.wombatspBoostCost = wombat.spBoostCost;
		data.wombatencBoostCost = wombat.encBoostCost;
		data.wombatEncBase = wombat.encBase;
		data.wombatBorn = wombat.animalsBorn;
		data.wombatDead = wombat.animalsDead;
		data.wombatBought = wombat.animalsBought;
		data.wombatSold = wombat.animalsSold;

		data.zebraCount = zebra.count;
		data.zebraBR = zebra.br;
		data.zebraDR = zebra.dr;
		data.zebraCost = zebra.cost;
		data.zebraBaseCost = zebra.baseCost;
		data.zebraMaxCount = zebra.maxCount;
		data.zebrabrBoostLevel = zebra.brBoostLevel;
		data.zebradrBoostLevel = zebra.drBoostLevel;
		data.zebraspBoostLevel = zebra.spBoostLevel;
		data.zebraencBoostLevel = zebra.encBoostLevel;
		data.zebrabrBoostCost = zebra.brBoostCost;
		data.zebradrBoostCost = zebra.drBoostCost;
		data.zebraspBoostCost = zebra.spBoostCost;
		data.zebraencBoostCost = zebra.encBoostCost;
		data.zebraEncBase = zebra.encBase;
		data.zebraBorn = zebra.animalsBorn;
		data.zebraDead = zebra.animalsDead;
		data.zebraBought = zebra.animalsBought;
		data.zebraSold = zebra.animalsSold;

		data.koalaCount = koala.count;
		data.koalaBR = koala.br;
		data.koalaDR = koala.dr;
		data.koalaCost = koala.cost;
		data.koalaBaseCost = koala.baseCost;
		data.koalaMaxCount = koala.maxCount;
		data.koalabrBoostLevel = koala.brBoostLevel;
		data.koaladrBoostLevel = koala.drBoostLevel;
		data.koalaspBoostLevel = koala.spBoostLevel;
		data.koalaencBoostLevel = koala.encBoostLevel;
		data.koalabrBoostCost = koala.brBoostCost;
		data.koaladrBoostCost = koala.drBoostCost;
		data.koalaspBoostCost = koala.spBoostCost;
		data.koalaencBoostCost = koala.encBoostCost;
		data.koalaEncBase = koala.encBase;
		data.koalaBorn = koala.animalsBorn;
		data.koalaDead = koala.animalsDead;
		data.koalaBought = koala.animalsBought;
		data.koalaSold = koala.animalsSold;

		data.kangarooCount = kangaroo.count;
		data.kangarooBR = kangaroo.br;
		data.kangarooDR = kangaroo.dr;
		data.kangarooCost = kangaroo.cost;
		data.kangarooBaseCost = kangaroo.baseCost;
		data.kangarooMaxCount = kangaroo.maxCount;
		data.kangaroobrBoostLevel = kangaroo.brBoostLevel;
		data.kangaroodrBoostLevel = kangaroo.drBoostLevel;
		data.kangaroospBoostLevel = kangaroo.spBoostLevel;
		data.kangarooencBoostLevel = kangaroo.encBoostLevel;
		data.kangaroobrBoostCost = kangaroo.brBoostCost;
		data.kangaroodrBoostCost = kangaroo.drBoostCost;
		data.kangaroospBoostCost = kangaroo.spBoostCost;
		data.kangarooencBoostCost = kangaroo.encBoostCost;
		data.kangarooEncBase = kangaroo.encBase;
		data.kangarooBorn = kangaroo.animalsBorn;
		data.kangarooDead = kangaroo.animalsDead;
		data.kangarooBought = kangaroo.animalsBought;
		data.kangarooSold = kangaroo.animalsSold;

		data.hippoCount = hippo.count;
		data.hippoBR = hippo.br;
		data.hippoDR = hippo.dr;
		data.hippoCost = hippo.cost;
		data.hippoBaseCost = hippo.baseCost;
		data.hippoMaxCount = hippo.maxCount;
		data.hippobrBoostLevel = hippo.brBoostLevel;
		data.hippodrBoostLevel = hippo.drBoostLevel;
		data.hippospBoostLevel = hippo.spBoostLevel;
		data.hippoencBoostLevel = hippo.encBoostLevel;
		data.hippobrBoostCost = hippo.brBoostCost;
		data.hippodrBoostCost = hippo.drBoostCost;
		data.hippospBoostCost = hippo.spBoostCost;
		data.hippoencBoostCost = hippo.encBoostCost;
		data.hippoEncBase = hippo.encBase;
		data.hippoBorn = hippo.animalsBorn;
		data.hippoDead = hippo.animalsDead;
		data.hippoBought = hippo.animalsBought;
		data.hippoSold = hippo.animalsSold;

		data.giraffeCount = giraffe.count;
		data.giraffeBR = giraffe.br;
		data.giraffeDR = giraffe.dr;
		data.giraffeCost = giraffe.cost;
		data.giraffeBaseCost = giraffe.baseCost;
		data.giraffeMaxCount = giraffe.maxCount;
		data.giraffebrBoostLevel = giraffe.brBoostLevel;
		data.giraffedrBoostLevel = giraffe.drBoostLevel;
		data.giraffespBoostLevel = giraffe.spBoostLevel;
		data.giraffeencBoostLevel = giraffe.encBoostLevel;
		data.giraffebrBoostCost = giraffe.brBoostCost;
		data.giraffedrBoostCost = giraffe.drBoostCost;
		data.giraffespBoostCost = giraffe.spBoostCost;
		data.giraffeencBoostCost = giraffe.encBoostCost;
		data.giraffeEncBase = giraffe.encBase;
		data.giraffeBorn = giraffe.animalsBorn;
		data.giraffeDead = giraffe.animalsDead;
		data.giraffeBought = giraffe.animalsBought;
		data.giraffeSold = giraffe.animalsSold;

		data.jaguarCount = jaguar.count;
		data.jaguarBR = jaguar.br;
		data.jaguarDR = jaguar.dr;
		data.jaguarCost = jaguar.cost;
		data.jaguarBaseCost = jaguar.baseCost;
		data.jaguarMaxCount = jaguar.maxCount;
		data.jaguarbrBoostLevel = jaguar.brBoostLevel;
		data.jaguardrBoostLevel = jaguar.drBoostLevel;
		data.jaguarspBoostLevel = jaguar.spBoostLevel;
		data.jaguarencBoostLevel = jaguar.encBoostLevel;
		data.jaguarbrBoostCost = jaguar.brBoostCost;
		data.jaguardrBoostCost = jaguar.drBoostCost;
		data.jaguarspBoostCost = jaguar.spBoostCost;
		data.jaguarencBoostCost = jaguar.encBoostCost;
		data.jaguarEncBase = jaguar.encBase;
		data.jaguarBorn = jaguar.animalsBorn;
		data.jaguarDead = jaguar.animalsDead;
		data.jaguarBought = jaguar.animalsBought;
		data.jaguarSold = jaguar.animalsSold;

		data.rhinoCount = rhino.count;
		data.rhinoBR = rhino.br;
		data.rhinoDR = rhino.dr;
		data.rhinoCost = rhino.cost;
		data.rhinoBaseCost = rhino.baseCost;
		data.rhinoMaxCount = rhino.maxCount;
		data.rhinobrBoostLevel = rhino.brBoostLevel;
		data.rhinodrBoostLevel = rhino.drBoostLevel;
		data.rhinospBoostLevel = rhino.spBoostLevel;
		data.rhinoencBoostLevel = rhino.encBoostLevel;
		data.rhinobrBoostCost = rhino.brBoostCost;
		data.rhinodrBoostCost = rhino.drBoostCost;
		data.rhinospBoostCost = rhino.spBoostCost;
		data.rhinoencBoostCost = rhino.encBoostCost;
		data.rhinoEncBase = rhino.encBase;
		data.rhinoBorn = rhino.animalsBorn;
		data.rhinoDead = rhino.animalsDead;
		data.rhinoBought = rhino.animalsBought;
		data.rhinoSold = rhino.animalsSold;

		data.tigerCount = tiger.count;
		data.tigerBR = tiger.br;
		data.tigerDR = tiger.dr;
		data.tigerCost = tiger.cost;
		data.tigerBaseCost = tiger.baseCost;
		data.tigerMaxCount = tiger.maxCount;
		data.tigerbrBoostLevel = tiger.brBoostLevel;
		data.tigerdrBoostLevel = tiger.drBoostLevel;
		data.tigerspBoostLevel = tiger.spBoostLevel;
		data.tigerencBoostLevel = tiger.encBoostLevel;
		data.tigerbrBoostCost = tiger.brBoostCost;
		data.tigerdrBoostCost = tiger.drBoostCost;
		data.tigerspBoostCost = tiger.spBoostCost;
		data.tigerencBoostCost = tiger.encBoostCost;
		data.tigerEncBase = tiger.encBase;
		data.tigerBorn = tiger.animalsBorn;
		data.tigerDead = tiger.animalsDead;
		data.tigerBought = tiger.animalsBought;
		data.tigerSold = tiger.animalsSold;

		data.whaleCount = whale.count;
		data.whaleBR = whale.br;
		data.whaleDR = whale.dr;
		data.whaleCost = whale.cost;
		data.whaleBaseCost = whale.baseCost;
		data.whaleMaxCount = whale.maxCount;
		data.whalebrBoostLevel = whale.brBoostLevel;
		data.whaledrBoostLevel = whale.drBoostLevel;
		data.whalespBoostLevel = whale.spBoostLevel;
		data.whaleencBoostLevel = whale.encBoostLevel;
		data.whalebrBoostCost = whale.brBoostCost;
		data.whaledrBoostCost = whale.drBoostCost;
		data.whalespBoostCost = whale.spBoostCost;
		data.whaleencBoostCost = whale.encBoostCost;
		data.whaleEncBase = whale.encBase;
		data.whaleBorn = whale.animalsBorn;
		data.whaleDead = whale.animalsDead;
		data.whaleBought = whale.animalsBought;
		data.whaleSold = whale.animalsSold;

		data.elephantCount = elephant.count;
		data.elephantBR = elephant.br;
		data.elephantDR = elephant.dr;
		data.elephantCost = elephant.cost;
		data.elephantBaseCost = elephant.baseCost;
		data.elephantMaxCount = elephant.maxCount;
		data.elephantbrBoostLevel = elephant.brBoostLevel;
		data.elephantdrBoostLevel = elephant.drBoostLevel;
		data.elephantspBoostLevel = elephant.spBoostLevel;
		data.elephantencBoostLevel = elephant.encBoostLevel;
		data.elephantbrBoostCost = elephant.brBoostCost;
		data.elephantdrBoostCost = elephant.drBoostCost;
		data.elephantspBoostCost = elephant.spBoostCost;
		data.elephantencBoostCost = elephant.encBoostCost;
		data.elephantEncBase = elephant.encBase;
		data.elephantBorn = elephant.animalsBorn;
		data.elephantDead = elephant.animalsDead;
		data.elephantBought = elephant.animalsBought;
		data.elephantSold = elephant.animalsSold;

		data.gorillaCount = gorilla.count;
		data.gorillaBR = gorilla.br;
		data.gorillaDR = gorilla.dr;
		data.gorillaCost = gorilla.cost;
		data.gorillaBaseCost = gorilla.baseCost;
		data.gorillaMaxCount = gorilla.maxCount;
		data.gorillabrBoostLevel = gorilla.brBoostLevel;
		data.gorilladrBoostLevel = gorilla.drBoostLevel;
		data.gorillaspBoostLevel = gorilla.spBoostLevel;
		data.gorillaencBoostLevel = gorilla.encBoostLevel;
		data.gorillabrBoostCost = gorilla.brBoostCost;
		data.gorilladrBoostCost = gorilla.drBoostCost;
		data.gorillaspBoostCost = gorilla.spBoostCost;
		data.gorillaencBoostCost = gorilla.encBoostCost;
		data.gorillaEncBase = gorilla.encBase;
		data.gorillaBorn = gorilla.animalsBorn;
		data.gorillaDead = gorilla.animalsDead;
		data.gorillaBought = gorilla.animalsBought;
		data.gorillaSold = gorilla.animalsSold;

		data.lionCount = lion.count;
		data.lionBR = lion.br;
		data.lionDR = lion.dr;
		data.lionCost = lion.cost;
		data.lionBaseCost = lion.baseCost;
		data.lionMaxCount = lion.maxCount;
		data.lionbrBoostLevel = lion.brBoostLevel;
		data.liondrBoostLevel = lion.drBoostLevel;
		data.lionspBoostLevel = lion.spBoostLevel;
		data.lionencBoostLevel = lion.encBoostLevel;
		data.lionbrBoostCost = lion.brBoostCost;
		data.liondrBoostCost = lion.drBoostCost;
		data.lionspBoostCost = lion.spBoostCost;
		data.lionencBoostCost = lion.encBoostCost;
		data.lionEncBase = lion.encBase;
		data.lionBorn = lion.animalsBorn;
		data.lionDead = lion.animalsDead;
		data.lionBought = lion.animalsBought;
		data.lionSold = lion.animalsSold;

		data.orcaCount = orca.count;
		data.orcaBR = orca.br;
		data.orcaDR = orca.dr;
		data.orcaCost = orca.cost;
		data.orcaBaseCost = orca.baseCost;
		data.orcaMaxCount = orca.maxCount;
		data.orcabrBoostLevel = orca.brBoostLevel;
		data.orcadrBoostLevel = orca.drBoostLevel;
		data.orcaspBoostLevel = orca.spBoostLevel;
		data.orcaencBoostLevel = orca.encBoostLevel;
		data.orcabrBoostCost = orca.brBoostCost;
		data.orcadrBoostCost = orca.drBoostCost;
		data.orcaspBoostCost = orca.spBoostCost;
		data.orcaencBoostCost = orca.encBoostCost;
		data.orcaEncBase = orca.encBase;
		data.orcaBorn = orca.animalsBorn;
		data.orcaDead = orca.animalsDead;
		data.orcaBought = orca.animalsBought;
		data.orcaSold = orca.animalsSold;

		data.pandaCount = panda.count;
		data.pandaBR = panda.br;
		data.pandaDR = panda.dr;
		data.pandaCost = panda.cost;
		data.pandaBaseCost = panda.baseCost;
		data.pandaMaxCount = panda.maxCount;
		data.pandabrBoostLevel = panda.brBoostLevel;
		data.pandadrBoostLevel = panda.drBoostLevel;
		data.pandaspBoostLevel = panda.spBoostLevel;
		data.pandaencBoostLevel = panda.encBoostLevel;
		data.pandabrBoostCost = panda.brBoostCost;
		data.pandadrBoostCost = panda.drBoostCost;
		data.pandaspBoostCost = panda.spBoostCost;
		data.pandaencBoostCost = panda.encBoostCost;
		data.pandaEncBase = panda.encBase;
		data.pandaBorn = panda.animalsBorn;
		data.pandaDead = panda.animalsDead;
		data.pandaBought = panda.animalsBought;
		data.pandaSold = panda.animalsSold;

		// After panda come five numbered blocks, animal35 to animal39. They use the same
		// nineteen-value layout under those numbered names.
		data.animal35Count = animal35.count;
		data.animal35BR = animal35.br;
		data.animal35DR = animal35.dr;
		data.animal35Cost = animal35.cost;
		data.animal35BaseCost = animal35.baseCost;
		data.animal35MaxCount = animal35.maxCount;
		data.animal35brBoostLevel = animal35.brBoostLevel;
		data.animal35drBoostLevel = animal35.drBoostLevel;
		data.animal35spBoostLevel = animal35.spBoostLevel;
		data.animal35encBoostLevel = animal35.encBoostLevel;
		data.animal35brBoostCost = animal35.brBoostCost;
		data.animal35drBoostCost = animal35.drBoostCost;
		data.animal35spBoostCost = animal35.spBoostCost;
		data.animal35encBoostCost = animal35.encBoostCost;
		data.animal35EncBase = animal35.encBase;
		data.animal35Born = animal35.animalsBorn;
		data.animal35Dead = animal35.animalsDead;
		data.animal35Bought = animal35.animalsBought;
		data.animal35Sold = animal35.animalsSold;

		data.animal36Count = animal36.count;
		data.animal36BR = animal36.br;
		data.animal36DR = animal36.dr;
		data.animal36Cost = animal36.cost;
		data.animal36BaseCost = animal36.baseCost;
		data.animal36MaxCount = animal36.maxCount;
		data.animal36brBoostLevel = animal36.brBoostLevel;
		data.animal36drBoostLevel = animal36.drBoostLevel;
		data.animal36spBoostLevel = animal36.spBoostLevel;
		data.animal36encBoostLevel = animal36.encBoostLevel;
		data.animal36brBoostCost = animal36.brBoostCost;
		data.animal36drBoostCost = animal36.drBoostCost;
		data.animal36spBoostCost = animal36.spBoostCost;
		data.animal36encBoostCost = animal36.encBoostCost;
		data.animal36EncBase = animal36.encBase;
		data.animal36Born = animal36.animalsBorn;
		data.animal36Dead = animal36.animalsDead;
		data.animal36Bought = animal36.animalsBought;
		data.animal36Sold = animal36.animalsSold;

		data.animal37Count = animal37.count;
		data.animal37BR = animal37.br;
		data.animal37DR = animal37.dr;
		data.animal37Cost = animal37.cost;
		data.animal37BaseCost = animal37.baseCost;
		data.animal37MaxCount = animal37.maxCount;
		data.animal37brBoostLevel = animal37.brBoostLevel;
		data.animal37drBoostLevel = animal37.drBoostLevel;
		data.animal37spBoostLevel = animal37.spBoostLevel;
		data.animal37encBoostLevel = animal37.encBoostLevel;
		data.animal37brBoostCost = animal37.brBoostCost;
		data.animal37drBoostCost = animal37.drBoostCost;
		data.animal37spBoostCost = animal37.spBoostCost;
		data.animal37encBoostCost = animal37.encBoostCost;
		data.animal37EncBase = animal37.encBase;
		data.animal37Born = animal37.animalsBorn;
		data.animal37Dead = animal37.animalsDead;
		data.animal37Bought = animal37.animalsBought;
		data.animal37Sold = animal37.animalsSold;

		data.animal38Count = animal38.count;
		data.animal38BR = animal38.br;
		data.animal38DR = animal38.dr;
		data.animal38Cost = animal38.cost;
		data.animal38BaseCost = animal38.baseCost;
		data.animal38MaxCount = animal38.maxCount;
		data.animal38brBoostLevel = animal38.brBoostLevel;
		data.animal38drBoostLevel = animal38.drBoostLevel;
		data.animal38spBoostLevel = animal38.spBoostLevel;
		data.animal38encBoostLevel = animal38.encBoostLevel;
		data.animal38brBoostCost = animal38.brBoostCost;
		data.animal38drBoostCost = animal38.drBoostCost;
		data.animal38spBoostCost = animal38.spBoostCost;
		data.animal38encBoostCost = animal38.encBoostCost;
		data.animal38EncBase = animal38.encBase;
		data.animal38Born = animal38.animalsBorn;
		data.animal38Dead = animal38.animalsDead;
		data.animal38Bought = animal38.animalsBought;
		data.animal38Sold = animal38.animalsSold;

		// animal39 is the fortieth and last block. Its two boost groups close the per-animal data.
		data.animal39Count = animal39.count;
		data.animal39BR = animal39.br;
		data.animal39DR = animal39.dr;
		data.animal39Cost = animal39.cost;
		data.animal39BaseCost = animal39.baseCost;
		data.animal39MaxCount = animal39.maxCount;
		data.animal39brBoostLevel = animal39.brBoostLevel;
		data.animal39drBoostLevel = animal39.drBoostLevel;
		data.animal39spBoostLevel = animal39.spBoostLevel;
		data.animal39encBoostLevel = animal39.encBoostLevel;
		data.animal39brBoostCost = animal39.brBoostCost;
		data.animal39drBoostCost = animal39.drBoostCost;
		data.animal39spBoostCost = animal39.spBoostCost;
		data.animal39encBoostCost = animal39.encBoostCost;
		data.animal39EncBase = animal39.encBase;
		data.animal39Born = animal39.animalsBorn;
		data.animal39Dead = animal39.animalsDead;
		data.animal39Bought = animal39.animalsBought;
		data.animal39Sold = animal39.animalsSold;
 
		// Three timed boosts each save an end time and an active flag from the Boosts type. A
		// boost that is active when the game is saved can be resumed until its end time.
		data.matingBoostEventEndTime = Boosts.matingBoostEventEndTime;	
		data.matingBoostActive = Boosts.matingBoostActive;
		data.visitorBoostEventEndTime = Boosts.visitorBoostEventEndTime;	
		data.visitorBoostActive = Boosts.visitorBoostActive;
		data.animalBoostEventEndTime = Boosts.animalBoostEventEndTime;	
		data.animalBoostActive = Boosts.animalBoostActive;
		// animalBoostAnimal records which animal the animal boost applies to. It is saved even
		// when animalBoostActive is false.
		data.animalBoostAnimal = Boosts.animalBoostAnimal;
		// boosts is an instance, unlike Boosts above. The counters split into totals and ThisZoo
		// counts. The mating boost has only a total here, with no ThisZoo count and no cost.
		data.matingBoostTotalCount = boosts.matingBoostTotalCount;
		data.visitorBoostTotalCount = boosts.visitorBoostTotalCount;
		data.birthRateBoostTotalCount = boosts.birthRateBoostTotalCount;
		data.animalDonationBoostTotalCount = boosts.animalDonationBoostTotalCount;
		data.visitorBoostCountThisZoo = boosts.visitorBoostCountThisZoo;
		data.birthRateBoostCountThisZoo = boosts.birthRateBoostCountThisZoo;
		data.animalDonationBoostCountThisZoo = boosts.animalDonationBoostCountThisZoo;
		// Three boost costs are saved as they stand, so any cost that changes with use is restored
		// at the value it had reached.
		data.visitorBoostCost = boosts.visitorBoostCost;
		data.birthRateBoostCost = boosts.birthRateBoostCost;
		data.animalDonationBoostCost = boosts.animalDonationBoostCost;

		// tradePostOpen and cancelledTradeCount are saved on every call. The trade post's slot
		// data below is not.
		data.tradePostOpen = Trader.tradePostOpen;
		data.cancelledTradeCount = trader.cancelledTradeCount;
		// The trade slots nest. Slot 1 needs the post open, slot 2 also needs trade2Unlocked, and
		// slot 3 also needs trade3Unlocked. For example, with the post open, slot 2 unlocked and
		// slot 3 locked, slot 1 and slot 2 are written and the nine slot-3 fields keep their fresh
		// PlayerData values.
		if (Trader.tradePostOpen) {
			data.tradeActive1 = trader.tradeActive1;
			data.tradeTimerActive1 = trader.tradeTimerActive1;
			// The source is trader.randomAnimal1 and the saved name is randomTradeAnimal1.
			data.randomTradeAnimal1 = trader.randomAnimal1;
			data.tradeStartTime1 = trader.tradeStartTime1;
			data.randomDif1 = trader.randomDif1;	
			data.tradeCount1 = trader.tradeCount1;
			data.cashReward1 = trader.cashReward1;
			// The reward read from scienceReward1 is stored in a field named gemReward1. The same
			// pairing holds for slots 2 and 3.
			data.gemReward1 = trader.scienceReward1;
			// trader.tradeCount is the trader's own counter, saved here only while the post is
			// open. Stats.tradeCount is saved separately later as tradeCountStat.
			data.tradeCount = trader.tradeCount;
			// data.trade2Unlocked is assigned only inside the branch that tests it, so it is
			// written only when true. When slot 2 is locked, the field keeps its fresh PlayerData
			// value.
			if (trader.trade2Unlocked) {
				data.tradeActive2 = trader.tradeActive2;
				data.tradeTimerActive2 = trader.tradeTimerActive2;
				data.randomTradeAnimal2 = trader.randomAnimal2;
				data.tradeStartTime2 = trader.tradeStartTime2;
				data.randomDif2 = trader.randomDif2;
				data.tradeCount2 = trader.tradeCount2;
				data.trade2Unlocked = trader.trade2Unlocked;
				data.cashReward2 = trader.cashReward2;
				data.gemReward2 = trader.scienceReward2;
				// data.trade3Unlocked works the same way one level deeper. It is written only when
				// both trade2Unlocked and trade3Unlocked are true.
				if (trader.trade3Unlocked) {
					data.tradeActive3 = trader.tradeActive3;
					data.tradeTimerActive3 = trader.tradeTimerActive3;
					data.randomTradeAnimal3 = trader.randomAnimal3;
					data.tradeStartTime3 = trader.tradeStartTime3;
					data.randomDif3 = trader.randomDif3;
					data.tradeCount3 = trader.tradeCount3;
					data.trade3Unlocked = trader.trade3Unlocked;
					data.cashReward3 = trader.cashReward3;
					data.gemReward3 = trader.scienceReward3;
				}
			}
		}

		// The mute flags are only ever set to true here. For example, with sound effects muted and
		// music playing, soundEffectMute becomes true and musicMute keeps the value a new
		// PlayerData gives it. audioUnit, its audioSource and its musicSource must be assigned,
		// since all three are read on every save.
		if (audioUnit.audioSource.mute) {
			data.soundEffectMute = true;
		}
		if (audioUnit.musicSource.mute) {
			data.musicMute = true;
		}

		// zooStart comes from the stats instance. The statistics after it mostly come from the
		// Stats type, and the two are separate members.
		data.zooStart = stats.zooStart;
		data.freeGiftCount = Events.freeGiftCount;
		data.freeGiftTotalValue = Events.freeGiftTotalValue;
		data.freeGiftTotalValueGem = Events.freeGiftTotalValueGem;
		// Stats.tradeCount is saved as tradeCountStat, so it does not clash with the trader's
		// tradeCount saved above.
		data.tradeCountStat = Stats.tradeCount;
		data.tradeCash = Stats.tradeCash;
		data.tradeGems = Stats.tradeGems;
		data.improvementMoneySpent = Stats.improvementMoneySpent;
		data.upgradeMoneySpent = Stats.upgradeMoneySpent;
		data.boostCount = Stats.boostCount;
		// Several sources are saved under other names. upgradesPurchased becomes
		// animalUpgradeCount, improvementsPurchased becomes improvementCount and
		// upgradesPermPurchased becomes permImprovementsPurchased. Renaming either side means
		// editing the pairing here.
		data.animalUpgradeCount = Stats.upgradesPurchased;	
		data.improvementCount = Stats.improvementsPurchased;
		data.animalsBought = Stats.animalsBought;
		data.animalsSold = Stats.animalsSold;
		data.permImprovementsPurchased = Stats.upgradesPermPurchased;
		data.gemsPurchased = Stats.gemsPurchased;
		data.adsCompleted = Stats.adsCompleted;
		// Four purchase counters, gemPurchaseCount1 to gemPurchaseCount4, are kept separately and
		// saved one to one.
		data.gemPurchaseCount1 = Stats.gemPurchaseCount1;
		data.gemPurchaseCount2 = Stats.gemPurchaseCount2;
		data.gemPurchaseCount3 = Stats.gemPurchaseCount3;
		data.gemPurchaseCount4 = Stats.gemPurchaseCount4;
		// The accumulated counters come from the stats instance, while animalsBought and
		// animalsSold above come from the Stats type. Both sets are saved, and neither is derived
		// from the other here.
		data.accumulatedAnimalsSold = stats.accumulatedAnimalsSold;
		data.accumulatedAnimalsBought = stats.accumulatedAnimalsBought;
		data.accumulatedAnimalsBorn = stats.accumulatedAnimalsBorn;
		data.accumulatedAnimalsDead = stats.accumulatedAnimalsDead;
		// zoosSold and currentZooStartDate are saved together with the other Stats values.
		data.zoosSold = Stats.zoosSold;
		data.currentZooStartDate = Stats.currentZooStartDate;

		// The achievement flags are copied one to one from Achievements. achievementCount and
		// rewardsClaimed are saved first. Then come three thresholds for each animal, 100, 1000
		// and 10000, forty animals in all, or one hundred and twenty flags. After those come the
		// zoo-value flags, eleven tiered groups of seven and four single achievements.
		data.achievementCount = Achievements.achievementCount;
		data.rewardsClaimed = Achievements.rewardsClaimed;
		data.achievementDungBeetleCount100 = Achievements.achievementDungBeetleCount100;
		data.achievementDungBeetleCount1000 = Achievements.achievementDungBeetleCount1000;
		data.achievementDungBeetleCount10000 = Achievements.achievementDungBeetleCount10000;
		data.achievementSpiderCount100 = Achievements.achievementSpiderCount100;
		data.achievementSpiderCount1000 = Achievements.achievementSpiderCount1000;
		data.achievementSpiderCount10000 = Achievements.achievementSpiderCount10000;
		data.achievementFrogCount100 = Achievements.achievementFrogCount100;
		data.achievementFrogCount1000 = Achievements.achievementFrogCount1000;
		data.achievementFrogCount10000 = Achievements.achievementFrogCount10000;
		data.achievementMeerkatCount100 = Achievements.achievementMeerkatCount100;
		data.achievementMeerkatCount1000 = Achievements.achievementMeerkatCount1000;
		data.achievementMeerkatCount10000 = Achievements.achievementMeerkatCount10000;
		data.achievementSnakeCount100 = Achievements.achievementSnakeCount100;
		data.achievementSnakeCount1000 = Achievements.achievementSnakeCount1000;
		data.achievementSnakeCount10000 = Achievements.achievementSnakeCount10000;
		data.achievementBeaverCount100 = Achievements.achievementBeaverCount100;
		data.achievementBeaverCount1000 = Achievements.achievementBeaverCount1000;
		data.achievementBeaverCount10000 = Achievements.achievementBeaverCount10000;
		data.achievementFlamingoCount100 = Achievements.achievementFlamingoCount100;
		data.achievementFlamingoCount1000 = Achievements.achievementFlamingoCount1000;
		data.achievementFlamingoCount10000 = Achievements.achievementFlamingoCount10000;
		data.achievementTurtleCount100 = Achievements.achievementTurtleCount100;
		data.achievementTurtleCount1000 = Achievements.achievementTurtleCount1000;
		data.achievementTurtleCount10000 = Achievements.achievementTurtleCount10000;
		data.achievementMonkeyCount100 = Achievements.achievementMonkeyCount100;
		data.achievementMonkeyCount1000 = Achievements.achievementMonkeyCount1000;
		data.achievementMonkeyCount10000 = Achievements.achievementMonkeyCount10000;
		// Fox and Penguin stand in the animal sequence where the animal blocks above have badger
		// and otter. No achievement fields named after badger or otter are saved.
		data.achievementFoxCount100 = Achievements.achievementFoxCount100;
		data.achievementFoxCount1000 = Achievements.achievementFoxCount1000;
		data.achievementFoxCount10000 = Achievements.achievementFoxCount10000;
		data.achievementPenguinCount100 = Achievements.achievementPenguinCount100;
		data.achievementPenguinCount1000 = Achievements.achievementPenguinCount1000;
		data.achievementPenguinCount10000 = Achievements.achievementPenguinCount10000;
		data.achievementToucanCount100 = Achievements.achievementToucanCount100;
		data.achievementToucanCount1000 = Achievements.achievementToucanCount1000;
		data.achievementToucanCount10000 = Achievements.achievementToucanCount10000;
		data.achievementCrocodileCount100 = Achievements.achievementCrocodileCount100;
		data.achievementCrocodileCount1000 = Achievements.achievementCrocodileCount1000;
		data.achievementCrocodileCount10000 = Achievements.achievementCrocodileCount10000;
		data.achievementKiwiCount100 = Achievements.achievementKiwiCount100;
		data.achievementKiwiCount1000 = Achievements.achievementKiwiCount1000;
		data.achievementKiwiCount10000 = Achievements.achievementKiwiCount10000;
		data.achievementMountainGoatCount100 = Achievements.achievementMountainGoatCount100;
		data.achievementMountainGoatCount1000 = Achievements.achievementMountainGoatCount1000;
		data.achievementMountainGoatCount10000 = Achievements.achievementMountainGoatCount10000;
		data.achievementEchidnaCount100 = Achievements.achievementEchidnaCount100;
		data.achievementEchidnaCount1000 = Achievements.achievementEchidnaCount1000;
		data.achievementEchidnaCount10000 = Achievements.achievementEchidnaCount10000;
		data.achievementDolphinCount100 = Achievements.achievementDolphinCount100;
		data.achievementDolphinCount1000 = Achievements.achievementDolphinCount1000;
		data.achievementDolphinCount10000 = Achievements.achievementDolphinCount10000;
		data.achievementBearCount100 = Achievements.achievementBearCount100;
		data.achievementBearCount1000 = Achievements.achievementBearCount1000;
		data.achievementBearCount10000 = Achievements.achievementBearCount10000;
		data.achievementPlatypusCount100 = Achievements.achievementPlatypusCount100;
		data.achievementPlatypusCount1000 = Achievements.achievementPlatypusCount1000;
		data.achievementPlatypusCount10000 = Achievements.achievementPlatypusCount10000;
		data.achievementSharkCount100 = Achievements.achievementSharkCount100;
		data.achievementSharkCount1000 = Achievements.achievementSharkCount1000;
		data.achievementSharkCount10000 = Achievements.achievementSharkCount10000;
		data.achievementWombatCount100 = Achievements.achievementWombatCount100;
		data.achievementWombatCount1000 = Achievements.achievementWombatCount1000;
		data.achievementWombatCount10000 = Achievements.achievementWombatCount10000;
		data.achievementZebraCount100 = Achievements.achievementZebraCount100;
		data.achievementZebraCount1000 = Achievements.achievementZebraCount1000;
		data.achievementZebraCount10000 = Achievements.achievementZebraCount10000;
		data.achievementKoalaCount100 = Achievements.achievementKoalaCount100;
		data.achievementKoalaCount1000 = Achievements.achievementKoalaCount1000;
		data.achievementKoalaCount10000 = Achievements.achievementKoalaCount10000;
		data.achievementKangarooCount100 = Achievements.achievementKangarooCount100;
		data.achievementKangarooCount1000 = Achievements.achievementKangarooCount1000;
		data.achievementKangarooCount10000 = Achievements.achievementKangarooCount10000;
		data.achievementHippoCount100 = Achievements.achievementHippoCount100;
		data.achievementHippoCount1000 = Achievements.achievementHippoCount1000;
		data.achievementHippoCount10000 = Achievements.achievementHippoCount10000;
		data.achievementGiraffeCount100 = Achievements.achievementGiraffeCount100;
		data.achievementGiraffeCount1000 = Achievements.achievementGiraffeCount1000;
		data.achievementGiraffeCount10000 = Achievements.achievementGiraffeCount10000;
		data.achievementJaguarCount100 = Achievements.achievementJaguarCount100;
		data.achievementJaguarCount1000 = Achievements.achievementJaguarCount1000;
		data.achievementJaguarCount10000 = Achievements.achievementJaguarCount10000;
		data.achievementRhinoCount100 = Achievements.achievementRhinoCount100;
		data.achievementRhinoCount1000 = Achievements.achievementRhinoCount1000;
		data.achievementRhinoCount10000 = Achievements.achievementRhinoCount10000;
		data.achievementTigerCount100 = Achievements.achievementTigerCount100;
		data.achievementTigerCount1000 = Achievements.achievementTigerCount1000;
		data.achievementTigerCount10000 = Achievements.achievementTigerCount10000;
		data.achievementWhaleCount100 = Achievements.achievementWhaleCount100;
		data.achievementWhaleCount1000 = Achievements.achievementWhaleCount1000;
		data.achievementWhaleCount10000 = Achievements.achievementWhaleCount10000;
		data.achievementElephantCount100 = Achievements.achievementElephantCount100;
		data.achievementElephantCount1000 = Achievements.achievementElephantCount1000;
		data.achievementElephantCount10000 = Achievements.achievementElephantCount10000;
		data.achievementGorillaCount100 = Achievements.achievementGorillaCount100;
		data.achievementGorillaCount1000 = Achievements.achievementGorillaCount1000;
		data.achievementGorillaCount10000 = Achievements.achievementGorillaCount10000;
		data.achievementLionCount100 = Achievements.achievementLionCount100;
		data.achievementLionCount1000 = Achievements.achievementLionCount1000;
		data.achievementLionCount10000 = Achievements.achievementLionCount10000;
		data.achievementOrcaCount100 = Achievements.achievementOrcaCount100;
		data.achievementOrcaCount1000 = Achievements.achievementOrcaCount1000;
		data.achievementOrcaCount10000 = Achievements.achievementOrcaCount10000;
		data.achievementPandaCount100 = Achievements.achievementPandaCount100;
		data.achievementPandaCount1000 = Achievements.achievementPandaCount1000;
		data.achievementPandaCount10000 = Achievements.achievementPandaCount10000;
		// The numbered animals keep their numbers in the achievement names, capitalised as
		// Animal35 to Animal39.
		data.achievementAnimal35Count100 = Achievements.achievementAnimal35Count100;
		data.achievementAnimal35Count1000 = Achievements.achievementAnimal35Count1000;
		data.achievementAnimal35Count10000 = Achievements.achievementAnimal35Count10000;
		data.achievementAnimal36Count100 = Achievements.achievementAnimal36Count100;
		data.achievementAnimal36Count1000 = Achievements.achievementAnimal36Count1000;
		data.achievementAnimal36Count10000 = Achievements.achievementAnimal36Count10000;
		data.achievementAnimal37Count100 = Achievements.achievementAnimal37Count100;
		data.achievementAnimal37Count1000 = Achievements.achievementAnimal37Count1000;
		data.achievementAnimal37Count10000 = Achievements.achievementAnimal37Count10000;
		data.achievementAnimal38Count100 = Achievements.achievementAnimal38Count100;
		data.achievementAnimal38Count1000 = Achievements.achievementAnimal38Count1000;
		data.achievementAnimal38Count10000 = Achievements.achievementAnimal38Count10000;
		data.achievementAnimal39Count100 = Achievements.achievementAnimal39Count100;
		data.achievementAnimal39Count1000 = Achievements.achievementAnimal39Count1000;
		data.achievementAnimal39Count10000 = Achievements.achievementAnimal39Count10000;
		// Seven zoo-value flags use the suffixes Mil, Bil, Tri, q, Q, s and S. The lower-case and
		// upper-case suffixes are distinct fields and must not be merged.
		data.achievementZooValueMil = Achievements.achievementZooValueMil;
		data.achievementZooValueBil = Achievements.achievementZooValueBil;
		data.achievementZooValueTri = Achievements.achievementZooValueTri;
		data.achievementZooValueq = Achievements.achievementZooValueq;
		data.achievementZooValueQ = Achievements.achievementZooValueQ;
		data.achievementZooValues = Achievements.achievementZooValues;
		data.achievementZooValueS = Achievements.achievementZooValueS;
		// Eleven achievement groups, from TradeCount to PermImprovementCount, each have tiers 1 to
		// 7. That makes seventy-seven flags saved in tier order.
		data.achievementTradeCount1 = Achievements.achievementTradeCount1;
		data.achievementTradeCount2 = Achievements.achievementTradeCount2;
		data.achievementTradeCount3 = Achievements.achievementTradeCount3;
		data.achievementTradeCount4 = Achievements.achievementTradeCount4;
		data.achievementTradeCount5 = Achievements.achievementTradeCount5;
		data.achievementTradeCount6 = Achievements.achievementTradeCount6;
		data.achievementTradeCount7 = Achievements.achievementTradeCount7;
		data.achievementSpeciesOwned1 = Achievements.achievementSpeciesOwned1;
		data.achievementSpeciesOwned2 = Achievements.achievementSpeciesOwned2;
		data.achievementSpeciesOwned3 = Achievements.achievementSpeciesOwned3;
		data.achievementSpeciesOwned4 = Achievements.achievementSpeciesOwned4;
		data.achievementSpeciesOwned5 = Achievements.achievementSpeciesOwned5;
		data.achievementSpeciesOwned6 = Achievements.achievementSpeciesOwned6;
		data.achievementSpeciesOwned7 = Achievements.achievementSpeciesOwned7;
		data.achievementAnimalUpgradeCount1 = Achievements.achievementAnimalUpgradeCount1;
		data.achievementAnimalUpgradeCount2 = Achievements.achievementAnimalUpgradeCount2;
		data.achievementAnimalUpgradeCount3 = Achievements.achievementAnimalUpgradeCount3;
		data.achievementAnimalUpgradeCount4 = Achievements.achievementAnimalUpgradeCount4;
		data.achievementAnimalUpgradeCount5 = Achievements.achievementAnimalUpgradeCount5;
		data.achievementAnimalUpgradeCount6 = Achievements.achievementAnimalUpgradeCount6;
		data.achievementAnimalUpgradeCount7 = Achievements.achievementAnimalUpgradeCount7;
		data.achievementImprovementCount1 = Achievements.achievementImprovementCount1;
		data.achievementImprovementCount2 = Achievements.achievementImprovementCount2;
		data.achievementImprovementCount3 = Achievements.achievementImprovementCount3;
		data.achievementImprovementCount4 = Achievements.achievementImprovementCount4;
		data.achievementImprovementCount5 = Achievements.achievementImprovementCount5;
		data.achievementImprovementCount6 = Achievements.achievementImprovementCount6;
		data.achievementImprovementCount7 = Achievements.achievementImprovementCount7;
		data.achievementBoostCount1 = Achievements.achievementBoostCount1;
		data.achievementBoostCount2 = Achievements.achievementBoostCount2;
		data.achievementBoostCount3 = Achievements.achievementBoostCount3;
		data.achievementBoostCount4 = Achievements.achievementBoostCount4;
		data.achievementBoostCount5 = Achievements.achievementBoostCount5;
		data.achievementBoostCount6 = Achievements.achievementBoostCount6;
		data.achievementBoostCount7 = Achievements.achievementBoostCount7;
		data.achievementTime1 = Achievements.achievementTime1;
		data.achievementTime2 = Achievements.achievementTime2;
		data.achievementTime3 = Achievements.achievementTime3;
		data.achievementTime4 = Achievements.achievementTime4;
		data.achievementTime5 = Achievements.achievementTime5;
		data.achievementTime6 = Achievements.achievementTime6;
		data.achievementTime7 = Achievements.achievementTime7;
		data.achievementAnimalsBorn1 = Achievements.achievementAnimalsBorn1;
		data.achievementAnimalsBorn2 = Achievements.achievementAnimalsBorn2;
		data.achievementAnimalsBorn3 = Achievements.achievementAnimalsBorn3;
		data.achievementAnimalsBorn4 = Achievements.achievementAnimalsBorn4;
		data.achievementAnimalsBorn5 = Achievements.achievementAnimalsBorn5;
		data.achievementAnimalsBorn6 = Achievements.achievementAnimalsBorn6;
		data.achievementAnimalsBorn7 = Achievements.achievementAnimalsBorn7;
		data.achievementAnimalsSold1 = Achievements.achievementAnimalsSold1;
		data.achievementAnimalsSold2 = Achievements.achievementAnimalsSold2;
		data.achievementAnimalsSold3 = Achievements.achievementAnimalsSold3;
		data.achievementAnimalsSold4 = Achievements.achievementAnimalsSold4;
		data.achievementAnimalsSold5 = Achievements.achievementAnimalsSold5;
		data.achievementAnimalsSold6 = Achievements.achievementAnimalsSold6;
		data.achievementAnimalsSold7 = Achievements.achievementAnimalsSold7;
		data.achievementZoosSold1 = Achievements.achievementZoosSold1;
		data.achievementZoosSold2 = Achievements.achievementZoosSold2;
		data.achievementZoosSold3 = Achievements.achievementZoosSold3;
		data.achievementZoosSold4 = Achievements.achievementZoosSold4;
		data.achievementZoosSold5 = Achievements.achievementZoosSold5;
		data.achievementZoosSold6 = Achievements.achievementZoosSold6;
		data.achievementZoosSold7 = Achievements.achievementZoosSold7;
		data.achievementVisitorIncome1 = Achievements.achievementVisitorIncome1;
		data.achievementVisitorIncome2 = Achievements.achievementVisitorIncome2;
		data.achievementVisitorIncome3 = Achievements.achievementVisitorIncome3;
		data.achievementVisitorIncome4 = Achievements.achievementVisitorIncome4;
		data.achievementVisitorIncome5 = Achievements.achievementVisitorIncome5;
		data.achievementVisitorIncome6 = Achievements.achievementVisitorIncome6;
		data.achievementVisitorIncome7 = Achievements.achievementVisitorIncome7;
		data.achievementPermImprovementCount1 = Achievements.achievementPermImprovementCount1;
		data.achievementPermImprovementCount2 = Achievements.achievementPermImprovementCount2;
		data.achievementPermImprovementCount3 = Achievements.achievementPermImprovementCount3;
		data.achievementPermImprovementCount4 = Achievements.achievementPermImprovementCount4;
		data.achievementPermImprovementCount5 = Achievements.achievementPermImprovementCount5;
		data.achievementPermImprovementCount6 = Achievements.achievementPermImprovementCount6;
		data.achievementPermImprovementCount7 = Achievements.achievementPermImprovementCount7;
		// The source is achievementRoboMonkeyApocalypse, while the saved name drops Robo and
		// becomes achievementMonkeyApocalypse.
		data.achievementMonkeyApocalypse = Achievements.achievementRoboMonkeyApocalypse;
		data.achievementConquerWorld = Achievements.achievementConquerWorld;
		// Four single achievements close the list. They have no tiers.
		data.achievementDungBeetleParadise = Achievements.achievementDungBeetleParadise;
		data.achievementNoVisitors = Achievements.achievementNoVisitors;

		// The late-game values mix sources. cthulhuActive, gemTimeStart, cthulhuGemsAvailable,
		// timeUntilNextGem, beatGame and gemProductionRate come from the stats instance. weight,
		// level and sacrificeToggleOn come from the Stats type, and
		// cthulhuPostMonkeyApocalypseStarted comes from help.
		data.cthulhuActive = stats.cthulhuActive;
		data.weight = Stats.weight;
		data.level = Stats.level;
		data.sacrificeToggleOn = Stats.sacrificeToggleOn;
		data.gemTimeStart = stats.gemTimeStart;
		data.cthulhuGemsAvailable = stats.cthulhuGemsAvailable;
		// gemTimeStart and timeUntilNextGem are saved together, so a gem timer in progress is
		// written with both its start and its remaining value.
		data.timeUntilNextGem = stats.timeUntilNextGem;
		data.cthulhuPostMonkeyApocalypseStarted = help.cthulhuPostMonkeyApocalypseStarted;
		data.beatGame = stats.beatGame;
		data.gemProductionRate = stats.gemProductionRate;

		// Set before the file is opened, and after yesSaveFile was copied into data near the top
		// of Save. If File.Create or Serialize throws, the field is already true while the file
		// may be old, truncated or missing.
		yesSaveFile = true;
		// animalsUnlockedOnce is copied as a single value, separate from the animalUnlockedOnce
		// array that is split into forty fields just below.
		data.animalsUnlockedOnce = stats.animalsUnlockedOnce;
		// Indexes 0 to 39 are read directly, so animalUnlockedOnce must hold at least 40 entries.
		// A shorter array throws IndexOutOfRangeException here, before the file is opened, so the
		// previous save stays as it was.
		data.animalUnlockedOnce0 = stats.animalUnlockedOnce[0];
		data.animalUnlockedOnce1 = stats.animalUnlockedOnce[1];
		data.animalUnlockedOnce2 = stats.animalUnlockedOnce[2];
		data.animalUnlockedOnce3 = stats.animalUnlockedOnce[3];
		data.animalUnlockedOnce4 = stats.animalUnlockedOnce[4];
		data.animalUnlockedOnce5 = stats.animalUnlockedOnce[5];
		data.animalUnlockedOnce6 = stats.animalUnlockedOnce[6];
		data.animalUnlockedOnce7 = stats.animalUnlockedOnce[7];
		data.animalUnlockedOnce8 = stats.animalUnlockedOnce[8];
		data.animalUnlockedOnce9 = stats.animalUnlockedOnce[9];
		data.animalUnlockedOnce10 = stats.animalUnlockedOnce[10];
		data.animalUnlockedOnce11 = stats.animalUnlockedOnce[11];
		data.animalUnlockedOnce12 = stats.animalUnlockedOnce[12];
		data.animalUnlockedOnce13 = stats.animalUnlockedOnce[13];
		data.animalUnlockedOnce14 = stats.animalUnlockedOnce[14];
		data.animalUnlockedOnce15 = stats.animalUnlockedOnce[15];
		data.animalUnlockedOnce16 = stats.animalUnlockedOnce[16];
		data.animalUnlockedOnce17 = stats.animalUnlockedOnce[17];
		data.animalUnlockedOnce18 = stats.animalUnlockedOnce[18];
		data.animalUnlockedOnce19 = stats.animalUnlockedOnce[19];
		data.animalUnlockedOnce20 = stats.animalUnlockedOnce[20];
		data.animalUnlockedOnce21 = stats.animalUnlockedOnce[21];
		data.animalUnlockedOnce22 = stats.animalUnlockedOnce[22];
		data.animalUnlockedOnce23 = stats.animalUnlockedOnce[23];
		data.animalUnlockedOnce24 = stats.animalUnlockedOnce[24];
		data.animalUnlockedOnce25 = stats.animalUnlockedOnce[25];
		data.animalUnlockedOnce26 = stats.animalUnlockedOnce[26];
		data.animalUnlockedOnce27 = stats.animalUnlockedOnce[27];
		data.animalUnlockedOnce28 = stats.animalUnlockedOnce[28];
		data.animalUnlockedOnce29 = stats.animalUnlockedOnce[29];
		data.animalUnlockedOnce30 = stats.animalUnlockedOnce[30];
		data.animalUnlockedOnce31 = stats.animalUnlockedOnce[31];
		data.animalUnlockedOnce32 = stats.animalUnlockedOnce[32];
		data.animalUnlockedOnce33 = stats.animalUnlockedOnce[33];
		data.animalUnlockedOnce34 = stats.animalUnlockedOnce[34];
		data.animalUnlockedOnce35 = stats.animalUnlockedOnce[35];
		data.animalUnlockedOnce36 = stats.animalUnlockedOnce[36];
		data.animalUnlockedOnce37 = stats.animalUnlockedOnce[37];
		data.animalUnlockedOnce38 = stats.animalUnlockedOnce[38];
		// Index 39 is the last one read. Entries beyond it are not saved.
		data.animalUnlockedOnce39 = stats.animalUnlockedOnce[39];

		// googlePlayNoAutoSignIn is read without a qualifier and is the last value copied before
		// the file is written.
		data.googlePlayNoAutoSignIn = googlePlayNoAutoSignIn;

		// File.Create truncates any existing file at saveLocation, so it is opened only once the
		// whole state has been copied: a step above that throws leaves the previous save as it was.
		FileStream file = File.Create (saveLocation);
		// Only the write is guarded. Every copy above runs outside the try, and no catch follows,
		// so an exception from Serialize still leaves Save once the finally block has run.
		try {
			// Writes the whole PlayerData in one call. If it throws partway, the file at
			// saveLocation has already been truncated by File.Create and holds only part of the
			// data.
			bf.Serialize (file, data);
		} finally {
			// Closed even when Serialize throws, so the file is not left locked.
			file.Close();
		}
		// Reached only when Serialize returned normally and the file was closed. If the write
		// throws, the exception skips this call.
		SaveFileLocationPicker();
	}
}
