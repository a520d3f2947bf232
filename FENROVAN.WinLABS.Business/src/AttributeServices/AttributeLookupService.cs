using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AttributeServices
{
    /// <summary>
    /// This is the Attribute Lookup Service. It is responsible for generating the lookup values needed for transmittals
    /// </summary>
    public class AttributeLookupService : AttributeLookupServiceBase
    {
        #region Class Level Variable Declaration
        readonly IPersonService _personService;
        readonly IOrganizedBowlingService _organizedBowlingService;
        readonly IAttributeLookupBowlerMembershipService _attributeLookupBowlerMembershipService;
        readonly IAttributeLookupBowlerAchievementService _attributeLookupBowlerAchievementService;
        #endregion

        /// <summary>
        /// Constructor for the Attribute Lookup Service.  Uses services for <see cref="Person">Persons</see>
        /// and <see cref="OrganizedBowling">OrganizedBowlings</see> to retrieve data needed for 
        /// the transmittals.
        /// </summary>
        /// <param name="attributeFactory"> To be passed to the Base Class</param>
        public AttributeLookupService(IPersonService personService, IOrganizedBowlingService organizedBowlingService, IAttributeFactory attributeFactory, IAttributeLookupBowlerMembershipService attributeLookupBowlerMembershipService, IAttributeLookupBowlerAchievementService attributeLookupBowlerAchievementService)
            : base(attributeFactory)
        {
            _personService = personService;
            _organizedBowlingService = organizedBowlingService;
            _attributeLookupBowlerMembershipService = attributeLookupBowlerMembershipService;
            _attributeLookupBowlerAchievementService = attributeLookupBowlerAchievementService;
        }

        /// <summary>
        /// Prepare the lookup services for usage
        /// </summary>
        /// <typeparam name="TEntity"> Entity for which the Lookups need to be prepared.</typeparam>
        /// <param name="entities"> Entity instances for which the Lookups need to be prepared.</param>
        public void PrepareFor<TEntity>(List<TEntity> entities) where TEntity : EntityBase
        {
            _attributeLookupBowlerMembershipService.PrepareFor<TEntity>(entities);
            _attributeLookupBowlerAchievementService.PrepareFor<TEntity>(entities);
        }

        /// <summary>
        /// Get the Lookup Values Needed for Transmittals
        /// </summary>
        /// <typeparam name="TEntity">Entity from which the lookup values are retrieved</typeparam>
        /// <param name="property"> Property name of the entity </param>
        /// <param name="entity"> Entity object from which the lookup is retrieved </param>
        /// <returns>List of attributes which are the lookup values for the passed Entity</returns>
        public List<TransmittalCodeValue> GetLookups<TEntity>(PropertyInfo property, TEntity entity) where TEntity : EntityBase
        {
            List<TransmittalCodeValue> attributes = new List<TransmittalCodeValue>();
            // The match is on the lowercase property name, so a property is routed here only when
            // its name matches exactly, ignoring case. Names that are not listed return an empty
            // list, never null.
            switch (property.Name.ToLower())
            {
                case "ownerid":
                    // The same property name can belong to several entity types; the type test
                    // decides which lookup runs, and an unmatched type leaves the list empty.
                    if (entity is Center)
                    {
                        attributes = GetCenterLookUpAttributes(property, entity);
                    }
                    break;
                case "managerid":
                    if (entity is Center)
                    {
                        attributes = GetCenterLookUpAttributes(property, entity);
                    }
                    break;
                case "organizedbowlingid":
                    if (entity is OBSession)
                    {
                        attributes = GetOBSessionLookUpAttributes(property, entity as OBSession);
                    }
                    break;
                    // These are covered differently in SDASLABS, hence the noop in this syntax is in case differences
                    // are discovered with like fields
                case "personid":
                    if (entity is OBOfficer)
                    {
                        attributes = GetOBOfficerLookUpAttributes(property, entity);
                    }
                    // Follow FENROVAN Pattern of Pulling Parents of Parents
                    else if (entity is TrnRosterParticipant)
                    {
                        attributes = GetTrnRosterParticipantLookUpAttributes(property, entity);
                    }
                    else if (entity is TrnIndividualGameScore)
                    {
                        attributes = GetTrnIndividualGameScoreLookUpAttributes(property, entity);
                    }
                    else if (entity is TrnIndividualPrize)
                    {
                        attributes = GetTrnIndividualPrizeLookUpAttributes(property, entity);
                    }
                    else if (entity is BowlerMembership)
                    {
                        attributes = _attributeLookupBowlerMembershipService.GetBowlerMembershipLookUpAttributes(property, entity);
                    }
                    else if (entity is BowlerAchievement)
                    {
                        attributes = _attributeLookupBowlerAchievementService.GetBowlerAchievementLookUpAttributes(property, entity);
                    }
                    break;
                case "entrycontactid":
                    if (entity is TrnEntry)
                    {
                        attributes = GetTrnEntryLookUpAttributes(property, entity);
                    }
                    break;
                // This is new, the lookup is lazy in obtaining the SDASLABS namespace and two segment syntax (YES, 34 LATER!)
                // and seriously needs to  be revisited.
                case "membershipproductid":
                    if (entity is BowlerMembership)
                    {
                        attributes = _attributeLookupBowlerMembershipService.GetBowlerMembershipLookUpAttributes(property, entity);
                    }
                    break;
                // This is new, the lookup is lazy in obtaining the SDASLABS namespace and two segment syntax (YES, 34 LATER!)
                // and seriously needs to  be revisited.
                case "achievementid":
                    if (entity is BowlerAchievement)
                    {
                        attributes = _attributeLookupBowlerAchievementService.GetBowlerAchievementLookUpAttributes(property, entity);
                    }
                    break;
                case "nationalawardid":
                    if (entity is BowlerAchievement)
                    {
                        attributes = _attributeLookupBowlerAchievementService.GetBowlerAchievementLookUpAttributes(property, entity);
                    }
                    break;
                case "rulesviolated":
                    if (entity is BowlerAchievement)
                    {
                        attributes = _attributeLookupBowlerAchievementService.GetBowlerAchievementLookUpAttributes(property, entity);
                    }
                    break;
                case "systemofrecordkey":
                    if (entity is BowlerAchievement)
                    {
                        attributes = _attributeLookupBowlerAchievementService.GetBowlerAchievementLookUpAttributes(property, entity);
                    }
                    break;
                case "localawarddateaccepted":
                    if (entity is BowlerAchievement)
                    {
                        attributes = _attributeLookupBowlerAchievementService.GetBowlerAchievementLookUpAttributes(property, entity);
                    }
                    break;
                case "secondplusawardofseason":
                    if (entity is BowlerAchievement)
                    {
                        attributes = _attributeLookupBowlerAchievementService.GetBowlerAchievementLookUpAttributes(property, entity);
                    }
                    break;
                case "purchasedfromnationalid":
                    if (entity is BowlerMembership)
                    {
                        attributes = _attributeLookupBowlerMembershipService.GetBowlerMembershipLookUpAttributes(property, entity);
                    }
                    break;
                case "topdesign":
                    #region Follow SDASLABS pattern

                    if (entity is BowlerAchievement)
                    {
                        attributes = _attributeLookupBowlerAchievementService.GetBowlerAchievementLookUpAttributes(property, entity);
                    }

                    #endregion
                    break;
                default:
                    break;
            }
            return attributes;
        }

        /// <summary>
        /// Fetch Lookup Values for a Center based on the Transmittals
        /// </summary>
        /// <param name="propertyInfo"> Property Name of the Entity </param>
        /// <param name="entity"> Center from which the Attribute list is extracted </param>
        /// <returns>List of attribute values for the Center</returns>
        private List<TransmittalCodeValue> GetCenterLookUpAttributes(PropertyInfo propertyInfo, EntityBase entity)
        {
            List<TransmittalCodeValue> attributes = new List<TransmittalCodeValue>();
            Center center = (Center)entity;

            if (propertyInfo.Name.ToLower() == "ownerid")
            {
                // With no owner, no lookup values are produced and only the raw OwnerId is sent.
                if (center.OwnerId != null)
                {
                    // Fetch the Person Lookup Values
                    Person ownerPerson = _personService.Get((long)center.OwnerId, true);

                    // Both person values are tagged with the owner attribute type, so the same
                    // person fields get the owner's codes and order. The manager branch uses the
                    // manager attribute type.
                    TransmittalCodeValue systemOfRecordId = this.GetTransmittalCodeValue<CenterOwnerTransmitAttribute>(ownerPerson, "SystemOfRecordId", ownerPerson.SystemOfRecordId);
                    attributes.Add(systemOfRecordId);

                    TransmittalCodeValue sysRecordKey = this.GetTransmittalCodeValue<CenterOwnerTransmitAttribute>(ownerPerson, "SystemOfRecordKey", ownerPerson.SystemOfRecordKey);
                    attributes.Add(sysRecordKey);
                }
            }
            else if (propertyInfo.Name.ToLower() == "managerid")
            {
                if (center.ManagerId != null)
                {
                    // Fetch the Person Lookup Values
                    Person managerPerson = _personService.Get((long)center.ManagerId, true);

                    TransmittalCodeValue systemOfRecordId = this.GetTransmittalCodeValue<CenterManagerTransmitAttribute>(managerPerson, "SystemOfRecordId", managerPerson.SystemOfRecordId);
                    attributes.Add(systemOfRecordId);

                    TransmittalCodeValue sysRecordKey = this.GetTransmittalCodeValue<CenterManagerTransmitAttribute>(managerPerson, "SystemOfRecordKey", managerPerson.SystemOfRecordKey);
                    attributes.Add(sysRecordKey);
                }
            }

            return attributes;
        }

        /// <summary>
        /// Fetch Lookup Values for an OBSessions based on the Transmittals
        /// </summary>
        /// <param name="propertyInfo"> Property Name of the Entity </param>
        /// <param name="entity"> OBSession from which the Attribute list is extracted </param>
        /// <returns>List of attribute values for the OBSession.</returns>
        private List<TransmittalCodeValue> GetOBSessionLookUpAttributes(PropertyInfo propertyInfo, OBSession entity)
        {
            List<TransmittalCodeValue> attributes = new List<TransmittalCodeValue>();
            OBSession obSession = entity;

            if (propertyInfo.Name.ToLower() == "organizedbowlingid")
            {
                // OrganizedBowlingId is used with no null check, unlike the nullable ids on
                // Center, so a session must always carry this id.
                OrganizedBowling organizedBowling = _organizedBowlingService.Get(obSession.OrganizedBowlingId, true);

                // Name and OBType each use their own attribute type, so each gets its own code and
                // order.
                TransmittalCodeValue name = this.GetTransmittalCodeValue<OBSessionNameTransmitAttribute>(organizedBowling, "Name", organizedBowling.Name);
                attributes.Add(name);

                TransmittalCodeValue obSessionType = this.GetTransmittalCodeValue<OBSessionTypeTransmitAttribute>(organizedBowling, "OBType", organizedBowling.OBType);
                attributes.Add(obSessionType);
            }
            return attributes;
        }

        /// <summary>
        /// Fetch Lookup Values for an OBOfficer based on the Transmittals
        /// </summary>
        /// <param name="propertyInfo"> Property Name of the Entity </param>
        /// <param name="entity"> OBOfficer from which the Attribute list is extracted </param>
        /// <returns>List of attribute values for the OBOfficers.</returns>
        private List<TransmittalCodeValue> GetOBOfficerLookUpAttributes(PropertyInfo propertyInfo, EntityBase entity)
        {
            List<TransmittalCodeValue> attributes = new List<TransmittalCodeValue>();
            OBOfficer obOfficer = (OBOfficer)entity;

            if (propertyInfo.Name.ToLower() == "personid")
            {
                // PersonId is used directly here, so every officer is expected to have a linked
                // person.
                Person person = _personService.Get(obOfficer.PersonId, true);

                TransmittalCodeValue systemOfRecordId = this.GetTransmittalCodeValue<OBOfficerPersonTransmitAttribute>(person, "SystemOfRecordId", person.SystemOfRecordId);
                attributes.Add(systemOfRecordId);

                TransmittalCodeValue sysRecordKey = this.GetTransmittalCodeValue<OBOfficerPersonTransmitAttribute>(person, "SystemOfRecordKey", person.SystemOfRecordKey);
                attributes.Add(sysRecordKey);

            }
            return attributes;
        }

        /// <summary>
        /// Fetch Lookup Values for an TrnEntry
        /// </summary>
        /// <param name="propertyInfo"> Property Name of the Entity </param>
        /// <param name="entity"> TrnEntry from which the Attribute list is extracted </param>
        /// <returns>List of attribute values for the TrnEntry</returns>
        private List<TransmittalCodeValue> GetTrnEntryLookUpAttributes(PropertyInfo propertyInfo, EntityBase entity)
        {
            List<TransmittalCodeValue> attributes = new List<TransmittalCodeValue>();
            TrnEntry trnEntry = (TrnEntry)entity;

            if (propertyInfo.Name.ToLower() == "entrycontactid")
            {
                // A missing contact produces no lookup values instead of an error.
                if (trnEntry.EntryContactId != null)
                {
                    // Fetch the Person Lookup Values
                    Person entryContact = _personService.Get((long)trnEntry.EntryContactId, true);

                    TransmittalCodeValue systemOfRecordId = this.GetTransmittalCodeValue<TrnEntryContactTransmitAttribute>(entryContact, "SystemOfRecordId", entryContact.SystemOfRecordId);
                    attributes.Add(systemOfRecordId);

                    TransmittalCodeValue sysRecordKey = this.GetTransmittalCodeValue<TrnEntryContactTransmitAttribute>(entryContact, "SystemOfRecordKey", entryContact.SystemOfRecordKey);
                    attributes.Add(sysRecordKey);
                }
            }
            return attributes;
        }

        /// <summary>
        /// Returns list of Lookup Values for the TRN Roster Participant
        /// </summary>
        /// <param name="propertyInfo"> Property name of the TrnRosterParticipant</param>
        /// <param name="entity">TrnRosterParticipant from which the attributes needs to be retrieved </param>
        /// <returns></returns>
        private List<TransmittalCodeValue> GetTrnRosterParticipantLookUpAttributes(PropertyInfo propertyInfo, EntityBase entity)
        {
            List<TransmittalCodeValue> attributes = new List<TransmittalCodeValue>();
            TrnRosterParticipant trnRosterParticipant = (TrnRosterParticipant)entity;

            if (propertyInfo.Name.ToLower() == "personid")
            {
                // Each participant's person is fetched separately, with one service call per
                // entity.
                Person person = _personService.Get(trnRosterParticipant.PersonId, true);

                TransmittalCodeValue systemOfRecordId = this.GetTransmittalCodeValue<TrnRosterParticipantPersonTransmitAttribute>(person, "SystemOfRecordId", person.SystemOfRecordId);
                attributes.Add(systemOfRecordId);

                TransmittalCodeValue sysRecordKey = this.GetTransmittalCodeValue<TrnRosterParticipantPersonTransmitAttribute>(person, "SystemOfRecordKey", person.SystemOfRecordKey);
                attributes.Add(sysRecordKey);
            }
            return attributes;
        }

        /// <summary>
        /// Returns list of Lookup Values for the TRN Individual Game Score
        /// </summary>
        /// <param name="propertyInfo"> Property name of the TrnIndividualGameScore</param>
        /// <param name="entity">TrnIndividualGameScore from which the attributes needs to be retrieved </param>
        /// <returns></returns>
        private List<TransmittalCodeValue> GetTrnIndividualGameScoreLookUpAttributes(PropertyInfo propertyInfo, EntityBase entity)
        {
            List<TransmittalCodeValue> attributes = new List<TransmittalCodeValue>();
            TrnIndividualGameScore trnIndividualGameScore = (TrnIndividualGameScore)entity;

            if (propertyInfo.Name.ToLower() == "personid")
            {
                Person person = _personService.Get(trnIndividualGameScore.PersonId, true);

                TransmittalCodeValue systemOfRecordId = this.GetTransmittalCodeValue<TrnIndividualGameScorePersonTransmitAttribute>(person, "SystemOfRecordId", person.SystemOfRecordId);
                attributes.Add(systemOfRecordId);

                TransmittalCodeValue sysRecordKey = this.GetTransmittalCodeValue<TrnIndividualGameScorePersonTransmitAttribute>(person, "SystemOfRecordKey", person.SystemOfRecordKey);
                attributes.Add(sysRecordKey);
            }
            return attributes;
        }

        /// <summary>
        /// Returns list of Lookup Values for the TRN Individual Prize
        /// </summary>
        /// <param name="propertyInfo"> Property name of the TrnIndividualPrize</param>
        /// <param name="entity">TrnIndividualPrize from which the attributes needs to be retrieved </param>
        /// <returns></returns>
        private List<TransmittalCodeValue> GetTrnIndividualPrizeLookUpAttributes(PropertyInfo propertyInfo, EntityBase entity)
        {
            List<TransmittalCodeValue> attributes = new List<TransmittalCodeValue>();
            TrnIndividualPrize trnIndividualPrize = (TrnIndividualPrize)entity;

            if (propertyInfo.Name.ToLower() == "personid")
            {
                Person person = _personService.Get(trnIndividualPrize.PersonId, true);

                TransmittalCodeValue systemOfRecordId = this.GetTransmittalCodeValue<TrnTrnIndividualPrizePersonTransmitAttribute>(person, "SystemOfRecordId", person.SystemOfRecordId);
                attributes.Add(systemOfRecordId);

                TransmittalCodeValue sysRecordKey = this.GetTransmittalCodeValue<TrnTrnIndividualPrizePersonTransmitAttribute>(person, "SystemOfRecordKey", person.SystemOfRecordKey);
                attributes.Add(sysRecordKey);
            }
            return attributes;
        }
    }
}
