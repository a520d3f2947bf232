/*
 * Lists the duplicate-detection rules as lookups and loads the stored pairs for the chosen rule.
 * GetViewModel builds one SimpleLookup for each value of DuplicateReconciliationRules, with the
 * numeric value as Id and a readable name from GetRuleName. Search turns the chosen lookup's Id
 * back into a rule and fetches either every pair or only the pairs stored with that method number.
 * It then drops ignored pairs and sorts by the first and then the second person name.
 * GetSearchText hands the result count to the base builder to make the result line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    /// <summary>
    /// Builds the duplicate bowler search: the rules a pair can be found by, and the stored pairs
    /// of a rule that were not ignored. "All rules" lists every such pair.
    /// </summary>
    public class DuplicateReconciliationBuilder : ViewModelBuilder, IDuplicateReconciliationBuilder
    {
        private readonly IDuplicatePersonPairService _duplicatePersonPairService;

        public DuplicateReconciliationBuilder(IDuplicatePersonPairService duplicatePersonPairService)
        {
            _duplicatePersonPairService = duplicatePersonPairService;
        }

        public DuplicateReconciliationViewModel GetViewModel()
        {
            // Enum.GetValues returns the values in ascending numeric order, so the lookup
            // preselected below is the rule with the lowest value.
            List<SimpleLookup> rules = Enum.GetValues(typeof(DuplicateReconciliationRules))
                .Cast<DuplicateReconciliationRules>()
                .Select(rule => new SimpleLookup(GetRuleName(rule), (long)rule))
                .ToList();

            var viewModel = new DuplicateReconciliationViewModel
            {
                DuplicateRules = rules,
                SelectedDuplicateRule = rules.First(),
                DuplicatePairs = new BindingList<DuplicateReconciliationPairViewModel>(),
                ResultText = string.Empty
            };
            return viewModel;
        }

        /// <summary>
        /// No rule chosen counts as all rules.
        /// </summary>
        public BindingList<DuplicateReconciliationPairViewModel> Search(SimpleLookup selectedDuplicateRule)
        {
            // A null lookup, or a lookup whose Id is null, becomes 0. Otherwise the long Id is
            // cast back to the rule, mirroring the (long)rule cast used when the lookups were
            // built.
            var rule = (DuplicateReconciliationRules)(selectedDuplicateRule == null ? 0 : selectedDuplicateRule.Id.GetValueOrDefault());

            // Each other rule is fetched by its numeric value, which is the same number that
            // CreatePair later reads back from pair.Method.
            List<DuplicatePersonPair> pairs = rule == DuplicateReconciliationRules.AllRules
                ? _duplicatePersonPairService.Get()
                : _duplicatePersonPairService.GetByMethod((int)rule);

            // Ignored pairs are removed only here, after loading. Ordering uses the default string
            // comparer, so ("Adams", "Brown") comes before ("Adams", "Cole").
            var items = pairs
                .Where(pair => !pair.IgnorePair)
                .OrderBy(pair => pair.FirstPersonName)
                .ThenBy(pair => pair.SecondPersonName)
                .Select(CreatePair)
                .ToList();

            return new BindingList<DuplicateReconciliationPairViewModel>(items);
        }

        public string GetSearchText(IList<DuplicateReconciliationPairViewModel> items)
        {
            return GetResultsCount(items.Count, "Duplicate Pairs", "Duplicate Pair");
        }

        private static DuplicateReconciliationPairViewModel CreatePair(DuplicatePersonPair pair)
        {
            // A pair with no stored Method becomes rule value 0. Its name comes from the same
            // GetRuleName used for the rule list.
            var rule = (DuplicateReconciliationRules)pair.Method.GetValueOrDefault();
            return new DuplicateReconciliationPairViewModel
            {
                Id = pair.Id,
                Id1 = pair.FirstPersonId,
                Name1 = pair.FirstPersonName,
                Id2 = pair.SecondPersonId,
                Name2 = pair.SecondPersonName,
                Rule = rule,
                RuleName = GetRuleName(rule)
            };
        }

        /// <summary>
        /// The rule's name split into words, e.g. "Birth date and last name".
        /// </summary>
        private static string GetRuleName(DuplicateReconciliationRules rule)
        {
            // A space goes in at each lower-to-upper case boundary, then the text is lowered. For
            // example, "BirthDateAndLastName" becomes "birth date and last name". Runs of capitals
            // stay joined.
            string words = Regex.Replace(rule.ToString(), "(?<=[a-z])(?=[A-Z])", " ").ToLowerInvariant();
            // Only the first character is raised again, using the invariant culture.
            return char.ToUpperInvariant(words[0]) + words.Substring(1);
        }
    }
}
