/*
 * Pairs lower and upper game-score bounds; the closed-frame range has two upper bounds, 298 and
 * 299.
 */
namespace FENROVAN.WinLABS.Entities.Enums
{
    public enum Strike11GameRanges
    {
        OPEN_FRAME_LOWER_GAME_SCORE = 270,
        OPEN_FRAME_UPPER_GAME_SCORE = 279,
        CLOSED_FRAME_LOWER_GAME_SCORE = 290,
        CLOSED_FRAME_UPPER_GAME_SCORE_SPORT = 298,
        CLOSED_FRAME_UPPER_GAME_SCORE_STD = 299,
    }
}
