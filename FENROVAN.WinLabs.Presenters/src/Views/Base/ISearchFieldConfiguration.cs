/*
 * Describes how one person search field moves focus on Tab and Enter. It is generic over a focus
 * enum, which must be a value type so that each focus target can be null. Enter can also trigger a
 * search on a chosen PersonSearchControls field.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.Views.Base
{
    public interface ISearchFieldConfiguration<TFocusControl> where TFocusControl: struct
    {
        TFocusControl? TabKeyNormalFocusControl { get; set; }
        TFocusControl? TabKeyFocusControl { get; set; }
        /// <summary>
        /// A callback rather than a stored flag, so the condition is evaluated each time it is
        /// invoked.
        /// </summary>
        Func<bool> TabKeyFocusCondition { get; set; }
        bool SearchOnEnter { get; set; }
        bool PerformSingleSearchFirstOnEnter { get; set; }
        PersonSearchControls SearchOnEnterField { get; set; }
        TFocusControl? EnterKeyFocusControl { get; set; }
    }
}
