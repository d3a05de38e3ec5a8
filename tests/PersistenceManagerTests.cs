/*
 * Checks the persistence manager through its shared instance. Fact flags are seeded on start-up
 * without overwriting ones already set. Ints, strings and floats read back as written. Counters
 * step only by positive amounts. Reading a key never set throws an exception whose message names
 * the key.
 */
using System;
using Xunit;

/// <summary>
/// Tests PersistenceManager through PersistenceManager.Instance; the stored values live for the
/// whole process, so every test uses keys of its own.
/// </summary>
public class PersistenceManagerTests
{
    [Fact]
    public void StartSeedsEveryFactFlagAndKeepsOneAlreadySet()
    {
        PersistenceManager saves = PersistenceManager.Instance;
        // Each flag key is "FactUnlocked_" plus an enum member name; reading it must return 0
        // rather than throw, so start-up must already have stored it.
        foreach (string fact in Enum.GetNames(typeof(Enums.eTownsfolkGoodFacts)))
        {
            Assert.Equal(0, saves.GetInt("FactUnlocked_" + fact));
        }
        foreach (string fact in Enum.GetNames(typeof(Enums.eTownsfolkBadFacts)))
        {
            Assert.Equal(0, saves.GetInt("FactUnlocked_" + fact));
        }

        saves.SetInt("FactUnlocked_Butcher_CrimePast", 1);
        // Constructing a second manager repeats the start-up seeding; the next assertion expects a
        // flag already at 1 to stay 1 rather than be reset to 0.
        new PersistenceManager();
        Assert.Equal(1, saves.GetInt("FactUnlocked_Butcher_CrimePast"));
    }

    [Fact]
    public void ValuesSetAreReadBack()
    {
        PersistenceManager saves = PersistenceManager.Instance;
        saves.SetInt("Test_Int", 7);
        saves.SetString("Test_String", "pub");
        saves.SetFloat("Test_Float", 2.5f);

        Assert.Equal(7, saves.GetInt("Test_Int"));
        Assert.Equal("pub", saves.GetString("Test_String"));
        Assert.Equal(2.5f, saves.GetFloat("Test_Float"));
    }

    [Fact]
    public void CountersStepUpAndDownAndRefuseNonPositiveSteps()
    {
        PersistenceManager saves = PersistenceManager.Instance;
        saves.IncInt("Test_NewCounter", 3);
        Assert.Equal(3, saves.GetInt("Test_NewCounter"));

        saves.SetInt("Test_Counter", 1);
        // Decrementing 1 by 2 gives -1, so counters may go below zero.
        saves.DecInt("Test_Counter", 2);
        Assert.Equal(-1, saves.GetInt("Test_Counter"));

        // Steps of 0 and -1 must throw, and the read that follows shows neither call changed the
        // stored -1.
        Assert.Throws<Exception>(() => saves.IncInt("Test_Counter", 0));
        Assert.Throws<Exception>(() => saves.DecInt("Test_Counter", -1));
        Assert.Equal(-1, saves.GetInt("Test_Counter"));
    }

    [Fact]
    public void ReadingAKeyNeverSetIsRefusedNamingTheKey()
    {
        PersistenceManager saves = PersistenceManager.Instance;
        // All three typed getters must fail with this exact message for the same unset key.
        const string Missing = "The key does not exist in the PlayerPrefs dictionary: Test_Missing";

        Assert.Equal(Missing, Assert.Throws<Exception>(() => saves.GetInt("Test_Missing")).Message);
        Assert.Equal(Missing, Assert.Throws<Exception>(() => saves.GetString("Test_Missing")).Message);
        Assert.Equal(Missing, Assert.Throws<Exception>(() => saves.GetFloat("Test_Missing")).Message);
    }
}
