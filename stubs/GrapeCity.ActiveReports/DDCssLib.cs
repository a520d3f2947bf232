// Stand-in for the ActiveReports library (DDCssLib): only the members the reports call.
// A named style rule of a report's StyleSheet; the text renderer applies no styles, so only the name is kept.
namespace DDCssLib
{
    public class StyleSheetRule
    {
        public StyleSheetRule(string cssText, string name)
            : this(cssText, name, null)
        {
        }

        public StyleSheetRule(string cssText, string name, string baseName)
        {
            Name = name;
        }

        public string FontName { get; set; }

        internal string Name { get; }
    }
}
