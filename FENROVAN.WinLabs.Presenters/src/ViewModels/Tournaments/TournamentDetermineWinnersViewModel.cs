/*
 * Holds the state for a tournament winners screen: a chosen tournament, an event-division lookup
 * list and its selection, a division, separate sortable lists for scratch and handicapped winners,
 * and a duplicate-team flag. Each notifying setter skips values equal to the stored one; otherwise
 * it stores the value and announces the change by name through OnPropertyChanged. The two winner
 * lists are independent, so filling or replacing one leaves the other as it was.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    using System.Collections.Generic;
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;
    
    public class TournamentDetermineWinnersViewModel : BaseViewModel
    {
        #region Fields
        private Tournament selectedSession;
        private List<SimpleLookup> listOfEventDivisions;
        private SimpleLookup selectedEventDivision;
        private TrnDivision selectedDivision;
        private SortableBindingList<TrnTeamWinnerScratch> listOfWinnersScratch;
        private SortableBindingList<TrnTeamWinnerHandicapped> listOfWinnersHandicapped;
        private bool hideDuplicateTeams;
        #endregion Fields

        #region Constructors
        public TournamentDetermineWinnersViewModel()
        {
            // The field defaults to false, so this assignment passes the equality check and calls
            // OnPropertyChanged during construction; the flag starts out true.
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
                // Skips when == finds the values equal, which for class types is reference
                // identity unless the type overloads ==.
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
        /// Auto-property without notification; setting it neither updates SelectedDivision nor
        /// tells bound views.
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


        public SortableBindingList<TrnTeamWinnerScratch> ListOfWinnersScratch
        {
            get
            {
                return listOfWinnersScratch;
            }

            set
            {
                // A different instance notifies, while assigning the same instance again is
                // skipped. Items changed inside the current list raise nothing from this setter.
                if (listOfWinnersScratch == value)
                    return;

                listOfWinnersScratch = value;
                OnPropertyChanged("ListOfWinnersScratch");
            }
        }

        public SortableBindingList<TrnTeamWinnerHandicapped> ListOfWinnersHandicapped
        {
            get
            {
                return listOfWinnersHandicapped;
            }

            set
            {
                // Same rule as the scratch list. The two are set separately and can hold results
                // for different selections if only one is refreshed.
                if (listOfWinnersHandicapped == value)
                    return;

                listOfWinnersHandicapped = value;
                OnPropertyChanged("ListOfWinnersHandicapped");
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
        #endregion Properties
    }
}
