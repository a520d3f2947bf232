/*
 * Loads the local association options and the application option into one editing view model, and
 * writes edits back into those same two objects. GetViewModel copies stored values into flat
 * view-model properties and fills the drop-down lists. GetOptions and GetApplicationOption read
 * those flat properties back into the option objects that GetViewModel stored on the view model,
 * so they need a model that GetViewModel produced. The season choice is held as four flags on the
 * view model and as one code on the options.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class AssociationOptionsBuilder : ViewModelBuilder, IAssociationOptionsBuilder 
    {
        private readonly IApplicationOptionService _applicationOptionService;

        /// <summary>
        /// Assigns the inherited lookup and local-association fields; GetViewModel reads these
        /// together with the application option service.
        /// </summary>
        public AssociationOptionsBuilder(ILocalAssociationService localAssociationService, ILookupService lookupService,
                                         IApplicationOptionService applicationOptionService)
        {
            _applicationOptionService = applicationOptionService;
            _lookupService = lookupService;
            _localAssociationService = localAssociationService;
        }

        public AssociationOptionsViewModel GetViewModel()
        {
            var retValue = new AssociationOptionsViewModel();

            var options = _localAssociationService.GetOptions();
            // The options instance itself is kept on the view model, and the application option
            // below is kept the same way, so the write-back methods update these exact objects.
            retValue.LocalAssociationOptions = options;

            var applicationOption = _applicationOptionService.GetOption();
            retValue.ApplicationOptions = applicationOption;
           
            retValue.SearchAfterSecondsPassed = applicationOption.SearchAfterSecondsPassed;

            retValue.Id = options.Id;

            retValue.GenderCodes = _lookupService.GetGenderCodes("");
            // The gender list is fetched with an empty argument, and an empty SimpleLookup is put
            // at index 0, so the first choice is blank.
            retValue.GenderCodes.Insert(0, new SimpleLookup(string.Empty));

            retValue.CountryCodes = _lookupService.GetCountryCodes("Select One");
            retValue.ReportFormatCodes = _lookupService.GetReportFormatCodes("Select One");

            retValue.DefaultStartingFields = new List<SimpleLookup>();
            List<string> startingFields = StartingFields.GetStartingFields();

            foreach (var startingField in startingFields)
            {
                // Each starting field supplies the same string for both SimpleLookup arguments.
                retValue.DefaultStartingFields.Add(new SimpleLookup(startingField, startingField));
            }

            retValue.IsAutoLookupZipCodes = !options.DisableZipCodeLookup;
            retValue.DefaultGender = options.DefaultGender;
            retValue.DefaultCountry = options.DefaultCountry;
            retValue.DefaultAreaCode = options.DefaultAreaCode;
            // The comparison ignores case against NationalId, and every other stored value,
            // including an empty string, becomes LastName. The view model therefore only ever
            // holds one of these two values. DefaultStartingField must not be null here, because
            // ToLower is called on it.
            retValue.DefaultStartingField = options.DefaultStartingField.ToLower() ==
                                            StartingFields.NationalId.ToLower()
                                                ? StartingFields.NationalId
                                                : StartingFields.LastName;
            retValue.IsCheckMath = options.CheckAverageMath;
            retValue.DefaultAverageYear = options.DefaultAverageYear;
            retValue.DefaultAverageMinGames = options.DefaultAverageMinGames;
            // When no season code is stored, all four flags keep the view model's defaults.
            if (!string.IsNullOrEmpty(options.DefaultAverageSeasons))
            {
                DefaultAverageSeasons season = DefaultAverageSeasons.GetSeason(options.DefaultAverageSeasons);
                retValue.IsWinterOnly = season.IsWinterOnly;
                retValue.IsSummerOnly = season.IsSummerOnly;
                retValue.IsSummerIfNotWinter = season.IsSummerIfNotWinter;
                retValue.IsSummerAndWinter = season.IsSummerAndWinter;
            }
            retValue.DefaultExportFormat = options.DefaultExportFormat;

            retValue.AgeAsOf = options.AgeAsOf;
            
            retValue.DataLocation = applicationOption.LocationOfDataFiles;

            return retValue;
        }

        public LocalAssociationOptions GetOptions(AssociationOptionsViewModel viewModel)
        {
            // Edits the options instance that GetViewModel put on the view model and returns that
            // same object, not a new one.
            LocalAssociationOptions retValue = viewModel.LocalAssociationOptions;
            retValue.DisableZipCodeLookup = !viewModel.IsAutoLookupZipCodes;
            retValue.DefaultGender = viewModel.DefaultGender;
            retValue.DefaultCountry = viewModel.DefaultCountry;
            retValue.DefaultAreaCode = viewModel.DefaultAreaCode;
            retValue.DefaultStartingField = viewModel.DefaultStartingField;
            retValue.CheckAverageMath = viewModel.IsCheckMath;
            retValue.DefaultAverageYear = viewModel.DefaultAverageYear;
            retValue.DefaultAverageMinGames = viewModel.DefaultAverageMinGames;

            // The flags are tested in order, and each true flag overwrites the code set before it.
            // If several flags are set, WinterAndSummer beats SummerIfNoWinter, which beats
            // SummerOnly, which beats WinterOnly. If no flag is set, the stored code is left
            // unchanged.
            if (viewModel.IsWinterOnly)
            {
                retValue.DefaultAverageSeasons = DefaultAverageSeasons.WinterOnly.Code;
            }
            if (viewModel.IsSummerOnly)
            {
                retValue.DefaultAverageSeasons = DefaultAverageSeasons.SummerOnly.Code;
            }
            if (viewModel.IsSummerIfNotWinter)
            {
                retValue.DefaultAverageSeasons = DefaultAverageSeasons.SummerIfNoWinter.Code;
            }
            if (viewModel.IsSummerAndWinter)
            {
                retValue.DefaultAverageSeasons = DefaultAverageSeasons.WinterAndSummer.Code;
            }
 
            retValue.DefaultExportFormat = viewModel.DefaultExportFormat;

            retValue.AgeAsOf = viewModel.AgeAsOf;

            return retValue;
        }

        public ApplicationOption GetApplicationOption(AssociationOptionsViewModel viewModel)
        {
            // Works like GetOptions: the application option stored by GetViewModel is updated in
            // place and returned.
            ApplicationOption retValue = viewModel.ApplicationOptions;
            retValue.SearchAfterSecondsPassed = viewModel.SearchAfterSecondsPassed;
            retValue.LocationOfDataFiles = viewModel.DataLocation;
            return retValue;
        }
    }
}
