/*
 * Holds the selection and list state for a tournament prize-award screen: the chosen tournament,
 * an event-division lookup list and its selection, a division, a sortable list of team award
 * prizes with its current row, division prizes, eligible teams and a duplicate-team flag. Every
 * property except SelectedDivisionId follows one pattern. The setter returns early when the new
 * value equals the stored one; otherwise it stores the value and calls OnPropertyChanged with the
 * property's name. No property reads or changes another, so keeping the lists in step with the
 * selections is left to whoever sets them.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    using System.Collections.Generic;

    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;

    public class TournamentAwardPrizesViewModel : BaseViewModel
    {
        #region Fields

        private Tournament selectedSession;
        private List<SimpleLookup> listOfEventDivisions;
        private SimpleLookup selectedEventDivision;
        private TrnDivision selectedDivision;
        
        private SortableBindingList<TrnTeamAwardPrize> listOfAwardPrizes;        
        private TrnTeamAwardPrize selectedTrnTeamAwardPrize;
        
        private bool hideDuplicateTeams;
        private List<TrnDivisionPrize> listOfDivisionPrizes;
        private List<TrnTeam> listOfEligibleTeams;

        #endregion Fields

        #region Constructors
        public TournamentAwardPrizesViewModel()
        {
            // Set through the property, not the field: the field starts false, so the setter sees
            // a real change and calls OnPropertyChanged("HideDuplicateTeams") during construction.
            // Assigning the field directly would make the value true without that call.
            HideDuplicateTeams = true;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Gets or sets the selected tournament.
        /// </summary>
        /// <value>The selected tournament.</value>
        public Tournament SelectedSession
        {
            get
            {
                return selectedSession;
            }

            set
            {
                // For these entity types, == is reference equality unless the type overloads it.
                // Assigning the same instance again is skipped, while a different instance with
                // identical data still notifies.
                if (selectedSession == value)
                    return;

                selectedSession = value;
                OnPropertyChanged("SelectedSession");
            }
        }

        public List<SimpleLookup> ListOfEventDivisions
        {
            get
            {
                return listOfEventDivisions;
            }

            set
            {
                // List<T> compares by reference, so adding or removing items in the current list
                // raises nothing here; assign a new list to make bound controls reload.
                if (listOfEventDivisions == value)
                    return;

                listOfEventDivisions = value;
                OnPropertyChanged("ListOfEventDivisions");
            }
        }

        public SimpleLookup SelectedEventDivision
        {
            get
            {
                return selectedEventDivision;
            }

            set
            {
                if (selectedEventDivision == value)
                    return;

                selectedEventDivision = value;
                OnPropertyChanged("SelectedEventDivision");
            }
        }

        /// <summary>
        /// Plain auto-property: setting it raises no notification, and nothing here ties it to
        /// SelectedDivision, so callers keep the two consistent.
        /// </summary>
        public long SelectedDivisionId { get; set; }

        public TrnDivision SelectedDivision
        {
            get
            {
                return selectedDivision;
            }

            set
            {
                if (selectedDivision == value)
                    return;

                selectedDivision = value;
                OnPropertyChanged("SelectedDivision");
            }
        }


        public SortableBindingList<TrnTeamAwardPrize> ListOfAwardPrizes
        {
            get
            {
                return listOfAwardPrizes;
            }

            set
            {
                // Bound controls pick up a new list instance through the notification; assigning
                // the same instance again is skipped.
                if (listOfAwardPrizes == value)
                    return;

                listOfAwardPrizes = value;
                OnPropertyChanged("ListOfAwardPrizes");
            }
        }

        public TrnTeamAwardPrize SelectedTrnTeamAwardPrize
        {
            get
            {
                return selectedTrnTeamAwardPrize;
            }

            set
            {
                if (selectedTrnTeamAwardPrize == value)
                    return;

                selectedTrnTeamAwardPrize = value;
                OnPropertyChanged("SelectedTrnTeamAwardPrize");
            }
        }

        
        public bool HideDuplicateTeams
        {
            get
            {
                return hideDuplicateTeams;
            }

            set
            {
                if (hideDuplicateTeams == value)
                    return;

                hideDuplicateTeams = value;
                OnPropertyChanged("HideDuplicateTeams");
            }
        }

        public List<TrnDivisionPrize> ListOfDivisionPrizes
        {
            get
            {
                return listOfDivisionPrizes;
            }

            set
            {
                if (listOfDivisionPrizes == value)
                    return;

                listOfDivisionPrizes = value;
                OnPropertyChanged("ListOfDivisionPrizes");
            }
        }

        public List<TrnTeam> ListOfEligibleTeams
        {
            get
            {
                return listOfEligibleTeams;
            }

            set
            {
                if (listOfEligibleTeams == value)
                    return;

                listOfEligibleTeams = value;
                OnPropertyChanged("ListOfEligibleTeams");
            }
        }
        #endregion Properties
    }
}
