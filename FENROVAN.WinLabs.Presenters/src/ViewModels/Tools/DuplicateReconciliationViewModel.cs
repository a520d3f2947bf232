/*
 * Holds the state of a duplicate-reconciliation screen. That state is a bindable list of candidate
 * pairs, the rule lookups to choose from, the chosen rule and pair, a result message, and a flag
 * limiting the check to tournament participants. Each pair item carries an id, two id-and-name
 * sides, and a rule kept both as a name and as a typed value. No member fills, filters or links
 * these values. Every setter only stores a changed value and calls OnPropertyChanged with its
 * name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tools
{
    public class DuplicateReconciliationViewModel : BaseViewModel
    {
        /// <summary>
        /// BindingList raises ListChanged when items are added or removed, so item edits are
        /// reported without replacing the list. The setter itself fires only when a different list
        /// instance is assigned.
        /// </summary>
        private BindingList<DuplicateReconciliationPairViewModel> _duplicatePairs;
        /// <summary>
        /// A plain List reports nothing when items change. Rules added to it after assignment go
        /// unannounced, so a new list instance must be assigned for a change to be raised.
        /// </summary>
        private List<SimpleLookup> _duplicateRules;
        private SimpleLookup _selectedDuplicateRule;
        private DuplicateReconciliationPairViewModel _selectedPair;
        private string _resultText;
        private bool _checkOnlyTournamentParticipants;

        public BindingList<DuplicateReconciliationPairViewModel> DuplicatePairs
        {
            get
            {
                return _duplicatePairs;
            }
            set
            {
                if (ReferenceEquals(_duplicatePairs, value)) return;
                _duplicatePairs = value;
                OnPropertyChanged("DuplicatePairs");
            }
        }

        public List<SimpleLookup> DuplicateRules
        {
            get
            {
                return _duplicateRules;
            }
            set
            {
                if (ReferenceEquals(_duplicateRules, value)) return;
                _duplicateRules = value;
                OnPropertyChanged("DuplicateRules");
            }
        }

        public SimpleLookup SelectedDuplicateRule
        {
            get
            {
                return _selectedDuplicateRule;
            }
            set
            {
                // The selection is compared by reference and is not checked against
                // DuplicateRules, so a rule object missing from that list is still accepted.
                if (ReferenceEquals(_selectedDuplicateRule, value)) return;
                _selectedDuplicateRule = value;
                OnPropertyChanged("SelectedDuplicateRule");
            }
        }

        public DuplicateReconciliationPairViewModel SelectedPair
        {
            get
            {
                return _selectedPair;
            }
            set
            {
                // The pair is also compared by reference only. Assigning null clears the selection
                // and raises a change if a pair was selected.
                if (ReferenceEquals(_selectedPair, value)) return;
                _selectedPair = value;
                OnPropertyChanged("SelectedPair");
            }
        }

        public string ResultText
        {
            get
            {
                return _resultText;
            }
            set
            {
                // The two-argument string.Equals is ordinal and case-sensitive, and two nulls
                // count as equal. Name1, Name2 and RuleName compare the same way.
                if (string.Equals(_resultText, value)) return;
                _resultText = value;
                OnPropertyChanged("ResultText");
            }
        }

        public bool CheckOnlyTournamentParticipants
        {
            get
            {
                return _checkOnlyTournamentParticipants;
            }
            set
            {
                if (_checkOnlyTournamentParticipants == value) return;
                _checkOnlyTournamentParticipants = value;
                OnPropertyChanged("CheckOnlyTournamentParticipants");
            }
        }
    }

    /// <summary>
    /// Describes one candidate pair: Id1/Name1 form one side and Id2/Name2 the other. Id is a
    /// separate value from either side's id.
    /// </summary>
    public class DuplicateReconciliationPairViewModel : BaseViewModel, FENROVAN.WinLABS.Entities.IEntity
    {
        #region Private Local Variables

        private long _id;
        private long _id1;
        private string _name1;
        private long _id2;
        private string _name2;
        /// <summary>
        /// RuleName and Rule are independent fields. Setting one does not update the other, so
        /// keeping them consistent is left to the caller.
        /// </summary>
        private string _ruleName;
        private FENROVAN.WinLABS.Entities.DuplicateReconciliationRules _rule;

        #endregion

        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public long Id1
        {
            get
            {
                return _id1;
            }
            set
            {
                if (_id1 == value) return;
                _id1 = value;
                OnPropertyChanged("Id1");
            }
        }

        public string Name1
        {
            get
            {
                return _name1;
            }
            set
            {
                if (string.Equals(_name1, value)) return;
                _name1 = value;
                OnPropertyChanged("Name1");
            }
        }

        public long Id2
        {
            get
            {
                return _id2;
            }
            set
            {
                if (_id2 == value) return;
                _id2 = value;
                OnPropertyChanged("Id2");
            }
        }

        public string Name2
        {
            get
            {
                return _name2;
            }
            set
            {
                if (string.Equals(_name2, value)) return;
                _name2 = value;
                OnPropertyChanged("Name2");
            }
        }

        public string RuleName
        {
            get
            {
                return _ruleName;
            }
            set
            {
                if (string.Equals(_ruleName, value)) return;
                _ruleName = value;
                OnPropertyChanged("RuleName");
            }
        }

        public FENROVAN.WinLABS.Entities.DuplicateReconciliationRules Rule
        {
            get
            {
                return _rule;
            }
            set
            {
                // Uses the == operator of DuplicateReconciliationRules, so that type decides what
                // counts as unchanged.
                if (_rule == value) return;
                _rule = value;
                OnPropertyChanged("Rule");
            }
        }
    }
}
