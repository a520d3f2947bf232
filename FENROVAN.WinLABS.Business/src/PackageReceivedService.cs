/*
 * Tracks packages received from headquarters: it reads each package's compressed or plain header,
 * decides its topic and sequence number, stores a PackageReceived record, and later serves,
 * displays or deletes those packages and their files. Topic detection for both compressed and
 * plain files goes through ReadHeaderCore, which starts from an "Unknown" topic and keeps the
 * first classification it finds. Archive passwords come from the transmit file service, which is
 * keyed by the file name without its extension; when the first casing of that name gives a bad
 * password, the other casing is tried. The inbox and data-file folders come from the application
 * options, fetched on each call. Deletions remove the record first and its files only after a
 * successful delete response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Ionic.Zip;
using FENROVAN.WinLABS.Business.ImportExport.Import;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class PackageReceivedService : DataChangeService<PackageReceived>, IPackageReceivedService
    {
        private readonly IPackageReceivedProvider _provider;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IApplicationOptionService _applicationOptionService;
        /// <summary>
        /// Wrapped in Lazy so the sent-package service is resolved on first Value access, which
        /// happens only in the transmittal branch of CreateNewReceivePackage.
        /// </summary>
        private readonly Lazy<IPackageSentService> _packageSentService;
        private readonly ITransmitFileService _transmitFileService;
        private readonly IFileService _iFileService;
        private readonly ITransmittalReportService _transmittalReportService;
        private readonly INDCReportService _ndcReportService;

        public PackageReceivedService(IConfiguration config, IPackageReceivedValidationService validationService, ICacheService cacheService, IPackageReceivedProvider provider,
                                      ILocalAssociationService localAssociationService, IApplicationOptionService applicationOptionService, 
                                      IDeletedObjectService deletedObjectService, Lazy<IPackageSentService> packageSentService, 
                                      ITransmitFileService transmitFileService,
                                      ITransmittalReportService transmittalReportService,
                                      IFileService iFileService,
                                      INDCReportService ndcReportService)
            : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
            _localAssociationService = localAssociationService;
            _applicationOptionService = applicationOptionService;
            _packageSentService = packageSentService;
            _transmitFileService = transmitFileService;
            _transmittalReportService = transmittalReportService;
            _iFileService = iFileService;
            _ndcReportService = ndcReportService;
        }


        public bool PackageExists(int sequenceNumber, string topic)
        {

            // Duplicate detection is by the pair of sequence number and topic, across every stored
            // package the provider returns.
            List<PackageReceived> packages = _provider.GetPackages(sequenceNumber, topic);

            return packages.Any();
        }

        public List<PackageReceived> GetPackagesToBeImported()
        {
            // Filters the full in-memory set from the base Get(): only unprocessed National Data
            // Changes packages are returned, in the provider's order.
            List<PackageReceived> receivedPackages = Get().FindAll(a => a.Topic == PackageTypesReceivedFromHQ.NationalDataChanges.Name && !a.Processed).ToList();
            return receivedPackages;
        }

        public PackageReceived GetInLocalAssociationBySequenceAndTopic(int sequenceNo, string topic)
        {
            // Scopes the search to the current local association; returns null when no package
            // there has the given sequence and topic.
            var localAssoc = _localAssociationService.GetAssociation();
            var packageReceiveds = GetPackageReceivedsByLocalAssociationId(localAssoc.Id);
            packageReceiveds =
                packageReceiveds.Where(p => p.SequenceNo == sequenceNo && p.Topic == topic).ToList();
            return packageReceiveds.FirstOrDefault();
        }

        public int GetMostRecentSequenceNo()
        {
           // Sorting descending puts null sequence numbers last, so First() yields the highest
           // non-null value; an empty list or an all-null list both give 0.
           var packages= Get().FindAll(a => a.Topic == "National Data Changes").OrderByDescending(x => x.SequenceNo).ToList();
            if ( packages.Count> 0)
            {
                return packages.First().SequenceNo ?? 0;
            }
            return 0;
        }

        public BaseResponse WriteToStream(PackageReceived packageReceived, MemoryStream ms)
        {
            // Returns an empty response on success, with the inner entry extracted into ms and
            // rewound to position 0; failures other than a missing file surface as exceptions.
            ApplicationOption option = _applicationOptionService.GetOption();
           
            BaseResponse ErrorResponse = new BaseResponse();

            var fullPath =  GetFullInboxPath(packageReceived.SCZFileName,option);
            // A missing file adds an error and the error response is returned at once.
            if (!File.Exists(fullPath))
            {
                ErrorResponse = new BaseResponse();
                ErrorResponse.AddErrorMessage("File not found");
                return ErrorResponse;
            }
            // The entry to extract has the SCZ name with its extension switched to SCT, e.g.
            // "pkg.scz" gives entry "pkg.sct".
            string fileName = GetFileName(packageReceived);
            // Everything before the first dot keys the password, so "pkg.v2.scz" gives "pkg".
            string filenNameWithOutExtension = packageReceived.SCZFileName.Split('.')[0];
            var password = _transmitFileService.TransmitPassword(filenNameWithOutExtension);
            try
            {
                // A wrong password makes the library throw BadPasswordException; the retry uses
                // the upper-case name, and a second failure propagates to the caller.
                WriteToStream(fullPath, fileName, password, ms); 
            }
            catch (BadPasswordException)
            {
                password = _transmitFileService.TransmitPassword(filenNameWithOutExtension.ToUpper());
                WriteToStream(fullPath, fileName, password, ms);
            }

            return ErrorResponse;
           
        }
        

        public List<PackageReceived> GetPackageReceivedsByLocalAssociationIds(IEnumerable<long> localAssociationIds)
        {
            return _provider.GetPackageReceivedsByLocalAssociationIds(localAssociationIds);
        }

        public List<PackageReceived> GetPackageReceivedsByLocalAssociationId(long id)
        {
            return _provider.GetPackageReceivedsByLocalAssociationId(id);
        }

        public ChangeResponse DeleteUnknownPackages()
        {
            _provider.DeleteUnknownPackages();
            return new ChangeResponse();
        }

        public ChangeResponse DeleteOldNationalDataChanges(DateTime cutOffDate)
        {
            // Fetches every package received before the cut-off, then keeps only the five HQ
            // topics listed below; transmittals are left for DeleteOldTransmittals.
            IEnumerable<PackageReceived> receivedPackages = _provider.GetReceivedBefore(cutOffDate);
            List<DeleteResponse> deleteResponses = new List<DeleteResponse>();
            var option = _applicationOptionService.GetOption();
            DeleteResponse response;
            foreach (PackageReceived package in receivedPackages)
            {
                if (package.Topic == PackageTypesReceivedFromHQ.NationalDataChanges.Name || package.Topic == PackageTypesReceivedFromHQ.Memo.Name || package.Topic == PackageTypesReceivedFromHQ.DataReview.Name || package.Topic == PackageTypesReceivedFromHQ.EFTConfirmation.Name || package.Topic == PackageTypesReceivedFromHQ.Subject.Name)
                {
                    // Files are removed only when the record delete succeeded, so a failed delete
                    // leaves both record and files in place and adds nothing to the response list.
                    response = Delete(package);
                    if (response.IsSuccessful)
                    {
                        deleteResponses.Add(response);
                        DeleteFile(package, option);
                    }
                }
            }
            return new ChangeResponse(deleteResponses);
        }

        public ChangeResponse DeleteOldTransmittals(DateTime cutOffDate)
        {
            // Same flow as DeleteOldNationalDataChanges but limited to the Transmittal topic.
            IEnumerable<PackageReceived> receivedPackages = _provider.GetReceivedBefore(cutOffDate);
            List<DeleteResponse> deleteResponses = new List<DeleteResponse>();
            DeleteResponse response;
            var option = _applicationOptionService.GetOption();
            foreach (PackageReceived package in receivedPackages)
            {
                if (package.Topic == PackageTypesReceivedFromHQ.Transmittal.Name)
                {
                    response = Delete(package);
                    if (response.IsSuccessful)
                    {
                        deleteResponses.Add(response);
                        DeleteFile(package, option);
                    }
                }
            }
            return new ChangeResponse(deleteResponses);
        }

        public void DeleteMatchingReceivedPackages(long? responseReceivedId)
        {
            // A null id becomes 0 through GetValueOrDefault, so only a package whose Id is 0 would
            // match.
            var receivedPackages = _provider.Get().Where(p => p.Id == responseReceivedId.GetValueOrDefault()).ToList();
            foreach (var receivedPackage in receivedPackages)
            { 
                // The transmittal report is keyed by sequence number, so packages without one skip
                // that step; NDC reports are keyed by package id and are always cleared.
                if(receivedPackage.SequenceNo != null)
                {
                    _transmittalReportService.DeleteExistingTransmittalReport(receivedPackage.SequenceNo.Value);
                }
                _ndcReportService.DeleteExistingNDCReports(receivedPackage.Id);
                var option = _applicationOptionService.GetOption();
                // The SCZ file is removed from both the inbox and the outbox before the record
                // itself is deleted.
                _iFileService.DeleteFile(receivedPackage.SCZFileName, option.InBoxFolder);
                _iFileService.DeleteFile(receivedPackage.SCZFileName, option.OutBoxFolder);
                _provider.Delete(receivedPackage.Id);
            }
        }
        

        public PackageReceivedType ReadHeaderFromSCTFile(string sctFileName)
        {
            // Defaults to topic "Unknown" and sequence "0"; both stay unless a header line or the
            // file name changes them.
            PackageReceivedType packageReceivedType = new PackageReceivedType{Topic = "Unknown", SequencNumber = "0"}; ;
            // opens and reads a file.
            using (FileStream stream = File.OpenRead(sctFileName)) {
                // The whole file is copied into the buffer of a MemoryStream sized to the file, so
                // ReadHeaderCore can scan it line by line.
                var ms = new MemoryStream();
                ms.SetLength(stream.Length);
                // ReSharper disable once MustUseReturnValue
                stream.Read(ms.GetBuffer(), 0, (int)stream.Length);

                ReadHeaderCore(ms, packageReceivedType);
            }
            // Because the default sequence is "0", this fallback applies only when header parsing
            // set an empty sequence; it then takes the two characters at zero-based positions 6
            // and 7 of the name, e.g. "ABCDEF42.SCT" gives "42".
            if (packageReceivedType.Topic == PackageTypesReceivedFromHQ.Transmittal.Name && string.IsNullOrEmpty(packageReceivedType.SequencNumber) && sctFileName.Length > 7)
            {
                packageReceivedType.SequencNumber = sctFileName.Substring(6, 2);
            }

            // Any name containing ".ZIP" in any case is classed as a backup with sequence "0",
            // overriding whatever the header said.
            if (sctFileName.ToUpper().Contains(".ZIP"))
            {
                packageReceivedType.Topic = PackageTypesReceivedFromHQ.Backup.Name;
                packageReceivedType.SequencNumber = "0";
            }

            return packageReceivedType;

        }

        public string GetConfirmationAmount(RebuildDatabaseOptions rebuildDatabaseOptions, string fileName)
        {
            // Returns an empty string when no line starts with "batch" in any case.
            string amount = "";

            using (FileStream stream = File.OpenRead(fileName))
            {
                var ms = new MemoryStream();
                ms.SetLength(stream.Length);
                // ReSharper disable once MustUseReturnValue
                stream.Read(ms.GetBuffer(), 0, (int)stream.Length);
                ms.Position = 0;
                using (var reader = new StreamReader(ms))
                {
                    var line = reader.ReadLine();
                    while (line != null)
                    {
                        // Each matching line overwrites the amount, so the last batch line in the
                        // file wins.
                        if (!string.IsNullOrEmpty(line) && line.ToLower().StartsWith("batch"))
                        {
                            // Takes the text between the first and second colon, e.g. "Batch
                            // total: 125.5" gives " 125.5"; a batch line with no colon throws
                            // here.
                            string amoundString = line.Split(':')[1];
                            float amountFloat = DataConverter.GetFloat(amoundString);
                            // The currency format follows the current culture; an amount of
                            // exactly zero is replaced by the literal "$0.00".
                            amount = string.Format("{0:C}", amountFloat);
                            if (amountFloat.Equals(0f))
                            {
                                amount = "$0.00";
                            }
                        }
                        line = reader.ReadLine();
                    }
                }
            }

            return amount;
        }

        /// <summary>
        /// Creates a record for a newly arrived SCZ file in the inbox; any exception, including
        /// archive or header errors, is logged and swallowed, so nothing is saved for that file.
        /// </summary>
        public void CreateNewReceivePackage(string sczFileName)
        {
            try
            {
                // Replaces "scz" or "SCZ" anywhere in the name, not only in the extension, to
                // build the SCT name.
                string sctFileName = sczFileName.Replace("scz", "sct").Replace("SCZ", "SCT");
                PackageReceivedType packageReceivedType = ReadHeaderFromSCZFile(sczFileName);

                // An empty or non-numeric sequence number means no record is saved at all.
                if (!string.IsNullOrEmpty(packageReceivedType.SequencNumber))
                {
                    int result;
                    bool success = int.TryParse(packageReceivedType.SequencNumber, out result);
                    if (success)
                    {
                        // A non-zero sequence is saved only when no package with that sequence and
                        // topic exists, so reprocessing the same file does not create a duplicate.
                        if (result != 0)
                        {
                            if (!PackageExists(result, packageReceivedType.Topic))
                            {


                                PackageReceived packageReceived = new PackageReceived
                                    {
                                        LocalAssociationId = _localAssociationService.GetAssociation().Id,
                                        FileName = sctFileName,
                                        Processed = false,
                                        SCZFileName = sczFileName,
                                        Received = DateTime.Now,
                                        SequenceNo = result,
                                        Subject = packageReceivedType.Subject,
                                        Topic = packageReceivedType.Topic
                                    };


                                _provider.Save(packageReceived);

                                // Transmittals are matched against sent packages right away and
                                // then saved a second time marked processed; other topics stay
                                // unprocessed.
                                if (packageReceived.Topic == PackageTypesReceivedFromHQ.Transmittal.Name)
                                {
                                    _packageSentService.Value.MatchReceivedPackage(packageReceived);

                                    packageReceived.Processed = true;

                                    _provider.Save(packageReceived);
                                }
                            }
                        }
                        else
                        {
                            // Sequence 0 covers backups and headers that gave no sequence; these
                            // are saved with no duplicate check, so every arrival adds a new
                            // record.
                            PackageReceived packageReceived = new PackageReceived
                            {
                                LocalAssociationId = _localAssociationService.GetAssociation().Id,
                                FileName = sctFileName,
                                Processed = false,
                                SCZFileName = sczFileName,
                                Received = DateTime.Now,
                                SequenceNo = result,
                                Subject = packageReceivedType.Subject,
                                Topic = packageReceivedType.Topic
                            };


                            _provider.Save(packageReceived);
                        }

                    }
                }


            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }

        /// <summary>
        /// Extracts the memo text from the SCZ archive into the folder holding the SCT file and
        /// opens it in WordPad; a null package or a missing archive adds an error message instead.
        /// </summary>
        public SaveResponse ReadMemo(PackageReceived packageReceived)
        {
            SaveResponse saveResponse = new SaveResponse();
            if (packageReceived != null)
            {
                string baseDir = _applicationOptionService.GetOption().InBoxFolder;
                
                

                string fileNameFull = Path.Combine(baseDir, packageReceived.SCZFileName);
                string fileNameTxt = packageReceived.FileName;
                string txtPathName = Path.Combine(baseDir, fileNameTxt);
                var scfFileNameWithoutExtension = Path.GetFileNameWithoutExtension(packageReceived.SCZFileName);
                // An empty or whitespace-only name cannot key a password, so this throws rather
                // than returning an error response.
                if (string.IsNullOrWhiteSpace(scfFileNameWithoutExtension))
                {
                    throw new Exception("fileName was empty");
                }
                // Here the lower-case name is tried first and the upper-case name on a bad
                // password, the reverse of ReadHeaderFromSCZFile.
                string password = _transmitFileService.TransmitPassword(scfFileNameWithoutExtension.ToLower());
                if (File.Exists(fileNameFull))
                {
                
                    using (ZipFile zip = new ZipFile(fileNameFull))
                    {

                        foreach (ZipEntry e in zip)
                        {
                            // Entries whose name would resolve outside the target folder, for
                            // example through "..", are skipped without extraction.
                            if (!IsEntryInsideFolder(Path.GetDirectoryName(txtPathName), e.FileName))
                            {
                                continue;
                            }
                            e.Password = password;
                            try
                            {
                                // Existing files with the same name are overwritten without
                                // prompting.
                                e.Extract(Path.GetDirectoryName(txtPathName), ExtractExistingFileAction.OverwriteSilently );
                            }
                            catch (BadPasswordException)
                            {
                                e.Password = _transmitFileService.TransmitPassword(scfFileNameWithoutExtension.ToUpper());
                                e.Extract(Path.GetDirectoryName(txtPathName), ExtractExistingFileAction.OverwriteSilently);
                            }

                            if (File.Exists(txtPathName))
                            {
                                // WaitForExit blocks this call until the user closes WordPad; the
                                // open happens inside the entry loop, so an archive with several
                                // entries can open the file more than once.
                                System.Diagnostics.Process proc = System.Diagnostics.Process.Start("wordpad", txtPathName);

                                if (proc != null)
                                {
                                    proc.WaitForExit();
                                }
                            }

                        }
                    }
                }
                else
                {
                    saveResponse.AddErrorMessage("File not found");
                }
            }
            else
            {
                saveResponse.AddErrorMessage("No matching packages found");
            }
            return saveResponse;
        }

        private PackageReceivedType ReadHeaderFromSCZFile(string sczFileName)
        {
            // Same defaults as ReadHeaderFromSCTFile; the archive is read from the inbox folder
            // combined with the given name.
            PackageReceivedType packageReceivedType = new PackageReceivedType{Topic = "Unknown", SequencNumber = "0"}; 
            string baseDir = _applicationOptionService.GetOption().InBoxFolder;
            
            
            string sczFileFullPath = Path.Combine(baseDir, sczFileName);
            // Every entry in the archive is extracted into this one stream, so the header scan
            // sees their contents concatenated in archive order.
            var ms = new MemoryStream();
            try
            {
                using (ZipFile zip = ZipFile.Read(sczFileFullPath))
                {

                    foreach (ZipEntry zipEntry in zip)
                    {
                        // The upper-case name is tried first here and the lower-case name only
                        // after a BadPasswordException.
                        string password = _transmitFileService.TransmitPassword(Path.GetFileNameWithoutExtension(sczFileName.ToUpper()));
                        zipEntry.Password = password;
                        try
                        {
                            zipEntry.Extract(ms);
                        }
                        catch (BadPasswordException)
                        {
                            zipEntry.Password = _transmitFileService.TransmitPassword(Path.GetFileNameWithoutExtension(sczFileName.ToLower()));
                            zipEntry.Extract(ms);
                        }
                    }
                }

                ReadHeaderCore(ms, packageReceivedType);

            }
            finally
            {
                ms.Dispose();
            }
            // Same two fallbacks as ReadHeaderFromSCTFile: characters 6 and 7 of the name for a
            // transmittal with an empty sequence, and the backup override for ".ZIP" names.
            if (packageReceivedType.Topic == PackageTypesReceivedFromHQ.Transmittal.Name && string.IsNullOrEmpty(packageReceivedType.SequencNumber) && sczFileName.Length > 7)
            {
                packageReceivedType.SequencNumber = sczFileName.Substring(6, 2);
            }

            if (sczFileName.ToUpper().Contains(".ZIP"))
            {
                packageReceivedType.Topic = PackageTypesReceivedFromHQ.Backup.Name;
                packageReceivedType.SequencNumber = "0";
            }
            return packageReceivedType;

        }

        /// <summary>
        /// Builds the name of a package's result CSV, e.g. topic "Memo" with sequence 12 gives
        /// "Memo(12).csv"; with no sequence it returns null, which GetFilePathsFullInboxPath skips.
        /// </summary>
        private string GetResultFile(PackageReceived packageReceived)
        {
            if (packageReceived.SequenceNo == null)
            {
                return null;
            }
            string resultFile = packageReceived.Topic + "(" + packageReceived.SequenceNo + ").csv";
            return resultFile;
        }

        private static string GetFileName(PackageReceived packageReceived)
        {
            string fileName = packageReceived.SCZFileName.Replace("scz", "sct").Replace("SCZ", "SCT");
            return fileName;
        }

        /// <summary>
        /// Clears the NDC reports tied to the package before handing the delete on to the base
        /// class hook.
        /// </summary>
        protected override ChangeResponse DeleteBeforeCore(PackageReceived packageReceived)
        {
            _ndcReportService.DeleteExistingNDCReports(packageReceived.Id);

            return base.DeleteBeforeCore(packageReceived);
        }

        private static void WriteToStream(string fullPath, string fileName, string password, MemoryStream ms)
        {
            using (var zip = ZipFile.Read(fullPath))
            {
                // Looks the entry up by its exact name inside the archive; only that entry is
                // extracted into ms.
                var entry = zip[fileName];
                entry.Password = password;
                entry.Extract(ms);
            }
            // Rewound so the caller reads the extracted content from the start.
            ms.Position = 0;
        }

        /// <summary>
        /// Scans every non-empty line; each topic test requires the topic to still be "Unknown", so
        /// the first matching line decides the topic and later lines only supply the sequence
        /// number or the test flag.
        /// </summary>
        private void ReadHeaderCore(MemoryStream ms, PackageReceivedType packageReceivedType)
        {
            ms.Position = 0;
            using (var reader = new StreamReader(ms))
            {
                var line = reader.ReadLine();
                while (line != null)
                {
                    if (!string.IsNullOrEmpty(line))
                    {
                        // A slash as the fourth character marks a transmittal; this test runs
                        // before the others, so it wins when a line could match several.
                        if ( line.Length >=4 && line.ToCharArray()[3] =='/' && packageReceivedType.Topic == "Unknown")
                        {
                            packageReceivedType.Topic = PackageTypesReceivedFromHQ.Transmittal.Name;
                            packageReceivedType.Subject = PackageTypesReceivedFromHQ.Transmittal.Name;
                        }

                        if (packageReceivedType.Topic == PackageTypesReceivedFromHQ.Transmittal.Name && line.Trim().ToUpper().StartsWith("BATCH"))
                        {
                            // Takes the second space-separated token of the trimmed line, e.g.
                            // "BATCH 42 total" gives "42"; a later BATCH line replaces an earlier
                            // one.
                            packageReceivedType.SequencNumber = line.Trim().Split(' ')[1];
                            
                        }

                        if (line.StartsWith("To:") && packageReceivedType.Topic == "Unknown")
                        {
                            packageReceivedType.Topic = PackageTypesReceivedFromHQ.Memo.Name;
                            packageReceivedType.Subject = PackageTypesReceivedFromHQ.Memo.Name;

                        }

                        if (line.ToLower().StartsWith("data review") && packageReceivedType.Topic == "Unknown")
                        {
                            packageReceivedType.Topic = PackageTypesReceivedFromHQ.DataReview.Name;
                            packageReceivedType.Subject = PackageTypesReceivedFromHQ.DataReview.Name;

                        }

                        if (line.StartsWith("EFT confirmation") && packageReceivedType.Topic == "Unknown")
                        {
                            packageReceivedType.Topic = PackageTypesReceivedFromHQ.EFTConfirmation.Name;
                            packageReceivedType.Subject = PackageTypesReceivedFromHQ.EFTConfirmation.Name;

                        }

                        // ReSharper disable MustUseReturnValue
                        if (line.StartsWith("Subject:") && packageReceivedType.Topic == "Unknown")
                        {
                            packageReceivedType.Topic = PackageTypesReceivedFromHQ.Subject.Name;
                            // Uses the text between the first and second colon as the subject,
                            // e.g. "Subject: Budget" gives "Budget".
                            packageReceivedType.Subject = line.Split(':')[1].Trim();

                        }
                        // ReSharper restore MustUseReturnValue

                        // ReSharper disable MustUseReturnValue
                        if (line.Contains("0006:National Data Changes") && packageReceivedType.Topic == "Unknown")
                        {
                            packageReceivedType.Topic = PackageTypesReceivedFromHQ.NationalDataChanges.Name;
                            packageReceivedType.Subject = PackageTypesReceivedFromHQ.NationalDataChanges.Name;

                        }
                        // ReSharper restore MustUseReturnValue

                        if (packageReceivedType.Topic == PackageTypesReceivedFromHQ.NationalDataChanges.Name)
                        {
                            const string matchSeqCommand = @"^0007:";
                            var checkSeq = new Regex(matchSeqCommand);
                            // For National Data Changes, a line starting "0007:" carries the
                            // sequence number after the colon, e.g. "0007:15" gives "15".
                            if (checkSeq.IsMatch(line))
                            {
                                // ReSharper disable MustUseReturnValue
                                packageReceivedType.SequencNumber = line.Split(':')[1];
                                // ReSharper restore MustUseReturnValue

                            }
                        }

                        if (packageReceivedType.Topic == PackageTypesReceivedFromHQ.NationalDataChanges.Name)
                        {
                            const string matchSeqCommand = @"^0008:";
                            var checkSeq = new Regex(matchSeqCommand);
                            // A line starting "0008:" sets the test flag when the value after the
                            // colon is "Y" in any case, e.g. "0008:y" gives true.
                            if (checkSeq.IsMatch(line))
                            {
                                // ReSharper disable MustUseReturnValue
                                packageReceivedType.IsTestPackage = line.Split(':')[1].ToUpper() == "Y";
                                // ReSharper restore MustUseReturnValue

                            }
                        }
                    }
                    line = reader.ReadLine();

                }
            }
        }

        /// <summary>
        /// Deletes only the paths that exist on disk, so missing files are ignored.
        /// </summary>
        private void DeleteFile(PackageReceived package, ApplicationOption applicationOption)
        {
            List<string> paths = GetFilePathsFullInboxPath(package, applicationOption);
            foreach (string path in paths)
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                } 
            }
        }

        /// <summary>
        /// Gathers up to three paths: the SCZ archive and the result CSV under the data files
        /// location, and the SCT file under the inbox; blank names are left out.
        /// </summary>
        private List<string> GetFilePathsFullInboxPath(PackageReceived packageReceived, ApplicationOption applicationOption)
        {
            List<string> ret = new List<string>();
            if (!string.IsNullOrWhiteSpace(packageReceived.SCZFileName))
            {
                ret.Add(Path.Combine(applicationOption.LocationOfDataFiles, packageReceived.SCZFileName));
            }
            string resultFile = GetResultFile(packageReceived);
            if (!string.IsNullOrWhiteSpace(resultFile))
            {
                ret.Add(Path.Combine(applicationOption.LocationOfDataFiles, resultFile));
            }
            if (!string.IsNullOrWhiteSpace(packageReceived.FileName))
            {
                ret.Add(Path.Combine(applicationOption.InBoxFolder, packageReceived.FileName));
            }
            return ret;
            

        }

        /// <summary>
        /// Appending a trailing separator stops a sibling such as "C:\inbox2" from passing as
        /// inside "C:\inbox"; an empty folder resolves against the current directory.
        /// </summary>
        private static bool IsEntryInsideFolder(string folder, string entryName)
        {
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFull += Path.DirectorySeparatorChar;
            }
            // GetFullPath resolves ".." segments, so "..\x.txt" lands outside the base and the
            // case-insensitive prefix check returns false.
            string target = Path.GetFullPath(Path.Combine(baseFull, entryName));
            return target.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        private string GetFullInboxPath(string fileName, ApplicationOption applicationOption)
        {
            // Joins the inbox folder with the file name; Path.Combine returns the name unchanged
            // when it is already rooted.
            var baseDir =  applicationOption.InBoxFolder;
            var fullPath =  Path.Combine(baseDir, fileName);
            return fullPath;
        }
    }
}
