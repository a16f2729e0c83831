/*
 * Starts a fresh zoo run when the current zoo is sold, all inside one method on the partial
 * SaveLoad component. SellZoo first pays Stats.zooSellPrice into Money.science and records the
 * sale while the old zoo's values are still in place. It then writes starting values back into the
 * static game state (Money, Stats, Visitors, BuyMultiplier, Boosts, Trader, Events) and into each
 * animal, improvement, help, boost and trader component it holds. Only after those values are
 * written does it call the components' own refresh methods and rewrite text labels, so the
 * displays are rebuilt from the reset numbers. Nothing is returned; the whole effect is the shared
 * state and UI it leaves behind, so the order of the steps is what keeps it consistent.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;

public partial class SaveLoad : MonoBehaviour
{
    /// <summary>
    /// Public entry point with no parameters and no return value. Every reference it touches must
    /// be assigned before it runs: the animal and improvement fields, help, boosts, trader,
    /// uiUpdates, the scroll rects, and the panel, animal and anim collections. If one is missing,
    /// the exception stops the method part way through. The resets above that point stay done and
    /// the ones below it never happen, so there is no rollback.
    /// </summary>
    public void SellZoo()
    {
        // The payout is added before any stat is changed, so zooSellPrice is read as it stood for
        // the zoo being sold. It goes into Money.science on top of the existing balance, so
        // science carries over from run to run, while Money.cash is overwritten with a fixed
        // amount further down.
        Money.science += Stats.zooSellPrice;
        audioUnit.playClip6();                                                          //happy sound
        // GemUpdate is called right after the payout, so anything it reads from Money.science
        // already includes this sale.
        money.GemUpdate();
        // Incremented before SellZooAchievementCheck runs two lines below, so that check sees the
        // count including this sale; a first sale moves zoosSold from 0 to 1 before the check.
        Stats.zoosSold++;
        // DateTime.Now gives local time, not UTC, so this start date and the other timestamps set
        // in this method all share the device's clock and time zone.
        Stats.currentZooStartDate = DateTime.Now;
        achievements.SellZooAchievementCheck();
        // TotalAnimalValueReset and AnimalsSoldSellZooCalc run while every animal still holds its
        // old count and history counters. The animal blocks further down zero those fields, so
        // moving these two calls below them would hand them the fresh-run values instead.
        stats.TotalAnimalValueReset();
        stats.AnimalsSoldSellZooCalc();
        // Called before the animal upgrade costs are put back to their defaults below; the upgrade
        // prices themselves are refreshed by SellZooAnimalUpgradePriceRefresh at the very end,
        // once those defaults are in place.
        uiUpdates.UpgradeButtonChangerReset();
        // Every new run starts with exactly 150 cash, whatever the sold zoo held. The same value
        // is copied into Stats.totalZooValue a little further down, so changing the starting cash
        // changes both.
        Money.cash = 150;
        // Both gift icons are hidden here; the Events gift start times are reset to the current
        // moment near the end of the method.
        adGiftIcon.SetActive(false);
        giftIcon.SetActive(false);
        // Hides textBox12 and textBox13 directly and then calls HelpClose, before the robo-monkey
        // flags below are cleared.
        help.textBox12.SetActive(false);
        help.textBox13.SetActive(false);
        help.HelpClose();
        // Must be set before the visitor formula further down, which raises speciesOwned to the
        // power 2.53; with a value of 1 that power term is exactly 1.
        Stats.speciesOwned = 1;                                                                     //sets total species in list owned
        BuyMultiplier.buyMultiplier = 1;                                                            //set buymultiplier to x1
        Stats.currentZooStartDate = System.DateTime.Now;
        // Clears every robo-monkey and monkey-apocalypse flag, including the three comment-shown
        // flags, so that sequence can begin again in the new run. roboMonkeyTime1 restarts at the
        // sale moment and roboMonkeyTimerActive1 is switched off.
        help.roboMonkeyPart1 = false;
        help.roboMonkeyPart2 = false;
        help.roboMonkeyPart2Complete = false;
        help.roboMonkeyPart3 = false;
        help.monkeyApocalypse = false;
        help.roboMonkeyTime1 = System.DateTime.Now;
        help.roboComment1Shown = false;
        help.roboComment2Shown = false;
        help.roboComment3Shown = false;
        help.roboMonkeyTimerActive1 = false;
        // Called only after all of the help flags above are false; its counterpart
        // SellZooCommentsStart is the last help call in the method.
        help.MonkeyApocalypseCommentsStop();

        // Reads Money.cash after it was set to 150 above, so the new zoo's total value starts at
        // 150; this line has to stay below that assignment.
        Stats.totalZooValue = Money.cash;


        //STOP All Anim timers active
        frog.StopMyMethod();
        // Each StopMyMethod call comes before that animal's fields are rewritten in the blocks
        // below.
        meerkat.StopMyMethod();
        snake.StopMyMethod();
        beaver.StopMyMethod();
        flamingo.StopMyMethod();
        turtle.StopMyMethod();
        monkey.StopMyMethod();
        badger.StopMyMethod();
        otter.StopMyMethod();
        toucan.StopMyMethod();
        crocodile.StopMyMethod();
        kiwi.StopMyMethod();
        mountainGoat.StopMyMethod();
        echidna.StopMyMethod();
        dolphin.StopMyMethod();
        bear.StopMyMethod();
        platypus.StopMyMethod();
        shark.StopMyMethod();
        wombat.StopMyMethod();
        zebra.StopMyMethod();
        koala.StopMyMethod();
        kangaroo.StopMyMethod();
        hippo.StopMyMethod();
        giraffe.StopMyMethod();
        jaguar.StopMyMethod();
        rhino.StopMyMethod();
        tiger.StopMyMethod();
        whale.StopMyMethod();
        elephant.StopMyMethod();
        gorilla.StopMyMethod();
        lion.StopMyMethod();
        orca.StopMyMethod();
        panda.StopMyMethod();
        animal35.StopMyMethod();
        animal36.StopMyMethod();
        animal37.StopMyMethod();
        animal38.StopMyMethod();
        animal39.StopMyMethod();
        
        // Sets the animal scroll content to 2500 units tall and its y position to -1250, which is
        // minus half of that height. The two numbers go together when the height changes.
        // uiUpdates.ScrollRectResize runs again later, after the extra animals are hidden.
        animalScrollRect.sizeDelta = new Vector2(0, 2500f);
        animalScrollRect.anchoredPosition = new Vector2(0, -1250);
        // Turns off the animalScrollRect1 component; nothing later in this method turns it back
        // on.
        animalScrollRect1.enabled = false;
        //Panel
        panel[0].SetActive(true);//PanelCover1
        // Index 0 is shown and index 1 hidden. From index 2 through 95 the states repeat in groups
        // of five: true, true, false, true, false (2 to 6, 7 to 11, and so on). The last group, 92
        // to 95, stops after true, true, false, true. The collection must hold at least 96
        // entries, since an index past its end throws and leaves the rest of the reset undone.
        panel[1].SetActive(false);//Panel1
        panel[2].SetActive(true);//PanelCover2
        panel[3].SetActive(true);//Panel2
        panel[4].SetActive(false);
        panel[5].SetActive(true);
        panel[6].SetActive(false);
        panel[7].SetActive(true);
        panel[8].SetActive(true);
        panel[9].SetActive(false);
        panel[10].SetActive(true);
        panel[11].SetActive(false);
        panel[12].SetActive(true);
        panel[13].SetActive(true);
        panel[14].SetActive(false);
        panel[15].SetActive(true);
        panel[16].SetActive(false);
        panel[17].SetActive(true);
        panel[18].SetActive(true);
        panel[19].SetActive(false);
        panel[20].SetActive(true);
        panel[21].SetActive(false);
        panel[22].SetActive(true);
        panel[23].SetActive(true);
        panel[24].SetActive(false);
        panel[25].SetActive(true);
        panel[26].SetActive(false);
        panel[27].SetActive(true);
        panel[28].SetActive(true);
        panel[29].SetActive(false);
        panel[30].SetActive(true);
        panel[31].SetActive(false);
        panel[32].SetActive(true);
        panel[33].SetActive(true);
        panel[34].SetActive(false);
        panel[35].SetActive(true);
        panel[36].SetActive(false);
        panel[37].SetActive(true);
        panel[38].SetActive(true);
        panel[39].SetActive(false);
        panel[40].SetActive(true);
        panel[41].SetActive(false);
        panel[42].SetActive(true);
        panel[43].SetActive(true);
        panel[44].SetActive(false);
        panel[45].SetActive(true);
        panel[46].SetActive(false);
        panel[47].SetActive(true);
        panel[48].SetActive(true);
        panel[49].SetActive(false);
        panel[50].SetActive(true);
        panel[51].SetActive(false);
        panel[52].SetActive(true);
        panel[53].SetActive(true);
        panel[54].SetActive(false);
        panel[55].SetActive(true);
        panel[56].SetActive(false);
        panel[57].SetActive(true);
        panel[58].SetActive(true);
        panel[59].SetActive(false);
        panel[60].SetActive(true);
        panel[61].SetActive(false);
        panel[62].SetActive(true);
        panel[63].SetActive(true);
        panel[64].SetActive(false);
        panel[65].SetActive(true);
        panel[66].SetActive(false);
        panel[67].SetActive(true);
        panel[68].SetActive(true);
        panel[69].SetActive(false);
        panel[70].SetActive(true);
        panel[71].SetActive(false);
        panel[72].SetActive(true);
        panel[73].SetActive(true);
        panel[74].SetActive(false);
        panel[75].SetActive(true);
        panel[76].SetActive(false);
        panel[77].SetActive(true);
        panel[78].SetActive(true);
        panel[79].SetActive(false);
        panel[80].SetActive(true);
        panel[81].SetActive(false);
        panel[82].SetActive(true);
        panel[83].SetActive(true);
        panel[84].SetActive(false);
        panel[85].SetActive(true);
        panel[86].SetActive(false);
        panel[87].SetActive(true);
        panel[88].SetActive(true);
        panel[89].SetActive(false);
        panel[90].SetActive(true);
        panel[91].SetActive(false);
        panel[92].SetActive(true);
        panel[93].SetActive(true);
        panel[94].SetActive(false);
        panel[95].SetActive(true);







        // Visitor factors go back to their starting values before the totals are recomputed. The
        // base income is 0.2 per visitor and the additive income bonus is 0. visitorsBonus is
        // added to the species term, so its 1 adds one visitor, and the multipliers are 1.
        Visitors.visitorIncome = 0.2f;
        Visitors.visitorsBonus = 1;
        Visitors.visitorsBoost = 1;
        Visitors.visitorIncomeBonus = 0;
        Visitors.visitorsMultiplyBonus = 1;
        Visitors.visitorIncomeMultiplier = 1f;
        // With speciesOwned 1, visitorsBonus 1 and both multipliers 1, this is Round((1 + 1) * 1 *
        // 1) = 2 visitors. Mathf.Round sends a value ending in .5 to the even neighbour, so a raw
        // 2.5 would give 2 and 3.5 would give 4.
        Visitors.visitors = Mathf.Round((Mathf.Pow(Stats.speciesOwned, 2.53f) + Visitors.visitorsBonus) * Visitors.visitorsBoost * Visitors.visitorsMultiplyBonus);
        // (0.2 + 0) * 1 = 0.2 income per visitor for a fresh zoo.
        Visitors.visitorIncomeTotal = (Visitors.visitorIncome + Visitors.visitorIncomeBonus) * Visitors.visitorIncomeMultiplier;
        // Multiplies the two results above, so it must come after both: 2 visitors * 0.2 = 0.4 per
        // second on a fresh zoo.
        Visitors.incomePerSec = Visitors.visitors * Visitors.visitorIncomeTotal;
        // The "#,###0" format groups thousands with the current culture's separator, so 2 shows as
        // "2" and 12345 would show as "12,345" in an English culture.
        visitors.VisitorsDisplay.text = "" + Visitors.visitors.ToString("#,###0");
        // The 0.4 per second worked out above is what this label shows right after a sale, wrapped
        // in " $ " and " /sec".
        visitors.VisitorsDisplay2.text = " $ " + Visitors.incomePerSec.ToString("#,###0.#0") + " /sec";

        BuyMultiplier.buyMultiplier = 1;                    //mutiplier buttons
        // Only the 1x image stays enabled, matching the buyMultiplier of 1 set just above.
        // GetComponent<Image>() is looked up on every call; each of these four objects needs an
        // Image, or the lookup returns null and the .enabled write throws.
        mult1ximage.GetComponent<Image>().enabled = true;
        mult10ximage.GetComponent<Image>().enabled = false;
        mult100ximage.GetComponent<Image>().enabled = false;
        mult1000ximage.GetComponent<Image>().enabled = false;

        //ANIMAL 1 ===========================================================================
        //Default values
        dungBeetle.count = 0;
        // Each animal block has the same shape. count and the four boost levels go to 0, and cost
        // equals baseCost. brBoostCost, drBoostCost and spBoostCost also equal baseCost, and
        // encBoostCost is ten times it. Here that is 3 for the first three and 30 for
        // encBoostCost.
        dungBeetle.br = 150;
        dungBeetle.dr = 650;
        dungBeetle.cost = 3;
        dungBeetle.baseCost = 3f;
        // maxCount is 100 for every animal in this reset.
        dungBeetle.maxCount = 100;                
        dungBeetle.brBoostLevel = 0;
        dungBeetle.drBoostLevel = 0;
        dungBeetle.spBoostLevel = 0;
        dungBeetle.encBoostLevel = 0;
        dungBeetle.brBoostCost = 3f;
        dungBeetle.drBoostCost = 3f;
        dungBeetle.spBoostCost = 3f;
        dungBeetle.encBoostCost = 30f;
        // encBase and the four history counters (animalsBorn, animalsDead, animalsBought,
        // animalsSold) are zeroed for each animal, so after a sale they count only the new run.
        dungBeetle.encBase = 0;
        dungBeetle.animalsBorn = 0;
        dungBeetle.animalsDead = 0;
        dungBeetle.animalsBought = 0;
        dungBeetle.animalsSold = 0;
        //ANIMAL 2 ===========================================================================

        spider.count = 0;
        spider.br = 200;
        spider.dr = 600;
        // birthRate is cleared to 0 in each block from spider on.
        spider.birthRate = 0f;
        // Starting costs grow roughly threefold from one animal to the next: 3, 10, 30, 90, 250,
        // 750, 2000, 6000 and onward.
        spider.cost = 10;
        spider.baseCost = 10f;
        spider.maxCount = 100;
        spider.brBoostLevel = 0;
        spider.drBoostLevel = 0;
        spider.spBoostLevel = 0;
        spider.encBoostLevel = 0;
        spider.brBoostCost = 10f;
        spider.drBoostCost = 10f;
        spider.spBoostCost = 10f;
        // 100 = 10 x the spider cost of 10, keeping the tenfold rule.
        spider.encBoostCost = 100f;
        spider.encBase = 0;
        // unlockPrice is three times cost for spider (10 to 30), and likewise for frog, meerkat,
        // snake, beaver and flamingo. From turtle on the factor grows, as the later blocks show.
        spider.unlockPrice = 30f;
        spider.animalsBorn = 0;
        spider.animalsDead = 0;
        spider.animalsBought = 0;
        spider.animalsSold = 0;
        //ANIMAL 3 ===========================================================================

        frog.count = 0;
        frog.br = 320;
        frog.dr = 650;
        frog.birthRate = 0f;
        frog.cost = 30;
        frog.baseCost = 30f;
        frog.maxCount = 100;
        frog.brBoostLevel = 0;
        frog.drBoostLevel = 0;
        frog.spBoostLevel = 0;
        frog.encBoostLevel = 0;
        frog.brBoostCost = 30f;
        frog.drBoostCost = 30f;
        frog.spBoostCost = 30f;
        frog.encBoostCost = 300f;
        frog.encBase = 0;
        frog.unlockPrice = 90f;
        frog.animalsBorn = 0;
        frog.animalsDead = 0;
        frog.animalsBought = 0;
        frog.animalsSold = 0;

        //ANIMAL 4 ===========================================================================
        meerkat.count = 0;
        meerkat.br = 450;
        meerkat.dr = 700;
        meerkat.birthRate = 0;
        meerkat.cost = 90;
        meerkat.baseCost = 90f;
        meerkat.maxCount = 100;
        meerkat.brBoostLevel = 0;
        meerkat.drBoostLevel = 0;
        meerkat.spBoostLevel = 0;
        meerkat.encBoostLevel = 0;
        meerkat.brBoostCost = 90f;
        meerkat.drBoostCost = 90f;
        meerkat.spBoostCost = 90f;
        meerkat.encBoostCost = 900f;
        meerkat.encBase = 0;
        meerkat.unlockPrice = 270f;
        meerkat.animalsBorn = 0;
        meerkat.animalsDead = 0;
        meerkat.animalsBought = 0;
        meerkat.animalsSold = 0;
        //ANIMAL 5 ===========================================================================
        snake.count = 0;
        snake.br = 620;
        snake.dr = 750;
        snake.birthRate = 0;
        snake.cost = 250;
        snake.baseCost = 250f;
        snake.maxCount = 100;
        snake.brBoostLevel = 0;
        snake.drBoostLevel = 0;
        snake.spBoostLevel = 0;
        snake.encBoostLevel = 0;
        snake.brBoostCost = 250f;
        snake.drBoostCost = 250f;
        snake.spBoostCost = 250f;
        snake.encBoostCost = 2500f;
        snake.encBase = 0;
        snake.unlockPrice = 750f;
        snake.animalsBorn = 0;
        snake.animalsDead = 0;
        snake.animalsBought = 0;
        snake.animalsSold = 0;
        //ANIMAL 6 ===========================================================================
        beaver.count = 0;
        // br and dr meet here at 800. Before beaver, br is below dr (150 against 650 for the first
        // animal). From flamingo on (980 against 940), br is the larger of the two, and the gap
        // widens down the list.
        beaver.br = 800;
        beaver.dr = 800;
        beaver.birthRate = 0;
        beaver.cost = 750;
        beaver.baseCost = 750;
        beaver.maxCount = 100;
        beaver.brBoostLevel = 0;
        beaver.drBoostLevel = 0;
        beaver.spBoostLevel = 0;
        beaver.encBoostLevel = 0;
        beaver.brBoostCost = 750f;
        beaver.drBoostCost = 750f;
        beaver.spBoostCost = 750f;
        beaver.encBoostCost = 7500f;
        beaver.encBase = 0;
        beaver.unlockPrice = 2250;
        beaver.animalsBorn = 0;
        beaver.animalsDead = 0;
        beaver.animalsBought = 0;
        beaver.animalsSold = 0;
        //ANIMAL 7 ===========================================================================
        flamingo.count = 0;
        flamingo.br = 980;
        flamingo.dr = 940;
        flamingo.birthRate = 0;
        flamingo.cost = 2000;
        flamingo.baseCost = 2000;
        flamingo.maxCount = 100;
        flamingo.brBoostLevel = 0;
        flamingo.drBoostLevel = 0;
        flamingo.spBoostLevel = 0;
        flamingo.encBoostLevel = 0;
        flamingo.brBoostCost = 2000f;
        flamingo.drBoostCost = 2000f;
        flamingo.spBoostCost = 2000f;
        flamingo.encBoostCost = 20000f;
        flamingo.encBase = 0;
        flamingo.unlockPrice = 6000f;
        flamingo.animalsBorn = 0;
        flamingo.animalsDead = 0;
        flamingo.animalsBought = 0;
        flamingo.animalsSold = 0;
        //ANIMAL 8 ===========================================================================
        turtle.count = 0;
        turtle.br = 1180;
        turtle.dr = 1050;
        turtle.birthRate = 0;
        turtle.cost = 6000;
        turtle.baseCost = 6000;
        turtle.maxCount = 100;
        turtle.brBoostLevel = 0;
        turtle.drBoostLevel = 0;
        turtle.spBoostLevel = 0;
        turtle.encBoostLevel = 0;
        turtle.brBoostCost = 6000f;
        turtle.drBoostCost = 6000f;
        turtle.spBoostCost = 6000f;
        turtle.encBoostCost = 60000f;
        turtle.encBase = 0;
        // 24000 = 4 x 6000: the unlock factor steps from 3 to 4 at turtle.
        turtle.unlockPrice = 24000f;
        turtle.animalsBorn = 0;
        turtle.animalsDead = 0;
        turtle.animalsBought = 0;
        turtle.animalsSold = 0;
        //ANIMAL 9 ===========================================================================
        monkey.count = 0;
        monkey.br = 1420;
        monkey.dr = 1160;
        monkey.birthRate = 0;
        monkey.cost = 18000;
        monkey.baseCost = 18000;
        monkey.maxCount = 100;
        monkey.brBoostLevel = 0;
        monkey.drBoostLevel = 0;
        monkey.spBoostLevel = 0;
        monkey.encBoostLevel = 0;
        monkey.brBoostCost = 18000f;
        monkey.drBoostCost = 18000f;
        monkey.spBoostCost = 18000f;
        monkey.encBoostCost = 180000f;
        monkey.encBase = 0;
        // 90000 = 5 x 18000; badger uses the same factor of 5 (250000 for a cost of 50000).
        monkey.unlockPrice = 90000f;
        monkey.animalsBorn = 0;
        monkey.animalsDead = 0;
        monkey.animalsBought = 0;
        monkey.animalsSold = 0;
        //ANIMAL 10 ===========================================================================
        badger.count = 0;
        badger.br = 1640;
        badger.dr = 1280;
        badger.birthRate = 0;
        badger.cost = 50000;
        badger.baseCost = 50000;
        badger.maxCount = 100;
        badger.brBoostLevel = 0;
        badger.drBoostLevel = 0;
        badger.spBoostLevel = 0;
        badger.encBoostLevel = 0;
        badger.brBoostCost = 50000f;
        badger.drBoostCost = 50000f;
        badger.spBoostCost = 50000f;
        badger.encBoostCost = 500000f;
        badger.encBase = 0;
        badger.unlockPrice = 250000f;
        badger.animalsBorn = 0;
        badger.animalsDead = 0;
        badger.animalsBought = 0;
        badger.animalsSold = 0;
        //ANIMAL 11 ===========================================================================
        otter.count = 0;
        otter.br = 1920;
        otter.dr = 1450;
        otter.birthRate = 0;
        otter.cost = 150000;
        otter.baseCost = 150000;
        otter.maxCount = 100;
        otter.brBoostLevel = 0;
        otter.drBoostLevel = 0;
        otter.spBoostLevel = 0;
        otter.encBoostLevel = 0;
        otter.brBoostCost = 150000f;
        otter.drBoostCost = 150000f;
        otter.spBoostCost = 150000f;
        otter.encBoostCost = 1500000f;
        otter.encBase = 0;
        // 900000 = 6 x 150000. The factor then rises by one per animal: toucan 7x, crocodile 8x,
        // kiwi 9x and mountainGoat 10x.
        otter.unlockPrice = 900000f;
        otter.animalsBorn = 0;
        otter.animalsDead = 0;
        otter.animalsBought = 0;
        otter.animalsSold = 0;
        //ANIMAL 12 ===========================================================================
        toucan.count = 0;
        toucan.br = 2160;
        toucan.dr = 1700;
        toucan.birthRate = 0;
        toucan.cost = 450000;
        toucan.baseCost = 450000;
        toucan.maxCount = 100;
        toucan.brBoostLevel = 0;
        toucan.drBoostLevel = 0;
        toucan.spBoostLevel = 0;
        toucan.encBoostLevel = 0;
        toucan.brBoostCost = 450000f;
        toucan.drBoostCost = 450000f;
        toucan.spBoostCost = 450000f;
        toucan.encBoostCost = 4500000f;
        toucan.encBase = 0;
        toucan.unlockPrice = 3150000f;
        toucan.animalsBorn = 0;
        toucan.animalsDead = 0;
        toucan.animalsBought = 0;
        toucan.animalsSold = 0;
        //ANIMAL 13 ===========================================================================
        crocodile.count = 0;
        crocodile.br = 2560;
        crocodile.dr = 2125;
        crocodile.birthRate = 0;
        crocodile.cost = 1300000;
        crocodile.baseCost = 1300000;
        crocodile.maxCount = 100;
        crocodile.brBoostLevel = 0;
        crocodile.drBoostLevel = 0;
        crocodile.spBoostLevel = 0;
        crocodile.encBoostLevel = 0;
        crocodile.brBoostCost = 1300000f;
        crocodile.drBoostCost = 1300000f;
        crocodile.spBoostCost = 1300000f;
        crocodile.encBoostCost = 13000000f;
        crocodile.encBase = 0;
        // 10400000 = 8 x 1300000.
        crocodile.unlockPrice = 10400000f;
        crocodile.animalsBorn = 0;
        crocodile.animalsDead = 0;
        crocodile.animalsBought = 0;
        crocodile.animalsSold = 0;
        //ANIMAL 14 ===========================================================================
        kiwi.count = 0;
        kiwi.br = 2875;
        kiwi.dr = 2375;
        kiwi.birthRate = 0;
        kiwi.cost = 4000000;
        kiwi.baseCost = 4000000;
        kiwi.maxCount = 100;
        kiwi.brBoostLevel = 0;
        kiwi.drBoostLevel = 0;
        kiwi.spBoostLevel = 0;
        kiwi.encBoostLevel = 0;
        kiwi.brBoostCost = 4000000f;
        kiwi.drBoostCost = 4000000f;
        kiwi.spBoostCost = 4000000f;
        kiwi.encBoostCost = 40000000f;
        kiwi.encBase = 0;
        kiwi.unlockPrice = 36000000f;
        kiwi.animalsBorn = 0;
        kiwi.animalsDead = 0;
        kiwi.animalsBought = 0;
        kiwi.animalsSold = 0;
        //ANIMAL 15 ===========================================================================
        mountainGoat.count = 0;
        mountainGoat.br = 3250;
        mountainGoat.dr = 2625;
        mountainGoat.birthRate = 0;
        mountainGoat.cost = 12000000;
        mountainGoat.baseCost = 12000000;
        mountainGoat.maxCount = 100;
        mountainGoat.brBoostLevel = 0;
        mountainGoat.drBoostLevel = 0;
        mountainGoat.spBoostLevel = 0;
        mountainGoat.encBoostLevel = 0;
        mountainGoat.brBoostCost = 12000000f;
        mountainGoat.drBoostCost = 12000000f;
        mountainGoat.spBoostCost = 12000000f;
        mountainGoat.encBoostCost = 120000000f;
        mountainGoat.encBase = 0;
        // 120000000 = 10 x 12000000, so for mountainGoat unlockPrice equals encBoostCost, as both
        // are ten times the cost.
        mountainGoat.unlockPrice = 120000000f;
        mountainGoat.animalsBorn = 0;
        mountainGoat.animalsDead = 0;
        mountainGoat.animalsBought = 0;
        mountainGoat.animalsSold = 0;
        //ANIMAL 16 ===========================================================================
        echidna.count = 0;
        echidna.br = 3750;
        echidna.dr = 2880;
        echidna.birthRate = 0;
        echidna.cost = 40000000;
        echidna.baseCost = 40000000;
        echidna.maxCount = 100;
        echidna.brBoostLevel = 0;
        echidna.drBoostLevel = 0;
        echidna.spBoostLevel = 0;
        echidna.encBoostLevel = 0;
        echidna.brBoostCost = 40000000f;
        echidna.drBoostCost = 40000000f;
        echidna.spBoostCost = 40000000f;
        echidna.encBoostCost = 400000000f;
        echidna.encBase = 0;
        // 480000000 = 12 x 40000000. From echidna the unlock factor climbs by 2 per animal:
        // dolphin 14x, bear 16x, platypus 18x, shark 20x, and so on up to hippo at 30x.
        echidna.unlockPrice = 480000000f;
        echidna.animalsBorn = 0;
        echidna.animalsDead = 0;
        echidna.animalsBought = 0;
        echidna.animalsSold = 0;
        //ANIMAL 17 ===========================================================================
        dolphin.count = 0;
        dolphin.br = 4550;
        dolphin.dr = 3250;
        dolphin.birthRate = 0;
        dolphin.cost = 120000000;
        dolphin.baseCost = 120000000;
        dolphin.maxCount = 100;
        dolphin.brBoostLevel = 0;
        dolphin.drBoostLevel = 0;
        dolphin.spBoostLevel = 0;
        dolphin.encBoostLevel = 0;
        dolphin.brBoostCost = 120000000f;
        dolphin.drBoostCost = 120000000f;
        dolphin.spBoostCost = 120000000f;
        dolphin.encBoostCost = 1200000000f;
        dolphin.encBase = 0;
        dolphin.unlockPrice = 1680000000f;
        dolphin.animalsBorn = 0;
        dolphin.animalsDead = 0;
        dolphin.animalsBought = 0;
        dolphin.animalsSold = 0;
        //ANIMAL 18 ===========================================================================
        bear.count = 0;
        bear.br = 5200;
        bear.dr = 3640;
        bear.birthRate = 0;
        bear.cost = 400000000;
        bear.baseCost = 400000000;
        bear.maxCount = 100;
        bear.brBoostLevel = 0;
        bear.drBoostLevel = 0;
        bear.spBoostLevel = 0;
        bear.encBoostLevel = 0;
        bear.brBoostCost = 400000000f;
        bear.drBoostCost = 400000000f;
        bear.spBoostCost = 400000000f;
        bear.encBoostCost = 4000000000f;
        bear.encBase = 0;
        // 6400000000 = 16 x 400000000.
        bear.unlockPrice = 6400000000f;
        bear.animalsBorn = 0;
        bear.animalsDead = 0;
        bear.animalsBought = 0;
        bear.animalsSold = 0;
        //ANIMAL 19 ===========================================================================
        platypus.count = 0;
        platypus.br = 6075;
        platypus.dr = 4050;
        platypus.birthRate = 0;
        platypus.cost = 1500000000;
        platypus.baseCost = 1500000000;
        platypus.maxCount = 100;
        platypus.brBoostLevel = 0;
        platypus.drBoostLevel = 0;
        platypus.spBoostLevel = 0;
        platypus.encBoostLevel = 0;
        platypus.brBoostCost = 1500000000f;
        platypus.drBoostCost = 1500000000f;
        platypus.spBoostCost = 1500000000f;
        platypus.encBoostCost = 15000000000f;
        platypus.encBase = 0;
        platypus.unlockPrice = 27000000000f;
        platypus.animalsBorn = 0;
        platypus.animalsDead = 0;
        platypus.animalsBought = 0;
        platypus.animalsSold = 0;
        //ANIMAL 20 ===========================================================================
        shark.count = 0;
        shark.br = 6750;
        shark.dr = 4290;
        shark.birthRate = 0;
        // 5000000000 is above int.MaxValue (2147483647), so C# types this unsuffixed literal as
        // long and converts it to the field's type on assignment.
        shark.cost = 5000000000;
        shark.baseCost = 5000000000;
        shark.maxCount = 100;
        shark.brBoostLevel = 0;
        shark.drBoostLevel = 0;
        shark.spBoostLevel = 0;
        shark.encBoostLevel = 0;
        shark.brBoostCost = 5000000000f;
        shark.drBoostCost = 5000000000f;
        shark.spBoostCost = 5000000000f;
        shark.encBoostCost = 50000000000f;
        shark.encBase = 0;
        // 100000000000 = 20 x 5000000000.
        shark.unlockPrice = 100000000000f;
        shark.animalsBorn = 0;
        shark.animalsDead = 0;
        shark.animalsBought = 0;
        shark.animalsSold = 0;
        //ANIMAL 21 ===========================================================================
        wombat.count = 0;
        wombat.br = 7560;
        wombat.dr = 4680;
        wombat.birthRate = 0;
        wombat.cost = 15000000000;
        wombat.baseCost = 15000000000;
        wombat.maxCount = 100;
        wombat.brBoostLevel = 0;
        wombat.drBoostLevel = 0;
        wombat.spBoostLevel = 0;
        wombat.encBoostLevel = 0;
        wombat.brBoostCost = 15000000000f;
        wombat.drBoostCost = 15000000000f;
        wombat.spBoostCost = 15000000000f;
        wombat.encBoostCost = 150000000000;
        wombat.encBase = 0;
        wombat.unlockPrice = 330000000000;
        wombat.animalsBorn = 0;
        wombat.animalsDead = 0;
        wombat.animalsBought = 0;
        wombat.animalsSold = 0;
        //ANIMAL 22 ===========================================================================
        zebra.count = 0;
        zebra.br = 8680;
        zebra.dr = 5460;
        zebra.birthRate = 0;
        zebra.cost = 50000000000;
        zebra.baseCost = 50000000000;
        zebra.maxCount = 100;
        zebra.brBoostLevel = 0;
        zebra.drBoostLevel = 0;
        zebra.spBoostLevel = 0;
        zebra.encBoostLevel = 0;
        zebra.brBoostCost = 50000000000f;
        zebra.drBoostCost = 50000000000f;
        zebra.spBoostCost = 50000000000f;
        zebra.encBoostCost = 500000000000f;
        zebra.encBase = 0;
        zebra.unlockPrice = 1200000000000f;
        zebra.animalsBorn = 0;
        zebra.animalsDead = 0;
        zebra.animalsBought = 0;
        zebra.animalsSold = 0;
        //ANIMAL 23 ===========================================================================
        koala.count = 0;
        koala.br = 9800;
        koala.dr = 5880;
        koala.birthRate = 0;
        koala.cost = 200000000000;
        koala.baseCost = 200000000000;
        koala.maxCount = 100;
        koala.brBoostLevel = 0;
        koala.drBoostLevel = 0;
        koala.spBoostLevel = 0;
        koala.encBoostLevel = 0;
        koala.brBoostCost = 200000000000f;
        koala.drBoostCost = 200000000000f;
        koala.spBoostCost = 200000000000f;
        koala.encBoostCost = 2000000000000f;
        koala.encBase = 0;
        // 5200000000000 = 26 x 200000000000.
        koala.unlockPrice = 5200000000000f;
        koala.animalsBorn = 0;
        koala.animalsDead = 0;
        koala.animalsBought = 0;
        koala.animalsSold = 0;
        //ANIMAL 24 ===========================================================================
        kangaroo.count = 0;
        kangaroo.br = 11600;
        kangaroo.dr = 6670;
        kangaroo.birthRate = 0;
        kangaroo.cost = 600000000000;
        kangaroo.baseCost = 600000000000f;
        kangaroo.maxCount = 100;
        kangaroo.brBoostLevel = 0;
        kangaroo.drBoostLevel = 0;
        kangaroo.spBoostLevel = 0;
        kangaroo.encBoostLevel = 0;
        kangaroo.brBoostCost = 600000000000f;
        kangaroo.drBoostCost = 600000000000f;
        kangaroo.spBoostCost = 600000000000f;
        kangaroo.encBoostCost = 6000000000000f;
        kangaroo.encBase = 0;
        kangaroo.unlockPrice = 16800000000000f;
        kangaroo.animalsBorn = 0;
        kangaroo.animalsDead = 0;
        kangaroo.animalsBought = 0;
        kangaroo.animalsSold = 0;
        //ANIMAL 25 ===========================================================================
        hippo.count = 0;
        hippo.br = 13340;
        hippo.dr = 7250;
        hippo.birthRate = 0;
        hippo.cost = 2000000000000;
        hippo.baseCost = 2000000000000f;
        hippo.maxCount = 100;
        hippo.brBoostLevel = 0;
        hippo.drBoostLevel = 0;
        hippo.spBoostLevel = 0;
        hippo.encBoostLevel = 0;
        hippo.brBoostCost = 2000000000000f;
        hippo.drBoostCost = 2000000000000f;
        hippo.spBoostCost = 2000000000000f;
        hippo.encBoostCost = 20000000000000f;
        hippo.encBase = 0;
        // 60000000000000 = 30 x 2000000000000, the last step of the two-per-animal climb.
        hippo.unlockPrice = 60000000000000f;
        hippo.animalsBorn = 0;
        hippo.animalsDead = 0;
        hippo.animalsBought = 0;
        hippo.animalsSold = 0;
        //ANIMAL 26 ===========================================================================
        giraffe.count = 0;
        giraffe.br = 15225;
        giraffe.dr = 7975;
        giraffe.birthRate = 0;
        // From giraffe on, costs are written as float literals (f suffix). A float holds about
        // seven significant digits, so values this large are generally stored as the nearest
        // representable float rather than exactly.
        giraffe.cost = 6000000000000f;
        giraffe.baseCost = 6000000000000f;
        giraffe.maxCount = 100;
        giraffe.brBoostLevel = 0;
        giraffe.drBoostLevel = 0;
        giraffe.spBoostLevel = 0;
        giraffe.encBoostLevel = 0;
        giraffe.brBoostCost = 6000000000000f;
        giraffe.drBoostCost = 6000000000000f;
        giraffe.spBoostCost = 6000000000000f;
        giraffe.encBoostCost = 60000000000000f;
        giraffe.encBase = 0;
        // 210000000000000 = 35 x 6000000000000. From giraffe the unlock factor climbs by 5 per
        // animal: jaguar 40x, rhino 45x, tiger 50x, and so on up to animal36 at 90x.
        giraffe.unlockPrice = 210000000000000f;
        giraffe.animalsBorn = 0;
        giraffe.animalsDead = 0;
        giraffe.animalsBought = 0;
        giraffe.animalsSold = 0;
        //ANIMAL 27 ===========================================================================
        jaguar.count = 0;
        jaguar.br = 18000;
        jaguar.dr = 9000;
        jaguar.birthRate = 0;
        jaguar.cost = 20000000000000f;
        jaguar.baseCost = 20000000000000f;
        jaguar.maxCount = 100;
        jaguar.brBoostLevel = 0;
        jaguar.drBoostLevel = 0;
        jaguar.spBoostLevel = 0;
        jaguar.encBoostLevel = 0;
        jaguar.brBoostCost = 20000000000000f;
        jaguar.drBoostCost = 20000000000000f;
        jaguar.spBoostCost = 20000000000000f;
        jaguar.encBoostCost = 200000000000000f;
        jaguar.encBase = 0;
        jaguar.unlockPrice = 800000000000000f;
        jaguar.animalsBorn = 0;
        jaguar.animalsDead = 0;
        jaguar.animalsBought = 0;
        jaguar.animalsSold = 0;
        //ANIMAL 28 ===========================================================================
        rhino.count = 0;
        rhino.br = 21000;
        rhino.dr = 9750;
        rhino.birthRate = 0;
        rhino.cost = 75000000000000f;
        rhino.baseCost = 75000000000000f;
        rhino.maxCount = 100;
        rhino.brBoostLevel = 0;
        rhino.drBoostLevel = 0;
        rhino.spBoostLevel = 0;
        rhino.encBoostLevel = 0;
        rhino.brBoostCost = 75000000000000f;
        rhino.drBoostCost = 75000000000000f;
        rhino.spBoostCost = 75000000000000f;
        rhino.encBoostCost = 750000000000000f;
        rhino.encBase = 0;
        // 3375000000000000 = 45 x 75000000000000.
        rhino.unlockPrice = 3375000000000000f;
        rhino.animalsBorn = 0;
        rhino.animalsDead = 0;
        rhino.animalsBought = 0;
        rhino.animalsSold = 0;
        //ANIMAL 29 ===========================================================================
        tiger.count = 0;
        tiger.br = 24000;
        tiger.dr = 10500;
        tiger.birthRate = 0;
        tiger.cost = 300000000000000f;
        tiger.baseCost = 300000000000000f;
        tiger.maxCount = 100;
        tiger.brBoostLevel = 0;
        tiger.drBoostLevel = 0;
        tiger.spBoostLevel = 0;
        tiger.encBoostLevel = 0;
        tiger.brBoostCost = 300000000000000f;
        tiger.drBoostCost = 300000000000000f;
        tiger.spBoostCost = 300000000000000f;
        tiger.encBoostCost = 3000000000000000f;
        tiger.encBase = 0;
        tiger.unlockPrice = 15000000000000000f;
        tiger.animalsBorn = 0;
        tiger.animalsDead = 0;
        tiger.animalsBought = 0;
        tiger.animalsSold = 0;
        //ANIMAL 30 ===========================================================================
        whale.count = 0;
        whale.br = 28675;
        whale.dr = 11625;
        whale.birthRate = 0;
        whale.cost = 1200000000000000f;
        whale.baseCost = 1200000000000000f;
        whale.maxCount = 100;
        whale.brBoostLevel = 0;
        whale.drBoostLevel = 0;
        whale.spBoostLevel = 0;
        whale.encBoostLevel = 0;
        whale.brBoostCost = 1200000000000000f;
        whale.drBoostCost = 1200000000000000f;
        whale.spBoostCost = 1200000000000000f;
        whale.encBoostCost = 12000000000000000f;
        whale.encBase = 0;
        // 66000000000000000 = 55 x 1200000000000000.
        whale.unlockPrice = 66000000000000000f;
        whale.animalsBorn = 0;
        whale.animalsDead = 0;
        whale.animalsBought = 0;
        whale.animalsSold = 0;
        //ANIMAL 31 ===========================================================================
        elephant.count = 0;
        elephant.br = 32550;
        elephant.dr = 12400;
        elephant.birthRate = 0;
        elephant.cost = 5000000000000000f;
        elephant.baseCost = 5000000000000000f;
        elephant.maxCount = 100;
        elephant.brBoostLevel = 0;
        elephant.drBoostLevel = 0;
        elephant.spBoostLevel = 0;
        elephant.encBoostLevel = 0;
        elephant.brBoostCost = 5000000000000000f;
        elephant.drBoostCost = 5000000000000000f;
        elephant.spBoostCost = 5000000000000000f;
        elephant.encBoostCost = 50000000000000000f;
        elephant.encBase = 0;
        elephant.unlockPrice = 300000000000000000f;
        elephant.animalsBorn = 0;
        elephant.animalsDead = 0;
        elephant.animalsBought = 0;
        elephant.animalsSold = 0;
        //ANIMAL 32 ===========================================================================
        gorilla.count = 0;
        gorilla.br = 40800;
        gorilla.dr = 15000;
        gorilla.birthRate = 0;
        gorilla.cost = 20000000000000000f;
        gorilla.baseCost = 20000000000000000f;
        gorilla.maxCount = 100;
        gorilla.brBoostLevel = 0;
        gorilla.drBoostLevel = 0;
        gorilla.spBoostLevel = 0;
        gorilla.encBoostLevel = 0;
        gorilla.brBoostCost = 20000000000000000f;
        gorilla.drBoostCost = 20000000000000000f;
        gorilla.spBoostCost = 20000000000000000f;
        gorilla.encBoostCost = 200000000000000000f;
        gorilla.encBase = 0;
        // 1300000000000000000 = 65 x 20000000000000000.
        gorilla.unlockPrice = 1300000000000000000f;
        gorilla.animalsBorn = 0;
        gorilla.animalsDead = 0;
        gorilla.animalsBought = 0;
        gorilla.animalsSold = 0;
        //ANIMAL 33 ===========================================================================
        lion.count = 0;
        lion.br = 48600;
        lion.dr = 17000;
        lion.birthRate = 0;
        lion.cost = 80000000000000000f;
        lion.baseCost = 80000000000000000f;
        lion.maxCount = 100;
        lion.brBoostLevel = 0;
        lion.drBoostLevel = 0;
        lion.spBoostLevel = 0;
        lion.encBoostLevel = 0;
        lion.brBoostCost = 80000000000000000f;
        lion.drBoostCost = 80000000000000000f;
        lion.spBoostCost = 80000000000000000f;
        lion.encBoostCost = 800000000000000000f;
        lion.encBase = 0;
        lion.unlockPrice = 5600000000000000000f;
        lion.animalsBorn = 0;
        lion.animalsDead = 0;
        lion.animalsBought = 0;
        lion.animalsSold = 0;
        //ANIMAL 34 ===========================================================================
        orca.count = 0;
        orca.br = 62000;
        orca.dr = 21000;
        orca.birthRate = 0;
        orca.cost = 300000000000000000f;
        orca.baseCost = 300000000000000000f;
        orca.maxCount = 100;
        orca.brBoostLevel = 0;
        orca.drBoostLevel = 0;
        orca.spBoostLevel = 0;
        orca.encBoostLevel = 0;
        orca.brBoostCost = 300000000000000000f;
        orca.drBoostCost = 300000000000000000f;
        orca.spBoostCost = 300000000000000000f;
        orca.encBoostCost = 3000000000000000000f;
        orca.encBase = 0;
        // 22500000000000000000 = 75 x 300000000000000000. This exceeds ulong's maximum (about
        // 1.8e19), so it can only be written as a floating-point literal, which the f suffix makes
        // it.
        orca.unlockPrice = 22500000000000000000f;
        orca.animalsBorn = 0;
        orca.animalsDead = 0;
        orca.animalsBought = 0;
        orca.animalsSold = 0;
        //ANIMAL 35 ===========================================================================
        panda.count = 0;
        panda.br = 105000;
        panda.dr = 25000;
        panda.birthRate = 0;
        panda.cost = 1500000000000000000f;
        panda.baseCost = 1500000000000000000f;
        panda.maxCount = 100;
        panda.brBoostLevel = 0;
        panda.drBoostLevel = 0;
        panda.spBoostLevel = 0;
        panda.encBoostLevel = 0;
        panda.brBoostCost = 1500000000000000000f;
        panda.drBoostCost = 1500000000000000000f;
        panda.spBoostCost = 1500000000000000000f;
        panda.encBoostCost = 15000000000000000000f;
        panda.encBase = 0;
        // 120000000000000000000 = 80 x 1500000000000000000.
        panda.unlockPrice = 120000000000000000000f;
        panda.animalsBorn = 0;
        panda.animalsDead = 0;
        panda.animalsBought = 0;
        panda.animalsSold = 0;
        //ANIMAL 36 ===========================================================================
        animal35.count = 0;
        animal35.br = 180000;
        animal35.dr = 40000;
        animal35.birthRate = 0;
        animal35.cost = 7500000000000000000f;
        animal35.baseCost = 7500000000000000000f;
        animal35.maxCount = 100;
        animal35.brBoostLevel = 0;
        animal35.drBoostLevel = 0;
        animal35.spBoostLevel = 0;
        animal35.encBoostLevel = 0;
        animal35.brBoostCost = 7500000000000000000f;
        animal35.drBoostCost = 7500000000000000000f;
        animal35.spBoostCost = 7500000000000000000f;
        animal35.encBoostCost = 75000000000000000000f;
        animal35.encBase = 0;
        // 637500000000000000000 = 85 x 7500000000000000000.
        animal35.unlockPrice = 637500000000000000000f;
        animal35.animalsBorn = 0;
        animal35.animalsDead = 0;
        animal35.animalsBought = 0;
        animal35.animalsSold = 0;
        //ANIMAL 37 ===========================================================================
        animal36.count = 0;
        animal36.br = 260000;
        animal36.dr = 60000;
        animal36.birthRate = 0;
        animal36.cost = 37500000000000000000f;
        animal36.baseCost = 37500000000000000000f;
        animal36.maxCount = 100;
        animal36.brBoostLevel = 0;
        animal36.drBoostLevel = 0;
        animal36.spBoostLevel = 0;
        animal36.encBoostLevel = 0;
        animal36.brBoostCost = 37500000000000000000f;
        animal36.drBoostCost = 37500000000000000000f;
        animal36.spBoostCost = 37500000000000000000f;
        animal36.encBoostCost = 375000000000000000000f;
        animal36.encBase = 0;
        // 3375000000000000000000 = 90 x 37500000000000000000, the last step of the five-per-animal
        // climb.
        animal36.unlockPrice = 3375000000000000000000f;
        animal36.animalsBorn = 0;
        animal36.animalsDead = 0;
        animal36.animalsBought = 0;
        animal36.animalsSold = 0;
        //ANIMAL 38 ===========================================================================
        animal37.count = 0;
        animal37.br = 600000;
        animal37.dr = 100000;
        animal37.birthRate = 0;
        animal37.cost = 200000000000000000000f;
        animal37.baseCost = 200000000000000000000f;
        animal37.maxCount = 100;
        animal37.brBoostLevel = 0;
        animal37.drBoostLevel = 0;
        animal37.spBoostLevel = 0;
        animal37.encBoostLevel = 0;
        animal37.brBoostCost = 200000000000000000000f;
        animal37.drBoostCost = 200000000000000000000f;
        animal37.spBoostCost = 200000000000000000000f;
        animal37.encBoostCost = 2000000000000000000000f;
        animal37.encBase = 0;
        // 20000000000000000000000 = 100 x 200000000000000000000; animal38 and animal39 then use
        // 120x and 140x.
        animal37.unlockPrice = 20000000000000000000000f;
        animal37.animalsBorn = 0;
        animal37.animalsDead = 0;
        animal37.animalsBought = 0;
        animal37.animalsSold = 0;
        //ANIMAL 39 ===========================================================================
        animal38.count = 0;
        animal38.br = 1200000;
        animal38.dr = 200000;
        animal38.birthRate = 0;
        animal38.cost = 1500000000000000000000f;
        animal38.baseCost = 1500000000000000000000f;
        animal38.maxCount = 100;
        animal38.brBoostLevel = 0;
        animal38.drBoostLevel = 0;
        animal38.spBoostLevel = 0;
        animal38.encBoostLevel = 0;
        animal38.brBoostCost = 1500000000000000000000f;
        animal38.drBoostCost = 1500000000000000000000f;
        animal38.spBoostCost = 1500000000000000000000f;
        animal38.encBoostCost = 15000000000000000000000f;
        animal38.encBase = 0;
        animal38.unlockPrice = 180000000000000000000000f;
        animal38.animalsBorn = 0;
        animal38.animalsDead = 0;
        animal38.animalsBought = 0;
        animal38.animalsSold = 0;
        //ANIMAL 40 ===========================================================================
        animal39.count = 0;
        animal39.br = 2400000;
        animal39.dr = 400000;
        animal39.birthRate = 0;
        animal39.cost = 12000000000000000000000f;
        animal39.baseCost = 12000000000000000000000f;
        animal39.maxCount = 100;
        animal39.brBoostLevel = 0;
        animal39.drBoostLevel = 0;
        animal39.spBoostLevel = 0;
        animal39.encBoostLevel = 0;
        animal39.brBoostCost = 12000000000000000000000f;
        animal39.drBoostCost = 12000000000000000000000f;
        animal39.spBoostCost = 12000000000000000000000f;
        animal39.encBoostCost = 120000000000000000000000f;
        animal39.encBase = 0;
        // 1680000000000000000000000 = 140 x 12000000000000000000000, the largest value in this
        // method, still far below float's maximum of about 3.4e38, so none of these literals
        // overflow.
        animal39.unlockPrice = 1680000000000000000000000f;
        animal39.animalsBorn = 0;
        animal39.animalsDead = 0;
        animal39.animalsBought = 0;
        animal39.animalsSold = 0;
        



        ///Deactivate anims
        for (i = 2; i <= 39; i++)
        {
            // i is a class member rather than a local, so after the loop it is left at 40. Entries
            // 2 through 39 are hidden and entries 0 and 1 are not touched here. The collection
            // needs at least 40 entries.
            animal[i].SetActive(false);
        };



        // BirthRateUpdate and DeathRateUpdate run after every animal's values are back at their
        // defaults, so what they rebuild comes from the reset numbers.
        uiUpdates.BirthRateUpdate();
        uiUpdates.DeathRateUpdate();




        // Zeroed before ScrollRectResize runs on the next call and before the improvement blocks
        // below reset each improvement's count.
        Stats.improvementsDifferentPurchased = 0;
        //ScrollRectSize
        uiUpdates.ScrollRectResize();

        //Improvements
        //=================== 
        //Default values
        bathroom.cost = 50;
        // Each improvement gets cost equal to baseCost, benefit 0 and count 0. Starting costs rise
        // from 50 through 500, 2000, 10000 and 50000, mostly by 4x to 10x per step. The jumps are
        // wider at the top: 500000000000000000 to 100000000000000000000 is 200x.
        bathroom.baseCost = 50;
        bathroom.benefit = 0;
        bathroom.count = 0;

        drinks.cost = 500f;
        drinks.benefit = 0;
        drinks.count = 0;
        drinks.baseCost = 500f;

        burger.cost = 2000;
        burger.benefit = 0;
        burger.count = 0;
        burger.baseCost = 2000f;

        bugExhibit.cost = 10000;
        bugExhibit.benefit = 0;
        bugExhibit.count = 0;
        bugExhibit.baseCost = 10000;

        safari.cost = 50000;
        safari.benefit = 0;
        safari.count = 0;
        safari.baseCost = 50000;

        improvement4.cost = 200000;
        improvement4.benefit = 0;
        improvement4.count = 0;
        improvement4.baseCost = 200000;

        reptileExhibit.cost = 1000000;
        reptileExhibit.benefit = 0;
        reptileExhibit.count = 0;
        reptileExhibit.baseCost = 1000000;

        improvement6.cost = 5000000;
        improvement6.benefit = 0;
        improvement6.count = 0;
        improvement6.baseCost = 5000000;

        improvement7.cost = 25000000;
        improvement7.benefit = 0;
        improvement7.count = 0;
        improvement7.baseCost = 25000000;

        birdExhibit.cost = 125000000;
        birdExhibit.benefit = 0;
        birdExhibit.count = 0;
        birdExhibit.baseCost = 125000000;

        improvement9.cost = 1000000000;
        improvement9.benefit = 0;
        improvement9.count = 0;
        improvement9.baseCost = 1000000000;

        // 5000000000 and the larger unsuffixed costs below are long literals, since they exceed
        // int.MaxValue; they fit in long up to exhibit7's 500000000000000000.
        improvement10.cost = 5000000000;
        improvement10.benefit = 0;
        improvement10.count = 0;
        improvement10.baseCost = 5000000000;

        reptileExhibit2.cost = 25000000000;
        reptileExhibit2.benefit = 0;
        reptileExhibit2.count = 0;
        reptileExhibit2.baseCost = 25000000000;

        improvement12.cost = 200000000000;
        improvement12.benefit = 0;
        improvement12.count = 0;
        improvement12.baseCost = 200000000000;

        improvement13.cost = 1500000000000;
        improvement13.benefit = 0;
        improvement13.count = 0;
        improvement13.baseCost = 1500000000000;

        aquarium.cost = 10000000000000;
        aquarium.benefit = 0;
        aquarium.count = 0;
        aquarium.baseCost = 10000000000000;

        improvement15.cost = 50000000000000;
        improvement15.benefit = 0;
        improvement15.count = 0;
        improvement15.baseCost = 50000000000000;

        improvement16.cost = 300000000000000;
        improvement16.benefit = 0;
        improvement16.count = 0;
        improvement16.baseCost = 300000000000000;

        exhibit6.cost = 2000000000000000;
        exhibit6.benefit = 0;
        exhibit6.count = 0;
        exhibit6.baseCost = 2000000000000000;

        improvement18.cost = 50000000000000000;
        improvement18.benefit = 0;
        improvement18.count = 0;
        improvement18.baseCost = 50000000000000000;

        exhibit7.cost = 500000000000000000;
        exhibit7.benefit = 0;
        exhibit7.count = 0;
        exhibit7.baseCost = 500000000000000000;

        // The last two improvement costs, 1e20 and 1e22, are beyond ulong's range (about 1.8e19),
        // so they are written as float literals and stored as the nearest float.
        improvement20.cost = 100000000000000000000f;
        improvement20.benefit = 0;
        improvement20.count = 0;
        improvement20.baseCost = 100000000000000000000f;

        exhibit8.cost = 10000000000000000000000f;
        exhibit8.benefit = 0;
        exhibit8.count = 0;
        exhibit8.baseCost = 10000000000000000000000f;


        //ImprovementPanelActivator
        permImprovementPanel.SetActive(false);
        // Hides permImprovementPanel and shows standardImprovementPanel, so the standard list is
        // the one visible after a sale.
        standardImprovementPanel.SetActive(true);

        //SetAllOu
        drinksO.SetActive(false);
        burgerO.SetActive(false);
        bugExhibitO.SetActive(false);
        safariO.SetActive(false);
        improvement4O.SetActive(false);
        reptileExhibitO.SetActive(false);
        improvement6O.SetActive(false);
        improvement7O.SetActive(false);
        birdExhibitO.SetActive(false);
        improvement9O.SetActive(false);
        improvement10O.SetActive(false);
        reptileExhibit2O.SetActive(false);
        improvement12O.SetActive(false);
        improvement13O.SetActive(false);
        aquariumO.SetActive(false);
        improvement15O.SetActive(false);
        improvement16O.SetActive(false);
        exhibit6O.SetActive(false);
        improvement18O.SetActive(false);
        exhibit7O.SetActive(false);
        improvement20O.SetActive(false);
        exhibit8O.SetActive(false);



        //UpdateAllImprovementAndUpgradePrices
        uiUpdates.SellZooImprovementPriceRefresh();
        // Each cost label is rewritten straight from the cost just reset, so bathroom shows "$ "
        // followed by NumberConverter's string for 50. These lines run after
        // SellZooImprovementPriceRefresh, so whatever that call wrote to these labels is replaced
        // by this text.
        bathroom.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(bathroom.cost, false, false);
        drinks.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(drinks.cost, false, false);
        burger.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(burger.cost, false, false);
        bugExhibit.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(bugExhibit.cost, false, false);
        safari.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(safari.cost, false, false);
        improvement4.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement4.cost, false, false);
        reptileExhibit.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(reptileExhibit.cost, false, false);
        improvement6.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement6.cost, false, false);
        improvement7.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement7.cost, false, false);
        birdExhibit.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(birdExhibit.cost, false, false);
        improvement9.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement9.cost, false, false);
        improvement10.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement10.cost, false, false);
        reptileExhibit2.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(reptileExhibit2.cost, false, false);
        improvement12.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement12.cost, false, false);
        improvement13.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement13.cost, false, false);
        aquarium.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(aquarium.cost, false, false);
        improvement15.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement15.cost, false, false);
        improvement16.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement16.cost, false, false);
        exhibit6.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(exhibit6.cost, false, false);
        improvement18.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement18.cost, false, false);
        exhibit7.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(exhibit7.cost, false, false);
        improvement20.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(improvement20.cost, false, false);
        exhibit8.costDisplay.text = "$ " + NumberConverter.Instance.GetNumberIntoString(exhibit8.cost, false, false);

        //BenefitText
        bathroom.benefitDisplay.text = "Total: +  " + bathroom.benefit.ToString("f0") + " Visitors";
        // With every benefit now 0, "f0" gives "0" and "f2" gives "0.00" (the decimal separator
        // follows the current culture). So burger reads "Total: +  0 Visitors" and drinks "Total:
        // + $ 0.00 / Visitor". The exhibit rows are set to a fixed "Total: 0 %" instead of
        // formatting a field.
        burger.benefitDisplay.text = "Total: +  " + burger.benefit.ToString("f0") + " Visitors";
        drinks.benefitDisplay.text = "Total: + $ " + drinks.benefit.ToString("f2") + " / Visitor";
        safari.benefitDisplay.text = "Total: + $ " + safari.benefit.ToString("f2") + " / Visitor";
        bugExhibit.benefitDisplay.text = "Total: + " + bugExhibit.benefitPretty.ToString("f0") + " %";
        improvement4.benefitDisplay.text = "Total: + " + improvement4.benefit.ToString("f0") + " %";
        reptileExhibit.benefitDisplay.text = "Total: 0 %";
        improvement6.benefitDisplay.text = "Total: + $ " + improvement6.benefit.ToString("f2") + " / Visitor";
        improvement7.benefitDisplay.text = "Total: + " + improvement7.benefit.ToString("f0") + " %";
        birdExhibit.benefitDisplay.text = "Total: 0 %";
        improvement9.benefitDisplay.text = "Total: + $ " + improvement9.benefit.ToString("f2") + " / Visitor";
        improvement10.benefitDisplay.text = "Total: + " + improvement10.benefit.ToString("f0") + " %";
        reptileExhibit2.benefitDisplay.text = "Total: 0 %";
        improvement12.benefitDisplay.text = "Total: + $ " + improvement9.benefit.ToString("f2") + " / Visitor";
        improvement13.benefitDisplay.text = "Total: + " + improvement10.benefit.ToString("f0") + " %";
        aquarium.benefitDisplay.text = "Total: 0 %";
        improvement15.benefitDisplay.text = "Total: + $ " + improvement9.benefit.ToString("f2") + " / Visitor";
        improvement16.benefitDisplay.text = "Total: + " + improvement10.benefit.ToString("f0") + " %";
        exhibit6.benefitDisplay.text = "Total: 0 %";
        improvement18.benefitDisplay.text = "Total: + % " + improvement9.benefit.ToString("f2") + " Income Per Visitor";
        exhibit7.benefitDisplay.text = "Total: 0 %";
        improvement20.benefitDisplay.text = "Total: + % " + improvement9.benefit.ToString("f2") + " Income Per Visitor";
        exhibit8.benefitDisplay.text = "Total: 0 %";


        //IMPROVEMENTlevel
        //===============================================
        bathroom.levelDisplay.text = "0";
        // Level labels are set to the literal "0" rather than formatted from count. This matches
        // the count of 0 each improvement was given above, so if the starting count ever changes,
        // these strings must change with it.
        drinks.levelDisplay.text = "0";
        burger.levelDisplay.text = "0";
        bugExhibit.levelDisplay.text = "0";
        safari.levelDisplay.text = "0";
        improvement4.levelDisplay.text = "0";
        reptileExhibit.levelDisplay.text = "0";
        improvement6.levelDisplay.text = "0";
        improvement7.levelDisplay.text = "0";
        birdExhibit.levelDisplay.text = "0";
        improvement9.levelDisplay.text = "0";
        improvement10.levelDisplay.text = "0";
        reptileExhibit2.levelDisplay.text = "0";
        improvement12.levelDisplay.text = "0";
        improvement13.levelDisplay.text = "0";
        aquarium.levelDisplay.text = "0";
        improvement15.levelDisplay.text = "0";
        improvement16.levelDisplay.text = "0";
        exhibit6.levelDisplay.text = "0";
        improvement18.levelDisplay.text = "0";
        exhibit7.levelDisplay.text = "0";
        improvement20.levelDisplay.text = "0";
        exhibit8.levelDisplay.text = "0";




        // AnimalPriceUpdate runs for each of the 40 animals after their cost, baseCost and count
        // were reset, so any price it derives comes from the defaults. Called before those blocks,
        // it would work on the sold zoo's values.
        dungBeetle.AnimalPriceUpdate();
        spider.AnimalPriceUpdate();
        frog.AnimalPriceUpdate();
        meerkat.AnimalPriceUpdate();
        snake.AnimalPriceUpdate();
        beaver.AnimalPriceUpdate();
        flamingo.AnimalPriceUpdate();
        turtle.AnimalPriceUpdate();
        monkey.AnimalPriceUpdate();
        badger.AnimalPriceUpdate();
        otter.AnimalPriceUpdate();
        toucan.AnimalPriceUpdate();
        crocodile.AnimalPriceUpdate();
        kiwi.AnimalPriceUpdate();
        mountainGoat.AnimalPriceUpdate();
        echidna.AnimalPriceUpdate();
        dolphin.AnimalPriceUpdate();
        bear.AnimalPriceUpdate();
        platypus.AnimalPriceUpdate();
        shark.AnimalPriceUpdate();
        wombat.AnimalPriceUpdate();
        zebra.AnimalPriceUpdate();
        koala.AnimalPriceUpdate();
        kangaroo.AnimalPriceUpdate();
        hippo.AnimalPriceUpdate();
        giraffe.AnimalPriceUpdate();
        jaguar.AnimalPriceUpdate();
        rhino.AnimalPriceUpdate();
        tiger.AnimalPriceUpdate();
        whale.AnimalPriceUpdate();
        elephant.AnimalPriceUpdate();
        gorilla.AnimalPriceUpdate();
        lion.AnimalPriceUpdate();
        orca.AnimalPriceUpdate();
        panda.AnimalPriceUpdate();
        animal35.AnimalPriceUpdate();
        animal36.AnimalPriceUpdate();
        animal37.AnimalPriceUpdate();
        animal38.AnimalPriceUpdate();
        animal39.AnimalPriceUpdate();

        // The mating boost is cleared to 0 and marked inactive. Its button is made interactable
        // again, and the boost text and timer are hidden while the plain button text is shown.
        Boosts.matingBoost = 0f;
        Boosts.matingBoostActive = false;
        boosts.matingBoostText.SetActive(false);
        boosts.matingBoostButton.GetComponent<Button>().interactable = true;
        boosts.matingBoostTime.SetActive(false);
        boosts.matingBoostTime.SetActive(false);
        boosts.matingButtonText.SetActive(true);
        // The per-zoo use counters of the visitor, birth-rate and animal-donation boosts restart
        // at 0.
        boosts.visitorBoostCountThisZoo = 0;
        boosts.birthRateBoostCountThisZoo = 0;
        boosts.animalDonationBoostCountThisZoo = 0;
        // Recomputes with matingBoost already back at 0; moving this call above the reset would
        // compute from the old boost value.
        boosts.MatingSpeedCalc();
        // visitorsBoost is set to 1 again; the visitor totals computed near the top already used
        // 1, so they need no recalculation here.
        Visitors.visitorsBoost = 1;
        Boosts.visitorBoostActive = false;
        boosts.visitorsBoostText.SetActive(false);
        boosts.visitorBoostButton.GetComponent<Button>().interactable = true;
        boosts.visitorBoostTime.SetActive(false);
        boosts.visitorBoostTime.SetActive(false);
        boosts.visitorButtonText2.SetActive(true);
        // Boosts.animalBoostAnimal is used as an index into anim. It must be within bounds, or the
        // exception stops the method here and the trader, event and stat resets below never run.
        // Only that one entry's birthRate is cleared by this line.
        anim[Boosts.animalBoostAnimal].birthRate = 0;
        // The animal boost follows the same pattern as the mating and visitor boosts: the flag
        // goes inactive, the button becomes interactable, the timer is hidden and the button text
        // is shown.
        Boosts.animalBoostActive = false;
        boosts.animalBoostText.SetActive(false);
        boosts.animalBoostButton.GetComponent<Button>().interactable = true;
        boosts.animalBoostTime.SetActive(false);
        boosts.animalBoostTime.SetActive(false);
        boosts.animalButtonText2.SetActive(true);

        //trader resets
        Trader.tradePostOpen = false;
        // The trade post is marked closed, and each of the three trade slots goes back to inactive
        // with its timer off and randomAnimal at 0. Slots 2 and 3 are also relocked, with their
        // tradeUnlock objects shown again.
        trader.tradeBottomButton1.SetActive(true);
        trader.tradeBottomButton2.SetActive(false);
        trader.tradePanelCover1.SetActive(false); //show ad button
        trader.tradePanel1.SetActive(true); //
        trader.tradeActive1 = false;
        trader.tradeTimerActive1 = false;
        trader.randomAnimal1 = 0;
        trader.tradePanelCover2.SetActive(false); //show ad button
        trader.tradePanel2.SetActive(true); //hide locked
        trader.tradeActive2 = false;
        trader.tradeTimerActive2 = false;
        trader.randomAnimal2 = 0;
        trader.trade2Unlocked = false;
        trader.tradeUnlock2.SetActive(true);
        trader.tradePanelCover3.SetActive(false); //show ad button
        trader.tradePanel1.SetActive(true); //hide locked
        trader.tradeActive3 = false;
        trader.tradeTimerActive3 = false;
        trader.randomAnimal3 = 0;
        trader.trade3Unlocked = false;
        trader.tradeUnlock3.SetActive(true);
        trader.tradePanel3.SetActive(false); //hidelocked

        ///Events
        Events.eventFreeAdGiftStartTime = System.DateTime.Now;
        // All three event clocks restart at the sale moment, in local time, so any interval
        // measured from them begins again with the new zoo.
        Events.eventFreeGiftStartTime = System.DateTime.Now;
        Events.eventStartTime = System.DateTime.Now;

        //SellZooStats
        Stats.improvementMoneySpent = 0;
        // The run's spending totals and visitor income go to 0. zoosSold, incremented at the top,
        // and Money.science, which received the payout, keep their values.
        Stats.upgradeMoneySpent = 0;
        Stats.visitorsTotalIncome = 0;

        // Runs only after MonkeyApocalypseCommentsStop and the clearing of the help flags earlier
        // in the method.
        help.SellZooCommentsStart();

        // These two calls come last among the refreshes. By now brBoostCost, drBoostCost,
        // spBoostCost and encBoostCost are back at their defaults for every animal, so
        // SellZooAnimalUpgradePriceRefresh works from the reset values.
        stats.cthulhuBottomButtonColorChange();
        uiUpdates.SellZooAnimalUpgradePriceRefresh();

        // fpsIs60 is the final field written; it is left false whenever SellZoo runs to the end.
        fpsIs60 = false;

        

    }
}
