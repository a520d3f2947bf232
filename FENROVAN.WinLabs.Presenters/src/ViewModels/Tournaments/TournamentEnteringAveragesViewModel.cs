/*
 * Holds a tournament's entering-average settings as properties, plus a small item type pairing a
 * year with a format string. Each setter returns early when the new value equals the stored one;
 * otherwise it stores the value and calls the inherited OnPropertyChanged with the property's
 * name. Strings compare ordinally, the nullable number with Nullable.Equals, and Tournament and
 * the two lists with ==, so editing a list in place calls nothing. No property reads or sets
 * another, and no field gets a starting value, so strings, lists and Tournament start as null.
 */
using System.Collections.Generic;

using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business;
using System;

using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLabs.Presenters.Tournaments;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Tournaments
{
  public class TournamentEnteringAveragesViewModel : BaseViewModel
  {
    private Tournament _tournament;
    private short _currentAvgYear;
    private string _priorAverageYear;
    private string _averageYearPriority;
    private List<CurrentAverageYear_Item> _currentAverageYear_List;
    private List<SimpleLookup> _AverageYearPriority_List;
    private short? _minimumReratePoints;
    private bool _rerateUsingCurrentLeagueAvgs;
    private bool _rerateUsingPriorLeagueAvgs;
    private short _estAvgMinGames;
    private string _estAvgSeasons;
    private bool _winter;
    private bool _summer;
    private bool _summerNoWinter;
    private bool _summerAndWinter;
    private long _tournamentId;
    private bool _isDefaultCurrentAvgYear;

    public Tournament Tournament
    {
      get { return _tournament; }
      set
      {
        if (_tournament == value)
          return;
        _tournament = value;
        OnPropertyChanged("Tournament");
      }
    }
    /// <summary>
    /// The current year is a short while PriorAverageYear is a string, and nothing here converts
    /// between them.
    /// </summary>
    public short CurrentAverageYear
    {
      get { return _currentAvgYear; }
      set
      {
        if (_currentAvgYear == value)
          return;
        _currentAvgYear = value;
        OnPropertyChanged("CurrentAverageYear");
      }
    }
    public string PriorAverageYear
    {
      get { return _priorAverageYear; }
      set
      {
        if (string.Equals(_priorAverageYear, value, StringComparison.Ordinal))
          return;
        _priorAverageYear = value;
        OnPropertyChanged("PriorAverageYear");
      }
    }
    public string AverageYearPriority
    {
      get { return _averageYearPriority; }
      set
      {
        if (string.Equals(_averageYearPriority, value, StringComparison.Ordinal))
          return;
        _averageYearPriority = value;
        OnPropertyChanged("AverageYearPriority");
      }
    }
    public List<CurrentAverageYear_Item> CurrentAverageYear_List
    {
      get { return _currentAverageYear_List; }
      set
      {
        if (_currentAverageYear_List == value)
          return;
        _currentAverageYear_List = value;
        OnPropertyChanged("CurrentAverageYear_List");
      }
    }
    public List<SimpleLookup> AverageYearPriority_List
    {
      get { return _AverageYearPriority_List; }
      set
      {
        if (_AverageYearPriority_List == value)
          return;
        _AverageYearPriority_List = value;
        OnPropertyChanged("AverageYearPriority_List");
      }
    }
    /// <summary>
    /// Null and zero are distinct values. Going from null to 0 calls OnPropertyChanged, and so does
    /// going back to null.
    /// </summary>
    public short? MinimumReratePoints
    {
      get { return _minimumReratePoints; }
      set
      {
        if (Nullable.Equals(_minimumReratePoints, value))
          return;
        _minimumReratePoints = value;
        OnPropertyChanged("MinimumReratePoints");
      }
    }
    public bool RerateUsingCurrentLeagueAvgs
    {
      get { return _rerateUsingCurrentLeagueAvgs; }
      set
      {
        if (_rerateUsingCurrentLeagueAvgs == value)
          return;
        _rerateUsingCurrentLeagueAvgs = value;
        OnPropertyChanged("RerateUsingCurrentLeagueAvgs");
      }
    }
    public bool RerateUsingPriorLeagueAvgs
    {
      get { return _rerateUsingPriorLeagueAvgs; }
      set
      {
        if (_rerateUsingPriorLeagueAvgs == value)
          return;
        _rerateUsingPriorLeagueAvgs = value;
        OnPropertyChanged("RerateUsingPriorLeagueAvgs");
      }
    }
    public short EstAvgMinGames
    {
      get { return _estAvgMinGames; }
      set
      {
        if (_estAvgMinGames == value)
          return;
        _estAvgMinGames = value;
        OnPropertyChanged("EstAvgMinGames");
      }
    }
    public string EstAvgSeasons
    {
      get { return _estAvgSeasons; }
      set
      {
        if (string.Equals(_estAvgSeasons, value, StringComparison.Ordinal))
          return;
        _estAvgSeasons = value;
        OnPropertyChanged("EstAvgSeasons");
      }
    }
    /// <summary>
    /// Winter, Summer, SummerNoWinter and SummerAndWinter are four separate flags with no exclusion
    /// between them. Setting one true leaves the others as they were.
    /// </summary>
    public bool Winter
    {
      get { return _winter; }
      set
      {
        if (_winter == value)
          return;
        _winter = value;
        OnPropertyChanged("Winter");
      }
    }
    public bool Summer
    {
      get { return _summer; }
      set
      {
        if (_summer == value)
          return;
        _summer = value;
        OnPropertyChanged("Summer");
      }
    }
    public bool SummerNoWinter
    {
      get { return _summerNoWinter; }
      set
      {
        if (_summerNoWinter == value)
          return;
        _summerNoWinter = value;
        OnPropertyChanged("SummerNoWinter");
      }
    }
    public bool SummerAndWinter
    {
      get { return _summerAndWinter; }
      set
      {
        if (_summerAndWinter == value)
          return;
        _summerAndWinter = value;
        OnPropertyChanged("SummerAndWinter");
      }
    }
    /// <summary>
    /// Independent of Tournament. Assigning a Tournament does not copy any identifier into this
    /// property, so the two match only if the caller sets both.
    /// </summary>
    public long TournamentId
    {
      get { return _tournamentId; }
      set
      {
        if (_tournamentId == value)
          return;
        _tournamentId = value;
        OnPropertyChanged("TournamentId");
      }
    }
    public bool IsDefaultCurrentAvgYear
    {
      get { return _isDefaultCurrentAvgYear; }
      set
      {
        if (_isDefaultCurrentAvgYear == value)
          return;
        _isDefaultCurrentAvgYear = value;
        OnPropertyChanged("IsDefaultCurrentAvgYear");
      }
    }

  }
  /// <summary>
  /// A plain data holder with auto-properties and no change notification. Editing year or format on
  /// an item already in CurrentAverageYear_List calls nothing on the view model; only assigning a
  /// different list does.
  /// </summary>
  public class CurrentAverageYear_Item
  {
    public short year { get; set; }
    public string format { get; set; }
  }

}
