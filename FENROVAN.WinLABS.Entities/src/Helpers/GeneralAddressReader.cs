/*
 * Splits a one-line street address on spaces and fills a GeneralAddress by taking tokens from both
 * ends. From the front it takes the house-number tokens and an optional direction. From the back
 * it takes unit-number tokens, a unit type and a street type, and whatever lies between becomes
 * the street name. Read drives the private helpers, each of which classifies or normalizes a
 * single token. For "100 Main St Apt 4" the result is Number "100", Name "Main", StreetType "St",
 * SecondaryUnitType "Apt" and SecondaryUnitNumber "4".
 */
using System.Linq;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Entities.Helpers
{
    public class GeneralAddressReader
    {
        /// <summary>
        /// Null, empty or blank input returns an empty GeneralAddress, not null. Index i moves past
        /// the front tokens already used, and j walks back from the end, so only tokens from i to j
        /// inclusive form the name.
        /// </summary>
        public GeneralAddress Read(string address)
        {
            var result = new GeneralAddress();
            if (string.IsNullOrWhiteSpace(address))
            {
                return result;
            }
            // RemoveEmptyEntries means repeated spaces never produce empty tokens, so every helper
            // receives non-empty text.
            var parts = address.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            var i = 0;
            var j = 0;
            var number = "";
            // Leading tokens are gathered while IsStreetNumber accepts them, so "100 & 102 Main"
            // gives Number "100 & 102"; the first rejected token ends the run.
            foreach (var part in parts)
            {
                if (!IsStreetNumber(part))
                {
                    break;
                }
                if (number.Length > 0)
                {
                    number += " ";
                }

                number += part;
                i += 1;
            }
            result.Number = number;
            // An address made only of number tokens, such as "123", stops here with just Number
            // set.
            if (parts.Length == i)
            {
                return result;
            }
            // Only the single token right after the number is tried as a direction; "100 W 5th St"
            // gives StreetDirection "W".
            var streetDir = parts[i];
            streetDir = FormatStreetDirection(streetDir);
            if (!string.IsNullOrWhiteSpace(streetDir))
            {
                i += 1;
                result.StreetDirection = streetDir;
            }
            // A lone direction such as "N", which IsStreetNumber rejects as a bare direction
            // letter, returns with only StreetDirection set. When a number was read, parsing goes
            // on so the direction can become the name further down.
            if (parts.Length == i && string.IsNullOrWhiteSpace(result.Number))
            {
                return result;
            }

            var unitNumber = "";
            var unitParts = 0;
            // Trailing tokens are read right to left while IsSecondaryUnitNumber accepts them and
            // are prepended, so unitNumber keeps the original order. The loop never goes below i,
            // so number and direction tokens are never taken as units.
            for (var l = parts.Length - 1; l >= i; l--)
            {
                var segment = parts[l];
                if (!IsSecondaryUnitNumber(segment))
                {
                    break;
                }

                if (unitNumber.Length > 0)
                {
                    unitNumber = " " + unitNumber;
                }

                unitNumber = segment + unitNumber;
                unitParts += 1;
            }
            result.SecondaryUnitNumber = unitNumber;
            // j now points at the token just before the unit numbers. It is -1 only when every
            // token was a unit number, as with "B2", which ends up with just SecondaryUnitNumber
            // "B2".
            j = parts.Length - unitParts - 1;
            string secUnitType;
            if (j >= 0)
            {
                // The token before the unit number is tried as a unit type, and j steps back over
                // it only on a match.
                secUnitType = FormatSecondaryUnitType(parts[j]);
                if (!string.IsNullOrWhiteSpace(secUnitType))
                {
                    j -= 1;
                }
                if (string.IsNullOrWhiteSpace(secUnitType))
                {
                    // With no unit-type word, a unit number written like "#5" is split: "100 Main
                    // #5" gets SecondaryUnitType "#", and its number goes through Right with a
                    // count one less than its length, then Trim.
                    if (!string.IsNullOrWhiteSpace(result.SecondaryUnitNumber) && result.SecondaryUnitNumber.StartsWith("#"))
                    {
                        secUnitType = "#";
                        result.SecondaryUnitNumber = result.SecondaryUnitNumber.Right(result.SecondaryUnitNumber.Length - 1).Trim();
                    }
                }
                // secUnitType may still be null here when nothing matched.
                result.SecondaryUnitType = secUnitType;
            }

            // One street-type token may sit before the unit type; in "100 Main St Apt 4" this
            // reaches "St" with j at 2.
            if (j >= 0)
            {
                var streetType = FormatStreetType(parts[j]);
                if (!string.IsNullOrWhiteSpace(streetType))
                {
                    j -= 1;
                    result.StreetType = streetType;
                }
            }
            var name = "";
            // Tokens from i through j are joined with single spaces. When j is below i the loop
            // does not run and the name stays empty.
            for (var k = i; k <= j; k++)
            {
                if (!string.IsNullOrWhiteSpace(name))
                {
                    name += " ";
                }

                name += parts[k];
            }
            // With no name left, a direction used as the street name is moved into Name. An
            // example is "100 North", which gives the name "N".
            if (string.IsNullOrWhiteSpace(name))
            {
                if(!string.IsNullOrWhiteSpace(result.Number) && !string.IsNullOrWhiteSpace(result.StreetDirection) &&
                    string.IsNullOrWhiteSpace(result.SecondaryUnitType) && string.IsNullOrWhiteSpace(result.SecondaryUnitNumber))
                {
                    name = result.StreetDirection;
                    result.StreetDirection = "";
                }
                // This case covers a full address whose only middle token was a direction: "100 N
                // St Apt 4" gives Name "N", StreetType "St", unit "Apt" "4" and no
                // StreetDirection.
                if (!string.IsNullOrWhiteSpace(result.Number) && !string.IsNullOrWhiteSpace(result.StreetDirection) &&
                    !string.IsNullOrWhiteSpace(result.StreetType) &&
                    !string.IsNullOrWhiteSpace(result.SecondaryUnitType) && !string.IsNullOrWhiteSpace(result.SecondaryUnitNumber))
                {
                    name = result.StreetDirection;
                    result.StreetDirection = "";
                }
            }
            result.Name = name;
            return result;
        }

        /// <summary>
        /// Blank input gives null, but a word missing from the table gives an empty string; Read
        /// tests both with IsNullOrWhiteSpace. An all-uppercase token yields an uppercase
        /// abbreviation, so "AVENUE" gives "AVE" while "Avenue" gives "Ave".
        /// </summary>
        private string FormatStreetType(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
            {
                return null;
            }
            var result = "";
            switch (address.ToLower())
            {
                case "street":
                case "str":
                case "strt":
                case "st":
                    result = "St";
                    break;
                case "road":
                case "rd":
                    result = "Rd";
                    break;
                case "avenue":
                case "av":
                case "aven":
                case "avenu":
                case "avn":
                case "avnue":
                case "ave":
                    result = "Ave";
                    break;
                case "drive":
                case "driv":
                case "drv":
                case "dr":
                    result = "Dr";
                    break;
                case "lane":
                case "la":
                case "lanes":
                case "ln":
                    result = "Ln";
                    break;
                case "circle":
                case "circ":
                case "cir":
                case "circl":
                case "crcl":
                case "crcle":
                    result = "Cir";
                    break;
                case "boulevard":
                case "blvd":
                case "boul":
                case "boulv":
                    result = "Blvd";
                    break;
                case "place":
                case "pl":
                    result = "Pl";
                    break;
                case "court":
                case "crt":
                case "ct":
                    result = "Ct";
                    break;
                case "parkway":
                case "parkwy":
                case "pkway":
                case "pkwy":
                case "pky":
                    result = "Pkwy";
                    break;
                case "way":
                case "wy":
                    result = "Way";
                    break;
                case "loop":
                case "loops":
                    result = "Loop";
                    break;
            }
            if (address.ToUpper() == address)
            {
                return result.ToUpper();
            }

            return result;
        }

        /// <summary>
        /// Matching ignores case, but apart from "#" the output always uses the table's casing, so
        /// "APT" gives "Apt"; blank or unknown input gives null.
        /// </summary>
        private string FormatSecondaryUnitType(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
            {
                return null;
            }
            switch (address.ToLower())
            {
                case "#":
                    return address;
                case "apartment":
                case "apt":
                    return "Apt";
                case "building":
                case "bldg":
                    return "Bldg";
                case "department":
                case "dept":
                    return "Dept";
                case "floor":
                case "fl":
                    return "Fl";
                case "hangar":
                case "hngr":
                    return "Hngr";
                case "lot":
                    return "Lot";
                case "office":
                case "ofc":
                    return "Ofc";
                case "pier":
                    return "Pier";
                case "room":
                case "rm":
                    return "Rm";
                case "space":
                case "sp":
                case "spc":
                    return "Spc";
                case "stop":
                    return "Stop";
                case "suite":
                case "ste":
                    return "Ste";
                case "trailor":
                case "trlr":
                    return "Trlr";
                case "unit":
                    return "Unit";
                default:
                    return null;
            }
        }

        /// <summary>
        /// A token counts as a unit number when it is digits with no letters ("4", "#5"), exactly
        /// one letter with no digits ("B"), or a mix of letters and digits not ending in st, nd, rd
        /// or th. So "2B" passes but "5th" and "22nd" do not, which keeps numbered streets in the
        /// name.
        /// </summary>
        private bool IsSecondaryUnitNumber(string address)
        {
            var numAZ = address.Count(IsAToZ);
            var numDigits = address.Count(char.IsDigit);
            if (numAZ > 0 && numDigits > 0)
            {
                if (!(address.EndsWith("ST", System.StringComparison.InvariantCultureIgnoreCase)) &&
                    !(address.EndsWith("nd", System.StringComparison.InvariantCultureIgnoreCase)) &&
                    !(address.EndsWith("rd", System.StringComparison.InvariantCultureIgnoreCase)) &&
                    !(address.EndsWith("th", System.StringComparison.InvariantCultureIgnoreCase)))
                {
                    return true;
                }
            }
            else if (numAZ == 0 && numDigits > 0)
            {
                return true;
            }
            else if (numAZ == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only a whole-token match counts, ignoring case: N, S, E, W or the full word, each mapped
        /// to its single letter. Anything else, such as "NE", gives null.
        /// </summary>
        private string FormatStreetDirection(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
            {
                return null;
            }
            string result = null;
            if (address.Equals("N", System.StringComparison.InvariantCultureIgnoreCase) || address.Equals("North", System.StringComparison.InvariantCultureIgnoreCase))
            {
                result = "N";
            }
            if (address.Equals("S", System.StringComparison.InvariantCultureIgnoreCase) || address.Equals("South", System.StringComparison.InvariantCultureIgnoreCase))
            {
                result = "S";
            }
            if (address.Equals("E", System.StringComparison.InvariantCultureIgnoreCase) || address.Equals("East", System.StringComparison.InvariantCultureIgnoreCase))
            {
                result = "E";
            }
            if (address.Equals("W", System.StringComparison.InvariantCultureIgnoreCase) || address.Equals("West", System.StringComparison.InvariantCultureIgnoreCase))
            {
                result = "W";
            }
            if (result != null && address.ToUpper() == address)
            {
                return result.ToUpper();
            }

            return result;
        }

        /// <summary>
        /// A token starting with a digit passes when it is all digits ("100"), all digits but its
        /// last character ("12A"), or exactly "1/2"; "5th" fails.
        /// </summary>
        private bool IsStreetNumber(string strToTest)
        {
            if (string.IsNullOrWhiteSpace(strToTest))
            {
                return false;
            }
            var first = strToTest[0];
            if (char.IsDigit(first))
            {
                if (strToTest.All(char.IsDigit))
                {
                    return true;
                }
                else if (strToTest.Length > 1 && strToTest.Take(strToTest.Length - 1).All(char.IsDigit))
                {
                    return true;
                }
                else if (strToTest == "1/2")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // A token starting with a direction letter passes only as a grid number. That is the
            // letter plus digits ("N123"), or digits, an optional '-' or '&', a second direction
            // letter and more digits, with the piece lengths adding up to the whole token. For
            // "N12-W34", endPart is "12-W34", the separator sits at 2 and W at 3. So endPart1 is
            // "12", endPart2 is "34", and numLen is 1+2+1+2+1 = 7, matching the length. A bare
            // direction letter returns false so Read can take it as a direction.
            string[] directions = {"N", "S", "E", "W"};
            string[] spaces = {"-", "&"};
            if (directions.Any(d => strToTest.StartsWith(d, System.StringComparison.InvariantCultureIgnoreCase)))
            {
                if (strToTest.Length == 1)
                {
                    return false;
                }
                var endPart = new string(strToTest.Skip(1).ToArray());
                if (endPart.All(char.IsDigit))
                {
                    return true;
                }
                var endSpace = endPart.Select(c => c.ToString()).FirstOrDefault(s => spaces.Any(d => s.Equals(d, System.StringComparison.InvariantCultureIgnoreCase)));
                int? endSpaceIndex = null;
                if (!string.IsNullOrWhiteSpace(endSpace))
                {
                    endSpaceIndex = endPart.IndexOf(endSpace);
                }

                var secondDir = endPart.FirstOrDefault(c => directions.Any(d => c.ToString().Equals(d, System.StringComparison.InvariantCultureIgnoreCase))).ToString();
                if (string.IsNullOrWhiteSpace(secondDir))
                {
                    return false;
                }
                var secondDirIndex = endPart.IndexOf(secondDir);

                int endPart1Length;
                if (!endSpaceIndex.HasValue)
                {
                    endPart1Length = secondDirIndex;
                }
                else
                {
                    endPart1Length = endSpaceIndex.Value;
                }

                var endPart1 = new string(endPart.Take(endPart1Length).ToArray());
                var endPart2 = new string(endPart.Skip(secondDirIndex + 1).ToArray());
                
                int numLen = 1 + endPart1.Length + 1 + endPart2.Length;
                if (endSpaceIndex.HasValue)
                {
                    numLen = numLen + 1;
                }

                if (endPart1.All(char.IsDigit) && endPart1.Length > 0 && endPart2.All(char.IsDigit) && endPart2.Length > 0 &&
                    numLen == strToTest.Length)
                {
                    return true;
                }

                return false;
            }
            else if (IsAToZ(first))
            {
                // Other letter-led tokens pass only as "one" or a single letter, so "One Main St"
                // keeps "One" in Number.
                if (strToTest.Equals("one", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
                else if (strToTest.Length == 1)
                {
                    return true;
                }
                return false;
            }
            else if (first == '&' || first == '-')
            {
                // A token starting with '&' or '-' is accepted whole, letting ranges like "100 -
                // 102" join the number.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only ASCII letters count, so an accented letter is treated like punctuation in the
        /// unit-number counts.
        /// </summary>
        private bool IsAToZ(char c)
        {
            if (c >= 'A' && c <= 'Z')
            {
                return true;
            }
            if (c >= 'a' && c <= 'z')
            {
                return true;
            }
            return false;
        }
    }
}
