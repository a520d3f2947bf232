/*
 * Builds one text export of merged association data. A single GetAllData call on the data get
 * service returns a package, and each of its eleven lists is turned into transmittal attributes by
 * the attribute service. Those attributes are adjusted per transmittal code, rendered to text by
 * GetTransmittalKeyValue and appended in a fixed order. The progress callback is handed to the get
 * service before loading, and the same callback then receives steps 12 to 22 of a 22-step scale as
 * each section is appended. Several formatters rewrite attribute values in place before rendering,
 * either replacing lookup codes with names from the lookup service or filling defaults.
 */
namespace FENROVAN.WinLABS.Business
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
    using FENROVAN.WinLABS.Business.FENROVANSystem;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;

    public class ExportMergingAssociationDataService : ImportExportService, IExportMergingAssociationDataService
    {
        /// <summary>
        /// Builds transmittal attributes from entity lists and renders them to text.
        /// </summary>
        private readonly IAttributeService _attributeService;
        /// <summary>
        /// Supplies the data package; its progress properties are reassigned on every
        /// GetAssociationData call.
        /// </summary>
        private readonly IExportMergingAssociationDataGetService _getDataGetService;
        /// <summary>
        /// Source of the country and day-of-week code lists used to replace codes with their names.
        /// </summary>
        private readonly ILookupService _lookupService;

        /// <summary>
        /// Reads only NumberOfTasks and subtracts two: NumberOfTasks is 12, so this returns 10.
        /// </summary>
        public int MaximunAssociationDataSteps
        {
            get { return (int)GetMergingExportAssociationDataTasks.NumberOfTasks - 2; }
        }

        /// <summary>
        /// The configuration and scrub service go to the ImportExportService base; the other three
        /// services are kept for the export.
        /// </summary>
        public ExportMergingAssociationDataService(IConfiguration config, IAttributeService attributeService, IExportMergingAssociationDataGetService getDataGetService, ILookupService lookupService, IImportExportScrubService importExportScrubService)
            : base(config, importExportScrubService)
        {
            this._attributeService = attributeService;
            this._getDataGetService = getDataGetService;
            this._lookupService = lookupService;
        }

        public StringBuilder GetAssociationData(ExportMergingAssociationRequest exportMergingAssociationRequest, Action<ProgressInfo> onProgress)
        {
            // The total of 22 is shared with the get service and with every progress report below,
            // so changing it shifts the whole scale; the sections below claim steps 12 through 22.
            int totalNumberOfExportSteps = 22;
            StringBuilder writer = new StringBuilder();

            // Both properties are set before GetAllData so that any progress the get service
            // reports while loading uses the same callback and total as the reports below.
            this._getDataGetService.OnProgress = onProgress;
            this._getDataGetService.TotalNumberOfSteps = totalNumberOfExportSteps;

            // Get all the data
            ExportMergingAssociationPackage exportMergingAssociationPackage = this._getDataGetService.GetAllData();

            // Transform people
            writer.Append(this.FormatPeople(exportMergingAssociationPackage.People));

            // onProgress is invoked with no null check, so a caller must supply a delegate; each
            // report is sent only after its section has been appended.
            onProgress(new ProgressInfo(12, totalNumberOfExportSteps, "People"));

            // Transform centers
            writer.Append(this.FormatCenters(exportMergingAssociationPackage.Centers));

            onProgress(new ProgressInfo(13, totalNumberOfExportSteps, "Centers"));

            // Transform achievements
            writer.Append(this.FormatAchievements(exportMergingAssociationPackage.Achievements));

            onProgress(new ProgressInfo(14, totalNumberOfExportSteps, "Achievements"));

            // Transform awards
            writer.Append(this.FormatAwards(exportMergingAssociationPackage.Awards));

            onProgress(new ProgressInfo(15, totalNumberOfExportSteps, "Awards"));

            // Transform membership products
            writer.Append(this.FormatMemberProducts(exportMergingAssociationPackage.MembershipProducts));

            onProgress(new ProgressInfo(16, totalNumberOfExportSteps, "MembershipProducts"));

            // Transform leagues (comes before the OBOfficers)
            writer.Append(this.FormatLeagues(exportMergingAssociationPackage.OBSessions));

            onProgress(new ProgressInfo(17, totalNumberOfExportSteps, "Leagues"));

            // Transform official members
            writer.Append(this.FormatObOfficers(exportMergingAssociationPackage.OBOfficers));

            onProgress(new ProgressInfo(18, totalNumberOfExportSteps, "OBOfficers"));

            // Transform averages
            writer.Append(this.FormatBowlerAverages(exportMergingAssociationPackage.BowlerAverages));

            onProgress(new ProgressInfo(19, totalNumberOfExportSteps, "BowlerAverages"));

            // Transform bowlerAchievements transmittalCodes
            writer.Append(this.FormatBowlerAchievements(exportMergingAssociationPackage.BowlerAchievements));

            onProgress(new ProgressInfo(20, totalNumberOfExportSteps, "BowlerAchievements"));

            // Transform bowler memberships
            writer.Append(this.FormatBowlerMemberships(exportMergingAssociationPackage.BowlerMemberships));

            onProgress(new ProgressInfo(21, totalNumberOfExportSteps, "BowlerMemberships"));

            // Transform zip codes
            writer.Append(this.FormatZipCodes(exportMergingAssociationPackage.ZipCodes));

            onProgress(new ProgressInfo(22, totalNumberOfExportSteps, "ZipCodes"));

            // ZipCodes has already reported 22 of 22, so this second report at the same count only
            // changes the label to Complete.
            onProgress(new ProgressInfo(totalNumberOfExportSteps, totalNumberOfExportSteps, "Complete"));

            // The sections are concatenated with no separator added here, so any delimiting comes
            // from the rendered text of each section.
            return writer;
        }

        /// <summary>
        /// Values run implicitly from Preparation = 1 up to WriteToFile = 12, and NumberOfTasks is
        /// also set to 12, so both names share that value; only NumberOfTasks is read, by
        /// MaximunAssociationDataSteps.
        /// </summary>
        private enum GetMergingExportAssociationDataTasks
        {
            Preparation = 1,
            BuildUpPeople,
            BuildUpCenters,
            BuildUpAchievements,
            BuildUpAwards,
            BuildUpMembershipProducts,
            BuildUpOBSessions,
            BuildUpOBOfficers,
            BuildUpBowlerAchievements,
            BuildUpBowlerMemberships,
            BuildUpZipCodes,
            WriteToFile,
            NumberOfTasks = 12
        }

        #region Format data

        private StringBuilder FormatPeople(List<Person> mergingAssociationPeople)
        {
            StringBuilder writer = new StringBuilder();
            // Duplicates by Id are collapsed, keeping the first occurrence, and the result is
            // ordered by Id. For example, people with Ids 5, 3, 5 yield the Id 3 person and the
            // first Id 5 person, passed in as 3, 5.
            IEnumerable<Person> uniquePeople = mergingAssociationPeople.GroupBy(x => x.Id).Select(y => y.First());
            List<TransmittalCodeValue> personAttributes = _attributeService.GetAttributes<Person>(uniquePeople.OrderBy(p => p.Id).ToList());

            // Attribute values are rewritten in place, so the rendering at the end sees the
            // replaced names rather than the codes.
            foreach (TransmittalCodeValue personAttribute in personAttributes)
            {
                foreach (TransmittalCodeValue child in personAttribute.Children)
                {
                    switch (child.TransmittalCode)
                    {
                        case "1026":
                            {
                                // The country list is fetched again for every child coded 1026; a
                                // code with no match keeps its original value.
                                var countryCodes = _lookupService.GetCountryCodes(string.Empty);
                                // As in the center and bowler achievement cases, a null value is
                                // left as is.
                                var matchingCountryCode = countryCodes.FirstOrDefault(c => child.Value != null && c.Code == child.Value.ToString());
                                if (matchingCountryCode != null)
                                    child.Value = matchingCountryCode.Name;
                                break;
                            }
                    }
                }
            }

            // GetTransmittalKeyValue renders the adjusted attributes; the local builder only wraps
            // that result, as in every formatter here.
            return writer.Append(_attributeService.GetTransmittalKeyValue(personAttributes));
        }

        /// <summary>
        /// Centers are ordered by Id but, unlike people, not deduplicated.
        /// </summary>
        private StringBuilder FormatCenters(List<Center> centers)
        {
            StringBuilder writer = new StringBuilder();
            List<TransmittalCodeValue> centerAttributes = _attributeService.GetAttributes<Center>(centers.OrderBy(s => s.Id).ToList());

            foreach (TransmittalCodeValue centerAttribute in centerAttributes)
            {
                foreach (TransmittalCodeValue child in centerAttribute.Children)
                {
                    switch (child.TransmittalCode)
                    {
                        case "0316":
                            // The null check comes first because the lookup below calls ToString
                            // on the value.
                            if (child.Value != null)
                            {
                                var countryCodes = _lookupService.GetCountryCodes(string.Empty);
                                var matchingCountryCode = countryCodes.FirstOrDefault(c => c.Code == child.Value.ToString());
                                if (matchingCountryCode != null)
                                    child.Value = matchingCountryCode.Name;
                            }
                            break;
                    }
                }
            }

            return writer.Append(_attributeService.GetTransmittalKeyValue(centerAttributes));
        }

        /// <summary>
        /// Achievements, awards, membership products, officers, zip codes and averages are only
        /// ordered by Id before the attribute service builds and renders them; no values are
        /// adjusted.
        /// </summary>
        private StringBuilder FormatAchievements(List<Achievement> achievements)
        {
            StringBuilder writer = new StringBuilder();
            List<TransmittalCodeValue> achievementAttributes = _attributeService.GetAttributes<Achievement>(achievements.OrderBy(s => s.Id).ToList());

            return writer.Append(_attributeService.GetTransmittalKeyValue(achievementAttributes));
        }

        private StringBuilder FormatAwards(List<Award> awards)
        {
            StringBuilder writer = new StringBuilder();
            List<TransmittalCodeValue> awardAttributes = _attributeService.GetAttributes<Award>(awards.OrderBy(s => s.Id).ToList());

            return writer.Append(_attributeService.GetTransmittalKeyValue(awardAttributes));
        }

        private StringBuilder FormatMemberProducts(List<MembershipProduct> membershipProducts)
        {
            StringBuilder writer = new StringBuilder();
            List<TransmittalCodeValue> membershipProductAttributes = _attributeService.GetAttributes<MembershipProduct>(membershipProducts.OrderBy(s => s.Id).ToList());

            return writer.Append(_attributeService.GetTransmittalKeyValue(membershipProductAttributes));
        }

        /// <summary>
        /// Uses the same order-by-Id and render pattern as the formatters that adjust no values.
        /// </summary>
        private StringBuilder FormatOrganizedBowlings(List<OrganizedBowling> organizedBowlings)
        {
            StringBuilder writer = new StringBuilder();
            List<TransmittalCodeValue> organizedBowlingAttributes = _attributeService.GetAttributes<OrganizedBowling>(organizedBowlings.OrderBy(s => s.Id).ToList());

            return writer.Append(_attributeService.GetTransmittalKeyValue(organizedBowlingAttributes));
        }

        private StringBuilder FormatLeagues(List<OBSession> leagues)
        {
            StringBuilder writer = new StringBuilder();
            // Unlike the other formatters, sessions are passed on in the order received, with no
            // sorting by Id.
            List<TransmittalCodeValue> leagueAttributes = _attributeService.GetAttributes<OBSession>(leagues);

            foreach (TransmittalCodeValue leagueAttribute in leagueAttributes)
            {
                foreach (TransmittalCodeValue child in leagueAttribute.Children)
                {
                    switch (child.TransmittalCode)
                    {
                        case "0418":
                            // The day code is converted to a string; a null value becomes empty.
                            string dayCodeInNumbers = Convert.ToString(child.Value);

                            // Only a non-empty day code is looked up. The match compares string
                            // forms, so a numeric 3 matches a code of "3", and an unmatched code
                            // stays as it was.
                            if (dayCodeInNumbers.Length > 0)
                            {
                                var dows = _lookupService.GetDayOfWeekCodes(string.Empty);
                                var matchingDOW = dows.FirstOrDefault(c => c.Code == dayCodeInNumbers);
                                if (matchingDOW != null)
                                    child.Value = matchingDOW.Name;
                            }
                            break;
                        // start or end time: a missing value gets the default time
                        case "0472":
                        case "0474":
                            // Only null is replaced; any existing value, including zero, is kept.
                            if(child.Value == null)
                                child.Value = -32768;
                            break;
                    }
                }
            }

            return writer.Append(_attributeService.GetTransmittalKeyValue(leagueAttributes));
        }

        private StringBuilder FormatObOfficers(List<OBOfficer> obofficers)
        {
            StringBuilder writer = new StringBuilder();
            List<TransmittalCodeValue> obofficerAttributes = _attributeService.GetAttributes<OBOfficer>(obofficers.OrderBy(s => s.Id).ToList());

            return writer.Append(_attributeService.GetTransmittalKeyValue(obofficerAttributes));
        }

        private StringBuilder FormatBowlerAchievements(List<BowlerAchievement> bowlerAchievements)
        {
            StringBuilder writer = new StringBuilder();
            // Bowler achievements are ordered by Id, then their values are adjusted per code
            // before rendering.
            List<TransmittalCodeValue> bowlerAchivementAttributes = _attributeService.GetAttributes<BowlerAchievement>(bowlerAchievements.OrderBy(s => s.Id).ToList());

            foreach (TransmittalCodeValue bowlerAchivementAttribute in bowlerAchivementAttributes)
            {
                foreach (TransmittalCodeValue child in bowlerAchivementAttribute.Children)
                {
                    // only children with a value are adjusted
                    if (child.Value != null)
                    {
                        switch (child.TransmittalCode)
                        {
                            case "0993":
                                var countryCodes = _lookupService.GetCountryCodes(string.Empty);
                                // As with people and centers, a matched country code becomes the
                                // country name and an unmatched code stays unchanged.
                                var matchingCountryCode = countryCodes.FirstOrDefault(c => c.Code == child.Value.ToString());
                                if (matchingCountryCode != null)
                                    child.Value = matchingCountryCode.Name;
                                break;

                            // line feeds in names, titles and notes become spaces
                            case "0920":
                            case "0921":
                            case "0963":
                            case "0965":
                                // Each carriage return and each line feed becomes its own space,
                                // so "A\r\nB" becomes "A  B" with two spaces.
                                child.Value = child.Value.ToString().Replace("\r", " ").Replace("\n", " ");
                                break;

                            // a zero date is written as empty
                            case "0909":
                            case "0911":
                                // Convert.ToInt64 accepts numbers and numeric strings; a value it
                                // cannot convert throws and ends the export, while any nonzero
                                // date is left unchanged.
                                long dateValue = Convert.ToInt64(child.Value);
                                if (dateValue == 0)
                                    child.Value = string.Empty;
                                break;
                        }
                    }
                }
            }
         
            return writer.Append(_attributeService.GetTransmittalKeyValue(bowlerAchivementAttributes));
        }

        private StringBuilder FormatZipCodes(List<ZipCode> zipCodes)
        {
            StringBuilder writer = new StringBuilder();
            List<TransmittalCodeValue> zipCodeAttributes = _attributeService.GetAttributes<ZipCode>(zipCodes.OrderBy(s => s.Id).ToList());

            return writer.Append(_attributeService.GetTransmittalKeyValue(zipCodeAttributes));
        }

        private StringBuilder FormatBowlerAverages(List<BowlerAverage> bowlerAverages)
        {
            StringBuilder writer = new StringBuilder();
            List<TransmittalCodeValue> bowlerAveragesAttributes = _attributeService.GetAttributes<BowlerAverage>(bowlerAverages.OrderBy(s => s.Id).ToList());

            return writer.Append(_attributeService.GetTransmittalKeyValue(bowlerAveragesAttributes));
        }

        private StringBuilder FormatBowlerMemberships(List<BowlerMembership> bowlerMemberships)
        {
            StringBuilder writer = new StringBuilder();
            // Memberships are ordered by Id before the code 0766 adjustment below.
            List<TransmittalCodeValue> bowlerMembershipsAttributes = _attributeService.GetAttributes<BowlerMembership>(bowlerMemberships.OrderBy(s => s.Id).ToList());

            foreach (TransmittalCodeValue bowlerMembershipsAttribute in bowlerMembershipsAttributes)
            {
                foreach (TransmittalCodeValue child in bowlerMembershipsAttribute.Children)
                {
                    switch (child.TransmittalCode)
                    {
                        case "0766":
                            // The as cast yields null for non-string values, so only an actual
                            // empty string becomes F; null, non-strings and other strings such as
                            // "T" keep their value.
                            string splitValue = child.Value as string;
                            child.Value = (splitValue == string.Empty) ? "F" : child.Value;
                            break;
                    }
                }
            }

            return writer.Append(_attributeService.GetTransmittalKeyValue(bowlerMembershipsAttributes));
        }

        #endregion Format data
    }
}
