/*
 * Turns league participants into printed membership application forms, one form per data row and
 * three forms per page. The constructor builds the layout, registers a league filter and sets
 * report options. At report start, LoadData queries the members, and BuildReportRows rebuilds the
 * rows with blank forms added and padded per league, then sorts them into the DataSource. Every
 * rebuilt row gets its own SerialNumber, and the adult or youth header, chosen by the stock,
 * groups on it so each row prints as one form. Format handlers size each slot from a shared
 * counter and toggle address and barcode controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Bowler
{
    /// <summary>
    /// ReportPath holds this class's namespace and name as a string, and Status marks the report as
    /// released.
    /// </summary>
    [ReportInfo(RootCategory = "Bowler",
        ReportCategory = "--", ReportName = "Membership Application",
                ReportPath = "FENROVAN.WinLABS.Reports.Bowler.MembershipApplicationReport", Title = "Membership Application",
                SortOrder = 0, Status = ReportStatus.Released)]


    public class MembershipApplicationReport : ReportBase
    {
        /// <summary>
        /// The constructor creates this filter and InitializeLeagueFilter configures and registers
        /// it. LoadData then reads its conditions, so all three work on this one instance.
        /// </summary>
        private readonly LeagueFilter _leagueFilter;
        /// <summary>
        /// Counts formatted detail records across the whole run. Its value modulo 3 picks the slot
        /// height used by detail_Format and by both form headers.
        /// </summary>
        private int _index;
        /// <summary>
        /// Next SerialNumber to hand out. It starts at 1 and rises by one for every member or blank
        /// row added, so no two rebuilt rows share a number.
        /// </summary>
        private int _counterForGroupBy = 1;
        /// <summary>
        /// Center name copied into blank rows. BuildMembershipApplication sets it from the current
        /// member row just before AddBlankEntry runs, so blanks carry the center of the league's
        /// first member.
        /// </summary>
        private string _centerName;
        /// <summary>
        /// League name copied into blank rows. It is set per member row in
        /// BuildMembershipApplication and per distinct league in the blank-only path.
        /// </summary>
        private string _organizationBowlingName;

        /// <summary>
        /// These fields are created and laid out in InitializeComponent. The form controls live in
        /// adultHeader3 and youthHeader4, while detail holds no controls.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.Data.Field TotalDues;
        private GrapeCity.ActiveReports.Data.Field ProductOwnerText;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.Data.Field PersonIDBacCade;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader adultHeader3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOrganizationBolwingName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonID2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonFullName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLastName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFirstName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMiddleInit;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonAddressL1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCity;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtState;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZip;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEveningPhone;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBirthdate;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEmailAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Barcode bcPersonID1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader youthHeader4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonFullNameY1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonFullNameY2;
        private GrapeCity.ActiveReports.SectionReportModel.Barcode bcPersonID2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txttxtCenterName1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEveningPhone1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCountry1;

        /// <summary>
        /// InitializeComponent runs first because it creates the sections and controls that
        /// ReportStart and the Format handlers use.
        /// </summary>
        public MembershipApplicationReport(string connectionString)
        {
            InitializeComponent();

            ReportStart += MembershipApplicationReportStart;
            // The first mode turns one filter part off and the second makes the league selection
            // mandatory.
            _leagueFilter = new LeagueFilter(LeagueFilterMode.Off, LeagueFilterMode.Mandatory);
            // This call must follow the _leagueFilter assignment, because its
            // InitializeLeagueFilter step sets properties on that field and would fail if the
            // field were still null.
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Runs before records are read. It sets page settings, builds the DataSource through
        /// LoadData, then picks the form header, the league page breaks and the barcode visibility
        /// from the current ReportOption and OutputOptions values.
        /// </summary>
        private void MembershipApplicationReportStart(object sender, EventArgs e)
        {
            // Page settings applied here at report start take effect for the run alongside the
            // values set in InitializeComponent.
            LoadPageSettings(PageOrientation.Portrait, .25f, SupportedFonts.TimesNewRoman);

            // LoadData assigns DataSource, so it has to finish here, before the engine begins
            // reading rows.
            LoadData();

            // The detail section is hidden because the forms are drawn by adultHeader3 or
            // youthHeader4. Only the header that matches the chosen stock is shown.
            this.detail.Visible = false;
            // Both headers are hidden first, so a stock of neither known type leaves every form
            // header hidden.
            this.adultHeader3.Visible = false;
            this.youthHeader4.Visible = false;

            if (OutputOptions.Stock is FENROVANAdultStock)
            {
                this.adultHeader3.Visible = true;
                this.youthHeader4.Visible = false;
            }
            if (OutputOptions.Stock is FENROVANYouthStock)
            {
                this.adultHeader3.Visible = false;
                this.youthHeader4.Visible = true;
            }

            // With breaks on, both league group headers start a new page, so every league begins
            // at the first of the three form slots.
            if (ReportOption.ShowBreakBetween)
            {
                groupHeader1.NewPage = NewPage.Before;
                groupHeader2.NewPage = NewPage.Before;
            }
            else
            {
                groupHeader1.NewPage = NewPage.None;
                groupHeader2.NewPage = NewPage.None;
            }

            // Barcode visibility is set here for the run and checked again per form in the header
            // Format handlers.
            if (ReportOption.ShowShowBarcode == false)
            {
                this.bcPersonID1.Visible = false;
                this.bcPersonID2.Visible = false;
            }
            else
            {
                this.bcPersonID1.Visible = true;
                this.bcPersonID2.Visible = true;
            }

        }

        /// <summary>
        /// Builds the SQL for the members to print, runs it and hands the table to BuildReportRows.
        /// The WHERE list combines the league filter with fixed status rules, and the ORDER BY text
        /// comes straight from the chosen sort option.
        /// </summary>
        private void LoadData()
        {
            // SerialNumber gives the copied schema in BuildReportRows an int column, which
            // AddEntry and AddBlankEntry fill. Zipcode keeps the first five characters of p.Zip,
            // so 12345-6789 becomes 12345. PersonFullName is the first name, then the middle
            // initial followed by '. ' when present, then the last name, and it is null when
            // FirstName is null.
            var columnList = new List<string>
            {
                "case when c.Name is not null then c.Name  end  + case when c.CertificationNo >0 then ' ('+CONVERT(varchar(10),c.CertificationNo)+')' end  as CenterName",
                "ob.Name AS OrganizationBowlingName",
                "case when p.NationalIDPrefix>0 then CONVERT (varchar(12),p.NationalIDPrefix) end + case when p.NationalIDSuffix>0 then '-'+ CONVERT (varchar(12),p.NationalIDSuffix) end as PersonID",
                "p.FirstName",
                "p.MiddleInit",
                "p.LastName",
                "case when p.FirstName is not null then p.FirstName +' '+isnull(p.MiddleInit +'. ','') +p.LastName end as PersonFullName",
                "case when p.Address1 is not null then p.Address1 end  +' '+case when p.Address2 is not null then p.Address2 else '' end as PersonAddressL1",
                "p.City",
                "p.State",
                "SUBSTRING(p.Zip ,1,5) as Zipcode",
                "p.Country",
                "p.EveningPhone",
                "p.Birthdate",
                "p.EmailAddress",
                "obp.OBSessionID",
                "mp.AgeCategory",            
                "convert (int,'') as SerialNumber "};

            // The league filter's own conditions start the WHERE list, and the lines below add to
            // that same list.
            var filterList = _leagueFilter.GetFilterList(true, false);
            // Rows are excluded when the bowler has suspension type 'B' or any deceased date. Rows
            // are also excluded when the session's Active flag differs from the participant's.
            filterList.Add("(p.SuspensionType <> 'B') AND (p.DeceasedDate = '' or p.DeceasedDate is null) AND(s.Active = obp.Active)");

            // When previous membership is off, no age category condition is added, so adult and
            // youth bowlers both come back whatever the stock.
            if (ReportOption.ShowPreviousMembership == true)
            {
                // The stock is matched here by its display name, while ReportStart matches it by
                // type. Both must stay in step for the adult and youth filters to agree with the
                // layout.
                if (OutputOptions.Stock.Name == "FENROVAN Adult")
                {
                    // Limits the list to adult category bowlers for whom fn_ValidMember returns 1
                    // with a date 60 days before today. The youth branch passes 1 in the last
                    // argument.
                    filterList.Add("mp.AgeCategory = 'A' and dbo.fn_ValidMember(p.id, 'B', GETDATE() - 60, 0, 0, 0) = 1");
                }
                else
                {
                    filterList.Add("mp.AgeCategory = 'Y' and dbo.fn_ValidMember(p.id, 'B', GETDATE() - 60, 0, 0, 1) = 1 ");
                }
            }

            // The only sort option orders by center, league and session. That keeps each league's
            // rows together, which BuildMembershipApplication depends on.
            var orderByList = new List<string> { ReportOption.SortOption.Key };

            // Only persons with an OBParticipant row are returned, because that join is INNER and
            // the rest are LEFT OUTER. A person in several sessions yields one row per session,
            // and each row becomes its own form.
            QueryHelper.Load(columnList,
                                @"FROM Person p 
                                    LEFT OUTER JOIN BowlerMembership bm ON p.PrimaryMembershipID = bm.ID
                                    LEFT OUTER JOIN MembershipProduct mp ON bm.MembershipProductID = mp.ID 
                                    INNER JOIN OBParticipant obp ON p.ID = obp.PersonID 
                                    LEFT OUTER JOIN OBSession s ON obp.OBSessionID = s.ID 
                                    LEFT OUTER JOIN Center c ON s.CenterID = c.ID 
                                    LEFT OUTER JOIN OrganizedBowling ob ON s.OrganizedBowlingID = ob.ID ",
                                filterList, orderByList);

            // DataHelper runs the built query text against the ConnectionString stored by
            // InitializeReport.
            var dataTable = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
            BuildReportRows(dataTable);
            
        }

        /// <summary>
        /// With a fixed blank count above zero, only blank forms are made, one padded batch per
        /// distinct league. Otherwise members are copied along with per-league blanks. Either way
        /// the new table is sorted and becomes the DataSource.
        /// </summary>
        private void BuildReportRows(DataTable dataTable)
        {
            // Copy then Clear keeps the query's column schema, including SerialNumber, in an empty
            // table for the rebuilt rows.
            var reportTable = dataTable.Copy();
            reportTable.Clear();
            // Position of the current row within its league, passed by reference into
            // BuildMembershipApplication, where 1 marks a league's first row.
            var leagueRowNumber = 0;
            // A fixed blank count above zero switches to blank-only output, and member rows are
            // then never added.
            var emptyRowCount = OutputOptions.NumberOfBlankApplications;
            if (OutputOptions.NumberOfBlankApplications > 0)
            {
                // ToTable with distinct set to true yields one row per league name. An empty query
                // result gives no leagues and so no blank forms at all.
                var dataView = dataTable.DefaultView;
                var orgNameDistinctTable =
                    dataView.ToTable(true, new String[] { "OrganizationBowlingName" });
                foreach (DataRow organizationBowlingName in orgNameDistinctTable.Rows)
                {
                    // In the blank-only branch no member rows are added, so each distinct league
                    // gets only blank forms. _centerName is never assigned on this path.
                    _organizationBowlingName = organizationBowlingName[0].ToString();
                    // Rounds the fixed blank count up to a whole page of three forms. For example,
                    // 4 becomes round(1.33)=1, then 3, then bumped to 6 because 3 < 4. 5 becomes
                    // round(1.67)=2, which gives 6 with no bump.
                    var emptyForOBSession = (int)Math.Round((double)emptyRowCount / 3, MidpointRounding.AwayFromZero) * 3;
                    if (emptyForOBSession < emptyRowCount)
                    {
                        emptyForOBSession = emptyForOBSession + 3;
                    }
                    // Every league gets the same rounded count, because emptyRowCount is not
                    // changed inside this loop.
                    AddBlankEntry(reportTable, emptyForOBSession);
                }
            }

            else
            {
                // On this path emptyRowCount is zero or below, and the callee replaces it per
                // league through DetermineNeededEmptyRowCount.
                BuildMembershipApplication(dataTable, reportTable, ref leagueRowNumber, ref emptyRowCount);
            }
            reportTable.AcceptChanges();
            var sortedView = new DataView(reportTable)
            {
                Sort =
                    "CenterName ,OrganizationBowlingName, LastName, FirstName,MiddleInit"
            };
            // The rebuilt rows are re-sorted by center, league and name. SerialNumber values keep
            // their insertion order, so form grouping is unaffected.
            DataSource = sortedView.ToTable();
        }

        /// <summary>
        /// Copies each member row into reportTable in query order. When the league name changes
        /// from the previous row, it works out that league's blank count and inserts the blanks
        /// just before the league's first member.
        /// </summary>
        private void BuildMembershipApplication(DataTable dataTable, DataTable reportTable, ref int leagueRowNumber, ref int emptyRowCount)
        {
            String prevOBName = null;

            foreach (DataRow row in dataTable.Rows)
            {
                var editOrgName = Convert.ToString(row["OrganizationBowlingName"]);
                // prevOBName starts null, and Convert.ToString returns an empty string rather than
                // null for DBNull. So the first row always opens a league, even when its league
                // name is missing.
                if (prevOBName == editOrgName)
                {
                    leagueRowNumber++;
                }

                else
                {
                    prevOBName = Convert.ToString(row["OrganizationBowlingName"]);
                    // Single quotes are doubled so a league name containing an apostrophe does not
                    // break the DataTable.Select filter expression.
                    var str = prevOBName.Replace("'", "''");
                    // Select matches every row with this name anywhere in the table, so the count
                    // passed on is the league's full size, not just the rows seen so far.
                    var rowsInSession = dataTable.Select("OrganizationBowlingName = '" + str + "'");
                    // Blank rows are computed once per league, when its first row is reached. This
                    // only works if the query order keeps each league's rows contiguous.
                    emptyRowCount = DetermineNeededEmptyRowCount(ref emptyRowCount, rowsInSession.Length);
                    leagueRowNumber = 1;
                }

                _centerName = row["CenterName"].ToString();
                _organizationBowlingName = row["OrganizationBowlingName"].ToString();
                // A league whose members already fill whole pages gets a count of zero and no
                // blank rows. For example, 9 members pad to 9, which leaves 0 blanks.
                if (emptyRowCount != 0)
                {
                    if (leagueRowNumber == 1)
                    {
                        // Blanks are inserted before the league's first member and take the league
                        // and center of that member. Their " " names also sort ahead of real names
                        // in the final sort.
                        AddBlankEntry(reportTable, emptyRowCount);
                        // Resetting to zero means every league after the first starts from no
                        // fixed blanks. Only the percentage and the page padding add forms for
                        // those leagues.
                        emptyRowCount = 0;
                    }
                }

                AddEntry(reportTable, row);
            }
        }

        /// <summary>
        /// Returns the blank count for one league: the percentage blanks when AddPercent is set,
        /// otherwise the incoming count, then raised so members plus blanks reach a multiple of 3.
        /// The ref parameter is given the same value that is returned.
        /// </summary>
        private int DetermineNeededEmptyRowCount(ref int emptyRowCount, int entryCount)
        {
            if (OutputOptions.AddPercent != 0)
            {
                // With a percentage set, the blank count is recomputed from this league's size and
                // rounded to a multiple of 3. If rounding fell below the exact percentage, it is
                // bumped by another 3.
                emptyRowCount = (int)Math.Round(entryCount * (OutputOptions.AddPercent / 100) / 3, MidpointRounding.AwayFromZero) * 3;
                if (emptyRowCount < (OutputOptions.AddPercent / 100) * entryCount)
                {
                    emptyRowCount = emptyRowCount + 3;
                }
            }
            // The league's members plus its blanks are then padded to a multiple of 3 so the
            // league ends on a full page. Example with no percentage, 10 members and 2 blanks:
            // round(12/3)*3 = 12, not < 12, so blanks = 12 - 10 = 2, giving 12 rows. The caller
            // uses the returned value as is.
            int paddedRowCount = ((int)Math.Round((entryCount + emptyRowCount) / 3.0, MidpointRounding.AwayFromZero)) * 3;
            // For 7 members and no blanks: round(7/3 = 2.33) = 2 gives 6, which is below 7, so the
            // total becomes 9 and the league gets 2 blanks. Dividing by 3.0 keeps the fraction for
            // Math.Round.
            if (paddedRowCount < (entryCount + emptyRowCount))
            {
                paddedRowCount = paddedRowCount + 3;
            }
            // The result already includes any percentage blanks, because emptyRowCount was part of
            // the padded total. It replaces the earlier count rather than adding to it.
            emptyRowCount = paddedRowCount - entryCount;
            return emptyRowCount;
        }

        /// <summary>
        /// Copies one member row into reportTable under the next SerialNumber. ToString turns
        /// DBNull values into empty strings, so a missing name or phone prints blank.
        /// </summary>
        private void AddEntry(DataTable reportTable, DataRow row)
        {
            DataRow newRow = reportTable.NewRow();
            // Every row gets a distinct SerialNumber. The adult and youth headers group on
            // SerialNumber, so each row starts its own header section, and each header section is
            // one printed form.
            newRow["SerialNumber"] = _counterForGroupBy;
            newRow["CenterName"] = row["CenterName"].ToString();
            newRow["OrganizationBowlingName"] = row["OrganizationBowlingName"].ToString();
            newRow["PersonID"] = row["PersonID"].ToString();
            newRow["FirstName"] = row["FirstName"].ToString();
            newRow["MiddleInit"] = row["MiddleInit"].ToString();
            newRow["LastName"] = row["LastName"].ToString();
            newRow["PersonFullName"] = row["PersonFullName"].ToString();
            newRow["PersonAddressL1"] = row["PersonAddressL1"].ToString();
            newRow["City"] = row["City"].ToString();
            newRow["State"] = row["State"].ToString();
            String zipText = row["Zipcode"].ToString();
            int zipcode;
            // Numeric zip codes are stored as integers so the zip output format can apply. Any
            // other zip text is kept as it is.
            if (int.TryParse(zipText, out zipcode))
            { newRow["Zipcode"] = zipcode; }
            else
            { newRow["Zipcode"] = zipText; }
            newRow["Country"] = row["Country"].ToString();
            newRow["EveningPhone"] = row["EveningPhone"].ToString();
            String birthdateText = row["Birthdate"].ToString();
            // An empty birthdate leaves the column DBNull rather than an empty string.
            if (!string.IsNullOrEmpty(birthdateText))
            { newRow["Birthdate"] = birthdateText; }
            newRow["EmailAddress"] = row["EmailAddress"].ToString();
            // OBSessionID passes through its text form into a long, so text that is not a whole
            // number makes Convert.ToInt64 throw.
            newRow["OBSessionID"] = Convert.ToInt64(row["OBSessionID"].ToString());
            reportTable.Rows.Add(newRow);
            _counterForGroupBy++;
        }

        /// <summary>
        /// Appends numOfEmpties blank rows, each with its own SerialNumber, and a count of zero or
        /// less adds none. Blanks take the league and center last stored in the shared fields, and
        /// their Birthdate stays DBNull.
        /// </summary>
        private void AddBlankEntry(DataTable reportTable, int numOfEmpties)
        {
            for (int i = 0; i < numOfEmpties; i++)
            {
                DataRow blankRow = reportTable.NewRow();
                blankRow["SerialNumber"] = _counterForGroupBy;
                blankRow["CenterName"] = _centerName;
                blankRow["OrganizationBowlingName"] = _organizationBowlingName;
                blankRow["PersonID"] = " ";
                blankRow["FirstName"] = " ";
                blankRow["MiddleInit"] = " ";
                blankRow["LastName"] = " ";
                blankRow["PersonFullName"] = " ";
                blankRow["PersonAddressL1"] = " ";
                blankRow["City"] = " ";
                blankRow["State"] = " ";
                // The literal 00000 is the integer 0, so blank rows hold zip 0 and session 0.
                blankRow["Zipcode"] = 00000;
                blankRow["Country"] = " ";
                blankRow["EveningPhone"] = " ";
                blankRow["EmailAddress"] = " ";
                blankRow["OBSessionID"] = 00000;

                reportTable.Rows.Add(blankRow);
                _counterForGroupBy++;
            }
        }

        /// <summary>
        /// Sets the options offered before the report runs. ConnectionString is stored first
        /// because LoadData uses it at report start. The remaining steps set the report options,
        /// the single sort choice, the league filter and the two stocks.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeLeagueFilter();
            InitializeOutputOptions();
        }

        /// <summary>
        /// Turns off the title, selection criteria, sort order and footer, and makes the address,
        /// page-break, barcode and previous-membership choices visible and enabled. These four
        /// choices are read back as ShowAddress, ShowBreakBetween, ShowShowBarcode and
        /// ShowPreviousMembership in detail_Format, ReportStart, the header handlers and LoadData.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowAssociationName = false;
            ReportOption.EnableAssociationName = false;
            ReportOption.ShowTitle = false;
            ReportOption.EnableTitle = false;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSortOrder = false;
            ReportOption.EnableSortOrder = false;
            ReportOption.ShowFooter = false;
            ReportOption.EnableFooter = false;
            ReportOption.VisibleAddress = true;
            ReportOption.EnableAddress = true;
            ReportOption.ShowAddress = true;
            ReportOption.VisibleBreakBetween = true;
            ReportOption.EnableBreakBetween = true;
            ReportOption.BreakBetweenType = "League";
            ReportOption.VisibleShowBarcode = true;
            ReportOption.EnableShowBarcode = true;
            ReportOption.VisiblePreviousMembership = true;
            ReportOption.EnablePreviousMembership = true;
        }

        private void LoadSortOptions()
        {
            // The key is raw ORDER BY text that LoadData passes to QueryHelper unchanged, and the
            // value is its label. It mixes table columns with the select alias
            // OrganizationBowlingName.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("c.Name, c.ID, OrganizationBowlingName, OBSessionID, p.LastName, p.FirstName, p.MiddleInit, p.Lineage",
					"Center, League, Bowler Name")
            };
        }

        /// <summary>
        /// Configures the filter created in the constructor and adds it to ReportFilters, which the
        /// base class holds alongside ReportOption.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            _leagueFilter.UseLeagues = true;
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.ShowLeagueInactiveStatus = false;
            _leagueFilter.ShowLeagueBothStatus = false;
            _leagueFilter.ShowGameFormat = true;
            _leagueFilter.ShowLeagueStatus = true;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowBowlingYear = true;
            ReportFilters.Add(_leagueFilter);
        }

        private void InitializeOutputOptions()
        {
            // Clearing first leaves exactly these two stocks. ReportStart tells them apart by type
            // and LoadData by Name, so a stock of any other type shows no form header and still
            // gets the youth filter in LoadData.
            OutputOptions.Stocks.Clear();
            OutputOptions.Stocks.Add(new FENROVANAdultStock());
            OutputOptions.Stocks.Add(new FENROVANYouthStock());
            OutputOptions.VisibleMembershipBlanks = true;
        }

        /// <summary>
        /// Runs once for each detail record. It sets address and barcode visibility from the
        /// options, advances _index, sizes the detail slot and sets the barcode text.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            if (ReportOption.ShowAddress.Equals(true))
            {
                // These address boxes belong to adultHeader3. The youth form's address boxes are
                // not toggled anywhere, so ShowAddress affects only the adult form.
                txtPersonAddressL1.Visible = true;
                txtCity.Visible = true;
                txtState.Visible = true;
                txtZip.Visible = true;
            }
            else
            {
                txtPersonAddressL1.Visible = false;
                txtCity.Visible = false;
                txtState.Visible = false;
                txtZip.Visible = false;
            }

            if (ReportOption.ShowShowBarcode.Equals(true))
            {
                bcPersonID1.Visible = true;
            }
            else
            {
                bcPersonID1.Visible = false;
            }

            // _index starts at 0, so the first record is slot 1 at 3.654 inches and the second is
            // slot 2 at 3.048. The third, with _index at 3, takes the else branch at 3.651, and
            // the fourth starts the cycle again.
            _index++;

            // _index cycles through the three form slots on a page. The heights 3.654 + 3.048 +
            // 3.651 = 10.353 inches fit the 10.5 inches left on an 11 inch page after two 0.25
            // inch margins.
            if (_index % 3 == 2)
            {
                detail.Height = 3.048F;
            }
            else if (_index % 3 == 1)
            {
                detail.Height = 3.654F;
            }
            else
            {
                detail.Height = 3.651F;
            }

            // A "*" is appended to the member number before it is used as the barcode text.
            // PersonIDBacCade builds the same value.
            bcPersonID1.Text = txtPersonID.Text + "*";

        }

        private void MembershipApplicationReport_ReportStart(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs as each adult form is formatted. It hides the barcode when its text is short or
        /// barcodes are off, then sets the header's height from _index.
        /// </summary>
        private void adultHeader3_Format(object sender, EventArgs e)
        {
            // Blank forms have PersonID " ", so the barcode text stays too short and no barcode is
            // printed for them.
            if (bcPersonID1.Text.Length > 3 & ReportOption.ShowShowBarcode )
            {
                bcPersonID1.Visible = true;
            }
            else
            {
                bcPersonID1.Visible = false;
            }


            // This uses _index as last advanced in detail_Format, so the header height follows the
            // same three-slot cycle as the detail.
            if (_index % 3 == 2)
            {
                adultHeader3.Height = 3.048F;
            }
            else if (_index % 3 == 1)
            {
                adultHeader3.Height = 3.654F;
            }
            else
            {
                adultHeader3.Height = 3.651F;
            }
        }


        /// <summary>
        /// Applies the same barcode and height rules as adultHeader3_Format to the youth form.
        /// </summary>
        private void youthHeader4_Format(object sender, EventArgs e)
        {
            // bcPersonID2 never gets the '*' suffix that detail_Format adds to bcPersonID1. Here
            // the length test looks at the member number text from its PersonID DataField.
            if (bcPersonID2.Text.Length > 3 & ReportOption.ShowShowBarcode )
            {

                bcPersonID2.Visible = true;
            }
            else
            {
                bcPersonID2.Visible = false;
            }

            if (_index % 3 == 2)
            {
                youthHeader4.Height = 3.048F;
            }
            else if (_index % 3 == 1)
            {
                youthHeader4.Height = 3.654F;
            }
            else
            {
                youthHeader4.Height = 3.651F;
            }
        }

        /// <summary>
        /// Writes the report rows to a CSV file through WriteToCSVFile. Each header name pairs with
        /// the column at the same position in columnList.
        /// </summary>
        public override void ExportCSV(string fileName)
        {
            var headerArray = new[] { "Last Name", "First Name", "Middle Init", "Address", "Email Address", "City", "State", "Zip", "Country", "PersonID", "Evening Phone", "Birthdate", "Center", "Org. Bowling Name", "Age Category" };
            // Label stocks export only the first ten columns. The header array always lists all
            // fifteen names.
            var columnList = OutputOptions.Stock.IsLabelStock ?
                new[] { "LastName", "FirstName", "MiddleInit", "PersonAddressL1", "EmailAddress", "City", "State", "Zipcode", "Country", "PersonID" } :
                new[] { "LastName", "FirstName", "MiddleInit", "PersonAddressL1", "EmailAddress", "City", "State", "Zipcode", "Country", "PersonID", "EveningPhone", "Birthdate", "CenterName", "OrganizationBowlingName", "AgeCategory" };

            WriteToCSVFile(fileName, columnList, headerArray);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every section and control, binds text boxes and barcodes to DataSource columns
        /// through DataField, and adds the sections in print order. groupHeader1 and groupHeader2
        /// group on OrganizationBowlingName, while adultHeader3 and youthHeader4 group on
        /// SerialNumber, so each rebuilt row opens a new form header. The page settings here say
        /// Landscape, but ReportStart later calls LoadPageSettings with Portrait.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MembershipApplicationReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.TotalDues = new GrapeCity.ActiveReports.Data.Field();
            this.ProductOwnerText = new GrapeCity.ActiveReports.Data.Field();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.PersonIDBacCade = new GrapeCity.ActiveReports.Data.Field();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.adultHeader3 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtCenterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOrganizationBolwingName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonID2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonFullName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLastName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFirstName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMiddleInit = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonAddressL1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCity = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtState = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEveningPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBirthdate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEmailAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.bcPersonID1 = new GrapeCity.ActiveReports.SectionReportModel.Barcode();
            this.txtCountry1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.youthHeader4 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonFullNameY1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonFullNameY2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.bcPersonID2 = new GrapeCity.ActiveReports.SectionReportModel.Barcode();
            this.textBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txttxtCenterName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEveningPhone1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter4 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganizationBolwingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonID2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiddleInit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddressL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonFullNameY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonFullNameY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttxtCenterName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // TotalDues
            // 
            this.TotalDues.DefaultValue = null;
            this.TotalDues.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.TotalDues.Formula = "SumLocalDues+SumStateDues+SumNationalDues";
            this.TotalDues.Name = "TotalDues";
            this.TotalDues.Tag = null;
            // 
            // ProductOwnerText
            // 
            this.ProductOwnerText.DefaultValue = null;
            this.ProductOwnerText.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.ProductOwnerText.Formula = "FENROVAN.Data.GetPOwner(ProductOwner)";
            this.ProductOwnerText.Name = "ProductOwnerText";
            this.ProductOwnerText.Tag = null;
            // 
            // pageHeader
            // 
            this.pageHeader.CanShrink = true;
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // PersonIDBacCade
            // 
            this.PersonIDBacCade.DefaultValue = null;
            this.PersonIDBacCade.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.PersonIDBacCade.Formula = "PersonID+'*'";
            this.PersonIDBacCade.Name = "PersonIDBacCade";
            this.PersonIDBacCade.Tag = null;
            // 
            // groupHeader1
            // 
            this.groupHeader1.DataField = "OrganizationBowlingName";
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.01041667F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.DataField = "OrganizationBowlingName";
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // adultHeader3
            // 
            this.adultHeader3.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCenterName,
            this.txtOrganizationBolwingName,
            this.txtPersonID,
            this.txtPersonID2,
            this.txtPersonFullName,
            this.txtLastName,
            this.txtFirstName,
            this.txtMiddleInit,
            this.textBox2,
            this.txtPersonAddressL1,
            this.txtCity,
            this.txtState,
            this.txtZip,
            this.txtEveningPhone,
            this.txtBirthdate,
            this.txtEmailAddress,
            this.bcPersonID1,
            this.txtCountry1});
            this.adultHeader3.DataField = "SerialNumber";
            this.adultHeader3.Height = 3.651F;
            this.adultHeader3.Name = "adultHeader3";
            this.adultHeader3.Format += new System.EventHandler(this.adultHeader3_Format);
            // 
            // txtCenterName
            // 
            this.txtCenterName.DataField = "CenterName";
            this.txtCenterName.Height = 0.2F;
            this.txtCenterName.Left = 0.127F;
            this.txtCenterName.Name = "txtCenterName";
            this.txtCenterName.Text = "txtCenterName";
            this.txtCenterName.Top = 0.154F;
            this.txtCenterName.Width = 2.042F;
            // 
            // txtOrganizationBolwingName
            // 
            this.txtOrganizationBolwingName.DataField = "OrganizationBowlingName";
            this.txtOrganizationBolwingName.Height = 0.2F;
            this.txtOrganizationBolwingName.Left = 2.997F;
            this.txtOrganizationBolwingName.Name = "txtOrganizationBolwingName";
            this.txtOrganizationBolwingName.Text = "txtOrganizationBolwingName";
            this.txtOrganizationBolwingName.Top = 0.1540002F;
            this.txtOrganizationBolwingName.Width = 2.042F;
            // 
            // txtPersonID
            // 
            this.txtPersonID.DataField = "PersonID";
            this.txtPersonID.Height = 0.2F;
            this.txtPersonID.Left = 0.127F;
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.Text = "txtPersonID";
            this.txtPersonID.Top = 0.464F;
            this.txtPersonID.Width = 1.135F;
            // 
            // txtPersonID2
            // 
            this.txtPersonID2.DataField = "PersonID";
            this.txtPersonID2.Height = 0.2F;
            this.txtPersonID2.Left = 6.063F;
            this.txtPersonID2.Name = "txtPersonID2";
            this.txtPersonID2.Text = "txtPersonID";
            this.txtPersonID2.Top = 0.53F;
            this.txtPersonID2.Width = 1.135F;
            // 
            // txtPersonFullName
            // 
            this.txtPersonFullName.DataField = "PersonFullName";
            this.txtPersonFullName.Height = 0.2F;
            this.txtPersonFullName.Left = 6.063F;
            this.txtPersonFullName.Name = "txtPersonFullName";
            this.txtPersonFullName.Text = "txtPersonFullName";
            this.txtPersonFullName.Top = 0.8610002F;
            this.txtPersonFullName.Width = 1.75F;
            // 
            // txtLastName
            // 
            this.txtLastName.DataField = "LastName";
            this.txtLastName.Height = 0.2F;
            this.txtLastName.Left = 1.584F;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Text = "txtLastName";
            this.txtLastName.Top = 0.4640003F;
            this.txtLastName.Width = 1.135F;
            // 
            // txtFirstName
            // 
            this.txtFirstName.DataField = "FirstName";
            this.txtFirstName.Height = 0.2F;
            this.txtFirstName.Left = 2.957001F;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Text = "txtFirstName";
            this.txtFirstName.Top = 0.4640003F;
            this.txtFirstName.Width = 1.041F;
            // 
            // txtMiddleInit
            // 
            this.txtMiddleInit.DataField = "MiddleInit";
            this.txtMiddleInit.Height = 0.2F;
            this.txtMiddleInit.Left = 4.098F;
            this.txtMiddleInit.Name = "txtMiddleInit";
            this.txtMiddleInit.Text = "txtMiddleInit";
            this.txtMiddleInit.Top = 0.4640003F;
            this.txtMiddleInit.Width = 0.3640006F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "OrganizationBowlingName";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 6.063F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Text = "txtOrganizationBolwingName";
            this.textBox2.Top = 1.201F;
            this.textBox2.Width = 1.750001F;
            // 
            // txtPersonAddressL1
            // 
            this.txtPersonAddressL1.DataField = "PersonAddressL1";
            this.txtPersonAddressL1.Height = 0.2F;
            this.txtPersonAddressL1.Left = 0.127F;
            this.txtPersonAddressL1.Name = "txtPersonAddressL1";
            this.txtPersonAddressL1.Text = "txtPersonAddressL1";
            this.txtPersonAddressL1.Top = 0.7600002F;
            this.txtPersonAddressL1.Width = 2.156F;
            // 
            // txtCity
            // 
            this.txtCity.DataField = "City";
            this.txtCity.Height = 0.2F;
            this.txtCity.Left = 0.127F;
            this.txtCity.Name = "txtCity";
            this.txtCity.Text = "txtCity";
            this.txtCity.Top = 1.081F;
            this.txtCity.Width = 1.135F;
            // 
            // txtState
            // 
            this.txtState.DataField = "State";
            this.txtState.Height = 0.2F;
            this.txtState.Left = 1.584F;
            this.txtState.Name = "txtState";
            this.txtState.Text = "txtState";
            this.txtState.Top = 1.081F;
            this.txtState.Width = 0.3539999F;
            // 
            // txtZip
            // 
            this.txtZip.DataField = "Zipcode";
            this.txtZip.Height = 0.2F;
            this.txtZip.Left = 2.957F;
            this.txtZip.Name = "txtZip";
            this.txtZip.OutputFormat = resources.GetString("txtZip.OutputFormat");
            this.txtZip.Style = "color: Black";
            this.txtZip.Text = "txtZip";
            this.txtZip.Top = 1.081F;
            this.txtZip.Width = 0.5730002F;
            // 
            // txtEveningPhone
            // 
            this.txtEveningPhone.DataField = "EveningPhone";
            this.txtEveningPhone.Height = 0.2F;
            this.txtEveningPhone.Left = 0.127F;
            this.txtEveningPhone.Name = "txtEveningPhone";
            this.txtEveningPhone.Text = "txtEveningPhone";
            this.txtEveningPhone.Top = 1.387F;
            this.txtEveningPhone.Width = 1.606F;
            // 
            // txtBirthdate
            // 
            this.txtBirthdate.DataField = "Birthdate";
            this.txtBirthdate.Height = 0.2F;
            this.txtBirthdate.Left = 3.872F;
            this.txtBirthdate.Name = "txtBirthdate";
            this.txtBirthdate.OutputFormat = resources.GetString("txtBirthdate.OutputFormat");
            this.txtBirthdate.Text = "txtBirthdate";
            this.txtBirthdate.Top = 1.387F;
            this.txtBirthdate.Width = 1.506F;
            // 
            // txtEmailAddress
            // 
            this.txtEmailAddress.DataField = "EmailAddress";
            this.txtEmailAddress.Height = 0.2F;
            this.txtEmailAddress.Left = 0.127F;
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Text = "txtEmailAddress";
            this.txtEmailAddress.Top = 1.697F;
            this.txtEmailAddress.Width = 2.456F;
            // 
            // bcPersonID1
            // 
            this.bcPersonID1.CheckSumEnabled = false;
            this.bcPersonID1.DataField = "PersonID";
            this.bcPersonID1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bcPersonID1.Height = 2.344F;
            this.bcPersonID1.Left = 5.508F;
            this.bcPersonID1.Name = "bcPersonID1";
            this.bcPersonID1.QuietZoneBottom = 0F;
            this.bcPersonID1.QuietZoneLeft = 0F;
            this.bcPersonID1.QuietZoneRight = 0F;
            this.bcPersonID1.QuietZoneTop = 0F;
            this.bcPersonID1.Rotation = GrapeCity.ActiveReports.SectionReportModel.Rotation.Rotate180Degrees;
            this.bcPersonID1.Top = 0.09400024F;
            this.bcPersonID1.Width = 0.277F;
            // 
            // txtCountry1
            // 
            this.txtCountry1.DataField = "Country";
            this.txtCountry1.Height = 0.2F;
            this.txtCountry1.Left = 2.285F;
            this.txtCountry1.Name = "txtCountry1";
            this.txtCountry1.Text = "txtCountry1";
            this.txtCountry1.Top = 1.081F;
            this.txtCountry1.Width = 0.3539999F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // youthHeader4
            // 
            this.youthHeader4.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.txtPersonFullNameY1,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.textBox14,
            this.txtPersonFullNameY2,
            this.bcPersonID2,
            this.textBox6,
            this.txttxtCenterName1,
            this.txtEveningPhone1});
            this.youthHeader4.DataField = "SerialNumber";
            this.youthHeader4.Height = 3.651F;
            this.youthHeader4.Name = "youthHeader4";
            this.youthHeader4.Format += new System.EventHandler(this.youthHeader4_Format);
            // 
            // textBox3
            // 
            this.textBox3.DataField = "OrganizationBowlingName";
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 3.182F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "color: Black";
            this.textBox3.Text = "txtOrganizationBolwingName";
            this.textBox3.Top = 0.04999995F;
            this.textBox3.Width = 2.002F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "PersonID";
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 3.182F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "color: Black";
            this.textBox4.Text = "txtPersonID";
            this.textBox4.Top = 0.356F;
            this.textBox4.Width = 1.095F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "PersonID";
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 6.063F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "color: Black";
            this.textBox5.Text = "txtPersonID";
            this.textBox5.Top = 0.146F;
            this.textBox5.Width = 1.135F;
            // 
            // txtPersonFullNameY1
            // 
            this.txtPersonFullNameY1.DataField = "PersonFullName";
            this.txtPersonFullNameY1.Height = 0.2F;
            this.txtPersonFullNameY1.Left = 6.063F;
            this.txtPersonFullNameY1.Name = "txtPersonFullNameY1";
            this.txtPersonFullNameY1.Style = "color: Black";
            this.txtPersonFullNameY1.Text = "txtPersonFullName";
            this.txtPersonFullNameY1.Top = 0.4770004F;
            this.txtPersonFullNameY1.Width = 1.75F;
            // 
            // textBox10
            // 
            this.textBox10.DataField = "OrganizationBowlingName";
            this.textBox10.Height = 0.2F;
            this.textBox10.Left = 6.063F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "color: Black";
            this.textBox10.Text = "txtOrganizationBolwingName";
            this.textBox10.Top = 0.8170004F;
            this.textBox10.Width = 1.750001F;
            // 
            // textBox11
            // 
            this.textBox11.DataField = "PersonAddressL1";
            this.textBox11.Height = 0.2F;
            this.textBox11.Left = 0.177F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = "color: Black";
            this.textBox11.Text = "txtPersonAddressL1";
            this.textBox11.Top = 1.267F;
            this.textBox11.Width = 1.646F;
            // 
            // textBox12
            // 
            this.textBox12.DataField = "City";
            this.textBox12.Height = 0.2F;
            this.textBox12.Left = 2.256F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "color: Black";
            this.textBox12.Text = "txtCity";
            this.textBox12.Top = 1.267F;
            this.textBox12.Width = 1.135F;
            // 
            // textBox13
            // 
            this.textBox13.DataField = "State";
            this.textBox13.Height = 0.2F;
            this.textBox13.Left = 3.57F;
            this.textBox13.Name = "textBox13";
            this.textBox13.Style = "color: Black";
            this.textBox13.Text = "txtState";
            this.textBox13.Top = 1.267F;
            this.textBox13.Width = 0.3539999F;
            // 
            // textBox14
            // 
            this.textBox14.DataField = "Zipcode";
            this.textBox14.Height = 0.2F;
            this.textBox14.Left = 4.254F;
            this.textBox14.Name = "textBox14";
            this.textBox14.OutputFormat = resources.GetString("textBox14.OutputFormat");
            this.textBox14.Style = "color: Black";
            this.textBox14.Text = "txtZip";
            this.textBox14.Top = 1.267F;
            this.textBox14.Width = 0.5730002F;
            // 
            // txtPersonFullNameY2
            // 
            this.txtPersonFullNameY2.DataField = "PersonFullName";
            this.txtPersonFullNameY2.Height = 0.2F;
            this.txtPersonFullNameY2.Left = 0.177F;
            this.txtPersonFullNameY2.Name = "txtPersonFullNameY2";
            this.txtPersonFullNameY2.Style = "color: Black";
            this.txtPersonFullNameY2.Text = "txtPersonFullNameY2";
            this.txtPersonFullNameY2.Top = 1.713F;
            this.txtPersonFullNameY2.Width = 2.456F;
            // 
            // bcPersonID2
            // 
            this.bcPersonID2.CheckSumEnabled = false;
            this.bcPersonID2.DataField = "PersonID";
            this.bcPersonID2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bcPersonID2.Height = 2.344F;
            this.bcPersonID2.Left = 5.518F;
            this.bcPersonID2.Name = "bcPersonID2";
            this.bcPersonID2.QuietZoneBottom = 0F;
            this.bcPersonID2.QuietZoneLeft = 0F;
            this.bcPersonID2.QuietZoneRight = 0F;
            this.bcPersonID2.QuietZoneTop = 0F;
            this.bcPersonID2.Rotation = GrapeCity.ActiveReports.SectionReportModel.Rotation.Rotate180Degrees;
            this.bcPersonID2.Top = 0.14F;
            this.bcPersonID2.Width = 0.277F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "EmailAddress";
            this.textBox6.Height = 0.2F;
            this.textBox6.Left = 2.371F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "color: Black";
            this.textBox6.Text = "txtEmailAddress";
            this.textBox6.Top = 2.025F;
            this.textBox6.Width = 2.456F;
            // 
            // txttxtCenterName1
            // 
            this.txttxtCenterName1.DataField = "CenterName";
            this.txttxtCenterName1.Height = 0.2F;
            this.txttxtCenterName1.Left = 0.109F;
            this.txttxtCenterName1.Name = "txttxtCenterName1";
            this.txttxtCenterName1.Text = "txtCenterName1";
            this.txttxtCenterName1.Top = 0.04999995F;
            this.txttxtCenterName1.Width = 2.042F;
            // 
            // txtEveningPhone1
            // 
            this.txtEveningPhone1.DataField = "EveningPhone";
            this.txtEveningPhone1.Height = 0.2F;
            this.txtEveningPhone1.Left = 3.391F;
            this.txtEveningPhone1.Name = "txtEveningPhone1";
            this.txtEveningPhone1.Text = "txtEveningPhone1";
            this.txtEveningPhone1.Top = 0.987F;
            this.txtEveningPhone1.Width = 1.602F;
            // 
            // groupFooter4
            // 
            this.groupFooter4.Height = 0F;
            this.groupFooter4.Name = "groupFooter4";
            // 
            // MembershipApplicationReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.TotalDues);
            this.CalculatedFields.Add(this.ProductOwnerText);
            this.CalculatedFields.Add(this.PersonIDBacCade);
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 9.484F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.adultHeader3);
            this.Sections.Add(this.youthHeader4);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.MembershipApplicationReport_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganizationBolwingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonID2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiddleInit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddressL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonFullNameY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonFullNameY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttxtCenterName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

    }

}
