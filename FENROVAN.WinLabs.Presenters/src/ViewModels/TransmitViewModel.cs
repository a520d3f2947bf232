/*
 * Holds the options of a transmit screen as bindable properties. One group chooses how to
 * transmit: users logged off, new and changed data, changes since the last transmit, resend all,
 * transmit all. The other chooses how to report: summary, detail or both, sort order, printer,
 * screen, printer or file output, and file name. Every setter stores the value and raises
 * OnPropertyChanged with the property's name only when the value actually changes. No property
 * reads or sets another, so any combination of flags can be set together.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    /// <summary>
    /// OnPropertyChanged comes from BaseViewModel. The fields start at false and null, so a new
    /// instance has no option chosen and no printer or file name.
    /// </summary>
    public class TransmitViewModel : BaseViewModel
    {
        #region Transmit Method

        private bool isAllUsersLoggedOff;

        public bool IsAllUsersLoggedOff
        {
            get
            {
                return this.isAllUsersLoggedOff;
            }

            set
            {
                // Assigning the same value returns early, so binding round trips raise no change
                // and listeners hear only real changes.
                if (this.isAllUsersLoggedOff == value)
                {
                    return;
                }

                this.isAllUsersLoggedOff = value;
                // The string is the property's own name as a literal, so renaming the property
                // means changing it too to keep raising the same name.
                this.OnPropertyChanged("IsAllUsersLoggedOff");
            }
        }

        private bool isSendNewAndChanged;

        public bool IsSendNewAndChanged
        {
            get
            {
                return this.isSendNewAndChanged;
            }

            set
            {
                if (this.isSendNewAndChanged == value)
                {
                    return;
                }

                this.isSendNewAndChanged = value;
                this.OnPropertyChanged("IsSendNewAndChanged");
            }
        }

        private bool isSendAllChangedDataSinceLastTransmitted;

        /// <summary>
        /// Like the other transmit flags, turning this on leaves IsSendNewAndChanged and
        /// IsResendAllData as they are; any choice between them is left to whatever sets them.
        /// </summary>
        public bool IsSendAllChangedDataSinceLastTransmitted
        {
            get
            {
                return this.isSendAllChangedDataSinceLastTransmitted;
            }

            set
            {
                if (this.isSendAllChangedDataSinceLastTransmitted == value)
                {
                    return;
                }

                this.isSendAllChangedDataSinceLastTransmitted = value;
                this.OnPropertyChanged("IsSendAllChangedDataSinceLastTransmitted");
            }
        }

        private bool isResendAllData;

        public bool IsResendAllData
        {
            get
            {
                return this.isResendAllData;
            }

            set
            {
                if (this.isResendAllData == value)
                {
                    return;
                }

                this.isResendAllData = value;
                this.OnPropertyChanged("IsResendAllData");
            }
        }

        private bool isTransmitAll;

        public bool IsTransmitAll
        {
            get
            {
                return this.isTransmitAll;
            }

            set
            {
                if (this.isTransmitAll == value)
                {
                    return;
                }

                this.isTransmitAll = value;
                this.OnPropertyChanged("IsTransmitAll");
            }
        }
        #endregion

        #region Summary

        private bool summaryReport;
        /// <summary>
        /// Summary, detail and combined report are separate booleans; setting one leaves the other
        /// two unchanged.
        /// </summary>
        public bool SummaryReport
        {
            get
            {
                return this.summaryReport;
            }
            set
            {
                if (this.summaryReport == value)
                {
                    return;
                }

                this.summaryReport = value;
                this.OnPropertyChanged("SummaryReport");
            }
        }

        private bool detailReport;
        public bool DetailReport
        {
            get
            {
                return this.detailReport;
            }
            set
            {
                if (this.detailReport == value)
                {
                    return;
                }

                this.detailReport = value;
                this.OnPropertyChanged("DetailReport");
            }
        }

        private bool summaryAndDetailReport;
        public bool SummaryAndDetailReport
        {
            get
            {
                return this.summaryAndDetailReport;
            }
            set
            {
                if (this.summaryAndDetailReport == value)
                {
                    return;
                }

                this.summaryAndDetailReport = value;
                this.OnPropertyChanged("SummaryAndDetailReport");
            }
        }

        private bool sortByProductName;

        /// <summary>
        /// The sort flags are independent as well, so both can be true at once as far as this class
        /// goes.
        /// </summary>
        public bool SortByProductName
        {
            get
            {
                return this.sortByProductName;
            }

            set
            {
                if (this.sortByProductName == value)
                {
                    return;
                }

                this.sortByProductName = value;
                this.OnPropertyChanged("SortByProductName");
            }
        }

        private bool sortByLeagueAndProductName;

        public bool SortByLeagueAndProductName
        {
            get
            {
                return this.sortByLeagueAndProductName;
            }

            set
            {
                if (this.sortByLeagueAndProductName == value)
                {
                    return;
                }

                this.sortByLeagueAndProductName = value;
                this.OnPropertyChanged("SortByLeagueAndProductName");
            }
        }

        private string printerName;

        /// <summary>
        /// The chosen printer is stored even while OutputToPrinter is false.
        /// </summary>
        public string PrinterName
        {
            get
            {
                return this.printerName;
            }
            set
            {
                // Ordinal comparison is case sensitive: changing "Office" to "office" raises a
                // change, while null to null or identical text does not. Setting null over a name
                // does raise one.
                if (string.Equals(this.printerName, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                this.printerName = value;
                this.OnPropertyChanged("PrinterName");
            }
        }

        private bool outputToScreen;

        /// <summary>
        /// Screen, printer and file are separate flags, so each can be on at the same time.
        /// </summary>
        public bool OutputToScreen
        {
            get
            {
                return this.outputToScreen;
            }

            set
            {
                if (this.outputToScreen == value)
                {
                    return;
                }

                this.outputToScreen = value;
                this.OnPropertyChanged("OutputToScreen");
            }
        }

        private bool outputToPrinter;

        public bool OutputToPrinter
        {
            get
            {
                return this.outputToPrinter;
            }

            set
            {
                if (this.outputToPrinter == value)
                {
                    return;
                }

                this.outputToPrinter = value;
                this.OnPropertyChanged("OutputToPrinter");
            }
        }

        private bool outputToFile;

        public bool OutputToFile
        {
            get
            {
                return this.outputToFile;
            }

            set
            {
                if (this.outputToFile == value)
                {
                    return;
                }

                this.outputToFile = value;
                this.OnPropertyChanged("OutputToFile");
            }
        }

        private string outputFileName;

        /// <summary>
        /// The file name is kept exactly as given; nothing here checks that it is a usable path or
        /// that OutputToFile is set.
        /// </summary>
        public string OutputFileName
        {
            get
            {
                return this.outputFileName;
            }

            set
            {
                // Same ordinal check as PrinterName, so a path that differs only in letter case
                // counts as new and is stored.
                if (string.Equals(this.outputFileName, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                this.outputFileName = value;
                this.OnPropertyChanged("OutputFileName");
            }
        }
        #endregion
    }
}
