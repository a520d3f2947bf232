/*
 * Holds a nullable tournament id and a description string, and notifies through BaseViewModel's
 * OnPropertyChanged only when a setter receives a value different from the stored one.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class TournamentProgressBarViewModel : BaseViewModel
    {
        #region --- Private Fields ---

        private long? tournamentId;
        private string description;

        #endregion

        #region --- Public Properties ---

        public long? TournamentId
        {
            get
            {
                return this.tournamentId;
            }
            set
            {
                // Lifted comparison on long?: null to null is no change, but null to 0 is a
                // change.
                if( this.tournamentId == value )
                    return;

                this.tournamentId = value;
                this.OnPropertyChanged( "TournamentId" );
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                // The comparison is ordinal and case-sensitive, and null and "" count as
                // different, so switching between them notifies.
                if( string.Equals( this.description, value, StringComparison.Ordinal ) )
                    return;

                this.description = value;
                this.OnPropertyChanged( "Description" );
            }
        }

        #endregion
    }
}
