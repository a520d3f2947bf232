/*
 * Supplies game format lists. The full list comes from a provider the service builds from the
 * configuration, while the lists of allowed and obsolete formats are built in code rather than
 * read from the provider.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class GameFormatService : BaseService, IGameFormatService
    {
        private readonly GameFormatProvider _provider;

        public GameFormatService(IConfiguration config)
            : base(config)
        {
            _provider = new GameFormatProvider(config);
        }

        public List<GameFormat> GetAll()
        {
            return _provider.Get();
        }

        /// <summary>
        /// The eight formats added first are allowed for every date. The sport variant of American
        /// ten-pin is added only for dates before a fixed cutoff, so an earlier date gets nine
        /// formats and a date on or after the cutoff gets eight.
        /// </summary>
        public List<GameFormat> GetValidGameFormats(DateTime date)
        {
            var retVal = new List<GameFormat>();
            retVal.Add(GameFormat.AmericanTenPin);
            retVal.Add(GameFormat.ThreeSixNine);
            retVal.Add(GameFormat.EightPinNoTap);
            retVal.Add(GameFormat.NinePinNoTap);
            retVal.Add(GameFormat.Baker);
            retVal.Add(GameFormat.BestBall);
            retVal.Add(GameFormat.ScotchDoubles);
            retVal.Add(GameFormat.BumperBowling);

            if (date < new DateTime(2015, 8, 1))
            {
                retVal.Add(GameFormat.AmericanTenPinSport);
            }

            return retVal;
        }

        /// <summary>
        /// A new list is built on each call, so a caller can change the returned list without
        /// affecting later calls.
        /// </summary>
        public List<GameFormat> GetObsoleteGameFormats()
        {
            return new List<GameFormat>()
                                    {
                                        GameFormat.BumperWithAverage,
                                        GameFormat.Other,
                                        GameFormat.FortyFrameGame,
                                        GameFormat.Headpin,
                                        GameFormat.NinePinScotchDoubles,
                                        GameFormat.EightPinScotchDoubles
                                    };
        }
    }
}
