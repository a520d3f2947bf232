/*
 * Maps a Choice to a SimpleLookup by passing its Name and then its Code to the SimpleLookup
 * constructor.
 */
namespace FENROVAN.WinLabs.Presenters.Converters
{
    using FENROVAN.WinLABS.Business;
    using FENROVAN.WinLABS.Entities;

    public class ChoiceToSimpleLookupConverter : IChoiceToSimpleLookupConverter
    {
        public SimpleLookup Convert(Choice choice)
        {
            var result = new SimpleLookup(choice.Name, choice.Code);
            return result;
        }
    }
}
