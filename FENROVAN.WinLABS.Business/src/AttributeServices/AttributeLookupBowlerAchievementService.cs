/*
 * Turns one property of a BowlerAchievement into a list of transmittal code values, choosing what
 * to emit by the lower-cased property name. PrepareFor fills the shared caches for one batch:
 * people by id, ring design tops by numeric code, and the country list.
 * GetBowlerAchievementLookUpAttributes then reads those caches for the mail-to, ring top and
 * country values. Achievements and awards are fetched from their services on every call instead.
 * Every value is built through the base class's GetTransmittalCodeValue from an attribute type, a
 * source object, a property name and the string to send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AttributeServices
{
    /// <summary>
    /// Maps bowler achievement fields to transmittal code values. PrepareFor must run on a batch
    /// before GetBowlerAchievementLookUpAttributes is called for its entities, because people, ring
    /// tops and countries are read from the caches it fills.
    /// </summary>
    public class AttributeLookupBowlerAchievementService : AttributeLookupServiceBase, IAttributeLookupBowlerAchievementService
    {
        private readonly IAchievementService _achievementService;
        private readonly IAwardService _awardService;
        private readonly ILookupService _lookupService;
        private readonly IPersonService _personService;
        /// <summary>
        /// Keyed by person Id and rebuilt by each PrepareFor, so it only holds people from the
        /// latest BowlerAchievement batch.
        /// </summary>
        private readonly Dictionary<long, Person> _people = new Dictionary<long, Person>();
        /// <summary>
        /// Keyed by the integer form of each ring top's Code. It lives as long as this service
        /// instance, so tops cached by an earlier batch stay in place.
        /// </summary>
        private readonly Dictionary<int, RingDesignTop> _ringDesignTops = new Dictionary<int, RingDesignTop>();
        /// <summary>
        /// Replaced with a fresh list on every PrepareFor and read only by GetCountry.
        /// </summary>
        private List<SimpleLookup> _countries;

        public AttributeLookupBowlerAchievementService(IAttributeFactory attributeFactory, 
            IAchievementService achievementService, 
            IAwardService awardService, 
            ILookupService lookupService,
            IPersonService personService)
            :base(attributeFactory)
        {
            _achievementService = achievementService;
            _awardService = awardService;
            _lookupService = lookupService;
            _personService = personService;
        }

        /// <summary>
        /// Does nothing unless TEntity is exactly BowlerAchievement; a derived entity type returns
        /// early and leaves the caches as they were.
        /// </summary>
        public void PrepareFor<TEntity>(List<TEntity> entities) where TEntity : EntityBase
        {

            if (typeof(BowlerAchievement) != typeof(TEntity))
            {
                return;
            }
            // People are cleared per batch, but ring design tops are kept across calls and only
            // added when their code is missing.
            _people.Clear();

            var personIds = new List<long>();
            var awardIds = new List<long>();
            // A null entry in the list fails the BowlerAchievement cast and is skipped, so it adds
            // no person id.
            foreach (TEntity t in entities)
            {
                var bowlerAchievement = t as BowlerAchievement;
                if (bowlerAchievement != null)
                {
                    // Duplicate person ids are passed through as collected; _people.Add throws if
                    // the service returns the same person id twice.
                    personIds.Add(bowlerAchievement.PersonId);
                    if (bowlerAchievement.NationalAwardId != null)
                    {
                        awardIds.Add(bowlerAchievement.NationalAwardId.Value);
                    }
                }
            }

            // Ids are sent to the person service as collected. A person the service does not
            // return is simply absent from the cache, and the mail-to branch later emits nothing
            // for that achievement.
            List<Person> people = _personService.Get(personIds);
            foreach (var person in people)
            {
                _people.Add(person.Id, person);
            }

            // Every ring design top is fetched on each prepare, not only those named by the
            // batch's TopDesign values.
            List<RingDesignTop> ringDesignTops = _awardService.GetRingDesignTops();
            foreach (RingDesignTop ringDesignTop in ringDesignTops)
            {
                // Code is converted to int with Convert.ToInt32, so a non-numeric code throws a
                // FormatException; a null code converts to 0.
                if (!_ringDesignTops.ContainsKey(Convert.ToInt32(ringDesignTop.Code)))
                {
                    // When two tops share a code, the first one seen wins, whether it was seen in
                    // this call or a previous one. For example, codes "7" and "07" both convert to
                    // 7, so only the earlier top is kept.
                    _ringDesignTops.Add(Convert.ToInt32(ringDesignTop.Code), ringDesignTop);
                }
            }

            // Country codes are loaded on every prepare, so GetCountry fails with a null reference
            // if called before any PrepareFor.
            _countries = _lookupService.GetCountryCodes("");
        }
        /// <summary>
        /// Returns zero or more code values for one property; a property name that matches no
        /// branch yields an empty list.
        /// </summary>
        public List<TransmittalCodeValue> GetBowlerAchievementLookUpAttributes(PropertyInfo propertyInfo, EntityBase entity)
        {
            var transmittalCodeValues = new List<TransmittalCodeValue>();
            // A direct cast, so passing any other entity type throws InvalidCastException rather
            // than returning an empty list.
            var bowlerAchievement = (BowlerAchievement)entity;
            // Lower-casing makes the match below ignore case, so "NationalAwardId" becomes
            // "nationalawardid". The blocks are separate ifs, so a name that matches two of them
            // yields values from both.
            string propName = propertyInfo.Name.ToLower();
            if (propName == "achievementid")
            {
                Achievement achievement = _achievementService.Get(bowlerAchievement.AchievementId, true);
                if (achievement != null)
                {
                    // An AchievementId of zero or less sends an empty code even when the lookup
                    // returned an achievement.
                    string nationalCode = (bowlerAchievement.AchievementId > 0) ? achievement.NationalCode : string.Empty;
                    // The fetched achievement is the source object, and the code chosen above is
                    // the value sent.
                    TransmittalCodeValue transmittalCodeValue = GetTransmittalCodeValue<BowlerAchievementAchievementNationalCodeAttribute>(achievement, "NationalCode", nationalCode);
                    transmittalCodeValues.Add(transmittalCodeValue);

                }
            }
            if (propName == "nationalawardid")
            {
                // With no NationalAwardId, an empty Award stands in so that a code value with an
                // empty code is still emitted.
                var award = new Award();
                if (bowlerAchievement.NationalAwardId != null)
                {
                    award = _awardService.Get((long)(bowlerAchievement.NationalAwardId), true);
                }
                if (award != null)
                {
                    // Example: a NationalAwardId of 0 still fetches award 0, but the code sent is
                    // empty. A null id skips the fetch, keeps the blank Award and also sends an
                    // empty code.
                    string nationalCode = (bowlerAchievement.NationalAwardId ?? 0) > 0 ? award.NationalCode : string.Empty;
                    TransmittalCodeValue transmittalCodeValue = GetTransmittalCodeValue<BowlerAchievementAwardNationalCodeAttribute>(award, "NationalCode", nationalCode);
                    transmittalCodeValues.Add(transmittalCodeValue);
                }
                else
                {
                    // A failed award lookup still emits the award code attribute, forced to an
                    // empty value.
                    var awardObject = new Award();
                    TransmittalCodeValue transmittalCodeValueOfAward = GetTransmittalCodeValue<BowlerAchievementAwardNationalCodeAttribute>(awardObject, "NationalCode", string.Empty);
                    transmittalCodeValueOfAward.Value = string.Empty;
                    transmittalCodeValues.Add(transmittalCodeValueOfAward);
                }

            }
            // The rulesviolated property carries the sponsors: the first block sends the
            // achievement sponsor and the next block sends the award sponsor.
            if (propName == "rulesviolated")
            {
                Achievement achievment = _achievementService.Get(bowlerAchievement.AchievementId, true);
                if (achievment != null)
                {
                    // Same rule as the national code: an AchievementId of zero or less sends an
                    // empty sponsor even when an achievement is found. If no achievement is found,
                    // no achievement sponsor value is added at all.
                    string sponsor = (bowlerAchievement.AchievementId > 0) ? achievment.Sponsor : string.Empty;
                    TransmittalCodeValue transmittalCodeValueSponsor = GetTransmittalCodeValue<BowlerAchievementAchievementSponsorAttribute>(achievment, "Sponsor", sponsor);
                    transmittalCodeValues.Add(transmittalCodeValueSponsor);
                }

            }
            if (propName == "rulesviolated")
            {
                var awardObject = new Award();
                string sponsor = string.Empty;
                // The sponsor stays empty unless NationalAwardId is set and positive.
                if ((bowlerAchievement.NationalAwardId ?? 0) > 0 && bowlerAchievement.NationalAwardId != null)
                {
                    if (bowlerAchievement.NationalAwardId != null)
                    {
                        awardObject = _awardService.Get((long)(bowlerAchievement.NationalAwardId), true);
                    }
                    if (awardObject != null)
                    {
                        sponsor = awardObject.Sponsor;
                    }
                }
                // The award sponsor value is always added under rulesviolated. When no award was
                // fetched, the blank Award from above is the source and the sponsor is empty.
                TransmittalCodeValue transmittalCodeValue = GetTransmittalCodeValue<BowlerAchievementAwardsSponsorAttribute>(awardObject, "Sponsor", sponsor);
                transmittalCodeValues.Add(transmittalCodeValue);
            }

            if (propName == "localawarddateaccepted")
            {
                // Empty when LocalAwardDateFulfilled is null. Otherwise it holds eight digits,
                // year then two-digit month and day, with no separators.
                string dateAccepted = string.Empty;
                if (bowlerAchievement.LocalAwardDateFulfilled != null)
                { 
                    dateAccepted = bowlerAchievement.LocalAwardDateFulfilled.Value.ToString("yyyyMMdd");
                }
                // The value comes from LocalAwardDateFulfilled even though the branch is chosen by
                // the localawarddateaccepted property name.
                TransmittalCodeValue transmittalCodeValueLocalAwardDateFulfilled = GetTransmittalCodeValue<BowlerAchievementAchievementDateLocalAwardFulfilledAttribute>(bowlerAchievement, "LocalAwardDateFulfilled", dateAccepted);
                transmittalCodeValues.Add(transmittalCodeValueLocalAwardDateFulfilled);
            }

            // The systemofrecordkey property carries the personalization fields, and only for a
            // positive NationalAwardId whose award is found.
            if (propName == "systemofrecordkey")
            {
                if (bowlerAchievement.NationalAwardId != null && (bowlerAchievement.NationalAwardId ?? 0) > 0)
                {
                    if (bowlerAchievement.NationalAwardId != null)
                    {
                        Award award = _awardService.Get((long)(bowlerAchievement.NationalAwardId), true);
                        if (award != null)
                        {
                            // Only upgradeable awards emit the add-personalization, ring, score
                            // and top design values. The jacket and pendant checks further down
                            // apply to any award that is found.
                            if ((_awardService.IsUpgradeable(award)))
                            {
                                // P when personalizations are added, otherwise N.
                                string addPersonalization = bowlerAchievement.AddPersonalizations ? "P" : "N";
                                TransmittalCodeValue transmittalCodeValueAddPerson = GetTransmittalCodeValue<BowlerAchievementAddPersonalizationsAttribute>(bowlerAchievement, "AddPersonalizations", addPersonalization);
                                transmittalCodeValues.Add(transmittalCodeValueAddPerson);

                                // Each null personalization or score string below is sent as an
                                // empty string, so every upgradeable award always yields these
                                // four values.
                                string ringPersonalization1 = string.Empty;
                                if (bowlerAchievement.RingPersonalization1 != null)
                                {
                                    ringPersonalization1 = bowlerAchievement.RingPersonalization1;
                                }
                                TransmittalCodeValue transmittalCodeValueRingPers1 = GetTransmittalCodeValue<BowlerAchievementRingPersonalization1Attribute>(bowlerAchievement, "RingPersonalization1", ringPersonalization1);
                                transmittalCodeValues.Add(transmittalCodeValueRingPers1);

                                string ringPersonalization2 = string.Empty;
                                if (bowlerAchievement.RingPersonalization2 != null)
                                {
                                    ringPersonalization2 = bowlerAchievement.RingPersonalization2;
                                }
                                TransmittalCodeValue transmittalCodeValueRingPers2 = GetTransmittalCodeValue<BowlerAchievementRingPersonalization2Attribute>(bowlerAchievement, "RingPersonalization2", ringPersonalization2);
                                transmittalCodeValues.Add(transmittalCodeValueRingPers2);

                                string numberOfScores = string.Empty;
                                if (bowlerAchievement.NumberOfScores != null)
                                {
                                    numberOfScores = bowlerAchievement.NumberOfScores;
                                }
                                TransmittalCodeValue transmittalCodeValueNumberOfScores = GetTransmittalCodeValue<BowlerAchievementNumberOfScoresAttribute>(bowlerAchievement, "NumberOfScores", numberOfScores);
                                transmittalCodeValues.Add(transmittalCodeValueNumberOfScores);

                                // A missing TopDesign is sent as -1.
                                string topDesign = "-1";
                                if (bowlerAchievement.TopDesign != null)
                                {
                                    // A set TopDesign is sent as its integer text, for example 12
                                    // becomes "12".
                                    topDesign = bowlerAchievement.TopDesign.ToString();
                                }
                                TransmittalCodeValue transmittalCodeValueTopDesign = GetTransmittalCodeValue<BowlerAchievementTopDesignAttribute>(bowlerAchievement, "TopDesign", topDesign);
                                transmittalCodeValues.Add(transmittalCodeValueTopDesign);

                                // The lookup uses the cache filled by PrepareFor. TopDesign 12
                                // matches a cached top whose Code converted to 12, and an unknown
                                // number gives null, so no pin-top line is added.
                                RingDesignTop ringDesignTop = GetRingDesignTop(bowlerAchievement.TopDesign);

                                // Only a ring top that has a pin top adds the first jacket
                                // personalization line, with its transmittal code overridden to
                                // 0937.
                                if (ringDesignTop != null && ringDesignTop.HasPinTop)
                                {
                                    string jacketPersonalization1 = string.Empty;
                                    if (bowlerAchievement.JacketPersonalization1 != null)
                                    {
                                        jacketPersonalization1 = bowlerAchievement.JacketPersonalization1;
                                    }
                                    TransmittalCodeValue transmittalCodeValueJacketPers1 = GetTransmittalCodeValue<BowlerAchievementJacketPersonalization1Attribute>(bowlerAchievement, "JacketPersonalization1", jacketPersonalization1);
                                    // The transmittal code is changed on the attribute object held
                                    // by this returned value after it is built.
                                    transmittalCodeValueJacketPers1.TransmittalCodeAttribute.TransmittalCode = "0937";
                                    transmittalCodeValues.Add(transmittalCodeValueJacketPers1);
                                }

                            }
                            // The jacket and pendant checks are independent of the upgradeable
                            // check, so one award can emit JacketPersonalization1 more than once.
                            if (award.AwardData != null && award.AwardData.IsPersonalizableJacket)
                            {
                                string jacketPersonalization1 = string.Empty;
                                if (bowlerAchievement.JacketPersonalization1 != null)
                                {
                                    jacketPersonalization1 = bowlerAchievement.JacketPersonalization1;
                                }
                                // Worked case: an upgradeable award whose top has a pin top and
                                // whose AwardData is a personalizable jacket yields eight values.
                                // These are AddPersonalizations, the two ring lines,
                                // NumberOfScores, TopDesign, JacketPersonalization1 with code
                                // 0937, then JacketPersonalization1 and JacketPersonalization2
                                // again.
                                TransmittalCodeValue transmittalCodeValueJacketPers1 = GetTransmittalCodeValue<BowlerAchievementJacketPersonalization1Attribute>(bowlerAchievement, "JacketPersonalization1", jacketPersonalization1);
                                transmittalCodeValues.Add(transmittalCodeValueJacketPers1);

                                string jacketPersonalization2 = string.Empty;
                                if (bowlerAchievement.JacketPersonalization2 != null)
                                {
                                    jacketPersonalization2 = bowlerAchievement.JacketPersonalization2;
                                }
                                TransmittalCodeValue transmittalCodeValueJacketPers2 = GetTransmittalCodeValue<BowlerAchievementJacketPersonalization2Attribute>(bowlerAchievement, "JacketPersonalization2", jacketPersonalization2);
                                transmittalCodeValues.Add(transmittalCodeValueJacketPers2);
                            }
                            // A pendant adds only the first jacket line. An award flagged as both
                            // jacket and pendant adds JacketPersonalization1 from each block.
                            if (award.AwardData != null && award.AwardData.IsPendant)
                            {
                                string jacketPersonalization1 = string.Empty;
                                if (bowlerAchievement.JacketPersonalization1 != null)
                                {
                                    jacketPersonalization1 = bowlerAchievement.JacketPersonalization1;
                                }
                                TransmittalCodeValue transmittalCodeValueJacketPers1 = GetTransmittalCodeValue<BowlerAchievementJacketPersonalization1Attribute>(bowlerAchievement, "JacketPersonalization1", jacketPersonalization1);
                                transmittalCodeValues.Add(transmittalCodeValueJacketPers1);
                            }
                        }
                    }
                }
            }

            // A person that was not in the batch passed to PrepareFor yields no mail-to values.
            if (propName == "secondplusawardofseason" && bowlerAchievement.PersonId > 0)
            {
                Person person;
                // TryGetValue leaves person null when the id is not cached, which the null check
                // below relies on.
                _people.TryGetValue(bowlerAchievement.PersonId, out person);
                if (person != null)
                {
                    // The person object is not the source here; every mail-to value is built
                    // against the achievement with its own MailTo property name.
                    var firstNameFirst = NameCreator.GetFirstNameFirst(person);
                    TransmittalCodeValue transmittalCodeValueMailToName = GetTransmittalCodeValue<BowlerAchievementMailToNameAttribute>(bowlerAchievement, "MailToName", firstNameFirst);
                    transmittalCodeValues.Add(transmittalCodeValueMailToName);

                    // Address, city, state and zip are sent exactly as stored on the person, with
                    // no null-to-empty conversion, unlike the personalization fields.
                    string address1 = person.Address1;
                    TransmittalCodeValue transmittalCodeValueMailToAddress1 = GetTransmittalCodeValue<BowlerAchievementMailToAddress1Attribute>(bowlerAchievement, "MailToAddress1", address1);
                    transmittalCodeValues.Add(transmittalCodeValueMailToAddress1);

                    string address2 = person.Address2;
                    TransmittalCodeValue transmittalCodeValueMailToAddress2 = GetTransmittalCodeValue<BowlerAchievementMailToAddress2Attribute>(bowlerAchievement, "MailToAddress2", address2);
                    transmittalCodeValues.Add(transmittalCodeValueMailToAddress2);

                    string city = person.City;
                    TransmittalCodeValue transmittalCodeValueMailToCity = GetTransmittalCodeValue<BowlerAchievementMailToCityAttribute>(bowlerAchievement, "MailToCity", city);
                    transmittalCodeValues.Add(transmittalCodeValueMailToCity);

                    string state = person.State;
                    TransmittalCodeValue transmittalCodeValueMailToState = GetTransmittalCodeValue<BowlerAchievementMailToStateAttribute>(bowlerAchievement, "MailToState", state);
                    transmittalCodeValues.Add(transmittalCodeValueMailToState);

                    string zip = person.Zip;
                    TransmittalCodeValue transmittalCodeValueMailToZip = GetTransmittalCodeValue<BowlerAchievementMailToZipAttribute>(bowlerAchievement, "MailToZip", zip);
                    transmittalCodeValues.Add(transmittalCodeValueMailToZip);

                    // The country is looked up by the person's country code in the list loaded by
                    // the last PrepareFor.
                    SimpleLookup country = GetCountry(person.Country);
                    // An unknown country code sends an empty country name.
                    string countryName = "";
                    if (country != null)
                    {
                        countryName = country.Name;
                    }
                    TransmittalCodeValue transmittalCodeValueMailToCountry = GetTransmittalCodeValue<BowlerAchievementMailToCountryAttribute>(bowlerAchievement, "MailToCountry", countryName);
                    transmittalCodeValues.Add(transmittalCodeValueMailToCountry);
                }
            }
            // Empty when the property name matches no branch or every matched branch found nothing
            // to emit.
            return transmittalCodeValues;
        }

        private SimpleLookup GetCountry(string code)
        {
            // A linear scan using ordinal, case-sensitive string equality. The first matching
            // entry wins on duplicates, and null comes back when no code matches.
            SimpleLookup country = _countries.FirstOrDefault(c => c.Code == code);
            return country;
        }

        /// <summary>
        /// Returns null for a missing TopDesign or for a code not among the cached ring design
        /// tops.
        /// </summary>
        private RingDesignTop GetRingDesignTop(int? topDesign)
        {
            if (topDesign == null)
            {
                return null;
            }
            RingDesignTop ringDesignTop;
            // TryGetValue leaves the result null when the number has no cached top.
            _ringDesignTops.TryGetValue(topDesign.Value, out ringDesignTop);
            return ringDesignTop;
        }
    }
}
