/*
 * Builds a yearbook average label by joining the average, the hand code and, for formats other
 * than "Standard", the lowercased first letter of the format abbreviation, skipping null or empty
 * parts.
 */
using System.Text;

namespace FENROVAN.WinLABS.Reports.Association.Average.Yearbook {

    public class YearbookReportAverageTextService : IYearbookReportAverageTextService {

        private const string AmericanTenPinStandard = "Standard";

        public string ConfigureYearbookAverageText(string average, string handCode, string gameFormatAbbreviation) {
            var averageBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(average)) {
                averageBuilder.Append(average);
            }
            if (!string.IsNullOrEmpty(handCode)) {
                averageBuilder.Append(handCode);
            }
            // The comparison is ordinal and case-sensitive, so "standard" still gets a suffix.
            if (!string.IsNullOrEmpty(gameFormatAbbreviation) && !gameFormatAbbreviation.Equals(AmericanTenPinStandard)) {
                // For example, "190", "R" and "Scratch" give "190Rs".
                averageBuilder.Append(gameFormatAbbreviation.ToLower().ToCharArray(0, 1));
            }
            return averageBuilder.ToString();
        }
    }

}
