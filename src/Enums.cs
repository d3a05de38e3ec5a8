/// <summary>
/// Holds the game's enumerations as nested types: the cast of characters, good and bad townsfolk
/// facts, and dialog modes. Both fact enums group two facts per character, in the same character
/// order.
/// </summary>
public class Enums
{
    /// <summary>
    /// No member has an explicit value, so each takes its declaration index, Player at 0 through
    /// PoliceOfficer at 11. Inserting or reordering members changes the number behind every later
    /// name.
    /// </summary>
    public enum eCharacters
    {
        Player,
        Newsman,
        Butcher,
        Lover,
        Wife,
        LoversHusband,
        Madmen,
        Priest,
        Driver,
        Secretary,
        BestFriend,
        PoliceOfficer,
    }

    //========================================================

    public enum eTownsfolkGoodFacts
    {
        //WIFE
        Wife_LikedByEmployees,
        Wife_AfraidBlood,

        //LOVER
        Lover_LookedForVictimOfficeNightCrime,
        Lover_NewsmanSawHerNightCrime,

        //SECRETARY
        Secretary_WasAtOfficeNightCrime,
        Secretary_GoodSalary,

        //LOVERS HUSBAND
        LoversHusband_WasAtPubNightCrime,
        LoversHusband_NoCriminalRecords,

        //DRIVER
        Driver_WasAtOfficeNightCrime,
        Driver_GoodSalary,

        //POLICE
        Police_WasConfessingNightCrime,
        Police_FamousArrests,

        //FRIEND
        Friend_ChildhoodFriends,
        Friend_SeenAtPubNightCrime,

        //PRIEST
        Priest_ConfessingPoliceNightCrime,
        Priest_SavedButcherCrimeLife,

        //BUTCHER
        Butcher_MeatDonator,
        Butcher_SaveVictimsLife
    }
    //========================================================
    public enum eTownsfolkBadFacts
    {
        //WIFE
        Wife_UnhappyMarriage,
        Wife_AffairPriest,
        
        //LOVER
        Lover_Greedy,
        Lover_FoundTheBody,
        
        //SECRETARY
        Secretary_HatesHerJob,
        Secretary_CircusKnifeThrower,
        
        //LOVERS HUSBAND
        LoversHusband_FoundOutAboutAffair,
        LoversHusband_HatesTheVictim,
        
        //DRIVER
        Driver_AlwaysAloneWithVictim,
        Driver_DidntLikeWayWasTreatead,

        //POLICE
        Police_OwedGambledMoneyToVictim,
        Police_FreeDayDuringTheMurder,

        //FRIEND
        Friend_KnifeCollector,
        Friend_BecameCompanyPresident,

        //PRIEST
        Priest_AffairWife,
        Priest_DidntLikeAtheistVictim,

        //BUTCHER
        Butcher_CrimePast,
        Butcher_MurderedUsedPreciseKnifeCuts
    }
    //========================================================

    public enum eDialogModes
    {
        NextOk,
        Timed
    }
    
}
