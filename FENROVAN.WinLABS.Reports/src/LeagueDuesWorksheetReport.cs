/*
 * Builds a printable league dues worksheet from one SQL query over membership products, joined to
 * their category, owner and summed dues, with the local association repeated on every row.
 * Construction builds the designer sections, registers the start handler and fixes the report
 * options and the one sort option. Each run's ReportStart then resets per-run state, sets which
 * membership sections are visible, loads and checks the data, and binds it. During printing,
 * FetchData caches the current row's text values into fields. The detail and group handlers read
 * those fields to blank repeated categories, append owners, fill association-specific text and
 * choose the footer's credit-card or check layout.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// Summary description for LeagueDuesWorksheetReport.
    /// </summary>
    [ReportInfo(RootCategory = "League", ReportCategory = "--", ReportName = "League Dues Worksheet", ReportPath = "FENROVAN.WinLABS.Reports.LeagueDuesWorksheetReport", Title = "League Dues Worksheet", SortOrder = 0, Status = ReportStatus.Active)]
    public class LeagueDuesWorksheetReport : ReportBase
    {
        #region Private Fields

        /// <summary>
        /// Created once per instance and reused on every run. It supplies both the WHERE filters
        /// and the selection-criteria display.
        /// </summary>
        private readonly AvailableMembershipProductFilter _availableMembershipProductFilter;
        /// <summary>
        /// Each of these per-row string caches is overwritten by FetchData. All start as empty
        /// strings, so bool.TryParse fails on them until a row has been fetched.
        /// </summary>
        private string _isLds;
        private string _localAssociation;
        private string _acceptsCreditCard;
        private string _productName;
        private string _productOwner;
        private string _productCategory;
        /// <summary>
        /// Holds the last category that was printed, so DetailFormat can blank the category cell on
        /// the rows that follow it.
        /// </summary>
        private string _previousProductCategory;
        private string _duplicateAbbreviationAlertMessage;
        /// <summary>
        /// Rebuilt on every run by InitializeLocalVariables. Both keys are read with the indexer,
        /// so each must be present.
        /// </summary>
        private Dictionary<string, string> _reportDictionary;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the designer sections first and registers the ReportStart handler. The filter
        /// object must exist before InitializeReport adds it to ReportFilters.
        /// </summary>
        public LeagueDuesWorksheetReport(string connectionString)
        {
            // The designer wires an empty ReportStart handler here, so that handler is placed
            // ahead of the working one added next.
            InitializeComponent();

            ReportStart += LeagueDuesWorksheetReportReportStart;

            _availableMembershipProductFilter = new AvailableMembershipProductFilter();

            // Runs once per instance. ReportStart later uses the connection string, options and
            // filter stored here.
            InitializeReport(connectionString);
        }

        /// <summary>
        /// The order of these steps matters. Local state and the dictionary must be reset before
        /// LoadData, and the FetchData and Format handlers read them once data is bound.
        /// </summary>
        private void LeagueDuesWorksheetReportReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            // Sets portrait orientation and Times New Roman through the base helper. The other
            // arguments are passed as they stand.
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.225f);
            // The designer's page header and page footer are both zero height, so whatever they
            // show comes from the base helpers.
            LoadHeader(pageHeader);
            InitializeLocalVariables();
            // This step reads options that may have changed after construction, which is why it
            // runs on each start and not in the constructor.
            ConfigureMembershipOptions();
            LoadData();
            LoadFooter(pageFooter);
        }
        #endregion

        #region Initialization

        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _availableMembershipProductFilter.GetSelectionCriteriaDisplayList();
        }
        /// <summary>
        /// Resets per-run state so that a second run of the same instance does not carry over the
        /// previous category or association.
        /// </summary>
        private void InitializeLocalVariables()
        {
            // An empty string fails bool.TryParse, so the LDS suffix and the credit-card layout
            // stay off until FetchData sets these values.
            _isLds = string.Empty;
            _localAssociation = string.Empty;
            _acceptsCreditCard = string.Empty;
            _productName = string.Empty;
            _productOwner = string.Empty;
            _productCategory = string.Empty;
            _previousProductCategory = string.Empty;

            // The {0} placeholder in each template is filled with the association name taken from
            // the first fetched row.
            _reportDictionary = new Dictionary<string, string>
            {
                {"FormDescription"  ,   "This form is used to help you determine the total amount of dues that should be collected and forwarded to the {0} for all bowlers in your league.  Forward one copy of this form together with the league application, dues  and individual applications."},
                {"CheckDisclaimer"  ,   "* Please make check for this amount payable to the {0}" }
            };

            // Shown by LoadData only when CheckForUniqueAbbreviation reports a repeat.
            _duplicateAbbreviationAlertMessage = "There are product abbreviations that appear on this report that are either blank or not unique. The league software import feature requires that all products sold through a league have unique abbreviations. After this report prints, fix all product abbreviations, then reprint this report PRIOR to giving it to any league. Please note that a product's abbreviation is not the same as its national code.";
        }
        /// <summary>
        /// Only the women's flag is set in LoadReportOptions, so the youth section's visibility
        /// depends on the default value of ShowYouthMembership.
        /// </summary>
        private void ConfigureMembershipOptions()
        {
            // The designer starts groupHeader2 hidden, so only this line can make the women's
            // section appear.
            groupHeader2.Visible = ReportOption.ShowWomensMembership;
            groupHeader3.Visible = ReportOption.ShowYouthMembership;
        }
        /// <summary>
        /// Builds the SELECT, runs it, warns about repeated abbreviations and binds the table.
        /// TotalDues adds each dues column only when its collect code matches. For example, Local 5
        /// collected 'A', State 10 collected 'G' and National 20 collected 'X' give 5+10+0=15. A
        /// NULL dues column turns that row's sum into NULL, and ISNULL then shows 0.
        /// </summary>
        private void LoadData()
        {
            // These aliases must match the Fields names read in FetchData and the DataField values
            // set in the designer, such as Abbreviation and TotalDues.
            var columnList = new List<string>()
            {
                "la.AssociationName",
                "la.AcceptsCreditCards",
                "dbo.fn_IsLDS() as IsLDS",
                "c.Name as ProductCategory",
                "mp.Alias as ProductName",
                "po.Name as ProductOwner",
                "mp.Abbreviation",
                "ISNULL(dues.TotalDues, 0) as TotalDues"
            };

            // Uses the same filter object that InitializeReport registered in ReportFilters, so
            // the filter values chosen by the user reach the WHERE clause.
            var filterList = _availableMembershipProductFilter.GetFilterList();

            // This uses the single sort option. Its ordering by c.Rank keeps each category's rows
            // together, and DetailFormat relies on that grouping.
            var sortList = new List<string>()
            {
                ReportOption.SortOption.Key
            };

            // The format arguments map as follows: {0}=MG and {1}=WS are the Choice collections,
            // {2} and {4} are "A", and {3} is "G". The CROSS JOIN repeats the one association row
            // on every product row.
            QueryHelper.Load(columnList,
                string.Format(@"FROM MembershipProduct mp
                                    INNER JOIN Choice c ON (mp.DuesWorksheetCategory = c.Code AND c.Collection = '{0}')
                                    INNER JOIN Choice po ON po.Code = mp.ProductOwner AND po.Collection = '{1}'
                                    INNER JOIN (
	                                    SELECT ID,
		                                    SUM (CASE WHEN CollectLocalFrom in ('{2}','{3}') THEN LocalDues ELSE 0 END + CASE WHEN CollectStateFrom in ('{4}','{3}') THEN StateDues ELSE 0 END + CASE WHEN CollectNationalFrom in ('{4}','{3}') THEN NationalDues ELSE 0 END) as TotalDues
	                                    FROM MembershipProduct
	                                    GROUP BY ID
                                    ) as dues ON dues.ID = mp.ID
                                    CROSS JOIN LocalAssociation la", "MG", "WS", "A", "G", "A"),
                filterList,
                sortList);

            // Runs the SQL text built by the Load call above against the connection string stored
            // by InitializeReport.
            DataTable dataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());

            // A true result means an abbreviation repeats. The message is shown before the data is
            // bound, so the report still prints afterward.
            if(CheckForUniqueAbbreviation(dataSource))
            {
                // MessageBox.Show is modal, so ReportStart stops here until the user closes the
                // dialog.
                MessageBox.Show(_duplicateAbbreviationAlertMessage, Title);
            }

            // FetchData casts DataSource back to DataTable, so the value assigned here must stay a
            // DataTable.
            DataSource = dataSource;
        }
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            // Sets the title and women's options before any run. With selection and sort turned
            // off, the user is not offered those choices.
            LoadReportOptions(Title);
            LoadSortOptions();
            ReportFilters.Add(_availableMembershipProductFilter);
        }
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.EnableSortOrder = false;
            ReportOption.ShowSortOrder = false;
            // Visible, Enabled and Show are all set for the women's option. Only Visible and
            // Enabled are set for youth.
            ReportOption.VisibleWomensMembership = true;
            ReportOption.EnableWomensMembership = true;
            ReportOption.ShowWomensMembership = true;
            ReportOption.VisibleYouthMembership = true;
            ReportOption.EnableYouthMembership = true;
        }
        /// <summary>
        /// Only one sort option is listed, so ReportOption.SortOption can only hold this
        /// category-then-name ordering.
        /// </summary>
        private void LoadSortOptions()
        {
            // The key is raw SQL text used directly in the ORDER BY clause.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("c.Rank, mp.Alias", "Product category, name")
            };
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs once per fetched row. Each row overwrites the cached values, so the detail and
        /// footer sections see the current or last row's values.
        /// </summary>
        private void LeagueDuesWorksheetReportFetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs args)
        {
            // Copies the current row's values into the caches. Abbreviation and TotalDues are not
            // copied because their text boxes bind directly through DataField.
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                _isLds = FENROVAN.Data.ObjectToString(Fields["IsLDS"].Value);
                // Every row holds the same association because of the CROSS JOIN, so later rows
                // overwrite this with the same value.
                _localAssociation = FENROVAN.Data.ObjectToString(Fields["AssociationName"].Value);
                _productCategory = FENROVAN.Data.ObjectToString(Fields["ProductCategory"].Value);
                _productName = FENROVAN.Data.ObjectToString(Fields["ProductName"].Value);
                _productOwner = FENROVAN.Data.ObjectToString(Fields["ProductOwner"].Value);
                _acceptsCreditCard = FENROVAN.Data.ObjectToString(Fields["AcceptsCreditCards"].Value);
            }
        }
        /// <summary>
        /// Fills {0} with the cached association. If no row has been fetched, it is an empty
        /// string.
        /// </summary>
        private void GroupHeaderOneBeforePrint(object sender, EventArgs e)
        {
            textBoxFormDescription.Text = string.Format(_reportDictionary["FormDescription"], _localAssociation);
        }

        /// <summary>
        /// The product owner is appended only when IsLDS parses as true. A value that is empty or
        /// cannot be parsed leaves the name unchanged.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            bool isLds;

            // bool.TryParse accepts "True" or "false" in any case and rejects values such as "1".
            if(bool.TryParse(_isLds, out isLds))
            {
                if(isLds)
                {
                    // This is safe to repeat because FetchData resets _productName on every row.
                    // For example, "Adult" with owner "State" becomes "Adult State".
                    _productName = string.Format("{0} {1}", _productName, _productOwner);
                }
            }

            // The category name is printed only on the first row of each run of the same category.
            // For example, the sequence A, A, B displays as "A", "", "B".
            if(_productCategory.Equals(_previousProductCategory))
            {
                _productCategory = string.Empty;
            }
            else
            {
                // Remembers the real name before anything blanks it, so the next row compares
                // against the category and not against an empty string.
                _previousProductCategory = _productCategory;
            }

            textBoxProductCategory.Text = _productCategory;
            textBoxProductName.Text = _productName;
        }

        /// <summary>
        /// Credit-card acceptance is true only when the value parses as true. In every other case
        /// the label becomes "Total dues*:", and the asterisk points to the check disclaimer in
        /// footer four.
        /// </summary>
        private void GroupFooterFiveBeforePrint(object sender, EventArgs e)
        {
            StringBuilder duesTotalText = new StringBuilder("Total dues");

            bool acceptedCredCard;

            // The && short-circuits, so a value that cannot be parsed goes to the check branch.
            if(bool.TryParse(_acceptsCreditCard, out acceptedCredCard) && acceptedCredCard)
            {
                duesTotalText.Append(":");
                // Shows the subtraction block for credit cards.
                TogglePaidByFields(true);
            }
            else
            {
                duesTotalText.Append("*:");
                // Hides the block explicitly instead of relying on the designer default, so the
                // layout always follows the current value.
                TogglePaidByFields(false);
            }

            // Produces either "Total dues:" or "Total dues*:".
            textBoxTotalDues.Text = duesTotalText.ToString();
        }
        /// <summary>
        /// Fills the disclaimer from the same cached association as the form description. Footer
        /// four prints whichever credit-card branch was taken.
        /// </summary>
        private void GroupFooterFourBeforePrint(object sender, EventArgs e)
        {
            textBoxCheckDisclaimer.Text =  string.Format(_reportDictionary["CheckDisclaimer"], _localAssociation);

        }
        /// <summary>
        /// Returns true when an abbreviation value repeats. Each value is wrapped in pipes, so "A"
        /// does not match inside "AB". Two blank abbreviations both become "||" and count as a
        /// repeat, but a single blank one does not.
        /// </summary>
        private bool CheckForUniqueAbbreviation(DataTable dataSource)
        {
             // Looks up the column position once so each row can be read by index. The column
             // comes from mp.Abbreviation in the SELECT list.
             var abbrevIndex = dataSource.Columns.IndexOf("Abbreviation");

            var abbrevText = string.Empty;

            // An empty table never enters the loop and returns false.
            foreach (DataRow row in dataSource.Rows)
            {
                // A DBNull value formats as an empty string, so null abbreviations are treated the
                // same as blank ones.
                var rowData = string.Format("|{0}|", row[abbrevIndex]);

                // string.Contains is ordinal and case-sensitive, so "ab" and "AB" are not treated
                // as repeats. For A, AB, A, the text grows to "|A||AB|" and the third "|A|"
                // matches.
                if(abbrevText.Contains(rowData))
                {
                    // Stops at the first repeat, so the text never holds more than one copy of any
                    // abbreviation.
                    return true;
                }

                abbrevText += rowData;
            }

            return false;
        }

        /// <summary>
        /// Shows or hides the whole credit-card and cash subtraction block together. These controls
        /// start out hidden in the designer.
        /// </summary>
        private void TogglePaidByFields(bool visible)
        {
            textBoxPaidByCreditCard.Visible = visible;
            labelMinusSymbol.Visible = visible;
            shape9.Visible = visible;
            line4.Visible = visible;
            textBoxPaidInCash.Visible = visible;
            shape10.Visible = visible;
        }

        /// <summary>
        /// Registered by InitializeComponent, and its body is empty.
        /// </summary>
        private void LeagueDuesWorksheetReport_ReportStart(object sender, EventArgs e)
        {

        }
        #endregion

        #region Active Reports Designer generated code

        /// <summary>
        /// Each section field is created and added to Sections inside InitializeComponent. Handlers
        /// that read them must not run before that call.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxFormDescription;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxYouthOptions;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxWomensOption;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxNameOfCenter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxNameOfLeague;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSanctionNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxProductCategory;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxProductName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAbbreviation;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDues;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader5;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelProductCategory;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelProductAbbrev;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelMembers;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelProductName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelX;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDuesEach;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelEquals;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelExtAmount;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter5;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape8;
        /// <summary>
        /// These controls hold fixed label text only. The member counts and amounts are left as
        /// boxes to be filled in by hand.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotalMembersPayingDues;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxMembersNotPaying;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotalMembers;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelYouthOptions;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelWomensOptions;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxCheckDisclaimer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxTotalDues;
        /// <summary>
        /// This control and the others toggled by TogglePaidByFields start with Visible set to
        /// false in the designer.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label labelMinusSymbol;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxPaidByCreditCard;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxPaidInCash;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;

        /// <summary>
        /// Adds nothing beyond the base class's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and sets its layout, and wires the DetailFormat, group
        /// BeforePrint, FetchData and empty ReportStart handlers. Sections are added as headers 1
        /// to 5, then detail, then footers 5 to 1, so footer five prints before footer four. Only
        /// textBoxAbbreviation and textBoxDues are data-bound. The other detail boxes are filled by
        /// DetailFormat.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeagueDuesWorksheetReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxProductCategory = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxProductName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAbbreviation = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxDues = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxFormDescription = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader3 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxYouthOptions = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelYouthOptions = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBoxWomensOption = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelWomensOptions = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader4 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBoxNameOfCenter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxNameOfLeague = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxSanctionNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter4 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.textBoxCheckDisclaimer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader5 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelProductCategory = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelProductAbbrev = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelMembers = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelProductName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelX = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDuesEach = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelEquals = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelExtAmount = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter5 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBoxTotalMembersPayingDues = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxMembersNotPaying = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTotalMembers = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxTotalDues = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.labelMinusSymbol = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBoxPaidByCreditCard = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxPaidInCash = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAbbreviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFormDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxYouthOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelYouthOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxWomensOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelWomensOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNameOfCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNameOfLeague)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSanctionNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCheckDisclaimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelProductAbbrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDuesEach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEquals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelExtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalMembersPayingDues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMembersNotPaying)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalDues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelMinusSymbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPaidByCreditCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPaidInCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxProductCategory,
            this.textBoxProductName,
            this.textBoxAbbreviation,
            this.shape3,
            this.label1,
            this.textBoxDues,
            this.label2,
            this.shape4});
            this.detail.Height = 0.23F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // textBoxProductCategory
            // 
            this.textBoxProductCategory.Height = 0.1979167F;
            this.textBoxProductCategory.Left = 0.125F;
            this.textBoxProductCategory.Name = "textBoxProductCategory";
            this.textBoxProductCategory.Style = "vertical-align: middle";
            this.textBoxProductCategory.Text = "textBoxProductCategory";
            this.textBoxProductCategory.Top = 0F;
            this.textBoxProductCategory.Width = 1.25F;
            // 
            // textBoxProductName
            // 
            this.textBoxProductName.Height = 0.1979167F;
            this.textBoxProductName.Left = 1.437F;
            this.textBoxProductName.Name = "textBoxProductName";
            this.textBoxProductName.Style = "vertical-align: middle";
            this.textBoxProductName.Text = "textBoxProductName";
            this.textBoxProductName.Top = 0F;
            this.textBoxProductName.Width = 2.188F;
            // 
            // textBoxAbbreviation
            // 
            this.textBoxAbbreviation.DataField = "Abbreviation";
            this.textBoxAbbreviation.Height = 0.1979167F;
            this.textBoxAbbreviation.Left = 3.687F;
            this.textBoxAbbreviation.Name = "textBoxAbbreviation";
            this.textBoxAbbreviation.Style = "vertical-align: middle";
            this.textBoxAbbreviation.Text = "textBoxAbbreviation";
            this.textBoxAbbreviation.Top = 0F;
            this.textBoxAbbreviation.Width = 1.25F;
            // 
            // shape3
            // 
            this.shape3.Height = 0.198F;
            this.shape3.Left = 5.01F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape3.Top = 0F;
            this.shape3.Width = 0.677F;
            // 
            // label1
            // 
            this.label1.Height = 0.1979167F;
            this.label1.HyperLink = null;
            this.label1.Left = 5.75F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: bottom; ddo-char-set: 0";
            this.label1.Text = "X";
            this.label1.Top = 0F;
            this.label1.Width = 0.1869996F;
            // 
            // textBoxDues
            // 
            this.textBoxDues.CurrencyCulture = new System.Globalization.CultureInfo("en-US");
            this.textBoxDues.DataField = "TotalDues";
            this.textBoxDues.Height = 0.1979167F;
            this.textBoxDues.Left = 6F;
            this.textBoxDues.Name = "textBoxDues";
            this.textBoxDues.OutputFormat = resources.GetString("textBoxDues.OutputFormat");
            this.textBoxDues.Style = "text-align: right; vertical-align: middle";
            this.textBoxDues.Text = "textBoxDues";
            this.textBoxDues.Top = 0F;
            this.textBoxDues.Width = 0.5629997F;
            // 
            // label2
            // 
            this.label2.Height = 0.1979167F;
            this.label2.HyperLink = null;
            this.label2.Left = 6.625F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: bottom; ddo-char-set: 0";
            this.label2.Text = "=";
            this.label2.Top = 0F;
            this.label2.Width = 0.1869996F;
            // 
            // shape4
            // 
            this.shape4.Height = 0.198F;
            this.shape4.Left = 6.937F;
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape4.Top = 0F;
            this.shape4.Width = 0.875F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxFormDescription});
            this.groupHeader1.Height = 0.5729166F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.BeforePrint += new System.EventHandler(this.GroupHeaderOneBeforePrint);
            // 
            // textBoxFormDescription
            // 
            this.textBoxFormDescription.Height = 0.5000001F;
            this.textBoxFormDescription.Left = 0.125F;
            this.textBoxFormDescription.Name = "textBoxFormDescription";
            this.textBoxFormDescription.Text = "textBoxFormDescription";
            this.textBoxFormDescription.Top = 0.062F;
            this.textBoxFormDescription.Width = 7.75F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader3
            // 
            this.groupHeader3.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxYouthOptions,
            this.labelYouthOptions});
            this.groupHeader3.Height = 1.0625F;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // textBoxYouthOptions
            // 
            this.textBoxYouthOptions.Height = 0.688F;
            this.textBoxYouthOptions.Left = 0.125F;
            this.textBoxYouthOptions.Name = "textBoxYouthOptions";
            this.textBoxYouthOptions.Text = resources.GetString("textBoxYouthOptions.Text");
            this.textBoxYouthOptions.Top = 0.312F;
            this.textBoxYouthOptions.Width = 7.75F;
            // 
            // labelYouthOptions
            // 
            this.labelYouthOptions.Height = 0.1979167F;
            this.labelYouthOptions.HyperLink = null;
            this.labelYouthOptions.Left = 0.125F;
            this.labelYouthOptions.Name = "labelYouthOptions";
            this.labelYouthOptions.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.labelYouthOptions.Text = "Youth State Membership Options";
            this.labelYouthOptions.Top = 0.062F;
            this.labelYouthOptions.Width = 2.5F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            this.groupFooter3.Visible = false;
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxWomensOption,
            this.labelWomensOptions});
            this.groupHeader2.Height = 0.9791667F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.Visible = false;
            // 
            // textBoxWomensOption
            // 
            this.textBoxWomensOption.Height = 0.688F;
            this.textBoxWomensOption.Left = 0.125F;
            this.textBoxWomensOption.Name = "textBoxWomensOption";
            this.textBoxWomensOption.Text = resources.GetString("textBoxWomensOption.Text");
            this.textBoxWomensOption.Top = 0.312F;
            this.textBoxWomensOption.Width = 7.75F;
            // 
            // labelWomensOptions
            // 
            this.labelWomensOptions.Height = 0.1979167F;
            this.labelWomensOptions.HyperLink = null;
            this.labelWomensOptions.Left = 0.125F;
            this.labelWomensOptions.Name = "labelWomensOptions";
            this.labelWomensOptions.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.labelWomensOptions.Text = "Womens\' State Membership Options";
            this.labelWomensOptions.Top = 0.062F;
            this.labelWomensOptions.Width = 2.5F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // groupHeader4
            // 
            this.groupHeader4.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.textBoxNameOfCenter,
            this.textBoxNameOfLeague,
            this.textBoxSanctionNumber,
            this.line5});
            this.groupHeader4.Height = 0.5729166F;
            this.groupHeader4.Name = "groupHeader4";
            // 
            // shape1
            // 
            this.shape1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.shape1.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.shape1.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.shape1.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.shape1.Height = 0.501F;
            this.shape1.Left = 0.125F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape1.Top = 0.042F;
            this.shape1.Width = 7.75F;
            // 
            // textBoxNameOfCenter
            // 
            this.textBoxNameOfCenter.Height = 0.1979167F;
            this.textBoxNameOfCenter.Left = 0.187F;
            this.textBoxNameOfCenter.Name = "textBoxNameOfCenter";
            this.textBoxNameOfCenter.Style = "font-size: 9.75pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.textBoxNameOfCenter.Text = "Name of Center:";
            this.textBoxNameOfCenter.Top = 0.075F;
            this.textBoxNameOfCenter.Width = 1.313F;
            // 
            // textBoxNameOfLeague
            // 
            this.textBoxNameOfLeague.Height = 0.1979167F;
            this.textBoxNameOfLeague.Left = 0.1870005F;
            this.textBoxNameOfLeague.Name = "textBoxNameOfLeague";
            this.textBoxNameOfLeague.Style = "font-size: 9.75pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.textBoxNameOfLeague.Text = "Name of League:";
            this.textBoxNameOfLeague.Top = 0.335F;
            this.textBoxNameOfLeague.Width = 1.313F;
            // 
            // textBoxSanctionNumber
            // 
            this.textBoxSanctionNumber.Height = 0.1979167F;
            this.textBoxSanctionNumber.Left = 5.25F;
            this.textBoxSanctionNumber.Name = "textBoxSanctionNumber";
            this.textBoxSanctionNumber.Style = "font-size: 9.75pt; font-weight: normal; vertical-align: bottom; ddo-char-set: 0";
            this.textBoxSanctionNumber.Text = "Sanction number:";
            this.textBoxSanctionNumber.Top = 0.335F;
            this.textBoxSanctionNumber.Width = 1.313F;
            // 
            // line5
            // 
            this.line5.Height = 0.0004999042F;
            this.line5.Left = 0.124F;
            this.line5.LineWeight = 1.25F;
            this.line5.Name = "line5";
            this.line5.Top = 0.2920001F;
            this.line5.Width = 7.749999F;
            this.line5.X1 = 0.124F;
            this.line5.X2 = 7.873999F;
            this.line5.Y1 = 0.2920001F;
            this.line5.Y2 = 0.2925F;
            // 
            // groupFooter4
            // 
            this.groupFooter4.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBoxCheckDisclaimer});
            this.groupFooter4.Height = 0.3125F;
            this.groupFooter4.Name = "groupFooter4";
            this.groupFooter4.BeforePrint += new System.EventHandler(this.GroupFooterFourBeforePrint);
            // 
            // textBoxCheckDisclaimer
            // 
            this.textBoxCheckDisclaimer.Height = 0.1979167F;
            this.textBoxCheckDisclaimer.Left = 0.125F;
            this.textBoxCheckDisclaimer.Name = "textBoxCheckDisclaimer";
            this.textBoxCheckDisclaimer.Text = "textBoxCheckDisclaimer";
            this.textBoxCheckDisclaimer.Top = 0.062F;
            this.textBoxCheckDisclaimer.Width = 7.749001F;
            // 
            // groupHeader5
            // 
            this.groupHeader5.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelProductCategory,
            this.labelProductAbbrev,
            this.labelMembers,
            this.labelProductName,
            this.labelX,
            this.labelDuesEach,
            this.labelEquals,
            this.labelExtAmount});
            this.groupHeader5.Height = 0.5729166F;
            this.groupHeader5.Name = "groupHeader5";
            // 
            // labelProductCategory
            // 
            this.labelProductCategory.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelProductCategory.Height = 0.1979167F;
            this.labelProductCategory.HyperLink = null;
            this.labelProductCategory.Left = 0.125F;
            this.labelProductCategory.Name = "labelProductCategory";
            this.labelProductCategory.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.labelProductCategory.Text = "Product Category";
            this.labelProductCategory.Top = 0.25F;
            this.labelProductCategory.Width = 1.25F;
            // 
            // labelProductAbbrev
            // 
            this.labelProductAbbrev.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelProductAbbrev.Height = 0.1979167F;
            this.labelProductAbbrev.HyperLink = null;
            this.labelProductAbbrev.Left = 3.687F;
            this.labelProductAbbrev.Name = "labelProductAbbrev";
            this.labelProductAbbrev.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.labelProductAbbrev.Text = "Product Abbrev";
            this.labelProductAbbrev.Top = 0.25F;
            this.labelProductAbbrev.Width = 1.25F;
            // 
            // labelMembers
            // 
            this.labelMembers.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelMembers.Height = 0.1979167F;
            this.labelMembers.HyperLink = null;
            this.labelMembers.Left = 5F;
            this.labelMembers.Name = "labelMembers";
            this.labelMembers.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            this.labelMembers.Text = "Members";
            this.labelMembers.Top = 0.25F;
            this.labelMembers.Width = 0.6980007F;
            // 
            // labelProductName
            // 
            this.labelProductName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelProductName.Height = 0.1979167F;
            this.labelProductName.HyperLink = null;
            this.labelProductName.Left = 1.437F;
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.labelProductName.Text = "Product Name";
            this.labelProductName.Top = 0.25F;
            this.labelProductName.Width = 2.188F;
            // 
            // labelX
            // 
            this.labelX.Height = 0.1979167F;
            this.labelX.HyperLink = null;
            this.labelX.Left = 5.75F;
            this.labelX.Name = "labelX";
            this.labelX.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: bottom; ddo-char-set: 0";
            this.labelX.Text = "X";
            this.labelX.Top = 0.25F;
            this.labelX.Width = 0.1869996F;
            // 
            // labelDuesEach
            // 
            this.labelDuesEach.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelDuesEach.Height = 0.3849167F;
            this.labelDuesEach.HyperLink = null;
            this.labelDuesEach.Left = 6F;
            this.labelDuesEach.Name = "labelDuesEach";
            this.labelDuesEach.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.labelDuesEach.Text = "Dues Each";
            this.labelDuesEach.Top = 0.06299999F;
            this.labelDuesEach.Width = 0.5630002F;
            // 
            // labelEquals
            // 
            this.labelEquals.Height = 0.1979167F;
            this.labelEquals.HyperLink = null;
            this.labelEquals.Left = 6.625F;
            this.labelEquals.Name = "labelEquals";
            this.labelEquals.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.labelEquals.Text = "=";
            this.labelEquals.Top = 0.25F;
            this.labelEquals.Width = 0.1869996F;
            // 
            // labelExtAmount
            // 
            this.labelExtAmount.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.labelExtAmount.Height = 0.1979167F;
            this.labelExtAmount.HyperLink = null;
            this.labelExtAmount.Left = 6.875F;
            this.labelExtAmount.Name = "labelExtAmount";
            this.labelExtAmount.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; ddo-char-set: 0";
            this.labelExtAmount.Text = "Ext Amount";
            this.labelExtAmount.Top = 0.25F;
            this.labelExtAmount.Width = 0.9990001F;
            // 
            // groupFooter5
            // 
            this.groupFooter5.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape5,
            this.line1,
            this.label3,
            this.shape6,
            this.line2,
            this.shape7,
            this.line3,
            this.shape8,
            this.textBoxTotalMembersPayingDues,
            this.textBoxMembersNotPaying,
            this.textBoxTotalMembers,
            this.textBoxTotalDues,
            this.labelMinusSymbol,
            this.shape9,
            this.line4,
            this.shape10,
            this.textBoxPaidByCreditCard,
            this.textBoxPaidInCash});
            this.groupFooter5.Height = 1.042084F;
            this.groupFooter5.Name = "groupFooter5";
            this.groupFooter5.BeforePrint += new System.EventHandler(this.GroupFooterFiveBeforePrint);
            // 
            // shape5
            // 
            this.shape5.Height = 0.198F;
            this.shape5.Left = 5.062F;
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape5.Top = 0.187F;
            this.shape5.Width = 0.5630002F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 5F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.125F;
            this.line1.Width = 0.698F;
            this.line1.X1 = 5F;
            this.line1.X2 = 5.698F;
            this.line1.Y1 = 0.125F;
            this.line1.Y2 = 0.125F;
            // 
            // label3
            // 
            this.label3.Height = 0.1979167F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.948F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.label3.Text = "+";
            this.label3.Top = 0.437F;
            this.label3.Width = 0.1869996F;
            // 
            // shape6
            // 
            this.shape6.Height = 0.198F;
            this.shape6.Left = 5.125F;
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape6.Top = 0.437F;
            this.shape6.Width = 0.5F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 5F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.7030001F;
            this.line2.Width = 0.698F;
            this.line2.X1 = 5F;
            this.line2.X2 = 5.698F;
            this.line2.Y1 = 0.7030001F;
            this.line2.Y2 = 0.7030001F;
            // 
            // shape7
            // 
            this.shape7.Height = 0.198F;
            this.shape7.Left = 5.062F;
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape7.Top = 0.75F;
            this.shape7.Width = 0.5629997F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 6.937F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.125F;
            this.line3.Width = 0.875F;
            this.line3.X1 = 6.937F;
            this.line3.X2 = 7.812F;
            this.line3.Y1 = 0.125F;
            this.line3.Y2 = 0.125F;
            // 
            // shape8
            // 
            this.shape8.Height = 0.198F;
            this.shape8.Left = 7F;
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape8.Top = 0.187F;
            this.shape8.Width = 0.75F;
            // 
            // textBoxTotalMembersPayingDues
            // 
            this.textBoxTotalMembersPayingDues.Height = 0.1979167F;
            this.textBoxTotalMembersPayingDues.Left = 1.062F;
            this.textBoxTotalMembersPayingDues.Name = "textBoxTotalMembersPayingDues";
            this.textBoxTotalMembersPayingDues.Style = "text-align: right";
            this.textBoxTotalMembersPayingDues.Text = "Total members paying dues through this league (add column):";
            this.textBoxTotalMembersPayingDues.Top = 0.187F;
            this.textBoxTotalMembersPayingDues.Width = 3.875F;
            // 
            // textBoxMembersNotPaying
            // 
            this.textBoxMembersNotPaying.Height = 0.1979167F;
            this.textBoxMembersNotPaying.Left = 1.062F;
            this.textBoxMembersNotPaying.Name = "textBoxMembersNotPaying";
            this.textBoxMembersNotPaying.Style = "text-align: right";
            this.textBoxMembersNotPaying.Text = "Plus total members NOT paying dues through this league:";
            this.textBoxMembersNotPaying.Top = 0.437F;
            this.textBoxMembersNotPaying.Width = 3.875F;
            // 
            // textBoxTotalMembers
            // 
            this.textBoxTotalMembers.Height = 0.1979167F;
            this.textBoxTotalMembers.Left = 3.874F;
            this.textBoxTotalMembers.Name = "textBoxTotalMembers";
            this.textBoxTotalMembers.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.textBoxTotalMembers.Text = "Total Members:";
            this.textBoxTotalMembers.Top = 0.75F;
            this.textBoxTotalMembers.Width = 1.063F;
            // 
            // textBoxTotalDues
            // 
            this.textBoxTotalDues.Height = 0.1979167F;
            this.textBoxTotalDues.Left = 5.875F;
            this.textBoxTotalDues.Name = "textBoxTotalDues";
            this.textBoxTotalDues.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.textBoxTotalDues.Text = "textBoxTotalDues";
            this.textBoxTotalDues.Top = 0.187F;
            this.textBoxTotalDues.Width = 1.063F;
            // 
            // labelMinusSymbol
            // 
            this.labelMinusSymbol.Height = 0.1979167F;
            this.labelMinusSymbol.HyperLink = null;
            this.labelMinusSymbol.Left = 7F;
            this.labelMinusSymbol.Name = "labelMinusSymbol";
            this.labelMinusSymbol.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 0";
            this.labelMinusSymbol.Text = "-";
            this.labelMinusSymbol.Top = 0.437F;
            this.labelMinusSymbol.Visible = false;
            this.labelMinusSymbol.Width = 0.1869996F;
            // 
            // shape9
            // 
            this.shape9.Height = 0.198F;
            this.shape9.Left = 7.187F;
            this.shape9.Name = "shape9";
            this.shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape9.Top = 0.437F;
            this.shape9.Visible = false;
            this.shape9.Width = 0.5620003F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 6.938F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.7030001F;
            this.line4.Visible = false;
            this.line4.Width = 0.8739996F;
            this.line4.X1 = 6.938F;
            this.line4.X2 = 7.812F;
            this.line4.Y1 = 0.7030001F;
            this.line4.Y2 = 0.7030001F;
            // 
            // shape10
            // 
            this.shape10.Height = 0.198F;
            this.shape10.Left = 7F;
            this.shape10.Name = "shape10";
            this.shape10.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape10.Top = 0.75F;
            this.shape10.Visible = false;
            this.shape10.Width = 0.7499995F;
            // 
            // textBoxPaidByCreditCard
            // 
            this.textBoxPaidByCreditCard.Height = 0.1979167F;
            this.textBoxPaidByCreditCard.Left = 5.875F;
            this.textBoxPaidByCreditCard.Name = "textBoxPaidByCreditCard";
            this.textBoxPaidByCreditCard.Style = "text-align: right";
            this.textBoxPaidByCreditCard.Text = "Paid by ccard:";
            this.textBoxPaidByCreditCard.Top = 0.437F;
            this.textBoxPaidByCreditCard.Visible = false;
            this.textBoxPaidByCreditCard.Width = 1.063F;
            // 
            // textBoxPaidInCash
            // 
            this.textBoxPaidInCash.Height = 0.1979167F;
            this.textBoxPaidInCash.Left = 5.875F;
            this.textBoxPaidInCash.Name = "textBoxPaidInCash";
            this.textBoxPaidInCash.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.textBoxPaidInCash.Text = "Paid in cash*:";
            this.textBoxPaidInCash.Top = 0.75F;
            this.textBoxPaidInCash.Visible = false;
            this.textBoxPaidInCash.Width = 1.063F;
            // 
            // LeagueDuesWorksheetReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.135F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.groupHeader4);
            this.Sections.Add(this.groupHeader5);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter5);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.LeagueDuesWorksheetReportFetchData);
            this.ReportStart += new System.EventHandler(this.LeagueDuesWorksheetReport_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAbbreviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFormDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxYouthOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelYouthOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxWomensOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelWomensOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNameOfCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNameOfLeague)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSanctionNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCheckDisclaimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelProductAbbrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDuesEach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelEquals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelExtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalMembersPayingDues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMembersNotPaying)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalDues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelMinusSymbol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPaidByCreditCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPaidInCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
