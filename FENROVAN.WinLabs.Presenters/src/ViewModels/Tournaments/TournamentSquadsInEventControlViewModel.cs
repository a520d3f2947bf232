/*
 * Holds the state for a control that lists the squads of one tournament event. It carries the
 * event, its squads both as entity records and as display rows with a center name, the chosen row,
 * the events whose squads may be shared and the id of the event shared with. It also has flags for
 * enabling and ticking squad sharing and for standard cross-over lanes. Each property stores its
 * field and notifies through the inherited OnPropertyChanged only on a change. The display rows
 * sit in a BindingList, which also reports added and removed rows; the other collections notify
 * only when replaced.
 */
using System;
using System.ComponentModel;
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Entities;
    using System.Collections.Generic;
    public class TournamentSquadsInEventControlViewModel : BaseViewModel
    {
        /// <summary>
        /// Makes squads and the display rows empty collections through their setters, so each
        /// raises one notification during construction. Event, the selected row and the
        /// shareable-events list stay null, the shared event id stays null and the three flags
        /// start false.
        /// </summary>
        public TournamentSquadsInEventControlViewModel()
            : base()
        {
            this.squads = new List<TrnSquad>();
            this.squadsWithCenterName_List = new BindingList<SquadsWithCenterName>();
        }
        
        /// <summary>
        /// Not checked against squadsWithCenterName_List, and replacing that list does not clear
        /// it.
        /// </summary>
        private SquadsWithCenterName selectedSquad;
        public SquadsWithCenterName SelectedSquad
        {
            get
            {
                return selectedSquad;
            }
            set
            {
                if (selectedSquad == value)
                    return;

                this.selectedSquad = value;
                this.OnPropertyChanged("SelectedSquad");
            }
        }

        /// <summary>
        /// The private field has the capitalized name and the public property the lower-case one;
        /// notifications use the public name, so rename both together.
        /// </summary>
        private List<TrnSquad> SquadList;
        public List<TrnSquad> squads
        {
            get
            {
                return SquadList;
            }
            set
            {
                // Compared with ==, so adding to or removing from this List in place raises no
                // notification; assign a new list for listeners to refresh.
                if (SquadList == value)
                    return;

                this.SquadList = value;
                this.OnPropertyChanged("squads");
            }
        }

        private TrnEvent _Event;
        public TrnEvent Event
        {
            get
            {
                return _Event;
            }
            set
            {
                if (_Event == value)
                    return;

                this._Event = value;
                this.OnPropertyChanged("Event");
            }
        }

        /// <summary>
        /// A BindingList, unlike the List behind squads, raises ListChanged when rows are added or
        /// removed, so a bound grid updates without a new list. Nothing here keeps these rows in
        /// step with squads.
        /// </summary>
        private BindingList<SquadsWithCenterName> SquadsWithCenterNameList;
        public BindingList<SquadsWithCenterName> squadsWithCenterName_List
        {
            get
            {
                return SquadsWithCenterNameList;
            }
            set
            {
                if (SquadsWithCenterNameList == value)
                    return;

                this.SquadsWithCenterNameList = value;
                this.OnPropertyChanged("squadsWithCenterName_List");
            }
        }


        /// <summary>
        /// Not created in the constructor, so it reads null until a caller assigns it.
        /// </summary>
        private List<TrnEvent> _ListOfPossibleEventsToShare;

        public List<TrnEvent> ListOfPossibleEventsToShare
        {
            get { return _ListOfPossibleEventsToShare; }
            set 
            {
                if (_ListOfPossibleEventsToShare == value)
                    return;

                this._ListOfPossibleEventsToShare = value;
                this.OnPropertyChanged("ListOfPossibleEventsToShare");
            }
        }

        /// <summary>
        /// Stores the value of SquadsSharedWithEventId property.
        /// </summary>
        private long? squadsSharedWithEventId;

        /// <summary>
        /// Gets or sets squadsSharedWithEventId
        /// </summary>
        public long? SquadsSharedWithEventId
        {
            get
            {
                return squadsSharedWithEventId;
            }

            set
            {
                // Nullable.Equals treats two nulls as equal and compares values otherwise: setting
                // 7 over 7 or null over null does nothing, while null over 7 raises a
                // notification.
                if (Nullable.Equals(squadsSharedWithEventId, value))
                {
                    return;
                }

                squadsSharedWithEventId = value;
                this.OnPropertyChanged("SquadsSharedWithEventId");
            }
        }

        /// <summary>
        /// Stores the value of IsShareSquadEnabled property.
        /// </summary>
        private bool isShareSquadEnabled;

        /// <summary>
        /// Gets or sets IsShareSquadEnabled
        /// </summary>
        public bool IsShareSquadEnabled
        {
            get
            {
                return isShareSquadEnabled;
            }

            set
            {
                // Setting this false does not clear IsShareSquadChecked or
                // SquadsSharedWithEventId; both keep their values.
                if (isShareSquadEnabled == value)
                {
                    return;
                }

                isShareSquadEnabled = value;
                this.OnPropertyChanged("IsShareSquadEnabled");
            }
        }

        /// <summary>
        /// Stores the value of IsShareSquadChecked property.
        /// </summary>
        private bool isShareSquadChecked;

        /// <summary>
        /// Gets or sets IsShareSquadChecked
        /// </summary>
        public bool IsShareSquadChecked
        {
            get
            {
                return isShareSquadChecked;
            }

            set
            {
                // Stored apart from SquadsSharedWithEventId, so unticking it leaves the shared
                // event id in place.
                if (isShareSquadChecked == value)
                {
                    return;
                }

                isShareSquadChecked = value;
                this.OnPropertyChanged("IsShareSquadChecked");
            }
        }
        /// <summary>
        /// Stores the value of IsStandardCrossOverLane property.
        /// </summary>
        private bool isStandardCrossOverLane;

        /// <summary>
        /// Gets or sets IsStandardCrossOverLane
        /// </summary>
        public bool IsStandardCrossOverLane
        {
            get
            {
                return isStandardCrossOverLane;
            }

            // Only stored and announced; no property in this class reads it.
            set
            {
                if (isStandardCrossOverLane == value)
                {
                    return;
                }

                isStandardCrossOverLane = value;
                this.OnPropertyChanged("IsStandardCrossOverLane");
            }
        }
    }
}
