/*
 * Tests of the running zoo. Each test drives a freshly loaded scene through player command lines
 * and the fast clock, then checks static game state and the printed display changes. Most tests
 * first open the zoo with OpenTheZoo, which sets cash so that the 1000 spent on opening leaves the
 * wanted amount. Cheat commands supply gems or cash where a purchase needs them. Timed effects are
 * tested by moving their stored end or start time into the past and running the clock until the
 * game's periodic checks act on it.
 */
using System;
using System.IO;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Xunit;

public class OpenZooTests : Zoo
{
    /// <summary>Opens the zoo with that much cash left.</summary>
    void OpenTheZoo(float cash = 0f)
    {
        // Opening costs 1000, so OpenTheZoo(100000f) leaves 100000 after opening, and the default
        // of 0 leaves nothing. Income tests rely on that zero so that cash measures only what
        // visitors brought.
        Money.cash = 1000f + cash;
        Do("OpenZoo OpenZooFunction");
    }

    [Fact]
    public void OpeningTheZooCostsAThousandAndVisitorsBringIncome()
    {
        // A new game has 150 cash, short of the 1000 price, so this first attempt prints and
        // changes nothing and the zoo stays closed.
        Assert.Equal(string.Empty, Do("OpenZoo OpenZooFunction"));
        Assert.False(OpenZoo.zooIsOpen);

        OpenTheZoo();
        scene.Run(10f);

        Assert.True(OpenZoo.zooIsOpen);
        Assert.Equal(1f, Visitors.visitors);
        // With cash at zero after opening and one visitor, ten seconds should bring between nine
        // and eleven seconds' worth of income. The margin allows for where the income ticks fall.
        Assert.InRange(Money.cash, Visitors.incomePerSec * 9f, Visitors.incomePerSec * 11f);
    }

    [Fact]
    public void ReopeningTheZooKeepsOneIncomeLoop()
    {
        OpenTheZoo();
        // Restarting the visitor loop on an open zoo must not leave two loops running. Two loops
        // would roughly double the income and fall outside the range below.
        scene.Get<Visitors>().VisitorRestart();

        scene.Run(10f);

        Assert.InRange(Money.cash, Visitors.incomePerSec * 9f, Visitors.incomePerSec * 11f);
    }

    [Fact]
    public void AnImprovementAddsVisitorsAndCostsMoreEachLevel()
    {
        OpenTheZoo(100000f);
        var bathroom = scene.Improvement("bathroom");
        float cost = bathroom.cost;
        float cash = Money.cash;

        var output = Do("bathroom PurchaseBathroom");

        Assert.Equal(cash - cost, Money.cash);
        // The price after one level is baseCost × 1.3 to the first power, rounded. The cost paid
        // is the price before the purchase.
        Assert.Equal(Math.Round(bathroom.baseCost * Math.Pow(1.3, 1)), bathroom.cost);
        Assert.Contains("bathroom.benefitDisplay: Total: + 5 Visitors", output);
        // The starting visitor plus the bathroom's five gives six.
        Assert.Equal(6f, Visitors.visitors);
    }

    [Fact]
    public void AnExhibitRaisesItsSpeciesPrices()
    {
        OpenTheZoo(100000f);
        float beetle = scene.Species("dungBeetle").baseCost;

        var output = Do("bugExhibit PurchaseBugExhibit");

        // Each species in the bug exhibit gets its base cost raised by 15 percent. The check uses
        // three decimals to allow for float rounding.
        Assert.Equal(beetle * 1.15f, scene.Species("dungBeetle").baseCost, 3);
        Assert.Contains("spider.costDisplay: $ 11.5", output);
    }

    [Fact]
    public void TheSeventhExhibitRisesFromItsStartingPrice()
    {
        OpenTheZoo();
        Do("BuySell cheat6");
        Assert.Equal("$ 500.000 q", scene.Improvement("exhibit7").costDisplay.text);

        // One purchase moves the seventh exhibit's price from 500.000 q to 750.000 q, a factor of
        // 1.5.
        var output = Do("exhibit7 PurchaseExhibit7");

        Assert.Contains("exhibit7.costDisplay: $ 750.000 q", output);
    }

    [Fact]
    public void ImprovementButtonsRefuseWhenCashIsShort()
    {
        OpenTheZoo();
        Money.cash = 10f;
        // Runs one pass of the improvement UI update so that the buttons reflect the new cash of
        // 10 before the press.
        scene.Get<UIUpdates>().StartImprovementUIUpdateOnce();

        Assert.Contains("button is not interactable", Do("bathroom PurchaseBathroom"));
        Assert.Equal(0, scene.Improvement("bathroom").count);
    }

    [Fact]
    public void APermanentBoostCostsGemsAndItsPriceRisesByAFifth()
    {
        // With no gems the first press buys nothing and the count stays zero.
        Do("birthRatePermBoost PurchaseBirthRatePermBoost");
        Assert.Equal(0, scene.Improvement("birthRatePermBoost").count);
        Do("BuySell cheat3");

        Do("birthRatePermBoost PurchaseBirthRatePermBoost");
        var output = Do("birthRatePermBoost PurchaseBirthRatePermBoost");

        // cheat3 leaves 100 gems. The first level costs 10 and the second 12, a fifth more. The
        // next price shows as 14 (12 × 1.2 = 14.4, rounded).
        Assert.Equal(100 - 10 - 12, Money.science);
        // Two levels give 0.5, so each level adds 0.25.
        Assert.Equal(0.5f, Build.birthRatePermBoost);
        Assert.Contains("birthRatePermBoost.costDisplay: x 14", output);
    }

    [Fact]
    public void ATimedBoostEndsAtItsTime()
    {
        OpenTheZoo();
        Do("BuySell cheat3");
        Do("UIManager BoostsOpen");
        float visitors = Visitors.visitors;

        Do("Boosts VisitorsBoost");
        // The boost multiplies visitors by 1.5, rounded, and takes 5 of the 100 gems.
        Assert.Equal(Math.Round(visitors * 1.5f), Visitors.visitors);
        Assert.Equal(95, Money.science);

        // Backdating the end time lets the next check within six seconds end the boost and restore
        // the earlier visitor count.
        Boosts.visitorBoostEventEndTime = DateTime.Now.AddSeconds(-1);
        scene.Run(6f);
        Assert.False(Boosts.visitorBoostActive);
        Assert.Equal(visitors, Visitors.visitors);
    }

    [Fact]
    public void AFinishedAdGivesTheMatingBoostAndNoAdShowsTheNoInternetPanel()
    {
        var output = Do("UnityAds ShowRewardedAd");
        Assert.Contains("Boosts.matingBoostDisplay: + 15 %", output);
        Assert.Equal(0.15f, Boosts.matingBoost);

        // With ads ready, a finished rewarded ad sets the mating boost to 0.15. Clearing
        // Advertisement.ready makes the same command show the no-internet panel instead.
        Advertisement.ready = false;
        Assert.Contains("UnityAds.noInternetPanel shown", Do("UnityAds ShowRewardedAd"));
    }

    [Fact]
    public void AnUnpaidPurchaseGivesNoGemsAndAPaidOneGivesGemsAndSaves()
    {
        // A purchase counts as paid only once UnityPurchasing.nextPurchasePaid is set, so this
        // first buy leaves gems at zero.
        Do("Purchaser BuyConsumable1");
        Assert.Equal(0, Money.science);

        UnityPurchasing.nextPurchasePaid = true;
        var output = Do("Purchaser BuyConsumable2");

        Assert.Equal(140, Money.science);
        Assert.Contains("Money.scienceDisplay: 140", output);
        Assert.True(File.Exists(Path.Combine(saveFolder, "playerInfo.dat")));
        // Restoring purchases after the paid buy must leave the 140 gems unchanged rather than
        // grant them again.
        Assert.Contains("RestorePurchases continuing", Do("Purchaser RestorePurchases"));
        Assert.Equal(140, Money.science);
    }

    [Fact]
    public void ATradePaysItsRewardForItsAnimalsAndANewTradeComesAfterTheWait()
    {
        var trader = scene.Get<Trader>();
        Do("Trader openTradePost");
        // At the starting 150 cash the trade post does not open. It is opened again below with
        // 60000.
        Assert.False(Trader.tradePostOpen);
        Money.cash = 60000f;
        Do("Trader openTradePost");
        float cash = Money.cash;
        // Without enough animals for the trade, its reward button is not interactable and cash
        // stays the same.
        Assert.Contains("Trader.cashButton1 button is not interactable", Do("Trader MoneyReward1"));
        Assert.Equal(cash, Money.cash);
        // 100000 dung beetles cover the trade, and running 1.1 seconds lets the trade UI refresh
        // its buttons.
        scene.Species("dungBeetle").count = 100000;
        scene.Run(1.1f);

        int need = trader.tradeCount1;
        float reward = trader.cashReward1;
        cash = Money.cash;
        Do("Trader MoneyReward1");

        Assert.Equal(cash + reward, Money.cash, 1);
        // Exactly tradeCount1 beetles are taken, and the cover panel then hides this trade slot.
        Assert.Equal(100000 - need, scene.Species("dungBeetle").count);
        Assert.True(trader.tradePanelCover1.activeSelf);

        // Backdating the start time lets a new trade become active within six seconds.
        trader.tradeStartTime1 = DateTime.Now.AddSeconds(-1);
        scene.Run(6f);
        Assert.True(trader.tradeActive1);
    }

    [Fact]
    public void TheThirdTradeIsScaledByItsBand()
    {
        var trader = scene.Get<Trader>();
        Stats.speciesOwned = 20;
        // NewTrade3 draws at random, so it is redrawn until dif3_3Fix reaches 5000. The scaled
        // dif3_3 must then come out below it.
        do
        {
            trader.NewTrade3();
        }
        while (trader.dif3_3Fix < 5000f);

        Assert.True(trader.dif3_3 < trader.dif3_3Fix);
    }

    [Fact]
    public void TheDailyGiftPaysTenGemsAndTheFreeGiftItsCash()
    {
        var events = scene.Get<Events>();
        Do("Events DailyGiftFunction");
        Assert.Equal(10, Money.science);

        // Forcing the free gift to 240 cash makes the expected total the starting 150 plus 240.
        events.freeGiftIsGems = false;
        events.freeGift = 240f;
        Do("Events freeGiftFunction");
        Assert.Equal(150f + 240f, Money.cash);
    }

    [Fact]
    public void ARandomEventBoostsASpeciesAndEndsAtItsTime()
    {
        var events = scene.Get<Events>();
        Stats.speciesOwned = 3;
        // Backdating the last event by five minutes makes one due. The loop runs 15 seconds at a
        // time, at most 40 times (600 seconds), and stops once the event text shows.
        Events.eventStartTime = DateTime.Now.AddMinutes(-5);
        for (int i = 0; i < 40 && !events.eventBoostText.activeSelf; i++)
        {
            scene.Run(15f);
        }
        Assert.True(events.eventBoostText.activeSelf);

        // A start three minutes ago lets 16 more seconds end the event. Ending it must zero the
        // chosen animal's event birth and death boosts.
        Events.eventStartTime = DateTime.Now.AddMinutes(-3);
        scene.Run(16f);

        Assert.False(events.eventBoostText.activeSelf);
        Assert.Equal(0f, events.animal[events.randomAnimal].birthRateEventBoost);
        Assert.Equal(0f, events.animal[events.randomAnimal].deathRateEventBoost);
    }
}
