/*
 * Holds the player's game state as public fields in a serializable class nested inside the
 * SaveLoad MonoBehaviour, so outside code names it SaveLoad.PlayerData. The regions group the
 * fields into core currency, game flags, forty per-species blocks, improvements, permanent and
 * timed boosts, trades, options, events, stats, achievements and end-game data. The class has no
 * methods, constructors or properties, so it checks nothing and keeps no relation between fields;
 * whatever code holds an instance reads and writes each field directly. A new instance starts from
 * C# defaults: false, zero, null strings, DateTime.MinValue and TimeSpan.Zero.
 */
using System;
using UnityEngine;

public partial class SaveLoad : MonoBehaviour
{
    [System.Serializable]
    public partial class PlayerData     // any variables that need to be saved to the save file
    {
        #region initial savefile data

        /// <summary>
        /// Both flags start false on a new instance, so a freshly built PlayerData cannot be told
        /// apart from a loaded one where these flags were stored as false; only a writer that sets
        /// them to true makes them distinguishable.
        /// </summary>
        public bool yesSaveFile,
                    welcomeScreenDone;

        #endregion

        #region core data

        /// <summary>
        /// cash is a 32-bit float, which holds whole numbers exactly only up to 16,777,216. Above
        /// that, adding 1 leaves the value unchanged, and at 100,000,000 neighbouring floats are 8
        /// apart, so small incomes added to a large balance round away.
        /// </summary>
        public float cash;
        /// <summary>
        /// Both are signed ints capped at 2,147,483,647. In C#'s default unchecked arithmetic,
        /// adding 1 to that maximum wraps to -2,147,483,648 instead of failing.
        /// </summary>
        public int science, speciesOwned;

        #endregion

        #region game data
        /// <summary>
        /// One declaration creates 72 independent bools: three general flags, help1Shown to
        /// help7Shown, and comment1Shown to comment62Shown. Because they are separate fields and
        /// not an array, code cannot reach them by index and must name each one, and adding a
        /// further help or comment flag means adding a field here.
        /// </summary>
        public bool zooIsOpen,
                    buyMultiplierUsed,
                    disableComments,
                    help1Shown,
                    help2Shown,
                    help3Shown,
                    help4Shown,
                    help5Shown,
                    help6Shown,
                    help7Shown,
                    comment1Shown,
                    comment2Shown,
                    comment3Shown,
                    comment4Shown,
                    comment5Shown,
                    comment6Shown,
                    comment7Shown,
                    comment8Shown,
                    comment9Shown,
                    comment10Shown,
                    comment11Shown,
                    comment12Shown,
                    comment13Shown,
                    comment14Shown,
                    comment15Shown,
                    comment16Shown,
                    comment17Shown,
                    comment18Shown,
                    comment19Shown,
                    comment20Shown,
                    comment21Shown,
                    comment22Shown,
                    comment23Shown,
                    comment24Shown,
                    comment25Shown,
                    comment26Shown,
                    comment27Shown,
                    comment28Shown,
                    comment29Shown,
                    comment30Shown,
                    comment31Shown,
                    comment32Shown,
                    comment33Shown,
                    comment34Shown,
                    comment35Shown,
                    comment36Shown,
                    comment37Shown,
                    comment38Shown,
                    comment39Shown,
                    comment40Shown,
                    comment41Shown,
                    comment42Shown,
                    comment43Shown,
                    comment44Shown,
                    comment45Shown,
                    comment46Shown,
                    comment47Shown,
                    comment48Shown,
                    comment49Shown,
                    comment50Shown,
                    comment51Shown,
                    comment52Shown,
                    comment53Shown,
                    comment54Shown,
                    comment55Shown,
                    comment56Shown,
                    comment57Shown,
                    comment58Shown,
                    comment59Shown,
                    comment60Shown,
                    comment61Shown,
                    comment62Shown;

        /// <summary>
        /// A string field starts as null, so calling a method on it before a value is assigned
        /// throws NullReferenceException; comparing it with == works on null.
        /// </summary>
        public string costumeChoice;
        public bool llamaPicked;
        /// <summary>
        /// commercialChoice1 follows the same null-until-assigned rule; it is the only commercial
        /// choice field in this class despite its numeric suffix.
        /// </summary>
        public string commercialChoice1;
        /// <summary>
        /// Until assigned it is DateTime.MinValue, which is earlier than every other DateTime, so
        /// on a fresh instance any current time already compares as later than it.
        /// </summary>
        public DateTime nextCommentTime;
        /// <summary>
        /// Like the other choice strings, drinkChoice is null on a new instance; it has no link to
        /// drinksCount in the improvement region.
        /// </summary>
        public string drinkChoice;

        /// <summary>
        /// Seven separate tutorial flags; nothing here makes them exclusive, so combinations such
        /// as tutorialSkipped and tutorialCompleted both true can be stored.
        /// </summary>
        public bool tutorialEnable,
                    tutorialDecisionClicked,
                    tutorial1Complete,
                    tutorial2Complete,
                    tutorial3Complete,
                    tutorialSkipped,
                    tutorialCompleted;

        /// <summary>
        /// Two unrelated option flags declared together; both start false.
        /// </summary>
        public bool userRated,
                    batterySaver;

        /// <summary>
        /// Six floats that all start at 0, not 1, so any product taken straight from a new instance
        /// with visitorsMultiplyBonus or visitorIncomeMultiplier gives 0. For example, 250 × 0 = 0.
        /// </summary>
        public float visitorIncome,
                    visitorsBoost,
                    visitorsBonus,
                    visitorIncomeBonus,
                    visitorsMultiplyBonus,
                    visitorIncomeMultiplier;

        #endregion

        #region species data

        #region dungBeetle

        /// <summary>
        /// First of forty species blocks. Each block has nineteen fields in five declarations: an
        /// int count, four floats, five ints, four floats and five ints, all prefixed by the
        /// species name. With a serializer that matches fields by name, renaming any of them stops
        /// older saved values from reaching the renamed field.
        /// </summary>
        public int dungBeetleCount;
        /// <summary>
        /// Cost and BaseCost are two stored floats, so changing one never updates the other; any
        /// reset of the current cost to the base cost is an assignment made outside this class.
        /// </summary>
        public float dungBeetleBR,
                     dungBeetleDR,
                     dungBeetleCost,
                     dungBeetleBaseCost;
        /// <summary>
        /// MaxCount sits beside the four boost levels. The class does not cap dungBeetleCount at
        /// dungBeetleMaxCount, so any pair of values can be stored.
        /// </summary>
        public int    dungBeetleMaxCount,
                      dungBeetlebrBoostLevel,
                      dungBeetledrBoostLevel,
                      dungBeetlespBoostLevel,
                      dungBeetleencBoostLevel;
        /// <summary>
        /// Each boost cost pairs with the boost level of the same stem (br, dr, sp or enc) by name
        /// only; raising a level does not change its cost.
        /// </summary>
        public float  dungBeetlebrBoostCost,
                      dungBeetledrBoostCost,
                      dungBeetlespBoostCost,
                      dungBeetleencBoostCost;
        /// <summary>
        /// The four tallies are separate from dungBeetleCount. For example, Born 10, Dead 3, Bought
        /// 5 and Sold 2 do not force the count to 10, because the count is its own stored field.
        /// </summary>
        public int    dungBeetleEncBase,
                      dungBeetleBorn,
                      dungBeetleDead,
                      dungBeetleBought,
                      dungBeetleSold;

        #endregion

        #region spider

        /// <summary>
        /// Repeats the dungBeetle layout field for field with the spider prefix. The blocks are
        /// independent declarations, so a field added to one species is not added to the others,
        /// and each block has to be extended by hand to keep all forty in step.
        /// </summary>
        public int spiderCount;
        public float spiderBR,
                     spiderDR,
                     spiderCost,
                     spiderBaseCost;
        public int    spiderMaxCount,
                      spiderbrBoostLevel,
                      spiderdrBoostLevel,
                      spiderspBoostLevel,
                      spiderencBoostLevel;
        public float  spiderbrBoostCost,
                      spiderdrBoostCost,
                      spiderspBoostCost,
                      spiderencBoostCost;
        public int    spiderEncBase,
                      spiderBorn,
                      spiderDead,
                      spiderBought,
                      spiderSold;

        #endregion

        #region frog

        /// <summary>
        /// frogCost and frogBaseCost are floats. At 20,000,000 neighbouring float values are 2
        /// apart, so a cost computed as 20,000,001 is stored as 20,000,000.
        /// </summary>
        public int frogCount;
        public float frogBR,
                     frogDR,
                     frogCost,
                     frogBaseCost;
        public int    frogMaxCount,
                      frogbrBoostLevel,
                      frogdrBoostLevel,
                      frogspBoostLevel,
                      frogencBoostLevel;
        public float  frogbrBoostCost,
                      frogdrBoostCost,
                      frogspBoostCost,
                      frogencBoostCost;
        public int    frogEncBase,
                      frogBorn,
                      frogDead,
                      frogBought,
                      frogSold;

        #endregion

        #region meerkat

        /// <summary>
        /// Many blocks below declare the four rate and cost floats on one line. A comma list on one
        /// line declares the same four float fields as the multi-line form used for dungBeetle,
        /// spider and frog.
        /// </summary>
        public int meerkatCount ;
        public float meerkatBR, meerkatDR, meerkatCost, meerkatBaseCost;
        public int    meerkatMaxCount, 
                      meerkatbrBoostLevel,
                      meerkatdrBoostLevel,
                      meerkatspBoostLevel,
                      meerkatencBoostLevel;
        public float  meerkatbrBoostCost,
                      meerkatdrBoostCost,
                      meerkatspBoostCost,
                      meerkatencBoostCost;
        public int    meerkatEncBase,
                      meerkatBorn,
                      meerkatDead,
                      meerkatBought,
                      meerkatSold;

        #endregion

        #region snake

        /// <summary>
        /// Boost fields join the species prefix directly to a lowercase br, dr, sp or enc, so
        /// snakebrBoostLevel and snakebrBoostCost share the searchable stem snakebr.
        /// </summary>
        public int snakeCount ;
        public float snakeBR, snakeDR, snakeCost, snakeBaseCost;
        public int    snakeMaxCount,
                      snakebrBoostLevel,
                      snakedrBoostLevel,
                      snakespBoostLevel,
                      snakeencBoostLevel;
        public float  snakebrBoostCost,
                      snakedrBoostCost,
                      snakespBoostCost,
                      snakeencBoostCost;
        public int    snakeEncBase,
                      snakeBorn,
                      snakeDead,
                      snakeBought,
                      snakeSold;

        #endregion

        #region beaver

        /// <summary>
        /// On a new instance every beaver field reads 0, so any price derived from beaverBaseCost
        /// by multiplication is 0 until a value is assigned.
        /// </summary>
        public int beaverCount ;
        public float beaverBR, beaverDR, beaverCost, beaverBaseCost;
        public int    beaverMaxCount,
                      beaverbrBoostLevel,
                      beaverdrBoostLevel,
                      beaverspBoostLevel,
                      beaverencBoostLevel;
        public float  beaverbrBoostCost,
                      beaverdrBoostCost,
                      beaverspBoostCost,
                      beaverencBoostCost;
        public int    beaverEncBase,
                      beaverBorn,
                      beaverDead,
                      beaverBought,
                      beaverSold;

        #endregion

        #region flamingo

        /// <summary>
        /// The Born, Dead, Bought and Sold tallies and flamingoCount are ints. Each is capped at
        /// 2,147,483,647 and wraps negative on unchecked overflow.
        /// </summary>
        public int flamingoCount ;
        public float flamingoBR, flamingoDR, flamingoCost, flamingoBaseCost;
        public int    flamingoMaxCount,
                      flamingobrBoostLevel,
                      flamingodrBoostLevel,
                      flamingospBoostLevel,
                      flamingoencBoostLevel;
        public float  flamingobrBoostCost,
                      flamingodrBoostCost,
                      flamingospBoostCost,
                      flamingoencBoostCost;
        public int    flamingoEncBase,
                      flamingoBorn,
                      flamingoDead,
                      flamingoBought,
                      flamingoSold;

        #endregion

        #region turtle

        /// <summary>
        /// turtleBR and turtleDR are kept exactly as written; the class applies no range check, so
        /// negative or very large values stay stored.
        /// </summary>
        public int turtleCount ;
        public float turtleBR, turtleDR, turtleCost, turtleBaseCost;
        public int    turtleMaxCount,
                      turtlebrBoostLevel,
                      turtledrBoostLevel,
                      turtlespBoostLevel,
                      turtleencBoostLevel;
        public float  turtlebrBoostCost,
                      turtledrBoostCost,
                      turtlespBoostCost,
                      turtleencBoostCost;
        public int    turtleEncBase,
                      turtleBorn,
                      turtleDead,
                      turtleBought,
                      turtleSold;

        #endregion

        #region monkey

        /// <summary>
        /// monkeyMaxCount and monkeyCount are separate ints, so a count of 120 against a maximum of
        /// 100 is stored unchanged.
        /// </summary>
        public int monkeyCount ;
        public float monkeyBR, monkeyDR, monkeyCost, monkeyBaseCost;
        public int    monkeyMaxCount,
                      monkeybrBoostLevel,
                      monkeydrBoostLevel,
                      monkeyspBoostLevel,
                      monkeyencBoostLevel;
        public float  monkeybrBoostCost,
                      monkeydrBoostCost,
                      monkeyspBoostCost,
                      monkeyencBoostCost;
        public int    monkeyEncBase,
                      monkeyBorn,
                      monkeyDead,
                      monkeyBought,
                      monkeySold;

        #endregion

        #region badger

        /// <summary>
        /// badgerEncBase is an int, while the four boost costs just above it are floats. Assigning
        /// one of those costs to it needs an explicit cast, which drops the fraction, so 7.9
        /// becomes 7.
        /// </summary>
        public int badgerCount ;
        public float badgerBR, badgerDR, badgerCost, badgerBaseCost;
        public int    badgerMaxCount,
                      badgerbrBoostLevel,
                      badgerdrBoostLevel,
                      badgerspBoostLevel,
                      badgerencBoostLevel;
        public float  badgerbrBoostCost,
                      badgerdrBoostCost,
                      badgerspBoostCost,
                      badgerencBoostCost;
        public int    badgerEncBase,
                      badgerBorn,
                      badgerDead,
                      badgerBought,
                      badgerSold;

        #endregion

        #region otter

        /// <summary>
        /// The otter fields have no logic behind them, so writing otterCount does not touch
        /// otterBorn, otterBought or any stat or achievement field elsewhere in the class.
        /// </summary>
        public int otterCount ;
        public float otterBR, otterDR, otterCost, otterBaseCost;
        public int    otterMaxCount,
                      otterbrBoostLevel,
                      otterdrBoostLevel,
                      otterspBoostLevel,
                      otterencBoostLevel;
        public float  otterbrBoostCost,
                      otterdrBoostCost,
                      otterspBoostCost,
                      otterencBoostCost;
        public int    otterEncBase,
                      otterBorn,
                      otterDead,
                      otterBought,
                      otterSold;

        #endregion

        #region toucan

        /// <summary>
        /// toucanBought and toucanSold are per-species tallies. The stats region's animalsBought
        /// and animalsSold and the accumulated totals near the end are not summed from them, so
        /// each has to be updated on its own.
        /// </summary>
        public int toucanCount ;
        public float toucanBR, toucanDR, toucanCost, toucanBaseCost;
        public int    toucanMaxCount,
                      toucanbrBoostLevel,
                      toucandrBoostLevel,
                      toucanspBoostLevel,
                      toucanencBoostLevel;
        public float  toucanbrBoostCost,
                      toucandrBoostCost,
                      toucanspBoostCost,
                      toucanencBoostCost;
        public int    toucanEncBase,
                      toucanBorn,
                      toucanDead,
                      toucanBought,
                      toucanSold;

        #endregion

        #region crocodile

        /// <summary>
        /// crocodileCost and crocodileBaseCost are stored side by side; nothing here derives either
        /// from the other.
        /// </summary>
        public int crocodileCount ;
        public float crocodileBR, crocodileDR, crocodileCost, crocodileBaseCost;
        public int    crocodileMaxCount,
                      crocodilebrBoostLevel,
                      crocodiledrBoostLevel,
                      crocodilespBoostLevel,
                      crocodileencBoostLevel;
        public float  crocodilebrBoostCost,
                      crocodiledrBoostCost,
                      crocodilespBoostCost,
                      crocodileencBoostCost;
        public int    crocodileEncBase,
                      crocodileBorn,
                      crocodileDead,
                      crocodileBought,
                      crocodileSold;

        #endregion

        #region kiwi

        /// <summary>
        /// Same shared layout: one int count, four floats, five ints, four floats and five ints.
        /// </summary>
        public int kiwiCount ;
        public float kiwiBR, kiwiDR, kiwiCost, kiwiBaseCost;
        public int    kiwiMaxCount,
                      kiwibrBoostLevel,
                      kiwidrBoostLevel,
                      kiwispBoostLevel,
                      kiwiencBoostLevel;
        public float  kiwibrBoostCost,
                      kiwidrBoostCost,
                      kiwispBoostCost,
                      kiwiencBoostCost;
        public int    kiwiEncBase,
                      kiwiBorn,
                      kiwiDead,
                      kiwiBought,
                      kiwiSold;

        #endregion

        #region mountainGoat

        /// <summary>
        /// A two-word species keeps its camel case in the prefix and then adds the lowercase boost
        /// stem, giving names such as mountainGoatbrBoostLevel with no capital letter after the
        /// species name.
        /// </summary>
        public int mountainGoatCount;
        public float mountainGoatBR,
                     mountainGoatDR,
                     mountainGoatCost,
                     mountainGoatBaseCost;
        public int    mountainGoatMaxCount,
                      mountainGoatbrBoostLevel,
                      mountainGoatdrBoostLevel,
                      mountainGoatspBoostLevel,
                      mountainGoatencBoostLevel;
        public float  mountainGoatbrBoostCost,
                      mountainGoatdrBoostCost,
                      mountainGoatspBoostCost,
                      mountainGoatencBoostCost;
        public int    mountainGoatEncBase,
                      mountainGoatBorn,
                      mountainGoatDead,
                      mountainGoatBought,
                      mountainGoatSold;

        #endregion

        #region echidna

        /// <summary>
        /// echidnaDead is counted apart from echidnaCount. Born 12 and Dead 4 do not make the count
        /// 8, because the count is stored on its own.
        /// </summary>
        public int echidnaCount ;
        public float echidnaBR, echidnaDR, echidnaCost, echidnaBaseCost;
        public int    echidnaMaxCount,
                      echidnabrBoostLevel,
                      echidnadrBoostLevel,
                      echidnaspBoostLevel,
                      echidnaencBoostLevel;
        public float  echidnabrBoostCost,
                      echidnadrBoostCost,
                      echidnaspBoostCost,
                      echidnaencBoostCost;
        public int    echidnaEncBase,
                      echidnaBorn,
                      echidnaDead,
                      echidnaBought,
                      echidnaSold;

        #endregion

        #region dolphin

        /// <summary>
        /// A boost level of 3 with a cost of 0, as on a partly filled instance, is a valid state as
        /// far as this class is concerned; nothing links the two.
        /// </summary>
        public int dolphinCount ;
        public float dolphinBR, dolphinDR, dolphinCost, dolphinBaseCost;
        public int    dolphinMaxCount,
                      dolphinbrBoostLevel,
                      dolphindrBoostLevel,
                      dolphinspBoostLevel,
                      dolphinencBoostLevel;
        public float  dolphinbrBoostCost,
                      dolphindrBoostCost,
                      dolphinspBoostCost,
                      dolphinencBoostCost;
        public int    dolphinEncBase,
                      dolphinBorn,
                      dolphinDead,
                      dolphinBought,
                      dolphinSold;

        #endregion

        #region bear

        /// <summary>
        /// The short prefix runs into the boost stem, giving beardrBoostLevel and beardrBoostCost.
        /// C# names are case sensitive, so search for beardr, not bearDr.
        /// </summary>
        public int bearCount ;
        public float bearBR, bearDR, bearCost, bearBaseCost;
        public int    bearMaxCount,
                      bearbrBoostLevel,
                      beardrBoostLevel,
                      bearspBoostLevel,
                      bearencBoostLevel;
        public float  bearbrBoostCost,
                      beardrBoostCost,
                      bearspBoostCost,
                      bearencBoostCost;
        public int    bearEncBase,
                      bearBorn,
                      bearDead,
                      bearBought,
                      bearSold;

        #endregion

        #region platypus

        /// <summary>
        /// platypusspBoostLevel and platypusspBoostCost have a doubled s, because the prefix ends
        /// in s and the sp stem begins with it; the names have to be typed exactly.
        /// </summary>
        public int platypusCount ;
        public float platypusBR, platypusDR, platypusCost, platypusBaseCost;
        public int    platypusMaxCount,
                      platypusbrBoostLevel,
                      platypusdrBoostLevel,
                      platypusspBoostLevel,
                      platypusencBoostLevel;
        public float  platypusbrBoostCost,
                      platypusdrBoostCost,
                      platypusspBoostCost,
                      platypusencBoostCost;
        public int    platypusEncBase,
                      platypusBorn,
                      platypusDead,
                      platypusBought,
                      platypusSold;

        #endregion

        #region shark

        /// <summary>
        /// sharkCount is a signed int, so it can hold negative numbers; the class does not reject a
        /// count that drops below zero.
        /// </summary>
        public int sharkCount ;
        public float sharkBR, sharkDR, sharkCost, sharkBaseCost;
        public int    sharkMaxCount,
                      sharkbrBoostLevel,
                      sharkdrBoostLevel,
                      sharkspBoostLevel,
                      sharkencBoostLevel;
        public float  sharkbrBoostCost,
                      sharkdrBoostCost,
                      sharkspBoostCost,
                      sharkencBoostCost;
        public int    sharkEncBase,
                      sharkBorn,
                      sharkDead,
                      sharkBought,
                      sharkSold;

        #endregion

        #region wombat

        /// <summary>
        /// The wombat block keeps the shared nineteen-field layout; its floats and ints all start
        /// at zero.
        /// </summary>
        public int wombatCount ;
        public float wombatBR, wombatDR, wombatCost, wombatBaseCost;
        public int    wombatMaxCount,
                      wombatbrBoostLevel,
                      wombatdrBoostLevel,
                      wombatspBoostLevel,
                      wombatencBoostLevel;
        public float  wombatbrBoostCost,
                      wombatdrBoostCost,
                      wombatspBoostCost,
                      wombatencBoostCost;
        public int    wombatEncBase,
                      wombatBorn,
                      wombatDead,
                      wombatBought,
                      wombatSold;

        #endregion

        #region zebra

        /// <summary>
        /// zebraEncBase is an int like every EncBase field, unlike the float boost costs declared
        /// just before it.
        /// </summary>
        public int zebraCount ;
        public float zebraBR, zebraDR, zebraCost, zebraBaseCost;
        public int    zebraMaxCount,
                      zebrabrBoostLevel,
                      zebradrBoostLevel,
                      zebraspBoostLevel,
                      zebraencBoostLevel;
        public float  zebrabrBoostCost,
                      zebradrBoostCost,
                      zebraspBoostCost,
                      zebraencBoostCost;
        public int    zebraEncBase,
                      zebraBorn,
                      zebraDead,
                      zebraBought,
                      zebraSold;

        #endregion

        #region koala

        /// <summary>
        /// The koala block matches the shared layout with the koala prefix.
        /// </summary>
        public int koalaCount ;
        public float koalaBR, koalaDR, koalaCost, koalaBaseCost;
        public int    koalaMaxCount,
                      koalabrBoostLevel,
                      koaladrBoostLevel,
                      koalaspBoostLevel,
                      koalaencBoostLevel;
        public float  koalabrBoostCost,
                      koaladrBoostCost,
                      koalaspBoostCost,
                      koalaencBoostCost;
        public int    koalaEncBase,
                      koalaBorn,
                      koalaDead,
                      koalaBought,
                      koalaSold;

        #endregion

        #region kangaroo

        /// <summary>
        /// From kangaroo on, several blocks go back to one field per line for the rate and cost
        /// floats; the fields declared are the same four floats either way.
        /// </summary>
        public int kangarooCount;
        public float kangarooBR,
                     kangarooDR,
                     kangarooCost,
                     kangarooBaseCost;
        public int    kangarooMaxCount,
                      kangaroobrBoostLevel,
                      kangaroodrBoostLevel,
                      kangaroospBoostLevel,
                      kangarooencBoostLevel;
        public float  kangaroobrBoostCost,
                      kangaroodrBoostCost,
                      kangaroospBoostCost,
                      kangarooencBoostCost;
        public int    kangarooEncBase,
                      kangarooBorn,
                      kangarooDead,
                      kangarooBought,
                      kangarooSold;

        #endregion

        #region hippo

        /// <summary>
        /// The hippo block uses the one-per-line form; its field types match every other species.
        /// </summary>
        public int hippoCount;
        public float hippoBR,
                     hippoDR,
                     hippoCost,
                     hippoBaseCost;
        public int    hippoMaxCount,
                      hippobrBoostLevel,
                      hippodrBoostLevel,
                      hippospBoostLevel,
                      hippoencBoostLevel;
        public float  hippobrBoostCost,
                      hippodrBoostCost,
                      hippospBoostCost,
                      hippoencBoostCost;
        public int    hippoEncBase,
                      hippoBorn,
                      hippoDead,
                      hippoBought,
                      hippoSold;

        #endregion

        #region giraffe

        /// <summary>
        /// giraffe fields follow the same nineteen-field pattern, with giraffespBoostLevel and
        /// giraffeencBoostLevel in the joined naming form.
        /// </summary>
        public int giraffeCount;
        public float giraffeBR,
                     giraffeDR,
                     giraffeCost,
                     giraffeBaseCost;
        public int    giraffeMaxCount,
                      giraffebrBoostLevel,
                      giraffedrBoostLevel,
                      giraffespBoostLevel,
                      giraffeencBoostLevel;
        public float  giraffebrBoostCost,
                      giraffedrBoostCost,
                      giraffespBoostCost,
                      giraffeencBoostCost;
        public int    giraffeEncBase,
                      giraffeBorn,
                      giraffeDead,
                      giraffeBought,
                      giraffeSold;

        #endregion

        #region jaguar

        /// <summary>
        /// jaguarCost is a float, whose largest finite value is about 3.4 × 10^38. Arithmetic
        /// beyond that gives positive infinity, which is then stored in the field like any other
        /// value.
        /// </summary>
        public int jaguarCount ;
        public float jaguarBR, jaguarDR, jaguarCost, jaguarBaseCost;
        public int    jaguarMaxCount,
                      jaguarbrBoostLevel,
                      jaguardrBoostLevel,
                      jaguarspBoostLevel,
                      jaguarencBoostLevel;
        public float  jaguarbrBoostCost,
                      jaguardrBoostCost,
                      jaguarspBoostCost,
                      jaguarencBoostCost;
        public int    jaguarEncBase,
                      jaguarBorn,
                      jaguarDead,
                      jaguarBought,
                      jaguarSold;

        #endregion

        #region rhino

        /// <summary>
        /// The rhino block repeats the single-line float declaration used by most blocks since
        /// meerkat.
        /// </summary>
        public int rhinoCount ;
        public float rhinoBR, rhinoDR, rhinoCost, rhinoBaseCost;
        public int    rhinoMaxCount,
                      rhinobrBoostLevel,
                      rhinodrBoostLevel,
                      rhinospBoostLevel,
                      rhinoencBoostLevel;
        public float  rhinobrBoostCost,
                      rhinodrBoostCost,
                      rhinospBoostCost,
                      rhinoencBoostCost;
        public int    rhinoEncBase,
                      rhinoBorn,
                      rhinoDead,
                      rhinoBought,
                      rhinoSold;

        #endregion

        #region tiger

        /// <summary>
        /// Like every rate field, tigerBR and tigerDR are floats, so 0.1 is stored as the nearest
        /// binary fraction, about 0.100000001. An equality test against the double literal 0.1 is
        /// therefore false.
        /// </summary>
        public int tigerCount ;
        public float tigerBR, tigerDR, tigerCost, tigerBaseCost;
        public int    tigerMaxCount,
                      tigerbrBoostLevel,
                      tigerdrBoostLevel,
                      tigerspBoostLevel,
                      tigerencBoostLevel;
        public float  tigerbrBoostCost,
                      tigerdrBoostCost,
                      tigerspBoostCost,
                      tigerencBoostCost;
        public int    tigerEncBase,
                      tigerBorn,
                      tigerDead,
                      tigerBought,
                      tigerSold;

        #endregion

        #region whale

        /// <summary>
        /// The whale fields match the shared layout; whalebrBoostCost pairs with whalebrBoostLevel
        /// by name only.
        /// </summary>
        public int whaleCount ;
        public float whaleBR, whaleDR, whaleCost, whaleBaseCost;
        public int    whaleMaxCount,
                      whalebrBoostLevel,
                      whaledrBoostLevel,
                      whalespBoostLevel,
                      whaleencBoostLevel;
        public float  whalebrBoostCost,
                      whaledrBoostCost,
                      whalespBoostCost,
                      whaleencBoostCost;
        public int    whaleEncBase,
                      whaleBorn,
                      whaleDead,
                      whaleBought,
                      whaleSold;

        #endregion

        #region elephant

        /// <summary>
        /// elephantMaxCount defaults to 0, so a comparison of count against maximum on an untouched
        /// instance sees 0 against 0.
        /// </summary>
        public int elephantCount ;
        public float elephantBR, elephantDR, elephantCost, elephantBaseCost;
        public int    elephantMaxCount,
                      elephantbrBoostLevel,
                      elephantdrBoostLevel,
                      elephantspBoostLevel,
                      elephantencBoostLevel;
        public float  elephantbrBoostCost,
                      elephantdrBoostCost,
                      elephantspBoostCost,
                      elephantencBoostCost;
        public int    elephantEncBase,
                      elephantBorn,
                      elephantDead,
                      elephantBought,
                      elephantSold;

        #endregion

        #region gorilla

        /// <summary>
        /// The gorilla block repeats the layout with the gorilla prefix.
        /// </summary>
        public int gorillaCount ;
        public float gorillaBR, gorillaDR, gorillaCost, gorillaBaseCost;
        public int    gorillaMaxCount,
                      gorillabrBoostLevel,
                      gorilladrBoostLevel,
                      gorillaspBoostLevel,
                      gorillaencBoostLevel;
        public float  gorillabrBoostCost,
                      gorilladrBoostCost,
                      gorillaspBoostCost,
                      gorillaencBoostCost;
        public int    gorillaEncBase,
                      gorillaBorn,
                      gorillaDead,
                      gorillaBought,
                      gorillaSold;

        #endregion

        #region lion

        /// <summary>
        /// The lion prefix joins the dr stem as liondrBoostLevel and liondrBoostCost; the br, sp
        /// and enc names follow the same joined form.
        /// </summary>
        public int lionCount ;
        public float lionBR, lionDR, lionCost, lionBaseCost;
        public int    lionMaxCount,
                      lionbrBoostLevel,
                      liondrBoostLevel,
                      lionspBoostLevel,
                      lionencBoostLevel;
        public float  lionbrBoostCost,
                      liondrBoostCost,
                      lionspBoostCost,
                      lionencBoostCost;
        public int    lionEncBase,
                      lionBorn,
                      lionDead,
                      lionBought,
                      lionSold;

        #endregion

        #region orca

        /// <summary>
        /// orca goes back to one float per line; field names and types are unchanged from the
        /// shared pattern.
        /// </summary>
        public int orcaCount;
        public float orcaBR,
                     orcaDR,
                     orcaCost,
                     orcaBaseCost;
        public int    orcaMaxCount,
                      orcabrBoostLevel,
                      orcadrBoostLevel,
                      orcaspBoostLevel,
                      orcaencBoostLevel;
        public float  orcabrBoostCost,
                      orcadrBoostCost,
                      orcaspBoostCost,
                      orcaencBoostCost;
        public int    orcaEncBase,
                      orcaBorn,
                      orcaDead,
                      orcaBought,
                      orcaSold;

        #endregion

        #region panda

        /// <summary>
        /// panda is the last block with a named prefix. The blocks after it carry the numbered
        /// names animal35 to animal39 with the same field layout.
        /// </summary>
        public int pandaCount;
        public float pandaBR,
                     pandaDR,
                     pandaCost,
                     pandaBaseCost;
        public int    pandaMaxCount,
                      pandabrBoostLevel,
                      pandadrBoostLevel,
                      pandaspBoostLevel,
                      pandaencBoostLevel;
        public float  pandabrBoostCost,
                      pandadrBoostCost,
                      pandaspBoostCost,
                      pandaencBoostCost;
        public int    pandaEncBase,
                      pandaBorn,
                      pandaDead,
                      pandaBought,
                      pandaSold;

        #endregion

        #region animal35

        /// <summary>
        /// The number in animal35 is part of the name, not the block's position: counting
        /// dungBeetle as the first, this is the thirty-sixth species block.
        /// </summary>
        public int animal35Count;
        public float animal35BR,
                     animal35DR,
                     animal35Cost,
                     animal35BaseCost;
        public int    animal35MaxCount,
                      animal35brBoostLevel,
                      animal35drBoostLevel,
                      animal35spBoostLevel,
                      animal35encBoostLevel;
        public float  animal35brBoostCost,
                      animal35drBoostCost,
                      animal35spBoostCost,
                      animal35encBoostCost;
        public int    animal35EncBase,
                      animal35Born,
                      animal35Dead,
                      animal35Bought,
                      animal35Sold;

        #endregion

        #region animal36

        /// <summary>
        /// The animal36 block repeats the layout under its numbered prefix.
        /// </summary>
        public int animal36Count;
        public float animal36BR,
                     animal36DR,
                     animal36Cost,
                     animal36BaseCost;
        public int    animal36MaxCount,
                      animal36brBoostLevel,
                      animal36drBoostLevel,
                      animal36spBoostLevel,
                      animal36encBoostLevel;
        public float  animal36brBoostCost,
                      animal36drBoostCost,
                      animal36spBoostCost,
                      animal36encBoostCost;
        public int    animal36EncBase,
                      animal36Born,
                      animal36Dead,
                      animal36Bought,
                      animal36Sold;

        #endregion

        #region animal37

        /// <summary>
        /// The animal37 block repeats the layout under its numbered prefix.
        /// </summary>
        public int animal37Count;
        public float animal37BR,
                     animal37DR,
                     animal37Cost,
                     animal37BaseCost;
        public int    animal37MaxCount,
                      animal37brBoostLevel,
                      animal37drBoostLevel,
                      animal37spBoostLevel,
                      animal37encBoostLevel;
        public float  animal37brBoostCost,
                      animal37drBoostCost,
                      animal37spBoostCost,
                      animal37encBoostCost;
        public int    animal37EncBase,
                      animal37Born,
                      animal37Dead,
                      animal37Bought,
                      animal37Sold;

        #endregion

        #region animal38

        /// <summary>
        /// The animal38 block repeats the layout under its numbered prefix.
        /// </summary>
        public int animal38Count;
        public float animal38BR,
                     animal38DR,
                     animal38Cost,
                     animal38BaseCost;
        public int    animal38MaxCount,
                      animal38brBoostLevel,
                      animal38drBoostLevel,
                      animal38spBoostLevel,
                      animal38encBoostLevel;
        public float  animal38brBoostCost,
                      animal38drBoostCost,
                      animal38spBoostCost,
                      animal38encBoostCost;
        public int    animal38EncBase,
                      animal38Born,
                      animal38Dead,
                      animal38Bought,
                      animal38Sold;

        #endregion

        #region animal39

        /// <summary>
        /// animal39 closes the species region as the fortieth block. Forty blocks of nineteen
        /// fields each give 760 species fields in total.
        /// </summary>
        public int animal39Count;
        public float animal39BR,
                     animal39DR,
                     animal39Cost,
                     animal39BaseCost;
        public int    animal39MaxCount,
                      animal39brBoostLevel,
                      animal39drBoostLevel,
                      animal39spBoostLevel,
                      animal39encBoostLevel;
        public float  animal39brBoostCost,
                      animal39drBoostCost,
                      animal39spBoostCost,
                      animal39encBoostCost;
        public int    animal39EncBase,
                      animal39Born,
                      animal39Dead,
                      animal39Bought,
                      animal39Sold;

        #endregion

        #endregion

        #region improvement data

        /// <summary>
        /// Each improvement is a trio of a float cost, a float benefit and an int count. This
        /// region has 23 such trios, named by a word or as improvementN or exhibitN, and no field
        /// links a trio's cost to its count.
        /// </summary>
        public float bathroomCost, bathroomBenefit;
        public int bathroomCount ;

        /// <summary>
        /// drinksCount is separate from drinkChoice in the game data region; the class keeps no
        /// link between them.
        /// </summary>
        public float drinksCost, drinksBenefit;
        public int drinksCount ;

        public float burgerCost, burgerBenefit;
        public int burgerCount ;

        public float bugExhibitCost, bugExhibitBenefit;
        public int bugExhibitCount ;

        public float safariCost, safariBenefit;
        public int safariCount ;

        /// <summary>
        /// The numbered names do not follow declaration order: improvement4 is the sixth trio,
        /// after bathroom, drinks, burger, bugExhibit and safari.
        /// </summary>
        public float improvement4Cost, improvement4Benefit;
        public int improvement4Count ;

        public float reptileExhibitCost, reptileExhibitBenefit;
        public int reptileExhibitCount ;

        public float improvement6Cost, improvement6Benefit;
        public int improvement6Count ;

        public float improvement7Cost, improvement7Benefit;
        public int improvement7Count ;

        public float birdExhibitCost, birdExhibitBenefit;
        public int birdExhibitCount ;

        public float improvement9Cost, improvement9Benefit;
        public int improvement9Count ;

        public float improvement10Cost, improvement10Benefit;
        public int improvement10Count ;

        /// <summary>
        /// reptileExhibit2 is its own trio with its own count, separate from the reptileExhibit
        /// trio declared earlier.
        /// </summary>
        public float reptileExhibit2Cost, reptileExhibit2Benefit;
        public int reptileExhibit2Count ;

        public float improvement12Cost, improvement12Benefit;
        public int improvement12Count ;

        public float improvement13Cost, improvement13Benefit;
        public int improvement13Count ;

        public float aquariumCost, aquariumBenefit;
        public int aquariumCount ;

        public float improvement15Cost, improvement15Benefit;
        public int improvement15Count ;

        public float improvement16Cost, improvement16Benefit;
        public int improvement16Count;

        /// <summary>
        /// exhibit6, exhibit7 and exhibit8 alternate with improvement16, improvement18 and
        /// improvement20 instead of being grouped; each is still an independent trio.
        /// </summary>
        public float exhibit6Cost, exhibit6Benefit;
        public int exhibit6Count;

        public float improvement18Cost, improvement18Benefit;
        public int improvement18Count;

        public float exhibit7Cost, exhibit7Benefit;
        public int exhibit7Count;

        public float improvement20Cost, improvement20Benefit;
        public int improvement20Count;

        public float exhibit8Cost, exhibit8Benefit;
        /// <summary>
        /// exhibit8 is the last improvement trio; its count, like every count here, starts at 0.
        /// </summary>
        public int exhibit8Count;

        #endregion

        #region boost data

        /// <summary>
        /// Each permanent boost is a group of four: a float boost value, an int cost, a float
        /// benefit and an int count. Because the cost is an int, a float price has to be cast when
        /// stored, and the cast truncates toward zero, so 12.9 becomes 12.
        /// </summary>
        public float birthRatePermBoost;
        public int birthRatePermBoostCost;
        public float birthRatePermBoostBenefit;
        public int birthRatePermBoostCount;

        /// <summary>
        /// The death rate group has the same four-field shape and types as the birth rate group
        /// above.
        /// </summary>
        public float deathRatePermBoost;
        public int deathRatePermBoostCost;
        public float deathRatePermBoostBenefit;
        public int deathRatePermBoostCount;

        /// <summary>
        /// The mating rate group has the same four-field shape; its boost and benefit are floats,
        /// its cost and count ints.
        /// </summary>
        public float matingRatePermBoost;
        public int matingRatePermBoostCost;
        public float matingRatePermBoostBenefit;
        public int matingRatePermBoostCount;

        /// <summary>
        /// The sell price group has the same four-field shape as the groups above it.
        /// </summary>
        public float sellPricePermBoost;
        public int sellPricePermBoostCost;
        public float sellPricePermBoostBenefit;
        public int sellPricePermBoostCount;

        /// <summary>
        /// The trade boost group differs from the others: it has a float cash boost, an int gem
        /// boost, one shared int cost and count, and no benefit field.
        /// </summary>
        public float tradeCashPermBoost;
        public int tradeGemPermBoost;
        public int tradePermBoostCost;
        public int tradePermBoostCount;

        /// <summary>
        /// Three ints on one line. maxIdleTime is a bare int with no unit attached, so all code
        /// that reads or writes it has to agree on the unit.
        /// </summary>
        public int idleTimeBoostCount, maxIdleTime, idleTimeBoostCost;
        /// <summary>
        /// animalUpgadePriceBoost is spelled without the r that the three following fields have, so
        /// a search for animalUpgradePrice finds only those three. With a serializer that matches
        /// names, renaming it would also stop older saved values from loading into it.
        /// </summary>
        public float animalUpgadePriceBoost;
        public int animalUpgradePriceBoostCost;
        public float animalUpgradePriceBoostBenefit;
        public int animalUpgradePriceBoostCount;

        /// <summary>
        /// The improvement price group has the same four-field shape as the birth rate group at the
        /// start of this region.
        /// </summary>
        public float improvementPriceBoost;
        public int improvementPriceBoostCost;
        public float improvementPriceBoostBenefit;
        public int improvementPriceBoostCount;

        #endregion

        #region time boost data

        /// <summary>
        /// All three end times default to DateTime.MinValue, so a check of the current time against
        /// an unset end time finds it already passed.
        /// </summary>
        public DateTime matingBoostEventEndTime, visitorBoostEventEndTime, animalBoostEventEndTime;
        /// <summary>
        /// The active flags are stored apart from the end times above. A flag can be true while its
        /// end time is still the default, because the class does not keep them consistent.
        /// </summary>
        public bool matingBoostActive, visitorBoostActive, animalBoostActive;
        /// <summary>
        /// Mating boosts have only a running total here. Visitor, birth rate and animal donation
        /// boosts have both a total on this line and a per-zoo count on the next.
        /// </summary>
        public int animalBoostAnimal, matingBoostTotalCount, visitorBoostTotalCount, birthRateBoostTotalCount, animalDonationBoostTotalCount;
        /// <summary>
        /// The per-zoo counts are separate ints from the totals above; nothing here resets or sums
        /// them.
        /// </summary>
        public int visitorBoostCountThisZoo, birthRateBoostCountThisZoo, animalDonationBoostCountThisZoo;
        /// <summary>
        /// The three timed-boost costs are ints, so fractional prices cannot be stored.
        /// </summary>
        public int visitorBoostCost, birthRateBoostCost, animalDonationBoostCost;

        #endregion

        #region trade data

        /// <summary>
        /// tradePostOpen and the slot 1 activity flag are independent bools; either can be true
        /// without the other.
        /// </summary>
        public bool tradePostOpen;
        public bool tradeActive1;
        /// <summary>
        /// tradeCount sits beside slot 1's tradeCount1, with tradeCount2 and tradeCount3 declared
        /// in their own slots. None is the sum of the others unless the writer makes it so.
        /// </summary>
        public int randomTradeAnimal1, tradeCount, tradeCount1;
        /// <summary>
        /// The slot start time defaults to DateTime.MinValue until assigned; the slot's timer state
        /// is kept in the separate bool that follows.
        /// </summary>
        public DateTime tradeStartTime1;
        public bool tradeTimerActive1;
        public int randomDif1;
        /// <summary>
        /// Both rewards are floats, while the tradeGems stat in the stats region is an int; storing
        /// a gem reward there needs a truncating cast.
        /// </summary>
        public float cashReward1;
        public float gemReward1;

        /// <summary>
        /// Slots 2 and 3 repeat slot 1's fields with their own suffix and add an unlocked flag;
        /// slot 1 has no unlocked field in this class.
        /// </summary>
        public bool tradeActive2;
        public int randomTradeAnimal2, tradeCount2;
        public DateTime tradeStartTime2;
        public bool tradeTimerActive2;
        public int randomDif2;
        public bool trade2Unlocked;
        public float cashReward2;
        public float gemReward2;

        /// <summary>
        /// Slot 3 has the same fields as slot 2, with the suffix 3.
        /// </summary>
        public bool tradeActive3;
        public int randomTradeAnimal3, tradeCount3;
        public DateTime tradeStartTime3;
        public bool tradeTimerActive3;
        public int randomDif3;
        public bool trade3Unlocked;
        public float cashReward3;
        public float gemReward3;

        /// <summary>
        /// cancelledTradeCount is a single int not split by slot.
        /// </summary>
        public int cancelledTradeCount;

        #endregion

        #region options data

        /// <summary>
        /// Both mute flags default to false, so a new instance stores sound effects and music as
        /// not muted.
        /// </summary>
        public bool soundEffectMute;
        public bool musicMute;

        #endregion

        #region event data (some is part of gameData)

        /// <summary>
        /// zooStart is a separate field from currentZooStartDate in the robo monkey region; both
        /// start as DateTime.MinValue.
        /// </summary>
        public DateTime zooStart;

        /// <summary>
        /// Four event start times declared together, each defaulting to DateTime.MinValue until
        /// assigned.
        /// </summary>
        public DateTime eventFreeAdGiftStartTime,
                        eventDailyGiftStartTime,
                        eventFreeGiftStartTime,
                        eventStartTime;

        /// <summary>
        /// The gift fields mix types: the count and gem total are ints, the cash value total is a
        /// float.
        /// </summary>
        public int freeGiftCount;
        public float freeGiftTotalValue;
        public int freeGiftTotalValueGem;

        #endregion

        #region stats data

        /// <summary>
        /// Trade statistics as ints; tradeCountStat is distinct from tradeCount in the trade
        /// region.
        /// </summary>
        public int    tradeCountStat,
                      tradeGems;

        /// <summary>
        /// These money totals are floats, so like cash they lose whole-unit precision above
        /// 16,777,216; once an addition is smaller than half the spacing between neighbouring
        /// floats, the total stops growing.
        /// </summary>
        public float  tradeCash,
                      improvementMoneySpent,
                      upgradeMoneySpent,
                      visitorsTotalIncome;

        /// <summary>
        /// Nine int counters declared together; each is independent and none is derived from the
        /// per-species or achievement fields.
        /// </summary>
        public int    boostCount,
                      animalUpgradeCount,
                      improvementCount,
                      improvementsDifferentPurchased,
                      animalsBought,
                      animalsSold,
                      permImprovementsPurchased,
                      gemsPurchased,
                      adsCompleted;

        #endregion

        #region achievement data

        /// <summary>
        /// achievementCount and rewardsClaimed are plain ints; neither is computed from the
        /// achievement flags below.
        /// </summary>
        public int achievementCount,
                   rewardsClaimed;

        /// <summary>
        /// One declaration creates 208 bools: forty species triples suffixed 100, 1000 and 10000,
        /// seven zoo value flags, eleven groups numbered 1 to 7, and four single flags. C# is case
        /// sensitive, so achievementZooValueq and achievementZooValueQ, and achievementZooValues
        /// and achievementZooValueS, are distinct fields.
        /// </summary>
        public bool   achievementDungBeetleCount100,
                      achievementDungBeetleCount1000,
                      achievementDungBeetleCount10000,

                      achievementSpiderCount100,
                      achievementSpiderCount1000,
                      achievementSpiderCount10000,

                      achievementFrogCount100,
                      achievementFrogCount1000,
                      achievementFrogCount10000,

                      achievementMeerkatCount100,
                      achievementMeerkatCount1000,
                      achievementMeerkatCount10000,

                      achievementSnakeCount100,
                      achievementSnakeCount1000,
                      achievementSnakeCount10000,

                      achievementBeaverCount100,
                      achievementBeaverCount1000,
                      achievementBeaverCount10000,

                      achievementFlamingoCount100,
                      achievementFlamingoCount1000,
                      achievementFlamingoCount10000,

                      achievementTurtleCount100,
                      achievementTurtleCount1000,
                      achievementTurtleCount10000,

                      achievementMonkeyCount100,
                      achievementMonkeyCount1000,
                      achievementMonkeyCount10000,

                      achievementFoxCount100,
                      achievementFoxCount1000,
                      achievementFoxCount10000,

                      achievementPenguinCount100,
                      achievementPenguinCount1000,
                      achievementPenguinCount10000,

                      achievementToucanCount100,
                      achievementToucanCount1000,
                      achievementToucanCount10000,

                      achievementCrocodileCount100,
                      achievementCrocodileCount1000,
                      achievementCrocodileCount10000,

                      achievementKiwiCount100,
                      achievementKiwiCount1000,
                      achievementKiwiCount10000,

                      achievementMountainGoatCount100,
                      achievementMountainGoatCount1000,
                      achievementMountainGoatCount10000,

                      achievementEchidnaCount100,
                      achievementEchidnaCount1000,
                      achievementEchidnaCount10000,

                      achievementDolphinCount100,
                      achievementDolphinCount1000,
                      achievementDolphinCount10000,

                      achievementBearCount100,
                      achievementBearCount1000,
                      achievementBearCount10000,

                      achievementPlatypusCount100,
                      achievementPlatypusCount1000,
                      achievementPlatypusCount10000,

                      achievementSharkCount100,
                      achievementSharkCount1000,
                      achievementSharkCount10000,

                      achievementWombatCount100,
                      achievementWombatCount1000,
                      achievementWombatCount10000,

                      achievementZebraCount100,
                      achievementZebraCount1000,
                      achievementZebraCount10000,

                      achievementKoalaCount100,
                      achievementKoalaCount1000,
                      achievementKoalaCount10000,

                      achievementKangarooCount100,
                      achievementKangarooCount1000,
                      achievementKangarooCount10000,

                      achievementHippoCount100,
                      achievementHippoCount1000,
                      achievementHippoCount10000,

                      achievementGiraffeCount100,
                      achievementGiraffeCount1000,
                      achievementGiraffeCount10000,

                      achievementJaguarCount100,
                      achievementJaguarCount1000,
                      achievementJaguarCount10000,

                      achievementRhinoCount100,
                      achievementRhinoCount1000,
                      achievementRhinoCount10000,

                      achievementTigerCount100,
                      achievementTigerCount1000,
                      achievementTigerCount10000,

                      achievementWhaleCount100,
                      achievementWhaleCount1000,
                      achievementWhaleCount10000,

                      achievementElephantCount100,
                      achievementElephantCount1000,
                      achievementElephantCount10000,

                      achievementGorillaCount100,
                      achievementGorillaCount1000,
                      achievementGorillaCount10000,

                      achievementLionCount100,
                      achievementLionCount1000,
                      achievementLionCount10000,

                      achievementOrcaCount100,
                      achievementOrcaCount1000,
                      achievementOrcaCount10000,

                      achievementPandaCount100,
                      achievementPandaCount1000,
                      achievementPandaCount10000,

                      achievementAnimal35Count100,
                      achievementAnimal35Count1000,
                      achievementAnimal35Count10000,

                      achievementAnimal36Count100,
                      achievementAnimal36Count1000,
                      achievementAnimal36Count10000,

                      achievementAnimal37Count100,
                      achievementAnimal37Count1000,
                      achievementAnimal37Count10000,

                      achievementAnimal38Count100,
                      achievementAnimal38Count1000,
                      achievementAnimal38Count10000,

                      achievementAnimal39Count100,
                      achievementAnimal39Count1000,
                      achievementAnimal39Count10000,

                      achievementZooValueMil,
                      achievementZooValueBil,
                      achievementZooValueTri,
                      achievementZooValueq,
                      achievementZooValueQ,
                      achievementZooValues,
                      achievementZooValueS,

                      achievementTradeCount1,
                      achievementTradeCount2,
                      achievementTradeCount3,
                      achievementTradeCount4,
                      achievementTradeCount5,
                      achievementTradeCount6,
                      achievementTradeCount7,

                      achievementSpeciesOwned1,
                      achievementSpeciesOwned2,
                      achievementSpeciesOwned3,
                      achievementSpeciesOwned4,
                      achievementSpeciesOwned5,
                      achievementSpeciesOwned6,
                      achievementSpeciesOwned7,

                      achievementAnimalUpgradeCount1,
                      achievementAnimalUpgradeCount2,
                      achievementAnimalUpgradeCount3,
                      achievementAnimalUpgradeCount4,
                      achievementAnimalUpgradeCount5,
                      achievementAnimalUpgradeCount6,
                      achievementAnimalUpgradeCount7,

                      achievementImprovementCount1,
                      achievementImprovementCount2,
                      achievementImprovementCount3,
                      achievementImprovementCount4,
                      achievementImprovementCount5,
                      achievementImprovementCount6,
                      achievementImprovementCount7,

                      achievementBoostCount1,
                      achievementBoostCount2,
                      achievementBoostCount3,
                      achievementBoostCount4,
                      achievementBoostCount5,
                      achievementBoostCount6,
                      achievementBoostCount7,

                      achievementTime1,
                      achievementTime2,
                      achievementTime3,
                      achievementTime4,
                      achievementTime5,
                      achievementTime6,
                      achievementTime7,

                      achievementAnimalsBorn1,
                      achievementAnimalsBorn2,
                      achievementAnimalsBorn3,
                      achievementAnimalsBorn4,
                      achievementAnimalsBorn5,
                      achievementAnimalsBorn6,
                      achievementAnimalsBorn7,

                      achievementAnimalsSold1,
                      achievementAnimalsSold2,
                      achievementAnimalsSold3,
                      achievementAnimalsSold4,
                      achievementAnimalsSold5,
                      achievementAnimalsSold6,
                      achievementAnimalsSold7,

                      achievementZoosSold1,
                      achievementZoosSold2,
                      achievementZoosSold3,
                      achievementZoosSold4,
                      achievementZoosSold5,
                      achievementZoosSold6,
                      achievementZoosSold7,

                      achievementVisitorIncome1,
                      achievementVisitorIncome2,
                      achievementVisitorIncome3,
                      achievementVisitorIncome4,
                      achievementVisitorIncome5,
                      achievementVisitorIncome6,
                      achievementVisitorIncome7,

                      achievementPermImprovementCount1,
                      achievementPermImprovementCount2,
                      achievementPermImprovementCount3,
                      achievementPermImprovementCount4,
                      achievementPermImprovementCount5,
                      achievementPermImprovementCount6,
                      achievementPermImprovementCount7,

                      achievementMonkeyApocalypse,
                      achievementConquerWorld,
                      achievementDungBeetleParadise,
                      achievementNoVisitors;

        #endregion

        #region robo monkey / monkeyocalypse / cthulhu data

        /// <summary>
        /// Five independent progress flags. roboMonkeyPart2 and roboMonkeyPart2Complete are stored
        /// separately, so any order between them is kept only by the writer.
        /// </summary>
        public bool roboMonkeyPart1,
                    roboMonkeyPart2,
                    roboMonkeyPart2Complete,
                    roboMonkeyPart3,
                    monkeyApocalypse;
        /// <summary>
        /// roboMonkeyTime1 starts as DateTime.MinValue; its timer state is the bool on the next
        /// line.
        /// </summary>
        public DateTime roboMonkeyTime1;
        public bool roboMonkeyTimerActive1;
        /// <summary>
        /// Three comment flags for this sequence, separate from the numbered comment flags in the
        /// game data region.
        /// </summary>
        public bool roboComment1Shown,
                    roboComment2Shown,
                    roboComment3Shown;
        /// <summary>
        /// zoosSold is an int counter with no link to the achievementZoosSold flags.
        /// </summary>
        public int zoosSold;
        public DateTime currentZooStartDate;
        public bool cthulhuActive;
        /// <summary>
        /// weight and weightMax are separate floats; the class does not clamp weight to weightMax.
        /// </summary>
        public float weight, weightMax;
        public int level;
        public bool sacrificeToggleOn;
        /// <summary>
        /// gemTimeStart defaults to DateTime.MinValue; cthulhuGemsAvailable and timeUntilNextGem
        /// are stored as written and not derived from it here.
        /// </summary>
        public DateTime gemTimeStart;
        public int cthulhuGemsAvailable;
        /// <summary>
        /// timeUntilNextGem is a TimeSpan, which starts as TimeSpan.Zero on a new instance.
        /// </summary>
        public TimeSpan timeUntilNextGem;
        public bool cthulhuPostMonkeyApocalypseStarted;
        public bool beatGame;
        /// <summary>
        /// gemProductionRate is the only double in the class. Its 53-bit significand holds whole
        /// numbers exactly up to 9,007,199,254,740,992, far beyond a float's 16,777,216.
        /// </summary>
        public double gemProductionRate;

        #endregion

        #region wrap up data

        /// <summary>
        /// cheater is a plain bool that starts false; nothing in the class sets it.
        /// </summary>
        public bool cheater;

        /// <summary>
        /// Forty flags numbered 0 to 39, the same count as the species blocks. Being separate
        /// fields, they cannot be indexed by number and each must be named.
        /// </summary>
        public bool
            animalUnlockedOnce0, animalUnlockedOnce1, animalUnlockedOnce2, animalUnlockedOnce3, animalUnlockedOnce4,
            animalUnlockedOnce5, animalUnlockedOnce6, animalUnlockedOnce7, animalUnlockedOnce8, animalUnlockedOnce9,
            animalUnlockedOnce10, animalUnlockedOnce11, animalUnlockedOnce12, animalUnlockedOnce13, animalUnlockedOnce14,
            animalUnlockedOnce15, animalUnlockedOnce16, animalUnlockedOnce17, animalUnlockedOnce18, animalUnlockedOnce19,
            animalUnlockedOnce20, animalUnlockedOnce21, animalUnlockedOnce22, animalUnlockedOnce23, animalUnlockedOnce24,
            animalUnlockedOnce25, animalUnlockedOnce26, animalUnlockedOnce27, animalUnlockedOnce28, animalUnlockedOnce29,
            animalUnlockedOnce30, animalUnlockedOnce31, animalUnlockedOnce32, animalUnlockedOnce33, animalUnlockedOnce34,
            animalUnlockedOnce35, animalUnlockedOnce36, animalUnlockedOnce37, animalUnlockedOnce38, animalUnlockedOnce39;
        /// <summary>
        /// animalsUnlockedOnce is stored separately from the flags above, so three flags set to
        /// true do not make it 3.
        /// </summary>
        public int animalsUnlockedOnce;

        public bool fpsIs60;

        /// <summary>
        /// Four separate int purchase counters; gems bought through them are not added into
        /// gemsPurchased by this class.
        /// </summary>
        public int gemPurchaseCount1, gemPurchaseCount2, gemPurchaseCount3, gemPurchaseCount4;
        public bool free250GemsUsed;

        /// <summary>
        /// Accumulated totals kept apart from the per-species tallies and the stats counters; the
        /// class sums none of them.
        /// </summary>
        public int accumulatedAnimalsSold, accumulatedAnimalsBought, accumulatedAnimalsBorn, accumulatedAnimalsDead;

        public bool googlePlayNoAutoSignIn;
        /// <summary>
        /// lastBackupSaveTime starts as DateTime.MinValue; backupSaveExists is tracked in its own
        /// bool.
        /// </summary>
        public DateTime lastBackupSaveTime;
        /// <summary>
        /// A field initializer runs in the constructor, so a deserializer that bypasses
        /// constructors skips it; the stored value is still false either way, because false is the
        /// bool default.
        /// </summary>
        public bool backupSaveExists = false;

        /// <summary>
        /// Same as the field above: the explicit false matches the bool default, so a new instance
        /// and a constructor-bypassing deserializer both start with false.
        /// </summary>
        public bool bottomPanelLargeActive = false;

        #endregion
    }
}
