using System;

/// <summary>
/// Starts the persistence manager by its first touch of PersistenceManager.Instance, then calls
/// each of its public methods and prints every value read.
/// </summary>
public class Program
{
    public static void Main()
    {
        PersistenceManager saves = PersistenceManager.Instance;
        string fact = "FactUnlocked_" + Enums.eTownsfolkBadFacts.Friend_KnifeCollector;
        Console.WriteLine(fact + " at start: " + saves.GetInt(fact));
        saves.SetInt(fact, 1);
        Console.WriteLine(fact + " after unlocking: " + saves.GetInt(fact));

        saves.IncInt("CluesFound", 2);
        Console.WriteLine("CluesFound after IncInt(2): " + saves.GetInt("CluesFound"));
        saves.DecInt("CluesFound");
        Console.WriteLine("CluesFound after DecInt(): " + saves.GetInt("CluesFound"));

        saves.SetString("LastSuspect", Enums.eCharacters.Butcher.ToString());
        Console.WriteLine("LastSuspect: " + saves.GetString("LastSuspect"));
        saves.SetFloat("TextSpeed", 1.5f);
        Console.WriteLine("TextSpeed: " + saves.GetFloat("TextSpeed"));

        try
        {
            saves.GetInt("NeverSaved");
        }
        catch (Exception e)
        {
            Console.WriteLine("Refused: " + e.Message);
        }
    }
}
