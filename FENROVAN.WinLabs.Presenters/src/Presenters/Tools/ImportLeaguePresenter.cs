using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.ImportLeagues;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    /// <summary>
    /// Imports a league file from league software into a league of a center (Tools ▸ Import ▸
    /// League and the Center Manager's Import). The builder reads the file into a queue of helpers;
    /// the form walks that queue and matches, saves or maps each entity through this presenter.
    /// </summary>
    public class ImportLeaguePresenter : BindingBasePresenter<ImportLeagueViewModel>
    {
        private readonly IImportLeagueBuilder _builder;
        private readonly IImportLeagueService _importLeagueService;
        private readonly ILeagueService _leagueService;
        private readonly Func<ICenterSearchView> _centerSearchFactory;

        public ImportLeaguePresenter(IImportLeagueView view, IImportLeagueBuilder builder, IImportLeagueService importLeagueService, ILeagueService leagueService, Func<ICenterSearchView> centerSearchFactory)
        {
            View = view;
            _builder = builder;
            _importLeagueService = importLeagueService;
            _leagueService = leagueService;
            _centerSearchFactory = centerSearchFactory;
        }

        public IImportLeagueView View { get; set; }

        protected override ImportLeagueViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        protected override IBindingValidatingView<ImportLeagueViewModel> GetView()
        {
            return View;
        }

        private ImportLeagueViewModel ViewModel
        {
            get { return View.BindingView.GetBoundViewModel(); }
        }

        #region Choosing the league, the center and the file

        /// <summary>
        /// The league picked in the search becomes the league to import into, and its center the
        /// center. The search opens on the center already chosen.
        /// </summary>
        public void SearchForLeague(ILeagueSelectionView leagueSearchView)
        {
            var viewModel = ViewModel;
            using (leagueSearchView)
            {
                if (viewModel.CenterId.HasValue)
                {
                    leagueSearchView.CenterId = viewModel.CenterId.Value;
                }

                leagueSearchView.LeagueSelectButton += (sender, args) =>
                {
                    _builder.GetLeagueName(args.SessionId, viewModel);
                    if (args.CenterId.HasValue)
                    {
                        _builder.GetCenterName(args.CenterId.Value, viewModel);
                    }
                };
                leagueSearchView.ShowDialog(View);
            }
        }

        public void SearchForCenter()
        {
            var viewModel = ViewModel;
            using (var centerSearchView = _centerSearchFactory())
            {
                centerSearchView.LookupOnly = true;
                centerSearchView.ItemSelected += (sender, args) => _builder.GetCenterName(args.Id, viewModel);
                centerSearchView.ShowDialog(View);
            }
        }

        public void GetLeagueName(long leagueId)
        {
            _builder.GetLeagueName(leagueId, ViewModel);
        }

        public void GetCenterName(long centerId)
        {
            _builder.GetCenterName(centerId, ViewModel);
        }

        /// <summary>
        /// True when the chosen league was imported before, so new people are added only after a
        /// prompt.
        /// </summary>
        public bool SetAddStatus()
        {
            var viewModel = ViewModel;
            return viewModel.LeagueId.HasValue && _importLeagueService.SetAddStatus(viewModel.LeagueId.Value);
        }

        public void SetImportLeagueDataFilePath(string fileName)
        {
            ViewModel.ImportLeagueDataFilePath = fileName;
        }

        /// <summary>
        /// Keeps the layout file already chosen; the first time it is the standard layout.
        /// </summary>
        public void SetLocationOfImportSpecificationFile()
        {
            var viewModel = ViewModel;
            _builder.GetLocationOfImportSpecificationFile(viewModel.LocationOfImportSpecificationFile, viewModel);
        }

        public void SetImportSpecs()
        {
            _builder.LoadImportSpecs(ViewModel);
        }

        public void SetAddPeopleAsNew(bool addPeopleAsNew)
        {
            ViewModel.AddPeopleAsNew = addPeopleAsNew;
        }

        public void SetImportMemberships(bool importMemberships)
        {
            ViewModel.ImportMemberships = importMemberships;
        }

        public void SetImportAverages(bool importAverages)
        {
            ViewModel.ImportAverages = importAverages;
        }

        public void SetUpdatePeople(bool updatePeople)
        {
            ViewModel.UpdatePeople = updatePeople;
        }

        #endregion

        #region Import

        /// <summary>
        /// Counts the file (league officers, date averages were computed), then reads it into the
        /// view model's helper queue, saving the league on the way.
        /// </summary>
        public void ImportLeagueDataByFileName()
        {
            var viewModel = ViewModel;
            _builder.ImportLeagueByFileNameLineCount(viewModel);
            _builder.ImportLeagueByFileNameStandardFormat(viewModel);
        }

        public bool MatchEntity(ImportLeagueHelper importLeagueHelper)
        {
            return _importLeagueService.MatchEntity(importLeagueHelper);
        }

        public bool SavePerson(EntityBase entity)
        {
            return _importLeagueService.SavePerson(entity);
        }

        public Person UpdatePerson(ImportLeagueHelper importLeagueHelper)
        {
            return _importLeagueService.UpdatePerson(importLeagueHelper);
        }

        public SaveResponse SaveLeague(ImportLeagueHelper importLeagueHelper)
        {
            return _leagueService.Save((League)importLeagueHelper.Entity);
        }

        public bool SaveLeagueImportMap(ImportLeagueHelper importLeagueHelper)
        {
            return _importLeagueService.SaveLeagueImportMap(importLeagueHelper);
        }

        public bool DeleteLeagueImportMap(ImportLeagueHelper importLeagueHelper)
        {
            return _importLeagueService.DeleteLeagueImportMap(importLeagueHelper);
        }

        public bool IsLeagueImportMapInExistence(string leagueSoftwareObjectId, long? leagueId, long objectType, long? winlabsObjectId)
        {
            return _importLeagueService.IsLeagueImportMapInExistence(leagueSoftwareObjectId, leagueId, objectType, winlabsObjectId);
        }

        public bool UpdateAverages(ImportLeagueViewModel viewModel)
        {
            return _importLeagueService.UpdateAverages(viewModel.League);
        }

        #endregion

        #region The imported person, as the prompt shows it

        public string GetFirstNameFirst(EntityBase entity)
        {
            var person = entity as Person;
            return person == null ? string.Empty : person.FirstNameFirst;
        }

        /// <summary>
        /// Street lines, then "City, State Zip"; empty parts are left out.
        /// </summary>
        public string GetAddress(EntityBase entity)
        {
            var person = entity as Person;
            if (person == null)
            {
                return string.Empty;
            }

            var lines = new List<string>();
            if (!string.IsNullOrEmpty(person.Address1)) lines.Add(person.Address1);
            if (!string.IsNullOrEmpty(person.Address2)) lines.Add(person.Address2);

            string stateZip = string.Join(" ", new[] { person.State, person.Zip }.Where(p => !string.IsNullOrEmpty(p)));
            string cityLine = string.Join(", ", new[] { person.City, stateZip }.Where(p => !string.IsNullOrEmpty(p)));
            if (cityLine.Length > 0) lines.Add(cityLine);

            return string.Join(Environment.NewLine, lines);
        }

        public string GetBirthday(EntityBase entity)
        {
            var person = entity as Person;
            return person == null || !person.Birthdate.HasValue ? string.Empty : person.Birthdate.Value.ToShortDateString();
        }

        /// <summary>
        /// The gender's name, e.g. "F" gives "Female"; an unknown code is shown as it is.
        /// </summary>
        public string GetGender(EntityBase entity)
        {
            var person = entity as Person;
            if (person == null)
            {
                return string.Empty;
            }

            var gender = Choice.Get<PeopleGenderChoices>(person.Gender);
            return gender == null ? person.Gender ?? string.Empty : gender.Name;
        }

        #endregion
    }
}
