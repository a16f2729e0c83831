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
        Assert.Equal(150f - 2 * beetle.cost, Money.cash, 3);
        Assert.True(beetle.birthRate > 0f && beetle.deathRate > 0f);
    }

    [Fact]
    public void ABuyWithTooLittleCashChangesNothing()
    {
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

        scene.Run(60f);

        Assert.True(beetle.animalsBorn > 0);
        Assert.NotEqual(30, beetle.count);
    }
}
