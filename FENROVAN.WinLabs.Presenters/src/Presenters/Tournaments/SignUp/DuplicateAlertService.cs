/*
 * Suppresses a repeated duplicate alert for the same participant in the same column.
 */
namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp
{
    public class DuplicateAlertService : IDuplicateAlertService
    {
        private long? _lastParticipantIdShown;
        private int _columnIndex;

        public void Reset()
        {
            _lastParticipantIdShown = null;
            _columnIndex = 0;
        }

        /// <summary>
        /// Returns false only when the same id and column are asked for twice in a row, and always
        /// records the new pair. For example, (5,2) gives true, (5,2) false, (5,3) true and (5,2)
        /// true; after Reset the next call returns true.
        /// </summary>
        public bool ShouldShowDuplicateAlertFor(long id, int columnIndex)
        {
            var alreadyShownAlert = _lastParticipantIdShown.HasValue && _lastParticipantIdShown.Value == id && _columnIndex == columnIndex;

            _lastParticipantIdShown = id;
            _columnIndex = columnIndex;
            return !alreadyShownAlert;
        }
    }
}
