/*
 * Holds a game format string, two long ids, an award name, and three lists of SimpleLookup items
 * (GameFormats, Achievements, NationalAwards) that are exposed for binding. Every setter returns
 * early when the new value equals the stored one; otherwise it stores the value and calls
 * OnPropertyChanged with the property's name. The constructor gives all three lists empty
 * instances, so readers get a list rather than null until something replaces it.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;
using System;
using System.Collections.Generic;


namespace FENROVAN.WinLabs.Presenters.ViewModels
{
  public class BindingTestViewModel :BaseViewModel
  {
      private string _gameFormat;
      public string GameFormat
      {
          get { return _gameFormat; }
          set
          {
              // Ordinal comparison is case- and culture-sensitive, so changing "abc" to "ABC"
              // still raises a change, while assigning null over null is silent.
              if (String.Equals(_gameFormat, value, StringComparison.Ordinal)) return;
              _gameFormat = value;
              OnPropertyChanged("GameFormat");
          }
      }

      private long _achievementId;
      public long AchievementId
      {
          get { return _achievementId; }
          set
          {
              // The field starts at 0, so assigning 0 to a new instance raises no change
              // notification.
              if (_achievementId == value) return;
              _achievementId = value;
              OnPropertyChanged("AchievementId");
          }
      }

      private long _nationalAwardId;
      public long NationalAwardId
      {
          get { return _nationalAwardId; }
          set
          {
              if (_nationalAwardId == value) return;
              _nationalAwardId = value;
              OnPropertyChanged("NationalAwardId");
          }
      }

      private List<FENROVAN.WinLABS.Business.SimpleLookup> _gameFormats;
      public List<FENROVAN.WinLABS.Business.SimpleLookup> GameFormats
      {
          get { return _gameFormats; }
          set
          {
              // This compares references only. Assigning the same list instance again is silent
              // even if its contents were edited, while a new list holding identical items does
              // notify.
              if (_gameFormats == value) return;
              _gameFormats = value;
              OnPropertyChanged("GameFormats");
          }
      }

      private List<FENROVAN.WinLABS.Business.SimpleLookup> _achievements;
      public List<FENROVAN.WinLABS.Business.SimpleLookup> Achievements
      {
          get { return _achievements; }
          set
          {
              if (_achievements == value) return;
              _achievements = value;
              OnPropertyChanged("Achievements");
          }
      }

      private List<FENROVAN.WinLABS.Business.SimpleLookup> _nationalAwards;
      public List<FENROVAN.WinLABS.Business.SimpleLookup> NationalAwards
      {
          get { return _nationalAwards; }
          set
          {
              if (_nationalAwards == value) return;
              _nationalAwards = value;
              OnPropertyChanged("NationalAwards");
          }
      }

    private string _awardName;
    public string AwardName
    {
      get { return _awardName; }
      set
      {
        if (string.Equals(_awardName, value, StringComparison.Ordinal)) return;
        _awardName = value;
        OnPropertyChanged("AwardName");
      }
    }

    public BindingTestViewModel()
    {
      // These assignments go through the property setters, so each one can call OnPropertyChanged
      // while the object is still being constructed.
      GameFormats = new List<WinLABS.Business.SimpleLookup>();
      Achievements = new List<WinLABS.Business.SimpleLookup>();
      NationalAwards = new List<WinLABS.Business.SimpleLookup>();
    }

  }
}
