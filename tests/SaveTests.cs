/*
 * Tests of saving and loading. Each game is quit and loaded again on the test's own save folder
 * through Restart or Load, and the restored state, files and display text are compared with what
 * was set before. Time away is simulated by writing a past time into the sysString PlayerPrefs
 * entry, as DateTime.ToBinary text, before resuming or loading. Other tests cover the backup save,
 * deleting the save, code-based presets, selling the zoo and starting a new game.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class SaveTests : Zoo
{
    [Fact]
    public void QuitSavesAndTheNextStartLoadsTheSameZoo()
    {
        Do("BuySell itemManager=dungBeetle Buy");
        Do("BuySell itemManager=dungBeetle Buy");
        float cash = Money.cash;

        // Restart quits, which writes playerInfo.dat, and loads the same folder. Counts and cash
        // must match, and untouched values such as the frog's max count and the prices must come
        // back as they started.
        Restart();

        Assert.True(File.Exists(Path.Combine(saveFolder, "playerInfo.dat")));
        Assert.Equal(2, scene.Species("dungBeetle").count);
        Assert.Equal(cash, Money.cash);
        Assert.Equal(100, scene.Species("frog").maxCount);
        Assert.Equal("$ 30", scene.Species("frog").costDisplay.text);
        Assert.Equal("$ 50", scene.Improvement("bathroom").costDisplay.text);
    }

    [Fact]
    public void AutoSaveWritesTheBackupThatCanBeRestored()
    {
        var saveLoad = scene.Get<SaveLoad>();
        Do("BuySell itemManager=dungBeetle Buy");
        // Before any auto-save has run there is no backup file.
        Assert.Contains("No Backup Save File", Do("SaveLoad LoadBackupSaveDateDisplay"));

        // 31 seconds lets the auto-save write the backup with one beetle. The second buy and the
        // manual Save then hold two, so loading the backup gives one and proves it keeps the
        // earlier state.
        scene.Run(31f);
        Do("BuySell itemManager=dungBeetle Buy");
        Do("SaveLoad Save");

        Assert.True(File.Exists(Path.Combine(saveFolder, "playerInfoBackup.dat")));
        Assert.Contains("Backup Save Date: ", Do("SaveLoad LoadBackupSaveDateDisplay"));
        Do("SaveLoad LoadBackupSave");
        Assert.Equal(1, scene.Species("dungBeetle").count);
        Assert.True(saveLoad.restoreSaveConfirmPanel.activeSelf);
    }

    [Fact]
    public void DeleteSaveRemovesTheSaveFile()
    {
        Do("SaveLoad Save");

        Do("SaveLoad DeleteSave");

        Assert.False(File.Exists(Path.Combine(saveFolder, "playerInfo.dat")));
    }

    [Fact]
    public void TheB1CodeLoadsItsPresetAndAnUnknownCodeChangesNothing()
    {
        // An unknown code leaves the starting 150 cash. B1 loads 1000 cash, 500 gems, one zoo sold
        // and an open zoo.
        Do("SaveLoad inputField=XYZ ArtificialLoad");
        Assert.Equal(150f, Money.cash);

        Do("SaveLoad inputField=B1 ArtificialLoad");

        Assert.Equal(1000f, Money.cash, 0);
        Assert.Equal(500, Money.science);
        Assert.Equal(1, Stats.zoosSold);
        Assert.True(OpenZoo.zooIsOpen);
    }

    [Fact]
    public void EachSpeciesSoldCountIsLoadedBack()
    {
        var elephant = scene.Species("elephant");
        Stats.speciesOwned = 40;
        elephant.animalsBought = 7;
        // Sets the bought and sold counts directly. After Restart both must be read back from the
        // save.
        elephant.animalsSold = 3;

        Restart();

        Assert.Equal(7, scene.Species("elephant").animalsBought);
        Assert.Equal(3, scene.Species("elephant").animalsSold);
    }

    [Fact]
    public void ComingBackFromAPauseShowsTheTimeAwayAndPaysTheIncome()
    {
        Money.cash = 1000f;
        Do("OpenZoo OpenZooFunction");
        Do("pause");
        Do("wait 10");
        // Opening with exactly 1000 leaves zero cash. Dating the leave time 20 minutes back means
        // resume must pay 1200 seconds of incomePerSec as the whole balance.
        PlayerPrefs.SetString("sysString", DateTime.Now.AddMinutes(-20).ToBinary().ToString());

        var output = Do("resume");

        Assert.Contains("GameTime.idlePanel shown", output);
        Assert.Contains("You were gone for 20 minutes", output);
        Assert.Equal(Visitors.incomePerSec * 1200f, Money.cash, 0);
    }

    [Fact]
    public void TimeAwayGivesCthulhuGemsOnlyForFullPeriods()
    {
        var stats = scene.Get<Stats>();
        Do("Stats StartCthulhu");
        Do("pause");
        // The first gem is due at 100 seconds and the next at 100 + 200 = 300. So 250 seconds away
        // yields exactly one gem.
        stats.timeUntilNextGem = TimeSpan.FromSeconds(100);
        stats.gemProductionRate = 200;
        PlayerPrefs.SetString("sysString", DateTime.Now.AddSeconds(-250).ToBinary().ToString());

        Do("resume");

        Assert.Equal(1, stats.cthulhuGemsAvailable);
    }

    [Fact]
    public void StartingAfterTimeAwayShowsTheIdleEarnings()
    {
        Money.cash = 1000f;
        Do("OpenZoo OpenZooFunction");
        Do("quit");
        // Two hours away exceeds the 60-minute display limit. Loading again, not resuming, must
        // show the idle panel, and panelIsHiddenTrue7 hides it within a second.
        PlayerPrefs.SetString("sysString", DateTime.Now.AddHours(-2).ToBinary().ToString());

        Load();

        Assert.True(scene.Get<GameTime>().idlePanel.activeSelf);
        Assert.Contains("greater than 60 minutes", scene.Get<GameTime>().idleTimeDisplay.text);
        Do("UIManager panelIsHiddenTrue7");
        Assert.Contains("GameTime.idlePanel hidden", Do("wait 1"));
    }

    [Fact]
    public void SellingTheZooPaysGemsAndKeepsThePermanentBoosts()
    {
        Money.cash = 1000f;
        Do("OpenZoo OpenZooFunction");
        Do("BuySell cheat3");
        Do("birthRatePermBoost PurchaseBirthRatePermBoost");
        // Below the minimum zoo value the calculation prints the requirement, the sell button is
        // disabled and nothing is sold.
        Assert.Contains("You must have a zoo value of", Do("Stats SellZooCalc"));
        Assert.Contains("Stats.sellZooButton button is not interactable", Do("SaveLoad SellZoo"));
        Assert.Equal(0, Stats.zoosSold);
        Do("BuySell cheat5");
        Do("Stats SellZooCalc");
        Assert.Equal(200, Stats.zooSellPrice);
        scene.Species("jaguar").brBoostLevel = 3;
        scene.Get<Boosts>().animalDonationBoostCountThisZoo = 4;

        Do("SaveLoad SellZoo");

        // cheat3's 100 gems, minus 10 for the boost, plus the 200 sell price give 290. Cash
        // returns to 150 and the permanent boost's 0.25 survives. Per-zoo levels, exhibit prices
        // and the donation count are reset.
        Assert.Equal(90 + 200, Money.science);
        Assert.Equal(150f, Money.cash);
        Assert.Equal(1, Stats.zoosSold);
        Assert.Equal(0.25f, Build.birthRatePermBoost);
        Assert.Equal(0, scene.Species("jaguar").brBoostLevel);
        Assert.Equal(scene.Improvement("exhibit7").cost, scene.Improvement("exhibit7").baseCost);
        Assert.Equal(0, scene.Get<Boosts>().animalDonationBoostCountThisZoo);
    }

    [Fact]
    public void ANewGameZeroesThisZoosDonationCount()
    {
        scene.Get<Boosts>().animalDonationBoostCountThisZoo = 4;

        // A new game must zero this zoo's donation count, as selling does.
        Do("SaveLoad Reset");

        Assert.Equal(0, scene.Get<Boosts>().animalDonationBoostCountThisZoo);
    }
}
