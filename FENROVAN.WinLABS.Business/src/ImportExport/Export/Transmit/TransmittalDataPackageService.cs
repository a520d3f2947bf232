using System;
using System.Collections.Generic;
using System.Text;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.ImportExport.Export.Transmit
{
    /// <summary>
    /// Writes the text of a transmittal package: the header records, then the records of each
    /// kind as "code:value" lines (key line first, then its fields), then "end:". People come
    /// first, then centers and leagues, then the records that point at them, so each record's
    /// people and league are known when it is read.
    /// </summary>
    public class TransmittalDataPackageService : BaseService, ITransmittalDataPackageService
    {
        private const string EndOfFile = "end:";

        private readonly IAttributeService _attributeService;

        public event EventHandler<TransmittalProgressEventArgs> Changed;

        public TransmittalDataPackageService(IConfiguration config, IAttributeService attributeService)
            : base(config)
        {
            _attributeService = attributeService;
        }

        /// <summary>
        /// Stops after the section being written when the run is cancelled; the text is then
        /// incomplete and carries no end line.
        /// </summary>
        public StringBuilder Create(TransmittalDataPackage dataPackage, CreateTransmittalParams transmittalParams)
        {
            var writer = new StringBuilder();
            writer.Append(dataPackage.Header.GetHeader(dataPackage.LastTransmittalPackage));

            var sections = new List<Func<string>>
            {
                () => Format(dataPackage.People),
                () => Format(dataPackage.Centers),
                () => Format(dataPackage.Leagues),
                () => Format(dataPackage.OBOfficers),
                () => Format(dataPackage.OBParticipants),
                () => Format(dataPackage.BowlerAverages),
                () => Format(dataPackage.BowlerMemberships),
                () => Format(dataPackage.BowlerAchievements)
            };
            var names = new[] { "People", "Centers", "Leagues", "League officers", "League bowlers", "Averages", "Memberships", "Achievements" };

            for (int index = 0; index < sections.Count; index++)
            {
                if (transmittalParams != null && transmittalParams.Cancelled)
                {
                    return writer;
                }

                OnChanged(index * 100 / sections.Count, "Writing " + names[index]);
                writer.Append(sections[index]());
            }

            writer.AppendLine(EndOfFile);
            OnChanged(100, "Package written");

            return writer;
        }

        private string Format<TEntity>(List<TEntity> entities) where TEntity : EntityBase
        {
            if (entities.Count == 0)
            {
                return string.Empty;
            }
            return _attributeService.GetTransmittalKeyValue(_attributeService.GetAttributes(entities));
        }

        private void OnChanged(int percent, string status)
        {
            var handler = Changed;
            if (handler != null)
            {
                handler(this, new TransmittalProgressEventArgs(percent, status));
            }
        }
    }
}
