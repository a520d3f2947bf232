/*
 * Holds two nullable game scores and overrides BaseRecord.getGameScore. Each setter stores a value
 * that differs from the current one and reports it by name through OnPropertyChanged.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    #region Using Directives

    using System.Collections.Generic;

    #endregion

    public class RecordTwo : BaseRecord
    {
        #region Fields (2)

        private short? _GameOne;
        private short? _GameTwo;

        #endregion Fields

        #region Properties (2)

        public short? GameOne
        {
            get
            {
                return _GameOne;
            }
            set
            {
                if (_GameOne == value)
                {
                    return;
                }

                _GameOne = value;
                OnPropertyChanged("GameOne");
            }
        }

        public short? GameTwo
        {
            get
            {
                return _GameTwo;
            }
            set
            {
                if (_GameTwo == value)
                {
                    return;
                }

                _GameTwo = value;
                OnPropertyChanged("GameTwo");
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a new two-entry list, GameOne then GameTwo, keeping nulls: scores 150 and null
        /// give [150, null], so the list always has two entries and a missing game still holds its
        /// place.
        /// </summary>
        public override List<short?> getGameScore()
        {
            return new List<short?> { GameOne, GameTwo };
        }

        #endregion Methods
    }
}
