using System;
using System.Drawing;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Utilities
{
    /// <summary>
    /// Provides font utility methods.
    /// </summary>
    public static class FontUtility
    {
        /// <summary>
        /// Sets the font of a collection of delcared sections.
        /// </summary>
        public static void SetFont(SectionCollection sections, SupportedFonts font)
        {
            // Only Label and TextBox controls are changed; any other control type in a section
            // keeps its font.
            foreach (Section section in sections)
            {
                foreach (var reportObj in section.Controls)
                {
                    var label = reportObj as Label;
                    if (label != null)
                    {
                        // A new Font is built each time because only the family changes; size,
                        // style and unit come from the control's current font.
                        label.Font = CreateFont(label.Font, font);
                    }

                    // Not an else branch, so a control that matched Label is also tested as
                    // TextBox.
                    var textBox = reportObj as TextBox;
                    if (textBox != null)
                    {
                        textBox.Font = CreateFont(textBox.Font, font);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the font name.
        /// </summary>
        /// <param name="fontToUse">The supported font to use.</param>
        /// <returns>A <see cref="string"/>.</returns>
        /// <exception cref="ArgumentOutOfRangeException">The font is not supported.</exception>
        public static string GetFontName(SupportedFonts fontToUse)
        {
            switch (fontToUse)
            {
                case SupportedFonts.TimesNewRoman:
                    return "Times New Roman";
                case SupportedFonts.Verdana:
                    return "Verdana";
                default:
                    // Any value outside the two supported fonts throws, so a new SupportedFonts
                    // member must be added here as well.
                    throw new ArgumentOutOfRangeException("fontToUse", fontToUse, null);
            }
        }

        /// <summary>
        /// Returns a bolded RTF <see cref="string"/> that can be put into a <see cref="TextBox"/> within an <see cref="ActiveReport"/>
        /// </summary>
        /// <param name="str">The string to embolden.</param>
        /// <returns>A <see cref="string"/>.</returns>
        public static string MakeBoldString(this string str)
        {
            // The RTF bold-on and bold-off control words only take effect once the result is
            // placed inside an RTF document such as the one ConvertToRTF builds.
            return @"\b " + str + @"\b0";
        }

        /// <summary>
        /// Converts a string into one that is encoded with the RTF Header and also is encoded to use the specified font.
        /// This is required to be used for TextBox instances within an ActiveReport to use a font not specified as a button in the ActiveReport.
        /// </summary>
        /// <param name="str">The string to convert to RTF.</param>
        /// <param name="fontToUse">The font to use (encoded in RTF string).</param>
        /// <returns>A <see cref="String"/>.</returns>
        /// <exception cref="ArgumentOutOfRangeException">The font is not supported.</exception>
        public static string ConvertToRTF(this string str, SupportedFonts fontToUse)
        {
            var rtf = new StringBuilder();

            string font;
            // This switch repeats the names in GetFontName and CreateFont, so all three must
            // change together when a font is added.
            switch (fontToUse)
            {
                case SupportedFonts.TimesNewRoman:
                    font = "Times New Roman";
                    break;
                case SupportedFonts.Verdana:
                    font = "Verdana";
                    break;
                default:
                    throw new ArgumentOutOfRangeException("fontToUse", fontToUse, null);
            }

            // The chosen font becomes entry f0 in the font table and the default font via deff0,
            // so all of the text uses it.
            rtf.Append(@"{\rtf1\ansi\deff0\nouicompat{\fonttbl{\f0\fnil\fcharset0 " + font + ";}}");
            rtf.Append(@"{\*\generator Riched20 6.3.9600}\viewkind4\uc1 ");
            // fs22 is measured in half-points, so the text is set at 11 points; sa200 and sl276
            // set paragraph spacing in twips.
            rtf.Append(@"\pard\sa200\sl276\slmult1\f0\fs22\lang9 ");
            // The text is inserted as it is, so any backslash or brace in it is read as RTF
            // markup.
            rtf.Append(str);
            // This brace closes the group opened by the rtf1 header.
            rtf.Append("}");
            return rtf.ToString();
        }

        /// <summary>
        /// Creates a <see cref="Font"/> instance with the specified original font size and style and the new font to use.
        /// </summary>
        /// <param name="font">The original font (size and style are taken from this).</param>
        /// <param name="fontToUse">The new font.</param>
        /// <returns>A <see cref="Font"/> instance.</returns>
        private static Font CreateFont(Font font, SupportedFonts fontToUse)
        {
            switch (fontToUse)
            {
                case SupportedFonts.TimesNewRoman:
                    {
                        // FontFamily throws if the named family is not installed on the machine.
                        return new Font(new FontFamily("Times New Roman"), font.Size, font.Style, font.Unit);
                    }

                case SupportedFonts.Verdana:
                    {
                        return new Font(new FontFamily("Verdana"), font.Size, font.Style, font.Unit);
                    }
                default:
                    // An unsupported font throws before any Font object is created.
                    throw new ArgumentOutOfRangeException("fontToUse", fontToUse, null);
            }
        }
    }
}
