using Xunit;

public class StartTests : Zoo
{
    [Fact]
    public void NewGameStartsWithCashOneSpeciesAndTheWelcomePanel()
    {
        Assert.Equal(150f, Money.cash);
        Assert.Equal(1, Stats.speciesOwned);
        Assert.True(scene.Get<SaveLoad>().welcomeScreenPanel.activeSelf);
        Assert.Equal("$ 150", scene.Get<Money>().cashDisplay.text);
    }
}
