/*
 * Checks a new game's starting cash, species count and panels. Also checks the two ways of
 * starting: without the tutorial every control is shown, while the tutorial leaves the bottom
 * panel hidden. Ends with the cash and gem display formats.
 */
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
        Assert.False(scene.Get<Help>().bottomPanel.activeSelf);
    }

    [Fact]
    public void StartingWithoutTheTutorialShowsAllControls()
    {
        var output = Do("Help StartGameNoTutorial");

        Assert.Contains("Help.bottomPanel shown", output);
        Assert.Contains("Help.buyMultiplier shown", output);
        Assert.Contains("Help.spiderPanel shown", output);
        Assert.Contains("Help.dummyPanel hidden", output);
        Assert.True(scene.Get<Help>().upgradeButton.interactable);
    }

    [Fact]
    public void StartingTheTutorialKeepsTheControlsForLater()
    {
        Do("Help StartTutorial");

        Assert.True(Help.tutorialEnable);
        Assert.False(scene.Get<Help>().bottomPanel.activeSelf);
    }

    [Fact]
    public void CashAndGemsAreShown()
    {
        Money.cash = 1234567f;
        Money.science = 1500;
        // Cash text refreshes on the clock and gems through GemUpdate. 1234567 shows as 1.235 Mil
        // with three decimals, and 1500 gems get a thousands separator.
        scene.Run(0.2f);
        Do("Money GemUpdate");

        Assert.Equal("$ 1.235 Mil", scene.Get<Money>().cashDisplay.text);
        Assert.Equal("1,500", scene.Get<Money>().scienceDisplay.text);
    }
}
