using System.IO;
using Xunit;

public class SaveTests : Zoo
{
    [Fact]
    public void QuitSavesAndTheNextStartLoadsTheSameZoo()
    {
        Do("BuySell itemManager=dungBeetle Buy");
        Do("BuySell itemManager=dungBeetle Buy");
        float cash = Money.cash;

        Restart();

        Assert.True(File.Exists(Path.Combine(saveFolder, "playerInfo.dat")));
        Assert.Equal(2, scene.Species("dungBeetle").count);
        Assert.Equal(cash, Money.cash);
    }
}
