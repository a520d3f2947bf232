/*
 * Holds wizard state as properties whose setters return early when the value is unchanged and
 * otherwise store it and call OnPropertyChanged with the property's name. The two lookup lists
 * supply choices, while the selection is kept as its own string; nothing checks that the selection
 * appears in a list. The effective season, year and date, the merged flag and the four dues
 * amounts are all stored independently, and no setter derives or updates another property.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Setup
{
    public class MembershipProductWizardViewModel : BaseViewModel
    {
        private List<SimpleLookup> _LocalAssocTypes;
        private List<SimpleLookup> _Seasons;
        private string _EffectiveSeason;
        private int _EffectiveYear;
        private DateTime _EffectiveDate;
        private decimal _AssociationAdultDues;
        private bool _StateIsMerged;
        private decimal _BaAdultDues;
        private decimal _WbaAdultDues;
        private decimal _MergedAdultDues;
        private string _SelectedLocalAssocType;//For the UI to bind on

        /// <summary>
        /// Sets both lists through their setters, so each raises a notification once, because the
        /// fields start null. A new instance therefore never exposes a null list.
        /// </summary>
        public MembershipProductWizardViewModel()
        {
            LocalAssocTypes=new List<SimpleLookup>();
            Seasons=new List<SimpleLookup>();          
        }

        /// <summary>
        /// == compares list references, so assigning a new list with the same items still notifies,
        /// while changing items in place raises nothing from this class.
        /// </summary>
        public List<SimpleLookup> LocalAssocTypes
        {
            get
            {
                return _LocalAssocTypes;
            }
            set
            {
                if (_LocalAssocTypes==value)
                {
                    //Nothing to do;
                    return;
                }
                _LocalAssocTypes=value;
                OnPropertyChanged("LocalAssocTypes");

            }
        }

        public List<SimpleLookup> Seasons
        {
            get
            {
                return _Seasons;
            }
            set
            {
                if (_Seasons==value)
                {
                    //Nothing to do;
                    return;
                }
                _Seasons=value;
                OnPropertyChanged("Seasons");

            }
        }

        public string EffectiveSeason
        {
            get
            {
                return _EffectiveSeason;
            }
            set
            {
                if (_EffectiveSeason==value)
                {
                    //Nothing to do;
                    return;
                }
                _EffectiveSeason=value;
                OnPropertyChanged("EffectiveSeason");

            }
        }

        /// <summary>
        /// The Range is inclusive: 1900 and 2100 pass, 1899 and 2101 fail. The int default of 0
        /// fails until a year is set, and the setter stores any value regardless of the attribute.
        /// </summary>
        [Range(1900,2100, ErrorMessage="Please enter a value between {1} and {2}")]
        public int EffectiveYear
        {
            get
            {
                return _EffectiveYear;
            }
            set
            {
                if (_EffectiveYear==value)
                {
                    //Nothing to do;
                    return;
                }
                _EffectiveYear=value;
                OnPropertyChanged("EffectiveYear");

            }
        }

        /// <summary>
        /// Not derived from EffectiveSeason or EffectiveYear; setting those leaves this date
        /// unchanged, and it stays DateTime.MinValue until it is assigned.
        /// </summary>
        public DateTime EffectiveDate
        {
            get
            {
                return _EffectiveDate;
            }
            set
            {
                if (_EffectiveDate==value)
                {
                    //Nothing to do;
                    return;
                }
                _EffectiveDate=value;
                OnPropertyChanged("EffectiveDate");

            }
        }

        public decimal AssociationAdultDues
        {
            get
            {
                return _AssociationAdultDues;
            }
            set
            {
                // decimal == ignores scale, so 5.0m equals 5.00m; assigning 5.00m over 5.0m
                // returns here, keeps the stored 5.0m and raises nothing. The other dues setters
                // behave the same way.
                if (_AssociationAdultDues==value)
                {
                    //Nothing to do;
                    return;
                }
                _AssociationAdultDues=value;
                OnPropertyChanged("AssociationAdultDues");
            }
        }

        /// <summary>
        /// Changing this flag recalculates none of the dues amounts; MergedAdultDues and the
        /// separate dues values are all kept as they were assigned.
        /// </summary>
        public bool StateIsMerged
        {
            get
            {
                return _StateIsMerged;
            }
            set
            {
                if (_StateIsMerged==value)
                {
                    //Nothing to do;
                    return;
                }
                _StateIsMerged=value;
                OnPropertyChanged("StateIsMerged");
            }
        }

        public decimal BaAdultDues
        {
            get
            {
                return _BaAdultDues;
            }
            set
            {
                if (_BaAdultDues==value)
                {
                    //Nothing to do;
                    return;
                }
                _BaAdultDues=value;
                OnPropertyChanged("BaAdultDues");
            }
        }

        public decimal WbaAdultDues
        {
            get
            {
                return _WbaAdultDues;
            }
            set
            {
                if (_WbaAdultDues==value)
                {
                    //Nothing to do;
                    return;
                }
                _WbaAdultDues=value;
                OnPropertyChanged("WbaAdultDues");
            }
        }

        public decimal MergedAdultDues
        {
            get
            {
                return _MergedAdultDues;
            }
            set
            {
                if (_MergedAdultDues==value)
                {
                    //Nothing to do;
                    return;
                }
                _MergedAdultDues=value;
                OnPropertyChanged("MergedAdultDues");
            }
        }

        /// <summary>
        /// Required fails for null, for an empty string and for whitespace only, because
        /// AllowEmptyStrings is left false, so a fresh instance fails validation until a non-blank
        /// value is set. The setter still stores blank values.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public string SelectedLocalAssocType //For the UI to bind on
        {
            get
            {
                return _SelectedLocalAssocType;
            }
            set
            {
                if (_SelectedLocalAssocType == value)
                {
                    //Nothing to do;
                    return;
                }
                _SelectedLocalAssocType = value;
                OnPropertyChanged("SelectedLocalAssocType");
            }
        }


    }
}
