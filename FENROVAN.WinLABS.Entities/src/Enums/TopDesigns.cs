/*
 * Numbers top designs 0 through 24 in one unbroken run, then adds bounds and aliases that reuse
 * those numbers. Min and Max frame the run, Default sits outside it at -1, and the gl-prefixed
 * members repeat Premier and Prestige values under other names, so one value may map back to more
 * than one name.
 */
namespace FENROVAN.WinLABS.Entities.Enums
{
    public enum TopDesigns
    {
        SignetPanel = 0,
        GoldInlaidStone = 1,
        SemiPreciousPanel = 2,
        DiamondPavePanel = 3,
        LadiesSoverignStandard = 4,
        LadiesSoverignGarnet = 5,
        LadiesSoverignAmethyst = 6,
        PremierStandard = 7,
        PremierAmethyst = 8,
        PremierRuby = 9,
        PremierStandardDiamondSides = 10,
        PremierAmethystDiamondSides = 11,
        PremierRubyDiamondSides = 12,
        PrestigeSignetClassicPin = 13,
        PrestigeSignetPanelPersonalizedPin = 14,
        PrestigeSignetPanelClassicPicDiamondAccentPin = 15,
        Prestige10KYellowPanelClassicPin = 16,
        Prestige10KYellowPanelPersonalizedPin = 17,
        Prestige10KYellowPanelDiamondAccentPin = 18,
        PrestigeCZZenithPanelClassicPin = 19,
        PrestigeCZZenithPanelPersonalizedPin = 20,
        PrestigeCZZenithPanelDiamondAccentPin = 21,
        PrestigeDiamondZenithPanelClassicPin = 22,
        PrestigeDiamondZenithPanelPersonalizedPin = 23,
        PrestigeDiamondZenithPanelDiamondAccentPin = 24,

        /// <summary>
        /// Min shares 0 with SignetPanel, so a stored 0 may print as either name.
        /// </summary>
        Min = 0,
        /// <summary>
        /// At -1, Default lies below Min, so a range check of Min &lt;= value &lt;= Max rejects it.
        /// </summary>
        Default = -1,

        /// <summary>
        /// These six each take the value of the Premier member they name, 7 through 12.
        /// </summary>
        glXYZStandard = PremierStandard,
        glXYZAmethyst = PremierAmethyst,
        glXYZRuby = PremierRuby,
        glXYZStandardDiamondSides = PremierStandardDiamondSides,
        glXYZAmethystDiamondSides = PremierAmethystDiamondSides,
        glXYZRubyDiamondSides = PremierRubyDiamondSides,

        /// <summary>
        /// These twelve match values 13 through 24 one for one; the first and third point at
        /// members whose names are worded differently.
        /// </summary>
        glPrestigeSignetPanelClassicPin = PrestigeSignetClassicPin,
        glPrestigeSignetPanelPersonalizedPin = PrestigeSignetPanelPersonalizedPin,
        glPrestigeSignetPanelDiamondAccentPin = PrestigeSignetPanelClassicPicDiamondAccentPin,
        glPrestige10KYellowPanelClassicPin = Prestige10KYellowPanelClassicPin,
        glPrestige10KYellowPanelPersonalizedPin = Prestige10KYellowPanelPersonalizedPin,
        glPrestige10KYellowPanelDiamondAccentPin = Prestige10KYellowPanelDiamondAccentPin,
        glPrestigeCZZenithPanelClassicPin = PrestigeCZZenithPanelClassicPin,
        glPrestigeCZZenithPanelPersonalizedPin = PrestigeCZZenithPanelPersonalizedPin,
        glPrestigeCZZenithPanelDiamondAccentPin = PrestigeCZZenithPanelDiamondAccentPin,
        glPrestigeDiamondZenithPanelClassicPin = PrestigeDiamondZenithPanelClassicPin,
        glPrestigeDiamondZenithPanelPersonalizedPin = PrestigeDiamondZenithPanelPersonalizedPin,
        glPrestigeDiamondZenithPanelDiamondAccentPin = PrestigeDiamondZenithPanelDiamondAccentPin,

        /// <summary>
        /// Max is the literal 24, so it equals the last design only while that design stays 24.
        /// </summary>
        Max = 24
    }
}
