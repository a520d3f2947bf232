/*
 * Imports people from a comma-separated file into the person store. It reads the file twice: once
 * to count lines for progress, and again inside one transaction scope to turn each line into a
 * Person. A person is saved only if no existing person has the same national ID prefix, suffix and
 * last name. The progress callback fires once per line, and the complete callback fires after the
 * scope is completed. The method returns -1 when FileInUse reports the file busy, and 0 otherwise,
 * including after a cancel.
 */
using System;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class ImportAssociationPeopleService : ImportExportService, IImportAssociationPeopleService
    {
        private readonly IPersonService _personService;
        private readonly IPersonProvider _personProvider;

        public ImportAssociationPeopleService(
            IConfiguration config,
            IPersonService personService,
            IImportExportScrubService importExportScrubService,
            IPersonProvider personProvider
        ) : base(config, importExportScrubService)
        {
            _personService = personService;
            _personProvider = personProvider;
        }

        /// <summary>
        /// Positions of the values in a line, 0 to 18; the 19 members match the field count that
        /// ImportAssociationPeopleByFileName requires.
        /// </summary>
        public enum PersonFieldIndices
        {
            NationalIDPrefix,
            NationalIDSuffix,
            LastName,
            FirstName,
            MiddleInit,
            Lineage,
            Address1,
            Address2,
            City,
            State,
            Zip,
            Country,
            EveningPhone,
            DaytimePhone,
            Birthdate,
            Gender,
            ExcludeFromEmail,
            EmailAddress,
            DeceasedDate
        }

        /// <summary>
        /// Splits only on commas followed by an even number of double quotes, which are the commas
        /// outside quotes; quotes are kept, so a,"b,c",d gives a, "b,c" and d.
        /// </summary>
        public static string[] SplitCSV(string input)
        {
            const string splitRegex = @",(?=(?:[^""]*""[^""]*"")*[^""]*$)";
            return Regex.Split(input, splitRegex);
        }


        public long ImportAssociationPeopleByFileName(ImportAssociationPeopleRequest importAssociationPeopleRequest,
            Action<FENROVAN.WinLABS.Business.FENROVANSystem.ProgressInfo> onProgress, Action complete)
        {
            var associationPeopleExportPath = importAssociationPeopleRequest.ImportAssociationPeopleDataFilePath;

            if (FileInUse(associationPeopleExportPath))
            {
                return -1;
            }

            var rowTotal = 0;
            // Every line is counted, including lines later skipped for a wrong field count, so
            // progress reaches the true line total.
            using (var inputStreamCount = new StreamReader(associationPeopleExportPath))
            {
                while (inputStreamCount.ReadLine() != null)
                {
                    rowTotal++;
                }
            }

            using (var inputStream = new StreamReader(associationPeopleExportPath))
            {
                string row;
                int currentRow = 0;
                // Existing people are read once before the loop and are the only list that
                // duplicate checks are made against.
                var people = _personService.Get();

                using (var transactionScope = TransactionUtils.CreateTransactionScope())
                {
                    while ((row = inputStream.ReadLine()) != null)
                    {
                        try
                        {
                            // Cancelling returns before Complete is called on the scope and before
                            // the complete callback is invoked.
                            if (importAssociationPeopleRequest.Cancelled)
                            {
                                return 0;
                            }

                            currentRow++;

                            // Given a 500-line file, this reports 1 of 500 on the first line and
                            // 500 of 500 on the last.
                            onProgress.Invoke(new ProgressInfo(currentRow, rowTotal, null));

                            var person = new Person { DoNotTrackChanges = true };
                            person.SystemOfRecordId = Configuration.LocalAssociationNationalIdPrefix;

                            // All quotes are removed before splitting, so every comma splits; a
                            // value containing a comma gives more than 19 fields, and its line is
                            // skipped.
                            var personFields = SplitCSV(row.Replace("\"", ""));

                            // Lines with any other field count are skipped without a save or an
                            // error.
                            if (personFields.Length == 19)
                            {
                                // A non-numeric or out-of-range ID throws, and the rethrow below
                                // ends the whole import without completing the scope.
                                person.NationalIDPrefix = Convert.ToInt16(personFields[(int)PersonFieldIndices.NationalIDPrefix]);
                                person.NationalIDSuffix = Convert.ToInt32(personFields[(int)PersonFieldIndices.NationalIDSuffix]);
                                person.SuffixCounter = person.NationalIDSuffix;
                                person.LastName = personFields[(int)PersonFieldIndices.LastName];
                                person.FirstName = personFields[(int)PersonFieldIndices.FirstName];
                                person.MiddleInit = personFields[(int)PersonFieldIndices.MiddleInit];
                                person.Lineage = personFields[(int)PersonFieldIndices.Lineage];
                                person.Address1 = personFields[(int)PersonFieldIndices.Address1];
                                person.Address2 = personFields[(int)PersonFieldIndices.Address2];
                                person.City = personFields[(int)PersonFieldIndices.City];
                                person.State = personFields[(int)PersonFieldIndices.State];
                                person.Zip = personFields[(int)PersonFieldIndices.Zip];
                                person.Country = personFields[(int)PersonFieldIndices.Country];
                                person.DaytimePhone = personFields[(int)PersonFieldIndices.DaytimePhone];
                                person.EveningPhone = personFields[(int)PersonFieldIndices.EveningPhone];
                                DateTime dateTime;
                                // Dates must be exactly yyyyMMdd, e.g. 19840315; any other text
                                // leaves Birthdate unset.
                                if (DateTime.TryParseExact(personFields[(int)PersonFieldIndices.Birthdate], "yyyyMMdd",
                                        CultureInfo.InvariantCulture,
                                        DateTimeStyles.None, out dateTime))
                                {
                                    person.Birthdate = dateTime;
                                }
                                person.Gender = personFields[(int)PersonFieldIndices.Gender];
                                // Only an exact uppercase "Y" excludes the person from email; any
                                // other value, including "y", includes them.
                                person.ExcludeFromEmail = personFields[(int)PersonFieldIndices.ExcludeFromEmail] == "Y";
                                person.EmailAddress = personFields[(int)PersonFieldIndices.EmailAddress];
                                DateTime deceasedDateTime;
                                if (DateTime.TryParseExact(personFields[(int)PersonFieldIndices.DeceasedDate], "yyyyMMdd",
                                        CultureInfo.InvariantCulture,
                                        DateTimeStyles.None, out deceasedDateTime))
                                {
                                    person.DeceasedDate = deceasedDateTime;
                                }
                                person.SystemOfRecordId = Configuration.LocalAssociationNationalIdPrefix;
                                // The match is on prefix, suffix and exact, case-sensitive last
                                // name; a person whose last name differs only in case counts as
                                // new.
                                if (!people.Any(p => p.NationalIDPrefix == person.NationalIDPrefix && p.NationalIDSuffix == person.NationalIDSuffix && p.LastName == person.LastName))
                                {
                                    // The import cleanup rules are applied just before the save,
                                    // and XmitChangeFlag is set to true on each person saved here.
                                    person = CleanupEntityForImport<Person>(person);
                                    person.XmitChangeFlag = true;
                                    _personProvider.Save(person);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }

                    // The scope is completed only once every line has been read without an
                    // exception.
                    transactionScope.Complete();
                }

                complete.Invoke();
            }

            return 0;
        }

        private static bool FileInUse(string path)
        {
            try
            {
                // With FileMode.OpenOrCreate, a missing path is created as an empty file, so the
                // import then reads no lines and returns 0.
                using (var fs = new FileStream(path, FileMode.OpenOrCreate))
                {
                    return !fs.CanWrite;
                }
            }
            catch (IOException)
            {
                // An IOException, such as a sharing violation while another process holds the
                // file, is reported as in use.
                return true;
            }
        }
    }
}
