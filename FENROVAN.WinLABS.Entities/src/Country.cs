/*
 * Holds a fixed table of 241 country entries, plus a separate "all countries" sentinel, as shared
 * static instances. Every instance gets a Countries list of those entries, for binding and for
 * lookup by Code. Type initialization runs in two passes. First, each field initializer runs the
 * instance constructor, which lists the static fields while most are still null, and then sets Id,
 * Code, Name and CodeName through setters that call TrackChange and OnPropertyChangedWithoutTrack.
 * Second, the static constructor builds a shared state placeholder and uses reflection to give
 * each static entry a complete list. Get builds a throwaway instance, scans its list and returns
 * one of the shared static objects rather than a copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// An instance plays two roles at once: it is one entry, through Id, Code, Name and CodeName,
    /// and it carries a Countries list of all the entries. Even an instance whose four properties
    /// are never set (Id 0, the rest null) has the full list once the type is initialized, and that
    /// is how Get uses it.
    /// </summary>
    public class Country : EntityBase, ICacheable
    {
        /// <summary>
        /// Builds the full list of country entries in Id order, 1 through 241, from the static
        /// fields below. The sentinel AllCountries (Id -1) is left out, so callers that want an
        /// "all" choice must add it themselves. Every Country created, including each static entry,
        /// runs this constructor and gets its own 241-element list.
        /// </summary>
        public Country()
        {
            // The list is replaced, not appended to, so calling the constructor never accumulates
            // duplicates.
            this.Countries = new List<Country>();
            // Insertion order is the order Get searches in and the order callers see when binding
            // the list. It currently matches ascending Id, so a new entry should be added here in
            // the same position as its Id among the fields.
            this.Countries.Add(Andorra);
            // While the static fields are being initialized, every field at or after the one being
            // built is still null. So an entry with Id n first gets a list whose first n - 1 slots
            // hold real entries and whose remaining slots hold null. Worked case: Andorra (Id 1)
            // starts with 241 nulls, and Zimbabwe (Id 241) starts with 240 entries and one
            // trailing null. List.Add accepts null, so nothing fails here, and the static
            // constructor later swaps these lists out.
            this.Countries.Add(UnitedArabEmirates);
            this.Countries.Add(Afghanistan);
            this.Countries.Add(AntiguaandBarbuda);
            this.Countries.Add(Anguilla);
            this.Countries.Add(Albania);
            this.Countries.Add(Armenia);
            this.Countries.Add(Angola);
            // Entries are not filtered by kind: Antarctica and island territories such as
            // BouvetIsland are added like any other entry, so anything bound to this list shows
            // them all.
            this.Countries.Add(Antarctica);
            this.Countries.Add(Argentina);
            this.Countries.Add(AmericanSamoa);
            this.Countries.Add(Austria);
            this.Countries.Add(Australia);
            this.Countries.Add(Aruba);
            this.Countries.Add(Azerbaijan);
            this.Countries.Add(BosniaandHerzegovina);
            this.Countries.Add(Barbados);
            this.Countries.Add(Bangladesh);
            this.Countries.Add(Belgium);
            this.Countries.Add(BurkinaFaso);
            this.Countries.Add(Bulgaria);
            this.Countries.Add(Bahrain);
            this.Countries.Add(Burundi);
            this.Countries.Add(Benin);
            this.Countries.Add(Bermuda);
            this.Countries.Add(BruneiDarussalam);
            this.Countries.Add(Bolivia);
            this.Countries.Add(Brazil);
            this.Countries.Add(Bahamas);
            this.Countries.Add(Bhutan);
            this.Countries.Add(BouvetIsland);
            this.Countries.Add(Botswana);
            this.Countries.Add( Belarus);
            this.Countries.Add(Belize);
            // Canada is the 35th Add, so it sits at index 34 and has Id 35. Index equals Id minus
            // one only while the Add order and the Id values stay in step. Inserting a line here
            // without renumbering the Ids below breaks that for every later entry.
            this.Countries.Add(Canada);
            this.Countries.Add(CocosKeelingIslands);
            this.Countries.Add(CentralAfricanRepublic);
            this.Countries.Add(Congo);
            this.Countries.Add(Switzerland);
            this.Countries.Add(IvoryCoast);
            this.Countries.Add(ChannelIslands);
            this.Countries.Add(CookIslands);
            this.Countries.Add(Chile);
            this.Countries.Add(Cameroon);
            this.Countries.Add(China);
            this.Countries.Add(Colombia);
            this.Countries.Add(CostaRica);
            this.Countries.Add(Cuba);
            this.Countries.Add(CapeVerde);
            this.Countries.Add(Curacao);
            this.Countries.Add(ChristmasIsland);
            this.Countries.Add(Cyprus);
            this.Countries.Add(CzechRepublic);
            this.Countries.Add(Germany);
            this.Countries.Add(Djibouti);
            this.Countries.Add(Denmark);
            this.Countries.Add(Dominica);
            this.Countries.Add(DominicanRepublic);
            this.Countries.Add(Algeria);
            this.Countries.Add(Ecuador);
            this.Countries.Add(Estonia);
            this.Countries.Add(Egypt);
            this.Countries.Add(WesternSahara);
            this.Countries.Add(Eritrea);
            this.Countries.Add(Spain);
            this.Countries.Add(Ethiopia);
            this.Countries.Add(Finland);
            this.Countries.Add(Fiji);
            this.Countries.Add(FalklandIslandsMalvinas);
            this.Countries.Add(Micronesia);
            this.Countries.Add(FaroeIslands);
            this.Countries.Add(France);
            // France (Id 72, "FR") and FranceMetropolitan (Id 73, "FX") are separate objects, so
            // Get("FR") and Get("FX") return different entries even though both Names start with
            // France.
            this.Countries.Add(FranceMetropolitan);
            this.Countries.Add(Gabon);
            this.Countries.Add(Grenada);
            this.Countries.Add(Georgia);
            this.Countries.Add(FrenchGuiana);
            this.Countries.Add(Ghana);
            this.Countries.Add(Gibraltar);
            this.Countries.Add(Greenland);
            this.Countries.Add(Gambia);
            this.Countries.Add(Guinea);
            this.Countries.Add(Guadeloupe);
            this.Countries.Add(EquatorialGuinea);
            this.Countries.Add(Greece);
            this.Countries.Add(SGeorgiaandSSandwichIsls);
            this.Countries.Add(Guatemala);
            this.Countries.Add(Guam);
            this.Countries.Add(GuineaBissau);
            this.Countries.Add(Guyana);
            this.Countries.Add(HongKong);
            this.Countries.Add(HeardandMcDonaldIslands);
            this.Countries.Add(Honduras);
            this.Countries.Add(CroatiaHrvatska);
            this.Countries.Add(Haiti);
            this.Countries.Add(Hungary);
            this.Countries.Add(Indonesia);
            this.Countries.Add(Ireland);
            this.Countries.Add(Israel);
            this.Countries.Add(India);
            this.Countries.Add(BritishIndianOceanTerritories);
            this.Countries.Add(Iraq);
            this.Countries.Add(Iran);
            this.Countries.Add(Iceland);
            this.Countries.Add(Italy);
            this.Countries.Add(Jamaica);
            this.Countries.Add(Jordan);
            this.Countries.Add(Japan);
            this.Countries.Add(Kenya);
            this.Countries.Add(Kyrgyzstan);
            this.Countries.Add(Cambodia);
            this.Countries.Add(Kiribati);
            this.Countries.Add(Comoros);
            this.Countries.Add(SaintKittsandNevis);
            this.Countries.Add(NorthKorea);
            this.Countries.Add(SouthKorea);
            this.Countries.Add(Kuwait);
            this.Countries.Add(CaymanIslands);
            this.Countries.Add(Kazakhstan);
            this.Countries.Add(Laos);
            this.Countries.Add(SaintLucia);
            this.Countries.Add(Lebanon);
            this.Countries.Add(Liechtenstein);
            this.Countries.Add(SriLanka);
            this.Countries.Add(Liberia);
            this.Countries.Add(Lesotho);
            this.Countries.Add(Lithuania);
            this.Countries.Add(Luxembourg);
            this.Countries.Add(Latvia);
            this.Countries.Add(Libya);
            this.Countries.Add(Morocco);
            this.Countries.Add(Monaco);
            this.Countries.Add(Moldova);
            this.Countries.Add(Madagascar);
            this.Countries.Add(MarshallIslands);
            this.Countries.Add(Macedonia);
            this.Countries.Add(Mali);
            this.Countries.Add(Myanmar);
            this.Countries.Add(Mongolia);
            this.Countries.Add(Macau);
            this.Countries.Add(NorthernMarianaIslands);
            this.Countries.Add(Martinique);
            this.Countries.Add(Mauritania);
            this.Countries.Add(Montserrat);
            this.Countries.Add(Malta);
            this.Countries.Add(Mauritius);
            this.Countries.Add(Maldives);
            this.Countries.Add(Malawi);
            this.Countries.Add(Mexico);
            this.Countries.Add(Malaysia);
            this.Countries.Add(Mozambique);
            this.Countries.Add(Namibia);
            this.Countries.Add(NewCaledonia);
            this.Countries.Add(Niger);
            this.Countries.Add(NorfolkIsland);
            this.Countries.Add(Nigeria);
            this.Countries.Add(Nicaragua);
            this.Countries.Add(Netherlands);
            this.Countries.Add(Norway);
            this.Countries.Add(Nepal);
            this.Countries.Add(Nauru);
            this.Countries.Add(Niue);
            this.Countries.Add(NewZealand);
            this.Countries.Add(Oman);
            this.Countries.Add(Panama);
            this.Countries.Add(Peru);
            this.Countries.Add(FrenchPolynesia);
            this.Countries.Add(PapuaNewGuinea);
            this.Countries.Add(Philippines);
            this.Countries.Add(Pakistan);
            this.Countries.Add(Poland);
            this.Countries.Add(StPierreandMiquelon);
            this.Countries.Add(Pitcairn);
            this.Countries.Add(PuertoRico);
            this.Countries.Add(Portugal);
            this.Countries.Add(Palau);
            this.Countries.Add(Paraguay);
            this.Countries.Add(Qatar);
            this.Countries.Add(Reunion);
            this.Countries.Add(Romania);
            // Serbia ("RS", Id 181) and Yugoslavia ("YU", Id 237) are both added, so the list
            // shows both Names. The Add position follows Code order, which is why Serbia lands
            // between Romania and the Russian Federation rather than near Yugoslavia.
            this.Countries.Add(Serbia);
            this.Countries.Add(RussianFederation);
            this.Countries.Add(Rwanda);
            this.Countries.Add(SaudiArabia);
            this.Countries.Add(SolomonIslands);
            this.Countries.Add(Seychelles);
            this.Countries.Add(Sudan);
            this.Countries.Add(Sweden);
            this.Countries.Add(Singapore);
            this.Countries.Add(StHelena);
            this.Countries.Add(Slovenia);
            this.Countries.Add(SvalbardandJanMayenIslands);
            this.Countries.Add(SlovakRepublic);
            this.Countries.Add(SierraLeone);
            this.Countries.Add(SanMarino);
            this.Countries.Add(Senegal);
            this.Countries.Add(Somalia);
            this.Countries.Add(Suriname);
            this.Countries.Add(SaoTomeandPrincipe);
            this.Countries.Add(ElSalvador);
            this.Countries.Add(Syria);
            this.Countries.Add(Swaziland);
            this.Countries.Add(TurksandCaicosIslands);
            this.Countries.Add(Chad);
            this.Countries.Add(FrenchSouthernTerritories);
            this.Countries.Add(Togo);
            this.Countries.Add(Thailand);
            this.Countries.Add(Tajikistan);
            this.Countries.Add(Tokelau);
            this.Countries.Add(Turkmenistan);
            this.Countries.Add(Tunisia);
            this.Countries.Add(Tonga);
            this.Countries.Add(EastTimor);
            this.Countries.Add(Turkey);
            this.Countries.Add(TrinidadandTobago);
            this.Countries.Add(Tuvalu);
            this.Countries.Add(Taiwan);
            this.Countries.Add(Tanzania);
            this.Countries.Add(Ukraine);
            this.Countries.Add(Uganda);
            this.Countries.Add(UnitedKingdom);
            this.Countries.Add(USMinorOutlyingIslands);
            // USA is the 223rd Add, at index 222, so Get("US") compares 223 codes before it finds
            // a match.
            this.Countries.Add(USA);
            this.Countries.Add(Uruguay);
            this.Countries.Add(Uzbekistan);
            this.Countries.Add(VaticanCityStateHolySee);
            this.Countries.Add(SaintVincentandTheGrenadines);
            this.Countries.Add(Venezuela);
            this.Countries.Add(BritishVirginIslands);
            this.Countries.Add(USVirginIslands);
            this.Countries.Add(Vietnam);
            this.Countries.Add(Vanuatu);
            this.Countries.Add(WallisandFutunaIslands);
            this.Countries.Add(Samoa);
            this.Countries.Add(Yemen);
            this.Countries.Add(Mayotte);
            this.Countries.Add(Yugoslavia);
            this.Countries.Add(SouthAfrica);
            this.Countries.Add(Zambia);
            this.Countries.Add(Zaire);
            // Final Add: Count is now 241 and index 240 holds Id 241, so an unknown code passed to
            // Get is compared against all 241 entries before null comes back.
            this.Countries.Add(Zimbabwe);
        }

        /// <summary>
        /// Public setter: a caller may swap or edit this list, and only that instance is affected.
        /// Get always works from a new instance.
        /// </summary>
        public List<Country> Countries { get; set; }

        /// <summary>
        /// Each call builds a fresh Country, so the list is rebuilt from the static fields after
        /// type initialization is complete and holds all 241 entries. The cost is one list of 241
        /// references per lookup. The match is an exact, case-sensitive string comparison: "us"
        /// does not find USA; only "US" does. A null code or an unknown code returns null.
        /// AllCountries is never in the list, so it cannot be returned here. If two entries ever
        /// share a code, the one added first in the constructor wins.
        /// </summary>
        public  static Country Get(string code)
        {
            // Calling Get is a static member access, so it triggers type initialization first if
            // that has not happened yet. By the time this constructor runs here, every static
            // field is assigned and no slot of the new list is null.
            Country allCountries = new Country();
            // The element returned is the static field object itself, so Get("US") and Country.USA
            // are the same reference. Setting Name on the result changes Country.USA and the entry
            // seen in every other Countries list, and goes through TrackChange. The throwaway
            // instance has a null Code but is not in its own list, so Get(null) still returns
            // null.
            return allCountries.Countries.FirstOrDefault(x => x.Code == code);
        }

        /// <summary>
        /// Shared placeholder for state pickers, with Id -1 and the prompt text as both code and
        /// name. It is one shared object, so a change made through it is visible to every user of
        /// DefaultState.
        /// </summary>
        public static State DefaultState;
        /// <summary>
        /// In C#, static field initializers run before this body, so every country field is already
        /// assigned when DefaultState is set.
        /// </summary>
        static Country()
        {
            // Filled in on a local and assigned to DefaultState only at the end, so the field goes
            // straight from null to a fully set object.
            State defaultState= new State();
            // Id -1 marks "nothing chosen", matching the -1 used by AllCountries. Real entries
            // start at 1.
            defaultState.Id=-1;
            // Code and Name both hold the prompt text, so a picker showing either property
            // displays the same prompt for this placeholder.
            defaultState.Code="Select State";
            defaultState.Name="Select State";
            // DefaultState has no initializer, so it is null until this line. None of the field
            // initializers above reads it, so that gap is never seen from within this class.
            DefaultState=defaultState;
            // Static entries were built before the fields they list were assigned, so their lists
            // are rebuilt here now that every field is set.
            foreach (FieldInfo field in typeof(Country).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // The type test skips DefaultState, whose type is State, and picks every public
                // static Country field, AllCountries included. So the sentinel also ends up
                // holding the full 241-entry list, though it is not one of the entries. Each such
                // field must be non-null here: a field declared without an initializer would make
                // the cast value null, the assignment would throw NullReferenceException, and type
                // initialization would fail with TypeInitializationException. Each of the 242
                // iterations constructs a new Country only to take its list.
                if (field.FieldType == typeof(Country))
                    ((Country)field.GetValue(null)).Countries = new Country().Countries;
            }
        }
        
        #region Fields
        /// <summary>
        /// Sentinel entry for "all countries". It uses Id -1 so it cannot collide with the real Ids
        /// 1 to 241, and it is deliberately absent from the Countries list and from Get.
        /// </summary>
        public static Country AllCountries = new Country{Id=-1, Code="", Name="All Countries", CodeName="AllCountries" };
        /// <summary>
        /// Ids run without gaps from 1 (Andorra) to 241 (Zimbabwe), in the same order as the
        /// constructor adds them. The next free Id is 242. Codes are two letters, well inside the
        /// 10-character limit on Code.
        /// </summary>
        public static Country Andorra = new Country{Id=1, Code="AD", Name="Andorra", CodeName="Andorra" };
        /// <summary>
        /// Ids follow ascending Code order: "AD" is 1, "AE" is 2, and so on through "ZW" at 241. A
        /// new entry given Id 242 keeps that order only if its code sorts after "ZW". Any other
        /// code means renumbering the Ids after its place and moving its Add line to match.
        /// </summary>
        public static Country UnitedArabEmirates = new Country{Id=2, Code="AE", Name="United Arab Emirates", CodeName="UnitedArabEmirates" };
        public static Country Afghanistan = new Country{Id=3, Code="AF", Name="Afghanistan", CodeName="Afghanistan" };
        public static Country AntiguaandBarbuda = new Country{Id=4, Code="AG", Name="Antigua and Barbuda", CodeName="AntiguaandBarbuda" };
        public static Country Anguilla = new Country{Id=5, Code="AI", Name="Anguilla", CodeName="Anguilla" };
        public static Country Albania = new Country{Id=6, Code="AL", Name="Albania", CodeName="Albania" };
        public static Country Armenia = new Country{Id=7, Code="AM", Name="Armenia", CodeName="Armenia" };
        public static Country Angola = new Country{Id=8, Code="AO", Name="Angola", CodeName="Angola" };
        /// <summary>
        /// Name and CodeName are identical when the Name has no spaces or punctuation, as with
        /// "Antarctica", and the field name matches both.
        /// </summary>
        public static Country Antarctica = new Country{Id=9, Code="AQ", Name="Antarctica", CodeName="Antarctica" };
        public static Country Argentina = new Country{Id=10, Code="AR", Name="Argentina", CodeName="Argentina" };
        public static Country AmericanSamoa = new Country{Id=11, Code="AS", Name="American Samoa", CodeName="AmericanSamoa" };
        public static Country Austria = new Country{Id=12, Code="AT", Name="Austria", CodeName="Austria" };
        public static Country Australia = new Country{Id=13, Code="AU", Name="Australia", CodeName="Australia" };
        public static Country Aruba = new Country{Id=14, Code="AW", Name="Aruba", CodeName="Aruba" };
        public static Country Azerbaijan = new Country{Id=15, Code="AZ", Name="Azerbaijan", CodeName="Azerbaijan" };
        /// <summary>
        /// CodeName removes only the spaces from Name and keeps the lowercase "and": "Bosnia and
        /// Herzegovina" (22 characters) becomes "BosniaandHerzegovina" (20).
        /// </summary>
        public static Country BosniaandHerzegovina = new Country{Id=16, Code="BA", Name="Bosnia and Herzegovina", CodeName="BosniaandHerzegovina" };
        public static Country Barbados = new Country{Id=17, Code="BB", Name="Barbados", CodeName="Barbados" };
        public static Country Bangladesh = new Country{Id=18, Code="BD", Name="Bangladesh", CodeName="Bangladesh" };
        public static Country Belgium = new Country{Id=19, Code="BE", Name="Belgium", CodeName="Belgium" };
        public static Country BurkinaFaso = new Country{Id=20, Code="BF", Name="Burkina Faso", CodeName="BurkinaFaso" };
        public static Country Bulgaria = new Country{Id=21, Code="BG", Name="Bulgaria", CodeName="Bulgaria" };
        public static Country Bahrain = new Country{Id=22, Code="BH", Name="Bahrain", CodeName="Bahrain" };
        public static Country Burundi = new Country{Id=23, Code="BI", Name="Burundi", CodeName="Burundi" };
        public static Country Benin = new Country{Id=24, Code="BJ", Name="Benin", CodeName="Benin" };
        public static Country Bermuda = new Country{Id=25, Code="BM", Name="Bermuda", CodeName="Bermuda" };
        public static Country BruneiDarussalam = new Country{Id=26, Code="BN", Name="Brunei Darussalam", CodeName="BruneiDarussalam" };
        public static Country Bolivia = new Country{Id=27, Code="BO", Name="Bolivia", CodeName="Bolivia" };
        public static Country Brazil = new Country{Id=28, Code="BR", Name="Brazil", CodeName="Brazil" };
        public static Country Bahamas = new Country{Id=29, Code="BS", Name="Bahamas", CodeName="Bahamas" };
        public static Country Bhutan = new Country{Id=30, Code="BT", Name="Bhutan", CodeName="Bhutan" };
        public static Country BouvetIsland = new Country{Id=31, Code="BV", Name="Bouvet Island", CodeName="BouvetIsland" };
        public static Country Botswana = new Country{Id=32, Code="BW", Name="Botswana", CodeName="Botswana" };
        public static Country Belarus = new Country{Id=33, Code="BY", Name="Belarus", CodeName="Belarus" };
        public static Country Belize = new Country{Id=34, Code="BZ", Name="Belize", CodeName="Belize" };
        /// <summary>
        /// Canada ("CA") opens the C codes at Id 35 and Czech Republic ("CZ") closes them at Id 53,
        /// so the 19 C-coded entries occupy indexes 34 to 52.
        /// </summary>
        public static Country Canada = new Country{Id=35, Code="CA", Name="Canada", CodeName="Canada" };
        /// <summary>
        /// CodeName is not always a valid identifier. Here it keeps the parentheses from the
        /// display name, so code that treats CodeName as a symbol must allow for "(" and ")".
        /// </summary>
        public static Country CocosKeelingIslands = new Country{Id=36, Code="CC", Name="Cocos (Keeling Islands)", CodeName="Cocos(KeelingIslands)" };
        public static Country CentralAfricanRepublic = new Country{Id=37, Code="CF", Name="Central African Republic", CodeName="CentralAfricanRepublic" };
        public static Country Congo = new Country{Id=38, Code="CG", Name="Congo", CodeName="Congo" };
        public static Country Switzerland = new Country{Id=39, Code="CH", Name="Switzerland", CodeName="Switzerland" };
        public static Country IvoryCoast = new Country{Id=40, Code="CI", Name="Ivory Coast", CodeName="IvoryCoast" };
        /// <summary>
        /// Code "CJ" sorts between Ivory Coast's "CI" and Cook Islands' "CK", which is why its Id,
        /// 41, falls between theirs.
        /// </summary>
        public static Country ChannelIslands = new Country{Id=41, Code="CJ", Name="Channel Islands", CodeName="ChannelIslands" };
        public static Country CookIslands = new Country{Id=42, Code="CK", Name="Cook Islands", CodeName="CookIslands" };
        public static Country Chile = new Country{Id=43, Code="CL", Name="Chile", CodeName="Chile" };
        public static Country Cameroon = new Country{Id=44, Code="CM", Name="Cameroon", CodeName="Cameroon" };
        public static Country China = new Country{Id=45, Code="CN", Name="China", CodeName="China" };
        public static Country Colombia = new Country{Id=46, Code="CO", Name="Colombia", CodeName="Colombia" };
        public static Country CostaRica = new Country{Id=47, Code="CR", Name="Costa Rica", CodeName="CostaRica" };
        public static Country Cuba = new Country{Id=48, Code="CU", Name="Cuba", CodeName="Cuba" };
        public static Country CapeVerde = new Country{Id=49, Code="CV", Name="Cape Verde", CodeName="CapeVerde" };
        public static Country Curacao = new Country{Id=50, Code="CW", Name="Curacao", CodeName="Curacao" };
        public static Country ChristmasIsland = new Country{Id=51, Code="CX", Name="Christmas Island", CodeName="ChristmasIsland" };
        public static Country Cyprus = new Country{Id=52, Code="CY", Name="Cyprus", CodeName="Cyprus" };
        public static Country CzechRepublic = new Country{Id=53, Code="CZ", Name="Czech Republic", CodeName="CzechRepublic" };
        /// <summary>
        /// Worked lookup: Get("DE") scans indexes 0 to 53 and returns this object on its 54th
        /// comparison, matching Id 54. The == comparison on strings is ordinal.
        /// </summary>
        public static Country Germany = new Country{Id=54, Code="DE", Name="Germany", CodeName="Germany" };
        public static Country Djibouti = new Country{Id=55, Code="DJ", Name="Djibouti", CodeName="Djibouti" };
        public static Country Denmark = new Country{Id=56, Code="DK", Name="Denmark", CodeName="Denmark" };
        public static Country Dominica = new Country{Id=57, Code="DM", Name="Dominica", CodeName="Dominica" };
        public static Country DominicanRepublic = new Country{Id=58, Code="DO", Name="Dominican Republic", CodeName="DominicanRepublic" };
        public static Country Algeria = new Country{Id=59, Code="DZ", Name="Algeria", CodeName="Algeria" };
        public static Country Ecuador = new Country{Id=60, Code="EC", Name="Ecuador", CodeName="Ecuador" };
        public static Country Estonia = new Country{Id=61, Code="EE", Name="Estonia", CodeName="Estonia" };
        public static Country Egypt = new Country{Id=62, Code="EG", Name="Egypt", CodeName="Egypt" };
        public static Country WesternSahara = new Country{Id=63, Code="EH", Name="Western Sahara", CodeName="WesternSahara" };
        public static Country Eritrea = new Country{Id=64, Code="ER", Name="Eritrea", CodeName="Eritrea" };
        public static Country Spain = new Country{Id=65, Code="ES", Name="Spain", CodeName="Spain" };
        public static Country Ethiopia = new Country{Id=66, Code="ET", Name="Ethiopia", CodeName="Ethiopia" };
        public static Country Finland = new Country{Id=67, Code="FI", Name="Finland", CodeName="Finland" };
        public static Country Fiji = new Country{Id=68, Code="FJ", Name="Fiji", CodeName="Fiji" };
        /// <summary>
        /// The field name drops the parentheses but CodeName keeps them, so looking up a field by
        /// this CodeName string, for example with a reflection GetField call, finds nothing. The
        /// same split holds for CroatiaHrvatska, VaticanCityStateHolySee and CocosKeelingIslands.
        /// </summary>
        public static Country FalklandIslandsMalvinas = new Country{Id=69, Code="FK", Name="Falkland Islands (Malvinas)", CodeName="FalklandIslands(Malvinas)" };
        public static Country Micronesia = new Country{Id=70, Code="FM", Name="Micronesia", CodeName="Micronesia" };
        public static Country FaroeIslands = new Country{Id=71, Code="FO", Name="Faroe Islands", CodeName="FaroeIslands" };
        public static Country France = new Country{Id=72, Code="FR", Name="France", CodeName="France" };
        /// <summary>
        /// CodeName keeps the comma from the display name, "France,Metropolitan".
        /// </summary>
        public static Country FranceMetropolitan = new Country{Id=73, Code="FX", Name="France, Metropolitan", CodeName="France,Metropolitan" };
        public static Country Gabon = new Country{Id=74, Code="GA", Name="Gabon", CodeName="Gabon" };
        public static Country Grenada = new Country{Id=75, Code="GD", Name="Grenada", CodeName="Grenada" };
        /// <summary>
        /// Georgia ("GE", Id 76) and SGeorgiaandSSandwichIsls ("GS", Id 86) both have "Georgia" in
        /// their Names; only the code tells Get which one is meant.
        /// </summary>
        public static Country Georgia = new Country{Id=76, Code="GE", Name="Georgia", CodeName="Georgia" };
        public static Country FrenchGuiana = new Country{Id=77, Code="GF", Name="French Guiana", CodeName="FrenchGuiana" };
        public static Country Ghana = new Country{Id=78, Code="GH", Name="Ghana", CodeName="Ghana" };
        public static Country Gibraltar = new Country{Id=79, Code="GI", Name="Gibraltar", CodeName="Gibraltar" };
        public static Country Greenland = new Country{Id=80, Code="GL", Name="Greenland", CodeName="Greenland" };
        public static Country Gambia = new Country{Id=81, Code="GM", Name="Gambia", CodeName="Gambia" };
        public static Country Guinea = new Country{Id=82, Code="GN", Name="Guinea", CodeName="Guinea" };
        public static Country Guadeloupe = new Country{Id=83, Code="GP", Name="Guadeloupe", CodeName="Guadeloupe" };
        public static Country EquatorialGuinea = new Country{Id=84, Code="GQ", Name="Equatorial Guinea", CodeName="EquatorialGuinea" };
        public static Country Greece = new Country{Id=85, Code="GR", Name="Greece", CodeName="Greece" };
        /// <summary>
        /// CodeName drops both spaces and periods: "S. Georgia and S. Sandwich Isls." (32
        /// characters) becomes "SGeorgiaandSSandwichIsls" (24).
        /// </summary>
        public static Country SGeorgiaandSSandwichIsls = new Country{Id=86, Code="GS", Name="S. Georgia and S. Sandwich Isls.", CodeName="SGeorgiaandSSandwichIsls" };
        public static Country Guatemala = new Country{Id=87, Code="GT", Name="Guatemala", CodeName="Guatemala" };
        public static Country Guam = new Country{Id=88, Code="GU", Name="Guam", CodeName="Guam" };
        /// <summary>
        /// CodeName keeps the hyphen, "Guinea-Bissau", unlike the field name.
        /// </summary>
        public static Country GuineaBissau = new Country{Id=89, Code="GW", Name="Guinea-Bissau", CodeName="Guinea-Bissau" };
        public static Country Guyana = new Country{Id=90, Code="GY", Name="Guyana", CodeName="Guyana" };
        public static Country HongKong = new Country{Id=91, Code="HK", Name="Hong Kong", CodeName="HongKong" };
        public static Country HeardandMcDonaldIslands = new Country{Id=92, Code="HM", Name="Heard and McDonald Islands", CodeName="HeardandMcDonaldIslands" };
        public static Country Honduras = new Country{Id=93, Code="HN", Name="Honduras", CodeName="Honduras" };
        /// <summary>
        /// Code "HR" comes from neither the field name nor the first word of the Name, so lookups
        /// must use "HR"; Get("CR") returns CostaRica (Id 47) instead.
        /// </summary>
        public static Country CroatiaHrvatska = new Country{Id=94, Code="HR", Name="Croatia (Hrvatska)", CodeName="Croatia(Hrvatska)" };
        public static Country Haiti = new Country{Id=95, Code="HT", Name="Haiti", CodeName="Haiti" };
        public static Country Hungary = new Country{Id=96, Code="HU", Name="Hungary", CodeName="Hungary" };
        public static Country Indonesia = new Country{Id=97, Code="ID", Name="Indonesia", CodeName="Indonesia" };
        public static Country Ireland = new Country{Id=98, Code="IE", Name="Ireland", CodeName="Ireland" };
        public static Country Israel = new Country{Id=99, Code="IL", Name="Israel", CodeName="Israel" };
        /// <summary>
        /// Id 100 sits at index 99, so this is the 100th entry Get examines.
        /// </summary>
        public static Country India = new Country{Id=100, Code="IN", Name="India", CodeName="India" };
        /// <summary>
        /// At 32 characters this Name ties with "S. Georgia and S. Sandwich Isls." and "Saint
        /// Vincent and The Grenadines" as the longest in the table, leaving 68 characters of room
        /// under the 100-character limit on Name. Its CodeName has 29 characters.
        /// </summary>
        public static Country BritishIndianOceanTerritories = new Country{Id=101, Code="IO", Name="British Indian Ocean Territories", CodeName="BritishIndianOceanTerritories" };
        public static Country Iraq = new Country{Id=102, Code="IQ", Name="Iraq", CodeName="Iraq" };
        public static Country Iran = new Country{Id=103, Code="IR", Name="Iran", CodeName="Iran" };
        public static Country Iceland = new Country{Id=104, Code="IS", Name="Iceland", CodeName="Iceland" };
        public static Country Italy = new Country{Id=105, Code="IT", Name="Italy", CodeName="Italy" };
        public static Country Jamaica = new Country{Id=106, Code="JM", Name="Jamaica", CodeName="Jamaica" };
        public static Country Jordan = new Country{Id=107, Code="JO", Name="Jordan", CodeName="Jordan" };
        public static Country Japan = new Country{Id=108, Code="JP", Name="Japan", CodeName="Japan" };
        public static Country Kenya = new Country{Id=109, Code="KE", Name="Kenya", CodeName="Kenya" };
        public static Country Kyrgyzstan = new Country{Id=110, Code="KG", Name="Kyrgyzstan", CodeName="Kyrgyzstan" };
        public static Country Cambodia = new Country{Id=111, Code="KH", Name="Cambodia", CodeName="Cambodia" };
        public static Country Kiribati = new Country{Id=112, Code="KI", Name="Kiribati", CodeName="Kiribati" };
        public static Country Comoros = new Country{Id=113, Code="KM", Name="Comoros", CodeName="Comoros" };
        public static Country SaintKittsandNevis = new Country{Id=114, Code="KN", Name="Saint Kitts and Nevis", CodeName="SaintKittsandNevis" };
        /// <summary>
        /// "KP" and "KR" are adjacent codes, so Ids 115 and 116 go to NorthKorea and SouthKorea,
        /// and Get("KP") and Get("KR") return different objects.
        /// </summary>
        public static Country NorthKorea = new Country{Id=115, Code="KP", Name="North Korea", CodeName="NorthKorea" };
        public static Country SouthKorea = new Country{Id=116, Code="KR", Name="South Korea", CodeName="SouthKorea" };
        public static Country Kuwait = new Country{Id=117, Code="KW", Name="Kuwait", CodeName="Kuwait" };
        public static Country CaymanIslands = new Country{Id=118, Code="KY", Name="Cayman Islands", CodeName="CaymanIslands" };
        public static Country Kazakhstan = new Country{Id=119, Code="KZ", Name="Kazakhstan", CodeName="Kazakhstan" };
        public static Country Laos = new Country{Id=120, Code="LA", Name="Laos", CodeName="Laos" };
        public static Country SaintLucia = new Country{Id=121, Code="LC", Name="Saint Lucia", CodeName="SaintLucia" };
        public static Country Lebanon = new Country{Id=122, Code="LE", Name="Lebanon", CodeName="Lebanon" };
        public static Country Liechtenstein = new Country{Id=123, Code="LI", Name="Liechtenstein", CodeName="Liechtenstein" };
        public static Country SriLanka = new Country{Id=124, Code="LK", Name="Sri Lanka", CodeName="SriLanka" };
        public static Country Liberia = new Country{Id=125, Code="LR", Name="Liberia", CodeName="Liberia" };
        public static Country Lesotho = new Country{Id=126, Code="LS", Name="Lesotho", CodeName="Lesotho" };
        public static Country Lithuania = new Country{Id=127, Code="LT", Name="Lithuania", CodeName="Lithuania" };
        public static Country Luxembourg = new Country{Id=128, Code="LU", Name="Luxembourg", CodeName="Luxembourg" };
        public static Country Latvia = new Country{Id=129, Code="LV", Name="Latvia", CodeName="Latvia" };
        public static Country Libya = new Country{Id=130, Code="LY", Name="Libya", CodeName="Libya" };
        public static Country Morocco = new Country{Id=131, Code="MA", Name="Morocco", CodeName="Morocco" };
        public static Country Monaco = new Country{Id=132, Code="MC", Name="Monaco", CodeName="Monaco" };
        public static Country Moldova = new Country{Id=133, Code="MD", Name="Moldova", CodeName="Moldova" };
        public static Country Madagascar = new Country{Id=134, Code="MG", Name="Madagascar", CodeName="Madagascar" };
        public static Country MarshallIslands = new Country{Id=135, Code="MH", Name="Marshall Islands", CodeName="MarshallIslands" };
        public static Country Macedonia = new Country{Id=136, Code="MK", Name="Macedonia", CodeName="Macedonia" };
        public static Country Mali = new Country{Id=137, Code="ML", Name="Mali", CodeName="Mali" };
        public static Country Myanmar = new Country{Id=138, Code="MM", Name="Myanmar", CodeName="Myanmar" };
        public static Country Mongolia = new Country{Id=139, Code="MN", Name="Mongolia", CodeName="Mongolia" };
        public static Country Macau = new Country{Id=140, Code="MO", Name="Macau", CodeName="Macau" };
        public static Country NorthernMarianaIslands = new Country{Id=141, Code="MP", Name="Northern Mariana Islands", CodeName="NorthernMarianaIslands" };
        public static Country Martinique = new Country{Id=142, Code="MQ", Name="Martinique", CodeName="Martinique" };
        public static Country Mauritania = new Country{Id=143, Code="MR", Name="Mauritania", CodeName="Mauritania" };
        public static Country Montserrat = new Country{Id=144, Code="MS", Name="Montserrat", CodeName="Montserrat" };
        public static Country Malta = new Country{Id=145, Code="MT", Name="Malta", CodeName="Malta" };
        public static Country Mauritius = new Country{Id=146, Code="MU", Name="Mauritius", CodeName="Mauritius" };
        public static Country Maldives = new Country{Id=147, Code="MV", Name="Maldives", CodeName="Maldives" };
        public static Country Malawi = new Country{Id=148, Code="MW", Name="Malawi", CodeName="Malawi" };
        public static Country Mexico = new Country{Id=149, Code="MX", Name="Mexico", CodeName="Mexico" };
        public static Country Malaysia = new Country{Id=150, Code="MY", Name="Malaysia", CodeName="Malaysia" };
        public static Country Mozambique = new Country{Id=151, Code="MZ", Name="Mozambique", CodeName="Mozambique" };
        public static Country Namibia = new Country{Id=152, Code="NA", Name="Namibia", CodeName="Namibia" };
        public static Country NewCaledonia = new Country{Id=153, Code="NC", Name="New Caledonia", CodeName="NewCaledonia" };
        public static Country Niger = new Country{Id=154, Code="NE", Name="Niger", CodeName="Niger" };
        public static Country NorfolkIsland = new Country{Id=155, Code="NF", Name="Norfolk Island", CodeName="NorfolkIsland" };
        public static Country Nigeria = new Country{Id=156, Code="NG", Name="Nigeria", CodeName="Nigeria" };
        public static Country Nicaragua = new Country{Id=157, Code="NI", Name="Nicaragua", CodeName="Nicaragua" };
        public static Country Netherlands = new Country{Id=158, Code="NL", Name="Netherlands", CodeName="Netherlands" };
        public static Country Norway = new Country{Id=159, Code="NO", Name="Norway", CodeName="Norway" };
        public static Country Nepal = new Country{Id=160, Code="NP", Name="Nepal", CodeName="Nepal" };
        public static Country Nauru = new Country{Id=161, Code="NR", Name="Nauru", CodeName="Nauru" };
        public static Country Niue = new Country{Id=162, Code="NU", Name="Niue", CodeName="Niue" };
        public static Country NewZealand = new Country{Id=163, Code="NZ", Name="New Zealand", CodeName="NewZealand" };
        public static Country Oman = new Country{Id=164, Code="OM", Name="Oman", CodeName="Oman" };
        public static Country Panama = new Country{Id=165, Code="PA", Name="Panama", CodeName="Panama" };
        public static Country Peru = new Country{Id=166, Code="PE", Name="Peru", CodeName="Peru" };
        public static Country FrenchPolynesia = new Country{Id=167, Code="PF", Name="French Polynesia", CodeName="FrenchPolynesia" };
        public static Country PapuaNewGuinea = new Country{Id=168, Code="PG", Name="Papua New Guinea", CodeName="PapuaNewGuinea" };
        public static Country Philippines = new Country{Id=169, Code="PH", Name="Philippines", CodeName="Philippines" };
        public static Country Pakistan = new Country{Id=170, Code="PK", Name="Pakistan", CodeName="Pakistan" };
        public static Country Poland = new Country{Id=171, Code="PL", Name="Poland", CodeName="Poland" };
        /// <summary>
        /// "St." loses its period and the spaces are removed, giving "StPierreandMiquelon";
        /// StHelena (Id 190) follows the same rule.
        /// </summary>
        public static Country StPierreandMiquelon = new Country{Id=172, Code="PM", Name="St. Pierre and Miquelon", CodeName="StPierreandMiquelon" };
        public static Country Pitcairn = new Country{Id=173, Code="PN", Name="Pitcairn", CodeName="Pitcairn" };
        public static Country PuertoRico = new Country{Id=174, Code="PR", Name="Puerto Rico", CodeName="PuertoRico" };
        public static Country Portugal = new Country{Id=175, Code="PT", Name="Portugal", CodeName="Portugal" };
        public static Country Palau = new Country{Id=176, Code="PW", Name="Palau", CodeName="Palau" };
        public static Country Paraguay = new Country{Id=177, Code="PY", Name="Paraguay", CodeName="Paraguay" };
        /// <summary>
        /// Qatar is the only entry whose code starts with Q, so Get returns null for every other
        /// code beginning with Q.
        /// </summary>
        public static Country Qatar = new Country{Id=178, Code="QA", Name="Qatar", CodeName="Qatar" };
        public static Country Reunion = new Country{Id=179, Code="RE", Name="Reunion", CodeName="Reunion" };
        public static Country Romania = new Country{Id=180, Code="RO", Name="Romania", CodeName="Romania" };
        public static Country Serbia = new Country{Id=181, Code="RS", Name="Serbia", CodeName="Serbia" };
        public static Country RussianFederation = new Country{Id=182, Code="RU", Name="Russian Federation", CodeName="RussianFederation" };
        public static Country Rwanda = new Country{Id=183, Code="RW", Name="Rwanda", CodeName="Rwanda" };
        public static Country SaudiArabia = new Country{Id=184, Code="SA", Name="Saudi Arabia", CodeName="SaudiArabia" };
        public static Country SolomonIslands = new Country{Id=185, Code="SB", Name="Solomon Islands", CodeName="SolomonIslands" };
        public static Country Seychelles = new Country{Id=186, Code="SC", Name="Seychelles", CodeName="Seychelles" };
        public static Country Sudan = new Country{Id=187, Code="SD", Name="Sudan", CodeName="Sudan" };
        public static Country Sweden = new Country{Id=188, Code="SE", Name="Sweden", CodeName="Sweden" };
        public static Country Singapore = new Country{Id=189, Code="SG", Name="Singapore", CodeName="Singapore" };
        public static Country StHelena = new Country{Id=190, Code="SH", Name="St. Helena", CodeName="StHelena" };
        public static Country Slovenia = new Country{Id=191, Code="SI", Name="Slovenia", CodeName="Slovenia" };
        /// <summary>
        /// CodeName keeps every word of the Name and removes only the spaces, giving
        /// "SvalbardandJanMayenIslands" at 26 characters.
        /// </summary>
        public static Country SvalbardandJanMayenIslands = new Country{Id=192, Code="SJ", Name="Svalbard and Jan Mayen Islands", CodeName="SvalbardandJanMayenIslands" };
        public static Country SlovakRepublic = new Country{Id=193, Code="SK", Name="Slovak Republic", CodeName="SlovakRepublic" };
        public static Country SierraLeone = new Country{Id=194, Code="SL", Name="Sierra Leone", CodeName="SierraLeone" };
        public static Country SanMarino = new Country{Id=195, Code="SM", Name="San Marino", CodeName="SanMarino" };
        public static Country Senegal = new Country{Id=196, Code="SN", Name="Senegal", CodeName="Senegal" };
        public static Country Somalia = new Country{Id=197, Code="SO", Name="Somalia", CodeName="Somalia" };
        public static Country Suriname = new Country{Id=198, Code="SR", Name="Suriname", CodeName="Suriname" };
        public static Country SaoTomeandPrincipe = new Country{Id=199, Code="ST", Name="Sao Tome and Principe", CodeName="SaoTomeandPrincipe" };
        public static Country ElSalvador = new Country{Id=200, Code="SV", Name="El Salvador", CodeName="ElSalvador" };
        public static Country Syria = new Country{Id=201, Code="SY", Name="Syria", CodeName="Syria" };
        public static Country Swaziland = new Country{Id=202, Code="SZ", Name="Swaziland", CodeName="Swaziland" };
        public static Country TurksandCaicosIslands = new Country{Id=203, Code="TC", Name="Turks and Caicos Islands", CodeName="TurksandCaicosIslands" };
        public static Country Chad = new Country{Id=204, Code="TD", Name="Chad", CodeName="Chad" };
        public static Country FrenchSouthernTerritories = new Country{Id=205, Code="TF", Name="French Southern Territories", CodeName="FrenchSouthernTerritories" };
        public static Country Togo = new Country{Id=206, Code="TG", Name="Togo", CodeName="Togo" };
        public static Country Thailand = new Country{Id=207, Code="TH", Name="Thailand", CodeName="Thailand" };
        public static Country Tajikistan = new Country{Id=208, Code="TJ", Name="Tajikistan", CodeName="Tajikistan" };
        public static Country Tokelau = new Country{Id=209, Code="TK", Name="Tokelau", CodeName="Tokelau" };
        public static Country Turkmenistan = new Country{Id=210, Code="TM", Name="Turkmenistan", CodeName="Turkmenistan" };
        public static Country Tunisia = new Country{Id=211, Code="TN", Name="Tunisia", CodeName="Tunisia" };
        public static Country Tonga = new Country{Id=212, Code="TO", Name="Tonga", CodeName="Tonga" };
        /// <summary>
        /// "TP" sorts after Tonga's "TO" and before Turkey's "TR", so Id 213 sits between 212 and
        /// 214.
        /// </summary>
        public static Country EastTimor = new Country{Id=213, Code="TP", Name="East Timor", CodeName="EastTimor" };
        public static Country Turkey = new Country{Id=214, Code="TR", Name="Turkey", CodeName="Turkey" };
        public static Country TrinidadandTobago = new Country{Id=215, Code="TT", Name="Trinidad and Tobago", CodeName="TrinidadandTobago" };
        public static Country Tuvalu = new Country{Id=216, Code="TV", Name="Tuvalu", CodeName="Tuvalu" };
        public static Country Taiwan = new Country{Id=217, Code="TW", Name="Taiwan", CodeName="Taiwan" };
        public static Country Tanzania = new Country{Id=218, Code="TZ", Name="Tanzania", CodeName="Tanzania" };
        public static Country Ukraine = new Country{Id=219, Code="UA", Name="Ukraine", CodeName="Ukraine" };
        public static Country Uganda = new Country{Id=220, Code="UG", Name="Uganda", CodeName="Uganda" };
        /// <summary>
        /// The code here is "UK", so Get("GB") returns null for this entry.
        /// </summary>
        public static Country UnitedKingdom = new Country{Id=221, Code="UK", Name="United Kingdom", CodeName="UnitedKingdom" };
        /// <summary>
        /// Code "UM" sorts after the United Kingdom's "UK" and before "US", so this entry (Id 222)
        /// sits directly before USA (Id 223).
        /// </summary>
        public static Country USMinorOutlyingIslands = new Country{Id=222, Code="UM", Name="US Minor Outlying Islands", CodeName="USMinorOutlyingIslands" };
        /// <summary>
        /// Name and CodeName are both "USA" but Code is "US". Get compares only Code, so Get("USA")
        /// returns null while Get("US") returns this object.
        /// </summary>
        public static Country USA = new Country{Id=223, Code="US", Name="USA", CodeName="USA" };
        public static Country Uruguay = new Country{Id=224, Code="UY", Name="Uruguay", CodeName="Uruguay" };
        public static Country Uzbekistan = new Country{Id=225, Code="UZ", Name="Uzbekistan", CodeName="Uzbekistan" };
        public static Country VaticanCityStateHolySee = new Country{Id=226, Code="VA", Name="Vatican City State (Holy See)", CodeName="VaticanCityState(HolySee)" };
        /// <summary>
        /// CodeName keeps the capital T of "The" from the Name; CodeName copies the Name's
        /// capitalization exactly and only removes spaces.
        /// </summary>
        public static Country SaintVincentandTheGrenadines = new Country{Id=227, Code="VC", Name="Saint Vincent and The Grenadines", CodeName="SaintVincentandTheGrenadines" };
        public static Country Venezuela = new Country{Id=228, Code="VE", Name="Venezuela", CodeName="Venezuela" };
        public static Country BritishVirginIslands = new Country{Id=229, Code="VG", Name="British Virgin Islands", CodeName="BritishVirginIslands" };
        /// <summary>
        /// Periods are removed as well as spaces: "U.S. Virgin Islands" becomes "USVirginIslands".
        /// Its Code "VI" puts it at Id 230, away from USMinorOutlyingIslands and USA at 222 and
        /// 223.
        /// </summary>
        public static Country USVirginIslands = new Country{Id=230, Code="VI", Name="U.S. Virgin Islands", CodeName="USVirginIslands" };
        public static Country Vietnam = new Country{Id=231, Code="VN", Name="Vietnam", CodeName="Vietnam" };
        public static Country Vanuatu = new Country{Id=232, Code="VU", Name="Vanuatu", CodeName="Vanuatu" };
        public static Country WallisandFutunaIslands = new Country{Id=233, Code="WF", Name="Wallis and Futuna Islands", CodeName="WallisandFutunaIslands" };
        /// <summary>
        /// Samoa ("WS", Id 234) and AmericanSamoa ("AS", Id 11) are distinct entries; their Names
        /// share the word Samoa, but Get tells them apart only by Code.
        /// </summary>
        public static Country Samoa = new Country{Id=234, Code="WS", Name="Samoa", CodeName="Samoa" };
        public static Country Yemen = new Country{Id=235, Code="YE", Name="Yemen", CodeName="Yemen" };
        public static Country Mayotte = new Country{Id=236, Code="YT", Name="Mayotte", CodeName="Mayotte" };
        /// <summary>
        /// Yugoslavia ("YU", Id 237) is listed alongside Serbia ("RS", Id 181), and both appear in
        /// every Countries list.
        /// </summary>
        public static Country Yugoslavia = new Country{Id=237, Code="YU", Name="Yugoslavia", CodeName="Yugoslavia" };
        public static Country SouthAfrica = new Country{Id=238, Code="ZA", Name="South Africa", CodeName="SouthAfrica" };
        public static Country Zambia = new Country{Id=239, Code="ZM", Name="Zambia", CodeName="Zambia" };
        /// <summary>
        /// Zaire ("ZR", Id 240) and Congo ("CG", Id 38) are separate entries, each found only by
        /// its own code.
        /// </summary>
        public static Country Zaire = new Country{Id=240, Code="ZR", Name="Zaire", CodeName="Zaire" };
        /// <summary>
        /// After this initializer, the static constructor body runs. A field added below this line
        /// still works, since C# runs all static field initializers, in textual order, before that
        /// body.
        /// </summary>
        public static Country Zimbabwe = new Country{Id=241, Code="ZW", Name="Zimbabwe", CodeName="Zimbabwe" };
        #endregion
        
        #region Private Variables
        /// <summary>
        /// The backing fields are written only inside the setters below, so every change made
        /// through a property passes through TrackChange. For the static entries they hold 0 and
        /// null while the constructor runs, because the object initializer sets the properties only
        /// after the constructor returns.
        /// </summary>
        private long _id;
        private string _name;
        private string _code;
        /// <summary>
        /// A Country built with new Country() and never assigned keeps null here, like the
        /// throwaway instance in Get.
        /// </summary>
        private string _codeName;
        #endregion


        #region Properties
        /// <summary>
        /// The range spans every long value, so this check accepts any Id, including the -1
        /// sentinels.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public override long Id
        {
            // Plain read of _id with no tracking; for the throwaway instance in Get it stays 0.
            get { return _id; }
            // Each setter follows the same three steps in a fixed order. First, TrackChange is
            // called while the field still holds the old value, so it sees both old and new. Then
            // the field is written. Last, the change notification is raised, so a listener reading
            // the property gets the new value. Moving the notification before the write would hand
            // listeners the stale value.
            set 
            {
                // The property name is passed as a literal, so renaming the property without
                // updating this string would record the change under the old name.
                TrackChange("Id", _id, value);
                // For a static entry, this first write changes 0 to its Id, for example 0 to 54
                // for Germany, and TrackChange above receives that 0 as the old value.
                _id = value;
                // There is no equality check in the setter, so assigning the same Id again still
                // calls TrackChange and OnPropertyChangedWithoutTrack.
                OnPropertyChangedWithoutTrack("Id");
            }
        }

        /// <summary>
        /// Display name. It is limited to 100 characters; the longest entry shown, "Vatican City
        /// State (Holy See)", has 29.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        [StringLength(100, ErrorMessage = "Max Length is 100")]
        public string Name
        {
            // Get never reads Name; within this class it is display text only.
            get { return _name; }
            set 
            {
                // From an object initializer, the first call receives null as the old value,
                // because _name starts unset.
                TrackChange("Name", _name, value);
                _name = value;
                OnPropertyChangedWithoutTrack("Name");
            }
        }

        /// <summary>
        /// Country code. It is limited to 10 characters; every real entry uses 2. Get compares
        /// against this value exactly.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        [StringLength(10, ErrorMessage = "Max Length is 10")]
        public string Code
        {
            // Returns _code with no normalization, so whatever case or padding was stored is
            // exactly what Get compares against.
            get { return _code; }
            set 
            {
                TrackChange("Code", _code, value);
                // Get reads Code on each entry at call time, so changing Code on a static entry
                // changes how it is found: after Country.USA.Code = "XX", Get("US") returns null
                // and Get("XX") returns USA.
                _code = value;
                OnPropertyChangedWithoutTrack("Code");
            }
        }

        /// <summary>
        /// Compact form of the name with spaces removed, limited to 100 characters. It is not a
        /// unique key: it follows Name, not the field name.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        [StringLength(100, ErrorMessage = "Max Length is 100")]
        public string CodeName
        {
            // No code in this class reads CodeName, and the Required and StringLength attributes
            // above are metadata that only matter when a validator reads them.
            get { return _codeName; }
            set 
            {
                TrackChange("CodeName", _codeName, value);
                _codeName = value;
                OnPropertyChangedWithoutTrack("CodeName");
            }
        }
        #endregion

    }

}
