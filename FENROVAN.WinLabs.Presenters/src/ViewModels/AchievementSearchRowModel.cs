/*
 * Copies an Achievement's fields into a flat row object for a search result list, keeping the
 * source object in AttachedEntity so the row can lead back to it.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class AchievementSearchRowModel : IEntity
    {
        public AchievementSearchRowModel(Achievement achievement)
        {
            this.Id = achievement.Id;
            this.Name = achievement.Name;
            this.NationalCode = achievement.NationalCode;
            this.AvailableFrom = achievement.AvailableFrom;
            this.AvailableThru = achievement.AvailableThru;
            this.RetentionPeriod = achievement.RetentionPeriod;
            this.Sponsor = achievement.Sponsor;
            // Evaluated once, against today's date at construction; a row kept past midnight keeps
            // the old answer until it is rebuilt.
            this.IsCurrentlyAvailable = achievement.IsAvailableOn(DateTime.Today);
            this.AttachedEntity = achievement;
        }

        public long Id { get; set; }
        /// <summary>
        /// Not set by the constructor, so every new row starts unselected.
        /// </summary>
        public bool IsSelected { get; set; }
        public string Name { get; set; }
        public string NationalCode { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public DateTime? AvailableThru { get; set; }
        public short? RetentionPeriod { get; set; }
        public string Sponsor { get; set; }
        public bool IsCurrentlyAvailable { get; set; }
        public Achievement AttachedEntity { get; set; }
    }
}
