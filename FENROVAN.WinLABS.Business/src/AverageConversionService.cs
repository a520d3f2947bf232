/*
 * Converts an average by scanning every AverageConversion row from the provider and applying the
 * first range that contains it. The matched row's Adjustment is added and the result is capped at
 * 300. When no range matches, 0 is returned.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    ///  Service Class for retrieving AverageConversion<see cref="AverageConversion"/>
    /// </summary>
    public class AverageConversionService : DataChangeService<AverageConversion>, IAverageConversionService
    {
        /// <summary>
        /// Also handed to the base class, but kept here so GetConvertedAverage can read the
        /// conversion rows directly.
        /// </summary>
        readonly IAverageConversionProvider _provider;

        public AverageConversionService(
            IConfiguration config,
            ICacheService cacheService,
            IAverageConversionValidationService validationService,
            IAverageConversionProvider provider,
            IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService)
        {
            _provider = provider;
        }

        public short GetConvertedAverage(short fromAverage)
        {
            // Convert Avergare to the one for the Dest Interface.
            List<AverageConversion> unfilteredList = _provider.Get();

            // Stays 0 when the list is empty or no range contains fromAverage.
            short convertedAverage = 0;
            // Rows are checked in provider order with inclusive bounds, so on overlapping ranges
            // the earlier row decides.
            foreach (AverageConversion conv in unfilteredList)
            {
                // In this case, man I hope they don't overlap because first one wins
                if (fromAverage >= conv.MinAverage && fromAverage <= conv.MaxAverage)
                {
                    // Example: 295 in a 290–299 row with Adjustment 10 gives 305, which the next
                    // check caps to 300.
                    convertedAverage = (short)(fromAverage + conv.Adjustment);
                    if (convertedAverage > 300)
                    {
                        convertedAverage = 300;
                    }
                    break; // exit loop!  Done!
                }
            }
            return convertedAverage;
        }
    }
}
