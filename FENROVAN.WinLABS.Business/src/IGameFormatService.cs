/*
 * Declares game format lookups: all formats, those valid for a given date, and the obsolete ones,
 * each returned as a list.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IGameFormatService
    {
        List<GameFormat> GetAll();
        List<GameFormat> GetValidGameFormats(DateTime date);
        List<GameFormat> GetObsoleteGameFormats();
    }
}
