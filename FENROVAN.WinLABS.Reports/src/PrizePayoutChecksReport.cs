/*
 * Prints prize payout checks, one detail record per TrnCheck row, with the check face at the top
 * of the page and two lower copies that repeat the event, entry number, reference, payee, amount,
 * date, award lines and address. At report start the query is built from the filter and the chosen
 * sort option and loaded into DataSource, and two award subreport instances are attached. As each
 * detail record formats, both subreports get the same award rows, the amount is written out in
 * words, and both address blocks close up blank lines. _defaultAddressLocations lets that shifting
 * restart from the design positions on every record, and ShowResetChangeFlagPopup later records
 * the last printed check through the update service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using static FENROVAN.Data;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Tournament.Award_Prizes;
using FENROVAN.WinLABS.Reports.Tournament.Award_Prizes.PrizePayoutChecks;

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// ReportPath repeats the full type name of this class; the other values place the report under
    /// Tournament, then Award Prizes, at sort position 2.
    /// </summary>
    [ReportInfo(
        Title = "Prize Payout Checks",
        RootCategory = "Tournament",
        ReportCategory = "Award Prizes",
        ReportName = "Prize Payout Checks",
        ReportPath = "FENROVAN.WinLABS.Reports.PrizePayoutChecksReport",
        SortOrder = 2
     )]
    public class PrizePayoutChecksReport : ReportBase,
         FENROVAN.WinLABS.Reporting.Common.ReportServices.IResetChangeFlagPopup
    {
        /// <summary>
        /// Called only from ShowResetChangeFlagPopup, with the report's connection string and
        /// QueryHelper.
        /// </summary>
        private readonly IUpdateTournamentCheckService _updateTournamentCheckService;
        private readonly TrnPrizePayoutChecksFilter _tournamentFilter;
        /// <summary>
        /// Feeds the award lines of the upper copy; it also runs the award query in DetailFormat,
        /// and its result is shared with the second instance.
        /// </summary>
        private PrizePayoutChecksSubR _prizePayoutChecksSubR;
        /// <summary>
        /// Second, separate instance for the lower copy, since each SubReport control is given its
        /// own report object in PrizePayoutChecksReportStart.
        /// </summary>
        private PrizePayoutChecksSubR _prizePayoutChecksSubR2;
        /// <summary>
        /// Null until the first detail record formats; after that it holds the ten address box
        /// positions captured before any shifting.
        /// </summary>
        private PointF[] _defaultAddressLocations;

        public PrizePayoutChecksReport(
            string connectionString,
            IUpdateTournamentCheckService updateTournamentCheckService
        )
        {
            // Runs first so the designer controls and the Format handler exist before events and
            // filters are wired; the designer DataSource it sets is replaced by LoadData at report
            // start.
            InitializeComponent();

            ReportStart += PrizePayoutChecksReportStart;
            FetchData += PrizePayoutChecksReportFetchData;
            ConnectionString = connectionString;

            _tournamentFilter = new TrnPrizePayoutChecksFilter();

            _updateTournamentCheckService = updateTournamentCheckService;

            // Sets ConnectionString a second time, fills the sort list and registers the filter,
            // so the filter and sort option are ready before ReportStart builds the query.
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Returns true only when rows were printed, the dialog ends with OK and the entered check
        /// number parses as a long greater than zero; any other case, such as blank or "abc" input,
        /// returns false and changes nothing.
        /// </summary>
        public bool ShowResetChangeFlagPopup()
        {
            if (RowCount == 0) return false;

            // The using block disposes the dialog on every path, including the early returns.
            using (var form = new LastPrizeCheckForm())
            {
                var result = form.ShowDialog();

                long checkNumber;

                if (result == System.Windows.Forms.DialogResult.OK
                    && long.TryParse(form.CheckNumber, out checkNumber)
                    && checkNumber > 0)
                {
                    // Passes the entered check number, together with QueryHelper as it was loaded
                    // for this run, so the update works from the same query that produced the
                    // printed rows.
                    _updateTournamentCheckService.UpdateCheckPrintedStatus(ConnectionString,
                        checkNumber,
                        QueryHelper
                        );

                    // The event is raised only after the update call returns, so subscribers see
                    // the new printed status.
                    if (ResetChangeFlag != null) ResetChangeFlag();

                    return true;
                }
            }
            return false;
        }

        public event System.Action ResetChangeFlag;

        private void PrizePayoutChecksReportFetchData(object sender, FetchEventArgs args)
        {
            var _ = ((DataTable)DataSource).Rows.Count;
        }

        private void PrizePayoutChecksReportStart(object sender, EventArgs e)
        {
            // Setting the right margin from the left one keeps both at 0.25.
            OutputOptions.LeftMargin = 0.25f;
            OutputOptions.RightMargin = OutputOptions.LeftMargin;
            OutputOptions.TopMargin = 0.5f;
            OutputOptions.BottomMargin = 0.25f;

            LoadPageSettings(PageOrientation.Portrait, 0.5f,
                 SupportedFonts.TimesNewRoman);

            // The data must be loaded before the subreports are created and attached, because
            // detail formatting reads Fields and calls the subreports right away.
            LoadData();

            _prizePayoutChecksSubR = new PrizePayoutChecksSubR(ConnectionString);
            _prizePayoutChecksSubR2 = new PrizePayoutChecksSubR(ConnectionString);

            subReportAwards.Report = _prizePayoutChecksSubR;
            subReportAwards2.Report = _prizePayoutChecksSubR2;
        }

        private void LoadData()
        {
            // TextAmount is an empty placeholder column; its text box is filled in DetailFormat.
            // In SQL Server CONCAT treats NULL as an empty string, so CheckPayeeName is never
            // NULL, and a check numbered 1234 with ID 56 gives "Reference Number: 1234-56".
            var queryFields = new List<string>
            {

                "TCH.ID as TournamentCheckID",
                "TCH.CheckNumber",
                "TCH.CheckDate",
                "CONCAT('Check date: ', FORMAT(TCH.CheckDate, 'M/d/yy')) CheckDateText",
                "TCH.CheckPayee",
                "Concat('', TCH.CheckPayee) as CheckPayeeName",
                "TCH.CheckAmount",
                "TCH.Address1",
                "TCH.Address2",
                "TCH.Address3",
                "TCH.Address4",
                "TCH.Address5",
                "CONCAT('Entry Number: ', TCH.EntryNumber) as EntryNumber",
                "OB.Name as OrganizedName",
                "S.Id as OBSessionID",
                "CONCAT('Reference Number: ', TCH.CheckNumber, '-', TCH.ID) as ReferenceNumber",
                "'' as TextAmount",
            };

            var queryFilters = _tournamentFilter.GetFilterList();


            // The key comes from the single option set in LoadSortOptions, so rows sort by
            // CheckNumber and then ID.
            var querySorts = new List<string> { ReportOption.SortOption.Key };


            // The joins keep only checks whose OBSession row and OrganizedBowling row both exist;
            // the filter list narrows them further.
            QueryHelper.Load(queryFields,
                 @"FROM TrnCheck TCH
                                    INNER JOIN OBSession S ON S.Id = TCH.OBSessionID 
                                    INNER JOIN OrganizedBowling OB ON OB.ID = S.OrganizedBowlingID"
                , queryFilters,
                querySorts,
                null
                 );

            // DataSource becomes the loaded result, which replaces the designer data source set in
            // InitializeComponent.
            DataSource = DataHelper.LoadData(
                ConnectionString,
                QueryHelper.ToString()
             );
        }

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadSortOptions();

            ReportFilters.Add(_tournamentFilter);
        }

        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("TCH.CheckNumber,TCH.ID", "Check Number"),
            };
        }

        /// <summary>
        /// Runs once per detail record. Each blank address line, or one equal to "us" in any case,
        /// is hidden and every later line in both copies moves up by one box height, 0.1979167. For
        /// example, with Address1 and Address3 blank, Address2 moves from 4.607 to about 4.409, and
        /// Address4 and Address5 each move up twice.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            // Puts the section back to its design height of 10 on every record.
            detail.Height = 10;

            //CheckSubReport Header

            if (Fields["CheckNumber"]!=null)
            {
                var checkNumber = ObjectToString(Fields["CheckNumber"].Value);
                var obSessionId = ObjectToString(Fields["OBSessionID"].Value);

                // Award lines are reloaded only when both keys are present; otherwise the
                // subreports keep the rows of the previous record.
                if (!string.IsNullOrEmpty(checkNumber) && !string.IsNullOrEmpty(obSessionId))
                {
                    // The award query runs once per record, and both subreports get the same
                    // result.
                    var data = _prizePayoutChecksSubR.GetData(checkNumber, obSessionId);

                    _prizePayoutChecksSubR.LoadReportData(data);
                    _prizePayoutChecksSubR2.LoadReportData(data);
                }
            }

            if (Fields["CheckAmount"] != null)
            {
                var totalAmount = Fields["CheckAmount"].Value;
                textBoxTotalAmountWords.Text = FirstCharToUpper(ToWords(Convert.ToDouble(totalAmount))).PadRight(90, '*');
            }

            // Must run before the shifts below: the moves are relative to current positions, so
            // without a reset they would build up from record to record.
            SetDefaultAddressSettings();

            if (Fields["Address1"] != null)
            {
                var address1 = ObjectToString(Fields["Address1"].Value);

                if (string.IsNullOrEmpty(address1) || address1.ToLower() == "us")
                {
                    //Horizontal Check
                    textBoxAddress1.Visible = false;
                    textBoxAddress2.Location = new PointF(textBoxAddress2.Location.X,
                        textBoxAddress2.Location.Y - 0.1979167f);
                    textBoxAddress3.Location = new PointF(textBoxAddress3.Location.X,
                        textBoxAddress3.Location.Y - 0.1979167f);
                    textBoxAddress4.Location = new PointF(textBoxAddress4.Location.X,
                        textBoxAddress4.Location.Y - 0.1979167f);
                    textBoxAddress5.Location = new PointF(textBoxAddress5.Location.X,
                        textBoxAddress5.Location.Y - 0.1979167f);

                    //Vertical Check Clone
                    textBoxAddressClone1.Visible = false;
                    textBoxAddressClone2.Location = new PointF(textBoxAddressClone2.Location.X,
                        textBoxAddressClone2.Location.Y - 0.1979167f);
                    textBoxAddressClone3.Location = new PointF(textBoxAddressClone3.Location.X,
                        textBoxAddressClone3.Location.Y - 0.1979167f);
                    textBoxAddressClone4.Location = new PointF(textBoxAddressClone4.Location.X,
                        textBoxAddressClone4.Location.Y - 0.1979167f);
                    textBoxAddressClone5.Location = new PointF(textBoxAddressClone5.Location.X,
                        textBoxAddressClone5.Location.Y - 0.1979167f);
                }
            }

            if (Fields["Address2"] != null)
            {
                var address2 = ObjectToString(Fields["Address2"].Value);

                if (string.IsNullOrEmpty(address2) || address2.ToLower() == "us")
                {
                    //Horizontal Check
                    textBoxAddress2.Visible = false;
                    textBoxAddress3.Location = new PointF(textBoxAddress3.Location.X,
                        textBoxAddress3.Location.Y - 0.1979167f);
                    textBoxAddress4.Location = new PointF(textBoxAddress4.Location.X,
                        textBoxAddress4.Location.Y - 0.1979167f);
                    textBoxAddress5.Location = new PointF(textBoxAddress5.Location.X,
                        textBoxAddress5.Location.Y - 0.1979167f);

                    //Vertical Check Clone
                    textBoxAddressClone2.Visible = false;
                    textBoxAddressClone3.Location = new PointF(textBoxAddressClone3.Location.X,
                        textBoxAddressClone3.Location.Y - 0.1979167f);
                    textBoxAddressClone4.Location = new PointF(textBoxAddressClone4.Location.X,
                        textBoxAddressClone4.Location.Y - 0.1979167f);
                    textBoxAddressClone5.Location = new PointF(textBoxAddressClone5.Location.X,
                        textBoxAddressClone5.Location.Y - 0.1979167f);
                }
            }
            if (Fields["Address3"] != null)
            {
                var address3 = ObjectToString(Fields["Address3"].Value);

                if (string.IsNullOrEmpty(address3) || address3.ToLower() == "us")
                {
                    //Horizontal Check
                    textBoxAddress3.Visible = false;
                    textBoxAddress4.Location = new PointF(textBoxAddress4.Location.X,
                        textBoxAddress4.Location.Y - 0.1979167f);
                    textBoxAddress5.Location = new PointF(textBoxAddress5.Location.X,
                        textBoxAddress5.Location.Y - 0.1979167f);

                    //Vertical Check Clone
                    textBoxAddressClone3.Visible = false;
                    textBoxAddressClone4.Location = new PointF(textBoxAddressClone4.Location.X,
                        textBoxAddressClone4.Location.Y - 0.1979167f);
                    textBoxAddressClone5.Location = new PointF(textBoxAddressClone5.Location.X,
                        textBoxAddressClone5.Location.Y - 0.1979167f);
                }
            }
            if (Fields["Address4"] != null)
            {
                var address4 = ObjectToString(Fields["Address4"].Value);

                if (string.IsNullOrEmpty(address4) || address4.ToLower() == "us")
                {
                    //Horizontal Check
                    textBoxAddress4.Visible = false;
                    textBoxAddress5.Location = new PointF(textBoxAddress5.Location.X,
                        textBoxAddress5.Location.Y - 0.1979167f);

                    //Vertical Check Clone
                    textBoxAddressClone4.Visible = false;
                    textBoxAddressClone5.Location = new PointF(textBoxAddressClone5.Location.X,
                        textBoxAddressClone5.Location.Y - 0.1979167f);
                }
            }
            if (Fields["Address5"] != null)
            {
                var address5 = ObjectToString(Fields["Address5"].Value);
                
                if (string.IsNullOrEmpty(address5) || address5.ToLower() == "us")
                {
                    //Horizontal Check
                    textBoxAddress5.Visible = false;

                    //Vertical Check Clone
                    textBoxAddressClone5.Visible = false;
                }
            }
        }

        /// <summary>
        /// Makes all ten address boxes visible again and puts back the positions captured on the
        /// first call. That first call happens before any shift, so these are the design positions.
        /// The capture and the restore use the same box order, so each index maps back to its own
        /// box.
        /// </summary>
        private void SetDefaultAddressSettings()
        {
            textBoxAddress1.Visible = true;
            textBoxAddress2.Visible = true;
            textBoxAddress3.Visible = true;
            textBoxAddress4.Visible = true;
            textBoxAddress5.Visible = true;

            textBoxAddressClone1.Visible = true;
            textBoxAddressClone2.Visible = true;
            textBoxAddressClone3.Visible = true;
            textBoxAddressClone4.Visible = true;
            textBoxAddressClone5.Visible = true;

            var addressBoxes = new[]
            {
                textBoxAddress1, textBoxAddress2, textBoxAddress3, textBoxAddress4, textBoxAddress5,
                textBoxAddressClone1, textBoxAddressClone2, textBoxAddressClone3, textBoxAddressClone4, textBoxAddressClone5
            };
            if (_defaultAddressLocations == null)
                _defaultAddressLocations = addressBoxes.Select(box => box.Location).ToArray();
            for (var i = 0; i < addressBoxes.Length; i++)
                addressBoxes[i].Location = _defaultAddressLocations[i];
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private Detail detail;
        private TextBox textBoxCheckPayee;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBoxDate;
        private TextBox textEventName;
        private TextBox textReferenceNumber;
        private TextBox textCheckEntryNumber;
        private TextBox textBoxAddress1;
        private TextBox textBoxTotalAmount;
        private TextBox textBox13;
        private TextBox textBox14;
        private TextBox textBoxAddress2;
        private TextBox textBoxAddress3;
        private TextBox textBoxAddress4;
        private TextBox textBoxAddress5;
        private TextBox textBox1;
        private TextBox textBoxCheckPayee1;
        private TextBox textBox9;
        private TextBox textBoxTotalAmountSigned;
        private TextBox textBoxTotalAmountSigned2;
        private SubReport subReportAwards;
        private SubReport subReportAwards2;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBoxTotalAmountWords;
        private TextBox textBoxAddressClone1;
        private TextBox textBoxAddressClone2;
        private TextBox textBoxAddressClone3;
        private TextBox textBoxAddressClone4;
        private TextBox textBoxAddressClone5;

        /// <summary>
        /// Designer layout. The check face uses the top area (date at 0.27, payee and amount at
        /// 0.772, words at 1.072); the first copy's event, reference, payee, awards and address run
        /// from 3.364 to 5.2, and the second copy's from 5.969 to 7.84. KeepTogether keeps each
        /// record's section together when pages break.
        /// </summary>
        private void InitializeComponent()
        {
            var sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
            var resources = new ComponentResourceManager(typeof(PrizePayoutChecksReport));
            detail = new Detail();
            textBoxCheckPayee = new TextBox();
            textBox4 = new TextBox();
            textBox5 = new TextBox();
            textBoxTotalAmountWords = new TextBox();
            textBoxDate = new TextBox();
            textEventName = new TextBox();
            textReferenceNumber = new TextBox();
            textCheckEntryNumber = new TextBox();
            textBoxAddress1 = new TextBox();
            textBoxTotalAmount = new TextBox();
            textBox13 = new TextBox();
            textBox14 = new TextBox();
            textBoxAddress2 = new TextBox();
            textBoxAddress3 = new TextBox();
            textBoxAddress4 = new TextBox();
            textBoxAddress5 = new TextBox();
            textBox1 = new TextBox();
            textBoxCheckPayee1 = new TextBox();
            textBox9 = new TextBox();
            textBoxAddressClone1 = new TextBox();
            textBoxAddressClone2 = new TextBox();
            textBoxAddressClone3 = new TextBox();
            textBoxAddressClone4 = new TextBox();
            textBoxAddressClone5 = new TextBox();
            textBoxTotalAmountSigned = new TextBox();
            textBoxTotalAmountSigned2 = new TextBox();
            subReportAwards = new SubReport();
            subReportAwards2 = new SubReport();
            textBox2 = new TextBox();
            textBox3 = new TextBox();
            ((ISupportInitialize)textBoxCheckPayee).BeginInit();
            ((ISupportInitialize)textBox4).BeginInit();
            ((ISupportInitialize)textBox5).BeginInit();
            ((ISupportInitialize)textBoxTotalAmountWords).BeginInit();
            ((ISupportInitialize)textBoxDate).BeginInit();
            ((ISupportInitialize)textEventName).BeginInit();
            ((ISupportInitialize)textReferenceNumber).BeginInit();
            ((ISupportInitialize)textCheckEntryNumber).BeginInit();
            ((ISupportInitialize)textBoxAddress1).BeginInit();
            ((ISupportInitialize)textBoxTotalAmount).BeginInit();
            ((ISupportInitialize)textBox13).BeginInit();
            ((ISupportInitialize)textBox14).BeginInit();
            ((ISupportInitialize)textBoxAddress2).BeginInit();
            ((ISupportInitialize)textBoxAddress3).BeginInit();
            ((ISupportInitialize)textBoxAddress4).BeginInit();
            ((ISupportInitialize)textBoxAddress5).BeginInit();
            ((ISupportInitialize)textBox1).BeginInit();
            ((ISupportInitialize)textBoxCheckPayee1).BeginInit();
            ((ISupportInitialize)textBox9).BeginInit();
            ((ISupportInitialize)textBoxAddressClone1).BeginInit();
            ((ISupportInitialize)textBoxAddressClone2).BeginInit();
            ((ISupportInitialize)textBoxAddressClone3).BeginInit();
            ((ISupportInitialize)textBoxAddressClone4).BeginInit();
            ((ISupportInitialize)textBoxAddressClone5).BeginInit();
            ((ISupportInitialize)textBoxTotalAmountSigned).BeginInit();
            ((ISupportInitialize)textBoxTotalAmountSigned2).BeginInit();
            ((ISupportInitialize)textBox2).BeginInit();
            ((ISupportInitialize)textBox3).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            //
            // detail
            //
            detail.ColumnDirection = ColumnDirection.AcrossDown;
            detail.Controls.AddRange(new ARControl[]
            {
                textBoxCheckPayee,
                textBox4,
                textBox5,
                textBoxTotalAmountWords,
                textBoxDate,
                textEventName,
                textReferenceNumber,
                textCheckEntryNumber,
                textBoxAddress1,
                textBoxTotalAmount,
                textBox13,
                textBox14,
                textBoxAddress2,
                textBoxAddress3,
                textBoxAddress4,
                textBoxAddress5,
                textBox1,
                textBoxCheckPayee1,
                textBox9,
                textBoxAddressClone1,
                textBoxAddressClone2,
                textBoxAddressClone3,
                textBoxAddressClone4,
                textBoxAddressClone5,
                textBoxTotalAmountSigned,
                textBoxTotalAmountSigned2,
                subReportAwards,
                subReportAwards2,
                textBox2,
                textBox3
            });
            detail.Height = 10f;
            detail.KeepTogether = true;
            detail.Name = "detail";
            detail.Format += DetailFormat;
            //
            // textBoxCheckPayee
            //
            textBoxCheckPayee.DataField = "CheckPayee";
            textBoxCheckPayee.Height = 0.1979167f;
            textBoxCheckPayee.Left = 0.651f;
            textBoxCheckPayee.Name = "textBoxCheckPayee";
            textBoxCheckPayee.Style = "font-size: 12pt; ddo-char-set: 1";
            textBoxCheckPayee.Text = "CheckPayee";
            textBoxCheckPayee.Top = 0.772f;
            textBoxCheckPayee.Width = 5.522f;
            //
            // textBox4
            //
            textBox4.DataField = "OrganizedName";
            textBox4.Height = 0.2f;
            textBox4.Left = 0.391f;
            textBox4.Name = "textBox4";
            textBox4.Style = "font-size: 9pt";
            textBox4.Text = "EventName";
            textBox4.Top = 1.962f;
            textBox4.Width = 7.093f;
            //
            // textBox5
            //
            textBox5.DataField = "EntryNumber";
            textBox5.Height = 0.2f;
            textBox5.Left = 0.391f;
            textBox5.Name = "textBox5";
            textBox5.Style = "font-size: 9pt";
            textBox5.Text = "EntryNumber";
            textBox5.Top = 2.162f;
            textBox5.Width = 1.466f;
            //
            // textBoxTotalAmountWords
            //
            textBoxTotalAmountWords.DataField = "TextAmount";
            textBoxTotalAmountWords.Height = 0.1979167f;
            textBoxTotalAmountWords.Left = 0.2490003f;
            textBoxTotalAmountWords.Name = "textBoxTotalAmountWords";
            textBoxTotalAmountWords.Style = "font-size: 12pt; white-space: nowrap; ddo-char-set: 1; ddo-wrap-mode: nowrap";
            textBoxTotalAmountWords.Text = "****************************************************************************************************************";
            textBoxTotalAmountWords.Top = 1.072f;
            textBoxTotalAmountWords.Width = 7.189001f;
            //
            // textBoxDate
            //
            textBoxDate.DataField = "CheckDate";
            textBoxDate.Height = 0.1979167f;
            textBoxDate.Left = 6.521002f;
            textBoxDate.Name = "textBoxDate";
            textBoxDate.OutputFormat = resources.GetString("textBoxDate.OutputFormat");
            textBoxDate.Padding = new PaddingEx(0, 0, 5, 0);
            textBoxDate.Style = "font-size: 12pt; text-align: right; ddo-char-set: 1";
            textBoxDate.Text = "12/12/00";
            textBoxDate.Top = 0.2719999f;
            textBoxDate.Width = 0.7999992f;
            //
            // textEventName
            //
            textEventName.DataField = "OrganizedName";
            textEventName.Height = 0.2f;
            textEventName.Left = 0.249f;
            textEventName.Name = "textEventName";
            textEventName.Style = "font-size: 12pt";
            textEventName.Text = "EventName";
            textEventName.Top = 3.364f;
            textEventName.Width = 7.305f;
            //
            // textReferenceNumber
            //
            textReferenceNumber.DataField = "ReferenceNumber";
            textReferenceNumber.DistinctField = "";
            textReferenceNumber.Height = 0.2f;
            textReferenceNumber.Left = 4.21f;
            textReferenceNumber.Name = "textReferenceNumber";
            textReferenceNumber.Style = "color: Black; font-size: 9pt; text-align: right";
            textReferenceNumber.SummaryGroup = "";
            textReferenceNumber.Text = "ReferenceNumber";
            textReferenceNumber.Top = 3.599f;
            textReferenceNumber.Width = 3.303999f;
            //
            // textCheckEntryNumber
            //
            textCheckEntryNumber.DataField = "EntryNumber";
            textCheckEntryNumber.Height = 0.2f;
            textCheckEntryNumber.Left = 0.249f;
            textCheckEntryNumber.Name = "textCheckEntryNumber";
            textCheckEntryNumber.Style = "font-size: 9pt";
            textCheckEntryNumber.Text = "EntryNumber";
            textCheckEntryNumber.Top = 3.599f;
            textCheckEntryNumber.Width = 2.253f;
            //
            // textBoxAddress1
            //
            textBoxAddress1.DataField = "Address1";
            textBoxAddress1.Height = 0.1979167f;
            textBoxAddress1.Left = 0.581f;
            textBoxAddress1.Name = "textBoxAddress1";
            textBoxAddress1.Style = "font-size: 9pt; ddo-char-set: 1";
            textBoxAddress1.Text = "Address1";
            textBoxAddress1.Top = 4.409f;
            textBoxAddress1.Width = 6.427001f;
            //
            // textBoxTotalAmount
            //
            textBoxTotalAmount.DataField = "CheckAmount";
            textBoxTotalAmount.Height = 0.1979167f;
            textBoxTotalAmount.Left = 6.579001f;
            textBoxTotalAmount.Name = "textBoxTotalAmount";
            textBoxTotalAmount.OutputFormat = resources.GetString("textBoxTotalAmount.OutputFormat");
            textBoxTotalAmount.Padding = new PaddingEx(0, 0, 5, 0);
            textBoxTotalAmount.Style = "font-size: 12pt; text-align: left; ddo-char-set: 1";
            textBoxTotalAmount.Text = "0.00";
            textBoxTotalAmount.Top = 0.772f;
            textBoxTotalAmount.Width = 0.7419987f;
            //
            // textBox13
            //
            textBox13.DataField = "ReferenceNumber";
            textBox13.DistinctField = "";
            textBox13.Height = 0.2f;
            textBox13.Left = 4.1f;
            textBox13.Name = "textBox13";
            textBox13.Style = "color: Black; font-size: 9pt; text-align: right";
            textBox13.SummaryGroup = "";
            textBox13.Text = "ReferenceNumber";
            textBox13.Top = 6.211f;
            textBox13.Width = 3.304f;
            //
            // textBox14
            //
            textBox14.DataField = "EntryNumber";
            textBox14.Height = 0.2f;
            textBox14.Left = 0.1790027f;
            textBox14.Name = "textBox14";
            textBox14.Style = "font-size: 9pt";
            textBox14.Text = "EntryNumber";
            textBox14.Top = 6.211002f;
            textBox14.Width = 1.719f;
            //
            // textBoxAddress2
            //
            textBoxAddress2.DataField = "Address2";
            textBoxAddress2.Height = 0.1979167f;
            textBoxAddress2.Left = 0.5810001f;
            textBoxAddress2.Name = "textBoxAddress2";
            textBoxAddress2.Style = "font-size: 9pt; ddo-char-set: 1";
            textBoxAddress2.Text = "Address2";
            textBoxAddress2.Top = 4.607001f;
            textBoxAddress2.Width = 6.427001f;
            //
            // textBoxAddress3
            //
            textBoxAddress3.DataField = "Address3";
            textBoxAddress3.Height = 0.1979167f;
            textBoxAddress3.Left = 0.581f;
            textBoxAddress3.Name = "textBoxAddress3";
            textBoxAddress3.Style = "font-size: 9pt; ddo-char-set: 1";
            textBoxAddress3.Text = "Address3";
            textBoxAddress3.Top = 4.805002f;
            textBoxAddress3.Width = 6.427001f;
            //
            // textBoxAddress4
            //
            textBoxAddress4.DataField = "Address4";
            textBoxAddress4.Height = 0.1979167f;
            textBoxAddress4.Left = 0.581f;
            textBoxAddress4.Name = "textBoxAddress4";
            textBoxAddress4.Style = "font-size: 9pt; ddo-char-set: 1";
            textBoxAddress4.Text = "Address4";
            textBoxAddress4.Top = 5.003002f;
            textBoxAddress4.Width = 6.427001f;
            //
            // textBoxAddress5
            //
            textBoxAddress5.DataField = "Address5";
            textBoxAddress5.Height = 0.1979167f;
            textBoxAddress5.Left = 0.581f;
            textBoxAddress5.Name = "textBoxAddress5";
            textBoxAddress5.Style = "font-size: 9pt; ddo-char-set: 1";
            textBoxAddress5.Text = "Address5";
            textBoxAddress5.Top = 5.201002f;
            textBoxAddress5.Width = 6.427001f;
            //
            // textBox1
            //
            textBox1.DataField = "OrganizedName";
            textBox1.Height = 0.2f;
            textBox1.Left = 0.1790027f;
            textBox1.Name = "textBox1";
            textBox1.Style = "font-size: 12pt";
            textBox1.Text = "EventName";
            textBox1.Top = 5.969004f;
            textBox1.Width = 7.315f;
            //
            // textBoxCheckPayee1
            //
            textBoxCheckPayee1.DataField = "CheckPayeeName";
            textBoxCheckPayee1.Height = 0.2f;
            textBoxCheckPayee1.Left = 1.528f;
            textBoxCheckPayee1.Name = "textBoxCheckPayee1";
            textBoxCheckPayee1.Style = "font-size: 10pt; font-weight: bold";
            textBoxCheckPayee1.Text = "CheckPayee";
            textBoxCheckPayee1.Top = 3.873f;
            textBoxCheckPayee1.Width = 3.707f;
            //
            // textBox9
            //
            textBox9.DataField = "CheckPayeeName";
            textBox9.Height = 0.2f;
            textBox9.Left = 1.528002f;
            textBox9.Name = "textBox9";
            textBox9.Style = "font-size: 10pt; font-weight: bold";
            textBox9.Text = "CheckPayee";
            textBox9.Top = 6.466002f;
            textBox9.Width = 3.707f;
            //
            // textBoxAddressClone1
            //
            textBoxAddressClone1.DataField = "Address1";
            textBoxAddressClone1.Height = 0.1979167f;
            textBoxAddressClone1.Left = 0.581f;
            textBoxAddressClone1.Name = "textBoxAddressClone1";
            textBoxAddressClone1.Style = "font-size: 9pt; ddo-char-set: 1";
            textBoxAddressClone1.Text = "Address1";
            textBoxAddressClone1.Top = 7.038001f;
            textBoxAddressClone1.Width = 6.427001f;
            //
            // textBoxAddressClone2
            //
            textBoxAddressClone2.DataField = "Address2";
            textBoxAddressClone2.Height = 0.1979167f;
            textBoxAddressClone2.Left = 0.581f;
            textBoxAddressClone2.Name = "textBoxAddressClone2";
            textBoxAddressClone2.Style = "font-size: 9pt; ddo-char-set: 1";
            textBoxAddressClone2.Text = "Address2";
            textBoxAddressClone2.Top = 7.236f;
            textBoxAddressClone2.Width = 6.427001f;
            //
            // textBoxAddressClone3
            //
            textBoxAddressClone3.DataField = "Address3";
            textBoxAddressClone3.Height = 0.1979167f;
            textBoxAddressClone3.Left = 0.581f;
            textBoxAddressClone3.Name = "textBoxAddressClone3";
            textBoxAddressClone3.Style = "font-size: 9pt; ddo-char-set: 1";
            textBoxAddressClone3.Text = "Address3";
            textBoxAddressClone3.Top = 7.433995f;
            textBoxAddressClone3.Width = 6.427001f;
            //
            // textBoxAddressClone4
            //
            textBoxAddressClone4.DataField = "Address4";
            textBoxAddressClone4.Height = 0.1979167f;
            textBoxAddressClone4.Left = 0.581f;
            textBoxAddressClone4.Name = "textBoxAddressClone4";
            textBoxAddressClone4.Style = "font-size: 9pt; ddo-char-set: 1";
            textBoxAddressClone4.Text = "Address4";
            textBoxAddressClone4.Top = 7.631989f;
            textBoxAddressClone4.Width = 6.427001f;
            //
            // textBoxAddressClone5
            //
            textBoxAddressClone5.DataField = "Address5";
            textBoxAddressClone5.Height = 0.1979167f;
            textBoxAddressClone5.Left = 0.581f;
            textBoxAddressClone5.Name = "textBoxAddressClone5";
            textBoxAddressClone5.Style = "font-size: 9pt; ddo-char-set: 1";
            textBoxAddressClone5.Text = "Address5";
            textBoxAddressClone5.Top = 7.839995f;
            textBoxAddressClone5.Width = 6.427001f;
            //
            // textBoxTotalAmountSigned
            //
            textBoxTotalAmountSigned.CurrencyCulture = new CultureInfo("en-US");
            textBoxTotalAmountSigned.DataField = "CheckAmount";
            textBoxTotalAmountSigned.Height = 0.1979167f;
            textBoxTotalAmountSigned.Left = 0.5930003f;
            textBoxTotalAmountSigned.Name = "textBoxTotalAmountSigned";
            textBoxTotalAmountSigned.OutputFormat = resources.GetString("textBoxTotalAmountSigned.OutputFormat");
            textBoxTotalAmountSigned.Style = "font-size: 10pt; font-weight: bold; text-align: right; ddo-char-set: 1";
            textBoxTotalAmountSigned.Text = "$0.00";
            textBoxTotalAmountSigned.Top = 3.875f;
            textBoxTotalAmountSigned.Width = 0.786f;
            //
            // textBoxTotalAmountSigned2
            //
            textBoxTotalAmountSigned2.CurrencyCulture = new CultureInfo("en-US");
            textBoxTotalAmountSigned2.DataField = "CheckAmount";
            textBoxTotalAmountSigned2.Height = 0.1979167f;
            textBoxTotalAmountSigned2.Left = 0.5930026f;
            textBoxTotalAmountSigned2.Name = "textBoxTotalAmountSigned2";
            textBoxTotalAmountSigned2.OutputFormat = resources.GetString("textBoxTotalAmountSigned2.OutputFormat");
            textBoxTotalAmountSigned2.Style = "font-size: 10pt; font-weight: bold; text-align: right; ddo-char-set: 1";
            textBoxTotalAmountSigned2.Text = "$0.00";
            textBoxTotalAmountSigned2.Top = 6.466002f;
            textBoxTotalAmountSigned2.Width = 0.786f;
            //
            // subReportAwards
            //
            subReportAwards.CloseBorder = false;
            subReportAwards.Height = 0.22f;
            subReportAwards.Left = 0.5930003f;
            subReportAwards.Name = "subReportAwards";
            subReportAwards.Report = null;
            subReportAwards.ReportName = "PrizePayoutChecksSubR";
            subReportAwards.Top = 4.084001f;
            subReportAwards.Width = 7.009f;
            //
            // subReportAwards2
            //
            subReportAwards2.CloseBorder = false;
            subReportAwards2.Height = 0.22f;
            subReportAwards2.Left = 0.5930026f;
            subReportAwards2.Name = "subReportAwards2";
            subReportAwards2.Report = null;
            subReportAwards2.ReportName = "PrizePayoutChecksSubR";
            subReportAwards2.Top = 6.686002f;
            subReportAwards2.Width = 7.009f;
            //
            // textBox2
            //
            textBox2.DataField = "CheckDateText";
            textBox2.Height = 0.2f;
            textBox2.Left = 6.070997f;
            textBox2.Name = "textBox2";
            textBox2.Style = "font-size: 10pt; font-weight: bold; text-align: right";
            textBox2.Text = "CheckDate";
            textBox2.Top = 3.873f;
            textBox2.Width = 1.323f;
            //
            // textBox3
            //
            textBox3.DataField = "CheckDateText";
            textBox3.Height = 0.2f;
            textBox3.Left = 6.081f;
            textBox3.Name = "textBox3";
            textBox3.Style = "font-size: 10pt; font-weight: bold; text-align: right";
            textBox3.Text = "CheckDate";
            textBox3.Top = 6.466001f;
            textBox3.Width = 1.323f;
            //
            // PrizePayoutChecksReport
            //
            MasterReport = false;
            sqlDBDataSource1.ConnectionString = "data source=.\\SQLEXPRESS2012;initial catalog=SampleLeagues;integrated security=SSPI;persist security info=False";
            sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
            DataSource = sqlDBDataSource1;
            PageSettings.PaperHeight = 11f;
            PageSettings.PaperWidth = 8.5f;
            PrintWidth = 8f;
            Sections.Add(detail);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((ISupportInitialize)textBoxCheckPayee).EndInit();
            ((ISupportInitialize)textBox4).EndInit();
            ((ISupportInitialize)textBox5).EndInit();
            ((ISupportInitialize)textBoxTotalAmountWords).EndInit();
            ((ISupportInitialize)textBoxDate).EndInit();
            ((ISupportInitialize)textEventName).EndInit();
            ((ISupportInitialize)textReferenceNumber).EndInit();
            ((ISupportInitialize)textCheckEntryNumber).EndInit();
            ((ISupportInitialize)textBoxAddress1).EndInit();
            ((ISupportInitialize)textBoxTotalAmount).EndInit();
            ((ISupportInitialize)textBox13).EndInit();
            ((ISupportInitialize)textBox14).EndInit();
            ((ISupportInitialize)textBoxAddress2).EndInit();
            ((ISupportInitialize)textBoxAddress3).EndInit();
            ((ISupportInitialize)textBoxAddress4).EndInit();
            ((ISupportInitialize)textBoxAddress5).EndInit();
            ((ISupportInitialize)textBox1).EndInit();
            ((ISupportInitialize)textBoxCheckPayee1).EndInit();
            ((ISupportInitialize)textBox9).EndInit();
            ((ISupportInitialize)textBoxAddressClone1).EndInit();
            ((ISupportInitialize)textBoxAddressClone2).EndInit();
            ((ISupportInitialize)textBoxAddressClone3).EndInit();
            ((ISupportInitialize)textBoxAddressClone4).EndInit();
            ((ISupportInitialize)textBoxAddressClone5).EndInit();
            ((ISupportInitialize)textBoxTotalAmountSigned).EndInit();
            ((ISupportInitialize)textBoxTotalAmountSigned2).EndInit();
            ((ISupportInitialize)textBox2).EndInit();
            ((ISupportInitialize)textBox3).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
