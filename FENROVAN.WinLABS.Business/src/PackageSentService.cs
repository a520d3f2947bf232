/*
 * Keeps the records of outgoing packages. It answers queries over them, works out the next
 * transmittal sequence number from earlier transmittals, and links an incoming response back to
 * the package it answers. It also deletes packages together with their files. Listing and deleting
 * rely on the inherited Get and Delete, while saves and the association lookups go through the
 * provider. Every deletion path ends in DeletePackageCore. That method reads the data-file and
 * outbox folders from the application option, removes the package's files, then the linked
 * received package, and last the record itself.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;

using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;

using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using Extensions = FENROVAN.WinLABS.Common.Extensions;


#endregion

namespace FENROVAN.WinLABS.Business
{

    /// <summary>
    /// Most queries here load every package through Get and then filter and sort in memory, so
    /// their cost grows with the whole table.
    /// </summary>
    public class PackageSentService : DataChangeService<PackageSent>, IPackageSentService
    {

        private readonly IPackageSentProvider _provider;
        /// <summary>
        /// Used only by DeletePackageCore, to remove the received package that answered a sent one.
        /// </summary>
        private readonly IPackageReceivedService _packageReceivedService;
        private readonly IApplicationOptionService _applicationOptionService;
        
     
        public PackageSentService(IConfiguration config, ICacheService cacheService, IPackageSentValidationService validationService, IPackageSentProvider provider, IDeletedObjectService deletedObjectService, IApplicationOptionService applicationOptionService, IPackageReceivedService packageReceivedService)
            : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            this._provider = provider;
            this._applicationOptionService = applicationOptionService;
           this._packageReceivedService = packageReceivedService;
       }

      

        #region Interface Methods

        public List<PackageSent> GetPackageSentsByLocalAssociationIds(IEnumerable<long> LocalAssociationIds)
        {
            return this._provider.GetPackageSentsByLocalAssociationIds(LocalAssociationIds);
        }

        public List<PackageSent> GetPackageSentsByLocalAssociationId(long id)
        {
            return this._provider.GetPackageSentsByLocalAssociationId(id);
        }


        public List<PackageSent> GetUnsentPackages()
        {
            // A package counts as unsent while its Sent timestamp has no value.
            return this.Get().Where(a => a.Sent.HasValue == false).ToList();
        }

        /// <summary>
        /// The next number follows the most recently created qualifying transmittal, not the
        /// highest number ever used. That package's SequenceNo plus one is returned, or 1 when
        /// there is none. For example, if the newest qualifying transmittal has SequenceNo 41, the
        /// result is 42.
        /// </summary>
        public int GetNextSequenceNumber()
        {
            var returnValue = 1;
            
            var allSentPackages = this.Get();
            if (allSentPackages.Count > 0)
            {
                // Only Transmittal packages qualify, and only those whose CSZ file name ends in
                // two letters.
                var tansmittalOnly = allSentPackages.Where(x => x.Topic == "Transmittal" && string.IsNullOrEmpty(x.CSZFileName) == false && IsAlpha(x.CSZFileName.Right(2)));
                // Ties on Created are broken by the CSZ file name, in descending order.
                var sortedQuery = tansmittalOnly.OrderByDescending(x => x.Created).ThenByDescending(x => x.CSZFileName).ToList();
                if (sortedQuery.Count > 0)
                {
                    returnValue = Convert.ToInt32(sortedQuery.First().SequenceNo + 1);
                }
            }

            return returnValue;
        }


        /// <summary>
        /// Uses the same filter and ordering as GetNextSequenceNumber and returns the package
        /// itself, or null when none qualifies.
        /// </summary>
        public PackageSent GetLastTransmittalPackageSent()
        {
            PackageSent returnValue = null;

            var allSentPackages = this.Get();
            if (allSentPackages.Count > 0)
            {
                var tansmittalOnly = allSentPackages.Where(x => x.Topic == "Transmittal" && string.IsNullOrEmpty(x.CSZFileName) == false && IsAlpha(x.CSZFileName.Right(2)));
                var sortedQuery = tansmittalOnly.OrderByDescending(x => x.Created).ThenByDescending(x => x.CSZFileName).ToList();
                returnValue = sortedQuery.FirstOrDefault();
            }

            return returnValue;
        }


        /// <summary>
        /// Same as GetLastTransmittalPackageSent but across every topic, so a newer non-transmittal
        /// package with a qualifying CSZ name wins.
        /// </summary>
        public PackageSent GetLastPackageSent()
        {
            PackageSent returnValue = null;

            var allSentPackages = this.Get();
            if (allSentPackages.Count > 0)
            {
                var tansmittalOnly = allSentPackages.Where(x => string.IsNullOrEmpty(x.CSZFileName) == false && IsAlpha(x.CSZFileName.Right(2)));
                var sortedQuery = tansmittalOnly.OrderByDescending(x => x.Created).ThenByDescending(x => x.CSZFileName).ToList();
                returnValue = sortedQuery.FirstOrDefault();
            }
            return returnValue;
        }


        /// <summary>
        /// Every character must be a letter. An empty string passes, because All returns true when
        /// there are no elements.
        /// </summary>
        private bool IsAlpha(string value)
        {
            return value.All(char.IsLetter);
        }


        public string GetLastFileSent()
        {
            // Returns an empty string when no package qualifies, because GetLastPackageSent
            // returns null in that case.
            var lastPackage = this.GetLastPackageSent();
            return lastPackage == null ? string.Empty : lastPackage.CSZFileName;
        }

        /// <summary>
        /// A sent package matches on the same association, then on equal SequenceNo and Topic. The
        /// first match gets the response's Id and is saved directly through the provider.
        /// </summary>
        public SaveResponse MatchReceivedPackage(PackageReceived packageReceived)
        {
            var returnValue = new SaveResponse();

            try
            {
                var sentPackages = this.GetPackageSentsByLocalAssociationId(packageReceived.LocalAssociationId);
                var sentPackage = sentPackages.Find(p => p.SequenceNo == packageReceived.SequenceNo && p.Topic == packageReceived.Topic);


                if (sentPackage == null)
                {
                   returnValue.AddErrorMessage("Could not find matching Sent Package");
               }
                else
                {
                    sentPackage.ResponseReceivedId = packageReceived.Id;
                    _provider.Save(sentPackage);
              }
            }
            catch (Exception)
            {
                returnValue.AddErrorMessage("Could not find matching Sent Package");
            }

            return returnValue;
        }

        /// <summary>
        /// The age limit is whatever cutOffDate the caller passes. Only packages whose Topic equals
        /// the Transmittal name are deleted, while other topics created before the cutoff are kept.
        /// </summary>
        public ChangeResponse DeleteOldTransmittals(DateTime cutOffDate)
        {
            IEnumerable<PackageSent> olderThan60days = _provider.GetCreatedBefore(cutOffDate);
            var deleteResponses = new List<DeleteResponse>();
            // The option is read once and shared by every deletion in the loop.
            var applicationsOption = _applicationOptionService.GetOption();
            foreach (var package in olderThan60days)
            {
                if (package.Topic == PackageTypesReceivedFromHQ.Transmittal.Name)
                {
                    var deleteResponse = this.DeletePackageCore(package, applicationsOption);
                    deleteResponses.Add(deleteResponse);
                }
            }
            // One DeleteResponse is collected per deleted transmittal and wrapped in a single
            // ChangeResponse.
            return new ChangeResponse(deleteResponses);
        }


        /// <summary>
        /// Returns the highest SequenceNo among Transmittal packages, regardless of creation date,
        /// or 0 when there are none.
        /// </summary>
        public int GetMaxSentSequenceNo()
        {
            var returnValue = 0;
            var allSentPackages = this.Get();
            if (allSentPackages.Count > 0)
            {
                var tansmittalOnly = allSentPackages.Where(x => x.Topic == "Transmittal").OrderByDescending(x => x.SequenceNo).ToList();
                if (tansmittalOnly.Count > 0)
                {
                    returnValue = Convert.ToInt32(tansmittalOnly.First().SequenceNo);
                }
            }

            // As a side effect, every loaded package with no Sent value gets the current time and
            // the FileSent status rank. This method itself makes no save call.
            foreach (var package in allSentPackages)
            {
                if (package.Sent.HasValue == false)
                {
                    package.Sent = DateTime.Now;
                    package.Status = Convert.ToInt16(PackageSentStatus.FileSent.Rank);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Matching works as in MatchReceivedPackage. In addition, every "$0.00" in the sent
        /// package's Contents becomes the given amount before saving.
        /// </summary>
        public SaveResponse ProcessConfirmation(PackageReceived packageReceived, string dollarAmount)
        {
            var returnValue = new SaveResponse();

            try
           {
                var sentPackages = this.GetPackageSentsByLocalAssociationId(packageReceived.LocalAssociationId);
                var sentPackage = sentPackages.Find(p => p.SequenceNo == packageReceived.SequenceNo && p.Topic == packageReceived.Topic);
    

                if (sentPackage == null)
                {
                   returnValue.AddErrorMessage("Could not find matching Sent Package");
               }
                else
                {
                    sentPackage.ResponseReceivedId = packageReceived.Id;
                    // A null Contents throws here, and the catch below reports that as the generic
                    // match error.
                    sentPackage.Contents = sentPackage.Contents.Replace("$0.00", dollarAmount);
                    _provider.Save(sentPackage);
                }
            }
            catch (Exception)
            {
                returnValue.AddErrorMessage("Could not find matching Sent Package");
            }

            return returnValue;
        }


        /// <summary>
        /// Reads the application option on every call. Bulk callers such as RemovePartialPackages
        /// therefore read it once per package.
        /// </summary>
        public DeleteResponse DeletePackage(PackageSent packageSent)
        {
            var applicationsOption = _applicationOptionService.GetOption();
            return DeletePackageCore(packageSent, applicationsOption);
        }



        public void RemovePartialPackages()
        {
            // A null Status is excluded explicitly, so only packages with a status below
            // FileCreated count as partial.
            var partialPackages = Get().Where(p => p.Status < Convert.ToInt16(PackageSentStatus.FileCreated.Rank) && p.Status != null).ToList();
            // Sent packages with any of these five topics are also removed, whatever their status.
            var sentBackups = Get().Where(p => p.Sent.HasValue && (p.Topic == "Backup" || p.Topic == "National Data Changes" || p.Topic == "Memo" || p.Topic == "Data Review" || p.Topic == "EFT Confirmation")).ToList();
            // A package that meets both conditions appears twice in the combined list.
            partialPackages.AddRange(sentBackups);
            // The loop walks backwards over the combined list and deletes one package at a time.
            for (int index = partialPackages.Count - 1; index > -1; index--)
            {
                var package = partialPackages[index];
                DeletePackage(package);
            }
        }

        /// <summary>
        /// Each file is deleted only if it exists, so a missing file is skipped without error. The
        /// CSZ file is removed from both the data-file folder and the outbox, and the plain file
        /// only from the outbox.
        /// </summary>
        private DeleteResponse DeletePackageCore(PackageSent packageSent, ApplicationOption applicationOption)
        {

            var outBoxLocation = applicationOption.OutBoxFolder;

            if (string.IsNullOrEmpty(packageSent.CSZFileName) == false)
            {
                
                var destinationPath_CSZ = Path.Combine(applicationOption.LocationOfDataFiles, packageSent.CSZFileName);
                if (File.Exists(destinationPath_CSZ))
                {
                    File.Delete(destinationPath_CSZ);
                }
              
                var destinationPath_OutboxCSZ = Path.Combine(outBoxLocation, packageSent.CSZFileName);
                if (File.Exists(destinationPath_OutboxCSZ))
                {
                    File.Delete(destinationPath_OutboxCSZ);
                }
             }

            if (string.IsNullOrEmpty(packageSent.FileName) == false)
            {
                var destinationPath_OutboxFile = Path.Combine(outBoxLocation, packageSent.FileName);
                if (File.Exists(destinationPath_OutboxFile))
                {
                    File.Delete(destinationPath_OutboxFile);
                }
            }


            // The linked received package is fetched by its id and deleted only if it is still
            // found. Its delete result is not returned.
            if (packageSent.ResponseReceivedId != null)
            {
                var packageToDelete = _packageReceivedService.Get(packageSent.ResponseReceivedId.Value, true);
                if (packageToDelete != null)
            {
                    _packageReceivedService.Delete(packageToDelete);
                }
            }

      
            // The files and the linked response are removed before this call, so they are already
            // gone even if deleting the record reports an error.
            return this.Delete(packageSent);
        }


        #endregion
    }

}
