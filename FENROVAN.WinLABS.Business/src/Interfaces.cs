/*
 * Declares the service contracts used by the business layer for achievements, application options,
 * association official roles, associations, transmittal attributes, average conversions and
 * awards, along with a three-valued EntityState enum. Most of these interfaces extend
 * IDataChangeService for their entity and add lookups that return a single entity or a list.
 * IAssociationOfficialRolesService, IAttributeFactory and IAttributeService stand alone and
 * provide lookups or formatting only. Several award lookups accept either a single id or a
 * sequence of ids, keyed by achievement, DB2 achievement or DB2 award.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// None is the first member, so it is the enum's default value (0) when no state is assigned.
    /// </summary>
    public enum EntityState
    {
        None,
        New,
        Existing
    }

    /// <summary>
    /// Adds achievement-specific queries to the shared data-change contract; the 300 and 800 series
    /// checks take an Achievement entity here and an id further down.
    /// </summary>
    public interface IAchievementService : IDataChangeService<Achievement>
    {
        bool Is300SeriesScoreAchievement(Achievement achievement);
        bool Is800SeriesScoreAchievement(Achievement achievement);

        List<Achievement> Get800SeriesAchievements();
        List<Achievement> Get300SeriesAchievements();


        /// <summary>
        /// These take an achievement id instead of an entity, so a caller holding only the key does
        /// not need to load the record first.
        /// </summary>
        bool Is300GameAchievement(long achievementId);

        bool Is800GameAchievement(long achievementId);

        /// <summary>
        /// Removes any achievements they already have for that format based on whether they achieved it in the first place
        /// </summary>
        List<Achievement> GetAvailableAchievements(GameFormat gameFormat, Person person,
            List<BowlerAchievement> existingAchievements, DateTime dateBowled, OBSession session);
    }

    public interface IApplicationOptionService : IDataChangeService<ApplicationOption>
    {
        ApplicationOption GetOption();

        ApplicationOption GetOption(string name);

        /// <summary>
        /// Both take the options object as an argument instead of loading it themselves, so a
        /// caller can pass in what GetOption returned.
        /// </summary>
        string[] GetOutBoxFiles(ApplicationOption applicationOptions);

        string[] GetInBoxFiles(ApplicationOption applicationOptions);
    }

    /// <summary>
    /// This contract does not extend IDataChangeService, so it offers read-only role lookups by
    /// code or by group.
    /// </summary>
    public interface IAssociationOfficialRolesService
    {
        /// <summary>
        /// Get Role based on Code
        /// </summary>
        AssociationOfficers GetRole(string code);

        List<AssociationOfficers> GetSortedValidRoles();
        List<AssociationOfficers> GetOfficersRoles();
        List<AssociationOfficers> GetDirectorRoles();
        List<AssociationOfficers> GetYouthDirectorRoles();
        List<AssociationOfficers> GetRequiredRoles();
    }

    public interface IAssociationService : IDataChangeService<Association>
    {
        Association GetByNationalId(long nationalId);

        Association GetByNationalIdPrefix(int nationalIdPrefix);

        /// <summary>
        /// The parameter is nullable; LocalAssociationService.GetAssociation passes the local
        /// record's FENROVANAssociationNo here.
        /// </summary>
        Association GetByLocalAssociationNumber(int? localAssociationNo);

        List<Association> GetByNationalAffiliationCode(string nationalAffiliation);
    }

    public interface IAttributeFactory
    {
        /// <summary>
        /// The generic form lets the caller choose the attribute type, constrained to Attribute;
        /// the overload below is fixed to TransmittalCodeAttribute.
        /// </summary>
        TAttribute GetTransmitConfiguration<TAttribute>(EntityBase entity, string propertyName) where TAttribute : Attribute;
        TransmittalCodeAttribute GetTransmitConfiguration(EntityBase entity, string propertyName);
    }

    public interface IAttributeService
    {
        /// <summary>
        /// Constrained to EntityBase; the TransmittalCodeValue list it returns is what the two
        /// key-value methods below take as input.
        /// </summary>
        List<TransmittalCodeValue> GetAttributes<TEntity>(List<TEntity> entities) where TEntity : EntityBase;

        string GetTransmittalKeyValue(List<TransmittalCodeValue> attributes);

        string GetAssociationKeyValue(List<TransmittalCodeValue> attributes);

        string GetFormattedValue(TransmittalCodeValue attribute, object value);
    }

    public interface IAverageConversionService : IDataChangeService<AverageConversion>
    {
        /// <summary>
        /// Both the input and the converted result are short values.
        /// </summary>
        short GetConvertedAverage(short fromAverage);
    }

    public interface IAwardService : IDataChangeService<Award>
    {
        List<Award> GetPersonalizableAwards();
        List<Award> GetUpgradeableAwards();

        bool IsRingPersonalizable(Award nationalAward);

        bool IsUpgradeable(Award nationalAward);

        List<Award> GetNationalAwards();

        List<AwardRingDesignTop> GetTopDesigns();

        AwardRingDesignTop GetTopDesign(long id);

        List<RingDesignTop> GetRingDesignTops();

        RingDesignTop GetRingDesignTop(long id);

        /// <summary>
        /// Gets Awards by Achievement
        /// </summary>
        List<Award> GetAwardsByAchievement(long achievementId);

        /// <summary>
        /// Gets Awards by Achievements
        /// </summary>
        List<Award> GetAwardsByAchievementIds(IEnumerable<long> achievementIds);

        /// <summary>
        /// Gets Awards by Achievement
        /// </summary>
        List<Award> GetAwardsByAchievementId(long id);

        /// <summary>
        /// Gets Awards by DB2 Achievements
        /// </summary>
        List<Award> GetAwardsByDb2AchievementIds(IEnumerable<long> db2AchievementIds);

        /// <summary>
        /// Gets Awards by DB2 Achievement
        /// </summary>
        List<Award> GetAwardsByDb2AchievementId(long id);

        /// <summary>
        /// Gets Awards by DB2 Award Ids
        /// </summary>
        List<Award> GetAwardsByDb2AwardIds(IEnumerable<long> db2AwardIds);

        /// <summary>
        /// Gets Awards by DB2 Award Id
        /// </summary>
        List<Award> GetAwardsByDb2AwardId(long id);

        /// <summary>
        /// Receives both the original and the updated versions of the bowler achievement and of the
        /// award, so an implementation can compare them, and reports the outcome as a SaveResponse.
        /// </summary>
        SaveResponse ChangeAllocatedQuantity(BowlerAchievement originalEntity, BowlerAchievement entity, Award originalAward, Award award);

    }
}
