/*
 * Settings for one transmittal import: input file, log file and its timestamp format, cancellation
 * flag and people-only filter.
 */
namespace FENROVAN.WinLABS.Business
{
    public class ImportTransmittalRequest
    {
        public bool Cancelled { get; set; }
        public string TransmittalFilePath { get; set; }
        public string LogFilePath { get; set; }

        public string LogFileTimestampFormat { get; set; }
        public bool ImportPeopleOnly { get; set; }
    }
}
