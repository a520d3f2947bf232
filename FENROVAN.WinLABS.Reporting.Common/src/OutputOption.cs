/*
 * Defines the base class that gives report option objects a name and a tab label. It also holds
 * the output choices for a report run: paper stock, font, printer, copies, margins, label and
 * blank-application settings, and email choices. The constructor fills the stock list with three
 * stock types through LoadStandardStocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;

namespace FENROVAN.WinLABS.Reporting.Common
{
    [Serializable]
    public abstract class ReportOptionBase
    {
        public string Name { get; set; }
        public string TabName { get; set; }
    }
    [Serializable]
    public class OutputOption : ReportOptionBase
    {
        /// <summary>
        /// Stocks and Fonts start empty so LoadStandardStocks can call Clear safely. Printers and
        /// Outputs stay null until something else sets them. Font starts as the font the reports
        /// are designed in, which stays when no font is chosen.
        /// </summary>
        public OutputOption()
        {
            Name = "PageOutputOption";
            TabName = "Output Options";
            Stocks = new List<PaperStock>();
            Fonts = new List<string>();
            Font = "Times New Roman";
            // This call must come after Stocks is created, because LoadStandardStocks clears that
            // list first.
            LoadStandardStocks();
        }

        /// <summary>
        /// The constructor does not set Stock, so it stays null even though Stocks is filled.
        /// </summary>
        public PaperStock Stock { get; set; }
        public string Font { get; set; }
        public bool PerformAlignmentTest { get; set; }
        public string Printer { get; set; }
        /// <summary>
        /// Copies and all four margins start at 0 because the constructor does not set them.
        /// </summary>
        public Int32 Copies { get; set; }
        public bool CollateMultipleCopies { get; set; }
        public string File { get; set; }

        public float TopMargin { get; set; }
        public float LeftMargin { get; set; }
        public float BottomMargin { get; set; }
        public float RightMargin { get; set; }


        public int LabelsToSkip { get; set; }
        public bool VisibleMembershipBlanks { get; set; }
        public Decimal AddPercent { get; set; }
        public int NumberOfBlankApplications { get; set; }

        public bool checkBoxCreatEmailList = false;

        public bool CreateEmailList { get; set; }
        public bool SendViaEmail { get; set; }

        public List<PaperStock> Stocks { get; set; }
        public List<String> Fonts { get; set; }
        public List<String> Printers { get; set; }
        public DataTable Outputs { get; set; }
        public bool DisableStocks { get; set; }
        public bool VisibleCreateEmailList { get; set; }

        /// <summary>
        /// Replaces any earlier contents, so a repeat call still leaves exactly three entries in
        /// this order: the standard stock, then the two Avery label stocks.
        /// </summary>
        public void LoadStandardStocks()
        {
            Stocks.Clear();
            Stocks.Add(new StandardPaperStock());
            Stocks.Add(new Avery5161PaperStock());
            Stocks.Add(new Avery5160PaperStock());
        }
    }
}
