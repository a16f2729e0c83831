/*
 * Checks the award logic by driving the scene with command strings given to Do and asserting on
 * the lines each call prints and on the static flags and counters of Achievements. The tests cover
 * count awards for owned animals, births awards, the Cthulhu hatching, the gem reward for every
 * ten awards, badge descriptions, progress sent to Play Games and the stars dimmed by a new game.
 */
using System.Linq;
using GooglePlayGames;
using Xunit;

public class AchievementTests : Zoo
{
    [Fact]
    public void OwningAHundredBeetlesShowsItsAwardAndTheMenuFillsBothTabs()
    {
        Do("BuySell cheat");
        Do("BuyMultiplier buttonValue=100 BuyMultiplierButton");
        Do("BuySell itemManager=dungBeetle Buy");

        // The award text must appear in what this wait prints, not in the buy's output, so it has
        // to come within 3.5 game seconds of the buy.
        var output = Do("wait 3.5");

        Assert.Contains("Achievements.achievementDescriptionDisplay: Own 100 Dung Beetles", output);
        Assert.Contains("Achievements.achievementDisplayPanel shown", output);
        Assert.True(Achievements.achievementDungBeetleCount100);
        output = Do("UIManager AchievementsOpen") + Do("wait 1.5");
        Assert.Contains("Achievements.goalText[0]: 1 / 5", output);
        output = Do("Achievements AchievementsMethod2Start");
        Assert.Contains("Achievements.animalText[0]: 100 / 1,000", output);
    }

    [Fact]
    public void CthulhuHatchingEndsTheRoboMonkeyApocalypseOnce()
    {
        var output = Do("Stats StartCthulhu");

        Assert.Contains("Achievements.achievementDescriptionDisplay: End the RoboMonkey Apocalypse", output);
        // Hatching again leaves the count at 1: this award is given only once.
        Assert.Equal(1, Achievements.achievementCount);
        Do("Stats StartCthulhu");
        Assert.Equal(1, Achievements.achievementCount);
    }

    [Fact]
    public void EveryTenAwardsGiveAClaimableRewardOfGems()
    {
        // With ten awards, one reward can be claimed; claiming gives 3 gems, the counter drops to
        // 0 and the button turns off, and the next setup raises the reward value to 4.
        Achievements.achievementCount = 10;
        Assert.Contains("Achievements.achievementRewardButtonDisplay: Rewards: 1", Do("UIManager AchievementsOpen"));

        Do("Achievements AchievementRewardSetup");
        var output = Do("Achievements AchievementRewardClaim");

        Assert.Equal(3, Money.science);
        Assert.Contains("Rewards: 0", output);
        Assert.False(scene.Get<Achievements>().rewardButton.interactable);
        Do("Achievements AchievementRewardSetup");
        Assert.Equal(4, scene.Get<Achievements>().achievementRewardValue);
    }

    [Fact]
    public void TappingABadgeShowsItsDescriptionUntilTheMenuOpensAgain()
    {
        // The text is shown exactly as passed, underscores included, and opening the menu must
        // blank it again.
        var output = Do("IntegerPicker achievementDescriptionString=Own_100_Dung_Beetles AchievementDescription");
        Assert.Contains("Achievements.achievementDescriptionDisplay2: Own_100_Dung_Beetles", output);

        Do("UIManager AchievementsOpen");

        Assert.Equal(string.Empty, scene.Get<IntegerPicker>().achievementDescriptionDisplay2.text);
    }

    [Fact]
    public void AnimalsBornAwardsComeAtTheNumbersTheySay()
    {
        // Starting from 49,999 births, 3.5 seconds must give the first births award but not the
        // second; starting from 250,000, the third but not the fourth.
        scene.Species("dungBeetle").animalsBorn = 49999;
        scene.Run(3.5f);
        Assert.True(Achievements.achievementAnimalsBorn1);
        Assert.False(Achievements.achievementAnimalsBorn2);

        scene.Species("dungBeetle").animalsBorn = 250000;
        scene.Run(3.5f);
        Assert.True(Achievements.achievementAnimalsBorn3);
        Assert.False(Achievements.achievementAnimalsBorn4);
    }

    [Fact]
    public void SignedInProgressIsReportedUnderThePlayGamesIds()
    {
        Money.cash = 1000f;
        Do("OpenZoo OpenZooFunction");

        scene.Run(3.5f);

        // Progress must go out under the ids from GPGSIds, and no reported id may start with
        // YOUR_.
        Assert.Contains(GPGSIds.achievement_open_for_business, PlayGamesPlatform.Instance.reportedProgress.Keys);
        Assert.DoesNotContain(PlayGamesPlatform.Instance.reportedProgress.Keys, id => id.StartsWith("YOUR_"));
    }

    [Fact]
    public void ANewGamePutsTheStarsOut()
    {
        var achievements = scene.Get<Achievements>();
        // The first star is lit by hand so that the reset has something to dim; afterwards the
        // goal star and every star must show starDim.
        Achievements.achievementSpeciesOwned1 = true;
        achievements.AchievementsMethod3Start();
        Assert.Equal(achievements.starBright, achievements.starGoals[0].sprite);

        Do("SaveLoad Reset");

        Assert.Equal(achievements.starDim, achievements.starGoals[0].sprite);
        Assert.All(achievements.star, s => Assert.Equal(achievements.starDim, s.sprite));
    }
}
