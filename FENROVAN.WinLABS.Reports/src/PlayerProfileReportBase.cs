/*
 * Builds a landscape list of players picked by the bowler criteria, one 0.2-inch line each. The
 * constructor lays out the columns, adds a BowlerFilter to ReportFilters, fixes the sort to name
 * and hooks a ReportStart handler that sets up the page, header, data and footer. The filter
 * conditions reach the query only through _filterList, which PlayerProfileReport_ReportStart
 * fills. Whatever list it holds when LoadData runs is what the query uses.
 */
using System;
using System.Collections.Generic;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// Base of the player profile reports: one line per player chosen on the bowler criteria,
    /// with national ID, name, address, phone, birth date and gender. PlayerProfileReport_ReportStart
    /// turns the criteria into the query's conditions and must run before the handler that loads
    /// the data, which this constructor registers.
    /// </summary>
    public class PlayerProfileReportBase : ReportBase
    {
        private readonly BowlerFilter _bowlerFilter;
        /// <summary>
        /// Starts empty, so LoadData passes no filter conditions until
        /// PlayerProfileReport_ReportStart replaces it.
        /// </summary>
        private List<string> _filterList = new List<string>();

        public PlayerProfileReportBase(string connectionString)
        {
            InitializeComponent();
            ConnectionString = connectionString;

            _bowlerFilter = new BowlerFilter(BowlerFilterType.Bowler);
            ReportFilters.Add(_bowlerFilter);

            ReportOption.Title = Title;
            // p.ID after the names breaks ties between players with the same name, so their order
            // stays the same from run to run.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("p.LastName, p.FirstName, p.ID", "Name")
            };
            ReportOption.SortOption = ReportOption.SortOptions[0];

            ReportStart += PlayerProfileReportBaseReportStart;
        }

        /// <summary>
        /// Takes the current bowler criteria for the query and the selection criteria line.
        /// </summary>
        protected void PlayerProfileReport_ReportStart(object sender, EventArgs e)
        {
            _filterList = _bowlerFilter.GetFilterList();
            ReportOption.SelectionCriteriaDisplayList = _bowlerFilter.GetSelectionCriteriaDisplayList();
        }

        /// <summary>
        /// LoadData runs after LoadHeader and before LoadFooter. It reads _filterList and
        /// ReportOption.SortOption as they stand at that moment.
        /// </summary>
        private void PlayerProfileReportBaseReportStart(object sender, EventArgs e)
        {
            LoadPageSettings(PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman);
            LoadHeader(pageHeader);
            LoadData();
            LoadFooter(pageFooter);
        }

        private void LoadData()
        {
            var selectList = new List<string>
            {
                "CONCAT(p.NationalIDPrefix, '-', p.NationalIDSuffix) AS NationalID",
                "dbo.fn_LastNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage) AS PlayerName",
                "p.Address1",
                "dbo.fn_CityStateZipWithCountry(p.City, p.State, p.Zip, p.Country) AS CityStateZip",
                "p.EveningPhone",
                "p.Birthdate",
                "p.Gender"
            };

            // Each select alias must match a DataField in InitializeComponent, or that column
            // prints blank.
            QueryHelper.Load(selectList, "FROM Person p", _filterList, new List<string> { ReportOption.SortOption.Key });

            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        #region ActiveReports Designer generated code
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private TextBox txtNationalID;
        private TextBox txtPlayerName;
        private TextBox txtAddress1;
        private TextBox txtCityStateZip;
        private TextBox txtEveningPhone;
        private TextBox txtBirthdate;
        private TextBox txtGender;

        /// <summary>
        /// Lays the report out. The reports built on this one call it from their constructors as
        /// well; the layout is made only once.
        /// </summary>
        protected void InitializeComponent()
        {
            if (this.detail != null)
            {
                return;
            }

            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.pageFooter = new PageFooter();
            this.txtNationalID = NewColumn("txtNationalID", "NationalID", 0F, 1F);
            this.txtPlayerName = NewColumn("txtPlayerName", "PlayerName", 1F, 2.2F);
            this.txtAddress1 = NewColumn("txtAddress1", "Address1", 3.2F, 2F);
            this.txtCityStateZip = NewColumn("txtCityStateZip", "CityStateZip", 5.2F, 2.2F);
            this.txtEveningPhone = NewColumn("txtEveningPhone", "EveningPhone", 7.4F, 1.2F);
            this.txtBirthdate = NewColumn("txtBirthdate", "Birthdate", 8.6F, 1F);
            this.txtBirthdate.OutputFormat = "MM/dd/yyyy";
            this.txtGender = NewColumn("txtGender", "Gender", 9.6F, 0.4F);
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.txtNationalID,
            this.txtPlayerName,
            this.txtAddress1,
            this.txtCityStateZip,
            this.txtEveningPhone,
            this.txtBirthdate,
            this.txtGender});
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // PlayerProfileReportBase
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
        }

        /// <summary>
        /// Each column is a 0.2-inch box at the top of the band. The callers set each Left to the
        /// previous column's Left plus its Width, so the columns touch and end at 10 inches, inside
        /// the 10.5-inch print width.
        /// </summary>
        private static TextBox NewColumn(string name, string dataField, float left, float width)
        {
            return new TextBox
            {
                Name = name,
                DataField = dataField,
                Height = 0.2F,
                Left = left,
                Top = 0F,
                Width = width
            };
        }
        #endregion
    }
}
