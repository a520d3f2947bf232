/*
 * Switches an ActiveReports section report between label stock output and normal output.
 * SetUpReport first rebuilds one text box per ColumnField through SetUpControls, then creates a
 * fresh LabelStockState and sets the detail column count from the stock. In label mode it hides
 * the non-detail sections and the existing detail controls, shows only the rebuilt text boxes and
 * loads portrait page settings. Otherwise it hides the rebuilt text boxes and runs the caller's
 * default page settings. OnDetailFormat reads the LabelStockState that SetUpReport creates, so
 * SetUpReport has to run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Utilities.LabelStock
{
    public static class LabelStockUtility
    {
        /// <summary>
        /// This is the vertical step between stacked label lines, in report units. For example,
        /// with InitialControlTop 0.1, three plain fields land at 0.1, 0.27 and 0.44.
        /// </summary>
        private const float LineHeight = 0.17f;

        public static void SetUpReport(ReportBase report
                                            , List<ColumnField> fields
                                            , Action defaultLoadPageSettings
                                            , float height)
        {
            // The cast assumes the section named "detail" is a Detail; any other section type
            // throws InvalidCastException.
            var detail = (Detail)report.Sections["detail"];

            // Controls are built before the visibility loops below, so those loops hide the new
            // text boxes too, and the branches further down then set their final visibility.
            var textBoxes = SetUpControls(report, detail, fields);

            // A new state on each setup resets the counter that OnDetailFormat uses to skip
            // labels.
            report.LabelStockState = new LabelStockState(report.OutputOptions.Stock);

            // With label stock this lays the labels across the page, one column per stock column.
            detail.ColumnCount = report.OutputOptions.Stock.Columns;

            foreach (Section section in report.Sections)
            {
                if (!(section is Detail))
                {
                    section.Visible = !report.OutputOptions.Stock.IsLabelStock;
                }
            }

            foreach (ARControl control in detail.Controls)
            {
                control.Visible = !report.OutputOptions.Stock.IsLabelStock;
            }

            if (report.OutputOptions.Stock.IsLabelStock)
            {
                // No detail height is passed, so the label lines keep the places SetUpControls
                // gave them.
                report.LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait
                        , 0.25f
                        , SupportedFonts.TimesNewRoman
                        , null);

                // Each detail pass is one label, so the detail height is the label height the
                // caller passes in.
                detail.Height = height;

                foreach (var textBox in textBoxes)
                {
                    textBox.Visible = true;
                }
            }
            else
            {
                foreach (var textBox in textBoxes)
                {
                    textBox.Visible = false;
                }

                // The caller's page settings run only in normal mode; in label mode the portrait
                // settings above apply instead.
                defaultLoadPageSettings();
            }
        }

        public static void OnDetailFormat(ReportBase report)
        {
            // When LabelsToSkip is zero or the output is not label stock, the counter is never
            // touched and every record prints normally.
            if (report.OutputOptions.Stock.IsLabelStock && report.OutputOptions.LabelsToSkip > 0)
            {
                report.LabelStockState.Counter++;

                // With LabelsToSkip 3, the first three calls only move to the next label slot, and
                // the fourth prints the first record in slot four. Setting only MoveLayout neither
                // prints the section nor advances the record.
                if (report.LabelStockState.Counter <= report.OutputOptions.LabelsToSkip)
                {
                    report.LayoutAction = LayoutAction.MoveLayout;
                }
            }
        }
        public static List<ColumnField> GetCommonColumnFields(string bowlerNameField ="BowlerNameFirstName"
                                                                , string addressField = "Address1"
                                                                , string cityStateZipField = "CityStateZip")
        {
            return new List<ColumnField>
            {
                new ColumnField(bowlerNameField)
              , new ColumnField(addressField)
              , new ColumnField(cityStateZipField)
            };
        }

        /// <summary>
        /// Returns the rebuilt text boxes in field order. The positions, widths, padding and data
        /// bindings are set only for label stock; in normal mode the boxes keep the factory
        /// defaults.
        /// </summary>
        private static List<TextBox> SetUpControls(ReportBase report
                                                    , Detail detail
                                                    , List<ColumnField> fields)
        {
            var stock = report.OutputOptions.Stock;

            var top = stock.ControlMetrics.InitialControlTop;
            var width = stock.ControlMetrics.ControlWidth;
            var leftPadding = stock.ControlMetrics.LeftPadding;
            var topPadding = stock.ControlMetrics.TopPadding;
            var rightPadding = stock.ControlMetrics.RightPadding;
            var bottomPadding = stock.ControlMetrics.BottomPadding;

            var result = new List<Tuple<TextBox, ColumnField>>();

            foreach (var field in fields)
            {
                var factory = new ControlFactory(detail, 0, 0, report.PrintWidth);

                // The name comes only from the data field, so running setup again finds the
                // earlier box by that name and removes it before a new one is made.
                var name = GetControlName(field.DataField);
                var control = detail.GetControl<TextBox>(name);

                if (control != null)
                {
                    detail.Controls.Remove(control);
                }

                control = factory.CreateLabel(name, field.Alignment, field.FontSize);

                result.Add(Tuple.Create(control, field));

                if (stock.IsLabelStock)
                {
                    detail.ColumnSpacing = stock.Margins.ColumnSpacing;
                    detail.KeepTogether = true;

                    if (field.Position != null)
                    {
                        // Position is an offset from InitialControlTop, not an absolute top, and
                        // it bypasses the running top counter.
                        control.Top = field.Position.Value + stock.ControlMetrics.InitialControlTop;
                    }
                    else
                    { 
                        control.Top = top;
                    }

                    // A field without its own width falls back to the stock's control width.
                    control.Width = field.Width ?? width;

                    control.Padding = new PaddingEx(leftPadding
                                                    , topPadding
                                                    , rightPadding
                                                    , bottomPadding);

                    control.DataField = field.DataField;
                    control.WrapMode = field.WrapMode ?? GrapeCity.ActiveReports.Document.Section.WrapMode.NoWrap;

                    // A fixed-width centered field is shifted right by the stock width minus its
                    // own width, so ControlWidth 2.5 with Width 1.0 gives X 1.5. It also skips the
                    // LineHeight step, so the next unpositioned field reuses the same top.
                    if(field.Width.HasValue 
                        && control.Alignment.Equals(GrapeCity.ActiveReports.Document.Section.TextAlignment.Center))
                    {
                        float xValue = width - field.Width ?? 0;
                        float yValue = control.Location.Y;
                        control.Location = new System.Drawing.PointF(xValue, yValue);
                    }
                    else
                    {
                        top += LineHeight;
                    }
                }
            }

            return result.Select(p => p.Item1).ToList();
        }

        private static string GetControlName(string dataField)
        {
            // For example, "Address1" gives "textBoxAddress1".
            return $"textBox{dataField}";
        }
    }
}
