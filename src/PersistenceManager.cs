/*
 * Wraps Unity PlayerPrefs in one shared object that reads, writes and adjusts stored int, float
 * and string values by key. The static constructor builds Instance on first use of the type, and
 * construction seeds a 0 unlock flag for each good and bad townsfolk fact not yet stored. Getters
 * check the key exists before reading; setters write unchecked.
 */
using UnityEngine;

public class PersistenceManager
{
	#region Singleton
	public PersistenceManager()
	{
		Initialize();
	}
	
	public static PersistenceManager Instance { get; private set; }
	
	static PersistenceManager()
	{
		Instance = new PersistenceManager();
	}
	#endregion
	
    private void Initialize()
    {
		// Ensure all fact unlock flags exist
		foreach(Enums.eTownsfolkGoodFacts good in System.Enum.GetValues(typeof(Enums.eTownsfolkGoodFacts)))
		{
			SafelySetIntKey("FactUnlocked_" + good.ToString(), 0);
		}
		foreach(Enums.eTownsfolkBadFacts bad in System.Enum.GetValues(typeof(Enums.eTownsfolkBadFacts)))
		{
			SafelySetIntKey("FactUnlocked_" + bad.ToString(), 0);
		}
    }
    
    private void SafelySetIntKey( string key, int value )
    {
        // Writing only missing keys keeps unlock flags saved in earlier sessions instead of
        // resetting them to 0.
        if ( !PlayerPrefs.HasKey( key ))
        {
            SetInt( key, value );
        }
    }
    
    public int GetInt(string key)
    {
        Util.AssertTrue( PlayerPrefs.HasKey( key ), "The key does not exist in the PlayerPrefs dictionary: " + key );
        
        return PlayerPrefs.GetInt(key);
    }
	
	public void SetInt(string key, int value)
	{
		PlayerPrefs.SetInt(key, value);
	}
    
    public void IncInt(string key, int increment = 1)
    {
		Util.AssertTrue(increment > 0, "IncInt's increment value must be positive");
		
		// Without a key check, a missing key reads as PlayerPrefs' default 0, so the default
		// increment stores 1.
		PlayerPrefs.SetInt(key, PlayerPrefs.GetInt(key) + increment);
    }
    
    public void DecInt(string key, int decrement = 1)
    {
		Util.AssertTrue(decrement > 0, "DecInt's decrement value must be positive");
		
		PlayerPrefs.SetInt(key, PlayerPrefs.GetInt(key) - decrement);
    }
    
    public string GetString(string key)
    {
        Util.AssertTrue( PlayerPrefs.HasKey( key ), "The key does not exist in the PlayerPrefs dictionary: " + key );
        return PlayerPrefs.GetString( key ); 
    }
	
	public void SetString(string key, string value)
	{
		PlayerPrefs.SetString(key, value);
	}
	
	public float GetFloat(string key)
	{
		Util.AssertTrue(PlayerPrefs.HasKey(key), "The key does not exist in the PlayerPrefs dictionary: " + key);
		return PlayerPrefs.GetFloat(key);
	}
	
	public void SetFloat(string key, float value)
	{
		PlayerPrefs.SetFloat(key, value);
	}
}
