/*
 * Holds a bowler entry with just an Id and a name, in the same notify-on-change style: each setter
 * returns early when the new value equals the stored one, and otherwise stores it and calls
 * OnPropertyChanged with the property name.
 */
using System;

using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp
{
  public class TeamPlayer : EntityBase
    {
        #region --- Private Fields ----

        private long m_Id;
        private string m_BowlerName;

        #endregion

        #region --- Public Properties ---

        public override long Id
        {
            get
            {
                return this.m_Id;
            }
            set
            {
                if (this.m_Id == value)
                    return;

                this.m_Id = value;
                this.OnPropertyChanged("Id");
            }
        }

        public string BowlerName
        {
            get
            {
                return this.m_BowlerName;
            }
            set
            {
                // The comparison is ordinal, so "Smith" and "smith" differ and notify, while two
                // nulls count as equal and setting null on a new instance raises nothing.
                if (string.Equals(this.m_BowlerName,
                                  value,
                                  StringComparison.Ordinal))
                {
                    return;
                }

                this.m_BowlerName = value;
                this.OnPropertyChanged("BowlerName");
            }
        }
        #endregion
    }
}
