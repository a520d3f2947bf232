/*
 * Lists who fulfils an award under collection "WF" as shared static Choice instances, with codes B
 * to G plus U and ranks 1 to 7.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class AwardFulfillmentChoices : Choice
    {
        public AwardFulfillmentChoices() : base()
        { }

        /// <summary>
        /// These codes differ from FullfilmentChoices (collection "WT") for the same names: Local
        /// is B here but L there, and "C" means State here but Center there, so a code must be read
        /// together with its collection.
        /// </summary>
        public static AwardFulfillmentChoices Local = new AwardFulfillmentChoices { Collection = "WF", Code = "B", Value = null, Rank = 1, Name = "Local" };
        public static AwardFulfillmentChoices State = new AwardFulfillmentChoices { Collection = "WF", Code = "C", Value = null, Rank = 2, Name = "State" };
        public static AwardFulfillmentChoices ABC = new AwardFulfillmentChoices { Collection = "WF", Code = "D", Value = null, Rank = 3, Name = "ABC" };
        public static AwardFulfillmentChoices WIBC = new AwardFulfillmentChoices { Collection = "WF", Code = "E", Value = null, Rank = 4, Name = "WIBC" };
        public static AwardFulfillmentChoices YABA = new AwardFulfillmentChoices { Collection = "WF", Code = "F", Value = null, Rank = 5, Name = "YABA" };
        public static AwardFulfillmentChoices Center = new AwardFulfillmentChoices { Collection = "WF", Code = "G", Value = null, Rank = 6, Name = "Center" };
        public static AwardFulfillmentChoices FENROVAN = new AwardFulfillmentChoices { Collection = "WF", Code = "U", Value = null, Rank = 7, Name = "FENROVAN" };
    }
}
