/*
 * Builds a sectioned report of association officials, grouped by affiliation, with each official's
 * role, name, national number, address, phone and email, or as mailing labels when a label stock
 * is chosen. The constructor registers the filter and the sort and output options. At report
 * start, selection criteria, output options, header, per-run state, the SQL query and the footer
 * are set up in that order. For each row, FetchData works out the phone and role text into shared
 * fields, and DetailFormat then copies them into the two unbound text boxes.
 */
namespace FENROVAN.WinLABS.Reports.Association.General
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Entities;
    using Reporting.Common;
    using Reporting.Common.Options.Stock;
    using Utilities.LabelStock;
    using GrapeCity.ActiveReports;
    using GrapeCity.ActiveReports.Document.Section;
    using GrapeCity.ActiveReports.SectionReportModel;
    using Data = FENROVAN.Data;
    using Margins = Reporting.Common.Options.Stock.Margins;

    [ReportInfo(
        RootCategory = "Association",
        ReportCategory = "General",
        ReportName = "Association Officials",
        ReportPath = "FENROVAN.WinLABS.Reports.Association.General.AssociationOfficialsReport",
        Title = "Association Officials",
        SortOrder = 0,
        Status = ReportStatus.Approved)]
    public class AssociationOfficialsReport : ReportBase
    {
        /// <summary>
        /// Shared with the ReportFilters collection; supplies both the extra WHERE conditions and
        /// the selection-criteria text shown on the report.
        /// </summary>
        private readonly AssociationOfficialReportFilter _associationOfficialReportFilter;
        /// <summary>
        /// Role text for the current row; it is empty when the row repeats the previous row's role,
        /// so each role prints only once per run of rows.
        /// </summary>
        private string _role;
        /// <summary>
        /// Last role printed, compared against each new row's role in FetchData.
        /// </summary>
        private string _previousRole;
        private string _phoneDisplay;

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private TextBox textBoxAffiliation;
        private Label labelRole;
        private Label labelOfficialName;
        private Label labelNumber;
        private Label labelAddress;
        private Label labelPhone;
        private Label labelEmail;
        private Line line2;
        private Line line3;
        private Line line4;
        private Line line5;
        private Line line6;
        private Line line7;
        private TextBox textBoxName;
        private TextBox textBoxNumber;
        private TextBox textBoxAddress;
        private TextBox textBoxEmail;
        private TextBox textBoxPhone;
        private TextBox textBoxRole;

        public AssociationOfficialsReport(string connectionString)
        {
            // Must run first, since it creates the controls and hooks FetchData and the detail
            // Format event.
            this.InitializeComponent();

            this.ReportStart += this.AssociationOfficialsReportStart;

            // The filter must exist before InitializeReport, which adds this field to
            // ReportFilters; reversing the order would add null.
            this._associationOfficialReportFilter = new AssociationOfficialReportFilter(connectionString);
            this.InitializeReport(connectionString);
        }

        #region Public methods

        public override void SetUpReportByOuputOptions()
        {
            // These names match the aliases in the label-stock select list, so each label line is
            // bound to one query column.
            List<ColumnField> columnFields = new List<ColumnField>
            {
                new ColumnField("BowlerFirstNameFirst"),
                new ColumnField("LocalAssociationCaption"),
                new ColumnField("Address1"),
                new ColumnField("Address2"),
                new ColumnField("CityStateZipWithCountry"),
                new ColumnField("EmailAddress")
            };

            // Deferred as a callback, so the page settings are applied inside the base setup
            // rather than here.
            Action action = () => LoadPageSettings(PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);

            base.SetUpReportByOuputOptions(columnFields, action, 1f);
        }

        public override void ExportCSV(string fileName)
        {
            // Aliases from the non-label select list. Only EveningPhone is exported, without the
            // daytime fallback the printed report uses.
            string[] columnFields =
            {
                "RoleName",
                "BowlerFirstNameFirst",
                "NationalID",
                "FullAddress",
                "EveningPhone",
                "EmailAddress"
            };

            this.WriteToCSVFile(fileName, columnFields, null);
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Per-run state is reset before LoadData and before any FetchData. Otherwise a rerun would
        /// keep the last role, and the first row would have its role blanked if it matched.
        /// </summary>
        private void AssociationOfficialsReportStart(object sender, EventArgs e)
        {
            this.GetSelectionCriteriaDisplay();
            this.SetUpReportByOuputOptions();
            this.LoadHeader(this.pageHeader);
            this.InitializeLocalVariables();
            this.LoadData();
            this.LoadFooter(this.pageFooter);
        }

        #endregion

        #region Private methods

        private void GetSelectionCriteriaDisplay()
        {
            this.ReportOption.SelectionCriteriaDisplayList = this._associationOfficialReportFilter.GetSelectionCriteriaDisplayList();
        }

        private void InitializeLocalVariables()
        {
            this._role = string.Empty;
            this._previousRole = string.Empty;
            this._phoneDisplay = string.Empty;
        }

        private void LoadData()
        {
            List<string> selectList = this.ConfigureSelectList();

            // Both joins use the Choice table by Code, so each is restricted to its own collection
            // to avoid matching codes from other collections.
            List<string> whereList = new List<string>
            {
                "c.Collection = 'AO'",
                "a.Collection = 'AA'"
            };
            whereList.AddRange(this._associationOfficialReportFilter.GetFilterList());

            // The only sort key orders by affiliation and then role, which keeps equal roles
            // adjacent; the role blanking in FetchData depends on that.
            List<string> orderByList = new List<string>
            {
                this.ReportOption.SortOption.Key
            };

            string fromClause = @"FROM LocalAssociationOfficial o 
                                    INNER JOIN Person p ON o.PersonID = p.ID 
                                    INNER JOIN Choice c ON o.Role = c.Code 
                                    INNER JOIN Choice a ON o.Affiliation = a.Code";

            this.QueryHelper.Load(selectList, fromClause, whereList, orderByList);

            // FetchData later casts this DataSource to DataTable.
            this.DataSource = DataHelper.LoadData(this.ConnectionString, this.QueryHelper.ToString());
        }
        
        /// <summary>
        /// The non-label list supplies every field the detail text boxes, group header and CSV
        /// export read. The label list supplies only the six label lines plus the sort columns.
        /// </summary>
        private List<string> ConfigureSelectList()
        {
            if (!this.OutputOptions.Stock.IsLabelStock)
            {
                return new List<string>
                {
                    "o.ID as ID",
                    "o.Affiliation as Affiliation",
                    "o.Role as Role",
                    "c.Name as RoleName",
                    "a.Name as AffiliationName",
                    "a.Rank as AffiliationRank",
                    "c.Rank as RoleRank",
                    "p.FirstName as FirstName",
                    "p.LastName as LastName",
                    "p.MiddleInit as MiddleInit",
                    "p.Lineage as Lineage",
                    "dbo.fn_FirstNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage) as BowlerFirstNameFirst",
                    "p.NationalIDPrefix as NationalIDPrefix",
                    "p.NationalIDSuffix as NationalIDSuffix",
                    "p.Address1 as Address1",
                    "p.City as City", 
                    "p.State as State", 
                    "p.Zip as Zip",
                    "CONCAT(p.Address1, ', ' + p.City, ' ', p.State, ' ', p.Zip) as FullAddress",
                    "p.DaytimePhone as DaytimePhone",
                    "p.EveningPhone as EveningPhone",
                    "p.EmailAddress as EmailAddress",
                    "CONCAT (CAST(p.NationalIDPrefix as varchar(7)), ' - ', CAST(p.NationalIDSuffix  as varchar(7))) as NationalID"
                };
            }
            else
            {
                // When Address2 is null or empty, later lines move up. For example, with no
                // Address2 the label reads: name with role, caption, Address1, city/state/zip,
                // email, and a blank line. With Address2 present it reads: Address1, Address2,
                // city/state/zip, email.
                return new List<string>
                {
                    "a.Rank",
                    "c.Rank",
                    "p.LastName",
                    "p.Lineage",
                    "p.FirstName",
                    "p.MiddleInit",
                    "CONCAT(dbo.fn_FirstNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage), ', ', c.Name) as BowlerFirstNameFirst",
                    "dbo.fn_LocalAssociationCaption(o.LocalAssociationID) as LocalAssociationCaption",
                    "p.Address1",
                    "'Address2' = CASE WHEN LEN(p.Address2) = 0 OR p.Address2 IS NULL THEN (dbo.fn_CityStateZipWithCountry(p.City, p.State, p.Zip, p.Country))" +
                                "ELSE p.Address2 END",
                    "'CityStateZipWithCountry' = CASE WHEN LEN(p.Address2) = 0 OR p.Address2 IS NULL THEN dbo.fn_GetEmailAddress(p.ID)" +
                                "ELSE dbo.fn_CityStateZipWithCountry(p.City, p.State, p.Zip, p.Country)" +
                                "END",
                    "'EmailAddress' = CASE WHEN LEN(p.Address2) = 0 OR p.Address2 IS NULL THEN '' ELSE dbo.fn_GetEmailAddress(p.ID) END"
                };
            }
        }

        /// <summary>
        /// The connection string is stored before the options are loaded.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            this.ConnectionString = connectionString;
            this.InitializeAssociationOfficialReportFilter();
            this.LoadReportOptions(this.Title);
            this.LoadSortOptions();
            this.LoadOutputOptions();
        }

        private void InitializeAssociationOfficialReportFilter() => this.ReportFilters.Add(this._associationOfficialReportFilter);

        private void LoadReportOptions(string title) => this.ReportOption.Title = title;

        private void LoadSortOptions()
        {
            // The key is raw ORDER BY text used by LoadData; the value is the caption shown to the
            // user.
            this.ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("o.Affiliation, o.ROLE, p.LastName, p.Lineage, p.FirstName, p.MiddleInit", "Affiliation, Role, Name")
            };
        }

        private void LoadOutputOptions()
        {
            // Removing first keeps a single Avery 5161 entry, which is replaced by one with this
            // report's margins and metrics. Insert at index 1 needs at least one stock to remain
            // after removal.
            this.OutputOptions.Stocks.RemoveAll(s => s is Avery5161PaperStock);
            Margins avery5161Margin = new Margins(0.15f, 0.54f, 0.15f, 0.0f, 0.20f);
            ControlMetrics avery5161ControlMetrics = new ControlMetrics(-0.04f, 4f, 9, 0, 0, -1);
            Avery5161PaperStock avery5161PaperStock = new Avery5161PaperStock
            {
                Margins = avery5161Margin,
                ControlMetrics = avery5161ControlMetrics
            };
            this.OutputOptions.Stocks.Insert(1, avery5161PaperStock);
        }

        private void AssociationOfficialsReportFetchData(object sender, FetchEventArgs args)
        {
            // Runs only for the tabular layout; label output binds its fields directly and never
            // reads the role or phone state.
            if (((DataTable)this.DataSource).Rows.Count > 0 && !this.OutputOptions.Stock.IsLabelStock)
            {
                string eveningPhone = Data.ObjectToString(this.Fields["EveningPhone"].Value);
                string daytimePhone = Data.ObjectToString(this.Fields["DaytimePhone"].Value);

                // The evening phone wins over the daytime phone; if neither is set, the phone
                // stays blank.
                if (!string.IsNullOrEmpty(eveningPhone))
                {
                    this._phoneDisplay = eveningPhone;
                }
                else if (!string.IsNullOrEmpty(daytimePhone))
                {
                    this._phoneDisplay = daytimePhone;
                }
                else
                {
                    this._phoneDisplay = string.Empty;
                }

                string roleName = Data.ObjectToString(this.Fields["RoleName"].Value);

                // With rows President, President, Secretary, the role shows as "President", "",
                // "Secretary".
                if (this._previousRole.Equals(roleName.Trim()))
                {
                    this._role = string.Empty;
                }
                else
                {
                    this._role = roleName;
                    this._previousRole = this._role;
                }
            }
        }

        /// <summary>
        /// textBoxRole and textBoxPhone have no DataField, so their text comes only from the values
        /// FetchData prepared for this row.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            if (!this.OutputOptions.Stock.IsLabelStock)
            {
                textBoxRole.Text = this._role;
                textBoxPhone.Text = this._phoneDisplay;
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the detail text boxes share Left and Width with the group-header column
        /// labels above them. groupHeader1 breaks on AffiliationName and repeats on each page.
        /// FetchData is wired here rather than in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AssociationOfficialsReport));
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.textBoxName = new TextBox();
            this.textBoxNumber = new TextBox();
            this.textBoxAddress = new TextBox();
            this.textBoxEmail = new TextBox();
            this.textBoxPhone = new TextBox();
            this.textBoxRole = new TextBox();
            this.pageFooter = new PageFooter();
            this.groupHeader1 = new GroupHeader();
            this.textBoxAffiliation = new TextBox();
            this.labelRole = new Label();
            this.labelOfficialName = new Label();
            this.labelNumber = new Label();
            this.labelAddress = new Label();
            this.labelPhone = new Label();
            this.labelEmail = new Label();
            this.line2 = new Line();
            this.line3 = new Line();
            this.line4 = new Line();
            this.line5 = new Line();
            this.line6 = new Line();
            this.line7 = new Line();
            this.groupFooter1 = new GroupFooter();
            ((System.ComponentModel.ISupportInitialize)this.textBoxName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxRole).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxAffiliation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.labelRole).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.labelOfficialName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.labelNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.labelAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.labelPhone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.labelEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            // pageHeader
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";

            // detail
            this.detail.Controls.AddRange(new ARControl[]
            {
                this.textBoxName,
                this.textBoxNumber,
                this.textBoxAddress,
                this.textBoxEmail,
                this.textBoxPhone,
                this.textBoxRole
            });
            this.detail.Height = 0.2291666F;
            this.detail.Name = "detail";
            this.detail.Format += this.DetailFormat;

            // textBoxName
            this.textBoxName.DataField = "BowlerFirstNameFirst";
            this.textBoxName.Height = 0.2F;
            this.textBoxName.Left = 1.71F;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Text = "textBoxName";
            this.textBoxName.Top = 2.980232E-08F;
            this.textBoxName.Width = 1.594F;

            // textBoxNumber
            this.textBoxNumber.DataField = "=NationalIDPrefix + \"-\" + NationalIDSuffix";
            this.textBoxNumber.Height = 0.2F;
            this.textBoxNumber.Left = 3.356F;
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Text = "textBoxNumber";
            this.textBoxNumber.Top = 2.980232E-08F;
            this.textBoxNumber.Width = 0.875F;

            // textBoxAddress
            this.textBoxAddress.DataField = "FullAddress";
            this.textBoxAddress.Height = 0.2F;
            this.textBoxAddress.Left = 4.271F;
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Text = "textBoxAddress";
            this.textBoxAddress.Top = 2.980232E-08F;
            this.textBoxAddress.Width = 3.146F;

            // textBoxEmail
            this.textBoxEmail.DataField = "=EmailAddress";
            this.textBoxEmail.Height = 0.2F;
            this.textBoxEmail.Left = 8.389F;
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Text = "textBoxEmail";
            this.textBoxEmail.Top = 2.980232E-08F;
            this.textBoxEmail.Width = 2.068F;

            // textBoxPhone
            this.textBoxPhone.Height = 0.2F;
            this.textBoxPhone.Left = 7.463F;
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Text = "textBoxPhone";
            this.textBoxPhone.Top = 2.980232E-08F;
            this.textBoxPhone.Width = 0.8760008F;

            // textBoxRole
            this.textBoxRole.Height = 0.2F;
            this.textBoxRole.Left = 0.03599977F;
            this.textBoxRole.Name = "textBoxRole";
            this.textBoxRole.Text = "textBoxRole";
            this.textBoxRole.Top = 2.980232E-08F;
            this.textBoxRole.Width = 1.616F;

            // pageFooter
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";

            // groupHeader1
            this.groupHeader1.Controls.AddRange(new ARControl[]
            {
                this.textBoxAffiliation,
                this.labelRole,
                this.labelOfficialName,
                this.labelNumber,
                this.labelAddress,
                this.labelPhone,
                this.labelEmail,
                this.line2,
                this.line3,
                this.line4,
                this.line5,
                this.line6,
                this.line7
            });
            this.groupHeader1.DataField = "AffiliationName";
            this.groupHeader1.Height = 0.5190278F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = RepeatStyle.OnPage;

            // textBoxAffiliation
            this.textBoxAffiliation.DataField = "=AffiliationName + \" Association Officials\"";
            this.textBoxAffiliation.Height = 0.2F;
            this.textBoxAffiliation.Left = 0F;
            this.textBoxAffiliation.Name = "textBoxAffiliation";
            this.textBoxAffiliation.Style = "font-weight: bold";
            this.textBoxAffiliation.Text = "textBoxAffiliation";
            this.textBoxAffiliation.Top = 0F;
            this.textBoxAffiliation.Width = 7.01F;

            // labelRole
            this.labelRole.Height = 0.2F;
            this.labelRole.HyperLink = null;
            this.labelRole.Left = 0F;
            this.labelRole.Name = "labelRole";
            this.labelRole.Style = "font-weight: bold";
            this.labelRole.Text = "Role";
            this.labelRole.Top = 0.26F;
            this.labelRole.Width = 1.666F;

            // labelOfficialName
            this.labelOfficialName.Height = 0.2F;
            this.labelOfficialName.HyperLink = null;
            this.labelOfficialName.Left = 1.71F;
            this.labelOfficialName.Name = "labelOfficialName";
            this.labelOfficialName.Style = "font-weight: bold";
            this.labelOfficialName.Text = "Official Name";
            this.labelOfficialName.Top = 0.26F;
            this.labelOfficialName.Width = 1.594F;

            // labelNumber
            this.labelNumber.Height = 0.2F;
            this.labelNumber.HyperLink = null;
            this.labelNumber.Left = 3.356F;
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Style = "font-weight: bold";
            this.labelNumber.Text = "Number";
            this.labelNumber.Top = 0.26F;
            this.labelNumber.Width = 0.875F;

            // labelAddress
            this.labelAddress.Height = 0.2F;
            this.labelAddress.HyperLink = null;
            this.labelAddress.Left = 4.271001F;
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Style = "font-weight: bold";
            this.labelAddress.Text = "Address";
            this.labelAddress.Top = 0.26F;
            this.labelAddress.Width = 3.146F;

            // labelPhone
            this.labelPhone.Height = 0.2F;
            this.labelPhone.HyperLink = null;
            this.labelPhone.Left = 7.463F;
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Style = "font-weight: bold";
            this.labelPhone.Text = "Phone";
            this.labelPhone.Top = 0.26F;
            this.labelPhone.Width = 0.8760015F;

            // labelEmail
            this.labelEmail.Height = 0.2F;
            this.labelEmail.HyperLink = null;
            this.labelEmail.Left = 8.389F;
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Style = "font-weight: bold";
            this.labelEmail.Text = "Email";
            this.labelEmail.Top = 0.26F;
            this.labelEmail.Width = 2.068001F;

            // line2
            this.line2.Height = 1.192093E-07F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.4599999F;
            this.line2.Width = 1.666F;
            this.line2.X1 = 0F;
            this.line2.X2 = 1.666F;
            this.line2.Y1 = 0.4599999F;
            this.line2.Y2 = 0.46F;

            // line3
            this.line3.Height = 0F;
            this.line3.Left = 1.7F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.46F;
            this.line3.Width = 1.594F;
            this.line3.X1 = 1.7F;
            this.line3.X2 = 3.294F;
            this.line3.Y1 = 0.46F;
            this.line3.Y2 = 0.46F;

            // line4
            this.line4.Height = 1.192093E-07F;
            this.line4.Left = 3.376F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.4599999F;
            this.line4.Width = 0.842F;
            this.line4.X1 = 3.376F;
            this.line4.X2 = 4.218F;
            this.line4.Y1 = 0.46F;
            this.line4.Y2 = 0.4599999F;

            // line5
            this.line5.Height = 0F;
            this.line5.Left = 4.271001F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.4599999F;
            this.line5.Width = 3.146006F;
            this.line5.X1 = 4.271001F;
            this.line5.X2 = 7.417007F;
            this.line5.Y1 = 0.4599999F;
            this.line5.Y2 = 0.4599999F;

            // line6
            this.line6.Height = 0F;
            this.line6.Left = 7.463F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.46F;
            this.line6.Width = 0.8660007F;
            this.line6.X1 = 7.463F;
            this.line6.X2 = 8.329F;
            this.line6.Y1 = 0.46F;
            this.line6.Y2 = 0.46F;

            // line7
            this.line7.Height = 8.940697E-08F;
            this.line7.Left = 8.379001F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.46F;
            this.line7.Width = 2.070999F;
            this.line7.X1 = 8.379001F;
            this.line7.X2 = 10.45F;
            this.line7.Y1 = 0.46F;
            this.line7.Y2 = 0.4600001F;

            // groupFooter1
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";

            // AssociationOfficialsReport
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new FetchEventHandler(this.AssociationOfficialsReportFetchData);
            ((System.ComponentModel.ISupportInitialize)this.textBoxName).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxRole).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textBoxAffiliation).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.labelRole).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.labelOfficialName).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.labelNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.labelAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.labelPhone).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.labelEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
