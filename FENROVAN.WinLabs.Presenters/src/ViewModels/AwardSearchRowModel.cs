/*
 * Flattens an Award, and optionally the achievement it is attached to, into a display row for
 * award search results. It turns stored codes into choice names and keeps the source award in
 * AttachedEntity.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
  public class AwardSearchRowModel : IEntity
  {
    /// <summary>
    /// Runs the single-award constructor first; AttachedToAchievement stays null when no
    /// achievement is given.
    /// </summary>
    public AwardSearchRowModel(Award award, Achievement achievement) : this(award)
    {
      if (achievement != null)
      {
        AttachedToAchievement = achievement.Name;
      }
    }

    public AwardSearchRowModel(Award award)
    {
      Id = award.Id;
      Name = award.Name;
      NationalCode = award.NationalCode;
      AvailableFrom = award.AvailableFrom;
      AvailableThru = award.AvailableThru;

      // Sponsor and Eligibility are looked up only for non-empty codes and otherwise stay null.
      if (!string.IsNullOrEmpty(award.Sponsor))
      {
        Sponsor = Choice.Get<SponsorChoices>(award.Sponsor).Name;
      }

      var fulfilledBy = (award).FulfilledByChoice;
      if (fulfilledBy != null)
      {
        FulfilledBy = fulfilledBy.Name;
      }

      // Evaluated once against today's date at construction, so a row kept past midnight is not
      // refreshed.
      IsCurrentlyAvailable = award.IsAvailableOn(DateTime.Today);
      AttachedEntity = award;

      if (!string.IsNullOrEmpty(award.EligibilityPeriod))
      {
        Eligibility = Choice.Get<AwardEligibilityChoices>(award.EligibilityPeriod).Name;
      }
    }

    public string Eligibility { get; set; }
    public long Id { get; set; }
    public bool IsSelected { get; set; }
    public string Name { get; set; }
    public string NationalCode { get; set; }
    public DateTime? AvailableFrom { get; set; }
    public DateTime? AvailableThru { get; set; }
    public string Sponsor { get; set; }
    public string FulfilledBy { get; set; }
    public bool IsCurrentlyAvailable { get; set; }
    public Award AttachedEntity { get; set; }
    public string AttachedToAchievement { get; set; }
  }
}
