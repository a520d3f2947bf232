/*
 * Holds one squad choice as bindable properties: its start time, team capacity and availability,
 * its center and its lane range. Each setter returns early when the new value equals the stored
 * one, so notifications fire only on real changes.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    public class SquadItem : EntityBase
    {
        private long _id;
        private int _choiceNumber;
        private DateTime? _bowlingBegins;
        private int _maximumTeamCapacity;
        private int _teamsAvailable;
        private long _centerId;
        private string _centerName;
        /// <summary>
        /// Lanes are nullable Int16, so an unset lane is null, which is distinct from lane 0.
        /// </summary>
        private Int16? _startingLane;
        private Int16? _endingLane;

        public override long Id
        {
            get { return _id; }
            set
            {
                if (_id == value) return;

                _id = value;

                OnPropertyChanged("Id");
            }
        }

        public int ChoiceNumber
        {
            get { return _choiceNumber; }
            set
            {
                if (_choiceNumber == value) return;

                _choiceNumber = value;

                OnPropertyChanged("ChoiceNumber");
            }
        }

        public DateTime? BowlingBegins
        {
            get { return _bowlingBegins; }
            set
            {
                // DateTime? is compared as boxed objects, and DateTime equality looks at ticks
                // only, so a change of Kind alone raises nothing.
                if (Equals(_bowlingBegins, value)) return;

                _bowlingBegins = value;

                OnPropertyChanged("BowlingBegins");
            }
        }

        public int MaximumTeamCapacity
        {
            get { return _maximumTeamCapacity; }
            set
            {
                if (_maximumTeamCapacity == value) return;

                _maximumTeamCapacity = value;

                OnPropertyChanged("MaximumTeamCapacity");
            }
        }

        public int TeamsAvailable
        {
            get { return _teamsAvailable; }
            set
            {
                // TeamsAvailable and MaximumTeamCapacity are set independently, and nothing here
                // keeps available at or below capacity; the same holds for StartingLane and
                // EndingLane.
                if (_teamsAvailable == value) return;

                _teamsAvailable = value;

                OnPropertyChanged("TeamsAvailable");
            }
        }

        public long CenterId
        {
            get { return _centerId; }
            set
            {
                // CenterId and CenterName are separate fields, and changing one does not update
                // the other.
                if (_centerId == value) return;

                _centerId = value;

                OnPropertyChanged("CenterId");
            }
        }

        public string CenterName
        {
            get { return _centerName; }
            set
            {
                if (string.Equals(_centerName, value)) return;

                _centerName = value;

                OnPropertyChanged("CenterName");
            }
        }

        public Int16? StartingLane
        {
            get { return _startingLane; }
            set
            {
                // Nullable.Equals treats two nulls as equal and null against any value, 0
                // included, as different; null to 0 raises StartingLane, while 0 to 0 does not.
                if (Nullable.Equals(_startingLane, value)) return;

                _startingLane = value;

                OnPropertyChanged("StartingLane");
            }
        }

        public Int16? EndingLane
        {
            get { return _endingLane; }
            set
            {
                if (Nullable.Equals(_endingLane, value)) return;

                _endingLane = value;

                OnPropertyChanged("EndingLane");
            }
        }
    }
}
