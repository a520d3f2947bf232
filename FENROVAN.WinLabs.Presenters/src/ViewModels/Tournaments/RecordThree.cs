/*
 * Holds three nullable game scores and overrides BaseRecord.getGameScore to hand them out as a
 * list. Each game setter skips an equal value, including null to null, and otherwise stores it and
 * reports the game's name through OnPropertyChanged.
 */
namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
    #region Using Directives

    using System.Collections.Generic;

    #endregion

    public class RecordThree : BaseRecord
    {
        #region Fields (3)

        private short? _GameOne;
        private short? _GameThree;
        private short? _GameTwo;

        #endregion Fields

        #region Properties (3)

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

        public short? GameThree
        {
            get
            {
                return _GameThree;
            }
            set
            {
                if (_GameThree == value)
                {
                    return;
                }

                _GameThree = value;
                OnPropertyChanged("GameThree");
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds a new list on each call, always with three entries in the order GameOne, GameTwo,
        /// GameThree and with nulls kept. For example, scores 180, null and 200 give [180, null,
        /// 200], so a missing game still takes its slot.
        /// </summary>
        public override List<short?> getGameScore()
        {
            return new List<short?> { GameOne, GameTwo, GameThree };
        }

        #endregion Methods
    }
}
