using System;

namespace FENROVAN.WinLabs.Presenters.Views.Base
{
    /// <summary>
    /// How one field of the person detail screen reacts to Enter and Tab: whether Enter searches
    /// on it, and where focus goes next. A null focus target leaves the normal tab order.
    /// </summary>
    public class PersonSearchFieldConfiguration : ISearchFieldConfiguration<PersonFocusControls>
    {
        public PersonFocusControls? TabKeyNormalFocusControl { get; set; }

        public PersonFocusControls? TabKeyFocusControl { get; set; }

        public Func<bool> TabKeyFocusCondition { get; set; }

        public bool SearchOnEnter { get; set; }

        public bool PerformSingleSearchFirstOnEnter { get; set; }

        public PersonSearchControls SearchOnEnterField { get; set; }

        public PersonFocusControls? EnterKeyFocusControl { get; set; }
    }
}
