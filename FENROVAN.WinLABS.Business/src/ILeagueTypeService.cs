/*
 * Declares access to league mix types: the full list, several subsets (uneditable, basic,
 * scholastic, youth and youth-adult), and a check whether one mix type string may be edited.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface ILeagueTypeService
    {
        bool IsMixTypeEditable(string mixType);
        List<LeagueMixTypes> GetLeagueTypes();
        List<LeagueMixTypes> GetUneditableMixTypes();
        List<LeagueMixTypes> GetBasicLeagueMixTypes();
        List<LeagueMixTypes> GetScholasticLeagueMixTypes();
        List<LeagueMixTypes> GetYouthMixTypes();
        List<LeagueMixTypes> GetYouthAdultMixTypes();
    }
}
