/*
 * Checks buying, selling, breeding, unlocking and upgrading species by sending command strings
 * through Do, then compares counts, rates, prices and Money with fixed numbers. The asserts assume
 * cash starts at 150 and each test starts from a fresh scene.
 */
using Xunit;

public class AnimalTests : Zoo
{
    [Fact]
    public void BuyingAnAnimalRaisesTheCountAndRatesAndTakesItsPrice()
    {
        Do("BuySell itemManager=dungBeetle Buy");
        var output = Do("BuySell itemManager=dungBeetle Buy");

        var beetle = scene.Species("dungBeetle");
        Assert.Equal(2, beetle.count);
        Assert.Contains("dungBeetle.countDisplay: 2 / 100", output);
        // Two beetles at cost each, taken out of the starting 150.
        Assert.Equal(150f - 2 * beetle.cost, Money.cash, 3);
        Assert.True(beetle.birthRate > 0f && beetle.deathRate > 0f);
    }

    [Fact]
    public void ABuyWithTooLittleCashChangesNothing()
    {
        // A snake costs more than 150, so the count and cash stay as they were and nothing is
        // printed.
        var output = Do("BuySell itemManager=snake Buy");

        Assert.Equal(0, scene.Species("snake").count);
        Assert.Equal(150f, Money.cash);
        Assert.Equal(string.Empty, output);
    }

    [Fact]
    public void SellingPaysTheSellPrice()
    {
        Do("BuySell itemManager=dungBeetle Buy");
        float cash = Money.cash;

        Do("BuySell itemManager=dungBeetle Sell");

        Assert.Equal(0, scene.Species("dungBeetle").count);
        Assert.Equal(cash + scene.Species("dungBeetle").sellPrice, Money.cash, 3);
    }

    [Fact]
    public void AnimalsAreBornOverTime()
    {
        var beetle = scene.Species("dungBeetle");
        for (int i = 0; i < 30; i++)
        {
            Do("BuySell itemManager=dungBeetle Buy");
        }

        // Thirty beetles over 60 game seconds must give at least one birth and move the count off
        // 30.
        scene.Run(60f);

        Assert.True(beetle.animalsBorn > 0);
        Assert.NotEqual(30, beetle.count);
    }

    [Fact]
    public void SellingKeepsTheAnimalBoostOnTheBoostedSpeciesAfterANewUnlock()
    {
        var beetle = scene.Species("dungBeetle");
        // After 26 beetles, the animal boost and the spider unlock, selling a beetle must keep its
        // birthRate at 100 and speciesOwned at 2.
        Do("BuySell cheat3");
        Do("BuySell cheat6");
        for (int i = 0; i < 26; i++)
        {
            Do("BuySell itemManager=dungBeetle Buy");
        }
        Do("Boosts AnimalBoost");
        Do("AnimalRequirement spiderUnlock");

        Do("BuySell itemManager=dungBeetle Sell");

        Assert.Equal(2, Stats.speciesOwned);
        Assert.Equal(100f, beetle.birthRate);
    }

    [Fact]
    public void ADeathIsCountedOnce()
    {
        var beetle = scene.Species("dungBeetle");
        // Rates are forced to -200 and 200, so that ten BirthDeath calls take 50 down to 40 and
        // raise animalsDead by exactly 10, one per death.
        beetle.count = 50;
        beetle.birthRateEventBoost = -200f;
        beetle.deathRateEventBoost = 200f;
        beetle.birthRate = -200f;
        beetle.deathRate = 200f;
        int dead = beetle.animalsDead;

        for (int i = 0; i < 10; i++)
        {
            beetle.BirthDeath();
        }

        Assert.Equal(40, beetle.count);
        Assert.Equal(dead + 10, beetle.animalsDead);
    }

    [Fact]
    public void TheSpiderUnlocksForBeetlesAndCashAndCountsAsUnlockedOnce()
    {
        var stats = scene.Get<Stats>();
        // Twenty-four beetles are not enough and 25 beetles with $29 are not either; with $100,
        // the unlock takes 30 and leaves 70.
        for (int i = 0; i < 24; i++)
        {
            Do("BuySell itemManager=dungBeetle Buy");
        }
        float cash = Money.cash;
        Assert.Equal(string.Empty, Do("AnimalRequirement spiderUnlock"));
        Do("BuySell itemManager=dungBeetle Buy");
        Money.cash = 29f;
        Assert.Equal(string.Empty, Do("AnimalRequirement spiderUnlock"));
        Money.cash = 100f;

        var output = Do("AnimalRequirement spiderUnlock");

        Assert.Contains("AnimalRequirement.panel2 shown", output);
        Assert.Equal(70f, Money.cash);
        Assert.Equal(2, Stats.speciesOwned);
        Assert.Equal(2, stats.animalsUnlockedOnce);
        Assert.True(stats.animalUnlockedOnce[1]);
    }

    [Fact]
    public void TheNextSpeciesUnlocksForItsPrice()
    {
        // The third species costs 90: $89 fails, and $100 leaves $10.
        Stats.speciesOwned = 2;
        Money.cash = 89f;
        Assert.Equal(string.Empty, Do("AnimalUnlock animalUnlock"));
        Money.cash = 100f;

        var output = Do("AnimalUnlock animalUnlock");

        Assert.Contains("AnimalUnlock.animalObject[2] shown", output);
        Assert.Equal(10f, Money.cash);
        Assert.Equal(3, Stats.speciesOwned);
    }

    [Fact]
    public void TheBuyMultiplierPricesOwnedSpeciesForTheBatch()
    {
        // With a multiplier of 10, the display shows $30 to buy the batch and $24 to sell it, and
        // one Buy adds 10 beetles.
        var output = Do("BuyMultiplier buttonValue=10 BuyMultiplierButton");

        Assert.Contains("dungBeetle.costDisplay: $ 30", output);
        Assert.Contains("dungBeetle.sellPriceDisplay: $ 24", output);
        Do("BuySell itemManager=dungBeetle Buy");
        Assert.Equal(10, scene.Species("dungBeetle").count);
    }

    [Fact]
    public void AFasterGameSpeedShortensTheBreedingTick()
    {
        var beetle = scene.Species("dungBeetle");
        float atOne = beetle.matingSpeed;

        // Speed 4 divides matingSpeed by 4, and speed 3 brings it back to the value it had at the
        // start.
        Do("SpeedControl speed=4 SpeedControlButton");

        Assert.Equal(atOne / 4f, beetle.matingSpeed, 4);
        Do("SpeedControl speed=3 SpeedControlButton");
        Assert.Equal(atOne, beetle.matingSpeed, 4);
    }

    [Fact]
    public void UpgradesRaiseLevelsAndCostsAndStopAtLevelTwenty()
    {
        var beetle = scene.Species("dungBeetle");
        Do("BuySell cheat6");
        Do("AnimalUpgradeSelector animalNumber=0 UpgradeMenuOpen");
        float br = beetle.br;
        float cost = beetle.brBoostCost;

        // Each birth-rate upgrade multiplies br by 0.9 and its cost by 1.5; 26 tries stop at level
        // 20; the enclosure upgrade takes maxCount from 100 to 200.
        var output = Do("UpgradeManager2 BirthRateUpgrade");

        Assert.Contains("UpgradeManager2.brLevelDisplay: 1", output);
        Assert.Equal(br * 0.9f, beetle.br, 3);
        Assert.Equal(cost * 1.5f, beetle.brBoostCost, 3);
        for (int i = 0; i < 25; i++)
        {
            Do("UpgradeManager2 BirthRateUpgrade");
        }
        Assert.Equal(20, beetle.brBoostLevel);

        Do("UpgradeManager2 EnclosureUpgrade");
        Assert.Equal(200, beetle.maxCount);
    }

    [Fact]
    public void CheatButtonsGiveCashAndTheFreeGemsOnce()
    {
        // The cheat takes 150 to 100,150; the second gem cheat adds nothing, so there are 250
        // gems, not 500.
        Do("BuySell cheat");
        Do("BuySell cheat250Gems");
        Do("BuySell cheat250Gems");

        Assert.Equal(100150f, Money.cash);
        Assert.Equal(250, Money.science);
    }
}
