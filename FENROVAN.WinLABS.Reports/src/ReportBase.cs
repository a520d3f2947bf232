/*
 * Provides a shared base for section reports. The constructor wires the report's own NoData,
 * FetchData, ReportEnd and DataSourceChanged events, so subclasses inherit row counting, load
 * progress and no-data notification. Options live in two objects: ReportOption controls header and
 * footer content, and OutputOptions holds margins and font. Both sit in the ReportOptions list, so
 * ResetDefaultFilter can replace them together from deep copies of the defaults. Header and footer
 * layout use PrintWidth, which LoadPageSettings computes from the margins. The Export methods
 * write the rendered Document, while WriteToCSVFile and WriteToTextFile serialize DataTable rows
 * directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.Export.Excel.Section;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using GrapeCity.ActiveReports.Export.Word.Section;
using GrapeCity.ActiveReports.Export.Xml.Section;
using GrapeCity.ActiveReports.SectionReportModel;

using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Utilities;
using FENROVAN.WinLABS.Reports.Utilities.LabelStock;
using System.Linq;

namespace FENROVAN.WinLABS.Reports
{
	public class ReportBase : SectionReport, IReport
	{
		/// <summary>
		/// Raised by OnNoDataFound with a CancelEventArgs; a handler that sets Cancel stops the
		/// report.
		/// </summary>
		public event NoDataFoundEventHandler NoDataFound;
		public string HelpTopicId { get; set; }

		public int SortOrder { get; set; }

		public ReportOptions ReportOption { get; private set; }

		public List<ReportFilter> ReportFilters { get; set; }

		public List<ReportOptionBase> ReportOptions { get; set; }

		public List<ReportFilter> DefaultReportFilters { get; set; }

		public List<ReportOptionBase> DefaultReportOptions { get; set; }

		public OutputOption OutputOptions { get; private set; }

		public string ConnectionString { get; set; }

		public bool MustShowReportCriteria { get; set; }

		public bool IgnoreNoData { get; set; }

		/// <summary>
		/// Set from the row count whenever a DataTable becomes the data source, and set to false
		/// when the report raises NoData.
		/// </summary>
		public bool DataFound { get; set; }

		public bool IsInProgress
		{
			get
			{
				// Document can be null before the first run, so it is checked before InProgress is
				// read.
				return Document != null && this.Document.InProgress;
			}
		}

		public int RowCount
		{
			get
			{
				var rowCount = 0;
				var dt = DataSource as DataTable;
				if (dt != null)
				{
					rowCount = dt.Rows.Count;
				}

				return rowCount;
			}
		}

		public int RowIndex
		{
			get
			{
				// _fetchedData goes up once per FetchData, so after the first fetch this gives a
				// zero-based index; before any fetch it is -1.
				return this._fetchedData - 1;
			}
		}

		public LabelStockState LabelStockState { get; set; }

		public string Query
		{
			get
			{
                return QueryHelper.ToString();
			}
		}

		public string AgeAsOf
		{
			get
			{
			    // Reads the age date option through the connection string on every access and
			    // formats it as a short date in the current culture.
			    return FilterHelper.LoadAgeDateOption(this.ConnectionString).ToShortDateString();
			}
		}

        public QueryHelper QueryHelper { get; set; }

		public string Title
		{
			get
			{
				return this.ReportInformation.Title;
			}
		}

		public IReportInfo ReportInformation
		{
			get
			{
				// Looks up ReportInfoAttribute on the runtime type each time, so a subclass's
				// attribute wins; the result is null when no attribute is present.
				return this.GetReportInfo();
			}
		}

		public int LoadProgress
		{
			get
			{
				return GetLoadProgress();
			}
		}

		protected RowBackgroundUtility RowBackgroundUtility { get; set; }

		/// <summary>
		/// Counts FetchData events since a DataTable was last assigned as DataSource; feeds
		/// RowIndex and LoadProgress.
		/// </summary>
		private int _fetchedData;


        protected SupportedFonts SelectedFont
        {
            get
            {
                SupportedFonts selectedFont = SupportedFonts.TimesNewRoman;
                // Only these two names are accepted and any other value throws. LoadPageSettings
                // writes OutputOptions.Font through FontUtility.GetFontName, so the value is
                // expected to match these names.
                switch (this.OutputOptions.Font)
                {
                    case "Times New Roman":
                        break;
                    case "Verdana":
                        selectedFont = SupportedFonts.Verdana;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("Font", this.OutputOptions.Font, "The selected font has not been implemented.");
                }

                return selectedFont;
            }
        }
		/// <summary>
		/// ReportOption and OutputOptions are the same instances placed in the ReportOptions list,
		/// so a change made through either the property or the list reaches the same object.
		/// </summary>
		public ReportBase()
		{

			this.NoData += ReportBaseNoData;

			this.ReportFilters = new List<ReportFilter>();
			this.QueryHelper = new QueryHelper();
			this.OutputOptions = new OutputOption();
			this.RowBackgroundUtility = new RowBackgroundUtility(this, RowBackgroundStyle.None);

			this.ReportOption = new ReportOptions();
			this.ReportOptions = new List<ReportOptionBase>()
			{
				this.ReportOption,
				this.OutputOptions
			};

			this.MustShowReportCriteria = true;

			this.FetchData += ReportBaseFetchData;
			this.ReportEnd += ReportBaseReportEnd;
			this.DataSourceChanged += ReportBaseDataSourceChanged;
		}

		public virtual void ReportBaseNoData(object sender, EventArgs e)
		{
			this.OnNoDataFound();
		}

		protected void OnNoDataFound()
		{
			this.DataFound = false;
            if (this.NoDataFound != null)
			{
				var cancelArgs = new CancelEventArgs();

				this.NoDataFound(this, cancelArgs);
				if (cancelArgs.Cancel)
				{
					this.Cancel();
				}
			}
		}

		public virtual void LoadPageSettings(PageOrientation pageOrientation = PageOrientation.Landscape, float margin = 0.25f, SupportedFonts font = SupportedFonts.TimesNewRoman, float? fontSize = 0.17F)
		{
			this.PageSettings.Orientation = pageOrientation;
            this.PageSettings.Margins.Top = this.OutputOptions.TopMargin;
            this.PageSettings.Margins.Left = this.OutputOptions.LeftMargin;
            this.PageSettings.Margins.Right = this.OutputOptions.RightMargin;
            this.PageSettings.Margins.Bottom = this.OutputOptions.BottomMargin;

			// Assumes a letter-size page: 8.5 inches in portrait and 11 in any other orientation.
			// For example, landscape with 0.25 left and right margins gives PrintWidth 11 - 0.5 =
			// 10.5.
			var pageWidth = 8.5f;
			if (PageSettings.Orientation != PageOrientation.Portrait)
			{
				pageWidth = 11;
			}

			PrintWidth = pageWidth - (PageSettings.Margins.Left + PageSettings.Margins.Right);

			// Set Report Font
			FontUtility.SetFont(Sections, font);

			// Set Output Options Font Name
			OutputOptions.Font = FontUtility.GetFontName(font);

			// Set Normal Style Sheet Font Name
			StyleSheet["Normal"].FontName = OutputOptions.Font;

			// With the default of 0.17 the detail section is always passed to
			// ControlLayoutUtility; passing null skips that step.
			if (fontSize != null)
			{
                ControlLayoutUtility.EnsureSectionHeightIs(Sections["detail"], (float)fontSize);
			}
		}

		public virtual void LoadHeader(Section section)
		{
			// Keeps a title that is already set and otherwise falls back to the attribute title.
			this.ReportOption.Title = this.ReportOption.Title ?? Title;

			string assocationName = null;
			// The association name is queried only when it will be shown, which avoids a data call
			// otherwise.
			if (this.ReportOption.ShowAssociationName)
			{
				assocationName = DataHelper.GetAssocationName(this.ConnectionString);
			}

            ReportUtility.LoadHeader(this.ReportOption, assocationName, section, PrintWidth);
        }

		public virtual void LoadHeader(Section section, string title, float top = 0)
		{
			// Overwrites the title unconditionally; a later LoadFooter keeps it because its ??
			// only fills a null title.
			this.ReportOption.Title = title;

			string assocationName = null;
			if (this.ReportOption.ShowAssociationName)
			{
				assocationName = DataHelper.GetAssocationName(this.ConnectionString);
			}

            ReportUtility.LoadHeader(this.ReportOption, assocationName, section, top, PrintWidth);
		}

		public void HideChildControls(ControlCollection parentControl)
		{
			foreach (ARControl control in parentControl)
			{
				control.Visible = false;
			}
		}

		/// <summary>
		/// Only clears flags, so they take effect the next time the header and footer are loaded
		/// during a run.
		/// </summary>
		public void FormatReportForExport()
		{
			this.ReportOption.ShowFooter = false;
			this.ReportOption.ShowTitle = false;
			this.ReportOption.ShowSubTitle = false;
			this.ReportOption.ShowSortOrder = false;
			this.ReportOption.ShowAddress = false;
			this.ReportOption.ShowAssociationName = false;
			this.ReportOption.ShowSelectionCriteria = false;
		}

		public virtual void LoadFooter(PageFooter pageFooterSection, float top = 0)
		{
			this.ReportOption.Title = this.ReportOption.Title ?? Title;

            ReportUtility.LoadFooter(this.ReportOption, pageFooterSection, top, PrintWidth);
		}

		/// <summary>
		/// Compares existing filters against new filters. Determines new,changed, and removed filters.
		/// 
		/// New filters - brand new filters based on DataChanged event
		/// Changed filters - Item or LayoutType has chanaged. Sets flag to reset filter view. Must Rebind data.
		/// Removed filters - filter removed from list. QueryCount decremented.
		/// </summary>
		/// <param name="newFilters">New filter list that will replace existing list</param>
		public void InitFilters(List<ReportFilter> newFilters, ILastSelection selection)
		{
            InitFilterService provider = new InitFilterService();
            provider.InitFilters(ReportFilters, newFilters, selection, this);
        }

		/// <summary>
		/// Exports whatever Document holds from the last run. Any exception is replaced by a
		/// message box, so the caller gets no signal that the export failed.
		/// </summary>
		public virtual void ExportPdf(string fileName)
		{
			try
			{
				var export = new PdfExport();
				export.Export(Document, fileName);
			}
			catch (Exception ex)
			{
				var msg = "An ocurred while attempting to save file. Please make sure the file is not open and try again.";
				MessageBox.Show(msg, "Export Error");
			}
		}

		public virtual void ExportRtf(string fileName)
		{
			try
			{
				var export = new RtfExport();
				export.Export(Document, fileName);
			}
			catch (Exception ex)
			{
				var msg = "An ocurred while attempting to save file. Please make sure the file is not open and try again.";
				MessageBox.Show(msg, "Export Error");
			}
		}

		public virtual void ExportText(string fileName)
		{
			try
			{
				var export = new TextExport();
				export.Export(Document, fileName);
			}
			catch (Exception ex)
			{
				var msg = "An ocurred while attempting to save file. Please make sure the file is not open and try again.";
				MessageBox.Show(msg, "Export Error");
			}
		}

		/// <summary>
		/// Uses TextExport, the same exporter as ExportText.
		/// </summary>
		public virtual void ExportCSV(string fileName)
		{
			try
			{
				var export = new TextExport();
				export.Export(Document, fileName);
			}
			catch (Exception ex)
			{
				var msg = "An ocurred while attempting to save file. Please make sure the file is not open and try again.";
				MessageBox.Show(msg, "Export Error");
			}
		}

		public virtual void ExportExcel(string fileName)
		{
			try
			{
				var export = new XlsExport();

				// Each section is hidden only if the report defines a section with that name.
				if (this.Sections["reportHeader"] != null)
				{
					this.Sections["reportHeader"].Visible = false;
				}
				if (this.Sections["pageHeader"] != null)
				{
					this.Sections["pageHeader"].Visible = false;
				}
				if (this.Sections["pageFooter"] != null)
				{
					this.Sections["pageFooter"].Visible = false;
				}
				if (this.Sections["reportFooter"] != null)
				{
					this.Sections["reportFooter"].Visible = false;
				}
				if (this.Sections["groupHeader1"] != null)
				{
					// used to allow text to be visible on different pages.
					((GroupHeader)this.Sections["groupHeader1"]).RepeatStyle = RepeatStyle.None;
				}

				// These flags are cleared before the rerun so the header and footer loaders
				// invoked during Run see them. The hidden sections and cleared flags stay that way
				// for later runs.
				this.ReportOption.ShowAssociationName = false;
				this.ReportOption.ShowTitle = false;
				this.ReportOption.ShowSubTitle = false;
				this.ReportOption.ShowSelectionCriteria = false;
				this.ReportOption.ShowSortOrder = false;
				this.ReportOption.ShowFooter = false;

				// Must rerun report with revoved title.
				base.Run();

				export.Export(Document, fileName);
			}
			catch (Exception ex)
			{
				var msg = "An ocurred while attempting to save file. Please make sure the file is not open and try again.";
				MessageBox.Show(msg, "Export Error");
			}
		}

		public virtual void ResetDefaultFilter()
		{
			// Deep copies keep edits to the live filters and options from altering the defaults.
			this.ReportFilters = CloneHelper.DeepCopy(this.DefaultReportFilters);
			this.ReportOptions = CloneHelper.DeepCopy(this.DefaultReportOptions);
			// Points the typed properties back at the objects in the new list; if the list lacks
			// that type, the previous instance is kept.
			this.ReportOption = this.ReportOptions.OfType<ReportOptions>().FirstOrDefault() ?? this.ReportOption;
			this.OutputOptions = this.ReportOptions.OfType<OutputOption>().FirstOrDefault() ?? this.OutputOptions;
		}

        public virtual void SetUpReportByOuputOptions()
        {
            // Default label fields, chosen by data column name.
            List<ColumnField> fields = LabelStockUtility.GetCommonColumnFields("BowlerNameFirstName", "Address1", "CityStateZip");

            SetUpReportByOuputOptions(fields);
        }

		protected void SetUpReportByOuputOptions(List<ColumnField> fields, PageOrientation defaultOrientation = PageOrientation.Landscape, float height = 1)
		{
            SetUpReportByOuputOptions(fields, () => { this.LoadPageSettings(defaultOrientation); }, height);
		}

        protected void SetUpReportByOuputOptions(List<ColumnField> fields, Action defaultLoadPageSettings, float height = 1)
        {
            var detail = (Detail)Sections["detail"];
            // Removing before adding leaves exactly one handler however many times setup is
            // called.
            detail.Format -= this.DetailFormat;
            detail.Format += this.DetailFormat;

            LabelStockUtility.SetUpReport(this, fields, defaultLoadPageSettings, height);
        }

		private void DetailFormat(object sender, EventArgs e)
		{
			LabelStockUtility.OnDetailFormat(this);
		}

		private void ReportBaseDataSourceChanged(object sender, EventArgs e)
		{
			var dt = DataSource as DataTable;
			if (dt != null)
			{
				// Also resets the fetch counter, so RowIndex and LoadProgress start over for the
				// new data.
				this.DataFound = dt.Rows.Count > 0;
				_fetchedData = 0;
			}
		}

		private void ReportBaseFetchData(object sender, FetchEventArgs eArgs)
		{
			this._fetchedData++;
		}

		private IReportInfo GetReportInfo()
		{
			var reportType = GetType();

			var customAttributes = reportType.GetCustomAttributes(typeof(ReportInfoAttribute), true);
			if (customAttributes.Length > 0)
			{
				return ((ReportInfoAttribute)customAttributes[0]).Info;
			}

			return null;
		}

		private int GetLoadProgress()
		{
			var dt = DataSource as DataTable;
			if (dt == null)
			{
				return 0;
			}

			// Scales the fetch count to a percentage. For example, 200 rows with 50 fetched gives
			// (100.0 / 200) * 50 = 25.
			return (int)((100.0 / dt.Rows.Count) * this._fetchedData);
		}

		private void ReportBaseReportEnd(object sender, EventArgs e)
		{
			// Returns the detail section to the normal color after the run, whatever color was
			// last applied during it.
			Sections["detail"].BackColor = RowBackgroundUtility.NormalColor;
		}

		protected void WriteToCSVFile(string fileName, string[] columnsToExport, string[] columnsHeaders = null)
		{
			// StreamWriter overwrites any existing file at that path.
			using (var writer = new StreamWriter(fileName))
			{
				if (columnsHeaders != null && columnsHeaders.Length > 0)
				{
					writer.WriteLine(string.Join(",", columnsHeaders));
				}

				// CSV mode: empty values are kept so columns stay aligned, and every value is
				// quoted and comma-separated.
				WriteDataTable(columnsToExport, writer, true);

				writer.Flush();
			}
		}
		protected void WriteToTextFile(string fileName, string[] columnsToExport, string[] columnsHeaders = null)
		{
			var delimeter = " ";
			using (var writer = new StreamWriter(fileName))
			{
				if (columnsHeaders != null && columnsHeaders.Length > 0)
				{
					writer.WriteLine(string.Join(delimeter, columnsHeaders));
				}

				// Text mode: no quoting, space-separated, empty values dropped and rows with no
				// values skipped. For example, A = "x" and B = "" writes just "x".
				WriteDataTable(columnsToExport, writer, false, false, delimeter);

				writer.Flush();
			}
		}

		/// <summary>
		/// DBNull converts to an empty string, so allowNulls decides whether such values keep their
		/// position or are left out.
		/// </summary>
		private void BuildString(List<string> items, string rowEntry, bool allowNulls, bool quoteValues)
		{
			if (allowNulls)
			{
				items.Add(quoteValues ? QuoteValue(rowEntry) : rowEntry);
				return;
			}

			if (!string.IsNullOrEmpty(rowEntry))
			{
				items.Add(quoteValues ? QuoteValue(rowEntry) : rowEntry);
			}
		}

		public void WriteDataTable(string[] columnsToExport, TextWriter writer, bool allowNulls = true, bool quoteValues = true, string delimeter = ",")
		{
			var dataTable = DataSource as DataTable;
			foreach (DataRow row in dataTable.Rows)
			{
				// Build string based on export columns;
				var rowEntries = new List<string>();
				foreach (var column in columnsToExport)
				{
					// Requested columns missing from the table are skipped, so a row can have
					// fewer values than the header has names.
					if (row.Table.Columns.Contains(column))
					{
						BuildString(rowEntries, row[column].ToString(), allowNulls, quoteValues);
					}
				}

				if (allowNulls)
				{
					writer.WriteLine(string.Join(delimeter, rowEntries));
				}
				else if (rowEntries.Count > 0)
				{
					writer.WriteLine(string.Join(delimeter, rowEntries));
				}
			}
		}

		private static string QuoteValue(string value)
		{
			// Doubles embedded quotes and wraps the value, so He said "hi" becomes "He said
			// ""hi""".
			return "\"" + value.Replace("\"", "\"\"") + "\"";
		}

        /// <summary>
        /// Explicit interface member, so callers holding an IReport run the report through
        /// SectionReport.Run.
        /// </summary>
        void IReport.Run()
        {
            base.Run();
        }
	}
}
