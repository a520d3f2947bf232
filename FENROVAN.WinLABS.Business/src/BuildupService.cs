/*
 * Turns lists of entities into line-based transmittal text. For every item in a list, each public
 * property that carries a transmittal-code attribute becomes one "code:value" line, in the order
 * reflection returns the properties. GetTransmitConfiguration finds the attribute on a named
 * property, and GetFormattedRecord renders the value according to its runtime type. Several
 * builders add lines right after a linking id: they load the linked person or organized-bowling
 * record through an injected service and read attributes of a separate type off that record's
 * properties. Every call starts a fresh StringBuilder, and nothing is carried between calls except
 * the injected services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Has no mutable state of its own. The three services are used only for follow-up lookups, so
    /// builders whose entities link to nothing never touch them.
    /// </summary>
    public class BuildUpService : BaseService, IBuildUpService
    {
        #region Fields

        /// <summary>
        /// Used only by BuildUpPeople, to map a person's country code to a country name.
        /// </summary>
        private readonly ILookupService _lookupService;
        /// <summary>
        /// Used only by BuildUpOBSessions, to load the organized-bowling record behind a session.
        /// </summary>
        private readonly IOrganizedBowlingService _organizedBowlingService;
        /// <summary>
        /// Loads the person behind an officer, a roster participant or a center owner or manager,
        /// so that person's record id and key can be written.
        /// </summary>
        private readonly IPersonService _personService;

        #endregion

        #region COnstructors

        /// <summary>
        /// The dependencies are stored as given, and config goes to BaseService.
        /// </summary>
        public BuildUpService(IConfiguration config, ILookupService lookupService, IOrganizedBowlingService organizedBowlingService, IPersonService personService)
            : base(config)
        {
            _lookupService = lookupService;
            _organizedBowlingService = organizedBowlingService;
            _personService = personService;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes one line per attributed property of each session, and an empty list yields an
        /// empty builder. Lines for all sessions run together with no separator, so a reader tells
        /// sessions apart only by the codes.
        /// </summary>
        public StringBuilder BuildUpOBSessions(List<OBSession> obSessions)
        {
            var transmittalText = new StringBuilder();

            // Sessions are handled in list order, and each one's lines form a contiguous block.
            foreach (var obSession in obSessions)
            {
                // GetProperties returns the public properties in no guaranteed order, so line
                // order within a record follows reflection rather than the order in the source.
                var properties = obSession.GetType().GetProperties();

                foreach (var property in properties)
                {
                    // A null result means the property has no TransmittalCodeAttribute, and the
                    // property is left out of the text.
                    var transmitAttribute = GetTransmitConfiguration(obSession, property.Name);
                    if (transmitAttribute != null)
                    {
                        // GetValue boxes the value. A nullable property with a value arrives as
                        // its underlying type, and one without a value arrives as null, which
                        // GetFormattedRecord writes as a bare "code:".
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(obSession, null)));

                        //further OB session and add name reference 
                        if (property.Name == "OrganizedBowlingId" && obSession.OrganizedBowlingId > 0)
                        {
                            // The linked record is fetched only for a positive id, so zero or
                            // negative ids get no name or type lines. One service call is made per
                            // session, and sessions that share an id are not cached.
                            var obOrganizedBowling = _organizedBowlingService.Get(obSession.OrganizedBowlingId, true);

                            // These lines come from attributes of separate types placed on the
                            // linked record's Name and OBType properties. They carry whatever
                            // codes those attributes hold, not the linked record's own transmittal
                            // codes, and they land right after the id line.
                            var nameTransmitAttribute = GetTransmitConfiguration<OBSessionNameTransmitAttribute>(obOrganizedBowling, "Name");
                            transmittalText.AppendLine(GetFormattedRecord(nameTransmitAttribute, obOrganizedBowling.Name));
                            
                            var typeTransmitAttribute = GetTransmitConfiguration<OBSessionTypeTransmitAttribute>(obOrganizedBowling, "OBType");
                            // OBType goes through the same formatter, so the format of its line
                            // depends on that property's runtime type.
                            transmittalText.AppendLine(GetFormattedRecord(typeTransmitAttribute, obOrganizedBowling.OBType));


                        }
                    }
                }
            }

            // The builder itself is returned, so the caller decides when to turn it into text.
            return transmittalText;
        }

        /// <summary>
        /// Uses the same property walk as the session builder. After the PersonId line it adds the
        /// officer's person record id and key.
        /// </summary>
        public StringBuilder BuildUpOBOfficers(List<OBOfficer> obOfficers)
        {
            var transmittalText = new StringBuilder();

            foreach (var officer in obOfficers)
            {
                var properties = officer.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(officer, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(officer, null)));

                        //further person identification info
                        if (property.Name == "PersonId")
                        {
                            // There is no id guard here, unlike the session builder: every
                            // officer's PersonId triggers a lookup, including an unset one.
                            var person = _personService.Get(officer.PersonId, true);
                            // One attribute type is read off two properties, SystemOfRecordId and
                            // then SystemOfRecordKey, so the id line always comes before the key
                            // line.
                            var readoutAttribute =
                                 GetTransmitConfiguration<OBOfficerPersonTransmitAttribute>(person, "SystemOfRecordId");
                            transmittalText.AppendLine(GetFormattedRecord(readoutAttribute, person.SystemOfRecordId));

                            readoutAttribute = GetTransmitConfiguration<OBOfficerPersonTransmitAttribute>(person, "SystemOfRecordKey");
                            transmittalText.AppendLine(GetFormattedRecord(readoutAttribute, person.SystemOfRecordKey));
                        }
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// A plain property walk with no follow-up lookups, so each attributed property of each
        /// event yields exactly one line.
        /// </summary>
        public StringBuilder BuildUpTrnEvents(List<TrnEvent> trnEvents)
        {
            var transmittalText = new StringBuilder();

            foreach (var trnEvent in trnEvents)
            {
                var properties = trnEvent.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(trnEvent, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(trnEvent, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// The same plain walk as BuildUpTrnEvents, applied to divisions.
        /// </summary>
        public StringBuilder BuildUpTrnDivisions(List<TrnDivision> trnDivisions)
        {
            var transmittalText = new StringBuilder();

            foreach (var division in trnDivisions)
            {
                var properties = division.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(division, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(division, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// The same plain walk, applied to squads; a squad with no attributed properties adds
        /// nothing.
        /// </summary>
        public StringBuilder BuildUpTrnSquads(List<TrnSquad> trnSquads)
        {
            var transmittalText = new StringBuilder();

            foreach (var squad in trnSquads)
            {
                var properties = squad.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(squad, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(squad, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// The same plain walk, applied to included events.
        /// </summary>
        public StringBuilder BuildUpTrnIncludedEvents(List<TrnIncludedEvent> trnIncludedEvents)
        {
            var transmittalText = new StringBuilder();

            foreach (var included in trnIncludedEvents)
            {
                var properties = included.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(included, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(included, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// Unlike the plain walk, it may rewrite each person's Country in place, so building the
        /// text changes the caller's Person objects.
        /// </summary>
        public StringBuilder BuildUpPeople(List<Person> people)
        {
            var transmittalText = new StringBuilder();

            foreach (var person in people)
            {
                var properties = person.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(person, property.Name);
                    if (transmitAttribute != null)
                    {
                        // When it reaches a property carrying code 1026, it looks up Country
                        // before reading that property's value. If that property is Country, the
                        // written value is the country name rather than the code, and every later
                        // property of the same person also sees the name.
                        if (transmitAttribute.TransmittalCode == "1026")
                        {
                            // The full country list is fetched again for every person that reaches
                            // this branch; the empty-string argument is passed as is.
                            var countries = _lookupService.GetCountryCodes(string.Empty);
                            // The match on Code is exact, and no match leaves Country untouched.
                            // For example, Country "XY" with an entry whose Code is "XY" becomes
                            // that entry's Name. A second build over the same objects then finds
                            // no Code equal to the name and leaves it unchanged.
                            var country = countries.FirstOrDefault(c => c.Code == person.Country);
                            if (country != null)
                                person.Country = country.Name;
                        }
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(person, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// A plain walk over division prizes, with one line per attributed property.
        /// </summary>
        public StringBuilder BuildUpTrnDivisionPrizes(List<TrnDivisionPrize> trnDivisionPrizes)
        {
            var transmittalText = new StringBuilder();

            foreach (var divisionPrize in trnDivisionPrizes)
            {
                var properties = divisionPrize.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(divisionPrize, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(divisionPrize, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// A plain walk over entries, plus a branch that adds contact-person lines depending on the
        /// property name tested below.
        /// </summary>
        public StringBuilder BuildUpTrnEntries(List<TrnEntry> trnEntries)
        {
            var transmittalText = new StringBuilder();

            foreach (var entry in trnEntries)
            {
                var properties = entry.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(entry, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(entry, null)));

                        //further person identification info
                        if (property.Name == ".EntryContactId")
                        {
                            if (entry.EntryContactId != null)
                            {
                                var person = _personService.Get(entry.EntryContactId.GetValueOrDefault(), true);
                                var readoutAttribute =
                                     GetTransmitConfiguration<TrnEntryContactTransmitAttribute>(person, "SystemOfRecordId");
                                transmittalText.AppendLine(GetFormattedRecord(readoutAttribute, person.SystemOfRecordId));

                                readoutAttribute = GetTransmitConfiguration<TrnEntryContactTransmitAttribute>(person, "SystemOfRecordKey");
                                transmittalText.AppendLine(GetFormattedRecord(readoutAttribute, person.SystemOfRecordKey));
                            }
                        }

                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// A plain walk over teams, with no linked lookups.
        /// </summary>
        public StringBuilder BuildUpTrnTeams(List<TrnTeam> trnTeams)
        {
            var transmittalText = new StringBuilder();

            foreach (var trnTeam in trnTeams)
            {
                var properties = trnTeam.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(trnTeam, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(trnTeam, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// Works like BuildUpOBOfficers: after the PersonId line it adds the participant's person
        /// record id and key, read through the participant-specific attribute type.
        /// </summary>
        public StringBuilder BuildUpTrnRosterParticipants(List<TrnRosterParticipant> trnRosterParticipants)
        {
            var transmittalText = new StringBuilder();

            foreach (var trnRosterParticipant in trnRosterParticipants)
            {
                var properties = trnRosterParticipant.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(trnRosterParticipant, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(trnRosterParticipant, null)));
                        //further person identification info
                        if (property.Name == "PersonId")
                        {
                            // A lookup is made for every participant, with no guard on the id
                            // value.
                            var person = _personService.Get(trnRosterParticipant.PersonId, true);
                            var readoutAttribute =
                                 GetTransmitConfiguration<TrnRosterParticipantPersonTransmitAttribute>(person, "SystemOfRecordId");
                            transmittalText.AppendLine(GetFormattedRecord(readoutAttribute, person.SystemOfRecordId));

                            readoutAttribute = GetTransmitConfiguration<TrnRosterParticipantPersonTransmitAttribute>(person, "SystemOfRecordKey");
                            transmittalText.AppendLine(GetFormattedRecord(readoutAttribute, person.SystemOfRecordKey));
                        }
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// A plain walk over team participants, with no person lookup, unlike the roster builder.
        /// </summary>
        public StringBuilder BuildUpTrnTeamParticipants(List<TrnTeamParticipant> trnTeamParticipants)
        {
            var transmittalText = new StringBuilder();

            foreach (var trnTeamParticipant in trnTeamParticipants)
            {
                var properties = trnTeamParticipant.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(trnTeamParticipant, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(trnTeamParticipant, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// A plain walk over account transactions. Amounts are formatted by their runtime type in
        /// GetFormattedRecord.
        /// </summary>
        public StringBuilder BuildUpTrnEntryAcctTransactions(List<TrnEntryAcctTransaction> trnEntryAcctTransactions)
        {
            var transmittalText = new StringBuilder();

            foreach (var trnEntryAcctTransaction in trnEntryAcctTransactions)
            {
                var properties = trnEntryAcctTransaction.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(trnEntryAcctTransaction, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(trnEntryAcctTransaction, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// A plain walk over individual game scores.
        /// </summary>
        public StringBuilder BuildUpTrnIndividualGameScores(List<TrnIndividualGameScore> trnIndividualGameScores)
        {
            var transmittalText = new StringBuilder();

            foreach (var trnIndividualGameScore in trnIndividualGameScores)
            {
                var properties = trnIndividualGameScore.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(trnIndividualGameScore, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(trnIndividualGameScore, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// A plain walk over checks.
        /// </summary>
        public StringBuilder BuildUpTrnChecks(List<TrnCheck> trnChecks)
        {
            var transmittalText = new StringBuilder();

            foreach (var trnCheck in trnChecks)
            {
                var properties = trnCheck.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(trnCheck, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(trnCheck, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// CountryCode is excluded by name before any attribute check, so it never appears in the
        /// text, even when it is attributed.
        /// </summary>
        public StringBuilder BuildUpZipCodes(List<ZipCode> zipCodes)
        {
            var transmittalText = new StringBuilder();

            foreach (var zipCode in zipCodes)
            {
                var properties = zipCode.GetType().GetProperties();

                foreach (var property in properties)
                {
                    if (property.Name != "CountryCode")
                    {
                        var transmitAttribute = GetTransmitConfiguration(zipCode, property.Name);
                        if (transmitAttribute != null)
                        {
                            transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(zipCode, null)));
                        }
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// Shorthand for the general lookup, fixed to TransmittalCodeAttribute, the attribute that
        /// every builder's main walk uses.
        /// </summary>
        private TransmittalCodeAttribute GetTransmitConfiguration(EntityBase entity, string propertyName)
        {
            return GetTransmitConfiguration<TransmittalCodeAttribute>(entity, propertyName);
        }

        /// <summary>
        /// Finds the property by its exact, case-sensitive public name on the entity's runtime
        /// type. It returns the first attribute of type T or a subtype, or null when there is none;
        /// when several match, which one comes first follows the order reflection returns them.
        /// </summary>
        private T GetTransmitConfiguration<T>(EntityBase entity, string propertyName) where T : Attribute
        {
            var property = entity.GetType().GetProperty(propertyName);
            var attributes = property.GetCustomAttributes(typeof(T), true).OfType<T>();
            var attribute = attributes.FirstOrDefault();
            return attribute;
        }

        /// <summary>
        /// Returns the finished string instead of a builder, unlike the other builders. The owner
        /// and manager each add their person's id and key lines right after their own id line, and
        /// only when that id is set.
        /// </summary>
        public string BuildUpCenters(List<Center> centers)
        {
            var transmittalText = new StringBuilder();

            foreach (var center in centers)
            {
                var properties = center.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(center, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(center, null)));

                        //further person identification info
                        if (property.Name == "OwnerId" && center.OwnerId != null)
                        {
                            // Owner and manager use different attribute types, so the same person
                            // fields can be written under different codes depending on the role.
                            var person = _personService.Get(center.OwnerId.Value, true);
                            var readoutAttribute =
                                 GetTransmitConfiguration<CenterOwnerTransmitAttribute>(person, "SystemOfRecordId");
                            transmittalText.AppendLine(GetFormattedRecord(readoutAttribute, person.SystemOfRecordId));

                            readoutAttribute = GetTransmitConfiguration<CenterOwnerTransmitAttribute>(person, "SystemOfRecordKey");
                            transmittalText.AppendLine(GetFormattedRecord(readoutAttribute, person.SystemOfRecordKey));
                        }

                        if (property.Name == "ManagerId" && center.ManagerId != null)
                        {
                            var person = _personService.Get(center.ManagerId.Value, true);
                            var readoutAttribute =
                                 GetTransmitConfiguration<CenterManagerTransmitAttribute>(person, "SystemOfRecordId");
                            transmittalText.AppendLine(GetFormattedRecord(readoutAttribute, person.SystemOfRecordId));

                            readoutAttribute = GetTransmitConfiguration<CenterManagerTransmitAttribute>(person, "SystemOfRecordKey");
                            transmittalText.AppendLine(GetFormattedRecord(readoutAttribute, person.SystemOfRecordKey));
                        }
                    }
                }
            }

            return transmittalText.ToString();
        }

        /// <summary>
        /// Renders the body of one "code:value" line, choosing the format by the boxed value's
        /// TypeCode. Padding comes from the attribute, and only the Int64, Int32, Int16, Double and
        /// Single cases use it.
        /// </summary>
        private string GetFormattedRecord(BaseTransmittalCodeAttribute attribute, object value)
        {
            string record;

            // A null value still produces a line with nothing after the colon, so an absent value
            // keeps its code in the output.
            if (value == null)
            {
                record = string.Format("{0}:", attribute.TransmittalCode);
            }
            else
            {
                switch (Type.GetTypeCode(value.GetType()))
                {
                    case TypeCode.Int64:
                        var longValue = value.ToString();
                        // PadLeft only widens: with Padding 6, 1234 becomes "001234", while a
                        // value already longer than Padding is written whole.
                        record = string.Format("{0}:{1}", attribute.TransmittalCode, longValue.PadLeft(attribute.Padding, '0'));
                        break;
                    case TypeCode.Boolean:
                        // Booleans ignore Padding and become a single T or F.
                        record = string.Format("{0}:{1}", attribute.TransmittalCode, (bool)value ? "T" : "F");
                        break;
                    case TypeCode.DateTime:
                        var dateValue = (DateTime)value;
                        // Dates drop the time part and ignore Padding, giving eight digits in
                        // year, month, day order.
                        record = string.Format("{0}:{1}", attribute.TransmittalCode, dateValue.ToString("yyyyMMdd"));
                        break;
                    case TypeCode.String:
                        var stringValue = value.ToString();
                        // Strings are written as they are, with no padding or trimming.
                        record = string.Format("{0}:{1}", attribute.TransmittalCode, stringValue);
                        break;
                    case TypeCode.Double:
                        // Doubles are scaled by 100 before padding, so 12.5 with Padding 6 becomes
                        // 1250 and then "001250".
                        var doubleValue = ((double)value * 100).ToString();
                        record = string.Format("{0}:{1}", attribute.TransmittalCode, doubleValue.PadLeft(attribute.Padding, '0'));
                        break;
                    case TypeCode.Single:
                        // Singles are written as a sign plus the padded, scaled magnitude. For
                        // example, 3.25f with Padding 5 scales to 325 and pads to "00325", and
                        // because it is non-negative it gets a leading "+", giving "+00325".
                        var floatValue = Math.Abs((float)value * 100).ToString();
                        record = string.Format("{0}:{1}", attribute.TransmittalCode, ((float)value >= 0 ? "+" : "") + floatValue.PadLeft(attribute.Padding, '0'));
                        break;
                    case TypeCode.Int32:
                        // Int32 also covers int-backed enums, because their TypeCode is that of
                        // the underlying type; ToString then yields the member name, which is
                        // padded the same way as digits.
                        var int32Value = value.ToString();
                        record = string.Format("{0}:{1}", attribute.TransmittalCode, int32Value.PadLeft(attribute.Padding, '0'));
                        break;
                    case TypeCode.Int16:
                        var int16Value = value.ToString();
                        // Int16 pads like the other signed integer cases.
                        record = string.Format("{0}:{1}", attribute.TransmittalCode, int16Value.PadLeft(attribute.Padding, '0'));
                        break;
                    case TypeCode.UInt16:
                    case TypeCode.UInt32:
                    case TypeCode.UInt64:
                    case TypeCode.Decimal:
                    // Unsigned integers, decimals and every type not listed above fall through to
                    // plain ToString, with no padding or scaling.
                    default:
                        var intValue = value.ToString();
                        record = string.Format("{0}:{1}", attribute.TransmittalCode, intValue);
                        break;
                }
            }
            return record;
        }

        /// <summary>
        /// A plain walk over achievements.
        /// </summary>
        public StringBuilder BuildUpAchievements(List<Achievement> achievements)
        {
            var transmittalText = new StringBuilder();

            foreach (var achievement in achievements)
            {
                var properties = achievement.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(achievement, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(achievement, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// A plain walk over awards.
        /// </summary>
        public StringBuilder BuildUpAwards(List<Award> awards)
        {
            var transmittalText = new StringBuilder();

            foreach (var award in awards)
            {
                var properties = award.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(award, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(award, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// A plain walk over membership products.
        /// </summary>
        public StringBuilder BuildUpMembershipProducts(List<MembershipProduct> membershipProducts)
        {
            var transmittalText = new StringBuilder();

            foreach (var membershipProduct in membershipProducts)
            {
                var properties = membershipProduct.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(membershipProduct, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(membershipProduct, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// A plain walk over bowler achievements; nested objects, if any, go through the default
        /// ToString case rather than being expanded.
        /// </summary>
        public StringBuilder BuildUpBowlerAchievements(List<BowlerAchievement> bowlerAchievements)
        {
            var transmittalText = new StringBuilder();

            foreach (var bowlerAchievement in bowlerAchievements)
            {
                var properties = bowlerAchievement.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(bowlerAchievement, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(bowlerAchievement, null)));
                    }
                }
            }

            return transmittalText;
        }

        /// <summary>
        /// A plain walk over bowler memberships, the last of the single-pass builders.
        /// </summary>
        public StringBuilder BuildUpBowlerMemberships(List<BowlerMembership> bowlerMemberships)
        {
            var transmittalText = new StringBuilder();

            foreach (var bowlerMembership in bowlerMemberships)
            {
                var properties = bowlerMembership.GetType().GetProperties();

                foreach (var property in properties)
                {
                    var transmitAttribute = GetTransmitConfiguration(bowlerMembership, property.Name);
                    if (transmitAttribute != null)
                    {
                        transmittalText.AppendLine(GetFormattedRecord(transmitAttribute, property.GetValue(bowlerMembership, null)));
                    }
                }
            }

            return transmittalText;
        }

        #endregion
    }
}
