using System;
using System.Text;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// Entity for Transmittal Headers
    /// </summary>
    public class TransmittalHeader : EntityBase
    {
        /// <summary>
        /// Transmittal entity Id.
        /// </summary>
        /// <remarks>
        ///  Transmittals have no Id or primary key
        ///  One is filled here to satisfied IEntity interface
        /// </remarks>
        public override long Id { get; set; }
        public bool ResendAll;

        /// <summary>
        /// The Package for the Transmittal.
        /// </summary>
        public PackageSent PackageSent { get; set; }

        /// <summary>
        /// The LocalAssociation for the Transmittal.
        /// </summary>
        public LocalAssociation LocalAssociation { get; set; }

        /// <summary>
        /// The Previous Transmittal stats count.
        /// </summary>
        private string oldStats = "";

        private PackageSent _lastPackageSent;

        private string[] oldStatsValues;

        private const string Test = "T";

        private const string Production = "P";

        private const string TrueSymbol = "T";

        private const string FalseSymbol = "F";

        private const string PlusSign = "+";

        private const string NoSign = "";

        private const char Pad = '0';

        public short? TransmittalOption { get; set; }

        /// <summary>
        /// Retrieves a header Transmittal.
        /// </summary>
        /// <param name="lastPackageSent">The previous transmittal packade for this local.</param>
        /// <returns>A header Transmittal.</returns>
        public string GetHeader(PackageSent lastPackageSent)
        {
            // The header order is fixed: 0001–0003, then 0009–0018 only when the previous package
            // has stats, then 0019–0022.
            var builder = new StringBuilder();
            builder.AppendLine(Record0001);
            builder.AppendLine(Record0002);
            builder.AppendLine(Record0003);

            // With no previous package, or one with empty Stats, lines 0009–0018 are left out
            // entirely rather than written blank.
            if (lastPackageSent != null && string.IsNullOrEmpty(lastPackageSent.Stats) == false)
            {
                _lastPackageSent = lastPackageSent;

                oldStats = lastPackageSent.Stats;

                if (string.IsNullOrEmpty(oldStats) == false)
                {
                    // Splits on any line-ending style and drops empty entries. For example
                    // "5\r\n\r\n7" gives ["5","7"], so blank lines do not shift the positions of
                    // the values.
                    oldStatsValues = oldStats.Split(new string[] { "\r", "\r\n", "\n" }
                                                   ,StringSplitOptions.RemoveEmptyEntries);
                }

                // Each record takes the stats value at the same position. Missing positions still
                // write the bare prefix, such as "0012:".
                builder.AppendLine(AddFromOldStat("0009:", 0));
                builder.AppendLine(AddFromOldStat("0010:", 1));
                builder.AppendLine(AddFromOldStat("0011:", 2));
                builder.AppendLine(AddFromOldStat("0012:", 3));
                builder.AppendLine(AddFromOldStat("0013:", 4));
                builder.AppendLine(AddFromOldStat("0014:", 5));
                builder.AppendLine(AddFromOldStat("0015:", 6));
                builder.AppendLine(AddFromOldStat("0016:", 7));
                builder.AppendLine(AddFromOldStat("0017:", 8));
                builder.AppendLine(AddFromOldStat("0018:", 9));
            }

            builder.AppendLine(Record0019);
            builder.AppendLine(Record0020);
            builder.AppendLine(Record0021);
            builder.AppendLine(Record0022);

            return builder.ToString();
        }

        /// <summary>
        /// Formats and returns the header 0001 record.
        /// </summary>
        public string Record0001
        {
            get
            {
                string testString = this.LocalAssociation.TestDatabaseFlag ? Test : Production;

                // Fixed-width fields: sequence number padded to 7 digits and association id to 15.
                // For example, SequenceNo 12 gives "0000012".
                string record0001 = "0001:" + this.PackageSent.SequenceNo.ToString().PadLeft(7, Pad) + ',' +
                                    this.PackageSent.LocalAssociationId.ToString().PadLeft(15, Pad) + "," + testString;

                return record0001;
            }
        }

        /// <summary>
        /// Formats and returns the header 0002 record.
        /// </summary>
        public string Record0002
        {
            get { return "0002:WinLABS Version #" + AssemblyUtility.GetEntryAssemblyVersion(); }
        }

        /// <summary>
        /// Formats and returns the header 0003 record.
        /// </summary>
        public string Record0003
        {
            get
            {
                string header = "0003:";

                // The service pack is written only when present, so there is never a double space.
                if (String.IsNullOrEmpty(OSInfo.ServicePack))
                {
                    header += OSInfo.FriendlyName() + " " + OSInfo.GetVersion();
                }
                else
                {
                    header += OSInfo.FriendlyName() + " " + OSInfo.ServicePack + " " + OSInfo.GetVersion();
                }

                return header;
            }
        }

        /// <summary>
        /// Formats and returns the header 00XX records where XX is the index position in the stats for this local.
        /// </summary>
        /// <param name="header"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private string AddFromOldStat(string header, int index)
        {
            string FullHeader = header;

            // Guards an index past the end of the previous stats. The caller then gets only the
            // prefix.
            if (oldStatsValues.Length > index)
            {
                // Line endings were already split out; this trims any stray newline left on the
                // value.
                string stats = oldStatsValues[index].Trim(new char[] { '\n' });

                int result;

                if (int.TryParse(stats, out result))
                {
                    // A positive count gets "+" before 15-digit padding, so "42" gives
                    // "+000000000000042". Zero and negatives get no sign. Padding goes to the left
                    // of a minus, so "-3" gives "0000000000000-3". Text that is not a number is
                    // padded the same way with no sign.
                    FullHeader += (result > 0 ? PlusSign : NoSign) + stats.PadLeft(15, Pad);
                }
                else
                {
                    FullHeader += stats.PadLeft(15, Pad);
                }
            }

            return FullHeader;
        }

        /// <summary>
        /// Formats and returns the header 0019 record.
        /// </summary>
        public string Record0019
        {
            get
            {
                string resendAll = TransmittalOption == TransmittalOptions.ResendAllData.Value ? FalseSymbol : TrueSymbol;
                return "0019:" + resendAll;
            }
        }

        /// <summary>
        /// Formats and returns the header 0020 record.
        /// </summary>
        public string Record0020
        {
            // Current package id padded to 15 digits.
            get { return "0020:" + this.PackageSent.Id.ToString().PadLeft(15, Pad); }
        }

        /// <summary>
        /// Formats and returns the header 0021 record.
        /// </summary>
        public string Record0021
        {
            get
            {
                var opt = new ApplicationOption();
                // Id of the last transmitted package, padded to 15 digits.
                string LastPackageId = this.PackageSent.LastTransmittalPackageId.ToString().PadLeft(15, Pad);
                return "0021:" + LastPackageId;
            }
        }

        /// <summary>
        /// Formats and returns the header 0022 record.
        /// </summary>
        public string Record0022
        {
            get
            {
                DateTime d = DataConverter.GetDateTime(this.LocalAssociation.MostRecentMembershipDeleteDate);
                // Keeps only the first six characters of yyyyMMdd, that is the year and month, and
                // drops the day.
                string dateOnly = d.ToString("yyyyMMdd").Substring(0, 6);
                return "0022:" + dateOnly;
            }
        }
    }
}
