/*
 * Declares the contracts entities share: identity through IEntity, with ISystemOfRecord,
 * IXmitChange and ITransmittable building on it, plus name, address, national ID, season, youth
 * and change-tracking members. The StringLength attributes cap state and country at 2 characters,
 * city at 20 and zip code at 10 for DataAnnotations validation.
 */
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLABS.Entities
{
    // Interfaces areas set here in a alphabetical file.
    public interface ICountryStateProvider
    {
        /// <summary>
        /// The {1} in the message is filled with the attribute's maximum length, here 2.
        /// </summary>
        [StringLength(2, ErrorMessage = "Description Max Length is {1}")]
        string State { get; set; }

        [StringLength(2, ErrorMessage = "Description Max Length is {1}")]
        string Country { get; set; }
    }

    public interface IBowlingYearSource
    {
        short? BowlingYear { get; set; }
        string Season { get; set; }

        string CombinedBowlingYears { get; }
    }

    /// <summary>
    /// Marks an entity whose lists the data change and cache services keep in the cache.
    /// </summary>
    public interface ICacheable
    {
    }

    public interface IEntity
    {
        long Id { get; set; }
    }

    public interface INamedSource
    {
        string FirstName { get; set; }
        string LastName { get; set; }
        string MiddleInit { get; set; }
        string Lineage { get; set; }
    }

    public interface INationalIdSource
    {
        string NationalId { get; }
        short NationalIDPrefix { get; set; }
        int NationalIDSuffix { get; set; }
    }

    public interface IPersonRelation
    {
        long PersonId { get; set; }
    }

    public interface ISystemOfRecord : IEntity
    {
        long SystemOfRecordKey { get; set; }
        short SystemOfRecordId { get; set; }
    }
    public interface ITrackableEntity
    {
        bool Changed { get; }
        bool TrackAllChanges { get; set; }
        bool DoNotTrackChanges { get;set;}
    }

    /// <summary>
    /// ITransmittable reaches IEntity both directly and through IXmitChange; both paths give the
    /// same single Id member.
    /// </summary>
    public interface ITransmittable: IXmitChange, IEntity
    {
        bool Transmitted { get; set; }
    }

    public interface IXmitChange : IEntity
    {
        bool XmitChangeFlag { get; set; }
    }

    public interface IYouthObject
    {
        bool IsYouth { get; set; }
    }

    /// <summary>
    /// Through ICountryStateProvider this also brings in State and Country, so an implementer
    /// supplies all four address members.
    /// </summary>
    public interface IZipCodeProvider : ICountryStateProvider
    {
        [StringLength(20, ErrorMessage = "Description Max Length is 20")]
        string City { get; set; }

        [StringLength(10, ErrorMessage = "Description Max Length is 10")]
        string ZipCode { get; set; }
    }
}
