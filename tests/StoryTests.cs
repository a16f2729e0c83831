/*
 * Tests of help texts, timed comments, Cthulhu, menus, tooltips, audio and settings, each driven
 * through command lines and the fast clock. Several comment tests set 1201 dung beetles and
 * backdate Help.nextCommentTime, so that a due timed comment would print "he counted 1,201". They
 * then check whether it appears after the timers have had time to run. The last test restarts the
 * game to check that settings are kept.
 */
using System;
using UnityEngine;
using Xunit;

public class StoryTests : Zoo
{
    [Fact]
    public void TheTutorialStartsWithItsFirstTask()
    {
        Do("Help StartTutorial");

        // The first tutorial task box appears within five seconds of starting.
        var output = Do("wait 5");

        Assert.Contains("Help.textBox1Display: Lets start by buying 30 Dung Beetles", output);
        Assert.Contains("Help.textBox1 shown", output);
    }

    [Fact]
    public void ATimedCommentComesSixMinutesAfterTheLastUnlessCommentsAreOff()
    {
        var help = scene.Get<Help>();
        Do("Help StartGameNoTutorial");
        scene.Run(6f);
        scene.Species("dungBeetle").count = 1201;
        // A last comment seven minutes ago makes the six-minute comment due.
        Help.nextCommentTime = DateTime.Now.AddMinutes(-7);
        // DisableComments toggles. After the first call the started timer must print nothing in 15
        // seconds. The second call turns comments back on, and the due comment appears within 15
        // seconds.
        Do("Help DisableComments");
        Do("Help HelpCommentTimerStart");
        scene.Run(15f);
        Assert.DoesNotContain("he counted", help.helpDisplayLarge.text);

        Do("Help DisableComments");
        scene.Run(15f);

        Assert.Contains("he counted 1,201", help.helpDisplayLarge.text);
    }

    [Fact]
    public void ClosingAChoiceMessageLeavesNoCommentTimerTheStopperMisses()
    {
        var help = scene.Get<Help>();
        Do("Help StartGameNoTutorial");
        scene.Run(6f);
        Do("Help CommercialChoice1MonkeyStart");
        Do("Help HelpClose");
        scene.Run(10f);
        // After the choice message is closed, the stopper must halt every comment timer. So a
        // comment that is due must still not appear in 30 seconds.
        Do("Help HelpCommentTimerStopper");
        scene.Species("dungBeetle").count = 1201;
        Help.nextCommentTime = DateTime.Now.AddMinutes(-7);

        scene.Run(30f);

        Assert.DoesNotContain("he counted", help.helpDisplayLarge.text);
    }

    [Fact]
    public void TheUpgradeHelpCancelsAClosingMessage()
    {
        var help = scene.Get<Help>();
        Do("Help StartGameNoTutorial");
        scene.Run(6f);
        Do("Help BuyMultiplierClicked");
        scene.Run(3f);
        Assert.True(help.textBox12.activeSelf);

        // HelpClose starts closing textBox12, and PermanenetUpgradeHelpStart right after must
        // cancel that close. Help stays active and the box is still shown 1.5 seconds later.
        Do("Help HelpClose");
        Do("Help PermanenetUpgradeHelpStart");
        scene.Run(1.5f);

        Assert.True(Help.helpActive);
        Assert.True(help.textBox12.activeSelf);
    }

    [Fact]
    public void TheRoboMonkeyArrivesWithItsImprovement()
    {
        Money.cash = 1000f;
        Do("OpenZoo OpenZooFunction");
        Do("BuySell cheat6");
        var help = scene.Get<Help>();

        // cheat6 gives the cash for improvement18. Within 60 seconds the robo monkey and its
        // greeting appear.
        Do("improvement18 improvement18");
        scene.Run(60f);

        Assert.True(help.roboMonkey.activeSelf);
        Assert.Contains("Greetings Zookeeper", help.helpDisplayLarge.text);
    }

    [Fact]
    public void TheStatisticsScreenShowsTheCounts()
    {
        Do("BuySell itemManager=dungBeetle Buy");
        Do("BuySell itemManager=dungBeetle Buy");
        // Two buys and one sell give the bought and sold counts checked below.
        Do("BuySell itemManager=dungBeetle Sell");

        var output = Do("UIManager StatsOpen");

        Assert.Contains("UIManager.statsPanel1 shown", output);
        Assert.Contains("Stats.animalsBoughtDisplay: Animals Bought: 2", output);
        Assert.Contains("Stats.animalsSoldDisplay: Animals Sold: 1", output);
        Assert.Contains("Stats.incomePerVisitorDisplay: Income Per Visitor: $0.2", output);
    }

    [Fact]
    public void CthulhuEatsSacrificesGrowsAndPaysGems()
    {
        var stats = scene.Get<Stats>();
        Do("BuySell cheat6");
        Do("Stats StartCthulhu");
        Do("Stats StartCthulhu2");
        Do("BuySell itemManager=dungBeetle Buy");
        // With sacrifice toggled on, selling a beetle pays no cash. The weight summary shows 11 /
        // 100,000.
        Assert.Contains("Stats.sacrificeText[0]: Sacrifice", Do("Stats SacrificeToggle"));
        float cash = Money.cash;

        var output = Do("BuySell itemManager=dungBeetle Sell");

        Assert.Equal(cash, Money.cash);
        Assert.Contains("Stats.weightSummaryDisplay: 11 / 100,000", output);
        Do("Stats CthulhuUIUpdate");
        // Backdating gemTimeEnd makes a gem claimable after two seconds, and claiming adds 1 gem.
        // After Stats cheat1 the level-up takes the level to 2.
        stats.gemTimeEnd = DateTime.Now.AddSeconds(-1);
        scene.Run(2f);
        Do("Stats CthulhuGemClaim");
        Assert.Equal(1, Money.science);
        Do("Stats cheat1");
        Do("Stats CthulhuUIUpdate");
        Do("Stats CthulhuLevelUp");
        Assert.Equal(2, Stats.level);
    }

    [Fact]
    public void CthulhusLastLevelEndsTheGameAndConquersTheWorld()
    {
        var stats = scene.Get<Stats>();
        Do("Stats StartCthulhu");
        // A level-up from level 10 ends the game. Within 3.5 seconds the end panel shows and the
        // Conquer the World achievement is set.
        Stats.level = 10;

        var output = Do("Stats CthulhuLevelUp") + Do("wait 3.5");

        Assert.Contains("Stats.gameEndPanel shown", output);
        Assert.True(stats.beatGame);
        Assert.True(Achievements.achievementConquerWorld);
        Assert.Contains("Conquer the World", output);
    }

    [Fact]
    public void MenusOpenOneAtATimeAndClose()
    {
        var ui = scene.Get<UIManager>();
        Do("UIManager SettingsOpen");
        Assert.True(ui.settingsPanel1.activeSelf);

        // Opening stats must close settings so that one menu shows at a time. The one-second runs
        // give the panels time to close.
        Do("UIManager StatsOpen");
        scene.Run(1f);
        Assert.False(ui.settingsPanel1.activeSelf);

        Do("UIManager ClickOffFunction");
        scene.Run(1f);
        Assert.False(ui.statsPanel1.activeSelf);
        Assert.False(UIManager.statsOpen);
    }

    [Fact]
    public void TooltipsShowAndHide()
    {
        var tips = scene.Get<ToolTips>();
        Do("ToolTips ToolTip5");
        Assert.True(tips.toolTip5.activeSelf);
        Do("ToolTips ToolTipTimerStop5");
        Assert.False(tips.toolTip5.activeSelf);

        Do("BuySell itemManager=dungBeetle Buy");
        // Selecting animal 0 makes the animal tooltip report the single beetle bought.
        Do("AnimalUpgradeSelector animalNumber=0 ToolTipSelector");
        var output = Do("AnimalToolTips AnimalStats");

        Assert.Contains("AnimalToolTips.statDisplay[0]: Bought: 1", output);
        Do("AnimalToolTips ToolTipClose");
        Assert.False(scene.Get<AnimalToolTips>().toolTip.activeSelf);
    }

    [Fact]
    public void MusicPlaysAndMutes()
    {
        var audio = scene.Get<AudioUnit>();
        Do("AudioUnit MusicStart");
        Assert.True(audio.musicSource.isPlaying);

        // MusicMute prints the music source change and mutes it. After SoundMute, clip 4 is still
        // loaded into the sound source, but muted.
        Assert.Contains("AudioUnit.musicSource: ", Do("AudioUnit MusicMute"));
        Assert.True(audio.musicSource.mute);
        Do("AudioUnit SoundMute");
        Do("AudioUnit playClip4");
        Assert.Same(audio.audioClip4, audio.audioSource.clip);
        Assert.True(audio.audioSource.mute);
    }

    [Fact]
    public void StoppedMusicStaysStoppedAfterATrackHasChained()
    {
        var audio = scene.Get<AudioUnit>();
        // 300 seconds lets a track finish and the next one chain on. After StopAllMusic, another
        // 300 seconds must leave the same clip in place.
        scene.Run(300f);
        Do("AudioUnit StopAllMusic");
        var clip = audio.musicSource.clip;

        scene.Run(300f);

        Assert.Same(clip, audio.musicSource.clip);
    }

    [Fact]
    public void SettingsChangeFrameRateSignInAndKeepTheirChoices()
    {
        var saveLoad = scene.Get<SaveLoad>();
        // ChangeFrameRate sets 30 frames per second. The first SignIn press shows Sign In and the
        // second the signed-in status. The frame rate, the auto-sign-in choice and the comment
        // toggle must all survive Restart.
        Do("SaveLoad ChangeFrameRate");
        Assert.Equal(30, Application.targetFrameRate);
        Assert.Contains("SaveLoad.signInButtonText: Sign In", Do("SaveLoad SignIn"));
        Assert.Contains("SaveLoad.authStatus: Signed in as: ", Do("SaveLoad SignIn"));
        Do("SaveLoad GooglePlayAutoSignInBool");
        Assert.Contains("Open URL: https://www.reddit.com/r/ClickieZoo/", Do("SaveLoad RedditLink"));
        Do("Help DisableComments");

        Restart();

        Assert.Equal(30, Application.targetFrameRate);
        Assert.True(scene.Get<SaveLoad>().googlePlayNoAutoSignIn);
        Assert.True(scene.Get<Help>().disableComments);
    }
}
